/*
 * Carries the date range and site names for the requests-sent-by-hour report, stored in
 * underscore-prefixed fields. Unset dates hold DateTime.MinValue and Sites starts empty.
 */
using System;
using System.Collections.Specialized;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsSentByHourRequest
    {
        private StringCollection sites = new StringCollection();

        private DateTime _beginDate;

        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        private DateTime _endDate;

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public StringCollection Sites
        {
            get { return sites; }
            set { sites = value; }
        }
    }
}
