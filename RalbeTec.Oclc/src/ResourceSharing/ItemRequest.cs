#pragma warning disable 1591

namespace RalbeTec.Oclc.ResourceSharing {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class ItemRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields hold exactly what was last set or deserialized; no setter validates,
        /// trims or normalises, so any string field may be null, empty or arbitrary text.
        /// </summary>
        private string affiliationField;
        
        /// <summary>
        /// Dates in this class, this one included, are plain strings; nothing here parses, compares
        /// or formats them, so their layout is whatever the service or caller supplied.
        /// </summary>
        private string agingDateField;
        
        private string alertField;
        
        private string articleField;
        
        private string articleAuthorField;
        
        private string authorField;
        
        /// <summary>
        /// The billTo, returnTo and shipTo groups split one address into address lines, attention,
        /// locality, region, postal and country, and the patron group uses similar parts;
        /// ApplyConstantData overwrites most of these groups in a single pass.
        /// </summary>
        private string billToAddress1Field;
        
        private string billToAddress2Field;
        
        private string billToAttentionField;
        
        private string billToCountryField;
        
        private string billToLocalityField;
        
        private string billToPostalField;
        
        private string billToRegionField;
        
        private string billingNotesField;
        
        private string borrowerField;

		/// <summary>
		/// Notes fields are free text; ApplyConstantData copies billing, borrowing, lending and
		/// patron notes from the record but leaves directNotesField as it was.
		/// </summary>
		private string borrowingNotesField;

		private string callNumberField;
        
        /// <summary>
        /// Nullable so that a missing or nil category can be told apart from the enum's first
        /// member; null is written as a nil element because the property sets IsNullable.
        /// </summary>
        private MessageFileCategory? categoryField;
        
        /// <summary>
        /// Arrays and lists in this class stay null until assigned; nothing creates empty ones, so
        /// every reader has to check for null before iterating.
        /// </summary>
        private CollectionData[] collectionDataArrayField;

		private string copyrightComplianceField;

		private string digitalObjectIdField;
        
        /// <summary>
        /// A plain bool, not nullable: when the element is absent on deserialization the field
        /// stays false, and serialization always writes it.
        /// </summary>
        private bool directDeliveryField;

		private bool directDeliveryRequestedField;

		private string directNotesField;
        
        /// <summary>
        /// Read by WorldShareStatusText twice: to choose which text is shown and to decide whether
        /// a date is appended to the status; null means no disposition.
        /// </summary>
        private WsIllDisposition? dispositionField;
        
        private string dissertationField;

		/// <summary>
		/// DueDate, NeedBeforeDate and ShippedDate are the only dates that ApplyConstantData also
		/// copies from a ConstantData record.
		/// </summary>
		private string dueDateField;

		private string editedDateField;
        
        private string editionField;
        
        /// <summary>
        /// Serialized as a wrapper element holding one item element per entry, the same layout as
        /// the other array and list properties.
        /// </summary>
        private ElectronicDeliveryService[] electronicDeliveryServicesField;
        
        private string emailField;
        
        private string faxField;
        
        private string frbrOclcListField;
        
        /// <summary>
        /// A List rather than an array; ToString(List&lt;string&gt;) expands only properties whose
        /// type is an array, so this value is printed through the list's own ToString as one line.
        /// </summary>
        private System.Collections.Generic.List<HistoryItem> historyField;
        
        /// <summary>
        /// An int without a nullable wrapper: an unset request has ID 0, and the id element is
        /// always written.
        /// </summary>
        private int idField;
        
        private string imprintField;
        
        /// <summary>
        /// insuranceField and shipInsuranceField are stored separately; ApplyConstantData copies
        /// ShipInsurance only.
        /// </summary>
        private string insuranceField;
        
        private string isbnField;
        
        private string issnField;
        
        private string issueDateField;
        
        private string issueNumberField;
        
        /// <summary>
        /// Shared by two properties: Lenders exposes this list directly, and LendingString presents
        /// it as comma-joined text and replaces it from such text.
        /// </summary>
        private System.Collections.Generic.List<string> lendersField;
        
        /// <summary>
        /// This class never looks inside a Cost value; it only stores, exposes and serializes
        /// whatever LendingCharges or MaxCost is given.
        /// </summary>
        private Cost lendingChargesField;
        
        private string lendingNotesField;
        
        private string lendingRestrictionsField;
        
        private LenderRequestType? lenderRequestTypeField;
        
        private LocalHoldingsData[] localHoldingsArrayField;
        
        private string locationsField;
        
        private Cost maxCostField;
        
        private string needBeforeDateField;
        
        private string newDueDateField;
        
        /// <summary>
        /// A long rather than an int, and like idField it reads as 0 when never supplied.
        /// </summary>
        private long oclcNumberField;
        
        private string pagesField;
        
        private string patronField;
        
        private string patronAddress1Field;
        
        private string patronAddress2Field;
        
        private string patronCountryField;
        
        private string patronDepartmentField;
        
        private string patronEmailField;
        
        private string patronFaxField;
        
        private string patronIdField;
        
        private string patronLocalityField;
        
        private string patronNotesField;
        
        private string patronPhoneField;
        
        private string patronPickupLocationField;
        
        private string patronPostalField;
        
        private string patronRegionField;
        
        private string patronStatusField;
        
        private string pubMedIdField;
        
        /// <summary>
        /// Only whether this has a value matters to WorldShareStatusText, which switches to joining
        /// status and disposition when it is set; the value itself is never read here.
        /// </summary>
        private ProblemStatus? problemStatusField;
        
        /// <summary>
        /// protocolTypeField, reasonForNoField and requestTypeField are nullable enums that no
        /// computed member in this class reads.
        /// </summary>
        private ProtocolType? protocolTypeField;
        
