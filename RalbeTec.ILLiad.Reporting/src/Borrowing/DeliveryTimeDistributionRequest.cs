/*
 * Carries the inputs for a delivery time distribution report: a month, a year, site names and
 * group numbers.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    public class DeliveryTimeDistributionRequest
    {
        /// <summary>
        /// Because January starts at 1, each member's value equals its calendar month number; for
        /// example, (int)MonthEnum.March is 3. An unset Month holds 0, which matches no member.
        /// </summary>
        public enum MonthEnum { January = 1, February, March, April, May, June, July, August, September, October, November, December };

        private StringCollection sites = new StringCollection();

        private MonthEnum month;

        public MonthEnum Month
        {
            get { return month; }
            set { month = value; }
        }

        private int year;

        public int Year
        {
            get { return year; }
            set { year = value; }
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
    }
}
