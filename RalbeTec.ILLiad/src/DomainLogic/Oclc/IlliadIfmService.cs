/*
 * Wraps a WorldCat ILL IFM client to create payment tokens, fetch payments and reconcile payments,
 * each tied to a local transaction. The constructor fixes the base URL once, and every public call
 * builds a fresh IfmService from credentials read for the parent site of the transaction's
 * delivery location. Each public method follows the same path: validate arguments, confirm the
 * transaction exists, resolve the parent site, call the remote service, convert the result to a
 * domain object, and rethrow failures as ApplicationException. Only token creation also writes a
 * history entry.
 */
using System;
using System.Net.Http;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Utility;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm;
using RalbeTec.Oclc.Ifm;
using RalbeTec.Oclc.Utility;
using log4net;
using Organization = RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm.Organization;


namespace RalbeTec.ILLiad.DomainLogic.Oclc
{
    /// <summary>
    /// Service for IFM interaction with the WorldCat ILL webservice
    /// </summary>
    public class IlliadIfmService
    {
        /// <summary>
        /// Shared by all calls; transaction lookups, site resolution, customization keys and
        /// history writes all go through this unit of work.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set only in the constructor and handed to every IfmService built by CreateIfmService, so
        /// one instance always talks to one endpoint.
        /// </summary>
        private readonly string _ifmWebServiceUrl;
        /// <summary>
        /// Static, so every instance of this class writes to the same logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns the service service url being used in the current instance.
        /// </summary>
        public string IfmWebServiceUrl
        {
            get { return _ifmWebServiceUrl; }
        }

        /// <summary>
        /// Constructor defaults to production service.
        /// </summary>
        /// <param name="unitOfWork">Persistence interface reference object</param>
        /// <param name="useProductionService">Should the service use the production url?</param>
        /// <param name="customIfmWebServiceUrl">Custom url</param>
        public IlliadIfmService(IUnitOfWork unitOfWork, bool useProductionService = true, string customIfmWebServiceUrl = "")
        {
            _unitOfWork = unitOfWork;

            // Production takes priority and ignores any custom URL. A custom URL is used only when
            // production is off and the value is non-empty. For example, (uow, false, "") falls
            // back to demo, and (uow, true, "x") still uses production.
            if (useProductionService)
            {
                log.Debug("Using Production IFM WebService URL");
                _ifmWebServiceUrl = "https://worldcat.org/ILL/";
            }
            else
            {
                if (!String.IsNullOrEmpty(customIfmWebServiceUrl))
                {
                    log.DebugFormat("Using Custom IFM WebService URL: {0}", customIfmWebServiceUrl);
                    _ifmWebServiceUrl = customIfmWebServiceUrl;
                }
                else
                {
                    log.Debug("Using Demo IFM WebService URL");
                    _ifmWebServiceUrl = "https://demo.worldcat.org/ILL/";
                }
            }
        }

        /// <summary>
        /// Creates an IfmService based on library preferences
        /// </summary>
        /// <param name="unitOfWork">Unit of work used in determining preferences</param>
        /// <param name="siteCode">Site key to read preferences as</param>
        /// <param name="staffUsername">When provided, the username is added to each service request</param>
        /// <returns>The IfmService built from library preferences</returns>
        private IfmService CreateIfmService(IUnitOfWork unitOfWork, string siteCode, string staffUsername)
        {
            // All three keys are read with the same siteCode, so each parent site can carry its
            // own authorization and web service credentials.
            var authorization = unitOfWork.CustomizationKeys.ReadString("OCLCILLAuthorization", siteCode);

            // Read in Oclc Wskey Items
            var webservicesKey = unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APIKey", siteCode);
            var webservicesSecret = unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APISecret", siteCode);

            // A new client is built for every request, and staffUsername is passed through so the
            // request can carry the staff member's name.
            var ifmService = new IfmService(webservicesKey, webservicesSecret, authorization, staffUsername,
                _ifmWebServiceUrl);

            ifmService.UserAgent = String.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version);
            return ifmService;
        }

        #region Class Conversion

