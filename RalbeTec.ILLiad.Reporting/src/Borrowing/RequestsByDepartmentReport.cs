/*
 * Pairs a requests-by-department results table with the request that produced it. Generated gets
 * the local time, written as System.DateTime because only System.Data is imported, and the request
 * is kept by reference.
 */
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsByDepartmentReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private RequestsByDepartmentRequest originalRequest;
        public RequestsByDepartmentRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsByDepartmentReport(RequestsByDepartmentRequest request) : base() {
            this.Generated = System.DateTime.Now;
            this.originalRequest = request;
        }
    }
}
