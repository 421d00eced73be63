using System;
using System.Data;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// Holds the most-filled-journals results as a single table together with the request that
    /// produced it.
    /// </summary>
    public class MostFilledJournalsReport : ReportBase
    {
        private MostFilledJournalsRequest originalRequest;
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
        /// The <see cref="MostFilledJournalsRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public MostFilledJournalsRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="MostFilledJournalsReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="MostFilledJournalsRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public MostFilledJournalsReport(MostFilledJournalsRequest request)
        {
            // The time is taken once, when the report object is built.
            this.Generated = DateTime.Now;
            // Stored by reference, so later edits to the request show through OriginalRequest.
            this.originalRequest = request;
        }
    }
}
