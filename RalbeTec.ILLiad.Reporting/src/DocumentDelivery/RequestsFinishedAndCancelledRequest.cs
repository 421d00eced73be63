/*
 * Carries the date range, sites and request type that filter the finished-and-cancelled report.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class RequestsFinishedAndCancelledRequest
    {
        /// <summary>
        /// Both is the first member and so has value 0, which makes it the default RequestType of a
        /// new request.
        /// </summary>
        public enum ReportRequestType { Both, Article, Loan }

        private DateTime beginDate;
        private DateTime endDate;
        private StringCollection sites = new StringCollection();
        /// <summary>
        /// If left unset, this is Both rather than Article or Loan.
        /// </summary>
        private ReportRequestType requestType;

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

        public StringCollection Sites
        {
            get { return sites; }
            set { sites = value; }
        }

        public ReportRequestType RequestType
        {
            get { return requestType; }
            set { requestType = value; }
        }
    }
}
