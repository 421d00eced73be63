using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.EventArgs;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Raised once copyright information has been saved to a transaction.
    /// </summary>
    public class SavedTransactionEventArgs : TransactionEventArgs
    {
        public SavedTransactionEventArgs(Transaction transaction, bool handledCopyrightProcessing)
            : base(transaction)
        {
            HandledCopyrightProcessing = handledCopyrightProcessing;
        }

        /// <summary>
        /// Whether the save finished the copyright processing of the transaction.
        /// </summary>
        public bool HandledCopyrightProcessing { get; private set; }
    }
}
