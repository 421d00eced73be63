/*
 * Response is the base of the SRW response types; its Version starts null and is filled from the
 * version element by deserialization, and its setter raises PropertyChanged.
 */
#pragma warning disable 1591

namespace RalbeTec.Oclc.WorldCatSearching
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.ComponentModel;
	
	/// <summary>
	/// These XmlInclude entries let a Response-typed member hold either a search-retrieve or a scan
	/// response when XmlSerializer reads or writes it.
	/// </summary>
	[XmlIncludeAttribute(typeof(SearchRetrieveResponse))]
	[XmlIncludeAttribute(typeof(ScanResponse))]
	[System.SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute("ResponseType", Namespace="http://srw.zing.www.loc.gov")]
	public class Response : object, INotifyPropertyChanged {
		
		private string versionField;
		
		[XmlElementAttribute("version")]
		public string Version {
			get {
				return this.versionField;
			}
			set {
				this.versionField = value;
				this.RaisePropertyChanged("Version");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

#pragma warning restore 1591
