/*
 * Holds the output of a delivery time distribution report: chart series for articles, loans, the
 * total and the cumulative percentage of items delivered, plus the request that produced them.
 * None of the series is created here, so each stays null until a caller assigns it. The
 * constructor stamps the generation time and keeps the request.
 */
using System;
using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing {
    public class DeliveryTimeDistributionReport : ReportBase {
        private Series articleDeliveryTimeDistributionSeries;

        public Series ArticleDeliveryTimeDistributionSeries {
            get { return articleDeliveryTimeDistributionSeries; }
            set { articleDeliveryTimeDistributionSeries = value; }
        }
        
        private Series loanDeliveryTimeDistributionSeries;
        public Series LoanDeliveryTimeDistributionSeries {
            get { return loanDeliveryTimeDistributionSeries; }
            set { loanDeliveryTimeDistributionSeries = value; }
        }

        private Series totalDeliveryTimeDistributionSeries;
        public Series TotalDeliveryTimeDistributionSeries {
            get { return totalDeliveryTimeDistributionSeries; }
            set { totalDeliveryTimeDistributionSeries = value; }
        }

        private DeliveryTimeDistributionRequest originalRequest;

        public DeliveryTimeDistributionRequest OriginalRequest
        {
            get { return originalRequest; }
            set { originalRequest = value; }
        }

        private Series cumulativePercentageofItemsDelivered;

        public Series CumulativePercentageofItemsDelivered
        {
            get { return cumulativePercentageofItemsDelivered; }
            set { cumulativePercentageofItemsDelivered = value; }
        }

        public DeliveryTimeDistributionReport(DeliveryTimeDistributionRequest request)
            : base() {
            // This runs after the base constructor, so this local timestamp replaces whatever
            // value the base left in Generated.
            this.Generated = DateTime.Now;
            // Stores the caller's request object itself, not a copy, so later changes to that
            // object show through OriginalRequest.
            this.originalRequest = request;
        }
    }
}
