/*
 * Pairs a most-requested-journals results table with the request that produced it. Construction
 * records the local generation time and keeps the request itself rather than a copy. ResultsTable
 * remains null until set.
 */
using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class MostRequestedJournalsReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private MostRequestedJournalsRequest originalRequest;
        public MostRequestedJournalsRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public MostRequestedJournalsReport(MostRequestedJournalsRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
