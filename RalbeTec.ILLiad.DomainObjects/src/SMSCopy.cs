using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Interfaces;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the SMSCopies table in ILLiad.
    /// </summary>
    [TableName("SMSCopies")]
    [PrimaryKey("Id", AutoIncrement = true)]
    public class SMSCopy : INotification
    {
        /// <summary>
        /// Backing field, so Message can cap its length on assignment.
        /// </summary>
        private string _message;
        /// <summary>
        /// Backing field, so Note can cap its length on assignment.
        /// </summary>
        private string _note;

        /// <summary>
        /// Gets or sets the ID for this SMSCopy.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the notificationDate for this SMSCopy
        /// </summary>
        public DateTime NotificationDate { get; set; }

        /// <summary>
        /// Gets or sets the Reference Type for this SMSCopy.
        /// </summary>
        [Ignore]
        public ReferenceType ReferenceType { get; set; }

        /// <summary>
        /// Gets or sets the string version of the Reference Type for this SMSCopy.
        /// </summary>
        [Column(Name = "ReferenceType")]
        public string ReferenceTypeString
        {
            // The enum is the source of truth. The column string is derived on read, and on write
            // it is parsed back into ReferenceType.
            get { return ReferenceType.ConvertToString(); }
            set { ReferenceType = value.ToEnum<ReferenceType>(); }
        }

        /// <summary>
        /// Gets or sets the reference for this SMSCopy
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the to for this SMSCopy.
        /// </summary>
        public string To { get; set; }

        /// <summary>
        /// Gets or sets the message for this SMSCopy.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set
            {
                // Assigning the same text again returns early and skips the truncation check.
                if (string.Equals(value, _message))
                    return;
                _message = value;
                // Text longer than 160 characters is cut to its first 160. For example, 200
                // characters keep characters 0 through 159. Null is stored as null.
                if (_message != null && _message.Length > 160)
                {
                    _message = _message.Substring(0, 160);
                }
            }
        }

        /// <summary>
        /// Gets or sets the staff for this SMSCopy.
        /// </summary>
        public string Staff { get; set; }

        /// <summary>
        /// Gets or sets the status for this SMSCopy.
        /// </summary>
        [Ignore]
        public NotificationStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the status string for this SMSCopy.
        /// </summary>
        [Column(Name = "Status")]
        public string StatusString
        {
            // Same pattern as ReferenceTypeString: Status holds the value and the column string is
            // converted from it.
            get { return Status.ConvertToString(); }
            set { Status = value.ToEnum<NotificationStatus>(); }
        }

        /// <summary>
        /// Gets or sets the note for this SMSCopy.
        /// </summary>
        public string Note
        {
            get { return _note; }
            set
            {
                _note = value;
                // Caps the note at 255 characters. Null and empty values are kept unchanged.
                if (!string.IsNullOrEmpty(_note) && _note.Length > 255)
                {
                    _note = _note.Substring(0, 255);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NVTGC for this SMSCopy.
        /// </summary>
        public string NVTGC { get; set; }

        /// <summary>
        /// Gets or sets the original notification template for this SMSCopy.
        /// </summary>
        [Ignore]
        public NotificationTemplate OriginalNotificationTemplate { get; set; }

        /// <summary>
        /// Explicit interface members route to the public properties, so the Message length limit
        /// also applies to writes made through INotification.
        /// </summary>
        string INotification.To
        {
            get
            {
                return To;
            }
            set
            {
                To = value;
            }
        }

        /// <summary>
        /// Routes through Message, so the 160-character truncation still applies.
        /// </summary>
        string INotification.Message
        {
            get
            {
                return Message;
            }
            set
            {
                Message = value;
            }
        }
    }
}
