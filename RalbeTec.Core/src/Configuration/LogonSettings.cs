using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace RalbeTec.Configuration
{
    /// <summary>
    /// The logon settings file (Logon.dbc): plain "Name=Value" lines naming the database server.
    /// Blank lines and lines starting with '#' are skipped; names ignore case.
    /// <code>
    /// Server=127.0.0.1
    /// Port=1433
    /// Database=ILLiadData
    /// User=sa
    /// Password=secret
    /// Account=MAIN,mainpassword
    /// </code>
    /// Server, Database and User are required; Port defaults to 1433 and Password to empty.
    /// Each Account line (site code, then its password after the first comma) adds a logon
    /// account; a file with any makes the server a shared one.
    /// </summary>
    public class LogonSettings
    {
        private LogonSettings()
        {
            ConnectionSettings = new SqlConnectionStringBuilder();
            LogonAccounts = new List<LogonAccount>();
        }

        /// <summary>
        /// The connection the file names, with the main login's credentials.
        /// </summary>
        public SqlConnectionStringBuilder ConnectionSettings { get; private set; }

        public List<LogonAccount> LogonAccounts { get; private set; }

        /// <summary>
        /// Reads the file. A missing file throws FileNotFoundException; a line that is not
        /// "Name=Value", an unknown name, a port that is not a number or a missing required
        /// value throws FormatException.
        /// </summary>
        public static LogonSettings Load(string path)
        {
            LogonSettings settings = new LogonSettings();
            string server = null;
            string port = "1433";
            string[] lines = File.ReadAllLines(path);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                int equals = line.IndexOf('=');
                if (equals <= 0)
                {
                    throw new FormatException(string.Format("Line {0} of '{1}' is not 'Name=Value'.", i + 1, path));
                }
                string value = line.Substring(equals + 1).Trim();

                switch (line.Substring(0, equals).Trim().ToLowerInvariant())
                {
                    case "server": server = value; break;
                    case "port": port = int.Parse(value).ToString(); break;
                    case "database": settings.ConnectionSettings.InitialCatalog = value; break;
                    case "user": settings.ConnectionSettings.UserID = value; break;
                    case "password": settings.ConnectionSettings.Password = value; break;
                    case "account":
                        int comma = value.IndexOf(',');
                        settings.LogonAccounts.Add(comma < 0
                            ? new LogonAccount(value, string.Empty)
                            : new LogonAccount(value.Substring(0, comma).Trim(), value.Substring(comma + 1).Trim()));
                        break;
                    default:
                        throw new FormatException(string.Format("Line {0} of '{1}' has an unknown name.", i + 1, path));
                }
            }

            if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(settings.ConnectionSettings.InitialCatalog)
                || string.IsNullOrEmpty(settings.ConnectionSettings.UserID))
            {
                throw new FormatException(string.Format("'{0}' must name the Server, Database and User.", path));
            }
            settings.ConnectionSettings.DataSource = server + "," + port;

            return settings;
        }
    }
}
