using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The staff proxy web sessions this client opened, by patron username and session name.
    /// </summary>
    public static class WebSessionManager
    {
        private static readonly Dictionary<string, string> sessions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static bool HasExistingSession(string username, string sessionName)
        {
            lock (sessions)
                return sessions.ContainsKey(username + "/" + sessionName);
        }

        /// <summary>
        /// Opens a new "Default" session for the patron in place of any earlier one, and returns
        /// its id.
        /// </summary>
        public static string CreateProxyWebSession(string staffUsername, string username)
        {
            string sessionId = Guid.NewGuid().ToString("N");
            lock (sessions)
                sessions[username + "/Default"] = sessionId;
            return sessionId;
        }

        public static void DeleteSessions(string username)
        {
            lock (sessions)
            {
                foreach (string key in new List<string>(sessions.Keys))
                {
                    if (key.StartsWith(username + "/", StringComparison.OrdinalIgnoreCase))
                        sessions.Remove(key);
                }
            }
        }
    }
}
