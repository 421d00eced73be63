using System;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// A custom exception to catch errors when a response status was not expected.
    /// </summary>
    public class UnexpectedResponseException : Exception
    {
        /// <summary>
        /// Holds the server's status so a catch block can inspect what the server actually
        /// returned, not just the message text.
        /// </summary>
        private Status status;

        /// <summary>
        /// The status object from the Odyssey server response.
        /// </summary>
        public Status Status
        {
            get { return status; }
        }

        /// <summary>
        /// Constructs a new <see cref="UnexpectedResponseException"/>.
        /// </summary>
        /// <param name="message">The error message to display.</param>
        /// <param name="status">The status object from the Odyssey server response.</param>
        public UnexpectedResponseException(string message, Status status)
            : base(message)
        {
            this.status = status;
        }
    }
}
