namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FulfillmentOption {
        
        private string urlField;
        
        private OptionType optionTypeField;
        
        private SubType subTypeField;

        private bool subTypeFieldSpecified;
        
        private string descriptionField;
        
        private string linkTextField;
        
        private LinkSource linkSourceField;

        private bool linkSourceFieldSpecified;

        private string levelField;
        
        private PlaceHoldPrompt[] placeHoldPromptsField;
        
        private RemoteMessageAttribute[] remoteAttrField;
        
        private string proxyUrlField;
        
        private long consortiaRegistryIdField;

        private bool consortiaRegistryIdFieldSpecified;

        private Relationship relationshipField;

        private bool relationshipFieldSpecified;

        private TargetType targetTypeField;

        private bool targetTypeFieldSpecified;

        private string buttonTextField;

        private bool openNewWindowField;

        private bool openNewWindowFieldSpecified;

        private string messageField;

        [System.Xml.Serialization.XmlElementAttribute("url", DataType="anyURI")]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("optionType")]
        public OptionType OptionType {
            get {
                return this.optionTypeField;
            }
            set {
                this.optionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("subType")]
        public SubType SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubTypeSpecified {
            get {
                return this.subTypeFieldSpecified;
            }
            set {
                this.subTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("description")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linkText")]
        public string LinkText {
            get {
                return this.linkTextField;
            }
            set {
                this.linkTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linkSource")]
        public LinkSource LinkSource {
            get {
                return this.linkSourceField;
            }
            set {
                this.linkSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkSourceSpecified {
            get {
                return this.linkSourceFieldSpecified;
            }
            set {
                this.linkSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("level", DataType="token")]
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("placeHoldPrompts", IsNullable=true)]
        public PlaceHoldPrompt[] PlaceHoldPrompts {
            get {
                return this.placeHoldPromptsField;
            }
            set {
                this.placeHoldPromptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("remoteAttr")]
        public RemoteMessageAttribute[] RemoteAttributes {
            get {
                return this.remoteAttrField;
            }
            set {
                this.remoteAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("proxyUrl", DataType="anyURI")]
        public string ProxyUrl {
            get {
                return this.proxyUrlField;
            }
            set {
                this.proxyUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("consortiaRegistryId")]
        public long ConsortiaRegistryId {
            get {
                return this.consortiaRegistryIdField;
            }
            set {
                this.consortiaRegistryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsortiaRegistryIdSpecified {
            get {
                return this.consortiaRegistryIdFieldSpecified;
            }
            set {
                this.consortiaRegistryIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("relationship")]
        public Relationship Relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelationshipSpecified {
            get {
                return this.relationshipFieldSpecified;
            }
            set {
                this.relationshipFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("targetType")]
        public TargetType TargetType {
            get {
                return this.targetTypeField;
            }
            set {
                this.targetTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetTypeSpecified {
            get {
                return this.targetTypeFieldSpecified;
            }
            set {
                this.targetTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("buttonText")]
        public string ButtonText {
            get {
                return this.buttonTextField;
            }
            set {
                this.buttonTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("openNewWindow")]
        public bool OpenNewWindow {
            get {
                return this.openNewWindowField;
            }
            set {
                this.openNewWindowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenNewWindowSpecified {
            get {
                return this.openNewWindowFieldSpecified;
            }
            set {
                this.openNewWindowFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("message")]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
