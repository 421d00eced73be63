/*
 * Defines the filter for a lending report of filled requests by day and the report that holds an
 * article series, a loan series and a results table. The constructor stamps Generated and keeps
 * the request. The series and table are supplied later through their setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class RequestsFilledByDayRequest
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
		/// An empty sites collection is the default, while groups is null until assigned.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
	}

	public class RequestsFilledByDayReport : ReportBase
	{
		private RequestsFilledByDayRequest originalRequest;
		/// <summary>
		/// Neither series nor the table is created here, so each stays null until the report is
		/// filled.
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

		public RequestsFilledByDayRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public RequestsFilledByDayReport(RequestsFilledByDayRequest request)
		{
			// DateTime.Now gives local time at construction, not when the data is added.
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
