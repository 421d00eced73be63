using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This report represents all of the information needed to show the Customers Cleared
	/// report properly.
	/// </summary>
	public class CustomersClearedReport : ReportBase
	{
        /// <summary>
		/// The original request used to generate this report.
		/// </summary>
		private CustomersClearedRequest originalRequest;

		/// <summary>
		/// The table containing the results from this report.
		/// </summary>
		private DataTable resultsTable;

		/// <summary>
		/// Gets or sets the resulting table.
		/// </summary>
		/// <value>The resulting table.</value>
		public DataTable ResultsTable
		{
			// Null until a caller assigns a table; the constructor does not fill it.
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
		public CustomersClearedRequest OriginalRequest
		{
			get
			{
				return originalRequest;
			}
			// Replacing the request here does not change Generated.
			set
			{
				originalRequest = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomersClearedReport"/> class.
		/// </summary>
		/// <param name="request">The request used to generate this report.</param>
		public CustomersClearedReport(CustomersClearedRequest request)
		{
			// Local time at construction, not the time the data was queried.
			Generated = DateTime.Now;
			// Stored without a null check.
			originalRequest = request;
		}
	}
}
