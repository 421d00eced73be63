/*
 * Maps an ESPUpdate row whose five-part key (transaction number, system ID, ILL number, action,
 * process type) is supplied by the caller. It exposes the ProcessType and Updated columns as typed
 * views over their stored strings.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using System;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("ESPUpdate")]
    [PrimaryKey("TransactionNumber,SystemId,ILLNumber,Action,ProcessType", AutoIncrement = false)]
    public class ESPUpdate
    {
        public int TransactionNumber { get; set; }

        public string SystemId { get; set; }

        public string ILLNumber { get; set; }

        public string Action { get; set; }

        [Column("ProcessType")]
        public string ProcessTypeString { get; set; }

        [Ignore]
        public ProcessType ProcessType { get { return ProcessTypeString.ToEnum<ProcessType>(); } set { ProcessTypeString = value.ConvertToString(); } }

        [Column("Updated")]
        public string UpdatedString { get; set; }

        /// <summary>
        /// Only a case-insensitive "Yes" reads true; null, empty or any other text reads false.
        /// </summary>
        [Ignore]
        public bool Updated
        {
            get
            {
                return string.Equals(UpdatedString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {

                string converted = value ? "Yes" : "No";

                // A value that already matches ignoring case is kept as is, so a stored "YES"
                // stays "YES" when true is assigned.
                if (converted.Equals(UpdatedString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                UpdatedString = converted;
            }


        }
    }
}
