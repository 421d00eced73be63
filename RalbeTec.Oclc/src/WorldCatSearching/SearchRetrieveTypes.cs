/*
 * Describes the SRW request and response pieces that the XmlSerializer maps to and from the SOAP
 * body: extra data, diagnostics, scan terms, query modifiers, echoed requests, holdings and
 * records. Record is the centre. The serializer fills its text and extra data, and its read-only
 * citation properties parse the MARC text once into a RalbeTec.Marc21.Record, then pick control
 * fields, data fields and subfields by tag. Holdings are rebuilt from the extra record data on
 * each read. HoldingsRequest gives value equality, so identical holdings queries compare and hash
 * alike. Warning 1591, missing XML comment, is silenced for the public members until the restore
 * at the end.
 */
#pragma warning disable 1591

namespace RalbeTec.Oclc.WorldCatSearching
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;

	/// <summary>
	/// Extra request or response data: the holdings element set and the custom holdings path with
	/// the article volume and year it is limited to.
	/// </summary>
	[Serializable]
	[XmlType("extraDataType", Namespace="http://www.loc.gov/zing/srw/")]
	public class ExtraData {
		[XmlElement("elementSet")]
		public string ElementSet { get; set; }

		[XmlElement("customHoldingsPath")]
		public string CustomHoldingsPath { get; set; }

		[XmlElement("customHoldingsArticleVolume")]
		public string CustomHoldingsArticleVolume { get; set; }

		[XmlElement("customHoldingsArticleYear")]
		public string CustomHoldingsArticleYear { get; set; }
	}

	/// <summary>
	/// Which holdings a search asks for. Two requests for the same holdings are equal, so a
	/// request can key a cache of holdings.
	/// </summary>
	public class HoldingsRequest : IEquatable<HoldingsRequest> {
		public HoldingsRequested HoldingsRequested { get; set; }

		public string Specifier { get; set; }

		public string Volume { get; set; }

		public string Year { get; set; }

		/// <summary>
		/// Compares all four fields, with strings compared ordinally, so null and empty differ
		/// here. A null other is never equal.
		/// </summary>
		public bool Equals(HoldingsRequest other) {
			return other != null && HoldingsRequested == other.HoldingsRequested && Specifier == other.Specifier
				&& Volume == other.Volume && Year == other.Year;
		}

		public override bool Equals(object obj) {
			return Equals(obj as HoldingsRequest);
		}

		/// <summary>
		/// Null strings hash as empty, which is consistent with Equals. XOR ignores which field a
		/// string sits in: Volume "12" with Year "1999" and Volume "1999" with Year "12" hash
		/// alike, and only Equals tells them apart. The properties are settable, so a request
		/// changed after it is stored as a dictionary key will no longer be found.
		/// </summary>
		public override int GetHashCode() {
			return HoldingsRequested.GetHashCode() ^ (Specifier ?? string.Empty).GetHashCode()
				^ (Volume ?? string.Empty).GetHashCode() ^ (Year ?? string.Empty).GetHashCode();
		}
	}

	[Serializable]
	[XmlType("diagnosticType", Namespace="http://www.loc.gov/zing/srw/diagnostic/")]
	public class Diagnostic {
		[XmlElement("uri")]
		public string Uri { get; set; }

		[XmlElement("details")]
		public string Details { get; set; }

		[XmlElement("message")]
		public string Message { get; set; }
	}

	[Serializable]
	[XmlType("termType", Namespace="http://www.loc.gov/zing/srw/")]
	public class Term {
		[XmlElement("value")]
		public string Value { get; set; }

		[XmlElement("numberOfRecords")]
		public int NumberOfRecords { get; set; }

		[XmlElement("displayTerm")]
		public string DisplayTerm { get; set; }

		[XmlElement("whereInList")]
		public TermWhereInList WhereInList { get; set; }
	}

	[Serializable]
	[XmlType("modifierType", Namespace="http://www.loc.gov/zing/cql/xcql/")]
	public class Modifier {
		[XmlElement("type")]
		public string Type { get; set; }

		[XmlElement("comparison")]
		public string Comparison { get; set; }

		[XmlElement("value")]
		public string Value { get; set; }
	}

	[Serializable]
	[XmlType("echoedSearchRetrieveRequestType", Namespace="http://www.loc.gov/zing/srw/")]
	public class EchoedSearchRetrieveRequest : SearchRetrieveRequest {
	}

	[Serializable]
	[XmlType("echoedScanRequestType", Namespace="http://www.loc.gov/zing/srw/")]
	public class EchoedScanRequest : ScanRequest {
	}

	/// <summary>
	/// One library that holds a record.
	/// </summary>
	[Serializable]
	[XmlType("holdingType", Namespace="http://www.loc.gov/zing/srw/")]
	public class Holding {
		/// <summary>
		/// Every holding detail travels as an attribute of the holding element, not as a child
		/// element.
		/// </summary>
		[XmlAttribute("symbol")]
		public string Symbol { get; set; }

		[XmlAttribute("code")]
		public string Code { get; set; }

		[XmlAttribute("description")]
		public string Description { get; set; }

		[XmlAttribute("group")]
		public string Group { get; set; }

		[XmlAttribute("stateProvince")]
		public string StateProvince { get; set; }

		[XmlAttribute("countryRegion")]
		public string CountryRegion { get; set; }

		[XmlAttribute("localHoldings")]
		public string LocalHoldings { get; set; }

		/// <summary>
		/// An absent isSupplier attribute leaves this false.
		/// </summary>
		[XmlAttribute("isSupplier")]
		public bool IsSupplier { get; set; }
	}

	/// <summary>
	/// The holdings of a record, with the lenders the service suggests for it.
	/// </summary>
	[Serializable]
	[XmlType("holdingsType", Namespace="http://www.loc.gov/zing/srw/")]
	public class Holdings : List<Holding> {
		/// <summary>
		/// Never null: the field starts as an empty list and the setter replaces null with a new
		/// empty one.
		/// </summary>
		private List<string> suggestedLenders = new List<string>();

		/// <summary>
		/// Kept out of XML. Record.Holdings fills it from the extra record data.
		/// </summary>
		[XmlIgnore]
		public List<string> SuggestedLenders {
			get { return suggestedLenders; }
			set { suggestedLenders = value ?? new List<string>(); }
		}
	}

	/// <summary>
	/// What the service adds to a record: holdings, whether the searcher owns it, its document
	/// type and suggested lenders.
	/// </summary>
	[Serializable]
	[XmlType("extraRecordDataType", Namespace="http://www.loc.gov/zing/srw/")]
	public class ExtraRecordData {
		[XmlElement("primaryDocumentType")]
		public string PrimaryDocumentType { get; set; }

		[XmlElement("owned")]
		public bool Owned { get; set; }

		[XmlElement("holdingsCount")]
		public int HoldingsCount { get; set; }

		[XmlElement("l")]
		public string L { get; set; }

		/// <summary>
		/// A holdings wrapper element holds one holding element per item. A missing wrapper leaves
		/// the list null, which Record.Holdings allows for.
		/// </summary>
		[XmlArray("holdings")]
		[XmlArrayItem("holding")]
		public List<Holding> Holdings { get; set; }

		[XmlArray("suggestedLenders")]
		[XmlArrayItem("symbol")]
		public List<string> SuggestedLenders { get; set; }
	}

	/// <summary>
	/// One SRW record. The MARC XML arrives as text (record packing "string") and is read into
	/// <see cref="RecordData"/> on first use; the citation properties come from its fields.
	/// </summary>
	[Serializable]
	[XmlType("recordType", Namespace="http://www.loc.gov/zing/srw/")]
	public class Record {
		/// <summary>
		/// One serializer is shared by all records, because building an XmlSerializer for a type is
		/// costly.
		/// </summary>
		private static readonly XmlSerializer marcSerializer = new XmlSerializer(typeof(RalbeTec.Marc21.Record));
		/// <summary>
		/// The parsed MARC record, which stays null until RecordData is first read with non-empty
		/// text.
		/// </summary>
		private RalbeTec.Marc21.Record recordData;

		[XmlElement("recordSchema")]
		public string RecordSchema { get; set; }

		[XmlElement("recordPacking")]
		public string RecordPacking { get; set; }

		/// <summary>
		/// Setting this after RecordData has been read does not reparse, because the cached record
		/// is kept.
		/// </summary>
		[XmlElement("recordData")]
		public string RecordDataText { get; set; }

		[XmlElement("recordPosition")]
		public int RecordPosition { get; set; }

		[XmlElement("extraRecordData")]
		public ExtraRecordData ExtraRecordData { get; set; }

		[XmlIgnore]
		public RalbeTec.Marc21.Record RecordData {
			get {
				if (recordData == null) {
					// Empty text gives a fresh empty record on every read and caches nothing, so
					// text set later is still parsed.
					if (string.IsNullOrEmpty(RecordDataText)) return new RalbeTec.Marc21.Record();
					using (var reader = new StringReader(RecordDataText)) {
						// Malformed MARC XML makes Deserialize throw an InvalidOperationException,
						// so each citation property below can throw on its first read.
						recordData = (RalbeTec.Marc21.Record)marcSerializer.Deserialize(reader);
					}
				}
				return recordData;
			}
		}

		/// <summary>
		/// TrimStart drops any leading run of the letters o, c, m, n and spaces, in any order. For
		/// example, "ocm12345678" gives "12345678". Digits are never trimmed, so the number itself
		/// is kept.
		/// </summary>
		[XmlIgnore] public string Oclc { get { return ControlField("001").TrimStart('o', 'c', 'm', 'n', ' '); } }
		[XmlIgnore] public string Title { get { return SubFields("245", "ab"); } }
		/// <summary>
		/// Tries personal, then corporate, then meeting name: the first of 100, 110 and 111 whose
		/// subfield a gives non-empty text.
		/// </summary>
		[XmlIgnore] public string Author { get { return FirstOf(SubFields("100", "a"), SubFields("110", "a"), SubFields("111", "a")); } }
		[XmlIgnore] public string Name { get { return Author; } }
		[XmlIgnore] public string Isbn { get { return SubFields("020", "a"); } }
		[XmlIgnore] public string Issn { get { return SubFields("022", "a"); } }
		[XmlIgnore] public string Edition { get { return SubFields("250", "a"); } }
		[XmlIgnore] public string UniformTitle { get { return FirstOf(SubFields("130", "a"), SubFields("240", "a")); } }
		[XmlIgnore] public string Series { get { return FirstOf(SubFields("490", "a"), SubFields("440", "a")); } }
		[XmlIgnore] public string Dissertation { get { return SubFields("502", "a"); } }
		/// <summary>
		/// Moves on to 264 whenever 260 gives empty text, which includes a 260 that lacks subfield
		/// a.
		/// </summary>
		[XmlIgnore] public string PublisherLocation { get { return FirstOf(SubFields("260", "a"), SubFields("264", "a")); } }
		[XmlIgnore] public string PublisherName { get { return FirstOf(SubFields("260", "b"), SubFields("264", "b")); } }
		[XmlIgnore] public string Imprint { get { return FirstOf(SubFields("260", "abc"), SubFields("264", "abc")); } }
		/// <summary>
		/// These wrappers never return null: missing extra data gives an empty string, false or 0.
		/// </summary>
		[XmlIgnore] public string PrimaryDocumentType { get { return ExtraRecordData == null ? string.Empty : ExtraRecordData.PrimaryDocumentType ?? string.Empty; } }
		[XmlIgnore] public bool Owned { get { return ExtraRecordData != null && ExtraRecordData.Owned; } }
		[XmlIgnore] public int HoldingsCount { get { return ExtraRecordData == null ? 0 : ExtraRecordData.HoldingsCount; } }
		[XmlIgnore] public string L { get { return ExtraRecordData == null ? string.Empty : ExtraRecordData.L ?? string.Empty; } }

		[XmlIgnore]
		public Holdings Holdings {
			// A new Holdings is built on every read, copying holdings and suggested lenders out of
			// the extra data. Adding to it changes nothing in the record.
			get {
				var holdings = new Holdings();
				if (ExtraRecordData != null) {
					if (ExtraRecordData.Holdings != null) holdings.AddRange(ExtraRecordData.Holdings);
					if (ExtraRecordData.SuggestedLenders != null) holdings.SuggestedLenders.AddRange(ExtraRecordData.SuggestedLenders);
				}
				return holdings;
			}
		}

		/// <summary>
		/// Returns the trimmed value, or empty when the tag is absent or its value is null.
		/// </summary>
		private string ControlField(string tag) {
			var field = RecordData.SelectSingleControlField(tag);
			return field == null || field.Value == null ? string.Empty : field.Value.Trim();
		}

		/// <summary>
		/// The given subfields of the first field with the tag, joined by spaces; empty when there
		/// is no such field.
		/// </summary>
		private string SubFields(string tag, string codes) {
			var field = RecordData.SelectSingleDataField(tag);
			if (field == null) return string.Empty;
			var values = new List<string>();
			// Values keep the order of the subfields in the record, not the order of the codes.
			// For 245 with a "Title :" and b "subtitle /", codes "ab" give "Title : subtitle /"
			// before trimming.
			foreach (RalbeTec.Marc21.SubField subField in field.SubFields) {
				if (codes.IndexOf(subField.Code, StringComparison.Ordinal) >= 0) values.Add(subField.Value.Trim());
			}
			// Trailing spaces and the characters / : ; , . are removed as one run, so "Title :
			// subtitle /" becomes "Title : subtitle". A field with none of the codes gives an
			// empty string.
			return string.Join(" ", values).TrimEnd(' ', '/', ':', ';', ',', '.').Trim();
		}

		/// <summary>
		/// Null and empty both count as missing. When every value is missing, the result is empty,
		/// never null.
		/// </summary>
		private static string FirstOf(params string[] values) {
			foreach (var value in values) {
				if (!string.IsNullOrEmpty(value)) return value;
			}
			return string.Empty;
		}
	}
}

#pragma warning restore 1591
