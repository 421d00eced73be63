/*
 * Adds a required library symbol and address number to the base notification fields.
 */
using System.ComponentModel.DataAnnotations;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class LibraryNotificationModel : BaseNotificationModel
    {
        [Required]
        public string LibrarySymbol { get; set; }
        [Required]
        public int AddressNumber { get; set; }
        public string NVTGC { get; set; }

        public LibraryNotificationModel()
        {
            // NVTGC starts as "ILL" unless the caller sets another value.
            NVTGC = "ILL";
        }
    }
}
