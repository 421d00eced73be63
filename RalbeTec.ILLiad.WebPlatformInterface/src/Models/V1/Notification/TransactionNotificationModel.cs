/*
 * Extends the base notification model with the number of the transaction that the notification
 * refers to.
 */
using System.ComponentModel.DataAnnotations;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class TransactionNotificationModel : BaseNotificationModel
    {
        [Required]
        public int TransactionNumber { get; set; }
    }
}
