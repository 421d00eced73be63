/*
 * Pairs a journals-received results table with the request that produced it. The constructor
 * stamps the generation time from the local clock and keeps the request, while ResultsTable stays
 * null until assigned.
 */
using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class JournalsReceivedReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private JournalsReceivedRequest originalRequest;
        public JournalsReceivedRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public JournalsReceivedReport(JournalsReceivedRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
