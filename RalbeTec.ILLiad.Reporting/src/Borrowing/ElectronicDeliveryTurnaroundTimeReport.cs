/*
 * Holds the results of an electronic delivery turnaround time report: article and manual chart
 * series, summary tables and detailed tables for each, and the request that produced them. Every
 * one of these fields starts null, and the code that builds the report fills them through the
 * setters. The constructor only records the generation time and the request.
 */
using System;
using System.Data;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class ElectronicDeliveryTurnaroundTimeReport : ReportBase {
        private Series articleTurnaroundTimeSeries;
        public Series ArticleTurnaroundTimeSeries {
            get { return articleTurnaroundTimeSeries; }
            set { articleTurnaroundTimeSeries = value; }
        }

        private DataTable articleTurnaroundTimeTable;
        public DataTable ArticleTurnaroundTimeTable {
            get { return articleTurnaroundTimeTable; }
            set { articleTurnaroundTimeTable = value; }
        }

        /// <summary>
        /// Stays null unless a caller sets it. The request carries a ShowDetailedArticleRecords
        /// flag, and a consumer can read that flag through OriginalRequest to tell whether detailed
        /// rows were asked for.
        /// </summary>
        private DataTable articleTurnaroundTimeDetailedTable;
        public DataTable ArticleTurnaroundTimeDetailedTable
        {
            get { return articleTurnaroundTimeDetailedTable; }
            set { articleTurnaroundTimeDetailedTable = value; }
        }

        private DataTable articleManualTurnaroundTimeTable;
        public DataTable ArticleManualTurnaroundTimeTable
        {
            get { return articleManualTurnaroundTimeTable; }
            set { articleManualTurnaroundTimeTable = value; }
        }

        private DataTable articleManualTurnaroundTimeDetailedTable;
        public DataTable ArticleManualTurnaroundTimeDetailedTable
        {
            get { return articleManualTurnaroundTimeDetailedTable; }
            set { articleManualTurnaroundTimeDetailedTable = value; }
        }
        private Series articleManualTurnaroundTimeSeries;
        public Series ArticleManualTurnaroundTimeSeries
        {
            get { return articleManualTurnaroundTimeSeries; }
            set { articleManualTurnaroundTimeSeries = value; }
        }


        private ElectronicDeliveryTurnaroundTimeRequest originalRequest;
        public ElectronicDeliveryTurnaroundTimeRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>
        /// Sets Generated after the base constructor has run, then keeps the request by reference
        /// rather than copying it.
        /// </summary>
        public ElectronicDeliveryTurnaroundTimeReport(ElectronicDeliveryTurnaroundTimeRequest request) : base() {
            this.Generated = DateTime.Now;
            this.originalRequest = request;
        }
    }
}
