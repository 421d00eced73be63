using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// Holds requests received per day as one table plus separate chart series for articles and
    /// loans.
    /// </summary>
    public class RequestsReceivedByDayReport : ReportBase
    {
        private RequestsReceivedByDayRequest originalRequest;
        /// <summary>
        /// Both series and the table stay null until assigned.
        /// </summary>
        private Series articleSeries;
        private Series loanSeries;
        private DataTable resultsTable;

        public DataTable ResultsTable
        {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        public Series LoanSeries
        {
            get { return loanSeries; }
            set { loanSeries = value; }
        }

        public Series ArticleSeries
        {
            get { return articleSeries; }
            set { articleSeries = value; }
        }

        /// <summary>
        /// The <see cref="RequestsReceivedByDayRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public RequestsReceivedByDayRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="RequestsReceivedByDayReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="RequestsReceivedByDayRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public RequestsReceivedByDayReport(RequestsReceivedByDayRequest request)
        {
            // The time is taken once, at construction.
            this.Generated = DateTime.Now;
            // The request is kept by reference, so later changes to it show through
            // OriginalRequest.
            this.originalRequest = request;
        }
    }
}
