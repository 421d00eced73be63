/*
 * Describes one holding's details: call number, an optional HoldingsFormatType value, and item
 * description, material, public note, non-public note and physical condition as strings.
 * XmlSerializer maps every property to a nillable element in the resource sharing namespace.
 * Setters store the value and then raise PropertyChanged with the property name. No value is
 * parsed or validated here, so the object carries exactly what the XML or the caller supplies.
 */
namespace RalbeTec.Oclc.ResourceSharing
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class DetailedHoldings : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string callNumberField;
		
		/// <summary>
		/// Nullable so that a missing format is represented as null rather than as a default enum
		/// member. With IsNullable=true, null is written as a nil holdingsFormat element.
		/// </summary>
		private HoldingsFormatType? holdingsFormatField;
		
		private string itemDescriptionField;
		
		private string materialField;
		
		/// <summary>
		/// Kept separately from noteField. This class applies no visibility rule to either note,
		/// and both are serialized in the same way.
		/// </summary>
		private string nonPublicNoteField;
		
		private string noteField;
		
		private string physicalConditionField;
		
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
		
		/// <summary>
		/// A value is written as the text XmlSerializer derives from the HoldingsFormatType member,
		/// which is its XmlEnum name if one is set and otherwise the member name. Reading text that
		/// matches no member makes deserialization fail.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("holdingsFormat", IsNullable=true)]
		public HoldingsFormatType? HoldingsFormat {
			get {
				return this.holdingsFormatField;
			}
			set {
				this.holdingsFormatField = value;
				this.RaisePropertyChanged("HoldingsFormat");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("itemDescription", IsNullable=true)]
		public string ItemDescription {
			get {
				return this.itemDescriptionField;
			}
			set {
				this.itemDescriptionField = value;
				this.RaisePropertyChanged("ItemDescription");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("material", IsNullable=true)]
		public string Material {
			get {
				return this.materialField;
			}
			set {
				this.materialField = value;
				this.RaisePropertyChanged("Material");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("nonPublicNote", IsNullable=true)]
		public string NonPublicNote {
			get {
				return this.nonPublicNoteField;
			}
			set {
				this.nonPublicNoteField = value;
				this.RaisePropertyChanged("NonPublicNote");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("note", IsNullable=true)]
		public string Note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
				this.RaisePropertyChanged("Note");
			}
		}
		
		/// <summary>
		/// Free text like the other descriptive fields, so no fixed set of condition values is
		/// enforced here.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("physicalCondition", IsNullable=true)]
		public string PhysicalCondition {
			get {
				return this.physicalConditionField;
			}
			set {
				this.physicalConditionField = value;
				this.RaisePropertyChanged("PhysicalCondition");
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The delegate is copied to a local first, so a handler unsubscribing on another thread
		/// cannot make the call throw. With no subscribers the method does nothing.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
