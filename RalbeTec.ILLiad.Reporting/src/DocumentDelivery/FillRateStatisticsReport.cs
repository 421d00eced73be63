/*
 * Holds the counts and chart data of a fill-rate report for articles and loans: for each, the
 * numbers cancelled, in process and filled, plus a chart series, and one shared detail table. The
 * submitted totals are not stored but summed from the three counts on each read, so setting a
 * count changes them at once. The constructor records the generation time and the request.
 */
using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.Utility;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class FillRateStatisticsReport : ReportBase
    {
        private FillRateStatisticsRequest originalRequest;
        /// <summary>
        /// Unlike the tables in the turnaround-time reports, the detail table and both series are
        /// created empty here, so they are not null unless a caller assigns null.
        /// </summary>
        private DataTable detail = new DataTable();
        private Series articleSeries = new Series();
        private Series loanSeries = new Series();
        /// <summary>
        /// All six counts start at zero, so an unfilled report gives submitted totals of zero.
        /// </summary>
        private int articlesCancelled = 0;
        private int articlesInProcess = 0;
        private int articlesFilled = 0;
        private int loansCancelled = 0;
        private int loansInProcess = 0;
        private int loansFilled = 0;

        public Series ArticleSeries
        {
            get { return articleSeries; }
            set { articleSeries = value; }
        }

        public Series LoanSeries
        {
            get { return loanSeries; }
            set { loanSeries = value; }
        }

        public int ArticlesCancelled
        {
            get { return articlesCancelled; }
            set { articlesCancelled = value; }
        }

        public int ArticlesInProcess
        {
            get { return articlesInProcess; }
            set { articlesInProcess = value; }
        }

        public int ArticlesFilled
        {
            get { return articlesFilled; }
            set { articlesFilled = value; }
        }

        public int LoansCancelled
        {
            get { return loansCancelled; }
            set { loansCancelled = value; }
        }

        public int LoansInProcess
        {
            get { return loansInProcess; }
            set { loansInProcess = value; }
        }

        public int LoansFilled
        {
            get { return loansFilled; }
            set { loansFilled = value; }
        }

        /// <summary>
        /// Read-only sum: for example, 2 cancelled, 5 in process and 13 filled give 20. To change
        /// it, assign the parts.
        /// </summary>
        public int ArticlesSubmitted
        {
            get { return articlesCancelled + articlesInProcess + articlesFilled; }
        }

        /// <summary>
        /// The same sum for loans, also with no setter.
        /// </summary>
        public int LoansSubmitted
        {
            get { return loansCancelled + loansInProcess + loansFilled; }
        }

        public DataTable Detail
        {
            get { return detail; }
            set { detail = value; }
        }

        /// <summary>
        /// The <see cref="FillRateStatisticsRequest"/> object, which can be used to get the
        /// filter settings which were used to produce this report.
        /// </summary>
        public FillRateStatisticsRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="FillRateStatisticsReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="FillRateStatisticsRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public FillRateStatisticsReport(FillRateStatisticsRequest request)
        {
            // Local time at construction, not when the counts are filled.
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
