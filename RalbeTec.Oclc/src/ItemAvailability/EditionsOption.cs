namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("editionsOption", Namespace="", IsNullable=false)]
    public partial class EditionsOption {
        
        private BibliographicDetail metaDataField;
        
        private Holding[] frbrHoldingsField;
        
        [System.Xml.Serialization.XmlElementAttribute("metaData")]
        public BibliographicDetail MetaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("frbrHolding")]
        [System.Xml.Serialization.XmlArrayItemAttribute("frbrHolding")]
        public Holding[] FrbrHoldings {
            get {
                return this.frbrHoldingsField;
            }
            set {
                this.frbrHoldingsField = value;
            }
        }
    }
}
