/*
 * Carries the inputs for a turnaround time report: a date range, site names, group numbers and
 * separate flags for detailed article and loan records.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class TurnaroundTimeRequest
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

        /// <summary>
        /// Null until assigned, while Sites is created empty.
        /// </summary>
        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        /// <summary>
        /// The two detail flags are independent. Both default to false, and setting one leaves the
        /// other unchanged.
        /// </summary>
        private bool showDetailedArticleRecords;

        public bool ShowDetailedArticleRecords
        {
            get { return showDetailedArticleRecords; }
            set { showDetailedArticleRecords = value; }
        }

        private bool showDetailedLoanRecords;

        public bool ShowDetailedLoanRecords
        {
            get { return showDetailedLoanRecords; }
            set { showDetailedLoanRecords = value; }
        }

    }
}
