/*
 * Groups a transaction with a lender symbol, an optional due date and, optionally, billing and
 * shipping addresses.
 */
using System;
namespace RalbeTec.ILLiad.DomainObjects.Models
{
    public class LenderShippedInfo
    {
        public Transaction Request { get; set; }
        public string LenderSymbol { get; set; }

        public string LenderBillingAddress { get; set; }

        public string LenderShippingAddress { get; set; }

        public DateTime? DueDate { get; set; }

        public LenderShippedInfo(Transaction request, string symbol, DateTime? dueDate)
        {
            this.Request = request;
            this.LenderSymbol = symbol;
            this.DueDate = dueDate;
        }

        /// <summary>
        /// Chains to the three-argument constructor first, so request, symbol and due date are set
        /// before the two addresses; the shorter constructor leaves both addresses null.
        /// </summary>
        public LenderShippedInfo(Transaction request, string symbol, DateTime? dueDate, string billingAddress, string shippingAddress) : this(request, symbol, dueDate)
        {
            LenderBillingAddress = billingAddress;
            LenderShippingAddress = shippingAddress;
        }
    }
}
