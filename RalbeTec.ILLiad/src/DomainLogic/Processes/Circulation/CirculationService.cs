using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    /// <summary>
    /// Service for interacting with various circulation related functionality.
    /// </summary>
    public class CirculationService
    {
        private readonly IUnitOfWork _unitOfWork;

        private readonly ICirculationStrategy _inTransitStrategy;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets the type of the transit.
        /// </summary>
        /// <value>The type of the transit.</value>
        public CirculationType TransitType { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CirculationService"/> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        /// <param name="transitType">Transit type.</param>
        /// <param name="staffUsername">Staff username.</param>
        public CirculationService(IUnitOfWork unitOfWork, CirculationType transitType, string staffUsername)
        {
            // The strategy is chosen once here, so TransitType cannot change behaviour after
            // construction; an unsupported type throws from the factory before the service exists.
            _unitOfWork = unitOfWork;
            TransitType = transitType;

            _inTransitStrategy = CirculationStrategyFactory.CreateStrategy(_unitOfWork, TransitType);
            // The username is pushed onto the shared strategy, so every later Process call on this
            // service records the same staff member.
            _inTransitStrategy.StaffUsername = staffUsername;
        }

        /// <summary>
        /// Processes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="receivedEntry">The received entry.</param>
        public void Process(Transaction request, string receivedEntry = ""){
            _inTransitStrategy.Process(request, receivedEntry);
        }
        
        /// <summary>
        /// Determines whether [is process valid] [the specified request].
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns><see langword="true"/> if the process is valid; <see langword="false"/> otherwise.</returns>
        public bool IsProcessValid(Transaction request)
        {
            return _inTransitStrategy.IsProcessValid(request);
        }

        /// <summary>
        /// Fetches the in transit requests.
        /// </summary>
        /// <param name="transactionNumbers">The transaction numbers.</param>
        /// <param name="sites">The site codes.</param>
        /// <returns>A list of In Transit transactions.</returns>
        public IList<Transaction> FetchInTransitRequests(List<int> transactionNumbers, List<string> sites)
        {
            log.DebugFormat("Refreshing display for transaction numbers: {0}", string.Join(",", transactionNumbers));
            var transactionList = new List<string> {ProcessType.Borrowing.ConvertToString()};
            var statuses = new List<string>();
            var notStatuses = new List<string>();
            // InTransitReceived and any other type fall through to the default branch, so only
            // InTransitReturned gets the patron-side status list and the exclusions.
            switch (TransitType)
            {
                case CirculationType.InTransitReceived:
                default:
                    statuses.Add("In Transit to Pickup Location");
                    // Document Delivery requests are only included for received items; returned
                    // items are limited to Borrowing.
                    transactionList.Add(ProcessType.DocumentDelivery.ConvertToString());
                    break;
                case CirculationType.InTransitReturned:
                    statuses.Add("Checked Out to Customer");
                    statuses.Add("Renewal Requested");
                    statuses.Add("Loans Recalled from Patrons");
                    // These statuses are passed as exclusions alongside the included statuses, so
                    // matching rows are left out of the results.
                    notStatuses.Add("Renewed by Customer");
                    notStatuses.Add("Customer Notified via");
                    break;
            }

            var paramObject = new
            {
                inTransitProcessTypes = transactionList,
                inTransitRequestNumbers = transactionNumbers
            };

            // Both lists are bound as parameters and expanded by the IN clauses; an empty
            // transactionNumbers list leaves nothing for the second IN to match.
            return _unitOfWork.Transactions.ByTransactionStatus(statuses, notStatuses, sites, "Transactions.ProcessType IN (@inTransitProcessTypes) AND Transactions.TransactionNumber IN (@inTransitRequestNumbers)", paramObject).ToList();
        }
    }
}
