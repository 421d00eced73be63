using System;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// Raised when no server address has been assigned before a request needs one.
    /// </summary>
    public class OdysseyUrlNullException : Exception
    {
        /// <summary>
        /// Used when the address was never set; the message-taking constructor replaces this text
        /// entirely.
        /// </summary>
        private const string defaultMessage = "No Url has been assigned.";

        /// <summary>
        /// Constructs a new <see cref="OdysseyUrlNullException"/>.
        /// </summary>
        public OdysseyUrlNullException() : base(defaultMessage) { }

        /// <summary>
        /// Constructs a new <see cref="OdysseyUrlNullException"/>.
        /// </summary>
        /// <param name="message">The message to display with this exception.</param>
        public OdysseyUrlNullException(string message) : base(message) { }
    }
}
