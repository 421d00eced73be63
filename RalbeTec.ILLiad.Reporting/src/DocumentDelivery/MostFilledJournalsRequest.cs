/*
 * Carries the filters for the most-filled-journals report: a result count, a date range and sites,
 * none of which is validated.
 */
using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class MostFilledJournalsRequest
    {
        /// <summary>
        /// Defaults to 0, and nothing here rejects zero or negative values.
        /// </summary>
        private int numberOfRequests;
        private DateTime beginDate;
        private DateTime endDate;
        /// <summary>
        /// Empty rather than null at construction, though the setter can replace it with null.
        /// </summary>
        private StringCollection sites = new StringCollection();

        public int NumberOfRequests
        {
            get { return numberOfRequests; }
            set { numberOfRequests = value; }
        }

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
