/*
 * Carries the inputs for a most-requested-journals report: a date range, site names, group
 * numbers, a request count, a grouping choice and a department.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class MostRequestedJournalsRequest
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
        /// Starts null, unlike the pre-created Sites collection.
        /// </summary>
        private List<int> groups;

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        /// <summary>
        /// Defaults to 0 and has no bounds check.
        /// </summary>
        private int numberOfRequests;

        public int NumberOfRequests
        {
            get { return numberOfRequests; }
            set { numberOfRequests = value; }
        }

        /// <summary>
        /// GroupResultsBy and Department accept any text, including null, and both start null.
        /// Nothing here restricts them to particular values.
        /// </summary>
        private string groupResultsBy;

        public string GroupResultsBy
        {
            get { return groupResultsBy; }
            set { groupResultsBy = value; }
        }

        private string department;

        public string Department
        {
            get { return department; }
            set { department = value; }
        }
    }
}
