/*
 * Holds one MARC21 record for XmlSerializer: a new record starts with an empty leader and empty
 * field lists, and the lookup methods search those lists by tag using exact, case-sensitive string
 * equality. GeneralInformation and DateAndTimeOfLastTransaction derive their values from the 008
 * and 005 control fields through SelectSingleControlField.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RalbeTec.Marc21
{
    /// <summary>
    /// One MARC21 record of a MARC XML document: the leader, the control fields and the data
    /// fields.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("recordType", Namespace = "http://www.loc.gov/MARC21/slim")]
    [XmlRoot("record", Namespace = "http://www.loc.gov/MARC21/slim")]
    public class Record
    {
        /// <summary>
        /// These initializers let lookups run on a fresh record, but assigning null through a
        /// property setter makes every later Find call throw.
        /// </summary>
        private Leader leader = new Leader();
        private List<ControlField> controlFields = new List<ControlField>();
        private List<DataField> dataFields = new List<DataField>();

        [XmlElement("leader")]
        public Leader Leader
        {
            get { return leader; }
            set { leader = value; }
        }

        [XmlElement("controlfield")]
        public List<ControlField> ControlFields
        {
            get { return controlFields; }
            set { controlFields = value; }
        }

        [XmlElement("datafield")]
        public List<DataField> DataFields
        {
            get { return dataFields; }
            set { dataFields = value; }
        }

        /// <summary>
        /// The material decoded from the leader and the 008 control field; null without an 008.
        /// </summary>
        [XmlIgnore]
        public Material GeneralInformation
        {
            get
            {
                // With several 008 fields, only the first in list order is decoded.
                ControlField fixedLengthData = SelectSingleControlField("008");
                return fixedLengthData == null ? null : Material.Create(leader, fixedLengthData);
            }
        }

        /// <summary>
        /// The 005 control field (yyyyMMddHHmmss.f), or an empty string without one.
        /// </summary>
        [XmlIgnore]
        public string DateAndTimeOfLastTransaction
        {
            get
            {
                ControlField field = SelectSingleControlField("005");
                return field == null ? string.Empty : field.Value;
            }
        }

        public ControlField SelectSingleControlField(string tag)
        {
            // Find returns the first matching field in list order, or null when none matches; a
            // tag of "8" will not match "008".
            return controlFields.Find(field => field.Tag == tag);
        }

        public DataField SelectSingleDataField(string tag)
        {
            return dataFields.Find(field => field.Tag == tag);
        }

        public List<DataField> SelectDataFields(string tag)
        {
            // FindAll returns a new list that keeps list order and is empty rather than null when
            // nothing matches, so changing it leaves DataFields untouched.
            return dataFields.FindAll(field => field.Tag == tag);
        }
    }
}
