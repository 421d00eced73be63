/*
 * Holds a requests-received-by-day results table, separate loan and article chart series, and the
 * request that produced them. All three start null and are filled by the code that builds the
 * report. The constructor only sets Generated to the local time and stores the request reference.
 */
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsReceivedByDayReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        #region "Series"
        private Series loanSeries;

        public Series LoanSeries {
            get { return loanSeries; }
            set { loanSeries = value; }
        }

        private Series articleSeries;

        public Series ArticleSeries {
            get { return articleSeries; }
            set { articleSeries = value; }
        }
        #endregion

        private RequestsReceivedByDayRequest originalRequest;
        public RequestsReceivedByDayRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsReceivedByDayReport(RequestsReceivedByDayRequest request) : base() {
            // Fully qualified because System is not imported in this file.
            this.Generated = System.DateTime.Now;
            this.originalRequest = request;
        }
    }
}
