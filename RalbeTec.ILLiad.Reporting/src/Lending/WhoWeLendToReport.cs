/*
 * Defines the filter for a lending report on who requests are lent to and the report that keeps it
 * with a results table. The request adds a request type and a count to the date range, sites and
 * groups. The constructor stamps Generated and stores the request; ResultsTable is set afterward.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class WhoWeLendToRequest
	{
		/// <summary>
		/// Both has value 0 as the first member, so an unset requestType means articles and loans
		/// together.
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

		public Int32 NumberOfRequests
		{
			get { return numberOfRequests; }
			set { numberOfRequests = value; }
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
		/// numberOfRequests starts at 0, and the setter accepts any value without checking it.
		/// </summary>
		private Int32 numberOfRequests;
		private ReportRequestType requestType;
	}

	public class WhoWeLendToReport : ReportBase
	{
		private WhoWeLendToRequest originalRequest;
		/// <summary>
		/// Null until assigned, since the constructor does not create it.
		/// </summary>
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public WhoWeLendToRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public WhoWeLendToReport(WhoWeLendToRequest request)
		{
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
