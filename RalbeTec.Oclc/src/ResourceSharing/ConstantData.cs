/*
 * Holds a flat set of values for one record: bill-to, ship-to, return-to and patron address parts,
 * several notes, date strings, contact details and two Cost values. XmlSerializer maps each
 * property to an element in the resource sharing XML namespace. Every property is backed by a
 * private field. Its setter stores the value and then raises PropertyChanged with the property's
 * own C# name, so bound views see every assignment, including one that assigns the same value
 * again. IsEmpty is a separate flag kept only in memory.
 */
namespace RalbeTec.Oclc.ResourceSharing
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class ConstantData : object, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Backing fields are written only by their property setters in this class, so every change
		/// passes through RaisePropertyChanged. Assigning a field directly from new code in this
		/// class would change the value without any notification.
		/// </summary>
		private string affiliationField;
		
		/// <summary>
		/// The bill-to fields keep an address as separate parts: two lines, attention, locality,
		/// region, postal and country. Nothing here joins, orders or validates them, so an address
		/// is only as complete as the caller makes it.
		/// </summary>
		private string billToAddress1Field;
		
		private string billToAddress2Field;
		
		private string billToAttentionField;
		
		private string billToCountryField;
		
		private string billToLocalityField;
		
		private string billToPostalField;
		
		private string billToRegionField;
		
		private string billingNotesField;
		
		private string borrowingNotesField;
		
		private string copyrightComplianceField;
		
		/// <summary>
		/// Dates are kept as raw strings, not DateTime. Whatever text the XML carries is stored
		/// unchanged, with no format check or time-zone conversion in this class, and the same
		/// applies to needBeforeDate, replacedDate and shippedDate.
		/// </summary>
		private string dueDateField;
		
		private string editionField;
		
		private string emailField;
		
		private string faxField;
		
		private string idField;
		
		/// <summary>
		/// Holds a reference to a Cost object. The getter hands out that same object, so changing
		/// its Amount raises Cost's own PropertyChanged event and not this class's.
		/// </summary>
		private Cost lendingChargesField;
		
		private string lendingNotesField;
		
		private string lendingRestrictionsField;
		
		private Cost maxCostField;
		
		private string nameField;
		
		private string needBeforeDateField;
		
		/// <summary>
		/// The patron fields form their own contact block next to the bill-to, return-to and
		/// ship-to blocks. Patron and PatronId are separate strings, and nothing here keeps them
		/// consistent with each other.
		/// </summary>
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
		
		private string patronPostalField;
		
		private string patronRegionField;
		
		private string patronStatusField;
		
		private string replacedDateField;
		
		/// <summary>
		/// The return-to fields mirror the bill-to and ship-to layout part for part. A change to
		/// one block's element names should be matched in the others if callers expect the same
		/// address shape.
		/// </summary>
		private string returnToAddress1Field;
		
		private string returnToAddress2Field;
		
		private string returnToAttentionField;
		
		private string returnToCountryField;
		
		private string returnToLocalityField;
		
		private string returnToPostalField;
		
		private string returnToRegionField;
		
		private string returnViaField;
		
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
		
		/// <summary>
		/// IsNullable=true makes XmlSerializer write a null value as an element marked
		/// xsi:nil="true" instead of leaving it out, and read such an element back as null. Every
		/// element in this class uses the same setting.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("affiliation", IsNullable=true)]
		public string Affiliation {
			get {
				return this.affiliationField;
			}
			set {
				// The value is stored before the event fires, so a handler that reads Affiliation
				// inside PropertyChanged sees the new value.
				this.affiliationField = value;
				// There is no equality check before this call, so assigning an unchanged value
				// still notifies all subscribers. The same pattern holds in every setter below.
				this.RaisePropertyChanged("Affiliation");
			}
		}
		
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
		
		/// <summary>
		/// The C# name ID differs in case from the XML element name id. The attribute string, not
		/// the property name, decides the element name. Renaming the property leaves the XML
		/// unchanged, while editing the attribute string changes which element is read and written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("id", IsNullable=true)]
		public string ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				// The notification uses "ID", the C# property name that bindings resolve, not the
				// XML name id.
				this.RaisePropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// A null Cost is written as a nil lendingCharges element. A non-null one is written as a
		/// nested element carrying Cost's amount and paymentType elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("lendingCharges", IsNullable=true)]
		public Cost LendingCharges {
			get {
				return this.lendingChargesField;
			}
			// Replacing the Cost reference raises LendingCharges here. Edits made inside the
			// existing Cost raise only Cost's own event.
			set {
				this.lendingChargesField = value;
				this.RaisePropertyChanged("LendingCharges");
			}
		}
		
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
		
		/// <summary>
		/// Uses the same Cost type and the same nil handling as LendingCharges. The two values are
		/// independent, and no comparison between them happens in this class.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("maxCost", IsNullable=true)]
		public Cost MaxCost {
			get {
				return this.maxCostField;
			}
			set {
				this.maxCostField = value;
				this.RaisePropertyChanged("MaxCost");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("name", IsNullable=true)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
				this.RaisePropertyChanged("Name");
			}
		}
		
		/// <summary>
		/// Kept as a string like the other dates, so any ordering against DueDate has to be done by
		/// parsing the text outside this property.
		/// </summary>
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
		
		[System.Xml.Serialization.XmlElementAttribute("replacedDate", IsNullable=true)]
		public string ReplacedDate {
			get {
				return this.replacedDateField;
			}
			set {
				this.replacedDateField = value;
				this.RaisePropertyChanged("ReplacedDate");
			}
		}
		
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
		
		/// <summary>
		/// ReturnVia and ShipVia are free text, so no list of allowed carriers is enforced at this
		/// level.
		/// </summary>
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
		
		/// <summary>
		/// Stored as a string, not a number or flag, so whatever text the XML holds is kept as is.
		/// </summary>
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

		/// <summary>
		/// Starts as true for a new instance. Because IsEmpty is excluded from XML, an instance
		/// built by XmlSerializer also starts as true. No other setter in this class changes it, so
		/// it holds only what callers assign.
		/// </summary>
		private bool isEmpty = true;
		/// <summary>
		/// XmlIgnore keeps this flag out of both serialized output and deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool IsEmpty
		{
			get { return isEmpty; }
			set 
			{
				isEmpty = value;
				RaisePropertyChanged("IsEmpty");
			}
		}
		
		/// <summary>
		/// Raised once per setter call with that property's C# name. Subscribers attached by UI
		/// binding through INotifyPropertyChanged refresh by that name.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Copying the delegate to a local before the null check means a handler removed on another
		/// thread between the check and the call cannot cause a NullReferenceException. With no
		/// subscribers the method does nothing. Being protected, it lets subclasses raise the event
		/// for their own properties.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				// Handlers run synchronously on the thread that called the setter. An exception
				// thrown by a handler leaves the setter after the field has already been changed.
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
