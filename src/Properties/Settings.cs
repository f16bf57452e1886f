/*
 * Exposes the add-in's configuration through ApplicationSettingsBase. There are two
 * application-scoped values with no setter and two user-scoped values the code may change.
 */
using System.Configuration;

namespace ECheck_Pro.Properties
{
    /// <summary>
    /// The add-in's settings: the system database (SQL Server form), the ADO.NET provider that
    /// reaches it, and the remembered user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, wrapped by Synchronized so that threads can read and write it.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Application-scoped settings have no setter and stay read-only at run time.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Data Source=localhost;Initial Catalog=echeck_system;User ID=echeck;Password=echeck")]
        public string SystemSAConnectionString => (string)this[nameof(SystemSAConnectionString)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("System.Data.SqlClient")]
        public string SqlServerProviderName => (string)this[nameof(SqlServerProviderName)];

        /// <summary>
        /// User-scoped values change in memory only. They persist for the user once Save is called,
        /// and until then they read back as the empty default.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UserName
        {
            get { return (string)this[nameof(UserName)]; }
            set { this[nameof(UserName)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this[nameof(Password)]; }
            set { this[nameof(Password)] = value; }
        }
    }
}
