using System;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// A custom exception to catch errors when a connection is not established before a reqeust into Odyssey is made.
    /// </summary>
    public class ConnectionNotInitializedException : Exception
    {
        /// <summary>
        /// Used by the parameterless constructor, so every default instance names the call the
        /// caller skipped before sending or receiving.
        /// </summary>
        private const string defaultMessage = "Server.Connect() must be called before sending or receiving data.";

        /// <summary>
        /// Constructs a ConnectionNotInitializedException.
        /// </summary>
        public ConnectionNotInitializedException() : base(defaultMessage) { }

        /// <summary>
        /// Constructs a ConnectionNotInitializedException with the specified message.
        /// </summary>
        public ConnectionNotInitializedException(string message) : base(message) { }
    }
}
