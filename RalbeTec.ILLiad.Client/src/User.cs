using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A patron (a row of Users) as the client's forms edit it: read by username, saved (added
    /// when new), cleared, blocked or disavowed.
    /// </summary>
    public class User : RalbeTec.ILLiad.DomainObjects.User
    {
        public User()
        {
        }

        public User(string username)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT * FROM Users WHERE Username = @username", connection))
            {
                command.Parameters.AddWithValue("@username", username ?? "");
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new ApplicationException("User does not exist");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property;
                        if (Columns.TryGetValue(reader.GetName(i), out property))
                            property.SetValue(this, reader.IsDBNull(i) ? null : (property.PropertyType == typeof(string) ? Convert.ToString(reader.GetValue(i)) : reader.GetValue(i)), null);
                    }
                }
            }
            UserExists = true;
        }

        /// <summary>
        /// True once the patron is stored in Users.
        /// </summary>
        [Ignore]
        public bool UserExists { get; private set; }

        [Ignore]
        public bool IsNew { get { return !UserExists; } }

        public string Username { get { return UserName; } set { UserName = value; } }

        public string Ssn { get { return SSN; } set { SSN = value; } }

        public string EmailAddress { get { return EMailAddress; } set { EMailAddress = value; } }

        public string SecondaryAddress { get { return SAddress; } set { SAddress = value; } }

        public string SecondaryAddress2 { get { return SAddress2; } set { SAddress2 = value; } }

        public string SecondaryCity { get { return SCity; } set { SCity = value; } }

        public string SecondaryState { get { return SState; } set { SState = value; } }

        public string SecondaryZip { get { return SZip; } set { SZip = value; } }

        public string SecondaryCountry { get { return SCountry; } set { SCountry = value; } }

        /// <summary>
        /// The processing site (NVTGC) the patron belongs to.
        /// </summary>
        public string Location { get { return NVTGC; } set { NVTGC = value; } }

        [Ignore]
        public bool SecondaryAddressAvailable
        {
            get { return !string.IsNullOrEmpty(SAddress) || !string.IsNullOrEmpty(SCity); }
        }

        [Ignore]
        public bool IsCleared { get { return string.Equals(Cleared, "Yes", StringComparison.OrdinalIgnoreCase); } }

        [Ignore]
        public bool IsDisavowed { get { return string.Equals(Cleared, "DIS", StringComparison.OrdinalIgnoreCase); } }

        [Ignore]
        public bool IsBlocked { get { return BlockedStandard || BlockedOverdue || BlockedExternal; } }

        /// <summary>
        /// Moves the patron, and a stored patron's requests, to another processing site. Returns
        /// false when the site is already the patron's.
        /// </summary>
        public bool ChangeUserLocation(string site)
        {
            if (string.Equals(NVTGC, site, StringComparison.OrdinalIgnoreCase))
                return false;

            NVTGC = site;
            if (UserExists)
            {
                using (SqlConnection connection = Settings.CreateConnection())
                using (SqlCommand command = new SqlCommand("UPDATE Users SET NVTGC = @site WHERE Username = @username; UPDATE Transactions SET BorrowerNVTGC = @site WHERE Username = @username", connection))
                {
                    command.Parameters.AddWithValue("@site", site ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@username", UserName);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// Billing is due unless the patron's billing category for the kind of request is empty or
        /// "Exempt".
        /// </summary>
        public bool IsBillingRequiredForRequest(Transaction transaction)
        {
            string category = transaction != null && transaction.RequestType == RequestType.Loan
                ? LoanBillingCategory : ArticleBillingCategory;
            return !string.IsNullOrWhiteSpace(category) && !category.Trim().Equals("Exempt", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Adds the patron when new (with its non-empty columns), else writes every column back to its row.
        /// </summary>
        public void Save()
        {
            LastChangedDate = DateTime.Now;
            List<string> names = new List<string>();
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand { Connection = connection })
            {
                foreach (KeyValuePair<string, PropertyInfo> column in Columns)
                {
                    // A new row leaves out the empty columns, so the table's defaults (Cleared 'No') apply.
                    if (!UserExists && column.Value.GetValue(this, null) == null)
                        continue;
                    names.Add(column.Key);
                    command.Parameters.AddWithValue("@p" + (names.Count - 1), column.Value.GetValue(this, null) ?? DBNull.Value);
                }
                if (UserExists)
                {
                    List<string> sets = new List<string>();
                    for (int i = 0; i < names.Count; i++)
                        sets.Add(string.Format("[{0}] = @p{1}", names[i], i));
                    command.CommandText = "UPDATE Users SET " + string.Join(", ", sets) + " WHERE Username = @key";
                    command.Parameters.AddWithValue("@key", UserName);
                }
                else
                {
                    List<string> values = new List<string>();
                    for (int i = 0; i < names.Count; i++)
                        values.Add("@p" + i);
                    command.CommandText = "INSERT INTO Users ([" + string.Join("], [", names) + "]) VALUES (" + string.Join(", ", values) + ")";
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
            UserExists = true;
        }

        /// <summary>
        /// Stores the new patron and returns it as read back from Users.
        /// </summary>
        public User Add()
        {
            Save();
            return new User(UserName);
        }

        /// <summary>
        /// Adds a note to the patron's notes (UserNotes), dated now.
        /// </summary>
        public void AddNote(string note, string staffUsername)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("INSERT INTO UserNotes (Username, NoteDate, Note, AddedBy) VALUES (@username, @date, @note, @staff)", connection))
            {
                command.Parameters.AddWithValue("@username", UserName ?? "");
                command.Parameters.AddWithValue("@date", DateTime.Now);
                command.Parameters.AddWithValue("@note", note ?? "");
                command.Parameters.AddWithValue("@staff", staffUsername ?? "");
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static bool Exists(string username)
        {
            return Exists(username, true);
        }

        /// <summary>
        /// Whether the username is taken; on a shared server, unless anySite is set, only among
        /// the patrons of the current site.
        /// </summary>
        public static bool Exists(string username, bool anySite)
        {
            bool siteOnly = !anySite && Settings.IsSharedServer;
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM Users WHERE Username = @username" + (siteOnly ? " AND NVTGC = @site" : ""), connection))
            {
                command.Parameters.AddWithValue("@username", username ?? "");
                if (siteOnly)
                    command.Parameters.AddWithValue("@site", Settings.Site);
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Ends the web sessions that this client opened for the patron.
        /// </summary>
        public static void DeleteWebsessions(string username)
        {
            WebSessionManager.DeleteSessions(username);
        }

        private static Dictionary<string, PropertyInfo> _columns;

        private static Dictionary<string, PropertyInfo> Columns
        {
            get
            {
                if (_columns == null)
                {
                    Dictionary<string, PropertyInfo> columns = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                    foreach (PropertyInfo property in typeof(RalbeTec.ILLiad.DomainObjects.User).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (property.IsDefined(typeof(IgnoreAttribute), true) || !property.CanWrite || property.GetIndexParameters().Length > 0)
                            continue;
                        ColumnAttribute column = (ColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ColumnAttribute));
                        columns[column != null && column.Name != null ? column.Name : property.Name] = property;
                    }
                    _columns = columns;
                }
                return _columns;
            }
        }
    }
}
