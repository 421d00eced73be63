/*
 * Carries a lending filter that can narrow to articles, loans or both, and a report that holds two
 * chart series, a results table and three totals. The constructor records the time and the
 * request; every other member is assigned through its setter by the code that builds the report.
 * The totals are stored separately, so reading one never recomputes it from the others or from the
 * table.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class RequestsFilledAndUnfilledRequest
	{
		/// <summary>
		/// Both is the first member and so has value 0, the default for an unset field, so a new
		/// request covers articles and loans unless RequestType is changed.
		/// </summary>
		public enum ReportRequestType
		{
			Both,
			Article,
			Loan
		}

		public ReportRequestType RequestType
		{
			get { return requestType; }
			set { requestType = value; }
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
		/// Sites starts as an empty collection; groups stays null until set.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
		private ReportRequestType requestType;
	}

	public class RequestsFilledAndUnfilledReport : ReportBase
	{
		private RequestsFilledAndUnfilledRequest originalRequest;
		/// <summary>
		/// Both series and the results table start null; the constructor creates none of them.
		/// </summary>
		private Series requestsFinishedAndCancelledByReasonSeries;
		private Series requestsCancelledByReasonSeries;
		private DataTable resultsTable;
		/// <summary>
		/// Each total starts at 0 and is set on its own; setting TotalNumberFinished or
		/// TotalNumberCancelled does not change TotalNumberOfRequests.
		/// </summary>
		private Int32 totalNumberFinished;
		private Int32 totalNumberCancelled;
		private Int32 totalNumberOfRequests;

		public Series RequestsFinishedAndCancelledByReasonSeries
		{
			get { return requestsFinishedAndCancelledByReasonSeries; }
			set { requestsFinishedAndCancelledByReasonSeries = value; }
		}

		public Series RequestsCancelledByReasonSeries
		{
			get { return requestsCancelledByReasonSeries; }
			set { requestsCancelledByReasonSeries = value; }
		}

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public Int32 TotalNumberFinished
		{
			get { return totalNumberFinished; }
			set { totalNumberFinished = value; }
		}

		public Int32 TotalNumberCancelled
		{
			get { return totalNumberCancelled; }
			set { totalNumberCancelled = value; }
		}

		public Int32 TotalNumberOfRequests
		{
			get { return totalNumberOfRequests; }
			set { totalNumberOfRequests = value; }
		}

		public RequestsFilledAndUnfilledRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public RequestsFilledAndUnfilledReport(RequestsFilledAndUnfilledRequest request)
		{
			Generated = DateTime.Now;
			// The request is kept by reference, so later changes to it are seen through
			// OriginalRequest.
			originalRequest = request;
		}
	}
}
