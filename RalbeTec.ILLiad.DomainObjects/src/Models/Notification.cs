/*
 * Describes a notification: what it refers to, which notification types are available, and its
 * email and SMS copies.
 */
using System.Collections.Generic;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;

namespace RalbeTec.ILLiad.DomainObjects.Models
{
    public class Notification
    {
        public ReferenceType NotificationReferenceType { get; set; }

        public string NotificationReference { get; set; }

        public IList<NotificationType> AvailableNotificationTypes { get; set; }

        public EmailCopy Email { get; set; }

        public SMSCopy SMS { get; set; }

        public Notification()
        {
            // The list starts empty rather than null, while Email and SMS start null.
            AvailableNotificationTypes = new List<NotificationType>();
        }
    }
}