        private ReasonForNo? reasonForNoField;
        
        /// <summary>
        /// receiveDateField, returnedDateField and shippedDateField are read directly by StatusText
        /// and WorldShareStatusText and appended after the Received, Returned and Shipped statuses.
        /// </summary>
        private string receiveDateField;
        
        private string referenceIdField;
        
        private string renewalRequestField;
        
        private string requestDateField;
        
        private RequestType? requestTypeField;
        
        private string retryDateField;
        
        private string returnToAddress1Field;
        
        private string returnToAddress2Field;
        
        private string returnToAttentionField;
        
        private string returnToCountryField;
        
        private string returnToLocalityField;
        
        private string returnToPostalField;
        
        private string returnToRegionField;
        
        private string returnViaField;
        
        private string returnedDateField;
        
        private string returnedViaField;
        
        private string seriesField;
        
        private string shipInsuranceField;
        
        private string shipToAddress1Field;
        
        private string shipToAddress2Field;
        
        private string shipToAttentionField;
        
        private string shipToCountryField;
        
        private string shipToLocalityField;
        
        private string shipToPostalField;
        
        private string shipToRegionField;
        
        private string shipViaField;
        
        private string shippedDateField;
        
        private string sourceField;
        
        /// <summary>
        /// Source for StatusText only; wsIllRequestStatusField below feeds WorldShareStatusText,
        /// and the two statuses are kept independently.
        /// </summary>
        private RequestStatus? statusField;
        
        /// <summary>
        /// Exposed through the property WsIllStatus and serialized as the wsIllStatus element, so
        /// field, property and element names all differ.
        /// </summary>
        private WsIllRequestStatus? wsIllRequestStatusField;
        
        private string titleField;
        
        private string uniformTitleField;
        
        /// <summary>
        /// Held as a string, not a bool, so any text passes through unchanged.
        /// </summary>
        private string verifiedField;
        
