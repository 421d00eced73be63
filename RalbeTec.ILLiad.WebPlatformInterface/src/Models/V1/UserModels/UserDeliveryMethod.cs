using System.Runtime.Serialization;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.UserModels
{
    /// <summary>
    /// How a patron receives items, as the User table's DeliveryMethod columns hold it.
    /// </summary>
    public enum UserDeliveryMethod
    {
        [EnumMember(Value = "Hold for Pickup")]
        HoldForPickup,
        [EnumMember(Value = "Mail to Address")]
        MailToAddress
    }
}
