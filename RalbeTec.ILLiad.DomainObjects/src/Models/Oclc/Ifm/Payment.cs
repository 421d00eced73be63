namespace RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm
{
    using System.Collections.Generic;
    public class Payment
    {
        #region [Properties]
        /// <summary>
        /// OCLC Internal Payment Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// OCLC Internal URI
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// Payment token
        /// </summary>
        public string paymentToken { get; set; }

        /// <summary>
        /// Supplying library sending the payment.
        /// </summary>
        public Organization Payer { get; set; }

        /// <summary>
        /// Owning library receiving payment
        /// </summary>
        public Organization Payee { get; set; }

        /// <summary>
        /// Total payment amount
        /// </summary>
        public decimal TotalPayment { get; set; }

        /// <summary>
        /// Collection of Request items.
        /// </summary>
        public List<Item> Items { get; set; }

        /// <summary>
        /// Used in a payment substitution request.
        /// The Payee Order Number that will be substituted.
        /// </summary>
        public string PayeeOrderNumber { get;set; }

        /// <summary>
        /// Indicates the "invoice number" at the PAYEE
        /// </summary>
        public string VendorCustomerId { get; set; }

        /// <summary>
        /// Reconciled flag
        /// </summary>
        public bool Reconciled { get; set; }
        #endregion
    }
}
