/*
 * Holds one e-mail notification record as exchanged in JSON: the transaction it belongs to, its
 * addressing, subject, body, staff, status and note.
 */
using System;
using Newtonsoft.Json;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using Newtonsoft.Json.Converters;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class EmailNotification
    {
        public int ID { get; set; }
        public int TransactionNumber { get; set; }
        public DateTime EMailDate   { get; set; }
        /// <summary>
        /// StringEnumConverter writes this property and Status as enum member names instead of
        /// numbers, and reading accepts those names.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ReferenceType ReferenceType { get; set; }
        public string Reference { get; set; }
        public string EMailTo { get; set; }
        public string EMailFrom { get; set; }
        public string EMailCC { get; set; }
        public string EMailBCC { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Staff { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public NotificationStatus Status { get; set; }
        public string Note { get; set; }
        public string NVTGC { get; set; }
    }
}
