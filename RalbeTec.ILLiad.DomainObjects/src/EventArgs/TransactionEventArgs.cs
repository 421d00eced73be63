/*
 * Event payload carrying one Transaction, which is set in the constructor and read-only outside
 * the class.
 */
namespace RalbeTec.ILLiad.DomainObjects.EventArgs
{
    using System;
    public class TransactionEventArgs : System.EventArgs
    {
        public Transaction Transaction { get; private set; }

        public TransactionEventArgs(Transaction transaction)
        {
            this.Transaction = transaction;
        }
    }
}
