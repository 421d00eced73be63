/*
 * Carries the inputs for a fill rate statistics report: a date range, site names, group numbers
 * and user statuses.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class FillRateStatisticsRequest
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
        /// Unlike Sites, both Groups and UserStatuses start null and stay null until assigned, so
        /// code that reads them has to handle null as well as an empty collection.
        /// </summary>
        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        private StringCollection userStatuses;

        public StringCollection UserStatuses
        {
            get { return userStatuses; }
            set { userStatuses = value; }
        }
    }
}
