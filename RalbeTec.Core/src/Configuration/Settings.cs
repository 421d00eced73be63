using System;
using System.Data.SqlClient;
using System.IO;

namespace RalbeTec.Configuration
{
    /// <summary>
    /// Process-wide settings of a program: what it runs as, the logon settings file it read, and
    /// who is logged on. Programs set Product and ApplicationName and call InitializeLogonSettings
    /// once at start.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// The site whose customization applies where no other site is named.
        /// </summary>
        internal const string DefaultSite = "ILL";

        public static Product Product { get; set; }

        /// <summary>
        /// Sent to the server as the connections' application name.
        /// </summary>
        public static string ApplicationName { get; set; }

        public static LogonSettings LogonSettings { get; private set; }

        /// <summary>
        /// The logon account the staff user logged on with; null until a logon picks one.
        /// </summary>
        public static LogonAccount LogonAccount { get; set; }

        public static string StaffUsername { get; set; }

        /// <summary>
        /// True when the logon settings file lists logon accounts, one per site.
        /// </summary>
        public static bool IsSharedServer
        {
            get { return LogonSettings != null && LogonSettings.LogonAccounts.Count > 0; }
        }

        /// <summary>
        /// The current site code: the logon account's on a shared server, else "ILL".
        /// </summary>
        public static string Site
        {
            get { return IsSharedServer && LogonAccount != null ? LogonAccount.Username : DefaultSite; }
        }

        /// <summary>
        /// Reads the logon settings file; a relative path is taken from the program's folder.
        /// Throws when the file is missing or broken (see <see cref="LogonSettings.Load"/>).
        /// </summary>
        public static void InitializeLogonSettings(string path)
        {
            LogonSettings = LogonSettings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            LogonAccount = null;
        }

        /// <summary>
        /// A new, unopened connection to the database the logon settings file names.
        /// </summary>
        public static SqlConnection CreateConnection()
        {
            return CreateConnection(false);
        }

        /// <summary>
        /// As <see cref="CreateConnection()"/>; with logonAccountSpecific on a shared server the
        /// connection logs in with the current logon account instead of the main login.
        /// </summary>
        public static SqlConnection CreateConnection(bool logonAccountSpecific)
        {
            if (LogonSettings == null)
            {
                throw new InvalidOperationException("The logon settings have not been initialized.");
            }

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(LogonSettings.ConnectionSettings.ConnectionString);
            if (logonAccountSpecific && IsSharedServer && LogonAccount != null)
            {
                builder.UserID = LogonAccount.Username;
                builder.Password = LogonAccount.Password;
            }
            if (!string.IsNullOrEmpty(ApplicationName))
            {
                builder.ApplicationName = ApplicationName;
            }

            return new SqlConnection(builder.ConnectionString);
        }
    }
}
