namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("availabilityQueryResponseType", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3")]
    [System.Xml.Serialization.XmlRootAttribute("AvailabilityQueryResponse", Namespace="info:worldcat/local/xmlSchemas/aqResponse/v3", IsNullable=false)]
    public partial class AvailabilityQueryResponse {
        
        private Record[] aqRecordsField;
        
        private PerfInfoType wskeyPerfInfoField;
        
        private PerfInfoType[] oumPerfInfoField;
        
        private PerfInfoType[] xwcPerfInfoField;
        
        private PerfInfoType[] groupRegistryPerfInfoField;
        
        private PerfInfoType[] perfInfoListField;
        
        private PerfInfoType aqPerfInfoField;
        
        private Diagnostic[] aqDiagnosticListField;
        
        private string minorField;
        
        private string revisionField;
        

        public AvailabilityQueryResponse() {
            this.minorField = "$Revision: 1029 $";
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("aqRecords")]
        [System.Xml.Serialization.XmlArrayItemAttribute("record", IsNullable=false)]
        public Record[] AqRecords {
            get {
                return this.aqRecordsField;
            }
            set {
                this.aqRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wskeyPerfInfo")]
        public PerfInfoType WskeyPerfInfo {
            get {
                return this.wskeyPerfInfoField;
            }
            set {
                this.wskeyPerfInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("oumPerfInfo")]
        public PerfInfoType[] OumPerfInfo {
            get {
                return this.oumPerfInfoField;
            }
            set {
                this.oumPerfInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xwcPerfInfo")]
        public PerfInfoType[] XwcPerfInfo {
            get {
                return this.xwcPerfInfoField;
            }
            set {
                this.xwcPerfInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groupRegistryPerfInfo")]
        public PerfInfoType[] GroupRegistryPerfInfo {
            get {
                return this.groupRegistryPerfInfoField;
            }
            set {
                this.groupRegistryPerfInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("perfInfoList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("perfInfo", IsNullable=false)]
        public PerfInfoType[] PerfInfoList {
            get {
                return this.perfInfoListField;
            }
            set {
                this.perfInfoListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aqPerfInfo")]
        public PerfInfoType AqPerfInfo {
            get {
                return this.aqPerfInfoField;
            }
            set {
                this.aqPerfInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("aqDiagnosticList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("diagnostic", IsNullable=false)]
        public Diagnostic[] AqDiagnosticList {
            get {
                return this.aqDiagnosticListField;
            }
            set {
                this.aqDiagnosticListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("minor")]
        [System.ComponentModel.DefaultValueAttribute("$Revision: 1029 $")]
        public string Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("revision")]
        public string Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
}
