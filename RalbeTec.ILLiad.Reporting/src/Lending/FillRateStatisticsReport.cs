/*
 * Pairs a lending filter (date range, sites, groups) with a report that holds article and loan
 * counts, two chart series and a detail table. The constructor records the creation time and the
 * request. Every count, series and table is then filled through its setter by the code that builds
 * the report. The counts are plain fields, so no property here derives one from another, such as a
 * filled total from submitted minus cancelled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class FillRateStatisticsRequest
	{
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
		/// Sites starts as an empty StringCollection, so it is never null by default, while groups
		/// has no initializer and stays null until set.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
	}

	public class FillRateStatisticsReport : ReportBase
	{
		public Int32 ArticlesConditionalized
		{
			get { return articlesConditionalized; }
			set { articlesConditionalized = value; }
		}

		public Int32 LoansSubmitted
		{
			get { return loansSubmitted; }
			set { loansSubmitted = value; }
		}

		public Int32 LoansConditionalized
		{
			get { return loansConditionalized; }
			set { loansConditionalized = value; }
		}

		public Int32 ArticlesSubmitted
		{
			get { return articlesSubmitted; }
			set { articlesSubmitted = value; }
		}

		public Series ArticleSeries
		{
			get { return articleSeries; }
			set { articleSeries = value; }
		}

		public Series LoanSeries
		{
			get { return loanSeries; }
			set { loanSeries = value; }
		}

		public Int32 ArticlesCancelled
		{
			get { return articlesCancelled; }
			set { articlesCancelled = value; }
		}

		public Int32 ArticlesInProcess
		{
			get { return articlesInProcess; }
			set { articlesInProcess = value; }
		}

		public Int32 ArticlesFilled
		{
			get { return articlesFilled; }
			set { articlesFilled = value; }
		}

		public Int32 LoansCancelled
		{
			get { return loansCancelled; }
			set { loansCancelled = value; }
		}

		public Int32 LoansInProcess
		{
			get { return loansInProcess; }
			set { loansInProcess = value; }
		}

		public Int32 LoansFilled
		{
			get { return loansFilled; }
			set { loansFilled = value; }
		}

		public DataTable Detail
		{
			get { return detail; }
			set { detail = value; }
		}

		public FillRateStatisticsRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		private FillRateStatisticsRequest originalRequest;

		/// <summary>
		/// Each count defaults to 0, so a report whose setters are never called shows zero for
		/// every article and loan state instead of failing.
		/// </summary>
		private Int32 articlesCancelled;
		private Int32 articlesInProcess;
		private Int32 articlesFilled;
		private Int32 articlesConditionalized;
		private Int32 articlesSubmitted;

		private Int32 loansCancelled;
		private Int32 loansInProcess;
		private Int32 loansFilled;
		private Int32 loansConditionalized;
		private Int32 loansSubmitted;

		/// <summary>
		/// These three are created up front, so Detail, ArticleSeries and LoanSeries are non-null
		/// unless a caller assigns null, and a builder can add rows or points to them without
		/// creating them first.
		/// </summary>
		private DataTable detail = new DataTable();
		private Series articleSeries = new Series();
		private Series loanSeries = new Series();

		public FillRateStatisticsReport(FillRateStatisticsRequest request)
		{
			// The stamp uses DateTime.Now, which is local time.
			Generated = DateTime.Now;
			// The request is kept by reference, so later edits to it show through OriginalRequest.
			originalRequest = request;
		}
	}
}
