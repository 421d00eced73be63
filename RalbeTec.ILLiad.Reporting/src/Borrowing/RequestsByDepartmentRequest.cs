/*
 * Carries the date range and site names for the requests-by-department report. There is no group
 * filter, dates left unset hold DateTime.MinValue, and Sites begins empty.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsByDepartmentRequest
    {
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
    }
}
