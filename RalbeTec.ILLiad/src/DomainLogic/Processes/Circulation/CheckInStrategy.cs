/*
 * Checks a loaned item back in. After the base circulation routing, it returns the item through
 * ESPService. If the borrower is blocked for overdue items, it lifts that block once no overdue
 * material remains. GetRoutingStatus supplies the statuses that the base routing uses, and
 * IsProcessValid limits which current statuses a check-in accepts. All lookups and updates go
 * through the IUnitOfWork held by the base class.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    /// <summary>
    /// The constructor fixes the circulation type to CheckIn, so each instance of this strategy
    /// handles only check-ins.
    /// </summary>
    public class CheckInStrategy : BaseCirculationStrategy, ICirculationStrategy
    {
        public CheckInStrategy(IUnitOfWork unitOfWork) : base(unitOfWork, CirculationType.CheckIn)
        {

        }

        /// <summary>
        /// Builds the status queue from the current status, and every branch ends with
        /// AwaitingReturnLabelPrinting. A status starting with Cancelled gets only that status. A
        /// status starting with CheckedOut, or exactly equal (case-sensitive) to
        /// InTransitFromCustomer, gets ItemCheckedIn first. Any other status gets ItemNotPickedUp
        /// first, so an accepted status that matches neither test is treated as not picked up.
        /// </summary>
        protected override Queue<string> GetRoutingStatus(Transaction request)
        {
            if (request.TransactionStatus.StartsWith(TransactionStatus.Cancelled, StringComparison.OrdinalIgnoreCase))
            { 
                return new Queue<string>(new[] { TransactionStatus.AwaitingReturnLabelPrinting });
            }
            else if (request.TransactionStatus.StartsWith(TransactionStatus.CheckedOut, StringComparison.OrdinalIgnoreCase) || request.TransactionStatus.Equals(TransactionStatus.InTransitFromCustomer))
            {
                return new Queue<string>(new[] { TransactionStatus.ItemCheckedIn, TransactionStatus.AwaitingReturnLabelPrinting });
            }
            else
            {
                return new Queue<string>(new[] { TransactionStatus.ItemNotPickedUp, TransactionStatus.AwaitingReturnLabelPrinting });
            }
        }

        public override void Process(Transaction request, string receivedEntry)
        {
            try
            {
                // The base class logs and rethrows its routing errors, so the ESP return and the
                // overdue check run only after a complete route.
                base.Process(request, receivedEntry);

                // The ESP return is made for every check-in, whether or not the user is blocked.
                var espService = new ESPService(_unitOfWork);

                espService.Return(request);

                User user = _unitOfWork.Users.SingleOrDefault(request.Username);
                if (user.BlockedOverdue)
                {
                    var parentSite = Sites.GetParentSiteCode(_unitOfWork, user.NVTGC);
                    // The overdue threshold is read from the parent site's customization key and
                    // defaults to 0 when unset. It is passed to HasOverdueMaterials, so the
                    // overdue test follows that site's setting.
                    int borrowingOverdueNoticeTwoDays = _unitOfWork.CustomizationKeys.ReadInteger(CustomizationKeyNames.BorrowingOverdueNoticeTwoDays, 0, parentSite);
                    bool hasOverdueMaterials = _unitOfWork.Users.HasOverdueMaterials(user.UserName, borrowingOverdueNoticeTwoDays);
                    if (hasOverdueMaterials)
                    {
                        log.DebugFormat("User {0} still has overdue materials checked out. Blocked Overdue will not be cleared.", user.UserName);
                    }
                    else
                    {
                        log.InfoFormat("User {0} no longer has any blockable overdue materials checked out. Blocked Overdue will be removed.", user.UserName);
                        // Setting Cleared to "Yes" is how this code lifts the overdue block. The
                        // update names only the Cleared column.
                        user.Cleared = "Yes";
                        _unitOfWork.Users.Update(user, new[] { "Cleared" });
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the log here only when debug logging is on. The bare
                // throw keeps the original stack trace for the caller.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                throw;
            }
        }

        /// <summary>
        /// Accepts checked out to customer, any renewed-by-customer status (prefix match), renewal
        /// requested, loans recalled from patrons, and in transit from customer. Every comparison
        /// ignores case.
        /// </summary>
        public override bool IsProcessValid(Transaction request)
        {
            return string.Equals(request.TransactionStatus, TransactionStatus.CheckedOutToCustomer, StringComparison.OrdinalIgnoreCase) ||
                   request.TransactionStatus.StartsWith(TransactionStatus.RenewedByCustomerPrefix, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(request.TransactionStatus, TransactionStatus.RenewalRequested, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(request.TransactionStatus, TransactionStatus.LoansRecalledFromPatrons, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(request.TransactionStatus, TransactionStatus.InTransitFromCustomer, StringComparison.OrdinalIgnoreCase);
        }
    }
}
