/*
 * ScanRequest adds scan parameters to the inherited version: a scan clause string, a response
 * position and term count, a stylesheet URI and extra request data, with each setter calling the
 * base RaisePropertyChanged with its own property name.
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
	[XmlTypeAttribute("scanRequestType", Namespace="http://www.loc.gov/zing/srw/")]
	public class ScanRequest : Request {
		
		private string scanClauseField;
		
		/// <summary>
		/// ResponsePosition and MaximumTerms are plain ints with no Specified companion in this
		/// class, so XmlSerializer writes them even when left at 0.
		/// </summary>
		private int responsePositionField;
		
		private int maximumTermsField;
		
		private string stylesheetField;
		
		/// <summary>
		/// Left null unless assigned; a null reference makes XmlSerializer omit the
		/// extraRequestData element.
		/// </summary>
		private ExtraData extraRequestDataField;
		
		[XmlElementAttribute("scanClause")]
		public string ScanClause {
			get {
				return this.scanClauseField;
			}
			set {
				this.scanClauseField = value;
				this.RaisePropertyChanged("ScanClause");
			}
		}
		
		[XmlElementAttribute("responsePosition")]
		public int ResponsePosition {
			get {
				return this.responsePositionField;
			}
			set {
				this.responsePositionField = value;
				this.RaisePropertyChanged("ResponsePosition");
			}
		}
		
		[XmlElementAttribute("maximumTerms")]
		public int MaximumTerms {
			get {
				return this.maximumTermsField;
			}
			set {
				this.maximumTermsField = value;
				this.RaisePropertyChanged("MaximumTerms");
			}
		}
		
		/// <summary>
		/// DataType anyURI makes the stylesheet string serialize as an xs:anyURI value.
		/// </summary>
		[XmlElementAttribute("stylesheet", DataType="anyURI")]
		public string Stylesheet {
			get {
				return this.stylesheetField;
			}
			set {
				this.stylesheetField = value;
				this.RaisePropertyChanged("Stylesheet");
			}
		}
		
		[XmlElementAttribute("extraRequestData")]
		public ExtraData ExtraRequestData {
			get {
				return this.extraRequestDataField;
			}
			set {
				this.extraRequestDataField = value;
				this.RaisePropertyChanged("ExtraRequestData");
			}
		}
	}
}

#pragma warning restore 1591
