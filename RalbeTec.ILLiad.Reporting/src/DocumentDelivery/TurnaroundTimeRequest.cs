/*
 * Carries the turnaround-time report filters: date range, sites, groups, and separate flags for
 * detailed article and loan rows. Both flags default to false, Groups starts null and Sites starts
 * as an empty collection.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class TurnaroundTimeRequest
    {
        private DateTime beginDate;
        private DateTime endDate;
        private StringCollection sites = new StringCollection();
        private List<int> groups;
        private bool showDetailedArticleRecords;
        /// <summary>
        /// Independent of the article flag, so either, both or neither set of detailed rows may be
        /// requested.
        /// </summary>
        private bool showDetailedLoanRecords;

        public bool ShowDetailedArticleRecords
        {
            get { return showDetailedArticleRecords; }
            set { showDetailedArticleRecords = value; }
        }

        public bool ShowDetailedLoanRecords
        {
            get { return showDetailedLoanRecords; }
            set { showDetailedLoanRecords = value; }
        }

        /// <summary>
        /// Unset dates hold DateTime.MinValue, and nothing checks that BeginDate precedes EndDate.
        /// </summary>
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
