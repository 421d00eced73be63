/*
 * Pairs an address string with an ElectronicDeliveryServiceType value as an XML-serializable
 * object in the OclcResourceSharing_v2_0 namespace, storing each assignment and then raising
 * PropertyChanged with the property's name. ToString joins the two as type, colon, address.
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
    public class ElectronicDeliveryService : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string addressField;
        
        /// <summary>
        /// An enum field, so it holds the enum's default value until set and has no nil state in
        /// the XML.
        /// </summary>
        private ElectronicDeliveryServiceType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("address")]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                RaisePropertyChanged("Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public ElectronicDeliveryServiceType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                RaisePropertyChanged("Type");
            }
        }

        public override string ToString() {
            // The type is formatted by its enum name, or its number if undefined, and a null
            // address becomes empty, so an unset address yields the type followed by a bare colon.
            return string.Format("{0}:{1}", this.typeField, this.addressField);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same local-copy pattern as in DirectRequestProfile, so a handler removed concurrently
        /// cannot cause a null call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
