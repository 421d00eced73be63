namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("fulfillmentResolution", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public partial class FulfillmentResolutionOption {
        
        private FullTextResolutionOption[] fullTextField;

        private RemoteMessageAttribute[] mRemoteAttrField;

        private OpenAccessResolutionOption[] openAccessField;

        private PlaceHoldResolutionOption[] placeHoldField;

        private ResourceSharingResolutionOption[] resourceSharingField;
        
        [System.Xml.Serialization.XmlElementAttribute("fullText", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public FullTextResolutionOption[] FullText {
            get {
                return this.fullTextField;
            }
            set {
                this.fullTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MRemoteAttr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public RemoteMessageAttribute[] MRemoteAttr {
            get {
                return this.mRemoteAttrField;
            }
            set {
                this.mRemoteAttrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("openAccess", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public OpenAccessResolutionOption[] OpenAccess {
            get {
                return this.openAccessField;
            }
            set {
                this.openAccessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("placeHold", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public PlaceHoldResolutionOption[] PlaceHold {
            get {
                return this.placeHoldField;
            }
            set {
                this.placeHoldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("resourceSharing", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ResourceSharingResolutionOption[] ResourceSharing {
            get {
                return this.resourceSharingField;
            }
            set {
                this.resourceSharingField = value;
            }
        }
    }
}
