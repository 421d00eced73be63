using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Notification
{
    /// <summary>
    /// The method of the notification
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<NotificationType>))]
    public enum NotificationType
    {
        /// <summary>
        /// Indicates a standard email notification
        /// </summary>
        Email,

        /// <summary>
        /// Indicates a SMS (text message) notification
        /// </summary>
        SMS,

        /// <summary>
        /// Another name callers use for <see cref="SMS"/>.
        /// </summary>
        [EnumValueString("SMS")]
        [EnumDisplayString("SMS")]
        Sms = SMS,
    }
}
