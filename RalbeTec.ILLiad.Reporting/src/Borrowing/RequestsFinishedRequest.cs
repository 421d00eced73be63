/*
 * Carries the inputs for a requests-finished report: a date range, site names, group numbers and a
 * grouping choice.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class RequestsFinishedRequest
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
        /// Any string, null by default, with no check here on which groupings exist. The journals
        /// request has a property of the same name.
        /// </summary>
        private string groupResultsBy;

        public string GroupResultsBy
        {
            get { return groupResultsBy; }
            set { groupResultsBy = value; }
        }
    }
}
