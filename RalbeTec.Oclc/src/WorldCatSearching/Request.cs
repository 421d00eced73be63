/*
 * Request is the base of the SRW request types and holds only the protocol version, which starts
 * as "1.1", so every derived request serializes that version unless it is changed.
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
	[XmlIncludeAttribute(typeof(EchoedScanRequest))]
	[XmlIncludeAttribute(typeof(ScanRequest))]
	[XmlIncludeAttribute(typeof(EchoedSearchRetrieveRequest))]
	[XmlIncludeAttribute(typeof(SearchRetrieveRequest))]
	[XmlTypeAttribute("requestType", Namespace="http://srw.zing.www.loc.gov")]
	public class Request : object, INotifyPropertyChanged {
		
		private string versionField = "1.1";
		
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
