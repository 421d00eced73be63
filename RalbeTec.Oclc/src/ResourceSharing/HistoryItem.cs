/*
 * Carries one history entry made of a date, a lender, a note and an optional HistoryReason as an
 * XML-serializable object in the OclcResourceSharing_v2_0 namespace. Each setter stores its value
 * and then raises PropertyChanged with the property's name, and ToString combines all four fields
 * into one line of text.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace RalbeTec.Oclc.ResourceSharing {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class HistoryItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The date stays the raw string taken from the XML; nothing here parses, validates or
        /// orders it.
        /// </summary>
        private string dateField;
        
        private string lenderField;
        
        private string noteField;
        
        /// <summary>
        /// Null means no reason was given; because the element is declared IsNullable, it is then
        /// written as a nil element instead of being omitted.
        /// </summary>
        private HistoryReason? reasonForNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("date", IsNullable=true)]
        public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                RaisePropertyChanged("Date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lender", IsNullable=true)]
        public string Lender {
            get {
                return this.lenderField;
            }
            set {
                this.lenderField = value;
                RaisePropertyChanged("Lender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("note", IsNullable=true)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                RaisePropertyChanged("Note");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reasonForNo", IsNullable=true)]
        public HistoryReason? ReasonForNo {
            get {
                return this.reasonForNoField;
            }
            set {
                this.reasonForNoField = value;
                RaisePropertyChanged("ReasonForNo");
            }
        }

        public override string ToString() {
            // Fields appear in the order lender, reason, note, date, and null parts format as
            // empty, so lender L1 with no reason, note N and date D gives "L1 -  - N (D)" with two
            // spaces where the reason would be.
            return string.Format("{0} - {1} - {2} ({3})", this.lenderField, this.reasonForNoField, this.noteField, this.dateField);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null check so that a concurrent unsubscribe
        /// cannot make the call fail.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
