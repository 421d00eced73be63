/*
 * Pairs an e-mail notification with an SMS one; either may be null.
 */
namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class Notification
    {
        public EmailNotification Email { get; set; }
        public SMSNotification SMS { get; set; }
    }
}
