/*
 * Pairs a results table for the most-requested-loans report with the request behind it. The
 * constructor sets Generated to the local time and stores the request reference, and ResultsTable
 * is null until a caller assigns it.
 */
using System;
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class MostRequestLoansReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private MostRequestLoansRequest originalRequest;
        public MostRequestLoansRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public MostRequestLoansReport(MostRequestLoansRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
