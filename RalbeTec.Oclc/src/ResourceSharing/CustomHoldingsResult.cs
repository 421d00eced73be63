/*
 * Bundles two lists returned together: CustomHoldingsGroup objects and suggested lenders held as
 * plain strings. Both serialize as wrapped arrays of item elements in the resource sharing
 * namespace. Setters raise PropertyChanged only when a list reference is replaced.
 */
namespace RalbeTec.Oclc.ResourceSharing 
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0")]
	public partial class CustomHoldingsResult : object, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Exposed by reference through the getter, so callers that modify the list change this
		/// result directly and raise no event.
		/// </summary>
		private List<CustomHoldingsGroup> customHoldingsGroupsField;
		
		private List<string> suggestedLendersField;
		
		/// <summary>
		/// A null list is written as a nil customHoldingsGroups element. Each group inside is
		/// written with its own nested elements as defined by CustomHoldingsGroup.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("customHoldingsGroups", IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
		public List<CustomHoldingsGroup> CustomHoldingsGroups {
			get {
				return this.customHoldingsGroupsField;
			}
			set {
				this.customHoldingsGroupsField = value;
				this.RaisePropertyChanged("CustomHoldingsGroups");
			}
		}
		
		/// <summary>
		/// Each lender is written as an item element holding only text. This class does not link
		/// the strings to the institutions inside CustomHoldingsGroups.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute("suggestedLenders", IsNullable=true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
		public List<string> SuggestedLenders {
			get {
				return this.suggestedLendersField;
			}
			set {
				this.suggestedLendersField = value;
				this.RaisePropertyChanged("SuggestedLenders");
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
