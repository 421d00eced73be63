/*
 * Carries a date range, site names and a duplicates flag for the requests-sent-by-day report.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsSentByDayRequest
    {
        /// <summary>
        /// Created empty, so site names can be added through Sites without assigning a collection
        /// first.
        /// </summary>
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
        /// Defaults to false; callers set it through InludeDuplicates, the only member that exposes
        /// it.
        /// </summary>
        private bool inludeDuplicates;

        public bool InludeDuplicates
        {
            get { return inludeDuplicates; }
            set { inludeDuplicates = value; }
        }
    }
}
