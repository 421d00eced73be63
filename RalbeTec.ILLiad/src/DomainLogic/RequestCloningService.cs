using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Handles request cloning/duplication in ILLiad, including when changing lenders manually.
    /// </summary>
    public class RequestCloningService
    {
        /// <summary>
        /// Gets the unit of work used for data access.
        /// </summary>
        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Gets the username of the staff user to be used when performing operations in this service.
        /// </summary>
        /// <value>
        /// The created by.
        /// </value>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the method to use when creating requests.
        /// </summary>
        /// <value>
        /// The transaction creation strategy.
        /// </value>
        public ITransactionFactoryCreationStrategy TransactionCreationStrategy { get; set; }

        /// <summary>
        /// Default logger object for current class in use.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// An array of system IDs whose requests support cloning
        /// </summary>
        /// <remarks>
        /// Default is Lending (OTH) and LWeb
        /// </remarks>
        public readonly IList<string> CloneableLendingSystemIds = new List<string> { "OTH", "LWeb" };

        /// <summary>
        /// Intantiates the RequestCloningService, resolving the unit of work from the TypeResolver.
        /// </summary>
        public RequestCloningService()
            : this(TypeResolver.Resolve<IUnitOfWork>())
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestCloningService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public RequestCloningService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            TransactionCreationStrategy = new StaffInitiatedTransaction();
            CreatedBy = Resources.DefaultStaffUsername;
        }

        /// <summary>
        /// Determines whether cloning is available for the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>True if cloning is available for the request; otherwise false.</returns>
        public bool IsCloningAvailableForRequest(Transaction request)
        {
            if (request == null) throw new ArgumentNullException("request");

            log.DebugFormat("Determining if cloning is available for request {0}", request.TransactionNumber);

            // Borrowing and FindItem requests are always cloneable; Lending requests only when
            // their SystemID is in CloneableLendingSystemIds, compared case-insensitively.
            var isCloneable = request.ProcessType == ProcessType.Borrowing || request.ProcessType == ProcessType.FindItem ||
                              (request.ProcessType == ProcessType.Lending && CloneableLendingSystemIds.Contains(request.SystemID, StringComparer.OrdinalIgnoreCase));
            log.DebugFormat("Request {0} cloneable: {1}", request.TransactionNumber, isCloneable);

            return isCloneable;
        }

        /// <summary>
        /// Clones the request to send to a new username.
        /// </summary>
        /// <param name="originalRequest">The original request.</param>
        /// <param name="newRequestUsername">The new request username.</param>
        public Transaction CloneRequest(Transaction originalRequest, string newRequestUsername)
        {
            if (originalRequest == null) throw new ArgumentNullException("originalRequest");
            // Only null and empty are rejected here; a whitespace-only username is passed on.
            if (String.IsNullOrEmpty(newRequestUsername)) throw new ArgumentOutOfRangeException("newRequestUsername");

            log.DebugFormat("Initiating clone of transaction {0} to user {1}", originalRequest.TransactionNumber, newRequestUsername);

            // A lending request names its borrowing library as LendingLibrary, which the validator
            // requires of a lending request, so a lending clone keeps it.
            return Clone(originalRequest, newRequestUsername, clonedRequest =>
            {
                if (originalRequest.ProcessType == ProcessType.Lending) clonedRequest.LendingLibrary = originalRequest.LendingLibrary;
            });
        }

        /// <summary>
        /// Clones the request to send to a new username.
        /// </summary>
        /// <param name="originalRequest">The original request.</param>
        /// <param name="newRequestUsername">The new request username.</param>
        /// <param name="additionalRequestFields">An action providing some additional fields to set when cloning.</param>
        /// <returns>The cloned update</returns>
        private Transaction Clone(Transaction originalRequest, string newRequestUsername, Action<Transaction> additionalRequestFields = null)
        {
            if (originalRequest == null) throw new ArgumentNullException("originalRequest");

            if (!IsCloningAvailableForRequest(originalRequest))
            {
                throw new InvalidOperationException(String.Format("Cloning is not available for the given request. TN: {0}", originalRequest.TransactionNumber));
            }

            // CreatedBy is copied to the factory only when it has text; otherwise the factory
            // keeps its own default.
            var transactionFactory = new TransactionFactory(_unitOfWork, TransactionCreationStrategy);

            if (!String.IsNullOrWhiteSpace(CreatedBy))
            {
                transactionFactory.CreatedBy = CreatedBy;
            }

            IRoutingService routingService = new RoutingService(_unitOfWork);

            try
            {
                Transaction clonedTransaction;

                using (IDataTransaction dataTrasaction = _unitOfWork.BeginTransaction())
                {
                    // Citation fields are copied first, so the caller's extra fields can overwrite
                    // any of them.
                    Action<Transaction> clone = copyToRequest =>
                    {
                        CopyCitationInformation(originalRequest, copyToRequest);
                        // The request form reads every request's system, so the clone keeps the original's.
                        copyToRequest.SystemID = originalRequest.SystemID;
                        if (additionalRequestFields != null)
                        {
                            additionalRequestFields.Invoke(copyToRequest);
                        }
                    };

                    // Creating the row and committing share one data transaction, so a failure
                    // before Commit leaves no partial clone.
                    clonedTransaction = transactionFactory.BuildNewTransaction(newRequestUsername, originalRequest.ProcessType, clone, dataTrasaction);

                    // commit down
                    dataTrasaction.Commit();
                }

                // handle routing and setting of status before updating to avoid versioning issues
                if (clonedTransaction != null)
                {
                    // Routing runs after the commit but before Update, so the routed status is
                    // saved in the same update instead of clashing with a stale version.
                    routingService.RouteToInitialStatus(clonedTransaction, CreatedBy, true);
                }

                // Runs even when the factory returned null, in which case this line or the date
                // lookup below throws and is logged by the catch.
                _unitOfWork.Transactions.Update(clonedTransaction);

                // Dated 30 seconds before the request date so the clone note sorts ahead of
                // routing history; a request dated 10:00:30 gets a note at 10:00:00.
                var historyCreatedDate = clonedTransaction.TransactionDate.Value.Subtract(new TimeSpan(0, 0, 30));

                _unitOfWork.HistoryEntries.Add(new History(clonedTransaction.TransactionNumber, String.Format("Request cloned from {0}", originalRequest.TransactionNumber), CreatedBy, historyCreatedDate));

                log.InfoFormat("Completed clone of transaction {0} to transaction {1}", originalRequest.TransactionNumber, clonedTransaction.TransactionNumber);

                return clonedTransaction;
            }
            catch (Exception e)
            {
                log.ErrorFormat("An error occurred while attempting to clone request {0} to {1}. {2}", originalRequest.TransactionNumber, newRequestUsername, e.Message);
                // The full exception and stack trace are logged only when debug logging is on;
                // otherwise just the message is logged.
                if (log.IsDebugEnabled) log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Clones the request to send to a new lender in the most ILLiad-friendly format available.
        /// </summary>
        /// <param name="originalRequest">The original request.</param>
        /// <param name="newAddress">The new request address.</param>
        public Transaction CloneRequest(Transaction originalRequest, LenderAddress newAddress)
        {
            if (originalRequest == null) throw new ArgumentNullException("originalRequest");
            if (newAddress == null) throw new ArgumentNullException("newAddress");
            // A lender address needs a non-blank lender string and an address number of at least
            // 1.
            if (String.IsNullOrWhiteSpace(newAddress.LenderString) || newAddress.AddressNumber <= 0) throw new ArgumentOutOfRangeException("newAddress");

            log.DebugFormat("Initiating clone of transaction {0} to Lender {1}/{2}", originalRequest.TransactionNumber, newAddress.LenderString, newAddress.AddressNumber);

            // The clone keeps the original patron; only the lender fields change.
            return Clone(originalRequest, originalRequest.Username, clonedRequest =>
                   {
                       clonedRequest.LendingLibrary = newAddress.LenderString;
                       clonedRequest.LenderAddressNumber = newAddress.AddressNumber;

                       if (originalRequest.BorrowerTN != null && !string.IsNullOrWhiteSpace(originalRequest.BorrowerNVTGC) &&
                           !string.IsNullOrWhiteSpace(newAddress.OdysseyIP))
                       {
                           // The customization key is read for the parent site of the original
                           // request's delivery location, not for the lender.
                           var nvtgc = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(originalRequest.TransactionNumber));

                           if (_unitOfWork.CustomizationKeys.ReadBoolean("OdysseyEnabledForManualRequests", false, nvtgc))
                           {
                               log.Debug("Initializing new transaction as Odyssey enabled");
                               clonedRequest.BorrowerNVTGC = originalRequest.BorrowerNVTGC;
                               // -1 is stored with the borrower NVTGC when the key is on;
                               // otherwise the clone keeps the factory's values for these fields.
                               clonedRequest.BorrowerTN = -1;
                           }
                           else
                           {
                               log.Debug("Odyssey is disabled by default for cloned requests based on the OdysseyEnabledForManualRequests customization key.");
                           }
                       }
                       else
                       {
                           // This message is also logged when the original has no BorrowerTN or no
                           // BorrowerNVTGC, not only when the Odyssey address is blank.
                           log.DebugFormat("Odyssey Address is not set for Lender {0}/{1}. Odyssey is disabled for cloned request.", newAddress.LenderString, newAddress.AddressNumber);
                       }
                   });
        }

        /// <summary>
        /// Copies the citation information to a cloned transaction.
        /// </summary>
        /// <param name="originalRequest">The original request.</param>
        /// <param name="newRequest">The new request.</param>
        private static void CopyCitationInformation(Transaction originalRequest, Transaction newRequest)
        {
            // Only citation and location fields are copied; status, lender and patron come from
            // the factory or from the caller's extra fields.
            newRequest.RequestType = originalRequest.RequestType;
            newRequest.DocumentType = originalRequest.DocumentType;
            newRequest.LoanTitle = originalRequest.LoanTitle;
            newRequest.LoanAuthor = originalRequest.LoanAuthor;
            newRequest.LoanDate = originalRequest.LoanDate;
            newRequest.LoanEdition = originalRequest.LoanEdition;
            newRequest.LoanPlace = originalRequest.LoanPlace;
            newRequest.LoanPublisher = originalRequest.LoanPublisher;
            newRequest.PhotoJournalTitle = originalRequest.PhotoJournalTitle;
            newRequest.PhotoArticleTitle = originalRequest.PhotoArticleTitle;
            newRequest.PhotoJournalVolume = originalRequest.PhotoJournalVolume;
            newRequest.PhotoJournalIssue = originalRequest.PhotoJournalIssue;
            newRequest.PhotoJournalMonth = originalRequest.PhotoJournalMonth;
            newRequest.PhotoJournalYear = originalRequest.PhotoJournalYear;
            newRequest.PhotoJournalInclusivePages = originalRequest.PhotoJournalInclusivePages;
            newRequest.PhotoArticleAuthor = originalRequest.PhotoArticleAuthor;
            newRequest.PhotoItemAuthor = originalRequest.PhotoItemAuthor;
            newRequest.PhotoItemPlace = originalRequest.PhotoItemPlace;
            newRequest.PhotoItemPublisher = originalRequest.PhotoItemPublisher;
            newRequest.PhotoItemEdition = originalRequest.PhotoItemEdition;
            newRequest.PMID = originalRequest.PMID;
            newRequest.DOI = originalRequest.DOI;
            newRequest.CitedIn = originalRequest.CitedIn;
            newRequest.CitedTitle = originalRequest.CitedTitle;
            newRequest.CitedDate = originalRequest.CitedDate;
            newRequest.CitedVolume = originalRequest.CitedVolume;
            newRequest.CitedPages = originalRequest.CitedPages;
            newRequest.ISSN = originalRequest.ISSN;
            newRequest.ESPNumber = originalRequest.ESPNumber;
            newRequest.Pages = originalRequest.Pages;
            newRequest.CallNumber = originalRequest.CallNumber;
            newRequest.Location = originalRequest.Location;
            newRequest.ItemInfo1 = originalRequest.ItemInfo1;
            newRequest.ItemInfo2 = originalRequest.ItemInfo2;
            newRequest.ItemInfo3 = originalRequest.ItemInfo3;
            newRequest.ItemInfo4 = originalRequest.ItemInfo4;
            newRequest.ItemInfo5 = originalRequest.ItemInfo5;
        }
    }
}
