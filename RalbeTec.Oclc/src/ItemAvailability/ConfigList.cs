namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("configs", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public partial class ConfigList {
        
        private NamedItemType[] configField;
        
        private string profileField;
        
        [System.Xml.Serialization.XmlElementAttribute("config")]
        public NamedItemType[] Configurations {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("profile")]
        public string Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
}