        /// <summary>
        /// Converts an Oclc Payment Token into the domain equivalent
        /// </summary>
        private static PaymentToken ConvertOclcPaymentTokenToDomainPaymentToken(
            RalbeTec.Oclc.Ifm.Models.PaymentTokenType createdToken)
        {
            PaymentToken paymentToken = new PaymentToken();
            paymentToken.Id = createdToken.Id;
            // Unlike the payment conversion, Link, Payee and Payer are read here without null
            // checks, so the created token returned by the service must include all three.
            paymentToken.Link = createdToken.Link.Href;
            paymentToken.SpendingLimit = createdToken.SpendingLimit;

            paymentToken.Payee = new Organization() {Name = createdToken.Payee.Name, Symbol = createdToken.Payee.InstSymbol};
            paymentToken.Payer = new Organization() {Name = createdToken.Payer.Name, Symbol = createdToken.Payer.InstSymbol};
            // Accepted is the only status treated as used; every other status maps to false.
            paymentToken.Used = createdToken.Status == RalbeTec.Oclc.Ifm.Models.PaymentTokenStatusType.Accepted;

            ulong parsedValue;
            // Expires arrives as a string holding a Unix timestamp. When it is null, empty,
            // non-numeric or negative, TryParse fails and Expires keeps its default value.
            if (ulong.TryParse(createdToken.Expires, out parsedValue))
            {
                paymentToken.Expires = PosixTimestamp.ConvertUnixTimeStamp(parsedValue);
            }

            return paymentToken;
        }

        /// <summary>
        /// Takes the Oclc payment model and converts it to the domain equivalent
        /// </summary>
        /// <param name="ifmPayment">The payment to convert</param>
        /// <returns>The domain equivalent of the Oclc payment</returns>
        private static Payment ConvertOclcPaymentToDomainPayment(RalbeTec.Oclc.Ifm.Models.PaymentType ifmPayment)
        {
            var payment = new Payment();
            payment.Id = ifmPayment.Id;
            // Falls back to an empty string when the link or its Href is missing, so callers never
            // see a null Link.
            payment.Link = ifmPayment.Link != null && !string.IsNullOrEmpty(ifmPayment.Link.Href) ? ifmPayment.Link.Href : string.Empty;

            payment.PayeeOrderNumber = ifmPayment.PayeeOrderNumber;
            payment.VendorCustomerId = ifmPayment.VendorCustomerId;
            payment.TotalPayment = ifmPayment.TotalAmount;
            // Reconciled is true only for the Accepted status; any other status leaves it false.
            payment.Reconciled = ifmPayment.Status == RalbeTec.Oclc.Ifm.Models.PaymentStatusType.Accepted;

            // Only the token's About value is kept, and an empty string stands in when the service
            // returns no token.
            payment.paymentToken = ifmPayment.PaymentToken != null &&  !string.IsNullOrEmpty(ifmPayment.PaymentToken.About) ? ifmPayment.PaymentToken.About : string.Empty;

            // Items is always a non-null list. It stays empty when the service returns no items.
            payment.Items = new System.Collections.Generic.List<Item>();

            //Convert all items to the domain equivalent 
            if (ifmPayment.Items != null)
            {
                foreach (var item in ifmPayment.Items)
                {
                    payment.Items.Add(new Item()
                        {
                            Amount = item.Amount,
                            Author = item.Author,
                            Title = item.Title
                        });
                }
            }

            return payment;
        }

        #endregion

