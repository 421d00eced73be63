using System.Linq;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Notification
{
    /// <summary>
    /// Extension method helpers for notifications.
    /// </summary>
    public static class NotificationExtensions
    {
        /// <summary>
        /// Checks to see if notification will be sent.
        /// </summary>
        public static bool IsNotificationRequired(this ActivityType activityType)
        {
            var type = typeof(ActivityType);
            // GetField returns null for combined or undefined values, and the next call would then
            // throw.
            var enumField = type.GetField(activityType.ToString());
            // Being marked for any notification type counts as required.
            return
                enumField.GetCustomAttributes(typeof(NotificationRequiredAttribute), true).Count() > 0;   
        }

        /// <summary>
        /// Checks to see if notification will be sent via the specified type.
        /// </summary>
        /// <param name="activityType">The activityType</param>
        /// <param name="notificationType">The method of notification type to send.</param>
        /// <returns></returns>
        public static bool IsNotificationRequired(this ActivityType activityType, NotificationType notificationType)
        {

            var type = typeof(ActivityType);
            var enumField = type.GetField(activityType.ToString());
            // AllowMultiple lets one activity carry several types, so the requested type need only
            // match one of them.
            return enumField.GetCustomAttributes(typeof(NotificationRequiredAttribute), true).Any(attribute => ((NotificationRequiredAttribute)attribute).RequiredNotificationType == notificationType);
        }
    }
}
