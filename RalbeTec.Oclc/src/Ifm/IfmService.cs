/*
 * Wraps an OclcServiceClient bound to a base URI and a security header provider for the IFM
 * payment calls. Each public operation builds an action object and passes it to the client's
 * ExecuteAction, returning the typed result. The key-and-secret constructor builds a
 * WsKey2WithPrincipalIdSecurityHeaderProvider and then sets the staff username through the
 * StaffUsername property, which reads and writes that provider. Reconciling by token first fetches
 * the payment and then runs the object overload. That overload marks the payment reconciled, sends
 * it, and checks the status the service returns.
 */
using System;
using System.Net.Http;
using RalbeTec.Oclc.Auth;
using RalbeTec.Oclc.Ifm.Models;
using RalbeTec.Oclc.ServiceClient;
using log4net;
using System.Reflection;
using RalbeTec.Oclc.Ifm.Actions;
using RalbeTec.Oclc.PoliciesDirectory.Actions;
using RalbeTec.Oclc.PoliciesDirectory.Models;

namespace RalbeTec.Oclc.Ifm
{
    /// <summary>
    /// Provides access to the OCLC IFM (Payments) Web Service
    /// </summary>
    public class IfmService
    {
        public const string ProductionUrl = "https://worldcat.org/ILL/";
        public const string DemoUrl = "https://demo.worldcat.org/ILL/";
        /// <summary>
        /// One logger per declaring type, shared by every instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created once in the constructor and used by every call; it also holds the security
        /// provider that StaffUsername reaches into.
        /// </summary>
        private readonly OclcServiceClient _client;
        
        public Uri BaseUri { get; set; }
        public string OclcAuthorizationNumber { get; set; }
        public string OclcPassword { get; set; }

        /// <summary>
        /// Works only when the client's provider is a WsKey2WithPrincipalIdSecurityHeaderProvider.
        /// With any other provider, the getter logs a warning and returns an empty string, and the
        /// setter logs a warning and drops the value.
        /// </summary>
        public string StaffUsername
        {
            get
            {
                if (_client != null && _client.SecurityHeaderProvider != null && _client.SecurityHeaderProvider is WsKey2WithPrincipalIdSecurityHeaderProvider)
                {
                    return ((WsKey2WithPrincipalIdSecurityHeaderProvider)_client.SecurityHeaderProvider).StaffUsername;
                }
                else
                {
                    log.Warn("Unable to reply with StaffUsername. Invalid SecurityHeaderProvider");
                }
                return string.Empty;
            }
            set
            {
                if (_client != null && _client.SecurityHeaderProvider != null && _client.SecurityHeaderProvider is WsKey2WithPrincipalIdSecurityHeaderProvider)
                {
                    ((WsKey2WithPrincipalIdSecurityHeaderProvider)_client.SecurityHeaderProvider).StaffUsername = value;
                }
                else
                {
                    log.Warn("Unable to set StaffUsername. Invalid SecurityHeaderProvider");
                }
            }
        }

        /// <summary>
        /// Passes straight through to the client's UserAgent.
        /// </summary>
        public string UserAgent
        {
            get
            {
                return _client != null ? _client.UserAgent : string.Empty;
            }
            set
            {
                if (_client != null)
                {
                    _client.UserAgent = value;
                }
            }
        }

        /// <summary>
        /// The url must be an absolute URI, because new Uri(string) throws UriFormatException for a
        /// relative or malformed one.
        /// </summary>
        public IfmService(ISecurityHeaderProvider securityProvider, string url = ProductionUrl)
        {
            BaseUri = new Uri(url);
            _client = new OclcServiceClient(BaseUri, securityProvider);
        }

