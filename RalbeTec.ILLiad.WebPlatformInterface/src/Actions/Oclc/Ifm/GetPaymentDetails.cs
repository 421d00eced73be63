using System.Net.Http;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.Ifm
{
    /// <summary>
    /// Reads the IFM payment made for a transaction with the given payment token.
    /// </summary>
    public class GetPaymentDetails : WebFunction<Payment>
    {
        public GetPaymentDetails(int transactionNumber, string paymentToken, string username)
            : base(HttpMethod.Get, "Oclc", "Ifm", "Transactions", transactionNumber.ToString(), "Payments", paymentToken)
        {
            Query["username"] = username;
        }
    }
}
