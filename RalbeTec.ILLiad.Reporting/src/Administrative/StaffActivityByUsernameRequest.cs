using System;
using System.Collections.Specialized;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This class holds all of the information that will be used to generate the
	/// Staff Activity By Username report.
	/// </summary>
	public class StaffActivityByUsernameRequest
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
        /// Enumeration for Request Process types
        /// </summary>
        public enum RequestProcessType { Borrowing, Lending, DocumentDelivery };

        /// <summary>
        /// Stores the type of process the report is for
        /// </summary>
        private RequestProcessType processType;

        /// <summary>
        /// Gets or sets the Request ProcessType
        /// </summary>
        /// <value>The RequestProcessType</value>
        public RequestProcessType ProcessType
        {
            // An unset value is Borrowing, the first enum member at 0.
            get
            {
                return processType;
            }
            // Any int cast to the enum is accepted, including values outside the named members.
            set
            {
                processType = value;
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
