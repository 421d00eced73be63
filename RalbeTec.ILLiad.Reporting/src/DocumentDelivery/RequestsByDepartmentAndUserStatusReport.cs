using System;
using System.Data;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// Holds the requests-by-department-and-user-status results as one table, along with the filter
    /// settings used.
    /// </summary>
    public class RequestsByDepartmentAndUserStatusReport : ReportBase
    {
        private RequestsByDepartmentAndUserStatusRequest originalRequest;
        /// <summary>
        /// Left null until the code that builds the report assigns it.
        /// </summary>
        private DataTable resultsTable;


        public DataTable ResultsTable
        {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        /// <summary>
        /// The <see cref="RequestsByDepartmentAndUserStatusRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public RequestsByDepartmentAndUserStatusRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="RequestsByDepartmentAndUserStatusReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="RequestsByDepartmentAndUserStatusRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public RequestsByDepartmentAndUserStatusReport(RequestsByDepartmentAndUserStatusRequest request)
        {
            // The time is taken once, at construction, not when the table is filled.
            this.Generated = DateTime.Now;
            // Stored by reference, so later changes to the request show through OriginalRequest.
            this.originalRequest = request;
        }
    }
}
