using System;
using System.ComponentModel;

namespace RalbeTec.Odyssey.Events
{
    public delegate void CompleteEventHandler(object sender, CompleteEventArgs e);

    /// <summary>
    /// Raised by <see cref="Server"/> when a client's transaction has been serviced.
    /// </summary>
    public class CompleteEventArgs : EventArgs
    {
        public CompleteEventArgs(Command command, Header header)
        {
            Command = command;
            Header = header;
        }

        /// <summary>The command the client sent; null when none could be read.</summary>
        public Command Command { get; private set; }

        /// <summary>The header of the document received, sent or moved; null when none was read.</summary>
        public Header Header { get; private set; }

        public bool ProcessedSuccessfully { get; set; }

        public AsyncOperation AsyncOperation { get; set; }
    }
}
