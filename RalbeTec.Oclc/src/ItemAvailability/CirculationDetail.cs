namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("detail", Namespace="", IsNullable=false)]
    public partial class CirculationDetail {
        
        private bool availableField;
        
        private string callNumberField;
        
        private string copyNumberField;
        
        private bool localUseOnlyField;
        
        private string formatField;
        
        private string localBibNumberField;
        
        private string statusField;

        private string normalizedStatusField;

        private string restrictionField;
        
        private string publicNoteField;
        
        private string relativeUrlField;
        
        private string shelvingLocationField;
        
        private string barcodeField;

        private string s863a8Field;

        private CirculationDetailSource sourceField;

        public CirculationDetail() {
            this.sourceField = CirculationDetailSource.Harvested;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("available")]
        public bool Available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("callNumber")]
        public string CallNumber {
            get {
                return this.callNumberField;
            }
            set {
                this.callNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("copyNumber")]
        public string CopyNumber {
            get {
                return this.copyNumberField;
            }
            set {
                this.copyNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localUseOnly")]
        public bool LocalUseOnly {
            get {
                return this.localUseOnlyField;
            }
            set {
                this.localUseOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("format")]
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localBibNumber")]
        public string LocalBibNumber {
            get {
                return this.localBibNumberField;
            }
            set {
                this.localBibNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("status")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("normalizedStatus")]
        public string NormalizedStatus
        {
            get
            {
                return this.normalizedStatusField;
            }
            set
            {
                this.normalizedStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("restriction")]
        public string Restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("publicNote")]
        public string PublicNote {
            get {
                return this.publicNoteField;
            }
            set {
                this.publicNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relativeUrl")]
        public string RelativeUrl {
            get {
                return this.relativeUrlField;
            }
            set {
                this.relativeUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("shelvingLocation")]
        public string ShelvingLocation {
            get {
                return this.shelvingLocationField;
            }
            set {
                this.shelvingLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("barcode")]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s863a8")]
        public string S863a8
        {
            get
            {
                return this.s863a8Field;
            }
            set
            {
                this.s863a8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("source")]
        [System.ComponentModel.DefaultValueAttribute(CirculationDetailSource.Harvested)]
        public CirculationDetailSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
