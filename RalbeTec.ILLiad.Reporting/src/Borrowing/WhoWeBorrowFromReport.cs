/*
 * Holds the parameters and result of a report on who requests are borrowed from. The request
 * object carries the request type (both, article or loan), a request count, a date range, site
 * names and group ids. The report keeps that request together with a results DataTable and the
 * time it was created. Both classes only store values and run no query themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class WhoWeBorrowFromRequest
    {
        public enum ReportRequestType
        {
            Both, Article, Loan
        }

        private ReportRequestType requestType;

        public ReportRequestType RequestType
        {
            get { return requestType; }
            set { requestType = value; }
        }

        private int numberOfRequests;

        public int NumberOfRequests
        {
            get { return numberOfRequests; }
            set { numberOfRequests = value; }
        }

        private DateTime beginDate;
        private DateTime endDate;

        public DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// Sites starts as an empty collection, so callers can add names without first assigning
        /// one, while Groups stays null until set.
        /// </summary>
        private StringCollection sites = new StringCollection();

        public StringCollection Sites
        {
            get { return sites; }
            set { sites = value; }
        }

        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }
    }

    public class WhoWeBorrowFromReport : ReportBase
    {

        public WhoWeBorrowFromReport(WhoWeBorrowFromRequest request)
        {
            // Generated takes the local time at construction, not when ResultsTable is later
            // filled.
            Generated = DateTime.Now;
            originalRequest = request;
        }

        private WhoWeBorrowFromRequest originalRequest;

        public WhoWeBorrowFromRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        private DataTable resultsTable;

        public DataTable ResultsTable
        {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

    }
}
