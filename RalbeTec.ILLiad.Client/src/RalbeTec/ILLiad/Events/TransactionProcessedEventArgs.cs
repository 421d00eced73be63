using System;

namespace RalbeTec.ILLiad
{
    /// <summary>
    /// The request a batch or found process has just handled; handed to the script engine's
    /// system events.
    /// </summary>
    public class TransactionProcessedEventArgs : EventArgs
    {
        public TransactionProcessedEventArgs(int transactionNumber, RequestType requestType)
        {
            TransactionNumber = transactionNumber;
            RequestType = requestType;
        }

        public int TransactionNumber { get; private set; }

        public RequestType RequestType { get; private set; }
    }
}

namespace RalbeTec.ILLiad.Events
{
    /// <summary>
    /// Handles a process's event about a request it handled.
    /// </summary>
    public delegate void TransactionProcessedEventHandler(TransactionProcessedEventArgs args);
}
