using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Queues status updates for external lending systems; only writes rows through the unit of
    /// work and never sends anything itself.
    /// </summary>
    public class ESPService
    {
        /// <summary>
        /// gets or sets the data to be used.
        /// </summary>
        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// default logger object for current class in use.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ESPService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// add all Return ESP updates related to Return.
        /// </summary>
        public void Return(Transaction transaction)
        {
            // Ordinal, case-sensitive comparisons, so "oclc" does not match; a null SystemID
            // throws here before AddEspUpdate runs.
            if (transaction.SystemID.Equals("OCLC") || transaction.SystemID.Equals("ISO") || transaction.SystemID.Equals("DOCL"))
            {
                log.DebugFormat("Transaction {0} requires a 'Returned' ESP Update due to the SystemID ({1}).", transaction.TransactionNumber, transaction.SystemID);

                AddEspUpdate(transaction, "Returned");
            }
            else
            {
                log.DebugFormat("Transaction {0} does not require an ESPUpdate for Return", transaction.TransactionNumber);
            }
        }

        /// <summary>
        /// add all Deliver ESP updates related to Deliver.
        /// </summary>
        public void Deliver(Transaction transaction)
        {
            // Only OCLC requests queue a Delivered update; every other system just logs.
            if (transaction.SystemID.Equals("OCLC"))
            {
                log.DebugFormat("Transaction {0} handles a 'Delivered' ESP Update due to the SystemID ({1}).", transaction.TransactionNumber, transaction.SystemID);

                AddEspUpdate(transaction, "Delivered");
            }
            else
            {
                log.DebugFormat("Transaction {0} does not handle an ESPUpdate for Deliver", transaction.TransactionNumber);
            }
        }

        /// <summary>
        /// Determines if this is an OCLC or ISO doc delivery request, and submits the item receipt for OCLC lending or ISO document delivery requests.
        /// </summary>
        protected void AddEspUpdate(Transaction transaction, string action)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (string.IsNullOrWhiteSpace(action))
            {
                throw new ArgumentNullException("action");
            }

            // ISO Requests use TN in ILLNumber field and we accept whatever ILLNumber is given to us for lending.
            if (transaction.SystemID.Equals("ISO", StringComparison.OrdinalIgnoreCase) ||
                (!string.IsNullOrEmpty(transaction.ILLNumber) && transaction.SystemID != "LOCL" && !(transaction.SystemID == "RAPID" && action == "Received")))
            {
                log.InfoFormat("Adding ESPUpdate for Transaction {0}/ILL Number {1}: {2}", transaction.TransactionNumber, transaction.ILLNumber, action);

                // && binds tighter than ||, so for ISO an update is added when either the
                // transaction-number check or the ILL-number check finds nothing; other systems
                // rely on the ILL-number check alone.
                if (transaction.SystemID.Equals("ISO", StringComparison.OrdinalIgnoreCase) &&
                    !_unitOfWork.ESPUpdates.HasExistingUpdateByTransactionNumber(transaction.TransactionNumber, transaction.SystemID, action) ||
                    !_unitOfWork.ESPUpdates.HasExistingUpdateByILLNumber(transaction.ILLNumber, transaction.SystemID, action))
                {
                    // Updated starts false so the row stays queued until something marks it
                    // processed.
                    var update = new ESPUpdate
                    {
                        TransactionNumber = transaction.TransactionNumber,
                        ILLNumber = transaction.ILLNumber ?? string.Empty,
                        SystemId = transaction.SystemID,
                        Action = action,
                        ProcessType = transaction.ProcessType,
                        Updated = false
                    };

                    _unitOfWork.ESPUpdates.Add(update);
                }
                else
                {
                    log.WarnFormat("Transaction {0} already has an existing {1} ESPUpdate.", transaction.TransactionNumber, action);
                }
            }
            else
            {
                // Reached when the system is LOCL, the ILL number is empty for a non-ISO system,
                // or a RAPID request has the Received action.
                log.WarnFormat("Unable to add {0} ESPUpdate for Transaction {1}. SystemID {2} does not allow {0} update or ILL Number is not set.", action, transaction.TransactionNumber, transaction.SystemID);
            }
        }
    }
}
