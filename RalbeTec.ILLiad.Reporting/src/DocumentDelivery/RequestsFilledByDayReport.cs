using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// Holds requests filled per day as one table plus separate chart series for articles and
    /// loans.
    /// </summary>
    public class RequestsFilledByDayReport : ReportBase
    {
        private RequestsFilledByDayRequest originalRequest;
        /// <summary>
        /// Both series and the table stay null until assigned, so a chart bound before then has no
        /// data.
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
        /// The <see cref="RequestsFilledByDayRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public RequestsFilledByDayRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="RequestsFilledByDayReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="RequestsFilledByDayRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public RequestsFilledByDayReport(RequestsFilledByDayRequest request)
        {
            // The time is taken once, at construction.
            this.Generated = DateTime.Now;
            // The request is kept by reference, not copied, so later edits to it show through
            // OriginalRequest.
            this.originalRequest = request;
        }
    }
}
