using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
    /// <summary>
    /// OutstandingRequestsRequest class
    /// </summary>
    public class OutstandingRequestsRequest
    {
        /// <summary>
        /// Stores the number of days at request send
        /// </summary>
        private int numberOfDaysAtRequestSent = 5;

        /// <summary>
        /// The sites used by the report.
        /// </summary>
        private StringCollection sites = new StringCollection();

        /// <summary>
        /// Gets or sets the number of days the request needed to be at request sent
        /// </summary>
        /// <value>The number of days at request sent</value>
        public int NumberOfDaysAtRequestSent
        {
            // Defaults to 5 when never set.
            get
            {
                return numberOfDaysAtRequestSent;
            }
            // Stored with no range check, so zero or a negative count is kept as given.
            set
            {
                numberOfDaysAtRequestSent = value;
            }
        }

        /// <summary>
		/// Gets or sets a string array which holds all of the sites to be included in the report.
		/// </summary>
		/// <value>A string array containing all of the site names to be included in the report.</value>
		public StringCollection Sites
        {
            // Starts as an empty collection, never null unless the setter is given null.
            get
            {
                return sites;
            }
            // Held by reference, so the caller's later changes show through.
            set
            {
                sites = value;
            }
        }
    }
}
