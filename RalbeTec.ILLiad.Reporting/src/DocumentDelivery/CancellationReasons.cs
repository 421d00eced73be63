#region Using Directives
using System;
using System.Collections.Specialized;
using System.Data;
#endregion
namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// The report request object that specifies options for the Cancellation Reasons Report.
    /// </summary>
    public class CancellationReasonsRequest
    {
        #region Supporting Enumerations
        /// <summary>
        /// Available request types for the report.
        /// </summary>
        public enum ReportRequestType
        {
            /// <summary>
            /// Both articles and loans.
            /// </summary>
            Both,
            /// <summary>
            /// Article requests only.
            /// </summary>
            Article,
            /// <summary>
            /// Loan requests only.
            /// </summary>
            Loan
        }
        #endregion
        private DateTime beginDate;
        private DateTime endDate;
        private ReportRequestType requestType;
        /// <summary>
        /// Gets or sets the <see cref="ReportRequestType"/> value.
        /// </summary>
        /// <value>The type of the request.</value>
        public ReportRequestType RequestType
        {
            get
            {
                return requestType;
            }
            set
            {
                requestType = value;
            }
        }
        /// <summary>
        /// Gets or sets the begin date.
        /// </summary>
        /// <value>The begin date.</value>
        public System.DateTime BeginDate
        {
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
        public System.DateTime EndDate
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
        /// Gets or sets the names of the Sites to include in the report.
        /// </summary>
        /// <value>The sites.</value>
        public StringCollection Sites
        {
            get
            {
                return sites;
            }
            set
            {
                sites = value;
            }
        }
        /// <summary>
        /// Starts empty so Sites is never null unless a caller assigns null.
        /// </summary>
        private StringCollection sites = new StringCollection();
    }
    /// <summary>
    /// A report object containing cancellation statistics.
    /// </summary>
    public class CancellationReasonsReport : ReportBase
    {
        /// <summary>
        /// Keeps the options the report was built from, so results can be shown alongside them.
        /// </summary>
        private CancellationReasonsRequest originalRequest;
        private DataTable resultsTable;
        private int totalNumberCancelled;
        /// <summary>
        /// Gets or sets the total number of requests cancelled.
        /// </summary>
        /// <value>The total number cancelled.</value>
        public int TotalNumberCancelled
        {
            get
            {
                return totalNumberCancelled;
            }
            set
            {
                totalNumberCancelled = value;
            }
        }
        /// <summary>
        /// Gets or sets the results table.
        /// </summary>
        /// <value>The results table.</value>
        public DataTable ResultsTable
        {
            get
            {
                return resultsTable;
            }
            set
            {
                resultsTable = value;
            }
        }
        /// <summary>
        /// Gets or sets the original request.
        /// </summary>
        /// <value>The original request.</value>
        public CancellationReasonsRequest OriginalRequest
        {
            get
            {
                return originalRequest;
            }
            set
            {
                originalRequest = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CancellationReasonsReport" /> class.
        /// </summary>
        /// <param name="request">The request.</param>
        public CancellationReasonsReport(CancellationReasonsRequest request)
        {
            // Restamps the time at construction, replacing the default taken by the base field.
            Generated = DateTime.Now;
            originalRequest = request;
        }
    }
}