        /// <summary>
        /// Chains to the provider constructor first, so the client exists before StaffUsername is
        /// assigned. The provider is of the required type, so the setter takes effect, and the
        /// default empty string leaves the username empty.
        /// </summary>
        public IfmService(string wsKey, string secret, string oclcAuthorizationNumber, string staffUsername = "", string url = ProductionUrl)
            : this(new WsKey2WithPrincipalIdSecurityHeaderProvider(wsKey, secret, oclcAuthorizationNumber, "System"), url)
        {
            StaffUsername = staffUsername;
        }

        #region Payment Tokens

        public PaymentTokenType CreatePaymentToken(PaymentTokenType paymentToken)
        {
            return _client.ExecuteAction(new CreatePaymentTokenAction(paymentToken));
        }

        public PaymentTokenType GetPaymentToken(string paymentToken)
        {
            // Hands the action both the token and the path format string for the data lookup.
            return _client.ExecuteAction(new GetPaymentTokenAction(paymentToken, "paymentToken/data/{0}"));
        }

        #endregion Payment Tokens

        #region Payments

        public PaymentType CreatePayment(PaymentType payment)
        {
            return _client.ExecuteAction(new CreatePaymentAction(payment));
        }

        public PaymentType GetPayment(string token)
        {
            return _client.ExecuteAction(new GetPaymentAction(token));
        }       

        #endregion Payments

        /// <summary>
        /// Reconciling a completed payment, which happens if the user cancels the payment after entering a transaction number (which automatically reconciles)
        /// </summary>
        /// <param name="paymentToken"></param>
        /// <param name="transactionNumber"></param>
        public PaymentType ReconcilePayment(string paymentToken, int transactionNumber)
        {
            // A null or empty token is rejected before any request is sent.
            if (string.IsNullOrEmpty(paymentToken))
            {
                throw new ArgumentNullException("paymentId");
            }

            PaymentType payment = null;

            try
            {
                payment = _client.ExecuteAction(new GetPaymentAction(paymentToken));
            }
            catch (Exception exception)
            {
                // A lookup failure is logged with the token, and the bare throw then rethrows the
                // original exception with its stack intact.
                log.ErrorFormat("Error retrieving payment for {0}. {1}", paymentToken, exception.Message);
                log.Error(exception);
                throw;
            }

            // Only this lookup is inside the try, so reconcile errors are logged once, by the
            // object overload.
            if (payment != null)
            {
                return this.ReconcilePayment(payment, transactionNumber);
            }

            // A null result from the lookup ends here rather than being reconciled.
            throw new ApplicationException("Payment could not be found to reconcile");
        }

        /// <summary>
        /// Reconciling a completed payment, which happens if the user cancels the payment after entering a transaction number (which automatically reconciles)
        /// </summary>
        /// <param name="payment"></param>
        /// <param name="transactionNumber"></param>
        public PaymentType ReconcilePayment(PaymentType payment, int transactionNumber)
        {
            if (payment == null)
            {
                throw new ArgumentNullException("payment");
            }

            try
            {
                log.InfoFormat("Reconciling payment for {0} / TN {1}", payment.Id, transactionNumber);
                // This changes the caller's object in place, and the changes stay even if the
                // service call below fails.
                payment.Status = PaymentStatusType.RECONCILED;
                // For example, transaction number 1234 becomes "TN-1234".
                payment.TransactionNumber = string.Format("TN-{0}", transactionNumber);
                var reconciledPayment = _client.ExecuteAction(new ReconcilePaymentAction(payment));

                log.InfoFormat("Payment Status for {0}: {1}", reconciledPayment.Id, reconciledPayment.Status);
                // The service can answer with another status, and that is treated as a failure.
                if (reconciledPayment.Status != PaymentStatusType.RECONCILED)
                {
                    throw new ApplicationException(
                        "Updating the OCLC IFM WebService for payment was unsuccessful");
                }

                return reconciledPayment;
            }
            catch (Exception exception)
            {
                log.ErrorFormat("Error reconciling payment for {0}. {1}", payment.Id, exception.Message);
                log.Error(exception);
                throw;
            }
        }
    }
}
