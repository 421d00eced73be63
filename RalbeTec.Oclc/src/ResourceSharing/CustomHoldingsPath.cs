/*
 * Models a named, described path whose Groups property is a list of plain strings, with an id and
 * a modification-date string, for XML in the resource sharing namespace. Scalar values map to
 * nillable elements, and Groups maps to a wrapped array of item elements. Setters store the value
 * and then raise PropertyChanged. As in the group class, the list is handed out by reference, so
 * editing its contents raises no notification.
 */
namespace RalbeTec.Oclc.ResourceSharing
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class CustomHoldingsPath : object, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// A raw string, so whatever date text the XML holds is kept unchanged.
		/// </summary>
		private string dateModifiedField;
		
		private string descriptionField;
		
		/// <summary>
		/// Holds strings, not CustomHoldingsGroup objects. Nothing in this class checks that the
		/// entries match any group's ID, so resolving them is left to whoever reads the path.
		/// </summary>
		private List<string> groupsField;
		
		private string idField;
		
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

		/// <summary>
		/// Serialized as a groups element with one item element per string. A null list becomes a
		/// nil groups element, while an empty list becomes an empty groups element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("groups", IsNullable = true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
		public List<string> Groups
		{
			get
			{
				return this.groupsField;
			}
			set
			{
				this.groupsField = value;
				// Fires only when the list reference is replaced, not when strings are added to or
				// removed from the existing list.
				this.RaisePropertyChanged("Groups");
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
