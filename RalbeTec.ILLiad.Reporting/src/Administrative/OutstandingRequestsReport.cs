using System;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
    /// <summary>
    /// OutstandingRequestsReport class
    /// </summary>
    public class OutstandingRequestsReport : ReportBase
    {
        /// <summary>
		/// The original request used to generate this report.
		/// </summary>
		private OutstandingRequestsRequest originalRequest;

        /// <summary>
        /// Stores the result table
        /// </summary>
        private DataTable resultsTable;

        /// <summary>
        /// Gets or sets the results table
        /// </summary>
        /// <value>The results table</value>
        public DataTable ResultsTable
        {
            // Null until a caller assigns a table; the constructor does not fill it.
            get
            {
                return resultsTable;
            }
            // The table is held by reference, not copied.
            set
            {
                resultsTable = value;
            }
        }

		/// <summary>
		/// Initializes a new instance of the OutstandingRequestsReport class.
		/// </summary>
		/// <param name="request">The request used to generate this report.</param>
        public OutstandingRequestsReport(OutstandingRequestsRequest request)
        {
			// Local time at construction, not the time the data was queried.
			Generated = DateTime.Now;
			// Stored without a null check; OriginalRequest returns whatever was passed in.
			originalRequest = request;
        }

        /// <summary>
        /// Gets or sets the original request used to generate the report
        /// </summary>
        /// <value>The original request</value>
        public OutstandingRequestsRequest OriginalRequest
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
    }
}
