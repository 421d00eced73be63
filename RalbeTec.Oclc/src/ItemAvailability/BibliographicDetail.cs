namespace RalbeTec.Oclc.ItemAvailability {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("metaData", Namespace="", IsNullable=false)]
    public partial class BibliographicDetail {
        
        private string levelField;
        
        private string orderField;
        
        private string itemTypeField;
        
        private string[] localNoteField;
        
        private ElectronicLocation[] electronicLocationsField;
        
        private InteropType interopTypeField;

        private bool interopTypeFieldSpecified;

        private string opacSearchTopologyField;
        
        private string multipleOpacNameField;
        
        private string opacRegistryIDField;

        private string normalizedPublicationDateField;

        [System.Xml.Serialization.XmlElementAttribute("level", DataType="token")]
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("order", DataType="integer")]
        public string Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("itemType")]
        public string ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localNote")]
        public string[] LocalNote {
            get {
                return this.localNoteField;
            }
            set {
                this.localNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("electronicLocations")]
        [System.Xml.Serialization.XmlArrayItemAttribute("electronicLocation", IsNullable=false)]
        public ElectronicLocation[] ElectronicLocations {
            get {
                return this.electronicLocationsField;
            }
            set {
                this.electronicLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("interopType")]
        public InteropType InteropType {
            get {
                return this.interopTypeField;
            }
            set {
                this.interopTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InteropTypeSpecified {
            get {
                return this.interopTypeFieldSpecified;
            }
            set {
                this.interopTypeFieldSpecified = value;
            }
        }
        
        public string OpacSearchTopology {
            get {
                return this.opacSearchTopologyField;
            }
            set {
                this.opacSearchTopologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("multipleOpacName")]
        public string MultipleOpacName {
            get {
                return this.multipleOpacNameField;
            }
            set {
                this.multipleOpacNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OpacRegistryID {
            get {
                return this.opacRegistryIDField;
            }
            set {
                this.opacRegistryIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("normalizedPublicationDate")]
        public string NormalizedPublicationDate
        {
            get
            {
                return this.normalizedPublicationDateField;
            }
            set
            {
                this.normalizedPublicationDateField = value;
            }
        }
    }
}
