using System;
namespace RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm
{
    /// <summary>
    /// Token describing a payer's authorization to pay a payee up to SpendingLimit. Expires is
    /// stated as UTC, so it should be compared against a UTC time.
    /// </summary>
    public class PaymentToken
    {
        #region [Properties]
        /// <summary>
        /// PaymentToken Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// URI to the PaymentToken
        /// </summary>
        public string Link { get; set; }
        /// <summary>
        /// Spending limit
        /// </summary>
        public decimal SpendingLimit { get; set; }
        /// <summary>
        /// PaymentToken Payer
        /// </summary>
        public Organization Payer { get; set; }
        /// <summary>
        /// PaymentToken Payee
        /// </summary>
        public Organization Payee { get; set; }
        /// <summary>
        /// Used flag.
        /// </summary>
        public bool Used { get; set; }
        /// <summary>
        /// Expiration. UTC.
        /// </summary>
        public DateTime Expires { get; set; }
        #endregion
    }
}
