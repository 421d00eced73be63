namespace RalbeTec.Oclc.ResourceSharing {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoryItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataValidationError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MustBeSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MustContainData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OclcInternalError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidSymbol))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotDefined))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolicyProhibitsOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServicesNotAvailable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogonNotAuthorized))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingVlid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingVstr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingXVstr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordInvalid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PasswordNotSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrincipalNotSpecified))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DbHoldingsFileUploadListComplete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DbHoldingsFileUploadListInProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileTypeNotSupported))]
    public partial class OclcResourceSharingException : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class DbHoldingsFileUpload {
        
        private RalbeTec.Oclc.ResourceSharing.HoldingsFormatType materialTypeField;
        
        private string titleField;
        
        private string callNumberField;
        
        private string[] locationField;
        
        private string canReproduceField;
        
        private string isCirculatingField;
        
        private RalbeTec.Oclc.ResourceSharing.LocalHoldingsLendingPolicy localHoldingsLendingPolicyField;
        
        private RalbeTec.Oclc.ResourceSharing.LocalHoldingsReproPolicy localHoldingsReproPolicyField;
        
        private string illIndicatorField;
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.HoldingsFormatType materialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string callNumber {
            get {
                return this.callNumberField;
            }
            set {
                this.callNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string canReproduce {
            get {
                return this.canReproduceField;
            }
            set {
                this.canReproduceField = value;
            }
        }
        
        /// <remarks/>
        public string isCirculating {
            get {
                return this.isCirculatingField;
            }
            set {
                this.isCirculatingField = value;
            }
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.LocalHoldingsLendingPolicy localHoldingsLendingPolicy {
            get {
                return this.localHoldingsLendingPolicyField;
            }
            set {
                this.localHoldingsLendingPolicyField = value;
            }
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.LocalHoldingsReproPolicy localHoldingsReproPolicy {
            get {
                return this.localHoldingsReproPolicyField;
            }
            set {
                this.localHoldingsReproPolicyField = value;
            }
        }
        
        /// <remarks/>
        public string illIndicator {
            get {
                return this.illIndicatorField;
            }
            set {
                this.illIndicatorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    public partial class HistoryItem {
        
        private string historyDateTimeField;
        
        private RalbeTec.Oclc.ResourceSharing.HistoryReason historyReasonField;
        
        private string historyNoteField;
        
        /// <remarks/>
        public string historyDateTime {
            get {
                return this.historyDateTimeField;
            }
            set {
                this.historyDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.HistoryReason historyReason {
            get {
                return this.historyReasonField;
            }
            set {
                this.historyReasonField = value;
            }
        }
        
        /// <remarks/>
        public string historyNote {
            get {
                return this.historyNoteField;
            }
            set {
                this.historyNoteField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class Message {
        
        private string messageDateTimeField;
        
        private string messageSenderField;
        
        private string messageTextField;
        
        /// <remarks/>
        public string messageDateTime {
            get {
                return this.messageDateTimeField;
            }
            set {
                this.messageDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string messageSender {
            get {
                return this.messageSenderField;
            }
            set {
                this.messageSenderField = value;
            }
        }
        
        /// <remarks/>
        public string messageText {
            get {
                return this.messageTextField;
            }
            set {
                this.messageTextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public partial class RequestResult {
        
        private string requestIdentifierField;
        
        private string[] lendingStringField;
        
        private string requesterSymbolField;
        
        private string systemIdField;
        
        private string serviceTypeField;
        
        private RalbeTec.Oclc.ResourceSharing.RequestStatus requestStatusField;
        
        private string requestDateField;
        
        private string requestTimeField;
        
        private string dueDateField;
        
        private RalbeTec.Oclc.ResourceSharing.ReasonForNo reasonForNoField;
        
        private bool reasonForNoFieldSpecified;
        
        private string reasonForNoNoticeField;
        
        private string answerRequestField;
        
        private string holdingInfoField;

        private string query;

        private string bibliographicInfoField;
        
        private string patronInfoField;
        
        private string supplierFormattedText1Field;
        
        private string requesterFormattedText1Field;
        
        private string requesterFormattedText2Field;
        
        private string pickupLocationField;
        
        private string doNotSendElectronicallyField;
        
        private RalbeTec.Oclc.ResourceSharing.HistoryItem[] historyField;
        
        private RalbeTec.Oclc.ResourceSharing.Message[] messageField;
        
        /// <remarks/>
        public string requestIdentifier {
            get {
                return this.requestIdentifierField;
            }
            set {
                this.requestIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] lendingString {
            get {
                return this.lendingStringField;
            }
            set {
                this.lendingStringField = value;
            }
        }
        
        /// <remarks/>
        public string requesterSymbol {
            get {
                return this.requesterSymbolField;
            }
            set {
                this.requesterSymbolField = value;
            }
        }
        
        /// <remarks/>
        public string systemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        /// <remarks/>
        public string serviceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.RequestStatus requestStatus {
            get {
                return this.requestStatusField;
            }
            set {
                this.requestStatusField = value;
            }
        }
        
        /// <remarks/>
        public string requestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        /// <remarks/>
        public string requestTime {
            get {
                return this.requestTimeField;
            }
            set {
                this.requestTimeField = value;
            }
        }
        
        /// <remarks/>
        public string dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        public RalbeTec.Oclc.ResourceSharing.ReasonForNo reasonForNo {
            get {
                return this.reasonForNoField;
            }
            set {
                this.reasonForNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reasonForNoSpecified {
            get {
                return this.reasonForNoFieldSpecified;
            }
            set {
                this.reasonForNoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string reasonForNoNotice {
            get {
                return this.reasonForNoNoticeField;
            }
            set {
                this.reasonForNoNoticeField = value;
            }
        }
        
        /// <remarks/>
        public string answerRequest {
            get {
                return this.answerRequestField;
            }
            set {
                this.answerRequestField = value;
            }
        }
        
        /// <remarks/>
        public string holdingInfo {
            get {
                return this.holdingInfoField;
            }
            set {
                this.holdingInfoField = value;
            }
        }

        public string Query {
            get {
                return this.query;
            }

            set {
                this.query = value;
            }
        }

        /// <remarks/>
        public string bibliographicInfo {
            get {
                return this.bibliographicInfoField;
            }
            set {
                this.bibliographicInfoField = value;
            }
        }
        
        /// <remarks/>
        public string patronInfo {
            get {
                return this.patronInfoField;
            }
            set {
                this.patronInfoField = value;
            }
        }
        
        /// <remarks/>
        public string supplierFormattedText1 {
            get {
                return this.supplierFormattedText1Field;
            }
            set {
                this.supplierFormattedText1Field = value;
            }
        }
        
        /// <remarks/>
        public string requesterFormattedText1 {
            get {
                return this.requesterFormattedText1Field;
            }
            set {
                this.requesterFormattedText1Field = value;
            }
        }
        
        /// <remarks/>
        public string requesterFormattedText2 {
            get {
                return this.requesterFormattedText2Field;
            }
            set {
                this.requesterFormattedText2Field = value;
            }
        }
        
        /// <remarks/>
        public string pickupLocation {
            get {
                return this.pickupLocationField;
            }
            set {
                this.pickupLocationField = value;
            }
        }
        
        /// <remarks/>
        public string doNotSendElectronically {
            get {
                return this.doNotSendElectronicallyField;
            }
            set {
                this.doNotSendElectronicallyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("historyItem", IsNullable=false)]
        public RalbeTec.Oclc.ResourceSharing.HistoryItem[] history {
            get {
                return this.historyField;
            }
            set {
                this.historyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("message", IsNullable=false)]
        public RalbeTec.Oclc.ResourceSharing.Message[] messages {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "12.0.4439.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("oclcResourceSharingSession", Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0", IsNullable=false)]
    public partial class oclcResourceSharingSession {
        
        private string wskeyV2Value;

        private string authValue;

        private RalbeTec.Oclc.ResourceSharing.Auth authStructValue;
        
        /// <remarks/>
        public string wskeyV2 {
            get {
                return this.wskeyV2Value;
            }
            set {
                this.wskeyV2Value = value;
            }
        }

        public string auth {
            get {
                return this.authValue;
            }
            set {
                this.authValue = value;
            }
        }

        public Auth authStruct {
            get {
                return this.authStructValue;
            }
            set {
                this.authStructValue = value;
            }
        }
    }
}
