/*
 * Carries the fill-rate report filters: date range, sites, groups and user statuses. Sites starts
 * as an empty collection, while Groups and UserStatuses start null, so code reading them must tell
 * unset from empty.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class FillRateStatisticsRequest
    {
        /// <summary>
        /// Unset dates hold DateTime.MinValue.
        /// </summary>
        private DateTime beginDate;
        private DateTime endDate;
        private StringCollection sites = new StringCollection();
        private List<int> groups;
        /// <summary>
        /// Null until assigned, like Groups.
        /// </summary>
        private StringCollection userStatuses;
 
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

        public StringCollection UserStatuses
        {
            get { return userStatuses; }
            set { userStatuses = value; }
        }
    }
}
