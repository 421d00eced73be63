using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Reporting.Administrative
{
	/// <summary>
	/// This class holds all of the information that will be used to generate the Borrowing Invoices Received report.
	/// </summary>
	public class BorrowingInvoicesReceivedRequest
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
		/// The groups used by the report.
		/// </summary>
		private List<int> groups;

		/// <summary>
		/// Gets or sets the start date.
		/// </summary>
		/// <value>The start date.</value>
		public DateTime BeginDate
		{
			// No check ties BeginDate to EndDate; an unset date stays DateTime.MinValue, and a
			// start after the end is stored as given.
			get
			{
				return beginDate;
			}
			// Stored as given, with no range check.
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
			// The collection is held by reference, so later changes by the caller show through
			// here.
			set
			{
				sites = value;
			}
		}

		/// <summary>
		/// Gets or sets a list which holds all of the groups to be included in the report.
		/// </summary>
		/// <value>A list containing all of the groups to be included in the report.</value>
		public List<int> Groups
		{
			// No default is assigned, so this is null until a caller sets it; readers must handle
			// null as well as an empty list.
			get
			{
				return groups;
			}
			set
			{
				groups = value;
			}
		}
	}
}
