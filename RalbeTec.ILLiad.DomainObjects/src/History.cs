using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the History table in the ILLiad database.
    /// </summary>
    [TableName("History")]
    public class History
    {
        /// <summary>
        /// Constructor for History
        /// </summary>
        public History() { }

        /// <summary>
        /// Constructor that accepts all parameters for a History.
        /// </summary>
        public History(int transactionNumber, string entry, string username, DateTime dateTime)
        {
            // Sets all four columns. Nothing is defaulted or checked, so null entry or username
            // values are stored as given.
            TransactionNumber = transactionNumber;
            Entry = entry;
            Username = username;
            DateTime = dateTime;
        }

        /// <summary>
        /// Gets or sets the transaction number this History is associated with.
        /// </summary>
        public int TransactionNumber { get; set; }
        /// <summary>
        /// Gets or sets the date this history item was added.
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Gets or sets the entry for this history item.
        /// </summary>
        public string Entry { get; set; }
        /// <summary>
        /// Gets or sets the user who added this history entry.
        /// </summary>
        public string Username { get; set; }
    }
}
