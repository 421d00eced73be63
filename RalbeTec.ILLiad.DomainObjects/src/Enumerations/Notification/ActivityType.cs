using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Notification
{
    /// <summary>
    /// Indicate what notification activity just occurred
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<ActivityType>))]
    public enum ActivityType
    {
        /// <summary>
        /// Indicates that an invalid status was used
        /// </summary>
        [EnumDisplayString("Invalid notification activity")]
        Invalid,

        /// <summary>
        /// Indicates that a customer has been cleared
        /// </summary>
        [EnumDisplayString("Cleared User")]
        [NotificationRequired(NotificationType.Email)]
        ClearedUser,

        /// <summary>
        /// Indicates that a customer's password has been reset
        /// </summary>
        [EnumDisplayString("Password Reset")]
        [NotificationRequired(NotificationType.Email)]
        PasswordReset,

        /// <summary>
        /// Indicates that a transaction is ready for pickup
        /// </summary>
        [EnumDisplayString("Request Pickup")]
        RequestPickup,

        /// <summary>
        /// Indicates that a transaction has been shipped
        /// </summary>
        [EnumDisplayString("Request Shipped")]
        RequestShipped,

        /// <summary>
        /// Indicates that a transaction has been delivered electronically
        /// </summary>
        [EnumDisplayString("Request Delivered Electronically")]
        RequestElectronicDelivery,

        /// <summary>
        /// Indicates that a transaction is overdue
        /// </summary>
        [EnumDisplayString("Request Overdue")]
        RequestOverdue,

        /// <summary>
        /// Indicates that a transaction has been cancelled
        /// </summary>
        [EnumDisplayString("Request Cancelled")]
        RequestCancelled,

        /// <summary>
        /// Indicates any other transaction activity
        /// </summary>
        [EnumDisplayString("Request Other")]
        [NotificationRequired(NotificationType.Email)]
        RequestOther,

        /// <summary>
        /// Another name callers use for <see cref="ClearedUser"/>.
        /// </summary>
        [NotificationRequired(NotificationType.Email)]
        [EnumDisplayString("Cleared User")]
        UserAccountCleared = ClearedUser,

        /// <summary>
        /// Another name callers use for <see cref="PasswordReset"/>.
        /// </summary>
        [NotificationRequired(NotificationType.Email)]
        [EnumDisplayString("Password Reset")]
        UserPasswordReset = PasswordReset,

        /// <summary>
        /// Another name callers use for <see cref="RequestPickup"/>.
        /// </summary>
        [EnumDisplayString("Request Pickup")]
        UserItemPickedUp = RequestPickup,

        /// <summary>
        /// Another name callers use for <see cref="RequestShipped"/>.
        /// </summary>
        [EnumDisplayString("Request Shipped")]
        UserItemSent = RequestShipped,

        /// <summary>
        /// Another name callers use for <see cref="RequestShipped"/>.
        /// </summary>
        [EnumDisplayString("Request Shipped")]
        RequestDelivery = RequestShipped,

        /// <summary>
        /// Another name callers use for <see cref="RequestElectronicDelivery"/>.
        /// </summary>
        [EnumDisplayString("Request Delivered Electronically")]
        UserProtectedDelivery = RequestElectronicDelivery,

        /// <summary>
        /// Another name callers use for <see cref="RequestOverdue"/>.
        /// </summary>
        [EnumDisplayString("Request Overdue")]
        UserOverdueReminder = RequestOverdue,

        /// <summary>
        /// Another name callers use for <see cref="RequestCancelled"/>.
        /// </summary>
        [EnumDisplayString("Request Cancelled")]
        UserRequestCanceled = RequestCancelled,

        /// <summary>
        /// Another name callers use for <see cref="RequestOther"/>.
        /// </summary>
        [NotificationRequired(NotificationType.Email)]
        [EnumDisplayString("Request Other")]
        UserOther = RequestOther,
    }
}
