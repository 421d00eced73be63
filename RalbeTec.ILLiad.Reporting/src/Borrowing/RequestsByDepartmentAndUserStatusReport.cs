/*
 * Pairs a requests-by-department-and-user-status results table with its request. The constructor
 * writes System.DateTime in full because the file imports only System.Data, then stores the
 * request reference. ResultsTable starts null.
 */
using System.Data;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RequestsByDepartmentAndUserStatusReport : ReportBase {
        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private RequestsByDepartmentAndUserStatusRequest originalRequest;
        public RequestsByDepartmentAndUserStatusRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsByDepartmentAndUserStatusReport(RequestsByDepartmentAndUserStatusRequest request) : base() {
            this.Generated = System.DateTime.Now;
            this.originalRequest = request;
        }
    }
}
