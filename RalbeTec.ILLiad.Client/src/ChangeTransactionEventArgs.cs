using System;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Contains the arguments for a change transaction event.
    /// The event happens when the user will move from one transaction to another, either directly or indirectly.
    /// </summary>
    public class ChangeTransactionEventArgs : EventArgs
    {
        /// <summary>
        /// Whether or not you have handled switching the transaction. Set to true when you have taken care of switching the transactions.
        /// You should always check this field and, if it is true, return from the method to avoid duplicate calls.
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// The transaction number we are currently on.
        /// </summary>
        public int CurrentTransactionNumber { get; }

        /// <summary>
        /// The new transaction number we should switch to.
        /// </summary>
        public int NewTransactionNumber { get; set; }

        /// <summary>
        /// True if the transactions are being changed because we are moving in an increasing sequence.
        /// </summary>
        public bool NextTransaction { get; }

        /// <summary>
        /// Creates the arguments for moving away from the given transaction.
        /// </summary>
        public ChangeTransactionEventArgs(int currentTransactionNumber, bool nextTransaction)
        {
            // The current number and the direction are get-only, so they are fixed when the
            // arguments are created. NewTransactionNumber is not set here and stays 0 until the
            // code raising the event or a handler assigns it.
            CurrentTransactionNumber = currentTransactionNumber;
            // Handled is not set here either, so it starts as false.
            NextTransaction = nextTransaction;
        }
    }
}
