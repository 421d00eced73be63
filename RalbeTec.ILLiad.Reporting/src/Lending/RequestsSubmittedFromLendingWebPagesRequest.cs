/*
 * Carries the date range and site list that filter the report on requests submitted from lending
 * web pages. None of the values is checked.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Lending
{
    public class RequestsSubmittedFromLendingWebPagesRequest
    {
        private DateTime beginDate;
        private DateTime endDate;
        /// <summary>
        /// Starts empty rather than null, though the setter will accept null.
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
