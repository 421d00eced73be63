/*
 * Holds the turnaround-time report output in three parallel groups, for articles, for loans and
 * for all requests together, each with a chart series, a summary table and a detailed table. The
 * constructor only stamps the generation time and keeps the request. All nine data members start
 * null and are filled through their setters by whoever builds the report, so a consumer should
 * check each for null, since a group may be left unset.
 */
using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.Utility;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class TurnaroundTimeReport : ReportBase
    {
        private TurnaroundTimeRequest originalRequest;
        /// <summary>
        /// Article group: the series and summary table, followed by the detailed rows.
        /// </summary>
        private Series articleTurnaroundTimeSeries;
        private DataTable articleTurnaroundTimeTable;
        private DataTable articleTurnaroundTimeDetailedTable;
        /// <summary>
        /// Loan group, laid out the same way as the article group.
        /// </summary>
        private Series loanTurnaroundTimeSeries;
        private DataTable loanTurnaroundTimeTable;
        private DataTable loanTurnaroundTimeDetailedTable;
        /// <summary>
        /// Overall group, laid out the same way, and nothing here computes it from the article and
        /// loan groups.
        /// </summary>
        private Series overallTurnaroundTimeSeries;
        private DataTable overallTurnaroundTimeTable;
        private DataTable overallTurnaroundTimeDetailedTable;

        public DataTable OverallTurnaroundTimeDetailedTable
        {
            get { return overallTurnaroundTimeDetailedTable; }
            set { overallTurnaroundTimeDetailedTable = value; }
        }

        public DataTable OverallTurnaroundTimeTable
        {
            get { return overallTurnaroundTimeTable; }
            set { overallTurnaroundTimeTable = value; }
        }

        public Series OverallTurnaroundTimeSeries
        {
            get { return overallTurnaroundTimeSeries; }
            set { overallTurnaroundTimeSeries = value; }
        }
        
        
        public DataTable LoanTurnaroundTimeDetailedTable
        {
            get { return loanTurnaroundTimeDetailedTable; }
            set { loanTurnaroundTimeDetailedTable = value; }
        }

        public DataTable LoanTurnaroundTimeTable
        {
            get { return loanTurnaroundTimeTable; }
            set { loanTurnaroundTimeTable = value; }
        }

        public Series LoanTurnaroundTimeSeries
        {
            get { return loanTurnaroundTimeSeries; }
            set { loanTurnaroundTimeSeries = value; }
        }

        public DataTable ArticleTurnaroundTimeDetailedTable
        {
            get { return articleTurnaroundTimeDetailedTable; }
            set { articleTurnaroundTimeDetailedTable = value; }
        }

        public DataTable ArticleTurnaroundTimeTable
        {
            get { return articleTurnaroundTimeTable; }
            set { articleTurnaroundTimeTable = value; }
        }

        public Series ArticleTurnaroundTimeSeries
        {
            get { return articleTurnaroundTimeSeries; }
            set { articleTurnaroundTimeSeries = value; }
        }

        public TurnaroundTimeRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="TurnaroundTimeReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="TurnaroundTimeRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public TurnaroundTimeReport(TurnaroundTimeRequest request)
        {
            // Local time of construction, not of when the tables are filled.
            this.Generated = DateTime.Now;
            // Stored by reference, so the detail flags read later are those on the caller's
            // request object.
            this.originalRequest = request;
        }
    }
}
