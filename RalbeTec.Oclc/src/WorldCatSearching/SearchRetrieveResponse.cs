/*
 * SearchRetrieveResponse is filled by XmlSerializer from an SRW search-retrieve reply: the hit
 * count, result set id and idle time, the returned records, the next record position, the echoed
 * request, diagnostics and extra response data. Every setter raises PropertyChanged through the
 * base class.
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
	[XmlTypeAttribute("searchRetrieveResponseType", Namespace="http://www.loc.gov/zing/srw/")]
	public class SearchRetrieveResponse : Response {
		
		/// <summary>
		/// The int fields read 0 when their elements are absent, so a NumberOfRecords of 0 cannot
		/// be told apart from a missing count.
		/// </summary>
		private int numberOfRecordsField;
		
		private string resultSetIdField;
		
		private int resultSetIdleTimeField;
		
		/// <summary>
		/// Records is a List rather than an array like Diagnostics, so callers can add or remove
		/// records in place; it stays null when the records element is missing.
		/// </summary>
		private System.Collections.Generic.List<Record> recordsField;
		
		/// <summary>
		/// In SRU this is the position of the record after this page, the value a following
		/// SearchRetrieveRequest would use as StartRecord, for example 26 after records 1 to 25.
		/// </summary>
		private int nextRecordPositionField;
		
		private EchoedSearchRetrieveRequest echoedSearchRetrieveRequestField;
		
		private Diagnostic[] diagnosticsField;
		
		private ExtraData extraResponseDataField;
		
		[XmlElementAttribute("numberOfRecords")]
		public int NumberOfRecords {
			get {
				return this.numberOfRecordsField;
			}
			set {
				this.numberOfRecordsField = value;
				this.RaisePropertyChanged("NumberOfRecords");
			}
		}
		
		[XmlElementAttribute("resultSetId")]
		public string ResultSetId {
			get {
				return this.resultSetIdField;
			}
			set {
				this.resultSetIdField = value;
				this.RaisePropertyChanged("ResultSetId");
			}
		}
		
		[XmlElementAttribute("resultSetIdleTime")]
		public int ResultSetIdleTime {
			get {
				return this.resultSetIdleTimeField;
			}
			set {
				this.resultSetIdleTimeField = value;
				this.RaisePropertyChanged("ResultSetIdleTime");
			}
		}
		
		[XmlArrayAttribute("records")]
		[XmlArrayItemAttribute("record", IsNullable=false)]
		public System.Collections.Generic.List<Record> Records {
			get {
				return this.recordsField;
			}
			set {
				this.recordsField = value;
				this.RaisePropertyChanged("Records");
			}
		}
		
		[XmlElementAttribute("nextRecordPosition")]
		public int NextRecordPosition {
			get {
				return this.nextRecordPositionField;
			}
			set {
				this.nextRecordPositionField = value;
				this.RaisePropertyChanged("NextRecordPosition");
			}
		}
		
		[XmlElementAttribute("echoedSearchRetrieveRequest")]
		public EchoedSearchRetrieveRequest EchoedSearchRetrieveRequest {
			get {
				return this.echoedSearchRetrieveRequestField;
			}
			set {
				this.echoedSearchRetrieveRequestField = value;
				this.RaisePropertyChanged("EchoedSearchRetrieveRequest");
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
		
		[XmlElementAttribute("extraResponseData")]
		public ExtraData ExtraResponseData {
			get {
				return this.extraResponseDataField;
			}
			set {
				this.extraResponseDataField = value;
				this.RaisePropertyChanged("ExtraResponseData");
			}
		}
	}
}

#pragma warning restore 1591
