/*
 * Describes an institution by name, supplier flag and symbol as an XML-serializable object in the
 * OclcResourceSharing_v2_0 namespace, announcing each assignment through PropertyChanged after the
 * value is stored. Its text form is the symbol alone.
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
    public class Institution : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        /// <summary>
        /// A plain bool, unlike Name and Symbol: false until set, always written, never nil.
        /// </summary>
        private bool supplierField;

        private string symbolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("name", IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supplier")]
        public bool Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
                RaisePropertyChanged("Supplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("symbol", IsNullable=true)]
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
                RaisePropertyChanged("Symbol");
            }
        }

        public override string ToString() {
            // Only the symbol is used as the text form; Name and Supplier do not appear, and an
            // unset symbol makes ToString return null rather than an empty string.
            return this.symbolField;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes the delegate into a local so that a handler removed on another thread between the
        /// check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
