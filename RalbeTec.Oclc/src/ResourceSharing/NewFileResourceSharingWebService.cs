/*
 * Two XML-serializable message types for the resource-sharing web service: one summarises a single
 * item request, and the other carries a collection's lending information. Each property setter
 * stores its value in a private backing field and then raises PropertyChanged with the property's
 * name. Neither class validates, trims or converts anything, so what XmlSerializer reads from a
 * response, or what a caller assigns, is kept exactly as given. Both classes map to the same XML
 * namespace, so element names must match that schema exactly for deserialization to fill the
 * fields.
 */
namespace RalbeTec.Oclc.ResourceSharing {
    /// <summary>
    /// Summary of one item request. Only ID is a non-nullable value type; every other member may be
    /// null, which lets a response leave out fields it does not report.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class BriefItemRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Dates are kept as raw strings, so no parsing happens here and a malformed value passes
        /// through unchanged.
        /// </summary>
        private string agingDateField;
        
        private string borrowerField;
        
        /// <summary>
        /// Nullable enums let a missing or nil element come back as null rather than as the enum's
        /// first member, which would be mistaken for a real status.
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.MessageFileCategory? categoryField;
        
        private RalbeTec.Oclc.ResourceSharing.WsIllDisposition? dispositionField;
        
        private string editedDateField;
        
        /// <summary>
        /// Defaults to 0 when the id element is absent, so 0 cannot be told apart from a missing
        /// id.
        /// </summary>
        private int idField;
        
        private string lenderField;
        
        private RalbeTec.Oclc.ResourceSharing.ProblemStatus? problemStatusField;
        
        private string referenceIdField;
        
        private RalbeTec.Oclc.ResourceSharing.RequestStatus? statusField;
        
        private RalbeTec.Oclc.ResourceSharing.WsIllRequestStatus? wsillStatusField;
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null value as an element marked
        /// xsi:nil="true" instead of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("agingDate", IsNullable=true)]
        public string AgingDate {
            get {
                return this.agingDateField;
            }
            set {
                this.agingDateField = value;
                // The event fires on every assignment, even when the new value equals the old one,
                // so listeners may get repeated notifications.
                this.RaisePropertyChanged("AgingDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("borrower", IsNullable=true)]
        public string Borrower {
            get {
                return this.borrowerField;
            }
            set {
                this.borrowerField = value;
                this.RaisePropertyChanged("Borrower");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("category", IsNullable=true)]
        public RalbeTec.Oclc.ResourceSharing.MessageFileCategory? Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disposition", IsNullable=true)]
        public RalbeTec.Oclc.ResourceSharing.WsIllDisposition? Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
                this.RaisePropertyChanged("Disposition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("editedDate", IsNullable=true)]
        public string EditedDate {
            get {
                return this.editedDateField;
            }
            set {
                this.editedDateField = value;
                this.RaisePropertyChanged("EditedDate");
            }
        }
        
        /// <summary>
        /// Without IsNullable, and as an int, this element is always written, for example as 0 on a
        /// new instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("id")]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lender", IsNullable=true)]
        public string Lender {
            get {
                return this.lenderField;
            }
            set {
                this.lenderField = value;
                this.RaisePropertyChanged("Lender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("problemStatus", IsNullable=true)]
        public RalbeTec.Oclc.ResourceSharing.ProblemStatus? ProblemStatus {
            get {
                return this.problemStatusField;
            }
            set {
                this.problemStatusField = value;
                this.RaisePropertyChanged("ProblemStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("referenceId", IsNullable=true)]
        public string ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
                this.RaisePropertyChanged("ReferenceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("status", IsNullable=true)]
        public RalbeTec.Oclc.ResourceSharing.RequestStatus? Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <summary>
        /// The XML element is "wsillStatus", but the property name, which is also the name sent
        /// with the event, is WorldShareILLStatus.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("wsillStatus", IsNullable=true)]
        public RalbeTec.Oclc.ResourceSharing.WsIllRequestStatus? WorldShareILLStatus {
            get {
                return this.wsillStatusField;
            }
            set {
                this.wsillStatusField = value;
                // Bindings must listen for "WorldShareILLStatus", not the element name, because
                // the two differ here.
                this.RaisePropertyChanged("WorldShareILLStatus");
            }
        }
        
        /// <summary>
        /// Raised by every setter after the field is updated, so handlers that read the property
        /// see the new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Sends the given name unchecked; a misspelt name would notify listeners about a property
        /// that does not exist.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Lending details for a collection. All four members are nullable strings written with xsi:nil
    /// when null, and the class shares the same setter-then-notify pattern as BriefItemRequest.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class CollectionData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string collectionNameField;
        
        private string documentUrlField;
        
        private string illTermsField;
        
        private string instructionsField;
        
        [System.Xml.Serialization.XmlElementAttribute("collectionName", IsNullable=true)]
        public string CollectionName {
            get {
                return this.collectionNameField;
            }
            set {
                this.collectionNameField = value;
                this.RaisePropertyChanged("CollectionName");
            }
        }
        
        /// <summary>
        /// Stored as plain text; nothing here checks that the value is a well-formed address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("documentUrl", IsNullable=true)]
        public string DocumentUrl {
            get {
                return this.documentUrlField;
            }
            set {
                this.documentUrlField = value;
                this.RaisePropertyChanged("DocumentUrl");
            }
        }
        
        /// <summary>
        /// Free text that is passed through as received, with no length limit or formatting
        /// applied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("illTerms", IsNullable=true)]
        public string IllTerms {
            get {
                return this.illTermsField;
            }
            set {
                this.illTermsField = value;
                this.RaisePropertyChanged("IllTerms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("instructions", IsNullable=true)]
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
                this.RaisePropertyChanged("Instructions");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke pattern as in BriefItemRequest; the two classes each declare their
        /// own event and helper, so changing one does not change the other.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
