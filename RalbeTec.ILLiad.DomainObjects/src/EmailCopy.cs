/*
 * Represents a stored copy of a sent notification in EmailCopies, and serves as an INotification
 * whose To and Message read and write EMailTo and Body. The enum properties ReferenceType and
 * Status hold the state. The EmailType and Status columns are computed from them on each read and
 * parsed into them on each write. Subject is capped at 255 characters when set.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Interfaces;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("EmailCopies")]
    [PrimaryKey("Id", AutoIncrement = true)]
    public class EmailCopy : INotification
    {
        private string _subject;

        public int ID {get;set;}

        public int TransactionNumber { get; set; }

        public DateTime EMailDate { get; set; }

        [Ignore]
        public Enumerations.Notification.ReferenceType ReferenceType { get; set; }

        /// <summary>
        /// Has no backing field: reading renders ReferenceType and writing parses into it, so this
        /// column and the enum can never disagree.
        /// </summary>
        [Column(Name = "EmailType")]
        public string EMailTypeString
        {
            get
            {
                return ReferenceType.ConvertToString();
            }
            set
            {
                ReferenceType = value.ToEnum<Enumerations.Notification.ReferenceType>();
            }
        }

        [Column(Name = "EMailReference")]
        public string Reference
        {
            get;
            set;
        }

        public string EMailTo { get; set; }

        public string EMailFrom { get; set; }

        public string EMailCC { get; set; }

        public string EMailBCC { get; set; }

        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {

                // An identical value returns early. Any other value is stored, then cut to its
                // first 255 characters, so a 300-character subject keeps only characters 0 to 254.
                if (string.Equals(value, _subject))
                {
                    return;
                }

                _subject = value;

                // Null passes through unchanged, since the length check is skipped.
                if (_subject != null && _subject.Length > 255)
                {
                    _subject = _subject.Substring(0, 255);
                }
            }
        }

        public string Body { get; set; }

        public string Staff { get; set; }


        [Ignore]
        public Enumerations.NotificationStatus Status { get; set; }

        [Column(Name = "Status")]
        public string StatusString
        {
            get
            {
                return Status.ConvertToString();
            }
            set
            {
                Status = value.ToEnum<Enumerations.NotificationStatus>();
            }
        }

        public string Note { get; set; }

        public string NVTGC { get; set; }

        /// <summary>
        /// Not mapped to a column, so this template reference exists only in memory.
        /// </summary>
        [Ignore]
        public NotificationTemplate OriginalNotificationTemplate { get; set; }

        #region INotification

        string INotification.To
        {
            get
            {
                return EMailTo;
            }
            set
            {
                EMailTo = value;
            }
        }

        string INotification.Message
        {
            get
            {
                return Body;
            }
            set
            {
                Body = value;
            }
        }

        #endregion INotification
    }
}
