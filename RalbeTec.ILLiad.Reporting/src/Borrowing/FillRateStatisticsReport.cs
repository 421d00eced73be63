/*
 * Holds fill rate results: a detail table, article and loan chart series, and cancelled,
 * in-process and filled counts for both articles and loans. The submitted totals are not stored;
 * they are computed from those three counts on each read, so setting any count changes them at
 * once. The constructor records the generation time and the request.
 */
using System;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class FillRateStatisticsReport : ReportBase {
        /// <summary>
        /// The table and both series are created empty here, so readers get an object rather than
        /// null until a caller replaces it.
        /// </summary>
        private DataTable detail = new DataTable();

        public DataTable Detail {
            get { return detail; }
            set { detail = value; }
        }

        #region "Series"
        private Series articleSeries = new Series();

        public Series ArticleSeries {
            get { return articleSeries; }
            set { articleSeries = value; }
        }

        private Series loanSeries = new Series();

        public Series LoanSeries {
            get { return loanSeries; }
            set { loanSeries = value; }
        }
        #endregion

        private int articlesCancelled;
        public int ArticlesCancelled {
            get { return articlesCancelled; }
            set { articlesCancelled = value; }
        }

        private int articlesInProcess;
        public int ArticlesInProcess {
            get { return articlesInProcess; }
            set { articlesInProcess = value; }
        }

        private int articlesFilled;

        public int ArticlesFilled {
            get { return articlesFilled; }
            set { articlesFilled = value; }
        }

        private int loansCancelled;
        public int LoansCancelled {
            get { return loansCancelled; }
            set { loansCancelled = value; }
        }

        private int loansInProcess;
        public int LoansInProcess {
            get { return loansInProcess; }
            set { loansInProcess = value; }
        }

        private int loansFilled;
        public int LoansFilled {
            get { return loansFilled; }
            set { loansFilled = value; }
        }

        /// <summary>
        /// Sum of the three article counts. For example, 3 cancelled, 5 in process and 12 filled
        /// give 20 submitted. No count is clamped, so a negative value lowers the total.
        /// </summary>
        public int ArticlesSubmitted {
            get { return this.articlesCancelled + this.articlesInProcess + this.articlesFilled; }
        }

        /// <summary>
        /// The same sum for loans, read from the three loan counts on each access.
        /// </summary>
        public int LoansSubmitted {
            get { return this.loansCancelled + this.loansInProcess + this.loansFilled; }
        }

        private FillRateStatisticsRequest originalRequest;

        public FillRateStatisticsRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        public FillRateStatisticsReport(FillRateStatisticsRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
