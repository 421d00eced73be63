/*
 * Holds the filter for a lending report of received requests by SystemID and the report that keeps
 * article and loan chart series next to a results table. The constructor timestamps the report and
 * stores the request. The series and the table are then set through their setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class RequestsReceivedBySystemIDRequest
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
		/// The default for sites is an empty collection; groups stays null until set.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
	}

	public class RequestsReceivedBySystemIDReport : ReportBase
	{
		private RequestsReceivedBySystemIDRequest originalRequest;
		/// <summary>
		/// These series and the table are null until assigned; nothing in this class creates them.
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

		public RequestsReceivedBySystemIDRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public RequestsReceivedBySystemIDReport(RequestsReceivedBySystemIDRequest request)
		{
			// Generated comes from ReportBase and takes local time when the report is constructed.
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
