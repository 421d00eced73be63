using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the Tracking table in the ILLiad database.
    /// </summary>
    [TableName("Tracking")]
    public class Tracking
    {
        /// <summary>
        /// Constructor for Tracking
        /// </summary>
        public Tracking()
        {
        }

        /// <summary>
        /// Constructor for a Tracking class that sets all properties.
        /// </summary>
        public Tracking(int transactionNumber, string changedTo, string changedBy, DateTime dateTime)
        {
            // Sets every column in one call. No values are checked, so a null changedTo or
            // changedBy is stored as null.
            TransactionNumber = transactionNumber;
            ChangedTo = changedTo;
            ChangedBy = changedBy;
            DateTime = dateTime;
        }

        /// <summary>
        /// Gets or sets the transaction number that this Tracking record is associated with.
        /// </summary>
        public int TransactionNumber { get; set; }
        /// <summary>
        /// Gets or sets the DateTime that the transaction was changed.
        /// </summary>
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Gets or sets what the transaction status was changed to.
        /// </summary>
        public string ChangedTo { get; set; }
        /// <summary>
        /// Gets or sets who changed the transaction.
        /// </summary>
        public string ChangedBy { get; set; }
    }
}
