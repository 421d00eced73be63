using System;

namespace RalbeTec.Odyssey.Events
{
    public delegate void AuthorizationRequiredEventHandler(object sender, AuthorizationRequiredEventArgs e);

    /// <summary>
    /// Asks whether a client connecting from an IP address may be served. A handler that does not
    /// set <see cref="Allowed"/> refuses it.
    /// </summary>
    public class AuthorizationRequiredEventArgs : EventArgs
    {
        public AuthorizationRequiredEventArgs(string ipAddress)
        {
            IpAddress = ipAddress;
        }

        public string IpAddress { get; private set; }

        public bool Allowed { get; set; }
    }
}
