using System.Runtime.Serialization;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.UserModels
{
    /// <summary>
    /// How a patron is notified, as the User table's NotificationMethod column holds it.
    /// </summary>
    public enum UserNotificationMethod
    {
        [EnumMember(Value = "E-Mail")]
        EMail,
        Phone
    }
}
