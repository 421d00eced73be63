using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;

namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicating that a notification will be sent for
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class NotificationRequiredAttribute : Attribute
    {
        /// <summary>
        /// What type of notification needs to be sent for an Activity
        /// </summary>
        public NotificationType RequiredNotificationType { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="NotificationRequiredAttribute"/> class.
        /// </summary>
        /// <param name="requiredNotificationType">The notification method that will be used</param>
        public NotificationRequiredAttribute(NotificationType requiredNotificationType)
        {
            // Set once here; the private setter keeps the type fixed for each attribute instance.
            RequiredNotificationType = requiredNotificationType;
        }
    }
}
