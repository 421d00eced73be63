/*
 * Holds the filter for a lending report of requests received by day and the report that carries
 * article and loan chart series with a results table. The report constructor records the creation
 * time and the request. Everything else is assigned afterward by the code that fills the report.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class RequestsReceivedByDayRequest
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
		/// Sites defaults to an empty collection; groups has no initializer and is null.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
	}

	public class RequestsReceivedByDayReport : ReportBase
	{
		private RequestsReceivedByDayRequest originalRequest;
		/// <summary>
		/// All three of these start null, since the constructor does not create them.
		/// </summary>
		private Series articleSeries;
		private Series loanSeries;
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public Series LoanSeries
		{
			get { return loanSeries; }
			set { loanSeries = value; }
		}

		public Series ArticleSeries
		{
			get { return articleSeries; }
			set { articleSeries = value; }
		}

		public RequestsReceivedByDayRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public RequestsReceivedByDayReport(RequestsReceivedByDayRequest request)
		{
			Generated = DateTime.Now;
			// Only a reference to the request is stored, so later edits to that object show
			// through OriginalRequest.
			originalRequest = request;
		}
	}
}
