/*
 * Carries the inputs for an electronic delivery turnaround time report: a date range, site names,
 * group numbers and a flag for detailed article rows.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class ElectronicDeliveryTurnaroundTimeRequest
    {
        /// <summary>
        /// Starts as an empty collection, so callers can add site names straight through Sites. The
        /// setter can still replace it with another collection or with null.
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

        private bool showDetailedArticleRecords;

        public bool ShowDetailedArticleRecords
        {
            get { return showDetailedArticleRecords; }
            set { showDetailedArticleRecords = value; }
        }

    }
}
