/*
 * Maps a NotificationTemplates row identified by template name and NVTGC, holding email and SMS
 * body text with default subject and addressing. EmailCopy can carry one of these in its unmapped
 * OriginalNotificationTemplate property.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("NotificationTemplates")]
    [PrimaryKey("Name,NVTGC")]
    public class NotificationTemplate
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string EmailText { get; set; }

        public string SMSText { get; set; }

        public string NVTGC { get; set; }

        public string Subject { get; set; }

        public string ToName { get; set; }

        public string ToAddress { get; set; }

        public string CCAddress { get; set; }

        public string BCCAddress { get; set; }

        public string FromName { get; set; }

        public string FromAddress { get; set; }
    }
}
