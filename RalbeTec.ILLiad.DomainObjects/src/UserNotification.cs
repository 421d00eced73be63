using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the UserNotifications table in the Database
    /// </summary>
    [TableName("UserNotifications")]
    [PrimaryKey("Id", AutoIncrement = true)]
    public class UserNotification
    {
        /// <summary>
        /// Represents the ID of this UserNotification
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Represents the username of this UserNotification
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Represents the activity type for this notification
        /// </summary>
        [Ignore]
        public ActivityType ActivityType
        {
            // ToEnum is applied to the raw column. A null or unknown string is handled however
            // that extension behaves; there is no default here.
            get { return ActivityTypeString.ToEnum<ActivityType>(); }
            // Stored through ConvertToString, so the column keeps the format that ToEnum reads
            // back.
            set { ActivityTypeString = value.ConvertToString(); }
        }

        /// <summary>
        /// Represents the ActivityType of this UserNotification
        /// </summary>
        [Column("ActivityType")]
        public string ActivityTypeString { get; set; }

        /// <summary>
        /// Represents the notification type for this notification
        /// </summary>
        [Ignore]
        public NotificationType NotificationType
        {
            // Same mapping as ActivityType: read through ToEnum, written through ConvertToString.
            get { return NotificationTypeString.ToEnum<NotificationType>(); }
            set { NotificationTypeString = value.ConvertToString(); }
        }

        /// <summary>
        /// Represents the NotificationType of this UserNotification
        /// </summary>
        [Column("NotificationType")]
        public string NotificationTypeString { get; set; }
    }
}
