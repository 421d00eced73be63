/*
 * Carries one SMS notification record as a plain data object for JSON through Newtonsoft.Json,
 * with both enum properties written as their names rather than their numbers.
 */
using Newtonsoft.Json;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using Newtonsoft.Json.Converters;
using System;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Notification
{
    public class SMSNotification
    {
        public int ID { get; set; }

        public DateTime NotificationDate { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum member's name, such as a status name, instead of its
        /// integer value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ReferenceType ReferenceType { get; set; }

        public string Reference { get; set; }

        public string To { get; set; }

        public string Message { get; set; }

        public string Staff { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public NotificationStatus Status { get; set; }

        public string Note { get; set; }

        public string NVTGC { get; set; }
    }
}
