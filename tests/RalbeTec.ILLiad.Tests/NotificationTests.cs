/*
 * Drives NotificationService from template to stored copies. A template with <#...> tags is filled
 * from a request's data, sent into pending email and SMS copies, and then cancelled or resent. The
 * patron's per-activity notification choices decide what gets generated. With no choice recorded,
 * nothing is produced and a history entry records the skip. An email choice for a patron without
 * an address fails only when the notification is sent.
 */
using System;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class NotificationTests
    {
        /// <summary>
        /// Subject, email body and SMS text each contain placeholders, so every part can be checked
        /// after substitution.
        /// </summary>
        private static NotificationTemplate Template()
        {
            return new NotificationTemplate
            {
                Name = "Test Notice", NVTGC = "ILL", Subject = "About <#Transaction.LoanTitle>",
                EmailText = "Dear <#User.FirstName>, <#Transaction.LoanTitle> is here.", SMSText = "<#Transaction.LoanTitle> is here",
                FromAddress = "ill@example.org", FromName = "ILL Office",
            };
        }

        [Fact]
        public void Notifications_AreGeneratedFromTemplatesQueuedCancelledAndResent()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                // Opting in to both Email and SMS for RequestOther makes the service generate both
                // parts. Without these rows, both parts are null, as the opt-out test shows.
                uow.UserNotifications.AddByUsernameActivityNotification(request.Username, ActivityType.RequestOther, NotificationType.Email);
                uow.UserNotifications.AddByUsernameActivityNotification(request.Username, ActivityType.RequestOther, NotificationType.SMS);
                var service = new NotificationService(uow, "tester");

                var notification = service.GenerateNotification(Template(), new RequestNotificationTemplateData(uow, request, "tester"));
                // Rita and Moby Dick are the user's first name and the loan title that the
                // template data reads for the request.
                Assert.Equal("Dear Rita, Moby Dick is here.", notification.Email.Body);
                Assert.Equal("About Moby Dick", notification.Email.Subject);
                Assert.Contains(request.Username + "@example.org", notification.Email.EMailTo);
                Assert.Equal("Moby Dick is here", notification.SMS.Message);

                service.SendNotification(notification);
                // The copies are looked up by the IDs on the notification after the send. Both
                // must be stored as pending and carry the transaction number and the patron's
                // phone number.
                var email = uow.EmailCopies.Single(notification.Email.ID);
                Assert.Equal(request.TransactionNumber, email.TransactionNumber);
                Assert.Equal(NotificationStatus.Pending, email.Status);
                Assert.Equal("5551234567", uow.SMSCopies.Single(notification.SMS.ID).To);

                // Cancel changes the stored status of the email copy to Cancelled.
                service.Cancel(email);
                Assert.Equal(NotificationStatus.Cancelled, uow.EmailCopies.Single(email.ID).Status);

                var sms = uow.SMSCopies.Single(notification.SMS.ID);
                // Resend does not reuse the copy. The old SMS ends Cancelled, and a new pending
                // copy is queued with a different ID but the same reference and message.
                service.Resend(sms);
                Assert.Equal(NotificationStatus.Cancelled, uow.SMSCopies.Single(sms.ID).Status);
                Assert.Contains(uow.SMSCopies.GetPendingNotifications(), s => s.ID != sms.ID && s.Reference == sms.Reference && s.Message == sms.Message);
            }
        }

        [Fact]
        public void Notifications_RespectAPatronWhoOptedOut()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                var notification = new NotificationService(uow, "tester").GenerateNotification(Template(), new RequestNotificationTemplateData(uow, request, "tester"));

                Assert.Null(notification.Email);
                Assert.Null(notification.SMS);
                // A skipped notification is recorded as history naming the activity.
                Assert.True(uow.HistoryEntries.EntryExists(request.TransactionNumber, "Request Other notification skipped due to user preference"));
            }
        }

        [Fact]
        public void Notifications_AreRefusedForAPatronWithNoEMailAddress()
        {
            using (var uow = Db.Open())
            {
                var request = Db.AddRequest(uow);
                // The address is cleared directly in the table after the request exists, so the
                // patron still opts in to email but has no address to send to.
                Db.Sql("UPDATE Users SET EMailAddress = NULL WHERE UserName = @p0", request.Username);
                uow.UserNotifications.AddByUsernameActivityNotification(request.Username, ActivityType.RequestOther, NotificationType.Email);
                var service = new NotificationService(uow, "tester");
                var notification = service.GenerateNotification(Template(), new RequestNotificationTemplateData(uow, request, "tester"));

                // Sending throws InvalidOperationException, and no email copy may be stored for
                // the transaction.
                Assert.Throws<InvalidOperationException>(() => service.SendNotification(notification));
                Assert.DoesNotContain(uow.EmailCopies.GetAll(), e => e.TransactionNumber == request.TransactionNumber);
            }
        }
    }
}
