namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("frbrHoldings", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public partial class FrbrHoldingsList {
        
        private Holding[] frbrHoldingField;
        
        [System.Xml.Serialization.XmlElementAttribute("frbrHolding", IsNullable=true)]
        public Holding[] FrbrHoldings {
            get {
                return this.frbrHoldingField;
            }
            set {
                this.frbrHoldingField = value;
            }
        }
    }
}