        /// <summary>
        /// Create a payment token for the transaction
        /// </summary>
        /// <param name="transactionNumber">The transaction number</param>
        /// <param name="staffUsername">Staff Session Username for Audit</param>
        /// <param name="payeeOclcCode">The payee's Oclc identification code</param>
        /// <param name="spendingLimit">The spending limit of the token</param>
        /// <returns>The Payment Token generated for the transaction</returns>
        public PaymentToken CreatePaymentToken(int transactionNumber, string staffUsername, string payeeOclcCode, decimal spendingLimit)
        {
            // An empty string is rejected with the same ArgumentNullException as null.
            if (String.IsNullOrEmpty(payeeOclcCode))
            {
                throw new ArgumentNullException("payeeOclcCode");
            }
            // Zero and negative limits are refused. For example, 0.00m throws, while 0.01m passes.
            if (spendingLimit <= 0.00m)
            {
                throw new ArgumentOutOfRangeException("spendingLimit", "spendingLimit must be a positive amount");
            }

            log.Debug("Retrieving transaction information.");
            // When the transaction is missing, control skips to the final throw, which sits
            // outside the try blocks, so that ArgumentOutOfRangeException reaches the caller
            // unwrapped.
            if (_unitOfWork.Transactions.SingleOrDefault(transactionNumber) != null)
            {
                var delivLocationCode = _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber);
                // The parent site, not the delivery location itself, decides which customization
                // keys and payer symbol are used.
                var parentSiteCode = Sites.GetParentSiteCode(_unitOfWork, delivLocationCode);
                // The payer is always this library, identified by the parent site's
                // SystemIDOCLCSymbol value.
                var payerOclcCode = _unitOfWork.CustomizationKeys.ReadString("SystemIDOCLCSymbol", parentSiteCode);

                try
                {
                    var paymentService = CreateIfmService(_unitOfWork, parentSiteCode, staffUsername);

                    // The request carries only the two institution symbols and the limit. The
                    // returned token supplies the id, link, names, status and expiry that the
                    // conversion reads.
                    var paymentTokenToCreate = new RalbeTec.Oclc.Ifm.Models.PaymentTokenType()
                        {
                            Payee =
                                new RalbeTec.Oclc.Ifm.Models.OrganizationType()
                                {
                                    InstSymbol = payeeOclcCode
                                },
                            Payer =
                                new RalbeTec.Oclc.Ifm.Models.OrganizationType() {InstSymbol = payerOclcCode},
                            SpendingLimit = spendingLimit 
                        };

                    RalbeTec.Oclc.Ifm.Models.PaymentTokenType createdToken = paymentService.CreatePaymentToken(paymentTokenToCreate);

                    var createdDomainToken = ConvertOclcPaymentTokenToDomainPaymentToken(createdToken);

                    // Logs the values returned by the service rather than the inputs, so the id in
                    // the log is the one the server assigned.
                    log.InfoFormat(
                        "IFM Payment Token created for Transaction {0}. Payee: {1}. Spending Limit: {2}. ID: {3}",
                        transactionNumber, createdToken.Payee.InstSymbol, createdToken.SpendingLimit,
                        createdToken.Id);

                    // The history entry is added only after the token was created and converted. A
                    // failure at any earlier step leaves no history record.
                    var standardDateTime = _unitOfWork.GetStandardDateTime();
                    _unitOfWork.HistoryEntries.Add(new History(transactionNumber, string.Format("IFM payment token created. Payee: {0}", payeeOclcCode), staffUsername,
                                                 standardDateTime));
                    return createdDomainToken;
                }
                catch (HttpRequestException webException)
                {
                    // This catch comes before the general one because it is more specific, and it
                    // adds HTTP detail from ExceptionUtility to the message.
                    var message = ExceptionUtility.HttpRequestExceptionMessage(webException);
                    string errorMessage = String.Format("IFM Error: Payment token could not be created for transaction number {0} / {1}.", transactionNumber, message);
                    log.WarnFormat(errorMessage);
                    // The full exception and stack go to the Error level only when debug logging
                    // is on. Otherwise only the warning line is written.
                    if (log.IsDebugEnabled)
                    {
                        log.Error(webException);
                    }
                    // The original exception is kept as the inner exception so the caller can
                    // still inspect the HTTP failure.
                    throw new ApplicationException(errorMessage, webException);
                }
                catch (Exception e)
                {
                    string errorMessage = String.Format("Payment token could not be created for transaction number {0}.", transactionNumber);
                    log.WarnFormat(errorMessage);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(e);
                    }
                    throw new ApplicationException(errorMessage, e);
                }
            }
            // Reached only when the transaction lookup returned null.
            string warningTransNotFound = string.Format("Transaction Number {0} was not found.", transactionNumber);
            log.WarnFormat(warningTransNotFound);
            throw new ArgumentOutOfRangeException("transactionNumber", warningTransNotFound);
        }

        /// <summary>
        /// Get a payment object based on a payment token value
        /// </summary>
        /// <param name="transactionNumber">The transaction number</param>
        /// <param name="staffUsername">Staff Session Username for Audit</param>
        /// <param name="paymentToken">The payment token used to request payment</param>
        /// <returns>The Payment object based on a payment token value</returns>
        public Payment GetPayment(int transactionNumber, string staffUsername, string paymentToken)
        {
            // Both null and empty tokens are rejected before any database or network access.
            if (String.IsNullOrEmpty(paymentToken))
            {
                throw new ArgumentNullException("paymentToken");
            }

            log.Debug("Retrieving transaction information.");
            if (_unitOfWork.Transactions.SingleOrDefault(transactionNumber) != null)
            {
                var delivLocationCode = _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber);
                // Unlike token creation, no payer symbol is read here; the site is needed only to
                // choose credentials.
                var parentSiteCode = Sites.GetParentSiteCode(_unitOfWork, delivLocationCode);

                try
                {
                    var paymentService = CreateIfmService(_unitOfWork, parentSiteCode, staffUsername);

                    // The payment is looked up by the token value alone. The transaction number
                    // serves only for validation, site resolution and error messages.
                    var payment = paymentService.GetPayment(paymentToken);

                    // The conversion runs inside the try, so a failure in it is wrapped by the
                    // general catch below.
                    return ConvertOclcPaymentToDomainPayment(payment);

                }
                catch (HttpRequestException webException)
                {
                    // Same handling as in CreatePaymentToken: HTTP detail goes into the message,
                    // and the full exception is logged at Error only under debug.
                    var message = ExceptionUtility.HttpRequestExceptionMessage(webException);
                    string errorMessage = String.Format("IFM Error: Payment could not be retrieved for transaction number {0} / {1}.", transactionNumber, message);
                    log.WarnFormat(errorMessage);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(webException);
                    }
                    throw new ApplicationException(errorMessage, webException);
                }
                catch (Exception e)
                {
                    // This message also includes the token value, which the other two general
                    // handlers do not.
                    string errorMessage = string.Format("Payment could not be retrieved for transaction number {0} / token: {1}.", transactionNumber, paymentToken);
                    log.WarnFormat(errorMessage);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(e);
                    }
                    throw new ApplicationException(errorMessage, e);
                }
            }

            // Reached only when the transaction does not exist. The exception names the
            // transactionNumber parameter.
            string warningTransNotFound = string.Format("Transaction Number {0} was not found.", transactionNumber);
            log.WarnFormat(warningTransNotFound);
            throw new ArgumentOutOfRangeException("transactionNumber", warningTransNotFound);
        }

        /// <summary>
        /// Reconciles a payment based  on a payment token value
        /// </summary>
        /// <param name="transactionNumber">The transaction number</param>
        /// <param name="staffUsername">Staff Session Username for Audit</param>
        /// <param name="paymentToken">The payment token used to request payment</param>
        /// <returns>An reconciled payment object based on a payment token value</returns>
        public Payment ReconcilePayment(int transactionNumber, string staffUsername, string paymentToken)
        {
            // Same guard as GetPayment: null or empty tokens fail fast.
            if (String.IsNullOrEmpty(paymentToken))
            {
                throw new ArgumentNullException("paymentToken");
            }

            log.Debug("Retrieving transaction information.");
            if (_unitOfWork.Transactions.SingleOrDefault(transactionNumber) != null)
            {
                var delivLocationCode = _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transactionNumber);
                // The parent site chooses which credentials the reconciliation request is sent
                // with.
                var parentSiteCode = Sites.GetParentSiteCode(_unitOfWork, delivLocationCode);

                try
                {
                    var paymentService = CreateIfmService(_unitOfWork, parentSiteCode, staffUsername);

                    // Unlike GetPayment, the transaction number is sent to the service along with
                    // the token. No history entry is written after reconciling.
                    var reconciledPayment = paymentService.ReconcilePayment(paymentToken, transactionNumber);

                    // The Reconciled flag on the result reflects the status returned by the
                    // service and is true only when that status is Accepted.
                    return ConvertOclcPaymentToDomainPayment(reconciledPayment);

                }
                catch (HttpRequestException webException)
                {
                    // HTTP failures are reported with the detail extracted from the response and
                    // wrapped so the inner exception is kept.
                    var message = ExceptionUtility.HttpRequestExceptionMessage(webException);
                    string errorMessage = String.Format("IFM Error: Payment could not be reconciled for transaction number {0} / {1}.", transactionNumber, message);
                    log.WarnFormat(errorMessage);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(webException);
                    }
                    throw new ApplicationException(errorMessage, webException);
                }
                catch (Exception e)
                {
                    // The catch-all for non-HTTP failures, including conversion errors; its
                    // message carries only the transaction number.
                    string errorMessage = string.Format("Payment could not be reconciled for transaction number {0}.", transactionNumber);
                    log.WarnFormat(errorMessage);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(e);
                    }
                    throw new ApplicationException(errorMessage, e);
                }
            }

            // Reached only when the transaction lookup found nothing. Like the other two methods,
            // it throws outside the try so the error is not wrapped.
            string warningTransNotFound = string.Format("Transaction Number {0} was not found.", transactionNumber);
            log.WarnFormat(warningTransNotFound); 
            throw new ArgumentOutOfRangeException("transactionNumber", warningTransNotFound);
        }
    }
}
