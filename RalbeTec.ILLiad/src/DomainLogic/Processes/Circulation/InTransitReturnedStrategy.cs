/*
 * Marks a loaned item as in transit back from the customer. The base routing sends it to
 * InTransitFromCustomer and adds any staff note. Then, if the borrower has the overdue block, it
 * asks whether they still have overdue materials, using the BorrowingOverdueNoticeTwoDays key of
 * their parent site. The block is cleared only when none remain. Any failure is rethrown.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    public class InTransitReturnedStrategy : BaseCirculationStrategy, ICirculationStrategy
    {
        /// <summary>
        /// CirculationType.InTransitReturned appears in the base class's log lines.
        /// </summary>
        public InTransitReturnedStrategy(IUnitOfWork unitOfWork) : base(unitOfWork, CirculationType.InTransitReturned)
        {

        }

        /// <summary>
        /// This always routes to the single status InTransitFromCustomer.
        /// </summary>
        protected override Queue<string> GetRoutingStatus(Transaction request)
        {
            // A new single-item queue is built on each call, so its only route is also the last
            // and gets the final flag true.
            return new Queue<string>(new[] { TransactionStatus.InTransitFromCustomer });
        }

        public override void Process(Transaction request, string receivedEntry)
        {
            try 
            {
                // The base rethrows its errors, so a failed route or note means the overdue check
                // below never runs.
                base.Process(request, receivedEntry);
                // Same overdue-block clearing as check-in; throws if the user is not found.
                User user = _unitOfWork.Users.SingleOrDefault(request.Username);
                if (user.BlockedOverdue)
                {
                    // The key is read for the parent of the user's NVTGC, not for the request's
                    // own site.
                    var parentSite = Sites.GetParentSiteCode(_unitOfWork, user.NVTGC);
                    // When the key is unset, 0 is passed on as the day count.
                    int borrowingOverdueNoticeTwoDays = _unitOfWork.CustomizationKeys.ReadInteger(CustomizationKeyNames.BorrowingOverdueNoticeTwoDays, 0, parentSite);
                    bool hasOverdueMaterials = _unitOfWork.Users.HasOverdueMaterials(user.UserName, borrowingOverdueNoticeTwoDays);
                    if (hasOverdueMaterials)
                    {
                        log.DebugFormat("User {0} still has overdue materials checked out. Blocked Overdue will not be cleared.", user.UserName);
                    }
                    else
                    {
                        log.InfoFormat("User {0} no longer has any blocakable overdue materials checked out. Blocked Overdue will be removed.", user.UserName);
                        // Only the Cleared column is written, so other user fields are left
                        // untouched in storage.
                        user.Cleared = "Yes";
                        _unitOfWork.Users.Update(user, new[] { "Cleared" });
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors from the user check are logged only here and only at debug level before
                // the rethrow.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                throw;
            }
        }

        /// <summary>
        /// Unlike check-in, this also accepts any "Customer Notified via" status and does not
        /// accept requests already in transit.
        /// </summary>
        public override bool IsProcessValid(Transaction request)
        {
            // With a null status, the three Equals checks return false and the first StartsWith
            // call throws.
            return string.Equals(request.TransactionStatus, TransactionStatus.CheckedOutToCustomer, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(request.TransactionStatus, TransactionStatus.RenewalRequested, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(request.TransactionStatus, TransactionStatus.LoansRecalledFromPatrons, StringComparison.OrdinalIgnoreCase) ||
                   request.TransactionStatus.StartsWith(TransactionStatus.RenewedByCustomerPrefix, StringComparison.OrdinalIgnoreCase) ||
                   request.TransactionStatus.StartsWith(TransactionStatus.CustomerNotifiedPrefix, StringComparison.OrdinalIgnoreCase);
        }
    }
}
