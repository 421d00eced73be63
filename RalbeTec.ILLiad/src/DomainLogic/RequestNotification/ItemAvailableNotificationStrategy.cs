/*
 * Sends the customer's item-available notice for a loan or document delivery request, then routes
 * the request to a notified or not-notified status. Delivery and document delivery requests also
 * move on to Request Finished. The template is chosen by a name built from the site, process type,
 * request type and whether the item is mailed or picked up. If the user's own site has no
 * template, the parent site is tried. A missing user or template is recorded and counts as not
 * notified. A send error also counts as not notified.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Models;
using log4net;
using System;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic.RequestNotification
{
    public class ItemAvailableNotificationStrategy : IRequestNotificationStrategy
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IUnitOfWork _unitOfWork;
        private NotificationTemplateService _templateService;
        private NotificationService _notificationService;

        /// <summary>
        /// The name recorded for routing, history and notifications. It is set only through the
        /// constructor.
        /// </summary>
        public string StaffUsername { get; private set; }

        /// <summary>
        /// The notification service captures StaffUsername at this point, so both always use the
        /// same name.
        /// </summary>
        public ItemAvailableNotificationStrategy(IUnitOfWork unitOfWork, string staffUsername = "System")
        {
            _unitOfWork = unitOfWork;
            _templateService = new NotificationTemplateService(_unitOfWork);
            StaffUsername = staffUsername;
            _notificationService = new NotificationService(_unitOfWork, StaffUsername);
        }

        /// <summary>
        /// Errors from sending are caught, so every request still gets a routing status. Routing
        /// errors are logged and not thrown. Only a null transaction causes an exception for the
        /// caller.
        /// </summary>
        public void SendRequestNotification(Transaction transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            _log.DebugFormat("Processing request notification for transaction {0}", transaction.TransactionNumber);

            // These Borrowing values are also used for any process type the switch below does not
            // list.
            var customerNotifiedStatus = "Customer Notified via E-Mail";
            var notNotifiedStatus = "Customer Not Notified";

            var isNotificationSent = false;
            try
            {
                // Stays false when sending throws. That includes the InvalidOperationException for
                // Lending requests, so such requests are routed as not notified.
                isNotificationSent = SendNotification(transaction);
            }
            catch (Exception e)
            {
                _log.Error(e);
            }

            var routingService = new RoutingService(_unitOfWork);

            // Chooses the status pair by process type. For example, a DocDel request that was sent
            // routes to "Doc Del Customer Notified via E-Mail".
            switch (transaction.ProcessType)
            {
                case ProcessType.Borrowing:
                    customerNotifiedStatus = "Customer Notified via E-Mail";
                    notNotifiedStatus = "Customer Not Notified";
                    break;
                case ProcessType.DocDel:
                    customerNotifiedStatus = "Doc Del Customer Notified via E-Mail";
                    notNotifiedStatus = "Doc Del Customer Not Notified";
                    break;
            }

            try
            {
                routingService.Route(transaction, (isNotificationSent ? customerNotifiedStatus : notNotifiedStatus), StaffUsername, true);

                // Only document delivery requests and borrowing article requests are finished
                // automatically. Borrowing loans stay at the notified status.
                if (transaction.ProcessType == ProcessType.DocDel || (transaction.ProcessType == ProcessType.Borrowing && transaction.RequestType == RequestType.Article))
                {
                    //We only want to move the request forward when the notice was sent or "Customer Not Notified" status was applied. If other custom routing rules have applied a different status, don't move the docdel request forward.
                    if (transaction.TransactionStatus.Equals(customerNotifiedStatus) || transaction.TransactionStatus.Equals(notNotifiedStatus))
                    {
                        _log.InfoFormat("Transaction {0} is a doc del and/or article request. Routing to Finished.", transaction.TransactionNumber);
                        routingService.Route(transaction, TransactionStatus.RequestFinished, StaffUsername, true);
                    }
                    else
                    {
                        _log.DebugFormat("Request will not be routed to a finished status due to custom routing rules");
                    }
                }
            }
            catch (Exception exception)
            {
                _log.ErrorFormat("Error routing Transaction {0}. {1}", transaction.TransactionNumber, exception.Message);
                if (_log.IsDebugEnabled)
                {
                    _log.Error(exception);
                }
            }
        }

        /// <summary>
        /// Choosing the delivery method has three steps. If the site enables DeliveryMethodPerItem,
        /// the transaction's own method is used. If that is empty, articles use the user's
        /// DeliveryMethod and all other request types use LoanDeliveryMethod. If that is blank, the
        /// default from Resources is used.
        /// </summary>
        public string GetDeliveryMethod(Transaction transaction, User user, string transactionParentSite)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            _log.DebugFormat("Determining delivery method for transaction {0}.", transaction.TransactionNumber);

            var deliveryMethod = string.Empty;

            if (_unitOfWork.CustomizationKeys.ReadBoolean(CustomizationKeyNames.DeliveryMethodPerItem, false, transactionParentSite))
            {
                _log.DebugFormat("DeliveryMethodPerItem is enabled. Using DeliveryMethod from the transaction record. (Transaction Delivery Method: {0})", transaction.DeliveryMethod);
                deliveryMethod = transaction.DeliveryMethod;
            }

            // This test catches only null or empty values. For example, a per-item method of "  "
            // is not replaced by the user's method here; it falls through to the default below.
            if (string.IsNullOrEmpty(deliveryMethod))
            {
                switch (transaction.RequestType)
                {
                    case RequestType.Article:
                        _log.Debug("Using user's DeliveryMethod");
                        deliveryMethod = user.DeliveryMethod;
                        break;
                    default:
                        _log.Debug("Using user's LoanDeliveryMethod");
                        deliveryMethod = user.LoanDeliveryMethod;
                        break;
                }
            }

            if (string.IsNullOrWhiteSpace(deliveryMethod))
            {
                _log.WarnFormat("Delivery Method for User {0} is null. Using default delivery method ({1}). ", user.UserName, Resources.DefaultDeliveryMethod);
                deliveryMethod = Resources.DefaultDeliveryMethod;
            }

            return deliveryMethod;
        }

        /// <summary>
        /// Builds the name as site, converted process type, request type and either "Delivery" or
        /// "Pickup", separated by single spaces. For example, an Article request for site MAIN that
        /// is not mailed gives "MAIN &lt;process text&gt; Article Pickup".
        /// </summary>
        public string GetItemAvailableTemplateName(Transaction transaction, User user, string transactionParent)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (user == null)
            {
                throw new ArgumentNullException("user");
            }

            // A blank site code is replaced by the default site code from Resources, so the name
            // never starts with an empty part.
            if (string.IsNullOrWhiteSpace(transactionParent))
            {
                transactionParent = Resources.DefaultSiteCode;
            }

            if (transaction.ProcessType == ProcessType.Lending)
            {
                throw new InvalidOperationException("ItemAvailable notice is not available for Lending requests");
            }

            var deliveryMethod = GetDeliveryMethod(transaction, user, transactionParent);
            // Only "Mail to Address" (case-insensitive) counts as delivery. Every other method,
            // including the default, counts as pickup.
            var deliveryLocation = deliveryMethod.Equals("Mail to Address", StringComparison.OrdinalIgnoreCase) ? "Delivery" : "Pickup";
            return string.Format("{0} {1} {2} {3}", transactionParent, transaction.ProcessType.ConvertToString(), transaction.RequestType, deliveryLocation);
        }


        /// <summary>
        /// Returns false when the user or template is missing, and records why: a history entry for
        /// a missing user, or a note for a missing template. It returns true only after the send
        /// succeeds. A send failure is logged and rethrown.
        /// </summary>
        private bool SendNotification(Transaction transaction)
        {
            _log.InfoFormat("Generating Item Available Notification for Transaction {0}", transaction.TransactionNumber);

            var user = _unitOfWork.Users.SingleOrDefault(transaction.Username);
            if (user == null)
            {
                var notFoundMessage = string.Format("User could not be found for transaction {0}. ({1})", transaction.TransactionNumber, transaction.Username);
                _log.Error(notFoundMessage);

                DateTime now = _unitOfWork.GetStandardDateTime();
                _unitOfWork.HistoryEntries.Add(new History(transaction.TransactionNumber, notFoundMessage, StaffUsername, now));
                return false;
            }

            var template = GetItemAvailableTemplate(transaction, user);
            if (template == null)
            {
                return false;
            }

            var templateData = new RequestNotificationTemplateData(_unitOfWork, transaction, user, StaffUsername);
            // Generation runs before the try block, so an error while generating the notice is not
            // logged here. It still reaches the caller.
            var notification = _notificationService.GenerateNotification(template, templateData);
            try
            {
                _notificationService.SendNotification(notification);
            }
            catch (Exception ex)
            {
                _log.ErrorFormat("An error occurred while sending a notification for transaction {0}. {1}", transaction.TransactionNumber, ex.Message);
                if (_log.IsDebugEnabled)
                {
                    _log.Error(ex);
                }
                throw;
            }

            return true;
        }

        private NotificationTemplate GetItemAvailableTemplate(Transaction transaction, User user)
        {
            // The first name uses the user's own site code, but the lookup below is always made
            // under the parent site.
            var templateName = GetItemAvailableTemplateName(transaction, user, user.NVTGC);
            var originalTemplateName = templateName;

            var parentSite = Sites.GetParentSiteCode(_unitOfWork, user.NVTGC);
            var template = _templateService.RetrieveNotificationTemplate(templateName, parentSite, true);

            // Falls back only when the parent site code differs from the user's site code (exact,
            // case-sensitive). For example, for user site BR1 under MAIN, "BR1 …" is tried first
            // and then "MAIN …", both under MAIN.
            if (template == null && !parentSite.Equals(user.NVTGC))
            {
                var templateNotFoundMessage = string.Format("{0} template was not found for {1}. Looking for template based on parent NVTGC.", originalTemplateName, parentSite);
                _log.Warn(templateNotFoundMessage);

                templateName = GetItemAvailableTemplateName(transaction, user, parentSite);
                template = _templateService.RetrieveNotificationTemplate(templateName, parentSite, true);
            }

            if (template == null)
            {
                _log.WarnFormat("{0} template was not found. ItemAvailable notice not generated.", templateName);

                DateTime now = _unitOfWork.GetStandardDateTime();
                // The note names the first template tried, even when the parent-site name was also
                // tried.
                _unitOfWork.TransactionNotes.Add(new Note(transaction.TransactionNumber, string.Format("{0} template was not found.", originalTemplateName), "System", now, "System"));
            }
            else if (string.IsNullOrEmpty(template.ToAddress))
            {
                _log.DebugFormat("Adding user email as to address: {0}", user.EMailAddress);
                template.ToAddress = user.EMailAddress;
            }

            return template;
        }

    }
}
