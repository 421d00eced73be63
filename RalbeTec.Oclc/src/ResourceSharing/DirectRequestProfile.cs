/*
 * Holds the settings of one direct-request profile as a mutable data object that XmlSerializer
 * reads from and writes to XML in the OclcResourceSharing_v2_0 namespace, each property mapped to
 * a camel-case element. Every property is a plain get over a private backing field and a set that
 * stores the value and then calls RaisePropertyChanged with that property's own name, so a
 * PropertyChanged subscriber hears about each assignment. No setter checks, compares or converts
 * its value, and no property depends on another, so they may be set in any order. Settings that
 * may be absent are nullable types, strings or lists, while the four review and matching flags are
 * plain bools that always hold true or false.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace RalbeTec.Oclc.ResourceSharing {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
    public class DirectRequestProfile : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Nullable fields such as this stay null until set, and because the element is declared
        /// IsNullable, XmlSerializer writes a null here as an element marked xsi:nil instead of
        /// leaving it out.
        /// </summary>
        private int? ageOfMaterialField;
        private string constantDataField;
        private string customHoldingsPathField;
        private string descriptionField;
        private bool? directDeliveryRequestField;
        /// <summary>
        /// The need-before dates are held as int? and ReplacedDate as a string; nothing in the
        /// class parses or compares them, so whatever value arrives is stored and passed on
        /// unchanged.
        /// </summary>
        private int? earliestNeedBeforeDateField;
        private ElectronicPriority? electronicPriorityField;
        /// <summary>
        /// List fields start out null, and null and empty are distinct states: the array is
        /// declared IsNullable, so a null list is written as a nil formats element, while an empty
        /// list gives a formats element with no item children.
        /// </summary>
        private List<FormatType> formatsField;
        private string idField;
        private List<Language> languagesField;
        private int? latestNeedBeforeDateField;
        private int? maximumAgeOfMaterialField;
        private int? minimumNumberOfLendersField;
        private string nameField;
        private List<string> patronDepartmentsField;
        /// <summary>
        /// Held as text, not a number, so no currency format or range rule is applied to it.
        /// </summary>
        private string patronMaxCostField;
        private List<string> patronStatusesField;

        /// <summary>
        /// A plain bool, unlike the nullable settings: it is false until set, has no unset state,
        /// and carries no IsNullable flag, so its element is written on every serialization.
        /// </summary>
        private bool produceMatchingRequestsField;

        private string replacedDateField;

        private List<string> requestSourcesField;

        private List<RequestType> requestTypesField;

        /// <summary>
        /// Same rule as produceMatchingRequestsField for this flag and the two below: false by
        /// default, never nil.
        /// </summary>
        private bool reviewDirectDeliveryItemsField;

        private bool reviewDuplicatesField;

        private bool reviewHeldItemsField;

        /// <summary>
        /// A string, unlike the three review flags above it, so null and an empty string are
        /// different values and are written as a nil element and an empty element respectively.
        /// </summary>
        private string reviewItemsHeldByGroupField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ageOfMaterial", IsNullable=true)]
        public int? AgeOfMaterial {
            get {
                return this.ageOfMaterialField;
            }
            set {
                // The field is written before the event fires so that a handler reading
                // AgeOfMaterial inside its callback sees the new value; every setter in the class
                // keeps this order.
                this.ageOfMaterialField = value;
                // Fires on every assignment, even one that repeats the current value, because the
                // setter makes no comparison.
                RaisePropertyChanged("AgeOfMaterial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("constantData", IsNullable=true)]
        public string ConstantData {
            get {
                return this.constantDataField;
            }
            set {
                this.constantDataField = value;
                RaisePropertyChanged("ConstantData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("customHoldingsPath", IsNullable=true)]
        public string CustomHoldingsPath {
            get {
                return this.customHoldingsPathField;
            }
            set {
                this.customHoldingsPathField = value;
                RaisePropertyChanged("CustomHoldingsPath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("description", IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("directDeliveryRequest", IsNullable=true)]
        public bool? DirectDeliveryRequest {
            get {
                return this.directDeliveryRequestField;
            }
            set {
                this.directDeliveryRequestField = value;
                RaisePropertyChanged("DirectDeliveryRequest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("earliestNeedBeforeDate", IsNullable=true)]
        public int? EarliestNeedBeforeDate {
            get {
                return this.earliestNeedBeforeDateField;
            }
            set {
                this.earliestNeedBeforeDateField = value;
                RaisePropertyChanged("EarliestNeedBeforeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("electronicPriority", IsNullable=true)]
        public ElectronicPriority? ElectronicPriority {
            get {
                return this.electronicPriorityField;
            }
            set {
                this.electronicPriorityField = value;
                RaisePropertyChanged("ElectronicPriority");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("formats", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<FormatType> Formats {
            get {
                // Returns the live list, so calling Add or Remove on it changes the profile
                // without passing through the setter and raises no PropertyChanged.
                return this.formatsField;
            }
            set {
                // Only replacing the whole list is announced; the list reference is stored as
                // given, so later changes the caller makes to that same list show up here too.
                this.formatsField = value;
                RaisePropertyChanged("Formats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("id", IsNullable=true)]
        public string ID {
            // The property is ID but the XML element is id; renaming the property leaves the XML
            // unchanged, while changing the element name in the attribute changes what is read and
            // written.
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("languages", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<Language> Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
                RaisePropertyChanged("Languages");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("latestNeedBeforeDate", IsNullable=true)]
        public int? LatestNeedBeforeDate {
            get {
                return this.latestNeedBeforeDateField;
            }
            set {
                this.latestNeedBeforeDateField = value;
                RaisePropertyChanged("LatestNeedBeforeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("maximumAgeOfMaterial", IsNullable=true)]
        public int? MaximumAgeOfMaterial {
            get {
                return this.maximumAgeOfMaterialField;
            }
            set {
                this.maximumAgeOfMaterialField = value;
                RaisePropertyChanged("MaximumAgeOfMaterial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("minimumNumberOfLenders", IsNullable=true)]
        public int? MinimumNumberOfLenders {
            get {
                return this.minimumNumberOfLendersField;
            }
            set {
                // Any int, including zero or a negative number, is accepted without a check.
                this.minimumNumberOfLendersField = value;
                RaisePropertyChanged("MinimumNumberOfLenders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("name", IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("patronDepartments", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<string> PatronDepartments {
            get {
                return this.patronDepartmentsField;
            }
            set {
                this.patronDepartmentsField = value;
                RaisePropertyChanged("PatronDepartments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("patronMaxCost", IsNullable=true)]
        public string PatronMaxCost {
            get {
                return this.patronMaxCostField;
            }
            set {
                this.patronMaxCostField = value;
                RaisePropertyChanged("PatronMaxCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("patronStatuses", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<string> PatronStatuses {
            get {
                return this.patronStatusesField;
            }
            set {
                this.patronStatusesField = value;
                RaisePropertyChanged("PatronStatuses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("produceMatchingRequests")]
        public bool ProduceMatchingRequests {
            get {
                return this.produceMatchingRequestsField;
            }
            set {
                this.produceMatchingRequestsField = value;
                RaisePropertyChanged("ProduceMatchingRequests");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("replacedDate", IsNullable=true)]
        public string ReplacedDate {
            get {
                return this.replacedDateField;
            }
            set {
                this.replacedDateField = value;
                RaisePropertyChanged("ReplacedDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("requestSources", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<string> RequestSources {
            get {
                return this.requestSourcesField;
            }
            set {
                this.requestSourcesField = value;
                RaisePropertyChanged("RequestSources");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("requestTypes", IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public List<RequestType> RequestTypes {
            get {
                return this.requestTypesField;
            }
            set {
                this.requestTypesField = value;
                RaisePropertyChanged("RequestTypes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewDirectDeliveryItems")]
        public bool ReviewDirectDeliveryItems {
            get {
                return this.reviewDirectDeliveryItemsField;
            }
            set {
                this.reviewDirectDeliveryItemsField = value;
                RaisePropertyChanged("ReviewDirectDeliveryItems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewDuplicates")]
        public bool ReviewDuplicates {
            get {
                return this.reviewDuplicatesField;
            }
            set {
                this.reviewDuplicatesField = value;
                RaisePropertyChanged("ReviewDuplicates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewHeldItems")]
        public bool ReviewHeldItems {
            get {
                return this.reviewHeldItemsField;
            }
            set {
                this.reviewHeldItemsField = value;
                RaisePropertyChanged("ReviewHeldItems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reviewItemsHeldByGroup", IsNullable=true)]
        public string ReviewItemsHeldByGroup {
            get {
                return this.reviewItemsHeldByGroupField;
            }
            set {
                this.reviewItemsHeldByGroupField = value;
                RaisePropertyChanged("ReviewItemsHeldByGroup");
            }
        }
        
        /// <summary>
        /// Raised by every setter; null while nobody has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate into a local first so that a handler removed on another thread
        /// between the null check and the call cannot cause a NullReferenceException; with no
        /// subscribers it does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this profile and the string passed in becomes PropertyName, so the
                // literals in the setters must match the property names for listeners that filter
                // by name to react.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
