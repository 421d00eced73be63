/*
 * Maps a DefaultAccounts row identified by the NVTGC and Status pair, holding account number,
 * type, card details and billing categories.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("DefaultAccounts")]
    [PrimaryKey("NVTGC,Status")]
    public class DefaultAccount
    {
        public string NVTGC { get; set; }

        public string Status { get; set; }

        public string AccountNo { get; set; }

        public string Type { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Kept as text, so no date parsing or validation happens here.
        /// </summary>
        public string CCExpirationDate { get; set; }

        public string CCNameOnCard { get; set; }

        public string ArticleBillingCategory { get; set; }

        public string LoanBillingCategory { get; set; }

    }
}
