/*
 * Defines the options for a ranked lending report on monographs and the report object that carries
 * them together with a results table. The request holds a count, a grouping string, a date range,
 * sites and groups. The report constructor records the creation time and keeps a reference to the
 * request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class MostLoanedMonographsRequest
	{
		/// <summary>
		/// The int and string used by these two properties are the same types as the Int32 and
		/// String fields behind them.
		/// </summary>
		public int NumberOfRequests
		{
			get { return numberOfRequests; }
			set { numberOfRequests = value; }
		}

		public string GroupResultsBy
		{
			get { return groupResultsBy; }
			set { groupResultsBy = value; }
		}

		public DateTime BeginDate
		{
			get { return beginDate; }
			set { beginDate = value; }
		}

		public DateTime EndDate
		{
			get { return endDate; }
			set { endDate = value; }
		}

		public StringCollection Sites
		{
			get { return sites; }
			set { sites = value; }
		}

		public List<Int32> Groups
		{
			get { return groups; }
			set { groups = value; }
		}

		private DateTime beginDate;
		private DateTime endDate;
		/// <summary>
		/// Sites is an empty collection by default; groups, numberOfRequests and groupResultsBy
		/// start as null, 0 and null.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
		private Int32 numberOfRequests;
		private String groupResultsBy;
	}

	public class MostLoanedMonographsReport : ReportBase
	{
		private MostLoanedMonographsRequest originalRequest;
		/// <summary>
		/// The constructor does not create this table, so ResultsTable is null until set.
		/// </summary>
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public MostLoanedMonographsRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public MostLoanedMonographsReport(MostLoanedMonographsRequest request)
		{
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
