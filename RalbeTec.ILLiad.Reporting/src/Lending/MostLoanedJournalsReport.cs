/*
 * Defines the options for a ranked lending report on journals and the report that keeps those
 * options next to a results table. The request adds a count and a grouping string to the usual
 * date range, sites and groups. The report constructor stamps Generated and stores the request,
 * and ResultsTable is set afterward.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class MostLoanedJournalsRequest
	{
		public Int32 NumberOfRequests
		{
			get { return numberOfRequests; }
			set { numberOfRequests = value; }
		}

		public String GroupResultsBy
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
		/// Sites starts as an empty collection, but groups is null by default.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
		/// <summary>
		/// numberOfRequests defaults to 0 and groupResultsBy to null; neither is checked here, so
		/// any limit or grouping rule is applied wherever the request is read.
		/// </summary>
		private Int32 numberOfRequests;
		private String groupResultsBy;
	}

	public class MostLoanedJournalsReport : ReportBase
	{
		private MostLoanedJournalsRequest originalRequest;
		/// <summary>
		/// Stays null until assigned from outside; the constructor leaves it unset.
		/// </summary>
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public MostLoanedJournalsRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public MostLoanedJournalsReport(MostLoanedJournalsRequest request)
		{
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
