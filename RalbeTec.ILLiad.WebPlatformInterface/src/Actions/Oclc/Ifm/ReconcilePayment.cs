/*
 * Sends a POST to the transaction's payment-token path whose JSON body holds only the username,
 * with the result typed as a Payment.
 */
using System.Net.Http;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.Ifm
{
    /// <summary>
    /// Settles the IFM payment of a transaction with the given payment token.
    /// </summary>
    public class ReconcilePayment : WebFunction<Payment>
    {
        /// <summary>
        /// Kept for CreateContent, because the base constructor takes only the method and path.
        /// </summary>
        private readonly string _username;

        public ReconcilePayment(int transactionNumber, string paymentToken, string username)
            : base(HttpMethod.Post, "Oclc", "Ifm", "Transactions", transactionNumber.ToString(), "Payments", paymentToken)
        {
            _username = username;
        }

        protected override HttpContent CreateContent()
        {
            // Called by CreateRequestMessage, so each built request gets a new body.
            return JsonContent(new { Username = _username });
        }
    }
}
