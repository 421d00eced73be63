/*
 * Carries the inputs for a most-requested-loans report: a date range, site names, group numbers
 * and a request count.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class MostRequestLoansRequest
    {
        /// <summary>
        /// Sites is created empty, so Sites.Add works at once. StringCollection keeps duplicate and
        /// null entries as given.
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

        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        /// <summary>
        /// Defaults to 0 when never set and is not range-checked here.
        /// </summary>
        private int numberOfRequests;

        public int NumberOfRequests
        {
            get { return numberOfRequests; }
            set { numberOfRequests = value; }
        }
    }
}
