/*
 * Holds the parameters of a borrowing report run and the report object that carries them next to a
 * results table. A caller fills a WorldCatInformationRequest and passes it to the report
 * constructor, which stamps the report and keeps the request. ResultsTable is assigned later by
 * whatever code produces the rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
	public class WorldCatInformationRequest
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

		public Dictionary<String, String> TypeParameters
		{
			get { return typeParameters; }
			set { typeParameters = value; }
		}

		private DateTime beginDate;
		private DateTime endDate;
		/// <summary>
		/// This field has no initializer, unlike the lending requests, so Sites is null until a
		/// caller sets it; Groups and TypeParameters are null by default too.
		/// </summary>
		private StringCollection sites;
		private List<Int32> groups;
		private Dictionary<String, String> typeParameters;
	}

	public class WorldCatInformationReport : ReportBase
	{
		private WorldCatInformationRequest originalRequest;
		private DataTable resultsTable;

		public DataTable ResultsTable
		{
			get { return resultsTable; }
			set { resultsTable = value; }
		}

		public WorldCatInformationRequest OriginalRequest
		{
			get { return originalRequest; }
			set { originalRequest = value; }
		}

		public WorldCatInformationReport(WorldCatInformationRequest request)
		{
			// Generated is not declared here, so it comes from ReportBase; it takes the local
			// clock time at construction, not the time the results were filled in.
			Generated = DateTime.Now;
			// Only a reference is stored, so later changes to the request object show through
			// OriginalRequest.
			originalRequest = request;
		}
	}
}
