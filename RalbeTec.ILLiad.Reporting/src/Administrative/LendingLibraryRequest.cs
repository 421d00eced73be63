using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This class holds all of the information that will be used to generate the
	/// Lending Library report.
	/// </summary>
	public class LendingLibraryRequest
	{
        /// <summary>
		/// The start date used by the report.
		/// </summary>
		private DateTime beginDate;

		/// <summary>
		/// The end date used by the report.
		/// </summary>
		private DateTime endDate;

		/// <summary>
		/// The sites used by the report.
		/// </summary>
		private StringCollection sites = new StringCollection();

		/// <summary>
		/// Stores the selected OCLC symbol
		/// </summary>
        private string symbol = String.Empty;

        /// <summary>
		/// Initializes a new instance of the LendingLibraryRequest class
		/// </summary>
		public LendingLibraryRequest()
		{
		}

		/// <summary>
		/// The oclc symbol the report is on
		/// </summary>
        public string Symbol
        {
            // Starts as String.Empty, so it is never null unless the setter is given null.
            get
            {
                return symbol;
            }
            // Stored as given, with no trimming, case change or format check.
            set
            {
                symbol = value;
            }
        }

		/// <summary>
		/// Gets or sets the start date.
		/// </summary>
		/// <value>The start date.</value>
		public DateTime BeginDate
		{
			// No check ties BeginDate to EndDate; an unset date stays DateTime.MinValue.
			get
			{
				return beginDate;
			}
			set
			{
				beginDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the end date.
		/// </summary>
		/// <value>The end date.</value>
		public DateTime EndDate
		{
			get
			{
				return endDate;
			}
			// Stored as given, with no range check against BeginDate.
			set
			{
				endDate = value;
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
			set
			{
				sites = value;
			}
		}
	}
}
