/*
 * Holds finished-and-cancelled results: one series by reason for finished and cancelled requests
 * together, one for cancelled requests alone, a results table and three totals. Each total is
 * stored separately and set by whoever builds the report. Unlike the computed totals in the fill
 * rate report, TotalNumberOfRequests is not derived from the other two here. The constructor
 * records the generation time and the request.
 */
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsFinishedAndCancelledReport : ReportBase {
        
        #region "Series"

        private Series requestsFinishedAndCancelledByReasonSeries;

        public Series RequestsFinishedAndCancelledByReasonSeries {
            get { return requestsFinishedAndCancelledByReasonSeries; }
            set { requestsFinishedAndCancelledByReasonSeries = value; }
        }

        private Series requestsCancelledByReasonSeries;

        public Series RequestsCancelledByReasonSeries {
            get { return requestsCancelledByReasonSeries; }
            set { requestsCancelledByReasonSeries = value; }
        }

        /// <summary>
        /// The table sits inside the Series region but is an ordinary DataTable. It and both series
        /// start null.
        /// </summary>
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }
        #endregion

        private int totalNumberFinished;

        public int TotalNumberFinished
        {
            get { return totalNumberFinished; }
            set { totalNumberFinished = value; }
        }

        private int totalNumberCancelled;

        public int TotalNumberCancelled
        {
            get { return totalNumberCancelled; }
            set { totalNumberCancelled = value; }
        }
	
        private int totalNumberOfRequests;

        public int TotalNumberOfRequests
        {
            get { return totalNumberOfRequests; }
            set { totalNumberOfRequests = value; }
        }

        private RequestsFinishedAndCancelledRequest originalRequest;
        public RequestsFinishedAndCancelledRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>
        /// Uses System.DateTime in full because the file does not import System.
        /// </summary>
        public RequestsFinishedAndCancelledReport(RequestsFinishedAndCancelledRequest request) : base() {
            this.Generated = System.DateTime.Now;
            this.originalRequest = request;
        }
    }
}
