using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Models;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Borrowing.LenderShipped
{
    /// <summary>
    /// Provides lender shipped processing for requests submitted via Rapid.
    /// </summary>
    public class RapidLenderShippedService
    {
        private IUnitOfWork _unitOfWork;

        private LenderConflictService _lenderConflictService;

        private AddressManagementService _addressManagementService;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets the site code to use when adding new addresses.
        /// </summary>
        /// <value>The site code.</value>
        public string SiteCode { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RapidLenderShippedService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public RapidLenderShippedService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            _lenderConflictService = new LenderConflictService(_unitOfWork);
            _addressManagementService = new AddressManagementService(_unitOfWork);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RapidLenderShippedService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        /// <param name="siteCode">The site code.</param>
        public RapidLenderShippedService(IUnitOfWork unitOfWork, string siteCode)
            : this(unitOfWork)
        {
            SiteCode = siteCode;
        }

        /// <summary>
        /// Processes a request when Rapid reports it has been lender shipped.
        /// </summary>
        /// <param name="shippedInformation">The lender shipping information.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when any argument is <c>null</c>.</exception>
        /// <exception cref="DataSaveException">Thrown when there was a problem saving the data to the datasource.</exception>
        /// <exception cref="System.ArgumentException">Thrown when the Lender Symbol is missing from the shipped information.</exception>
        public void Process(LenderShippedInfo shippedInformation)
        {
            if (shippedInformation == null)
            {
                throw new ArgumentNullException("illiadRequest");
            }

            if (shippedInformation.Request == null)
            {
                throw new ArgumentException("ILLiad request must be supplied in LenderShippedInfo", "shippedInformation");
            }

            if (string.IsNullOrWhiteSpace(shippedInformation.LenderSymbol))
            {
                throw new ArgumentException("LenderSymbol must be supplied in LenderShippedInfo", "shippedInformation");
            }

            // Symbols are stored with a "RAPID:" prefix, for example "ABC" becomes "RAPID:ABC"; an
            // existing prefix in any case is kept as is.
            if (!shippedInformation.LenderSymbol.StartsWith("RAPID:", StringComparison.OrdinalIgnoreCase))
            {
                shippedInformation.LenderSymbol = string.Format("RAPID:{0}", shippedInformation.LenderSymbol);
            }

            log.InfoFormat("Transaction {0} has been shipped by {1}", shippedInformation.Request.TransactionNumber,
                                   shippedInformation.LenderSymbol);
            var updatedFields = new List<string>();

            // The exact same text is both the duplicate check and the history entry, so changing
            // it would make old notices be processed again.
            var shippedEntry = string.Format("{0} shipped.", shippedInformation.LenderSymbol);

            //If we already have history, we've already done this fn door.
            if (!_unitOfWork.HistoryEntries.EntryExists(shippedInformation.Request.TransactionNumber, shippedEntry))
            {
                var systemTime = _unitOfWork.GetStandardDateTime();
                // The history entry is added before the conflict check, so even a conflicting
                // shipment is recorded.
                _unitOfWork.HistoryEntries.Add(new History(shippedInformation.Request.TransactionNumber, shippedEntry, "System", systemTime));
                log.DebugFormat("Current Lender for TN {0}: {1}", shippedInformation.Request.TransactionNumber, shippedInformation.Request.LendingLibrary ?? string.Empty);

                //Only update the lender and due date if there isn't a highest lender.
                if (!_lenderConflictService.SetLenderConflict(systemTime, shippedInformation.Request, shippedInformation.LenderSymbol, shippedInformation.DueDate))
                {
                    log.InfoFormat("The lender for TN {0} has been set to {1}", shippedInformation.Request.TransactionNumber,
                                   shippedInformation.LenderSymbol);
                    shippedInformation.Request.LendingLibrary = shippedInformation.LenderSymbol;
                    updatedFields.Add("LendingLibrary");
                    // A missing due date keeps the existing one rather than clearing it.
                    if (shippedInformation.DueDate.HasValue)
                    {
                        log.InfoFormat("The due date for TN {0} has been set to {1}", shippedInformation.Request.TransactionNumber,
                                       shippedInformation.DueDate.Value);
                        shippedInformation.Request.DueDate = shippedInformation.DueDate;
                        updatedFields.Add("DueDate");
                    }

                    log.DebugFormat("Request Type: {0}", shippedInformation.Request.RequestType);
                    // The lender address is only updated for loans; other request types never
                    // touch the address book.
                    if (shippedInformation.Request.RequestType == RequestType.Loan)
                    {
                        if (!string.IsNullOrWhiteSpace(shippedInformation.LenderShippingAddress))
                        {
                            string siteCode = SiteCode;
                            if (string.IsNullOrWhiteSpace(SiteCode))
                            {
                                log.DebugFormat("Retrieving parent site code for Transaction {0}", shippedInformation.Request.TransactionNumber);
                                siteCode = Sites.GetParentSiteCode(_unitOfWork, _unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(shippedInformation.Request.TransactionNumber));
                            }
                            _addressManagementService.UpdateRapidAddress(shippedInformation.LenderSymbol, shippedInformation.LenderShippingAddress,
                                                                         shippedInformation.LenderBillingAddress, siteCode);
                        }
                        else
                        {
                            log.Warn("Shipping address not supplied.");
                        }
                    }
                    else
                    {
                        log.DebugFormat("Shipping address is not being updated for {0} due to invalid request type.", shippedInformation.LenderSymbol);
                    }
                }
                else
                {
                    // The conflict flag was set on the request in memory; it is saved with the list below.
                    updatedFields.Add("FlagType");
                    updatedFields.Add("FlagNote");
                }

                //Set the lending string while always including the raw Rapid symbol.

                var details = (shippedInformation.Request.LendingString ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // A bare "RAPID" entry is replaced by the lender-specific symbol, for example
                // "ABC,RAPID" becomes "ABC,RAPID:XYZ".
                details.RemoveAll(symbol => symbol.Equals("RAPID", StringComparison.OrdinalIgnoreCase));
                // Contains is case-sensitive, so a stored symbol that differs only in case is
                // added again.
                if (!details.Contains(shippedInformation.LenderSymbol))
                {
                    details.Add(shippedInformation.LenderSymbol);
                }
                shippedInformation.Request.LendingString = string.Join(",", details);
                // LendingString is always saved, even when a conflict blocked the lender update.
                updatedFields.Add("LendingString");

                // Only the listed fields are written.
                _unitOfWork.Transactions.Update(shippedInformation.Request, updatedFields);
                return;
            }

            log.DebugFormat("History entry for lender shipped has already been found for TN {0} and Lender {1}", shippedInformation.Request.TransactionNumber, shippedInformation.LenderSymbol);
        }
    }
}
