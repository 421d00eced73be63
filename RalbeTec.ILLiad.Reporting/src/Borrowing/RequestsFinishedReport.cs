/*
 * Pairs a requests-finished results table with the request that produced it. The constructor
 * stamps the local time into Generated and keeps the request object, and ResultsTable stays null
 * until set.
 */
using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsFinishedReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private RequestsFinishedRequest originalRequest;
        public RequestsFinishedRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsFinishedReport(RequestsFinishedRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
