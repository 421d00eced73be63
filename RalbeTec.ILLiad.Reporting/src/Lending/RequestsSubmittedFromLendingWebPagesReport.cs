using System;
using System.Data;


namespace RalbeTec.ILLiad.Reporting.Lending
{
    /// <summary>
    /// Holds the results for requests submitted from the lending web pages as a single table, along
    /// with the request that produced it.
    /// </summary>
    public class RequestsSubmittedFromLendingWebPagesReport : ReportBase
    {
        private RequestsSubmittedFromLendingWebPagesRequest originalRequest;
        /// <summary>
        /// Stays null until the code that builds the report assigns it.
        /// </summary>
        private DataTable resultsTable;


        public DataTable ResultsTable
        {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        /// <summary>
        /// The <see cref="RequestsSubmittedFromLendingWebPagesRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public RequestsSubmittedFromLendingWebPagesRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="RequestsSubmittedFromLendingWebPagesReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="RequestsSubmittedFromLendingWebPagesRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public RequestsSubmittedFromLendingWebPagesReport(RequestsSubmittedFromLendingWebPagesRequest request)
        {
            // The time is taken once, at construction.
            this.Generated = DateTime.Now;
            // The request is kept by reference, so later edits to it show through OriginalRequest.
            this.originalRequest = request;
        }
    }
}
