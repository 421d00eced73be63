/*
 * Runs one batch pass of item-available notices. It first clears the customization cache so this
 * pass reads current settings. Then, for each parent site, it collects the parent and its child
 * sites and loads the transactions awaiting customer contact whose users want electronic
 * notification. It hands each of these transactions to one shared item-available strategy, which
 * sends the notice and routes the request. An error while handling one parent site is logged, and
 * the loop moves on to the next parent.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic.RequestNotification
{
    /// <summary>
    /// Drives the item-available strategy across all sites. This class holds no per-run state apart
    /// from the unit of work.
    /// </summary>
    public class ItemAvailableNotificationService
    {
        private readonly IUnitOfWork _unitOfWork;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private RoutingService _routingService;

        public ItemAvailableNotificationService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
            _routingService = new RoutingService(_unitOfWork);
        }

        /// <summary>
        /// An exception inside one parent's list stops the remaining requests for that parent only,
        /// because the try block wraps the whole site rather than each request.
        /// </summary>
        public void SendPendingNotifications()
        {
            // refresh customizations
            _unitOfWork.CustomizationKeys.ResetCache();

            var sites = new Sites(_unitOfWork);
            // One strategy instance serves every parent site in this run.
            var itemAvailableNotifications = RequestNotificationStrategyFactory.CreateStrategy(_unitOfWork, RequestNotificationType.ItemAvailable);
            foreach (var parent in sites.Parents)
            {
                try
                {
                    log.InfoFormat("Processing pending item available notices for {0}", parent);
                    List<string> childSites = Sites.GetChildSiteCodes(_unitOfWork, parent);
                    // The parent's own code is added only when it is not already present
                    // (case-insensitive), so requests at the parent site itself are included once.
                    if (!childSites.Contains(parent, StringComparer.OrdinalIgnoreCase))
                    {
                        childSites.Add(parent);
                    }
                    // Covers both loan and document delivery requests that are waiting for
                    // customer contact.
                    var statuses = new List<string> { TransactionStatus.AwaitingCustomerContact, "Awaiting Doc Del Customer Contact" };

                    //Process doc del and loan requests
                    var parameters = new { notificationMethod = "Electronic" };
                    // The SQL condition is bound through @notificationMethod, so only users whose
                    // NotificationMethod is "Electronic" are selected. Calling ToList loads the
                    // whole result before any request is handled.
                    var requests = _unitOfWork.Transactions.ByTransactionStatus(statuses, childSites, "Users.NotificationMethod = @notificationMethod", parameters).ToList();
                    requests.ForEach(request =>
                    {
                        itemAvailableNotifications.SendRequestNotification(request);
                    });
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error processing pending item available notices for {0}. {1}", parent, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
        }
    }
}
