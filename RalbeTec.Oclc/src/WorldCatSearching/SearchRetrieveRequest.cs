/*
 * SearchRetrieveRequest carries an SRW search-retrieve query with paging, record format, sort and
 * stylesheet settings, defaulting to the first 25 records in MARC packed as strings. Its extra
 * request data is not stored as given: each read of ExtraRequestData rewrites the element set from
 * the attached HoldingsRequest, which is itself left out of the XML. Holdings options must
 * therefore be set on HoldingsRequest before serializing, since XmlSerializer reads
 * ExtraRequestData through that getter.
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
	[XmlTypeAttribute("searchRetrieveRequest", Namespace="http://www.loc.gov/zing/srw/")]
	public class SearchRetrieveRequest : Request {
		
		private string queryField = string.Empty;
		
		/// <summary>
		/// Starts at 1, so an untouched request asks for records 1 to 25 given the default
		/// MaximumRecords of 25.
		/// </summary>
		private int startRecordField = 1;
		
		private int maximumRecordsField = 25;
		
		private string recordPackingField = "string";
		
		private string recordSchemaField = "MARC";
		
		private string recordXPathField = string.Empty;
		
		/// <summary>
		/// No initializer, so ResultSetTTL is 0 and is still written as a resultSetTTL element of
		/// 0.
		/// </summary>
		private int resultSetTTLField;
		
		private string sortKeysField = string.Empty;
		
		private string stylesheetField = string.Empty;
		
		/// <summary>
		/// Both objects exist from construction so the ExtraRequestData getter can read
		/// holdingsRequest and write extraRequestDataField without building them first.
		/// </summary>
		private ExtraData extraRequestDataField = new ExtraData();
		
		private HoldingsRequest holdingsRequest = new HoldingsRequest();
		
		[XmlElementAttribute("query")]
		public string Query {
			get {
				return this.queryField;
			}
			set {
				this.queryField = value;
				this.RaisePropertyChanged("Query");
			}
		}
		
		[XmlElementAttribute("startRecord")]
		public int StartRecord {
			get {
				return this.startRecordField;
			}
			set {
				this.startRecordField = value;
				this.RaisePropertyChanged("StartRecord");
			}
		}
		
		[XmlElementAttribute("maximumRecords")]
		public int MaximumRecords {
			get {
				return this.maximumRecordsField;
			}
			set {
				this.maximumRecordsField = value;
				this.RaisePropertyChanged("MaximumRecords");
			}
		}
		
		[XmlElementAttribute("recordPacking")]
		public string RecordPacking {
			get {
				return this.recordPackingField;
			}
			set {
				this.recordPackingField = value;
				this.RaisePropertyChanged("RecordPacking");
			}
		}
		
		[XmlElementAttribute("recordSchema")]
		public string RecordSchema {
			get {
				return this.recordSchemaField;
			}
			set {
				this.recordSchemaField = value;
				this.RaisePropertyChanged("RecordSchema");
			}
		}
		
		[XmlElementAttribute("recordXPath")]
		public string RecordXPath {
			get {
				return this.recordXPathField;
			}
			set {
				this.recordXPathField = value;
				this.RaisePropertyChanged("RecordXPath");
			}
		}
		
		[XmlElementAttribute("resultSetTTL")]
		public int ResultSetTTL {
			get {
				return this.resultSetTTLField;
			}
			set {
				this.resultSetTTLField = value;
				this.RaisePropertyChanged("ResultSetTTL");
			}
		}
		
		[XmlElementAttribute("sortKeys")]
		public string SortKeys {
			get {
				return this.sortKeysField;
			}
			set {
				this.sortKeysField = value;
				this.RaisePropertyChanged("SortKeys");
			}
		}
		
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
				// Rebuilt here after a null assignment, so the getter never returns null.
				if (this.extraRequestDataField == null)
					extraRequestDataField = new ExtraData();

				// Each case overwrites ElementSet, so a value given through the setter is replaced
				// on the next read; an enum value matched by no case leaves it as it was.
				switch (holdingsRequest.HoldingsRequested)
				{
					case HoldingsRequested.All:
					case HoldingsRequested.Closest300:
					case HoldingsRequested.Closest500:
					case HoldingsRequested.Closest1000:
						extraRequestDataField.ElementSet = "ub:dl=<a>;lhl=<4>;hl=<n>;";
						break;
					case HoldingsRequested.Default:
						extraRequestDataField.ElementSet = "ub";
						break;
					case HoldingsRequested.Regional:
						// With Specifier "X" this writes ub:dl=<r>;lhl=<4>;hl=<n>;hr=<X>;, while a
						// null or empty Specifier falls back to the string the All case uses;
						// State follows the same rule.
						if (!string.IsNullOrEmpty(holdingsRequest.Specifier))
							extraRequestDataField.ElementSet = string.Format("ub:dl=<r>;lhl=<4>;hl=<n>;hr=<{0}>;", holdingsRequest.Specifier);
						else
							extraRequestDataField.ElementSet = "ub:dl=<a>;lhl=<4>;hl=<n>;";
						break;
					case HoldingsRequested.State:
						if (!string.IsNullOrEmpty(holdingsRequest.Specifier))
							extraRequestDataField.ElementSet = string.Format("ub:dl=<r>;lhl=<4>;hl=<n>;hr=<{0}>;", holdingsRequest.Specifier);
						else
							extraRequestDataField.ElementSet = "ub:dl=<a>;lhl=<4>;hl=<n>;";
						break;
					case HoldingsRequested.Custom:
					case HoldingsRequested.UnionList:
						extraRequestDataField.ElementSet = "ub:dl=<a>;lhl=<4>;hl=<n>;";
						// CustomHoldingsPath is copied even when Specifier is null or empty, and
						// no other case resets it, so a path from an earlier read stays on the
						// shared ExtraData.
						extraRequestDataField.CustomHoldingsPath = holdingsRequest.Specifier;
						break;
					case HoldingsRequested.ProfileGroup:
					case HoldingsRequested.Preset:
						// The Specifier goes into a pg slot with dl=<g> here, not the hr slot used
						// by Regional and State.
						if (!string.IsNullOrEmpty(holdingsRequest.Specifier))
							extraRequestDataField.ElementSet = string.Format("ub:dl=<g>;lhl=<4>;hl=<n>;pg=<{0}>;", holdingsRequest.Specifier);
						else
							extraRequestDataField.ElementSet = "ub:dl=<a>;lhl=<4>;hl=<n>;";
						break;
					case HoldingsRequested.None:
						extraRequestDataField.ElementSet = "fi";
						break;
				}
				// Volume and Year are copied only when non-empty, so clearing them on
				// HoldingsRequest leaves values already copied in place.
				if (!string.IsNullOrEmpty (holdingsRequest.Volume))
					extraRequestDataField.CustomHoldingsArticleVolume = holdingsRequest.Volume;
				if (!string.IsNullOrEmpty(holdingsRequest.Year))
					extraRequestDataField.CustomHoldingsArticleYear = holdingsRequest.Year;
				return extraRequestDataField;
			}
			set
			{
				extraRequestDataField = value;
				this.RaisePropertyChanged("ExtraRequestData");
			}
		}
		/// <summary>
		/// Details the holdings data that goes into the element set of the extra request data.
		/// </summary>
		[XmlIgnore]
		public HoldingsRequest HoldingsRequest
		{
			get
			{
				return holdingsRequest;
			}
			// The ExtraRequestData getter reads this object without a null check, so it must be
			// non-null whenever that getter runs; this setter raises no PropertyChanged.
			set
			{
				holdingsRequest = value;
			}
		}
	}
}

#pragma warning restore 1591
