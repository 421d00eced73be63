/*
 * Holds a requests-sent-by-hour results table, chart series looked up by string key, and the
 * originating request. The constructor sets Generated to the local time and stores the request
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsSentByHourReport : ReportBase {

        private DataTable resultsTable;
        public DataTable ResultsTable {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        /// <summary>
        /// Unlike the series list in the registered-users report, this dictionary is not created
        /// here, so it is null until assigned. Once it is set, passing a repeated key to Add
        /// throws.
        /// </summary>
        private Dictionary<string,Series> seriesCollection;
        public Dictionary<string,Series> SeriesCollection {
            get { return seriesCollection; }
            set { seriesCollection = value; }
        }

        private RequestsSentByHourRequest originalRequest;
        public RequestsSentByHourRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public RequestsSentByHourReport(RequestsSentByHourRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