        private string volumeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("affiliation", IsNullable=true)]
        public string Affiliation {
            // With IsNullable=true a null value is written as an empty element marked xsi:nil
            // instead of being left out, and such an element reads back as null.
            get {
                return this.affiliationField;
            }
            set {
                // Every setter in this class stores first and then raises the event, so a handler
                // that reads the property back already sees the new value; assigning the same
                // value again still raises the event.
                this.affiliationField = value;
                // The string must match the public property name exactly, because listeners
                // receive it as is; a typo compiles without complaint.
                this.RaisePropertyChanged("Affiliation");
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("agingDate", IsNullable=true)]
        public string AgingDate {
            get {
                return this.agingDateField;
            }
            set {
                this.agingDateField = value;
                this.RaisePropertyChanged("AgingDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("alert", IsNullable=true)]
        public string Alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
                this.RaisePropertyChanged("Alert");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("article", IsNullable=true)]
        public string Article {
            get {
                return this.articleField;
            }
            set {
                this.articleField = value;
                this.RaisePropertyChanged("Article");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("articleAuthor", IsNullable=true)]
        public string ArticleAuthor {
            get {
                return this.articleAuthorField;
            }
            set {
                this.articleAuthorField = value;
                this.RaisePropertyChanged("ArticleAuthor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("author", IsNullable=true)]
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
                this.RaisePropertyChanged("Author");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToAddress1", IsNullable=true)]
        public string BillToAddress1 {
            get {
                return this.billToAddress1Field;
            }
            set {
                this.billToAddress1Field = value;
                this.RaisePropertyChanged("BillToAddress1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToAddress2", IsNullable=true)]
        public string BillToAddress2 {
            get {
                return this.billToAddress2Field;
            }
            set {
                this.billToAddress2Field = value;
                this.RaisePropertyChanged("BillToAddress2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToAttention", IsNullable=true)]
        public string BillToAttention {
            get {
                return this.billToAttentionField;
            }
            set {
                this.billToAttentionField = value;
                this.RaisePropertyChanged("BillToAttention");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToCountry", IsNullable=true)]
        public string BillToCountry {
            get {
                return this.billToCountryField;
            }
            set {
                this.billToCountryField = value;
                this.RaisePropertyChanged("BillToCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToLocality", IsNullable=true)]
        public string BillToLocality {
            get {
                return this.billToLocalityField;
            }
            set {
                this.billToLocalityField = value;
                this.RaisePropertyChanged("BillToLocality");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToPostal", IsNullable=true)]
        public string BillToPostal {
            get {
                return this.billToPostalField;
            }
            set {
                this.billToPostalField = value;
                this.RaisePropertyChanged("BillToPostal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billToRegion", IsNullable=true)]
        public string BillToRegion {
            get {
                return this.billToRegionField;
            }
            set {
                this.billToRegionField = value;
                this.RaisePropertyChanged("BillToRegion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("billingNotes", IsNullable=true)]
        public string BillingNotes {
            get {
                return this.billingNotesField;
            }
            set {
                this.billingNotesField = value;
                this.RaisePropertyChanged("BillingNotes");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("borrowingNotes", IsNullable=true)]
        public string BorrowingNotes {
            get {
                return this.borrowingNotesField;
            }
            set {
                this.borrowingNotesField = value;
                this.RaisePropertyChanged("BorrowingNotes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("callNumber", IsNullable=true)]
        public string CallNumber {
            get {
                return this.callNumberField;
            }
            set {
                this.callNumberField = value;
                this.RaisePropertyChanged("CallNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("category", IsNullable=true)]
        public MessageFileCategory? Category {
            // A nil category element deserializes to null here rather than to a default enum
            // member.
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("collectionDataArray", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public CollectionData[] CollectionDataArray {
            // XmlArray with XmlArrayItem named item: the array becomes a collectionDataArray
            // element wrapping one item child per entry, and a null array becomes a nil wrapper.
            get {
                return this.collectionDataArrayField;
            }
            set {
                this.collectionDataArrayField = value;
                this.RaisePropertyChanged("CollectionDataArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("copyrightCompliance", IsNullable=true)]
        public string CopyrightCompliance {
            get {
                return this.copyrightComplianceField;
            }
            set {
                this.copyrightComplianceField = value;
                this.RaisePropertyChanged("CopyrightCompliance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directDelivery")]
        public bool DirectDelivery {
            // DirectDelivery and DirectDeliveryRequested are stored independently; setting one
            // never changes the other.
            get {
                return this.directDeliveryField;
            }
            set {
                this.directDeliveryField = value;
                this.RaisePropertyChanged("DirectDelivery");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directDeliveryRequested")]
        public bool DirectDeliveryRequested {
            get {
                return this.directDeliveryRequestedField;
            }
            set {
                this.directDeliveryRequestedField = value;
                this.RaisePropertyChanged("DirectDeliveryRequested");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directNotes", IsNullable=true)]
        public string DirectNotes {
            get {
                return this.directNotesField;
            }
            set {
                this.directNotesField = value;
                this.RaisePropertyChanged("DirectNotes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disposition", IsNullable=true)]
        public WsIllDisposition? Disposition {
            // A change here alters WorldShareStatusText, yet only a Disposition notification is
            // raised.
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
                this.RaisePropertyChanged("Disposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dissertation", IsNullable=true)]
        public string Dissertation {
            get {
                return this.dissertationField;
            }
            set {
                this.dissertationField = value;
                this.RaisePropertyChanged("Dissertation");
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("doi", IsNullable=true)]
		public string DigitalObjectId {
			// The XML element is doi while the property, and the name raised in PropertyChanged,
			// is DigitalObjectId; the indexer and ToString look up property names, so the key doi
			// finds nothing there.
			get {
				return this.digitalObjectIdField;
			}
			set {
				this.digitalObjectIdField = value;
				this.RaisePropertyChanged("DigitalObjectId");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("dueDate", IsNullable=true)]
        public string DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
                this.RaisePropertyChanged("DueDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("edition", IsNullable=true)]
        public string Edition {
            get {
                return this.editionField;
            }
            set {
                this.editionField = value;
                this.RaisePropertyChanged("Edition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("electronicDeliveryServices", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ElectronicDeliveryService[] ElectronicDeliveryServices {
            // Assigning a new array raises PropertyChanged; changing an element of the current
            // array in place raises nothing.
            get {
                return this.electronicDeliveryServicesField;
            }
            set {
                this.electronicDeliveryServicesField = value;
                this.RaisePropertyChanged("ElectronicDeliveryServices");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("email", IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fax", IsNullable=true)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frbrOclcList", IsNullable=true)]
        public string FrbrOclcList {
            get {
                return this.frbrOclcListField;
            }
            set {
                this.frbrOclcListField = value;
                this.RaisePropertyChanged("FrbrOclcList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("history", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public System.Collections.Generic.List<HistoryItem> History {
            // Replacing the list raises PropertyChanged, but adding to or removing from the
            // returned list does not, since List<T> raises no change events.
            get {
                return this.historyField;
            }
            set {
                this.historyField = value;
                this.RaisePropertyChanged("History");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id")]
        public int ID {
            // Mapped to the id element; the indexer and ToString reach it as ID or any other
            // casing, because their lookups ignore case.
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("imprint", IsNullable=true)]
        public string Imprint {
            get {
                return this.imprintField;
            }
            set {
                this.imprintField = value;
                this.RaisePropertyChanged("Imprint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("insurance", IsNullable=true)]
        public string Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
                this.RaisePropertyChanged("Insurance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("isbn", IsNullable=true)]
        public string Isbn {
            get {
                return this.isbnField;
            }
            set {
                this.isbnField = value;
                this.RaisePropertyChanged("Isbn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issn", IsNullable=true)]
        public string Issn {
            get {
                return this.issnField;
            }
            set {
                this.issnField = value;
                this.RaisePropertyChanged("Issn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issueDate", IsNullable=true)]
        public string IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issueNumber", IsNullable=true)]
        public string IssueNumber {
            get {
                return this.issueNumberField;
            }
            set {
                this.issueNumberField = value;
                this.RaisePropertyChanged("IssueNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("lenders", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public System.Collections.Generic.List<string> Lenders {
            // Serialized as a lenders wrapper with one item element per lender; LendingString is
            // the comma-joined view of this same list.
            get {
                return this.lendersField;
            }
            set {
                this.lendersField = value;
                this.RaisePropertyChanged("Lenders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public string LendingString {
            // Joins with a bare comma and no spaces, so lenders A and B read as "A,B"; a null or
            // empty list gives an empty string, never null. XmlIgnore keeps this view out of the
            // XML, so lenders are written only through Lenders.
            get {
                if ((this.lendersField != null)
                            && (this.lendersField.Count > 0)) {
                    return string.Join(",", this.lendersField.ToArray());
                }
                return string.Empty;
            }
            set {
                // Goes through the Lenders setter, so the old list is replaced by a new one and
                // PropertyChanged is raised for Lenders, not LendingString. Empty pieces are
                // dropped but spaces are kept: "A,,B" yields A and B, and "A, B" yields "A" and "
                // B". An empty string yields an empty list rather than null. Split is called on
                // the value directly, so it must not be null.
                this.Lenders = new System.Collections.Generic.List<string>(value.Split(new char[] {
                            ','}, System.StringSplitOptions.RemoveEmptyEntries));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lendingCharges", IsNullable=true)]
        public Cost LendingCharges {
            get {
                return this.lendingChargesField;
            }
            set {
                this.lendingChargesField = value;
                this.RaisePropertyChanged("LendingCharges");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lendingNotes", IsNullable=true)]
        public string LendingNotes {
            get {
                return this.lendingNotesField;
            }
            set {
                this.lendingNotesField = value;
                this.RaisePropertyChanged("LendingNotes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lenderRequestType", IsNullable=true)]
        public LenderRequestType? LenderRequestType {
            // LenderRequestType, ProblemStatus, ProtocolType, ReasonForNo and RequestType are
            // properties named after their own enum types; within this class C# resolves each use
            // of such a name to the type or the property by context.
            get {
                return this.lenderRequestTypeField;
            }
            set {
                this.lenderRequestTypeField = value;
                this.RaisePropertyChanged("LenderRequestType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lendingRestrictions", IsNullable=true)]
        public string LendingRestrictions {
            get {
                return this.lendingRestrictionsField;
            }
            set {
                this.lendingRestrictionsField = value;
                this.RaisePropertyChanged("LendingRestrictions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("localHoldingsArray", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public LocalHoldingsData[] LocalHoldingsArray {
            // Same wrapper-and-item layout as CollectionDataArray, with the same null handling.
            get {
                return this.localHoldingsArrayField;
            }
            set {
                this.localHoldingsArrayField = value;
                this.RaisePropertyChanged("LocalHoldingsArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("locations", IsNullable=true)]
        public string Locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
                this.RaisePropertyChanged("Locations");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("maxCost", IsNullable=true)]
        public Cost MaxCost {
            // MaxCost is one of the two Cost values that ApplyConstantData assigns straight from
            // the record.
            get {
                return this.maxCostField;
            }
            set {
                this.maxCostField = value;
                this.RaisePropertyChanged("MaxCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("needBeforeDate", IsNullable=true)]
        public string NeedBeforeDate {
            get {
                return this.needBeforeDateField;
            }
            set {
                this.needBeforeDateField = value;
                this.RaisePropertyChanged("NeedBeforeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("newDueDate", IsNullable=true)]
        public string NewDueDate {
            get {
                return this.newDueDateField;
            }
            set {
                this.newDueDateField = value;
                this.RaisePropertyChanged("NewDueDate");
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("oclcNumber")]
		public long OclcNumber {
			// Because a long is never null, the indexer always returns digits for it, "0" when
			// never set, and ToString always prints an OclcNumber line.
			get {
				return this.oclcNumberField;
			}
			set {
				this.oclcNumberField = value;
				this.RaisePropertyChanged("OclcNumber");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("pages", IsNullable=true)]
        public string Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
                this.RaisePropertyChanged("Pages");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patron", IsNullable=true)]
        public string Patron {
            get {
                return this.patronField;
            }
            set {
                this.patronField = value;
                this.RaisePropertyChanged("Patron");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronAddress1", IsNullable=true)]
        public string PatronAddress1 {
            get {
                return this.patronAddress1Field;
            }
            set {
                this.patronAddress1Field = value;
                this.RaisePropertyChanged("PatronAddress1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronAddress2", IsNullable=true)]
        public string PatronAddress2 {
            get {
                return this.patronAddress2Field;
            }
            set {
                this.patronAddress2Field = value;
                this.RaisePropertyChanged("PatronAddress2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronCountry", IsNullable=true)]
        public string PatronCountry {
            get {
                return this.patronCountryField;
            }
            set {
                this.patronCountryField = value;
                this.RaisePropertyChanged("PatronCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronDepartment", IsNullable=true)]
        public string PatronDepartment {
            get {
                return this.patronDepartmentField;
            }
            set {
                this.patronDepartmentField = value;
                this.RaisePropertyChanged("PatronDepartment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronEmail", IsNullable=true)]
        public string PatronEmail {
            get {
                return this.patronEmailField;
            }
            set {
                this.patronEmailField = value;
                this.RaisePropertyChanged("PatronEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronFax", IsNullable=true)]
        public string PatronFax {
            get {
                return this.patronFaxField;
            }
            set {
                this.patronFaxField = value;
                this.RaisePropertyChanged("PatronFax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronId", IsNullable=true)]
        public string PatronId {
            get {
                return this.patronIdField;
            }
            set {
                this.patronIdField = value;
                this.RaisePropertyChanged("PatronId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronLocality", IsNullable=true)]
        public string PatronLocality {
            get {
                return this.patronLocalityField;
            }
            set {
                this.patronLocalityField = value;
                this.RaisePropertyChanged("PatronLocality");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronNotes", IsNullable=true)]
        public string PatronNotes {
            get {
                return this.patronNotesField;
            }
            set {
                this.patronNotesField = value;
                this.RaisePropertyChanged("PatronNotes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronPhone", IsNullable=true)]
        public string PatronPhone {
            get {
                return this.patronPhoneField;
            }
            set {
                this.patronPhoneField = value;
                this.RaisePropertyChanged("PatronPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronPickupLocation", IsNullable=true)]
        public string PatronPickupLocation {
            get {
                return this.patronPickupLocationField;
            }
            set {
                this.patronPickupLocationField = value;
                this.RaisePropertyChanged("PatronPickupLocation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronPostal", IsNullable=true)]
        public string PatronPostal {
            get {
                return this.patronPostalField;
            }
            set {
                this.patronPostalField = value;
                this.RaisePropertyChanged("PatronPostal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronRegion", IsNullable=true)]
        public string PatronRegion {
            get {
                return this.patronRegionField;
            }
            set {
                this.patronRegionField = value;
                this.RaisePropertyChanged("PatronRegion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronStatus", IsNullable=true)]
        public string PatronStatus {
            get {
                return this.patronStatusField;
            }
            set {
                this.patronStatusField = value;
                this.RaisePropertyChanged("PatronStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pmid", IsNullable=true)]
        public string PubMedId {
            // Serialized as pmid while the property name is PubMedId; lookups through the indexer
            // or ToString need the property name.
            get {
                return this.pubMedIdField;
            }
            set {
                this.pubMedIdField = value;
                this.RaisePropertyChanged("PubMedId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("problemStatus", IsNullable=true)]
        public ProblemStatus? ProblemStatus {
            // Setting or clearing this switches WorldShareStatusText between its two layouts.
            get {
                return this.problemStatusField;
            }
            set {
                this.problemStatusField = value;
                this.RaisePropertyChanged("ProblemStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("protocolType", IsNullable=true)]
        public ProtocolType? ProtocolType {
            get {
                return this.protocolTypeField;
            }
            set {
                this.protocolTypeField = value;
                this.RaisePropertyChanged("ProtocolType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reasonForNo", IsNullable=true)]
        public ReasonForNo? ReasonForNo {
            get {
                return this.reasonForNoField;
            }
            set {
                this.reasonForNoField = value;
                this.RaisePropertyChanged("ReasonForNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("receiveDate", IsNullable=true)]
        public string ReceiveDate {
            get {
                return this.receiveDateField;
            }
            set {
                this.receiveDateField = value;
                this.RaisePropertyChanged("ReceiveDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("renewalRequest", IsNullable=true)]
        public string RenewalRequest {
            get {
                return this.renewalRequestField;
            }
            set {
                this.renewalRequestField = value;
                this.RaisePropertyChanged("RenewalRequest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("requestDate", IsNullable=true)]
        public string RequestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
                this.RaisePropertyChanged("RequestDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("requestType", IsNullable=true)]
        public RequestType? RequestType {
            // Nullable like the other enums here, so an absent requestType reads as null rather
            // than as a default member.
            get {
                return this.requestTypeField;
            }
            set {
                this.requestTypeField = value;
                this.RaisePropertyChanged("RequestType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("retryDate", IsNullable=true)]
        public string RetryDate {
            get {
                return this.retryDateField;
            }
            set {
                this.retryDateField = value;
                this.RaisePropertyChanged("RetryDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToAddress1", IsNullable=true)]
        public string ReturnToAddress1 {
            get {
                return this.returnToAddress1Field;
            }
            set {
                this.returnToAddress1Field = value;
                this.RaisePropertyChanged("ReturnToAddress1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToAddress2", IsNullable=true)]
        public string ReturnToAddress2 {
            get {
                return this.returnToAddress2Field;
            }
            set {
                this.returnToAddress2Field = value;
                this.RaisePropertyChanged("ReturnToAddress2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToAttention", IsNullable=true)]
        public string ReturnToAttention {
            get {
                return this.returnToAttentionField;
            }
            set {
                this.returnToAttentionField = value;
                this.RaisePropertyChanged("ReturnToAttention");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToCountry", IsNullable=true)]
        public string ReturnToCountry {
            get {
                return this.returnToCountryField;
            }
            set {
                this.returnToCountryField = value;
                this.RaisePropertyChanged("ReturnToCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToLocality", IsNullable=true)]
        public string ReturnToLocality {
            get {
                return this.returnToLocalityField;
            }
            set {
                this.returnToLocalityField = value;
                this.RaisePropertyChanged("ReturnToLocality");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToPostal", IsNullable=true)]
        public string ReturnToPostal {
            get {
                return this.returnToPostalField;
            }
            set {
                this.returnToPostalField = value;
                this.RaisePropertyChanged("ReturnToPostal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnToRegion", IsNullable=true)]
        public string ReturnToRegion {
            get {
                return this.returnToRegionField;
            }
            set {
                this.returnToRegionField = value;
                this.RaisePropertyChanged("ReturnToRegion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnVia", IsNullable=true)]
        public string ReturnVia {
            get {
                return this.returnViaField;
            }
            set {
                this.returnViaField = value;
                this.RaisePropertyChanged("ReturnVia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnedDate", IsNullable=true)]
        public string ReturnedDate {
            get {
                return this.returnedDateField;
            }
            set {
                this.returnedDateField = value;
                this.RaisePropertyChanged("ReturnedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnedVia", IsNullable=true)]
        public string ReturnedVia {
            get {
                return this.returnedViaField;
            }
            set {
                this.returnedViaField = value;
                this.RaisePropertyChanged("ReturnedVia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("series", IsNullable=true)]
        public string Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
                this.RaisePropertyChanged("Series");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipInsurance", IsNullable=true)]
        public string ShipInsurance {
            get {
                return this.shipInsuranceField;
            }
            set {
                this.shipInsuranceField = value;
                this.RaisePropertyChanged("ShipInsurance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToAddress1", IsNullable=true)]
        public string ShipToAddress1 {
            get {
                return this.shipToAddress1Field;
            }
            set {
                this.shipToAddress1Field = value;
                this.RaisePropertyChanged("ShipToAddress1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToAddress2", IsNullable=true)]
        public string ShipToAddress2 {
            get {
                return this.shipToAddress2Field;
            }
            set {
                this.shipToAddress2Field = value;
                this.RaisePropertyChanged("ShipToAddress2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToAttention", IsNullable=true)]
        public string ShipToAttention {
            get {
                return this.shipToAttentionField;
            }
            set {
                this.shipToAttentionField = value;
                this.RaisePropertyChanged("ShipToAttention");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToCountry", IsNullable=true)]
        public string ShipToCountry {
            get {
                return this.shipToCountryField;
            }
            set {
                this.shipToCountryField = value;
                this.RaisePropertyChanged("ShipToCountry");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToLocality", IsNullable=true)]
        public string ShipToLocality {
            get {
                return this.shipToLocalityField;
            }
            set {
                this.shipToLocalityField = value;
                this.RaisePropertyChanged("ShipToLocality");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToPostal", IsNullable=true)]
        public string ShipToPostal {
            get {
                return this.shipToPostalField;
            }
            set {
                this.shipToPostalField = value;
                this.RaisePropertyChanged("ShipToPostal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipToRegion", IsNullable=true)]
        public string ShipToRegion {
            get {
                return this.shipToRegionField;
            }
            set {
                this.shipToRegionField = value;
                this.RaisePropertyChanged("ShipToRegion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipVia", IsNullable=true)]
        public string ShipVia {
            get {
                return this.shipViaField;
            }
            set {
                this.shipViaField = value;
                this.RaisePropertyChanged("ShipVia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shippedDate", IsNullable=true)]
        public string ShippedDate {
            get {
                return this.shippedDateField;
            }
            set {
                this.shippedDateField = value;
                this.RaisePropertyChanged("ShippedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("source", IsNullable=true)]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("status", IsNullable=true)]
        public RequestStatus? Status {
            // Drives StatusText; assigning here raises a Status notification only, not one for
            // StatusText.
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wsIllStatus", IsNullable=true)]
        public WsIllRequestStatus? WsIllStatus {
            // Drives WorldShareStatusText together with Disposition and ProblemStatus.
            get {
                return this.wsIllRequestStatusField;
            }
            set {
                this.wsIllRequestStatusField = value;
                this.RaisePropertyChanged("WsIllStatus");
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnore()]
        public string StatusText {
            // Read-only and XmlIgnore, so it is never serialized and raises no events; a listener
            // showing it has to refresh on changes to Status, ReceiveDate, ReturnedDate or
            // ShippedDate.
            get
            {
                // Remains empty when no status is set, so callers get an empty string, never null.
                string result = string.Empty;

                if (this.statusField != null)
                {
                    // ToString("G") gives the member name, which GetField turns into that member's
                    // reflection field; a value that is not a declared member prints as its
                    // number, no field matches, and statusInfo is null.
                    var statusInfo = typeof(RequestStatus).GetField(((RequestStatus)this.statusField).ToString("G"));
                    if (statusInfo != null)
                    {
                        // Reading the XmlEnum attribute makes the text match the value used in the
                        // XML, which can differ from the C# member name; inherit is false and only
                        // the first attribute is used.
                        var attributes = statusInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                        if (attributes != null && attributes.Length > 0)
                        {
                            result = ((XmlEnumAttribute)attributes[0]).Name;
                        }
                    }

                    // Fallback for a member without XmlEnum, or an undeclared value: the C# name
                    // or the number is shown instead.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = ((RequestStatus)this.statusField).ToString("G");
                    }

                    // Only Received, Returned and Shipped get a date suffix; any other status is
                    // returned as its bare name.
                    switch ((RequestStatus)this.statusField)
                    {
                        case RequestStatus.Received:
                            // If the name is N and receiveDateField is D, the result is "N D";
                            // with a null date the format gives "N " and Trim removes the trailing
                            // space, leaving "N". Trim also strips leading or trailing spaces of
                            // the date text itself.
                            result = string.Format("{0} {1}", result, (this.receiveDateField ?? string.Empty)).Trim();
                            break;
                        // Each of the three statuses reads only its own date field: Returned uses
                        // returnedDateField and Shipped uses shippedDateField.
                        case RequestStatus.Returned:
                            result = string.Format("{0} {1}", result, (this.returnedDateField ?? string.Empty)).Trim();
                            break;
                        case RequestStatus.Shipped:
                            result = string.Format("{0} {1}", result, (this.shippedDateField ?? string.Empty)).Trim();
                            break;
                    }
                }

                // The date fields are never parsed, so whatever text they hold appears verbatim
                // after the status name.
                return result;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnore()]
        public string WorldShareStatusText
        {
            // Combines three inputs: the WsIllStatus name, the Disposition name and whether
            // ProblemStatus is set. Without a problem status a non-blank disposition is shown
            // alone, otherwise the status with any date; with a problem status both appear as
            // "status - disposition". XmlIgnore and no setter mean it is never serialized and
            // raises no events of its own.
            get
            {
                // Both parts start empty so that any missing input adds nothing rather than a
                // null.
                string status = string.Empty;
                string disposition = string.Empty;

                if (this.wsIllRequestStatusField != null)
                {
                    // The same name-to-XmlEnum lookup as StatusText, applied to the
                    // WsIllRequestStatus member.
                    var statusInfo = typeof(WsIllRequestStatus).GetField(((WsIllRequestStatus)this.wsIllRequestStatusField).ToString("G"));
                    if (statusInfo != null)
                    {
                        var attributes = statusInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                        if (attributes != null && attributes.Length > 0)
                        {
                            status = ((XmlEnumAttribute)attributes[0]).Name;
                        }
                    }

                    // Falls back to the C# name or number when no XmlEnum name was found.
                    if (string.IsNullOrEmpty(status))
                    {
                        status = ((WsIllRequestStatus)this.wsIllRequestStatusField).ToString("G");
                    }

                    // A date is appended only when no disposition is set, so text that includes a
                    // disposition never carries a date.
                    if (!this.dispositionField.HasValue)
                    {
                        switch ((WsIllRequestStatus)this.wsIllRequestStatusField)
                        {
                            case WsIllRequestStatus.Received:
                                // Example: a WsIllStatus of Received whose name is S,
                                // receiveDateField R and no disposition gives "S R"; a null date
                                // gives just "S".
                                status = string.Format("{0} {1}", status, (this.receiveDateField ?? string.Empty)).Trim();
                                break;
                            case WsIllRequestStatus.Returned:
                                status = string.Format("{0} {1}", status, (this.returnedDateField ?? string.Empty)).Trim();
                                break;
                            case WsIllRequestStatus.Shipped:
                                status = string.Format("{0} {1}", status, (this.shippedDateField ?? string.Empty)).Trim();
                                break;
                        }
                    }
                }

                // Checked even when WsIllStatus is null, so a disposition alone still produces
                // text.
                if (this.dispositionField.HasValue)
                {
                    // The same lookup again, now for the disposition member's field and its
                    // XmlEnum name.
                    var statusInfo = typeof(WsIllDisposition).GetField(((WsIllDisposition)this.dispositionField).ToString("G"));
                    if (statusInfo != null)
                    {
                        var attributes = statusInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                        if (attributes != null && attributes.Length > 0)
                        {
                            disposition = ((XmlEnumAttribute)attributes[0]).Name;
                        }
                    }

                    if (string.IsNullOrEmpty(disposition))
                    {
                        disposition = ((WsIllDisposition)this.dispositionField).ToString("G");
                    }
                }

                // ProblemStatus only chooses between the two layouts below; its own value is never
                // used in the text.
                if (!this.problemStatusField.HasValue)
                {
                    // With no problem status one part wins: a non-blank disposition replaces the
                    // status entirely, date included, so status S with disposition D gives "D",
                    // and without D gives "S" plus any date.
                    return !string.IsNullOrWhiteSpace(disposition) ? disposition.Trim() : status.Trim();
                }
                else
                {
                    // With a problem status, " - " is inserted only when a disposition is set:
                    // status S and disposition D give "S - D"; no disposition gives "S" plus any
                    // date; no status but disposition D gives " - D", which Trim turns into "- D".
                    return string.Format("{0}{1}{2}", status, this.dispositionField.HasValue ? " - " : string.Empty, disposition).Trim();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("title", IsNullable=true)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uniformTitle", IsNullable=true)]
        public string UniformTitle {
            get {
                return this.uniformTitleField;
            }
            set {
                this.uniformTitleField = value;
                this.RaisePropertyChanged("UniformTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("verified", IsNullable=true)]
        public string Verified {
            get {
                return this.verifiedField;
            }
            set {
                this.verifiedField = value;
                this.RaisePropertyChanged("Verified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("volume", IsNullable=true)]
        public string Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
                this.RaisePropertyChanged("Volume");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public string this[string key]
        {
            // Looks a property up by name, ignoring case, and returns its value's ToString, or an
            // empty string when no property matches or the value is null. Public, Instance and
            // DeclaredOnly limit the search to members declared on ItemRequest, so backing fields
            // are out of reach while computed members such as StatusText are found, since
            // XmlIgnore does not affect reflection. Enums return their C# member name, not the
            // XmlEnum name, and bools return True or False.
            get
            {
                // Get the key from reflection.
                var propertyInfo = typeof(ItemRequest).GetProperty(key, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                // An unknown key falls through to the empty string without an exception, so a
                // misspelt key cannot be told apart from an empty value.
                if (propertyInfo != null)
                {
                    object value = propertyInfo.GetValue(this, null);
                    if (value != null)
                    {
                        // For arrays, lists and Cost this is the object's own ToString, not a
                        // listing of its contents; LendingString is the member that returns joined
                        // lender text.
                        return value.ToString();
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Copies a fixed set of 51 values from a ConstantData record, each through the public
        /// setter, so PropertyChanged fires 51 times even when nothing changes. Null values in the
        /// record overwrite existing values here; nothing is merged. Identifiers, bibliographic
        /// fields, statuses, lists and arrays are left untouched. Each member of the record is read
        /// directly, so the record must not be null.
        /// </summary>
        public void ApplyConstantData(ConstantData constantDataRecord)
        {
            this.Affiliation = constantDataRecord.Affiliation;
            this.BillingNotes = constantDataRecord.BillingNotes;
            this.BillToAddress1 = constantDataRecord.BillToAddress1;
            this.BillToAddress2 = constantDataRecord.BillToAddress2;
            this.BillToAttention = constantDataRecord.BillToAttention;
            this.BillToCountry = constantDataRecord.BillToCountry;
            this.BillToLocality = constantDataRecord.BillToLocality;
            this.BillToPostal = constantDataRecord.BillToPostal;
            this.BillToRegion = constantDataRecord.BillToRegion;
            this.BorrowingNotes = constantDataRecord.BorrowingNotes;
            this.CopyrightCompliance = constantDataRecord.CopyrightCompliance;
            // Dates are copied as the record's strings, with no adjustment relative to the
            // request's own dates.
            this.DueDate = constantDataRecord.DueDate;
            this.Edition = constantDataRecord.Edition;
            this.Email = constantDataRecord.Email;
            this.Fax = constantDataRecord.Fax;
            // LendingCharges and MaxCost take whatever the record holds, null included.
            this.LendingCharges = constantDataRecord.LendingCharges;
            this.LendingNotes = constantDataRecord.LendingNotes;
            this.LendingRestrictions = constantDataRecord.LendingRestrictions;
            this.MaxCost = constantDataRecord.MaxCost;
            this.NeedBeforeDate = constantDataRecord.NeedBeforeDate;
            this.Patron = constantDataRecord.Patron;
            this.PatronAddress1 = constantDataRecord.PatronAddress1;
            this.PatronAddress2 = constantDataRecord.PatronAddress2;
            this.PatronCountry = constantDataRecord.PatronCountry;
            this.PatronDepartment = constantDataRecord.PatronDepartment;
            this.PatronEmail = constantDataRecord.PatronEmail;
            this.PatronFax = constantDataRecord.PatronFax;
            this.PatronId = constantDataRecord.PatronId;
            this.PatronLocality = constantDataRecord.PatronLocality;
            this.PatronNotes = constantDataRecord.PatronNotes;
            // Listeners see the events in the order of these assignments; no property set here
            // depends on another, so the order affects nothing else.
            this.PatronRegion = constantDataRecord.PatronRegion;
            this.PatronPhone = constantDataRecord.PatronPhone;
            this.PatronStatus = constantDataRecord.PatronStatus;
            this.ReturnToAddress1 = constantDataRecord.ReturnToAddress1;
            this.ReturnToAddress2 = constantDataRecord.ReturnToAddress2;
            this.ReturnToAttention = constantDataRecord.ReturnToAttention;
            this.ReturnToCountry = constantDataRecord.ReturnToCountry;
            this.ReturnToLocality = constantDataRecord.ReturnToLocality;
            this.ReturnToPostal = constantDataRecord.ReturnToPostal;
            this.ReturnToRegion = constantDataRecord.ReturnToRegion;
            this.ReturnVia = constantDataRecord.ReturnVia;
            this.ShipInsurance = constantDataRecord.ShipInsurance;
            this.ShippedDate = constantDataRecord.ShippedDate;
            this.ShipToAddress1 = constantDataRecord.ShipToAddress1;
            this.ShipToAddress2 = constantDataRecord.ShipToAddress2;
            this.ShipToAttention = constantDataRecord.ShipToAttention;
            this.ShipToCountry = constantDataRecord.ShipToCountry;
            this.ShipToLocality = constantDataRecord.ShipToLocality;
            this.ShipToPostal = constantDataRecord.ShipToPostal;
            this.ShipToRegion = constantDataRecord.ShipToRegion;
            // After this call the request's shipping, return, billing and patron contact data
            // match the record exactly for every field listed above.
            this.ShipVia = constantDataRecord.ShipVia;
        }

        /// <summary>
        /// Prints every stored, serialized property: names of declared public properties without
        /// XmlIgnore are collected, sorted and handed to ToString(List&lt;string&gt;).
        /// </summary>
        public override string ToString()
        {
            // Get the key from reflection.
            var propertyInfos = typeof(ItemRequest).GetProperties(System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
            // IgnoreCase matters only when matching a name, so it has no effect on this unnamed
            // GetProperties call; the effective filter is Public, Instance and DeclaredOnly.
            List<string> sortOrder = new List<string>();
            foreach (var propertyInfo in propertyInfos)
            {
                // XmlIgnore marks LendingString, StatusText, WorldShareStatusText and the indexer,
                // so the dump lists stored data only, the same set of members that XML
                // serialization writes.
                var attributes = propertyInfo.GetCustomAttributes(typeof(XmlIgnoreAttribute), false);
                if (attributes == null || attributes.Length == 0)
                {
                    sortOrder.Add(propertyInfo.Name);
                }
            }
            // List<string>.Sort uses the default culture-sensitive string comparer, giving
            // alphabetical order such as Affiliation, AgingDate, Alert.
            sortOrder.Sort();
            return this.ToString(sortOrder);
        }

        /// <summary>
        /// Writes one "Name: value" line per key, in the caller's order, so a caller can choose and
        /// order a subset. Keys match case-insensitively but the printed name is the declared one:
        /// key title with Title set to X gives "Title: X" followed by CRLF. Unknown keys and null
        /// values produce no line, and a key listed twice prints twice.
        /// </summary>
        public string ToString(List<string> sortOrder)
        {
            StringBuilder result = new StringBuilder();
            foreach (string key in sortOrder)
            {
                // Get the key from reflection.
                var propertyInfo = typeof(ItemRequest).GetProperty(key, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                // A key that names no declared public property is skipped silently.
                if (propertyInfo != null)
                {
                    // Check for an array value.
                    if (propertyInfo.PropertyType.IsArray)
                    {
                        // Casting to object[] relies on array covariance, which holds for arrays
                        // of reference types; each element then prints as its own line under the
                        // same property name, so a three-entry array yields three lines.
                        object[] array = (object[])propertyInfo.GetValue(this, null);
                        if (array != null)
                        {
                            if (propertyInfo.Name.Equals("Lenders", StringComparison.OrdinalIgnoreCase))
                            {
                                result.AppendFormat("{0}: {1}\r\n", propertyInfo.Name, string.Join(",", (string[])array));
                            }
                            else
                            {
                                foreach (object value in array)
                                {
                                    // Each element contributes whatever its own ToString returns,
                                    // so the element type decides what is printed.
                                    result.AppendFormat("{0}: {1}\r\n", propertyInfo.Name, value.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-array values, including lists, enums, bools and numbers, print
                        // through ToString; int and long properties are never null, so an unset id
                        // still prints "ID: 0".
                        object value = propertyInfo.GetValue(this, null);
                        if (value != null)
                        {
                            result.AppendFormat("{0}: {1}\r\n", propertyInfo.Name, value.ToString());
                        }
                    }
                }
            }
            // Lines always end in CRLF regardless of platform; the result is an empty string when
            // no key matched a non-null value.
            return result.ToString();
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the event into a local first means the null check and the call use the same
            // delegate, even if a handler is removed on another thread in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter before it returns; an exception
                // thrown by a handler propagates out of the setter after the field has already
                // been updated.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
