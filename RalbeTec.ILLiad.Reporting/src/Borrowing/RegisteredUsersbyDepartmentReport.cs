/*
 * Holds the registered-users-by-department results: a list of chart series, per-column totals
 * keyed by name, a results table, the count of users with electronic delivery, the overall user
 * count, and the originating request. The series list and the totals dictionary are created empty
 * so callers can add to them directly, while the table stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class RegisteredUsersbyDepartmentReport : ReportBase {
        private List<Series> seriesCollection = new List<Series>();
        public List<Series> SeriesCollection {
            get { return seriesCollection; }
            set { seriesCollection = value; }
        }

        /// <summary>
        /// Uses the default string comparer, so keys are case-sensitive. Add throws on a repeated
        /// key, while the indexer overwrites the existing value.
        /// </summary>
        private Dictionary<string, int> columnTotals = new Dictionary<string, int>();
        public Dictionary<string, int> ColumnTotals {
            get { return columnTotals; }
            set { columnTotals = value; }
        }

        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        private int numberOfUsersElecDelivery;

        public int NumberOfUsersElecDelivery
        {
            get { return numberOfUsersElecDelivery; }
            set { numberOfUsersElecDelivery = value; }
        }

        private int totalNumberOfUsers;

        public int TotalNumberOfUsers
        {
            get { return totalNumberOfUsers; }
            set { totalNumberOfUsers = value; }
        }

        private RegisteredUsersbyDepartmentRequest originalRequest;

        public RegisteredUsersbyDepartmentRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RegisteredUsersbyDepartmentReport(RegisteredUsersbyDepartmentRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
