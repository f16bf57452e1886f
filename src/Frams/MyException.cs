/*
 * Defines an exception type that carries only a message string.
 */
using System;

namespace ECheck_Pro.Frams
{
    public class MyException : Exception
    {
        public MyException(string message)
            : base(message)
        {
        }
    }
}
