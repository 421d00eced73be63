/*
 * Carries the inputs for a finished-and-cancelled report: a date range, site names and which
 * request type to include.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsFinishedAndCancelledRequest
    {
        /// <summary>
        /// Both is the first member with value 0, Article is 1 and Loan is 2.
        /// </summary>
        public enum ReportRequestType { Both, Article, Loan }

        private StringCollection sites = new StringCollection();

        private DateTime beginDate;

        public DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }

        private DateTime endDate;

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        public StringCollection Sites
        {
            get { return sites; }
            set { sites = value; }
        }

        /// <summary>
        /// Set explicitly to Both, which is the same value the field's default would give.
        /// </summary>
        private ReportRequestType requestType = ReportRequestType.Both;

        public ReportRequestType RequestType
        {
            get { return requestType; }
            set { requestType = value; }
        }
    }
}
