using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates the status associated with <see cref="Notification" />.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<NotificationStatus>))]
    public enum NotificationStatus
    {
        /// <summary>
        /// Indicates the notification is ready for sending.
        /// </summary>
        Pending,

        /// <summary>
        /// Indicates the notification is currently sending.
        /// </summary>
        Sending,

        /// <summary>
        /// Indicates the notification was successfully sent.
        /// </summary>
        Sent,

        /// <summary>
        /// Indicates the notification has failed sending and will not be retried.
        /// </summary>
        Failed,

        /// <summary>
        /// Indicates the notification was cancelled.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Indicates the notification has failed sending but has been set to retry.
        /// </summary>
        Retry,

        /// <summary>
        /// Indicates the notification has not been handled by the Notification Service.
        /// </summary>
        [EnumValueString("Not Handled")]
        [EnumDisplayString("Not Handled")]
        NotHandled,

        /// <summary>
        /// Another name callers use for <see cref="Pending"/>.
        /// </summary>
        [EnumValueString("Pending")]
        [EnumDisplayString("Pending")]
        Unsent = Pending,

        /// <summary>
        /// Another name callers use for <see cref="Pending"/>.
        /// </summary>
        [EnumValueString("Pending")]
        [EnumDisplayString("Pending")]
        None = Pending,
    }
}
