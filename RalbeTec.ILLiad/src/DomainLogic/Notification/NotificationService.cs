/*
 * Chooses the delivery channels for a templated notification and builds it through
 * TemplatedNotificationFactory. It then sends, cancels or resends it through the email and SMS
 * strategies. GenerateNotification picks the channels from the kind of template data and, for
 * users, from their stored preferences for the template's activity. SendNotification wraps the
 * email and SMS sends in one unit-of-work transaction. Cancel and Resend dispatch on the runtime
 * type to the matching strategy. Both strategies share this service's unit of work and staff
 * username.
 */
namespace RalbeTec.ILLiad.DomainLogic.Notification
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic.Exceptions;
    using RalbeTec.ILLiad.DomainLogic.Notification.Email;
    using RalbeTec.ILLiad.DomainLogic.Notification.SMS;
    using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
    using RalbeTec.ILLiad.DomainObjects;
    using RalbeTec.ILLiad.DomainObjects.Enumerations;
    using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
    using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
    using RalbeTec.ILLiad.DomainObjects.Interfaces;
    using RalbeTec.ILLiad.DomainObjects.Models;

    public class NotificationService
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// Both strategies are created with the same unit of work and staff username as this
        /// service.
        /// </summary>
        private EmailNotificationStrategy _emailStrategy;

        private SMSNotificationStrategy _smsStrategy;

        public string StaffUsername { get; private set; }

        public NotificationService(IUnitOfWork unitOfWork, string staffUser)
        {
            _unitOfWork = unitOfWork;
            // A blank staff name falls back to the default, so history entries and stored copies
            // carry a staff value.
            if (string.IsNullOrWhiteSpace(staffUser))
            {
                staffUser = DomainLogic.Properties.Resources.DefaultStaffUsername;
            }

            StaffUsername = staffUser;
            _emailStrategy = new EmailNotificationStrategy(unitOfWork, staffUser);
            _smsStrategy = new SMSNotificationStrategy(unitOfWork, staffUser);
        }

        public RalbeTec.ILLiad.DomainObjects.Models.Notification GenerateNotification(
            NotificationTemplate template,
            INotificationTemplateData templateData)
        {
            var factory = new TemplatedNotificationFactory();
            log.Debug("[Generating Notification]");
            var notificationTypes = new List<NotificationType>();

            // Lender data and lending-process requests get email only, and user preferences are
            // not consulted for them.
            if (templateData is LenderNotificationTemplateData || (templateData is RequestNotificationTemplateData && ((RequestNotificationTemplateData)templateData).Transaction.ProcessType == ProcessType.Lending))
            {
                log.Debug("The notification is for a lender. Only e-mail will be generated");
                notificationTypes.Add(NotificationType.Email);
            }
            else
            {
                User user = null;
                if (templateData is RequestNotificationTemplateData)
                {
                    user = ((RequestNotificationTemplateData)templateData).User;
                }
                else if (templateData is UserNotificationTemplateData)
                {
                    user = ((UserNotificationTemplateData)templateData).User;
                }

                // When no user is found, email is the fallback, because preferences cannot be
                // looked up. This also covers other template data types.
                if (user == null)
                {
                    log.Warn("User data could not be found for the notification. Unable to retrieve a user preference. Only generating e-mail notification");
                    notificationTypes.Add(NotificationType.Email);
                }
                else
                {
                    // The activity comes from the template name, and each stored preference row
                    // for that user and activity adds one channel; duplicate rows are added as
                    // they are.
                    var activity = NotificationTemplateService.GetActivityTypeForTemplate(template.Name);
                    var userNotificationEntries = _unitOfWork.UserNotifications.GetByUsernameAndActivity(user.UserName, activity).ToList();
                    notificationTypes.AddRange(userNotificationEntries.Select(n => n.NotificationType));

                    log.DebugFormat("User Notification preferences for {0} for the {1} activity: {2}", user.UserName, activity.ConvertToString(), string.Join(", ", notificationTypes));
                    // No rows means the user wants no channel for this activity. For a request, a
                    // history line on the transaction records the skip. For user data, a required
                    // activity throws NotificationRequiredException. Otherwise the factory gets an
                    // empty channel list.
                    if (notificationTypes.Count == 0)
                    {
                        if (templateData is RequestNotificationTemplateData)
                        {
                            if (((RequestNotificationTemplateData)templateData).Transaction != null)
                            {
                                int transactionNumber = ((RequestNotificationTemplateData)templateData).Transaction.TransactionNumber;
                                _unitOfWork.HistoryEntries.Add(new History(transactionNumber, string.Format("{0} notification skipped due to user preference", activity.GetDisplayString()), StaffUsername, _unitOfWork.GetStandardDateTime()));
                            }
                            else
                            {
                                log.ErrorFormat("Transaction number could not be obtained from template data. Setting user note to indicate skipped notification.");
                            }
                        }
                        else if (templateData is UserNotificationTemplateData)
                        {
                            if (NotificationExtensions.IsNotificationRequired(activity))
                            {
                                log.ErrorFormat("A notification is required for the {0} activity.", activity.GetDisplayString());
                                throw new NotificationRequiredException();
                            }

                            log.WarnFormat("A user notification was not generated due to user notification preferences");
                        }
                    }
                }
            }

            // The factory receives the chosen channel list together with the template, the data
            // and the staff username.
            return factory.Create(_unitOfWork, template, templateData, StaffUsername, notificationTypes);
        }

        /// <summary>
        /// Wraps an existing email copy through the factory, without any preference check.
        /// </summary>
        public RalbeTec.ILLiad.DomainObjects.Models.Notification GenerateNotification(EmailCopy email)
        {
            var factory = new TemplatedNotificationFactory();
            return factory.Create(email);
        }

        public RalbeTec.ILLiad.DomainObjects.Models.Notification GenerateNotification(SMSCopy sms)
        {
            var factory = new TemplatedNotificationFactory();
            return factory.Create(sms);
        }

        public void SendNotification(RalbeTec.ILLiad.DomainObjects.Models.Notification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException("notification");
            }

            log.Debug("Sending notification");

            try
            {
                // Email and SMS are stored in one transaction that is committed only after both
                // sends return, so a failed SMS send skips the commit for the email too.
                using (var transaction = _unitOfWork.BeginTransaction())
                {
                    // Either part may be null; a notification with neither part opens and commits
                    // a transaction with nothing in it.
                    if (notification.Email != null)
                    {
                        _emailStrategy.Send(notification.Email);
                        log.DebugFormat("Sent Email Notification: {0}", notification.Email.ID);
                    }

                    if (notification.SMS != null)
                    {
                        _smsStrategy.Send(notification.SMS);
                        log.DebugFormat("Sent SMS Notification: {0}", notification.SMS.ID);
                    }

                    transaction.Commit();
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("An error occurred sending the notifications. Data transaction was rolled back. {0}", e.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(e);
                }

                // Rethrown so that callers such as CustomEmailRoutingService can record the
                // failure for each request.
                throw;
            }
        }

        /// <summary>
        /// Only EmailCopy and SMSCopy are supported; any other INotification type is logged and
        /// rejected with ArgumentException.
        /// </summary>
        public void Cancel(INotification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException("notification");
            }

            if (notification is EmailCopy)
            {
                _emailStrategy.Cancel((EmailCopy)notification);
                return;
            }

            if (notification is SMSCopy)
            {
                _smsStrategy.Cancel((SMSCopy)notification);
                return;
            }

            log.Error("Unable to cancel for notifications other than email or sms");
            throw new ArgumentException("Cancel is unsupported for this notification.", "notification");
        }

        /// <summary>
        /// Uses the same type dispatch as Cancel; each strategy cancels the stored copy and adds a
        /// new one, or sends the copy as new when its ID is zero.
        /// </summary>
        public void Resend(INotification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException("notification");
            }

            if (notification is EmailCopy)
            {
                _emailStrategy.Resend((EmailCopy)notification);
                return;
            }

            if (notification is SMSCopy)
            {
                _smsStrategy.Resend((SMSCopy)notification);
                return;
            }

            log.Error("Unable to resend for notifications other than email or sms");
            throw new ArgumentException("Resend is unsupported for this notification.", "notification");
        }
    }
}
