namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ItemAvailabilityResponse", Namespace="", IsNullable=false)]
    public partial class DecoratedResolverResponse {
        
        private ResolverResponse resolverResponseField;
        
        private ConfigList[] configsField;
        
        private NamedItemType[] debugMessagesField;
        
        private string minorField;

        public DecoratedResolverResponse() {
            this.minorField = "$Revision: 1084 $";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resolverResponse")]
        public ResolverResponse ResolverResponse {
            get {
                return this.resolverResponseField;
            }
            set {
                this.resolverResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("configs")]
        public ConfigList[] Configurations {
            get {
                return this.configsField;
            }
            set {
                this.configsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("message", IsNullable=false)]
        public NamedItemType[] DebugMessages {
            get {
                return this.debugMessagesField;
            }
            set {
                this.debugMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("minor")]
        [System.ComponentModel.DefaultValueAttribute("$Revision: 1084 $")]
        public string Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
    }
}
