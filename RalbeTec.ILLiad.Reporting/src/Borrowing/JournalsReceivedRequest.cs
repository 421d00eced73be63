/*
 * Carries the inputs for a journals-received report: a date range, site names, group numbers and a
 * request count.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class JournalsReceivedRequest
    {
        private StringCollection sites = new StringCollection();

        /// <summary>
        /// If left unset, BeginDate and EndDate hold DateTime.MinValue. Nothing here checks that
        /// EndDate falls after BeginDate.
        /// </summary>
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

        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        /// <summary>
        /// A plain int with no bounds; it defaults to 0 and accepts negative values.
        /// </summary>
        private int numberOfRequests;

        public int NumberOfRequests
        {
            get { return numberOfRequests; }
            set { numberOfRequests = value; }
        }
    }
}
