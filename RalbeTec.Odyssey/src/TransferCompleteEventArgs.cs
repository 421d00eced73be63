using System;
using System.ComponentModel;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// An event used to signal the completion of a file transfer between Odyssey and the application.
    /// </summary>
    public class TransferCompleteEventArgs : AsyncCompletedEventArgs
    {

        #region -- Private Attributes --
        /// <summary>
        /// Command and header are carried back unchanged so one completion handler can tell which
        /// request finished.
        /// </summary>
        private Command command;
        private Header header;
        /// <summary>
        /// Holds the server's reply after the transfer; when the transfer fails or is cancelled,
        /// check Error and Cancelled before relying on it.
        /// </summary>
        private Status response;
        #endregion

        #region -- Public Properties --
        /// <summary>
        /// Returns the original command used to make the request.
        /// </summary>
        public Command Command
        {
            get { return command; }
        }
        /// <summary>
        /// The original header used when making the request.
        /// </summary>
        public Header Header
        {
            get { return header; }
        }
        /// <summary>
        /// Gets the response from the Odyssey server after the download is complete.
        /// </summary>
        public Status Response
        {
            get { return response; }
        }
        #endregion

        /// <summary>
        /// Constructs a new <see cref="TransferCompleteEventArgs"/> class.
        /// </summary>
        /// <param name="command">The initial command used to order an operation.</param>
        /// <param name="header">The original header used when making the request.</param>
        /// <param name="response">The response from the Odyssey server after the request was completed.</param>
        /// <param name="e">Any exception that may have occurred during the transfer.</param>
        /// <param name="canceled">Whether or not the transfer was cancelled.</param>
        /// <param name="state">The state object passed to the asyncronous event.</param>
        public TransferCompleteEventArgs(Command command, Header header, Status response, 
            Exception e, bool canceled, object state)
            : base(e, canceled, state)
        {
            // Error, cancellation and user state go to the base class, which makes reading
            // Result-style properties throw when Error is set or the transfer was cancelled.
            this.command = command;
            this.header = header;
            this.response = response;
        }
    }
}
