namespace RalbeTec.Configuration
{
    /// <summary>
    /// A site's own database login on a shared server. Its username is the site's code (NVTGC).
    /// </summary>
    public class LogonAccount
    {
        public LogonAccount(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }

        public string Password { get; private set; }
    }
}
