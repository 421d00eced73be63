/*
 * Holds the output of a finished-and-cancelled report: two chart series, a results table and three
 * totals. Each member is a plain settable field starting at null or zero. The constructor only
 * records the generation time and the request, so whoever builds the report must fill each part.
 */
using System;
using System.Data;
using RalbeTec.ILLiad.Reporting;
using DevExpress.XtraCharts;


namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    public class RequestsFinishedAndCancelledReport : ReportBase
    {
        private RequestsFinishedAndCancelledRequest originalRequest;
        private Series requestsFinishedAndCancelledByReasonSeries;
        private Series requestsCancelledByReasonSeries;
        private DataTable resultsTable;
        /// <summary>
        /// The three totals are stored separately. Unlike FillRateStatisticsReport, nothing here
        /// derives TotalNumberOfRequests from the finished and cancelled counts, so a caller
        /// changing one must keep the others consistent.
        /// </summary>
        private int totalNumberFinished;
        private int totalNumberCancelled;
        private int totalNumberOfRequests;

        public Series RequestsFinishedAndCancelledByReasonSeries
        {
            get { return requestsFinishedAndCancelledByReasonSeries; }
            set { requestsFinishedAndCancelledByReasonSeries = value; }
        }

        public Series RequestsCancelledByReasonSeries
        {
            get { return requestsCancelledByReasonSeries; }
            set { requestsCancelledByReasonSeries = value; }
        }

        public DataTable ResultsTable
        {
            get { return resultsTable; }
            set { resultsTable = value; }
        }

        public int TotalNumberFinished
        {
            get { return totalNumberFinished; }
            set { totalNumberFinished = value; }
        }

        public int TotalNumberCancelled
        {
            get { return totalNumberCancelled; }
            set { totalNumberCancelled = value; }
        }

        public int TotalNumberOfRequests
        {
            get { return totalNumberOfRequests; }
            set { totalNumberOfRequests = value; }
        }

        /// <summary>
        /// The <see cref="RequestsFinishedAndCancelledRequest"/> object, which
        /// can be used to get the filter settings which were used to produce this report.
        /// </summary>
        public RequestsFinishedAndCancelledRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        /// <summary>Creates a new instance of <see cref="RequestsFinishedAndCancelledReport"/>.</summary>
        /// <param name="request">A valid instance of <see cref="RequestsFinishedAndCancelledRequest"/>.</param>
        /// <value name="Generated">Returns the current date and time.</value>
        public RequestsFinishedAndCancelledReport(RequestsFinishedAndCancelledRequest request)
        {
            // Local time at the moment the object is built.
            this.Generated = DateTime.Now;
            // Kept by reference, so RequestType and the dates read later are those of the same
            // request object.
            this.originalRequest = request;
        }
    }
}
