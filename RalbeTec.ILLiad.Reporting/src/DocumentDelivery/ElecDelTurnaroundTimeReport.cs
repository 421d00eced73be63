/*
 * Holds the result of an electronic-delivery turnaround-time report: the request that produced it,
 * a chart series, and a summary and a detailed DataTable for articles. The constructor stamps the
 * generation time and keeps the request. The series and both tables stay null until a caller
 * assigns them through their setters.
 */
using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.Utility;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class ElecDelTurnaroundTimeReport : ReportBase
    {
        private ElecDelTurnaroundTimeRequest originalRequest;
        private Series articleTurnaroundTimeSeries;
        private DataTable articleTurnaroundTimeTable;
        /// <summary>
        /// Null until assigned, so anything reading the detailed rows must handle null when none
        /// were supplied.
        /// </summary>
        private DataTable articleTurnaroundTimeDetailedTable;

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


        public ElecDelTurnaroundTimeRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="ElecDelTurnaroundTimeReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="ElecDelTurnaroundTimeRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public ElecDelTurnaroundTimeReport(ElecDelTurnaroundTimeRequest request)
        {
            // DateTime.Now is local time, so Generated reflects the clock of the machine building
            // the report.
            this.Generated = DateTime.Now;
            // The reference is kept, not copied, so later changes to the request's Sites or Groups
            // show through OriginalRequest.
            this.originalRequest = request;
        }
    }
}
