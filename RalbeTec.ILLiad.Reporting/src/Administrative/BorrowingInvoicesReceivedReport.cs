using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This report represents all of the information needed to show the Borrowing Invoices Received report properly.
	/// </summary>
	public class BorrowingInvoicesReceivedReport : ReportBase
	{
		/// <summary>
		/// The original request used to generate this report.
		/// </summary>
		private BorrowingInvoicesReceivedRequest originalRequest;

		/// <summary>
		/// The table containing the requests completed in the report.
		/// </summary>
		private DataTable resultsTable;

		/// <summary>
		/// The fees in this report.
		/// </summary>
		private double totalFees;

		/// <summary>
		/// Gets or sets the total fees.
		/// </summary>
		/// <value>The total fees.</value>
		public double TotalFees
		{
			// Held as a double, so summed fees can carry binary rounding; round before display or
			// comparison.
			get
			{
				return totalFees;
			}
			set
			{
				totalFees = value;
			}
		}

		/// <summary>
		/// Gets or sets the resulting requests table.
		/// </summary>
		/// <value>The resulting requests table.</value>
		public DataTable ResultsTable
		{
			// Null until a caller assigns a table; the constructor never fills it.
			get
			{
				return resultsTable;
			}
			set
			{
				resultsTable = value;
			}
		}

		/// <summary>
		/// Gets or sets the original request which was used to generate this report.
		/// </summary>
		/// <value>The original request which was used to generate this report.</value>
		public BorrowingInvoicesReceivedRequest OriginalRequest
		{
			// The report reads the same request object it was given, so changes to it after
			// construction show here.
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
		/// Initializes a new instance of the <see cref="BorrowingInvoicesReceivedReport"/> class.
		/// </summary>
		/// <param name="request">The request used to generate this report.</param>
		public BorrowingInvoicesReceivedReport(BorrowingInvoicesReceivedRequest request)
		{
			// Local time at construction, not the time the data was queried or the report shown.
			Generated = DateTime.Now;
			// Stored without a null check, so a null request is accepted here.
			originalRequest = request;
		}
	}
}
