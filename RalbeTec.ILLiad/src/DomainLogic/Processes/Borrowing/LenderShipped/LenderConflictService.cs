using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Borrowing.LenderShipped
{
    /// <summary>
    /// Represents common lender conflict detection functionality for those working with lender shipping
    /// </summary>
    public class LenderConflictService
    {
        private IUnitOfWork _unitOfWork;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Initializes a new instance of the <see cref="LenderConflictService" /> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public LenderConflictService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Determines if setting the designated lender on a request will cause a lender conflict.
        /// </summary>
        /// <param name="newLender">The new lender.</param>
        /// <param name="illiadRequest">The ILLiad request.</param>
        /// <returns>Whether a conflict will occur or not.</returns>
        /// <exception cref="System.ArgumentNullException">Any argument is <c>null</c>.</exception>
        public bool HasLenderConflict(string newLender, Transaction illiadRequest)
        {
            if (illiadRequest == null)
            {
                throw new ArgumentNullException("illiadRequest");
            }

            if (string.IsNullOrEmpty(newLender))
            {
                // The parameter name reported is "lender", not "newLender".
                throw new ArgumentNullException("lender");
            }

            // The guard skips building three debug messages when debug logging is off.
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Determining if there is a lender conflict for TN {0}", illiadRequest.TransactionNumber);
                log.DebugFormat("New Lender: {0}", newLender);
                log.DebugFormat("Current Lender: {0}", illiadRequest.LendingLibrary ?? string.Empty);
            }

            //Lender Conflict occurs when a new account number is provided as highest lender
            return !string.IsNullOrWhiteSpace(illiadRequest.LendingLibrary) && !illiadRequest.LendingLibrary.Equals(newLender, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sets the lender conflict if one will be generated.
        /// </summary>
        /// <param name="currentSystemTime">The current system time.</param>
        /// <param name="illiadRequest">The ILLiad request.</param>
        /// <param name="lender">The lender to test.</param>
        /// <returns>Whether a lender conflict was designated or not.</returns>
        /// <exception cref="System.ArgumentNullException">Any argument is <c>null</c>.</exception>
        /// <exception cref="DataSaveException">Throws when there was a problem saving the note to the database.</exception>
        public bool SetLenderConflict(DateTime currentSystemTime, Transaction illiadRequest, string lender)
        {
            return SetLenderConflict(currentSystemTime, illiadRequest, lender, null);
        }

        /// <summary>
        /// Sets the lender conflict.
        /// </summary>
        /// <param name="currentSystemTime">The current system time.</param>
        /// <param name="illiadRequest">The ILLiad request.</param>
        /// <param name="lender">The lender.</param>
        /// <param name="dueDate">The due date, if one was given.</param>
        /// <returns><c>true</c> if a lender conflict has been generated; <c>false</c> otherwise.</returns>
        /// <exception cref="System.ArgumentNullException">Any argument is <c>null</c>.</exception>
        /// <exception cref="DataSaveException">Throws when there was a problem saving the note to the database.</exception>
        public bool SetLenderConflict(DateTime currentSystemTime, Transaction illiadRequest, string lender, DateTime? dueDate)
        {
            if (illiadRequest == null)
            {
                throw new ArgumentNullException("illiadRequest");
            }

            if (string.IsNullOrEmpty(lender))
            {
                throw new ArgumentNullException("lender");
            }

            // On a conflict the request is only flagged and given a note; LendingLibrary and
            // DueDate are left unchanged.
            if (HasLenderConflict(lender, illiadRequest))
            {
                log.WarnFormat("A flag has been set for Transaction {0} due to lender conflict.", illiadRequest.TransactionNumber);
                log.DebugFormat("Current Due Date: {0}", illiadRequest.DueDate.HasValue ? illiadRequest.DueDate.Value.ToString() : string.Empty);
                log.DebugFormat("New Due Date: {0}", dueDate.HasValue ? dueDate.Value.ToString() : string.Empty);
                // The flag is set on the in-memory request only; the caller has to save the
                // transaction for it to persist.
                illiadRequest.FlagType = "System";
                illiadRequest.FlagNote = "Lender Conflict";

                const string addedByUserName = "System";
                // The note uses the supplied time instead of reading the clock, so it can share
                // the same timestamp as the caller's history entry.
                var newNote = new Note(illiadRequest.TransactionNumber, GetLenderConflictNoteEntry(lender, dueDate), addedByUserName, currentSystemTime, "System");
                _unitOfWork.TransactionNotes.Add(newNote);
                return true;
            }
            return false;
        }

        private static string GetLenderConflictNoteEntry(string lender, DateTime? dueDate)
        {
            // The due date is passed as a DateTime, so the resource format string controls how it
            // is rendered.
            return dueDate.HasValue
                    ? string.Format(Resources.LenderConflictNoteWithDueDateFormat, lender, dueDate)
                    : string.Format(Resources.LenderConflictNoteWithoutDueDateFormat, lender);
        }
    }
}
