using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Service class that handles routing requests and applying routing rules
    /// </summary>
    public class RoutingService : IRoutingService
    {
        /// <summary>
        /// Logger is static and named after the declaring type, so all RoutingService instances
        /// share one log4net logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(
            MethodBase.GetCurrentMethod().DeclaringType);

        private IUnitOfWork _unitOfWork;
        /// <summary>
        /// Static and shared across every instance in the process; guarded by locking on the
        /// dictionary itself. Keys are transaction numbers, values the last status-change time
        /// handed out for that transaction.
        /// </summary>
        private static Dictionary<int, DateTime> _itemStatusUpdateTimes = new Dictionary<int, DateTime>();
        /// <summary>
        /// Loaded once per instance in the constructor, so rules changed in the database are not
        /// seen until a new RoutingService is built.
        /// </summary>
        private IList<RoutingRule> _activeRoutes;

        /// <summary>
        /// Spacing added between successive status-change times for the same transaction so
        /// tracking and history rows keep a distinct, ordered timestamp.
        /// </summary>
        private const int RoutingRuleDelayMilliseconds = 10;

        /// <summary>
        /// Parameterless constructor depends on TypeResolver having been initialized; otherwise
        /// Resolve throws InvalidOperationException.
        /// </summary>
        public RoutingService() : this(TypeResolver.Resolve<IUnitOfWork>())
        {
        }

        public RoutingService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            InitializeRoutes();
        }

        private void InitializeRoutes()
        {
            _activeRoutes = _unitOfWork.RoutingRules.GetActiveRoutes();
        }

        /// <summary>
        /// NOTE: This is the same method as the older method:
        /// public static string Route(int transactionNumber, string strStatus, string strBy, bool blnApplyCustomRouting)
        /// at the time of writing this method, though some bug fixes could occur in either, so they may not remain the same over time.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="routingStatus"></param>
        /// <param name="changedBy"></param>
        /// <param name="applyCustomRouting"></param>
        /// <returns></returns>
        public string Route(Transaction transaction, string routingStatus, string changedBy, bool applyCustomRouting)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            // Captured before the status is overwritten so the warning after commit can compare
            // the final status against where the request started.
            string originalTransactionStatus = transaction.TransactionStatus;
            string actualRoutingStatus = routingStatus;

            try
            {

                log.DebugFormat("Routing request {0} to {1} by {2}", transaction.TransactionNumber, routingStatus, changedBy);

                using (var dataTransaction = _unitOfWork.BeginTransaction())
                {
                    //Route the request
                    transaction.TransactionStatus = routingStatus;
                    // Each call to GetStatusChangeDate may return a different time, so the
                    // transaction date, tracking row and history row are not guaranteed to share
                    // one timestamp.
                    transaction.TransactionDate = GetStatusChangeDate(transaction);
                    _unitOfWork.Transactions.Update(transaction);

                    // Update status change dates/changed by values
                    _unitOfWork.TrackingEntries.Add(new Tracking(transaction.TransactionNumber, routingStatus,
                        changedBy, GetStatusChangeDate(transaction)));
                    _unitOfWork.HistoryEntries.Add(new History(transaction.TransactionNumber, string.Format("Status changed to {0} by {1}.", routingStatus, changedBy),
                        changedBy, GetStatusChangeDate(transaction)));

                    //apply custom routing and update the status again if required (this must happen after the above to prevent routing loop
                    if (applyCustomRouting)
                    {
                        // Customization keys are read per parent site; an unmapped delivery
                        // location falls back to the default site code inside GetParent.
                        string siteCode = Sites.GetParentSiteCode(_unitOfWork,
                            _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction.TransactionNumber));
                        // Routing rules are on by default when the "RoutingOn" key is absent for
                        // the site.
                        if (_unitOfWork.CustomizationKeys.ReadBoolean("RoutingOn", true, siteCode))
                        {
                            // Custom routing runs inside the same database transaction, so a
                            // failing nested Route rolls back the original status change too. The
                            // nested call passes applyCustomRouting as false, which keeps rules
                            // from cascading further.
                            actualRoutingStatus = ApplyCustomRoutingRules(transaction, changedBy);
                        }
                    }

                    // Nothing is committed if any step above throws; the catch logs and rethrows
                    // the original exception.
                    dataTransaction.Commit();

                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while routing transaction {0}: {1}", transaction.TransactionNumber, ex.Message);
                // Full exception is only written at debug level; the error line carries just the
                // message.
                log.Debug(ex);
                throw;
            }

            //Log a warning message if we ended up in the same status we started it out in.
            if (applyCustomRouting && originalTransactionStatus.Equals(actualRoutingStatus, StringComparison.OrdinalIgnoreCase))
            {
                log.WarnFormat("Routing rules have been applied that placed transaction {0} back to it's original starting status of {1}.", transaction.TransactionNumber, originalTransactionStatus);
            }

            return actualRoutingStatus;
        }

        /// <summary>
        /// NOTE: This is the same method as the older method:
        /// public static string Route(DataRow transactionRow, string strStatus, string strBy, bool blnApplyCustomRouting)
        /// at the time of writing this method, though some bug fixes could occur in either, so they may not remain the same over time.
        /// 
        /// NOTE: For performance reasons, when calling Route several times, it is recommended to fetch the transaction
        /// from the database, and then call the Route(Transaction, string, string, bool) method.
        /// </summary>
        /// <param name="transactionNumber"></param>
        /// <param name="status"></param>
        /// <param name="changedBy"></param>
        /// <param name="applyCustomRouting"></param>
        /// <returns></returns>
        public string Route(int transactionNumber, string status, string changedBy, bool applyCustomRouting)
        {
            // Loads the request by number and throws ArgumentException if it does not exist,
            // rather than returning null.
            Transaction transaction = _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
            if (transaction == null)
            {
                log.ErrorFormat("Request {0} does not exist.", transactionNumber);
                throw new ArgumentException(string.Format("Transaction {0} does not exist.", transactionNumber), "transactionNumber");
            }
            return Route(transaction, status, changedBy, applyCustomRouting);
        }

        /// <summary>
        ///  NOTE: This is the same method as the older method:
        /// public static string RouteToStart(DataRow transactionRow, string strBy, bool blnApplyCustomRouting)
        /// at the time of writing this method, though some bug fixes could occur in either, so they may not remain the same over time.
        /// 
        /// NOTE: For performance reasons, when calling Route several times, it is recommended to fetch the transaction
        /// from the database, and then call the RouteToInitialStatus(Transaction, string, bool) method.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="changedBy"></param>
        /// <param name="applyCustomRouting"></param>
        /// <returns></returns>
        public string RouteToInitialStatus(Transaction transaction, string changedBy, bool applyCustomRouting)
        {
            // Empty status means GetInitialTransactionStatus found no matching process type; this
            // is treated as an error rather than routing to an empty status.
            string status = GetInitialTransactionStatus(transaction);
            if (string.IsNullOrWhiteSpace(status))
            {
                throw new InvalidOperationException("Unable to determine an initial transaction status");
            }

            return Route(transaction, status, changedBy, applyCustomRouting);
        }

        /// <summary>
        /// NOTE: This is the same method as the older method:
        /// public static string GetInitialTransactionStatus(DataRow transactionRow)
        /// at the time of writing this method, though some bug fixes could occur in either, so they may not remain the same over time.
        /// </summary>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private static string GetInitialTransactionStatus(Transaction transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            log.DebugFormat("Getting initial transaction status for transaction {0}", transaction.TransactionNumber);

            string status = string.Empty;

            // Lending should go right to the lending processing queue
            if (transaction.ProcessType == ProcessType.Lending)
            {
                status = "Awaiting Lending Request Processing";
            }
            else
            {
                if (transaction.RequestType == RequestType.Article)
                {
                    status = "Awaiting Copyright Clearance";
                }
                else
                {
                    switch (transaction.ProcessType)
                    {
                        case ProcessType.Borrowing:
                            status = "Awaiting Request Processing";
                            break;

                        case ProcessType.DocumentDelivery:
                            status = "Awaiting Document Delivery Processing";
                            break;

                        // Unknown process types leave the status empty, which RouteToInitialStatus
                        // turns into an InvalidOperationException.
                        default:
                            log.WarnFormat("Invalid Process type for initial routing");
                            break;
                    }
                }
            }

            log.DebugFormat("Initial Transaction Status for {0} should be {1}", transaction.TransactionNumber, status);

            return status;
        }

        /// <summary>
        /// NOTE: This is based on the ApplyCustomRouting method in RoutingRules.cs at the time of writing this
        /// code, but refactored so the DataRow is converted to a Transaction at the start of the method, and so
        /// we make one call to _unitOfWork.RoutingRules.GetActiveRoutes() in the constructor and store it as a class property
        /// rather than requiring another DB hit for every call to Route.
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="changedBy"></param>
        /// <returns></returns>
        private string ApplyCustomRoutingRules(Transaction transaction, string changedBy)
        {
            // Rules are matched against the status just set by Route. The first rule whose process
            // type and match string also fit wins; later rules are ignored.
            log.Debug("Applying custom routing rules.");

            foreach (var routingRule in _activeRoutes.Where(rr => rr.TransactionStatus.Equals(transaction.TransactionStatus, StringComparison.OrdinalIgnoreCase)))
            {
                // Process types are compared by enum name, ignoring case, so differing enum types
                // with the same member names still match.
                if (transaction.ProcessType.ToString().Equals(routingRule.ProcessType.ToString(), StringComparison.OrdinalIgnoreCase) && _unitOfWork.RoutingRules.ProcessMatchString(transaction, routingRule.MatchString))
                {
                    // Process type is changed before the nested Route so the re-route records the
                    // new process type in the same update.
                    transaction.ProcessType = routingRule.NewProcessType;
                    return Route(transaction, routingRule.NewTransactionStatus, changedBy, false);
                }
            }

            // With no matching rule the status set by the caller stands and is returned unchanged.
            return transaction.TransactionStatus;
        }

        /// <summary>
        /// Returns server time, or, if this transaction already got a time that is still in the
        /// future, that time plus 10 ms. For example, three routes within the same instant at
        /// 12:00:00.000 yield .000, .010 and .020. This keeps their tracking order.
        /// </summary>
        private DateTime GetStatusChangeDate(Transaction transaction)
        {
            DateTime serverTime = _unitOfWork.GetStandardDateTime();
            DateTime dictionaryTime;
            lock (_itemStatusUpdateTimes)
            {
                // Purges entries older than the current server time first, so only recent stamps
                // can push the next one forward.
                CleanUpdateTimesCache(serverTime);
                //If there's no record in the cache, use the server time.
                dictionaryTime = serverTime;
                // A first call stores the server time, so a later stamp requested while that one is
                // not yet earlier than server time is pushed forward.
                if (_itemStatusUpdateTimes.ContainsKey(transaction.TransactionNumber))
                {
                    DateTime existingTime = _itemStatusUpdateTimes[transaction.TransactionNumber];
                    dictionaryTime = existingTime.AddMilliseconds(RoutingRuleDelayMilliseconds);
                    //We need to spoof as though we had a new value setting in case of a race between two instances
                    //of ILLiad (in the time between looking it up and storing the new value) or a race between
                    //two calls to Route from within the same load balancer instance, because unlike in some other
                    //responses in ILLiad we aren't going make two sequential requests to the database but rather
                    //just call to route repeatedly in a loop.
                    _itemStatusUpdateTimes[transaction.TransactionNumber] = dictionaryTime;
                }
                else
                {
                    _itemStatusUpdateTimes[transaction.TransactionNumber] = dictionaryTime;
                }
            }

            return dictionaryTime;
        }

        /// <summary>
        /// If the dictionary contains values before the current server time, those are expired, 
        /// and heading for garbage collection, so there is no reason to keep them around.
        /// </summary>
        /// <param name="serverTime"></param>
        private void CleanUpdateTimesCache(DateTime serverTime)
        {
            // Re-entering the same lock from GetStatusChangeDate is allowed because Monitor locks
            // are reentrant. Keys are collected first because a Dictionary cannot be modified
            // while it is being enumerated.
            lock (_itemStatusUpdateTimes)
            {
                var expiredItemIds = new List<int>();
                foreach (var kvp in _itemStatusUpdateTimes)
                {
                    if (kvp.Value < serverTime)
                    {
                        expiredItemIds.Add(kvp.Key);
                    }
                }
                expiredItemIds.ForEach(itemId => _itemStatusUpdateTimes.Remove(itemId));
            }
        }
    }
}
