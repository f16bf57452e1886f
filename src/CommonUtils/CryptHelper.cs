/*
 * Turns text into an MD5 digest and into and out of RSA ciphertext, encoding text with
 * Encoding.Default and binary results as Base64. RsaDecrypt reverses RsaEncrypt only when it is
 * given the same key container name.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ECheck_Pro.CommonUtils
{
    class CryptHelper
    {
        public static string Md5Encrypt(string sourceStr)
        {
            // The 16-byte digest becomes a 24-character Base64 string and cannot be reversed.
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] sourceBytes = System.Text.Encoding.Default.GetBytes(sourceStr);
            byte[] resultBytes = md5.ComputeHash(sourceBytes);
            return Convert.ToBase64String(resultBytes);
        }

        public static string RsaEncrypt(string sourceStr, string key = "me")
        {
            CspParameters cspParameters = new CspParameters();
            // Opening a named container reuses its stored key pair, or creates one if absent.
            cspParameters.KeyContainerName = key;
            using (RSACryptoServiceProvider cryptoServiceProvider = new RSACryptoServiceProvider(cspParameters))
            {
                byte[] sourceBytes = System.Text.Encoding.Default.GetBytes(sourceStr);
                // Passing false selects PKCS#1 v1.5 padding, which limits input to the key size in
                // bytes minus 11.
                byte[] resultByte = cryptoServiceProvider.Encrypt(sourceBytes, false);
                return Convert.ToBase64String(resultByte);
            }
        }

        public static string RsaDecrypt(string codingStr, string key = "me")
        {
            CspParameters cspParameters = new CspParameters();
            cspParameters.KeyContainerName = key;
            using (RSACryptoServiceProvider cryptoServiceProvider = new RSACryptoServiceProvider(cspParameters))
            {
                var sourceBytes = Convert.FromBase64String(codingStr);
                byte[] resultByte = cryptoServiceProvider.Decrypt(sourceBytes, false);
                return System.Text.Encoding.Default.GetString(resultByte);
            }
        }
    }
}
