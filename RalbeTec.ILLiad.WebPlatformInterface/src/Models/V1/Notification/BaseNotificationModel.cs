/*
 * Holds the fields shared by notification requests: a template name that data-annotation
 * validation requires, plus optional staff, addressing, subject and custom tag values.
 * LibraryNotificationModel extends it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class BaseNotificationModel
    {
        [Required]
        public string TemplateName { get; set; }
        public string StaffUsername { get; set; }
        public string To { get; set; }
        public string From { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string Subject { get; set; }
        public Dictionary<string, object> CustomTags { get; set; }
    }
}
