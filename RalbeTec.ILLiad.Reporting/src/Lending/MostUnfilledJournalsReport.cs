/*
 * Holds the options for a ranked lending report on unfilled journal requests and the report that
 * keeps them with a results table. A caller sets a count, a grouping string, a date range, sites
 * and groups on the request. The report constructor timestamps itself and stores the request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class MostUnfilledJournalsRequest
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
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
		/// <summary>
		/// With no initializer, the count starts at 0 and the grouping string at null; these
		/// setters accept any value, including negative counts.
		/// </summary>
		private Int32 numberOfRequests;
		private String groupResultsBy;
	}

	public class MostUnfilledJournalsReport : ReportBase
	{
		private MostUnfilledJournalsRequest originalRequest;
		/// <summary>
		/// Left null by the constructor; the code that runs the report assigns it.
		/// </summary>
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public MostUnfilledJournalsRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public MostUnfilledJournalsReport (MostUnfilledJournalsRequest request)
		{
			// Generated is inherited from ReportBase and is set from the local clock.
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
