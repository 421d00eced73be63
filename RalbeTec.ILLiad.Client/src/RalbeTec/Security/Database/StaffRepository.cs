/*
 * Reads staff accounts from the Staff table and checks or changes their passwords. Load returns a
 * StaffUser and passes the stored password hash back separately through an out parameter.
 * Authenticate compares that hash with Password.Encrypt of the typed password. ChangePassword
 * stores Password.Encrypt of the new one, so the two methods must use the same Encrypt to match.
 * Each call opens its own connection.
 */
using System;
using System.Data.SqlClient;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client;
using RalbeTec.Security.Authentication;

namespace RalbeTec.Security.Database
{
    /// <summary>
    /// Reads staff members from the Staff table and changes their passwords.
    /// </summary>
    public static class StaffRepository
    {
        /// <summary>
        /// The staff member with this username, or null when there is none.
        /// </summary>
        public static StaffUser Load(string username, out string passwordHash)
        {
            // Set first so the out value is null whenever no row is found.
            passwordHash = null;
            using (SqlConnection conn = Settings.CreateConnection())
            using (SqlCommand comm = new SqlCommand("SELECT Username, Password, UserGroup, NVTGC, StaffFirstName, StaffLastName, ClientAccess, OCLCRSSettingsAccess, ClientPermissions FROM Staff WHERE Username = @Username", conn))
            {
                comm.Parameters.AddWithValue("@Username", username);
                conn.Open();
                using (SqlDataReader reader = comm.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    // The stored hash goes only to the out parameter; it is not put on the
                    // returned StaffUser.
                    passwordHash = reader["Password"] as string;
                    return new StaffUser
                    {
                        Username = (string)reader["Username"],
                        UserGroup = reader["UserGroup"] as string,
                        Site = reader["NVTGC"] as string,
                        FirstName = reader["StaffFirstName"] as string,
                        LastName = reader["StaffLastName"] as string,
                        CanAccessClient = "Yes".Equals(reader["ClientAccess"] as string, StringComparison.OrdinalIgnoreCase),
                        CanAccessOclcResourceSharingSettings = "Yes".Equals(reader["OCLCRSSettingsAccess"] as string, StringComparison.OrdinalIgnoreCase),
                        ClientPermissions = reader["ClientPermissions"] is DBNull ? 0 : Convert.ToInt32(reader["ClientPermissions"])
                    };
                }
            }
        }

        /// <summary>
        /// The staff member when the password matches the stored one, else null.
        /// </summary>
        public static StaffUser Authenticate(string username, string password)
        {
            string hash;
            StaffUser user = Load(username, out hash);
            // An unknown user, a NULL stored password or a different hash all give null. The
            // hashes are compared ignoring case, and a null password is encrypted as the empty
            // string.
            if (user == null || hash == null || !hash.Equals(Password.Encrypt(password ?? string.Empty), StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return user;
        }

        public static void ChangePassword(string username, string newPassword)
        {
            using (SqlConnection conn = Settings.CreateConnection())
            using (SqlCommand comm = new SqlCommand("UPDATE Staff SET Password = @Password WHERE Username = @Username", conn))
            {
                // Uses the same Encrypt that Authenticate compares against, so the new password
                // works at the next logon.
                comm.Parameters.AddWithValue("@Password", Password.Encrypt(newPassword));
                comm.Parameters.AddWithValue("@Username", username);
                conn.Open();
                // The row count is not checked: an unknown username updates nothing and raises no
                // error.
                comm.ExecuteNonQuery();
            }
        }
    }
}
