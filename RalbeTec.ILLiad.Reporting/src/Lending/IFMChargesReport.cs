/*
 * Carries the filter for a lending charges report and a report object that pairs that filter with
 * one results table. The report is timestamped when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Lending
{
	public class IFMChargesRequest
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
		/// Sites starts empty rather than null, while Groups has no initializer and stays null
		/// until assigned.
		/// </summary>
		private StringCollection sites = new StringCollection();
		private List<Int32> groups;
	}

	public class IFMChargesReport : ReportBase
	{
		private IFMChargesRequest originalRequest;
		/// <summary>
		/// Null until a caller assigns it; the constructor does not create a table.
		/// </summary>
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public IFMChargesRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public IFMChargesReport(IFMChargesRequest request)
		{
			Generated = DateTime.Now;
			originalRequest = request;
		}
	}
}
