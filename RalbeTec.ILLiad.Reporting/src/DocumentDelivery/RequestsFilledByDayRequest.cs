/*
 * Carries the date range and site list for the requests-filled-by-day report, with no checks on
 * either.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class RequestsFilledByDayRequest
    {
        private DateTime beginDate;
        private DateTime endDate;
        /// <summary>
        /// Created empty so Add works on a fresh request, though assigning null through Sites
        /// replaces it.
        /// </summary>
        private StringCollection sites = new StringCollection();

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
    }
}
