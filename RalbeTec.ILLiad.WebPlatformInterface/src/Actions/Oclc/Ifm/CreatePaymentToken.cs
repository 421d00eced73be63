using System.Net.Http;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.Ifm
{
    /// <summary>
    /// Creates an IFM payment token for a transaction, to be spent with the given payee.
    /// </summary>
    public class CreatePaymentToken : WebFunction<PaymentToken>
    {
        private readonly object _body;

        public CreatePaymentToken(int transactionNumber, string payee, decimal amount, string username)
            : base(HttpMethod.Post, "Oclc", "Ifm", "Transactions", transactionNumber.ToString(), "PaymentTokens")
        {
            _body = new { Payee = payee, Amount = amount, Username = username };
        }

        protected override HttpContent CreateContent()
        {
            return JsonContent(_body);
        }
    }
}
