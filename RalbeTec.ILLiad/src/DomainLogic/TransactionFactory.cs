using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Validation;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using FluentValidation;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    public class TransactionFactory
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Each attempt fetches a fresh transaction number, so a failure such as a number clash can
        /// succeed on a later try.
        /// </summary>
        private const int TransactionCreateRetryAttempts = 10;

        private IUnitOfWork _unitOfWork;
        private IRoutingService _routingService;

        /// <summary>
        /// Property that can allow the Transaction creator to override the 
        /// default "created by" on the strategy being used.
        /// 
        /// This can be very useful for Batch Processing scenarios where
        /// partial failures are encountered and the transaction creator
        /// needs to indicate who actually created the Transaction (especially
        /// relevant for WebPlatform handling since the Webplatformstrategy does
        /// a lookup on the webplatform user rather than something locally provided.)
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Property that allows setting the default Request type.
        /// Since this Enumeration is not nullable if none is provided it will fall back to
        /// the first value in the enumeration, which is Article.
        /// If you wish the Transaction to be a Loan request, then you should enforce
        /// that you pass in this value or modify the Transaction instance passed into the BuildNewTransaction
        /// method.
        /// </summary>
        public RequestType DefaultRequestType { get; set; }
        /// <summary>
        /// Public getter despite the underscore name; the strategy is fixed at construction.
        /// </summary>
        public ITransactionFactoryCreationStrategy _strategy { get; private set; }

        /// <summary>
        /// Builds a RoutingService, which loads active routing rules from the database once.
        /// </summary>
        public TransactionFactory(IUnitOfWork unitOfWork, ITransactionFactoryCreationStrategy creationStrategy) : 
            this(unitOfWork, creationStrategy, new RoutingService(unitOfWork))
        {
        }

        public TransactionFactory(IUnitOfWork unitOfWork, ITransactionFactoryCreationStrategy creationStrategy, IRoutingService routingService)
        {
            _unitOfWork = unitOfWork;
            _strategy = creationStrategy;
            _routingService = routingService;

            // Copied once at construction; changing the strategy's default later has no effect
            // unless CreatedBy is reset.
            CreatedBy = creationStrategy.DefaultCreatedBy;
        }

        /// <summary>
        /// Gets a new transaction populated with the required values for creation.
        /// </summary>
        /// <param name="username">The ILLiad user the Transaction should be created for</param>
        /// <param name="processType">The ProcessType enumeration value of the Transaction</param>
        /// <param name="setAdditionalFields">
        /// An optional Action lambda that will allow you to "override" the default values
        /// applied to the Transaction before it is created.
        /// </param>
        /// <param name="dataTransaction">An external database transaction if handling multiple transactions of an operation.
        /// Useful for batch processing scenarios that need rollback ability.
        /// If a database transaction is provided, the caller is responisble for rollback APIs in the event of failure,
        /// as well as exception handling.</param>
        /// <returns>The inserted Transaction in the database</returns>
        public Transaction BuildNewTransaction(string username, ProcessType processType, Action<Transaction> setAdditionalFields = null, IDataTransaction dataTransaction = null)
        {
            // A fresh Transaction gets DefaultRequestType; every other field comes from the
            // overload below and the strategy.
            return BuildNewTransaction(new Transaction() { RequestType = DefaultRequestType }, username, processType, setAdditionalFields, dataTransaction);
        }

        /// <summary>
        /// Gets a new transaction populated with the required values for creation.
        /// </summary>
        /// <param name="transaction">An already populated Transaction instance</param>
        /// <param name="username">The ILLiad user the Transaction should be created for</param>
        /// <param name="processType">The ProcessType enumeration value of the Transaction</param>
        /// <param name="setAdditionalFields">
        /// An optional Action lambda that will allow you to "override" the default values
        /// applied to the Transaction before it is created.
        /// </param>
        /// <param name="dataTransaction">An external database transaction if handling multiple transactions of an operation.
        /// Useful for batch processing scenarios that need rollback ability.
        /// If a database transaction is provided, the caller is responisble for rollback APIs in the event of failure,
        /// as well as exception handling.</param>
        /// <returns>The inserted Transaction in the database</returns>
        public Transaction BuildNewTransaction(
            Transaction transaction,
            string username,
            ProcessType processType,
            Action<Transaction> setAdditionalFields = null,
            IDataTransaction dataTransaction = null)
        {
            log.Info("Creating new transaction");

            DateTime now = _unitOfWork.GetStandardDateTime();
            transaction.ProcessType = processType;
            transaction.Username = username;
            // Order matters: factory defaults first, then the caller's action, then the strategy.
            // Caller overrides can therefore replace status, dates or user, and the strategy only
            // fills still-empty fields.
            transaction.TransactionStatus = _strategy.GetInitialTransactionStatus;
            transaction.TransactionDate = now;
            transaction.CreationDate = now;

            log.Debug("Initializing transaction");
            if (setAdditionalFields != null)
            {
                log.Debug("Overriding initial transaction defaults");
                setAdditionalFields.Invoke(transaction);
            }
            _strategy.SetStrategyInitializationOverrideValues(_unitOfWork, transaction);

            //Validate the new transaction
            //NOTE: This throws a ValidationException which the caller will need to handle appropriately
            var validator = new TransactionValidator(_unitOfWork);
            // Validation happens once, before any numbers are allocated; failures throw
            // ValidationException and are not retried.
            validator.ValidateAndThrow(transaction);

            Transaction addedTransaction = null;

            //Initialize the Transaction and add it, retrying in the event of a failure.
            int attempt;
            // Any exception retries, up to 10 attempts. With an external dataTransaction, the
            // exception is rethrown so the caller can roll back.
            for (attempt = 0; attempt < TransactionCreateRetryAttempts; attempt++)
            {
                transaction.TransactionNumber = _unitOfWork.Transactions.GetNextAvailableTransactionNumber();
                
                try
                {
                    //If an external transaction is being handled, use that rather
                    //than creating a new one in order to allow batch rollback.
                    //Otherwise, manage the database transaction internal to the Transaction creation.
                    if (dataTransaction != null)
                    {
                        InsertTransaction(transaction);
                    }
                    else
                    {
                        using (var internalDataTransaction = _unitOfWork.BeginTransaction())
                        {
                            InsertTransaction(transaction);
                            internalDataTransaction.Commit();
                        }
                    }

                    addedTransaction = transaction;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error creating request ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    if (dataTransaction != null)
                    {
                        throw;
                    }
                    continue;
                }

                // Reached only on success; failures hit continue, so after 10 failures attempt
                // equals 10 and the check below throws.
                break;
            }

            if (attempt == TransactionCreateRetryAttempts)
            {
                throw new ApplicationException("Unable to create new transaction");
            }

            return addedTransaction;
        }

        /// <summary>
        /// Encapsulates additional commit logic to keep it DRY in the event
        /// that it is called from BuildNewTransaction within multiple usings
        /// </summary>
        /// <param name="transaction"></param>
        private void InsertTransaction(Transaction transaction)
        {
            log.DebugFormat("Attempting to add transaction {0}", transaction.TransactionNumber);
            // Insert must precede routing because routing updates the row and adds tracking and
            // history by transaction number.
            _unitOfWork.Transactions.Add(transaction);

            //Although the RoutingService handles the transaction update and routing,
            //due to the primary key requirement on the transaction the initial strategy
            //insert will have to occur before the RoutingService is used.
            _routingService.Route(transaction, transaction.TransactionStatus, CreatedBy, true);

            log.InfoFormat("Successfully created transaction {0}", transaction.TransactionNumber);

            // Strategy handling runs inside the same database transaction as the insert, so its
            // failure is handled like an insert failure.
            _strategy.PostCreationHandling(_unitOfWork, transaction);
        }

        /// <summary>
        /// Attempts to determine a default due date for a transaction
        /// using appropriate customization keys and lending library directives
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public static DateTime? GetDefaultLendingDueDate(IUnitOfWork unitOfWork, Transaction transaction)
        {
            // Returns null for anything other than a lending loan, or when a due date is already
            // set.
            if (transaction.ProcessType == ProcessType.Lending && transaction.RequestType == RequestType.Loan)
            {
                var dueDate = transaction.DueDate;
                if (!dueDate.HasValue)
                {
                    log.Debug("Attempting to get default due date");

                    //Do a DueDateDays lookup with the lending library group as we would for ILLiad.net behavior
                    int? dueDateDays = null;

                    //ILLiad.net could not find a NVTGC site a lot of times when inserting a Lending transaction
                    //because there were not any logged in users present during processing and no routing step artifacts
                    //later in processing to obtain the users' NVTGC, so we need to do these checks
                    var siteCode = unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction);

                    if (!string.IsNullOrEmpty(transaction.LendingLibrary))
                    {
                        // A group override for the lending library takes precedence over the
                        // site-wide customization key.
                        dueDateDays = unitOfWork.Groups.GetLendingDueDateOverrideForSymbol(transaction.LendingLibrary, Sites.GetParentSiteCode(unitOfWork, siteCode));
                    }

                    if (!dueDateDays.HasValue)
                    {
                        //No group specific override is associated to he LendingLibrary symbol.
                        //Use the customization key as the fallback to obtain the default due date.
                        //NOTE: Error handling in ILLiad.net included a user facing error here
                        //If no group was found and no DueDateDays value was found
                        //However, this approach provides the ability to set a key's default value
                        //so we are able to query with that knowledge here.
                        dueDateDays = unitOfWork.CustomizationKeys.ReadInteger("LendingDueDateDays", -1, siteCode);
                        log.Debug(string.Format("DueDateDays override not found. Using default: {0}.", dueDateDays));
                    }
                    else
                    {
                        log.Debug(string.Format("DueDateDays override found: {0}.", dueDateDays));
                    }

                    //Only apply a due date when a usable DueDateDays value was found.
                    if (dueDateDays.HasValue && dueDateDays != -1)
                    {
                        var testDueDate = DateTime.Today.AddDays(dueDateDays.Value);
                        log.Debug(string.Format("DueDate: {0}", testDueDate));
                        return testDueDate;
                    }
                }
            }

            return null;
        }
    }
}
