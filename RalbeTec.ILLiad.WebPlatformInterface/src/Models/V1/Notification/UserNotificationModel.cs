/*
 * Adds a username to the base notification model, and validation rejects a null, empty or
 * whitespace value.
 */
using System.ComponentModel.DataAnnotations;


namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class UserNotificationModel : BaseNotificationModel
    {
        [Required]
        public string Username { get; set; }
    }
}
