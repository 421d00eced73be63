/*
 * SearchClause is the XCQL searchClauseType: an index name, a Relation object and a search term,
 * each serialized as its own element in the XCQL namespace, with every setter raising
 * PropertyChanged.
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
	[XmlTypeAttribute("searchClauseType", Namespace="http://www.loc.gov/zing/cql/xcql/")]
	public class SearchClause : object, INotifyPropertyChanged {
		
		private string indexField;
		
		private Relation relationField;
		
		private string termField;
		
		[XmlElementAttribute("index")]
		public string Index {
			get {
				return this.indexField;
			}
			set {
				this.indexField = value;
				this.RaisePropertyChanged("Index");
			}
		}
		
		/// <summary>
		/// Relation is a nested object with its own value and modifiers; assigning a new instance
		/// notifies here, but changes made inside it raise only the Relation's own PropertyChanged.
		/// </summary>
		[XmlElementAttribute("relation")]
		public Relation Relation {
			get {
				return this.relationField;
			}
			set {
				this.relationField = value;
				this.RaisePropertyChanged("Relation");
			}
		}
		
		[XmlElementAttribute("term")]
		public string Term {
			get {
				return this.termField;
			}
			set {
				this.termField = value;
				this.RaisePropertyChanged("Term");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// The local copy keeps the null check and the call on the same delegate even if
			// subscribers change meanwhile.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

#pragma warning restore 1591
