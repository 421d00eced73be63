/*
 * ScanResponse holds the result of a scan: the returned terms, the request the server echoed back,
 * any diagnostics and extra response data, all filled by XmlSerializer and each raising
 * PropertyChanged when set.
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
	[XmlTypeAttribute("scanResponseType", Namespace="http://www.loc.gov/zing/srw/")]
	public class ScanResponse : Response {
		
		private Term[] termsField;
		
		private EchoedScanRequest echoedScanRequestField;
		
		private Diagnostic[] diagnosticsField;
		
		private ExtraData extraResponseDataField;
		
		/// <summary>
		/// Terms arrive as a terms wrapper with one term child per item; a missing wrapper leaves
		/// the array null, not empty, and Diagnostics below behaves the same way.
		/// </summary>
		[XmlArrayAttribute("terms")]
		[XmlArrayItemAttribute("term", IsNullable=false)]
		public Term[] Terms {
			get {
				return this.termsField;
			}
			set {
				this.termsField = value;
				this.RaisePropertyChanged("Terms");
			}
		}
		
		[XmlElementAttribute("echoedScanRequest")]
		public EchoedScanRequest EchoedScanRequest {
			get {
				return this.echoedScanRequestField;
			}
			set {
				this.echoedScanRequestField = value;
				this.RaisePropertyChanged("EchoedScanRequest");
			}
		}
		
		[XmlArrayAttribute("diagnostics")]
		[XmlArrayItemAttribute("diagnostic", IsNullable=false)]
		public Diagnostic[] Diagnostics {
			get {
				return this.diagnosticsField;
			}
			set {
				this.diagnosticsField = value;
				this.RaisePropertyChanged("Diagnostics");
			}
		}
		
		/// <summary>
		/// With no XmlElement attribute the element name comes from the property name,
		/// extraResponseData, and the change notification uses that same lower-case name.
		/// </summary>
		public ExtraData extraResponseData {
			get {
				return this.extraResponseDataField;
			}
			set {
				this.extraResponseDataField = value;
				this.RaisePropertyChanged("extraResponseData");
			}
		}
	}
}

#pragma warning restore 1591
