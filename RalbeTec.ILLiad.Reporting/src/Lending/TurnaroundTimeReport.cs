/*
 * Pairs a lending turnaround filter, with two flags for detailed article and loan records, with a
 * report that has a series, a summary table and a detailed table for each of articles, loans and
 * overall. The constructor records the creation time and the request. All nine result members are
 * filled through their setters by whatever code builds the report. Nothing here computes
 * turnaround values or reads the flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class TurnaroundTimeRequest
	{
		/// <summary>
		/// Both flags default to false, so a new request asks for no detailed records unless they
		/// are set.
		/// </summary>
		public bool ShowDetailedArticleRecords
		{
			get { return showDetailedArticleRecords; }
			set { showDetailedArticleRecords = value; }
		}

		public bool ShowDetailedLoanRecords
		{
			get { return showDetailedLoanRecords; }
			set { showDetailedLoanRecords = value; }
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
		private Boolean showDetailedArticleRecords;
		private Boolean showDetailedLoanRecords;
	}

	public class TurnaroundTimeReport : ReportBase
	{
		private TurnaroundTimeRequest originalRequest;
		/// <summary>
		/// Each of the three groups (article, loan, overall) has its own series, summary table and
		/// detailed table; all nine start null.
		/// </summary>
		private Series articleTurnaroundTimeSeries;
		private DataTable articleTurnaroundTimeTable;
		/// <summary>
		/// Nothing in this class reads the ShowDetailed flags, so whether the detailed tables are
		/// filled depends on the code that builds the report.
		/// </summary>
		private DataTable articleTurnaroundTimeDetailedTable;
		private Series loanTurnaroundTimeSeries;
		private DataTable loanTurnaroundTimeTable;
		private DataTable loanTurnaroundTimeDetailedTable;

		private Series overallTurnaroundTimeSeries;
		private DataTable overallTurnaroundTimeTable;
		private DataTable overallTurnaroundTimeDetailedTable;

		public DataTable OverallTurnaroundTimeDetailedTable
		{
			get { return overallTurnaroundTimeDetailedTable; }
			set { overallTurnaroundTimeDetailedTable = value; }
		}

		public DataTable OverallTurnaroundTimeTable
		{
			get { return overallTurnaroundTimeTable; }
			set { overallTurnaroundTimeTable = value; }
		}

		public Series OverallTurnaroundTimeSeries
		{
			get { return overallTurnaroundTimeSeries; }
			set { overallTurnaroundTimeSeries = value; }
		}

		public DataTable LoanTurnaroundTimeDetailedTable
		{
			get { return loanTurnaroundTimeDetailedTable; }
			set { loanTurnaroundTimeDetailedTable = value; }
		}

		public DataTable LoanTurnaroundTimeTable
		{
			get { return loanTurnaroundTimeTable; }
			set { loanTurnaroundTimeTable = value; }
		}

		public Series LoanTurnaroundTimeSeries
		{
			get { return loanTurnaroundTimeSeries; }
			set { loanTurnaroundTimeSeries = value; }
		}

		public DataTable ArticleTurnaroundTimeDetailedTable
		{
			get { return articleTurnaroundTimeDetailedTable; }
			set { articleTurnaroundTimeDetailedTable = value; }
		}

		public DataTable ArticleTurnaroundTimeTable
		{
			get { return articleTurnaroundTimeTable; }
			set { articleTurnaroundTimeTable = value; }
		}

		public Series ArticleTurnaroundTimeSeries
		{
			get { return articleTurnaroundTimeSeries; }
			set { articleTurnaroundTimeSeries = value; }
		}

		public TurnaroundTimeRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public TurnaroundTimeReport(TurnaroundTimeRequest request)
		{
			// DateTime.Now is local time, taken at construction rather than when the tables are
			// filled.
			Generated = DateTime.Now;
			// The request is kept by reference, so later changes to it show through
			// OriginalRequest.
			originalRequest = request;
		}
	}
}
