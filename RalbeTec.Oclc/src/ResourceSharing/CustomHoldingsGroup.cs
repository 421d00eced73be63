/*
 * Models a named group of Institution entries, with an id, a description and a modification-date
 * string, for XML exchange in the resource sharing namespace. Each scalar property maps to a
 * nillable element, and the institution list maps to a wrapped array. Setters store the value and
 * then raise PropertyChanged with the property name. The list is exposed by reference, so changes
 * to its contents bypass notification.
 */
namespace RalbeTec.Oclc.ResourceSharing
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class CustomHoldingsGroup : object, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Kept as a string, so no date parsing or validation happens in this class.
		/// </summary>
		private string dateModifiedField;
		
		private string descriptionField;
		
		private string idField;
		
		/// <summary>
		/// The getter returns this same list object. Adding or removing items changes the group
		/// without raising PropertyChanged, which fires only when the whole list is replaced
		/// through the setter.
		/// </summary>
		private List<Institution> institutionsField;
		
		private string nameField;
		
		[System.Xml.Serialization.XmlElementAttribute("dateModified", IsNullable=true)]
		public string DateModified {
			get {
				return this.dateModifiedField;
			}
			set {
				this.dateModifiedField = value;
				this.RaisePropertyChanged("DateModified");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("description", IsNullable=true)]
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
				this.RaisePropertyChanged("Description");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("id", IsNullable=true)]
		public string ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				this.RaisePropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// XmlArray wraps the list in an institutions element, and XmlArrayItem names each entry
		/// item. With IsNullable=true on the array, a null list is written as a nil institutions
		/// element. An empty list is written as an institutions element with no children, so the
		/// two cases stay distinguishable in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("institutions", IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
		public List<Institution> Institutions {
			get {
				return this.institutionsField;
			}
			set {
				this.institutionsField = value;
				// Raised only on replacement of the list reference. Code that needs to observe
				// item changes has to subscribe some other way, because List<Institution> raises
				// no events itself.
				this.RaisePropertyChanged("Institutions");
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
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
