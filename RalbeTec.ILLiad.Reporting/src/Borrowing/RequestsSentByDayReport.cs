/*
 * Holds a requests-sent-by-day results table, loan and article chart series, and the originating
 * request. None of the three is created here, so each is null until assigned. Construction records
 * the local generation time and keeps the request by reference rather than copying it.
 */
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsSentByDayReport : ReportBase {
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

        private RequestsSentByDayRequest originalRequest;
        public RequestsSentByDayRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsSentByDayReport(RequestsSentByDayRequest request) : base() {
            this.Generated = System.DateTime.Now;
            this.originalRequest = request;
        }
    }
}
