/*
 * Plain data holder filled by XML serialization from four child elements named rightsHolder, year,
 * right and terms_flag. Each value is kept as raw text with no parsing or checking, so a year
 * stays a string, and a missing element leaves its property null. The DebuggerStepThrough
 * attribute makes the debugger step over its accessors.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Internal {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WorkPermission {
        
        private string rightsHolderField;
        
        /// <summary>
        /// Stored exactly as it appears in the year element; it is not converted to a number.
        /// </summary>
        private string yearField;
        
        private string rightField;
        
        /// <summary>
        /// Holds the terms_flag element text unchanged; no interpretation of its values is done
        /// here.
        /// </summary>
        private string termsFlagField;

        /// <summary>
        /// Per-type logger, created once when the class is first used.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="rightsHolder")]
        public string RightsHolder {
            get {
                return this.rightsHolderField;
            }
            set {
                this.rightsHolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="year")]
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="right")]
        public string Right {
            get {
                return this.rightField;
            }
            set {
                this.rightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="terms_flag")]
        public string TermsFlag {
            get {
                return this.termsFlagField;
            }
            set {
                this.termsFlagField = value;
            }
        }
    }
}
#pragma warning restore 1591
