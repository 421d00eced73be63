/*
 * Carries the filters for the electronic-delivery turnaround-time report: a date range, sites,
 * groups and whether detailed article rows are wanted. No value is checked here, so BeginDate may
 * fall after EndDate.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class ElecDelTurnaroundTimeRequest
    {
        private DateTime beginDate;
        private DateTime endDate;
        /// <summary>
        /// Starts as an empty collection so callers can add sites at once, though the setter still
        /// accepts null.
        /// </summary>
        private StringCollection sites = new StringCollection();
        /// <summary>
        /// Has no initializer, so Groups is null until set, unlike Sites.
        /// </summary>
        private List<int> groups;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool showDetailedArticleRecords;

        public bool ShowDetailedArticleRecords
        {
            get { return showDetailedArticleRecords; }
            set { showDetailedArticleRecords = value; }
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

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }
    }
}
