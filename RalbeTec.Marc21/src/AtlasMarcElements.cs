/*
 * Defines the XML-serializable parts of a MARC 21 record: a data field with a tag, two indicators
 * and an ordered list of subfields; a control field that holds a tag and a text value; and a
 * 24-character leader whose fixed positions are read through typed properties and turned into
 * descriptive hints. Each class raises PropertyChanged from its property setters. Its
 * constructors, except the Leader one that takes a value, assign fields directly and raise
 * nothing. XmlSerializer maps tags and indicators to attributes, subfields to repeated subfield
 * elements, and control field and leader values to element text. The leader's position accessors
 * all slice the stored string, so a full-length value must be set before they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RalbeTec.Marc21
{

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DataField : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults are empty strings and an empty list, so a field built with the parameterless
        /// constructor can be serialized and printed without hitting a null.
        /// </summary>
        private string tag = string.Empty;
        private string indicator1 = string.Empty;
        private string indicator2 = string.Empty;
        private List<SubField> subFields = new List<SubField>();

        public DataField() {
        
        }

        /// <summary>
        /// Assigns the backing fields directly, so no PropertyChanged is raised, and the subfield
        /// list starts empty.
        /// </summary>
        public DataField(string tag, string indicator1, string indicator2) {
            this.tag = tag;
            this.indicator1 = indicator1;
            this.indicator2 = indicator2;
        }
        
        [XmlAttribute("tag")]
        public string Tag
        {
            get { return tag; }
            set { tag = value; RaisePropertyChanged("Tag"); }
        }

        [XmlAttribute("ind1")]
        public string Indicator1
        {
            get { return indicator1; }
            set { indicator1 = value; RaisePropertyChanged("Indicator1"); }
        }

        [XmlAttribute("ind2")]
        public string Indicator2
        {
            get { return indicator2; }
            set { indicator2 = value; RaisePropertyChanged("Indicator2"); }
        }

        /// <summary>
        /// Written as one subfield element per item with no wrapping element, in list order.
        /// Replacing the list raises PropertyChanged, but adding or removing items inside it does
        /// not.
        /// </summary>
        [XmlElement("subfield")]
        public List<SubField> SubFields
        {
            get { return subFields; }
            set { subFields = value; RaisePropertyChanged("SubFields"); }
        }

        /// <summary>
        /// Scans in list order and returns the first subfield whose Code equals code by ordinal
        /// string comparison, or null when none matches. Later subfields with the same code are
        /// never returned here.
        /// </summary>
        public SubField SelectSingleSubField(string code) {
            foreach (SubField sf in subFields) {
                if (sf.Code == code) {
                    return sf;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list of every matching subfield in original order. The list is empty, not
        /// null, when nothing matches, and its items are the same objects this field holds.
        /// </summary>
        public List<SubField> SelectSubFields(string code) {
            List<SubField> result = new List<SubField>();
            
            foreach (SubField sf in subFields)
            {
                if (sf.Code == code)
                {
                    result.Add(sf);
                }
            }
            return result;
        }

        /// <summary>
        /// Right-aligns the tag to width 3 and pads each indicator to width 1, then appends each
        /// subfield as " $code value". For tag 245, indicators 1 and 0 and subfield a "Title" this
        /// gives "245 10  $a Title".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (SubField subField in subFields)
            {
                sb.AppendFormat(" ${0} {1}", subField.Code, subField.Value);
            }

            return string.Format("{0,3} {1,1}{2,1} {3}", tag, indicator1, indicator2, sb.ToString());
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes handlers only when at least one is attached. The name passed must match the
        /// public property name for data binding to refresh that property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ControlField : INotifyPropertyChanged
    {
        private string tag = string.Empty;
        private string value = string.Empty;

        public ControlField()
        {

        }

        /// <summary>
        /// Assigns the fields directly, so no PropertyChanged is raised.
        /// </summary>
        public ControlField(string tag, string value)
        {
            this.tag = tag;
            this.value = value;
        }
        
        [XmlAttribute("tag")]
        public string Tag
        {
            get { return tag; }
            set
            {
                tag = value; RaisePropertyChanged("Tag");
            }
        }

        [XmlText]
        public string Value
        {
            get { return value; }
            set
            {
                this.value = value;
                RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Right-aligns the tag to width 3 and separates it from the value with four spaces, so tag
        /// "001" and value "abc" give "001    abc".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0,3}    {1}", tag, value);
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    /// <summary>
    /// Only Value raises PropertyChanged. The derived position properties are recomputed from the
    /// one stored string on every read.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Leader : INotifyPropertyChanged
    {
        /// <summary>
        /// Empty until Value is set, so any position accessor on a Leader built without a value
        /// throws ArgumentOutOfRangeException from Substring.
        /// </summary>
        private string value = string.Empty;

        public Leader() { }

        /// <summary>
        /// Goes through the Value setter, so the length rules and the 8-character expansion apply,
        /// and an invalid length throws here.
        /// </summary>
        public Leader(string value) {
            this.Value = value;
        }

        [XmlText]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // An 8-character value fills positions 5–9 and 17–19, and fixed text fills the
                // rest. For example, "nam#a7a#" becomes "00000nam#a22000007a#4500": length 00000,
                // indicator and subfield counts 22, base address 00000, and trailing 4500.
                if (value.Length == 8)
                {
                    this.value = string.Format("00000{0}{1}{2}{3}{4}2200000{5}{6}{7}4500",
                        value.Substring(0, 1),
                        value.Substring(1, 1),
                        value.Substring(2, 1),
                        value.Substring(3, 1),
                        value.Substring(4, 1),
                        value.Substring(5, 1),
                        value.Substring(6, 1),
                        value.Substring(7, 1));
                }
                else if (value.Length == 24)
                {
                    // Stored exactly as given, with no check that the numeric positions hold
                    // digits.
                    this.value = value;
                }
                else {
                    // For any length other than 8 or 24, the stored value is left unchanged and no
                    // event is raised. A null value fails on the Length read before reaching this
                    // point.
                    throw new ArgumentException("Leader length invalid");
                }
                RaisePropertyChanged("Value");
            }
        }

        public int RecordLength
        {
            // Reads positions 0–4. int.Parse throws FormatException if they are not digits, and a
            // value expanded from 8 characters yields 0.
            get { return int.Parse(value.Substring(0, 5)); }
        }

        public string RecordStatus
        {
            get { return value.Substring(5, 1); }
        }

        public string TypeOfRecord
        {
            get { return value.Substring(6, 1); }
        }

        public string BibliographicLevel
        {
            get { return value.Substring(7, 1); }
        }

        public string TypeOfControl
        {
            get { return value.Substring(8, 1); }
        }

        public string CharacterCodingScheme
        {
            get { return value.Substring(9, 1); }
        }

        public int IndicatorCount
        {
            // Reads position 10, which is 2 after an 8-character expansion.
            get { return int.Parse(value.Substring(10, 1)); }
        }

        public int SubfieldCodeCount
        {
            // Reads position 11, which is 2 after an 8-character expansion.
            get { return int.Parse(value.Substring(11, 1)); }
        }

        public int BaseAddressOfData
        {
            // Reads positions 12–16, which yield 0 after an 8-character expansion.
            get { return int.Parse(value.Substring(12, 5)); }
        }

        public string EncodingLevel
        {
            get { return value.Substring(17, 1); }
        }

        public string DescriptiveCatalogingForm
        {
            get { return value.Substring(18, 1); }
        }

        public string LinkedRecordRequirement
        {
            get { return value.Substring(19, 1); }
        }

        /// <summary>
        /// Each hint maps one leader code to text. A space yields an empty string, and any unlisted
        /// code falls through to "Unknown".
        /// </summary>
        public string RecordStatusHint
        {
            get
            {
                switch (RecordStatus)
                {
                    case " ":
                        return string.Empty;
                    case "a":
                        return "Increase in encoding level";
                    case "c":
                        return "Corrected or revised";
                    case "d":
                        return "Deleted";
                    case "n":
                        return "New";
                    case "p":
                        return "Increase in encoding level from prepublication";
                    default:
                        return "Unknown";
                }
            }
        }

        public string TypeOfRecordHint
        {
            get
            {
                switch (TypeOfRecord)
                {
                    case " ":
                        return string.Empty;
                    case "a":
                        return "Language material";
                    case "b":
                        return "Archival and manuscripts control [OBSOLETE]";
                    case "c":
                        return "Notated music";
                    case "d":
                        return "Manuscript notated music";
                    case "e":
                        return "Cartographic material";
                    case "f":
                        return "Manuscript cartographic material";
                    case "g":
                        return "Projected medium";
                    case "h":
                        return "Microform publications [OBSOLETE]";
                    case "i":
                        return "Nonmusical sound recording";
                    case "j":
                        return "Musical sound recording";
                    case "k":
                        return "Two-dimensional nonprojectable graphic";
                    case "m":
                        return "Computer file";
                    case "n":
                        return "Special instructional material [OBSOLETE]";
                    case "o":
                        return "Kit";
                    case "p":
                        return "Mixed material";
                    case "r":
                        return "Three-dimensional artifact or naturally occurring object";
                    case "t":
                        return "Manuscript language material";
                    default:
                        return "Unknown";
                }
            }
        }

        public string BibliographicLevelHint
        {
            get
            {
                switch (BibliographicLevel)
                {
                    case " ":
                        return string.Empty;
                    case "a":
                        return "Monographic component part";
                    case "b":
                        return "Serial component part";
                    case "c":
                        return "Collection";
                    case "d":
                        return "Subunit";
                    case "i":
                        return "Integrating resource";
                    case "m":
                        return "Monograph/item";
                    case "s":
                        return "Serial";
                    default:
                        return "Unknown";
                }
            }
        }

        public string TypeOfControlHint
        {
            get {
                switch (TypeOfControl)
                {
                    case " ":
                        return string.Empty;
                    // "#" and " " are separate cases, so a leader that stores a space here gets
                    // the empty string rather than the "#" text.
                    case "#":
                        return "No specific type";
                    case "a":
                        return "Archival";                    
                    default:
                        return "Unknown";
                } 
            }
        }

        public string CharacterCodingSchemeHint
        {
            get {
                switch (CharacterCodingScheme)
                {
                    case " ":
                        return string.Empty;
                    case "#":
                        return "MARC-8";
                    case "a":
                        return "UCS/Unicode";
                    default:
                        return "Unknown";
                } 
            }
        }

        public string EncodingLevelHint
        {
            get {
                switch (EncodingLevel)
                {
                    case " ":
                        return string.Empty;
                    case "#":
                        return "Full level";
                    case "1":
                        return "Full level, material not examined";
                    case "2":
                        return "Less-than-full level, material not examined";
                    case "3":
                        return "Abbreviated level";
                    case "4":
                        return "Core level";
                    case "5":
                        return "Partial (preliminary) level";
                    case "7":
                        return "Minimal level";
                    case "8":
                        return "Prepublication level";
                    case "u":
                        return "Unknown";
                    case "z":
                        return "Not applicable";
                    default:
                        return "Unknown";
                } 
            }
        }

        public string DescriptiveCatalogingFormHint
        {
            get {
                // Unlike the other hints, this switch has no space case, so a space here yields
                // "Unknown" rather than an empty string.
                switch (DescriptiveCatalogingForm)
                {
                    case "#":
                        return "Non-ISBD";
                    case "a":
                        return "AACR 2";
                    case "i":
                        return "ISBD";
                    case "p":
                        return "Partial ISBD (BK) [OBSOLETE]";
                    case "r":
                        return "Provisional (VM MP MU) [OBSOLETE]";
                    case "u":
                        return "Unknown";
                    default:
                        return "Unknown";
                } 
            }
        }

        public string LinkedRecordRequirementHint
        {
            get {
                switch (LinkedRecordRequirement)
                {
                    case " ":
                        return string.Empty;
                    case "#":
                        return "Related record not required";
                    case "r":
                        return "Related record required";
                    default:
                        return "Unknown";
                } 
            }
        }
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
