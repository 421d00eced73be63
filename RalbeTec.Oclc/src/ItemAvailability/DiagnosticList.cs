namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("aqDiagnosticList", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public partial class DiagnosticList {
        
        private Diagnostic[] diagnosticField;
        
        [System.Xml.Serialization.XmlElementAttribute("diagnostic")]
        public Diagnostic[] Diagnostic {
            get {
                return this.diagnosticField;
            }
            set {
                this.diagnosticField = value;
            }
        }
    }
}
