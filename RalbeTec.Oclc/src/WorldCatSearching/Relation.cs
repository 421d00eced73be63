/*
 * Relation is the XCQL relationType: an XML-serializable pair of a relation value string and an
 * optional modifier array, raising PropertyChanged whenever either is assigned.
 */
#pragma warning disable 1591

namespace RalbeTec.Oclc.WorldCatSearching
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.ComponentModel;
	
	[System.SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute("relationType", Namespace="http://www.loc.gov/zing/cql/xcql/")]
	public class Relation : object, INotifyPropertyChanged {
		
		private string valueField;
		/// <summary>
		/// Serialized as a modifiers wrapper with one modifier element per entry; IsNullable=false
		/// means a null entry gets no element instead of an xsi:nil one.
		/// </summary>
		private Modifier[] modifiersField;
		
		[XmlElementAttribute("value")]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		[XmlArrayAttribute("modifiers")]
		[XmlArrayItemAttribute("modifier", IsNullable=false)]
		public Modifier[] Modifiers {
			get {
				return this.modifiersField;
			}
			set {
				this.modifiersField = value;
				this.RaisePropertyChanged("Modifiers");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// Copying the event to a local first means a handler removed on another thread between
			// the null check and the call cannot cause a null invocation.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

#pragma warning restore 1591
