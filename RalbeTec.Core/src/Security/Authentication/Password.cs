using System.Security.Cryptography;
using System.Text;

namespace RalbeTec.Security.Authentication
{
    /// <summary>
    /// The one-way form in which staff passwords are stored in Staff.Password.
    /// </summary>
    public static class Password
    {
        /// <summary>
        /// Returns the SHA-256 hash of the UTF-8 text as 64 lowercase hex digits. The same text
        /// always gives the same value, so a typed password is checked by comparing this value
        /// with the stored one.
        /// </summary>
        public static string Encrypt(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder result = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    result.Append(b.ToString("x2"));
                }
                return result.ToString();
            }
        }
    }
}
