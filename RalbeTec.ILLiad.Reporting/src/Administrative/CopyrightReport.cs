using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This report represents all of the information needed to show the Copyright report properly.
	/// </summary>
	public class CopyrightReport : ReportBase
	{
		/// <summary>
		/// The original request used to generate this report.
		/// </summary>
		private CopyrightRequest originalRequest;
		
		/// <summary>
		/// The table containing the requests completed in the report.
		/// </summary>
		private DataTable finishedRequestsWithFeesTable;
		
		/// <summary>
		/// The table of requests that haven't been marked completed yet.
		/// </summary>
		private DataTable outstandingRequestsWithFeesTable;

		/// <summary>
		/// The table of requests that were actually completed copyright orders.
		/// </summary>
		private DataTable completedCopyrightOrdersTable;

		/// <summary>
		/// Gets or sets the resulting requests table for finished requests.
		/// </summary>
		/// <value>The resulting requests table for finished requests.</value>
		public DataTable FinishedRequestsWithFeesTable
		{
			// Null until a caller assigns a table; the constructor fills none of the three tables.
			get
			{
				return finishedRequestsWithFeesTable;
			}
			set
			{
				finishedRequestsWithFeesTable = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the resulting requests table for outstanding requests.
		/// </summary>
		/// <value>The resulting requests table for outstanding requests.</value>
		public DataTable OutstandingRequestsWithFeesTable
		{
			get
			{
				return outstandingRequestsWithFeesTable;
			}
			set
			{
				outstandingRequestsWithFeesTable = value;
			}
		}

		/// <summary>
		/// Gets or sets the resulting requests table for completed copyright orders.
		/// </summary>
		/// <value>The resulting requests table for completed copyright orders.</value>
		public DataTable CompletedCopyrightOrdersTable
		{
			get
			{
				return completedCopyrightOrdersTable;
			}
			set
			{
				completedCopyrightOrdersTable = value;
			}
		}

		/// <summary>
		/// Gets or sets the original request which was used to generate this report.
		/// </summary>
		/// <value>The original request which was used to generate this report.</value>
		public CopyrightRequest OriginalRequest
		{
			get
			{
				return originalRequest;
			}
			set
			{
				originalRequest = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyrightReport"/> class.
		/// </summary>
		/// <param name="request">The request used to generate this report.</param>
		public CopyrightReport(CopyrightRequest request)
		{
			// Local time at construction, not the time the data was queried.
			Generated = DateTime.Now;
			// Stored without a null check.
			originalRequest = request;
		}

		/// <summary>
		/// Sets the display text of column headers
		/// </summary>
		/// <param name="table">Data table to set</param>
		/// <returns>The data table containing desired column headers</returns>
		public DataTable SetColumnHeaders(DataTable table)
		{
			// Renaming a column changes only its name, not the Columns collection, so editing
			// inside this foreach is allowed.
			foreach (DataColumn c in table.Columns)
			{
				// Names are matched exactly and case-sensitively; a column not listed keeps its
				// name.
				switch (c.ColumnName)
				{
					// After renaming, lookups by the old name fail, so call this only after all
					// code that reads columns by their source names.
					case "PhotoJournalTitle":
						c.ColumnName = "Journal Name";
						break;
					case "TransactionNumber":
						c.ColumnName = "Transaction Number";
						break;
					case "ISSN":
						c.ColumnName = "ISSN Number";
						break;
					case "CCCNumber":
						c.ColumnName = "CCC Number";
						break;
					case "OrderHeader":
						c.ColumnName = "Order Header";
						break;
					case "OrderDetail":
						c.ColumnName = "Order Detail";
						break;
					// If the table already has a column named "Year", this rename throws a
					// DuplicateNameException; the same holds for every new name here.
					case "PhotoJournalYear":
						c.ColumnName = "Year";
						break;
					case "NoOfCopies":
						c.ColumnName = "Copies";
						break;
					case "TotalFees":
						c.ColumnName = "Total Fees";
						break;
				}
			}

			// The same table is changed in place and returned, not a copy.
			return table;
		}
	}
}
