/*
 * Builds SQL queries for lending-side reports, runs them against the Transactions table and its
 * related tables, and turns the rows into each report's result tables and chart series. Each
 * public Generate method follows the same steps. It constructs its report from the request and
 * appends SQL text into a StringBuilder. It adds the optional group and site filters through the
 * shared helpers in the Data Helpers region and binds the date range as parameters. It then fills
 * a DataTable over a connection from Settings.CreateConnection. After the query, columns are
 * renamed for display, or rows are folded in code into totals, per-day or per-system rows, or
 * per-stage timings. The criteria helpers start their text with AND, so they must come after WHERE
 * and at least one condition.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using RalbeTec.Configuration;
using System.Text;

namespace RalbeTec.ILLiad.Reporting.Lending
{
    /// <summary>
    /// Gives access to all lending reports.
    /// </summary>
    public static class LendingReports 
    {
        /// <summary>
        /// Lists transactions whose SystemID is LWeb and whose TransactionDate falls in the
        /// request's range, one row per transaction, ordered by date and then transaction number.
        /// Both bounds are truncated to midnight and the end bound is exclusive. For example,
        /// BeginDate 1 March 14:00 and EndDate 31 March 09:00 select rows from 1 March 00:00 up to,
        /// but not including, 31 March 00:00. Nothing dated on the end date itself is listed.
        /// </summary>
        public static RequestsSubmittedFromLendingWebPagesReport GenerateRequestsSubmittedFromLendingWebPagesReport(RequestsSubmittedFromLendingWebPagesRequest request)
        {
            RequestsSubmittedFromLendingWebPagesReport report = new RequestsSubmittedFromLendingWebPagesReport(request);

            System.Text.StringBuilder selectQuery = new System.Text.StringBuilder();

            // The comma join plus the Username condition below acts as an inner join. A
            // transaction whose Username has no matching Users row is dropped. The join is what
            // puts u.NVTGC in scope for the site filter.
            selectQuery.AppendLine("select TransactionNumber, ESPNumber, ILLNumber, TransactionDate, LendingString, RequestType FROM Transactions t, users u");
            selectQuery.AppendLine("WHERE t.Username = u.Username ");
            selectQuery.AppendLine("and t.SystemID = N'LWeb'");	
            selectQuery.AppendLine("AND TransactionDate >= @beginDate");
            selectQuery.AppendLine("AND TransactionDate < @endDate");
            // The site clause is appended only for a non-empty collection. With no sites selected,
            // no NVTGC restriction is applied. AddSitesCriteriaAdditions begins with AND, so it
            // has to follow the fixed WHERE conditions above and come before ORDER BY.
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }
            selectQuery.AppendLine("order by TransactionDate, t.TransactionNumber ");

            // SqlDataAdapter.Fill opens a closed connection itself and returns it to the closed
            // state afterwards, so no explicit Open is needed here. The using block disposes the
            // connection once the table is filled.
            using (SqlConnection connection = Settings.CreateConnection())
            {
                report.ResultsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                // The .Date calls drop any time of day from the request values, which gives the
                // whole-day window described for this method.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                
                adapter.Fill(report.ResultsTable);
            }

            //setting up the table headers
            foreach (DataColumn dataColumn in report.ResultsTable.Columns)
            {
                // Columns are matched by the exact names produced by the SELECT list. Any column
                // not named in a case keeps its database name. After this loop, code that binds to
                // the table must use the spaced display names, such as "Transaction Number", not
                // the raw field names.
                switch (dataColumn.ColumnName)
                {
                    case "TransactionNumber":
                        dataColumn.ColumnName = "Transaction Number";
                        break;

                    case "ILLNumber":
                        dataColumn.ColumnName = "ILL Number";
                        break;

                    case "LendingLibrary":
                        dataColumn.ColumnName = "Lending Library";
                        break;
                    case "LendingString":
                        dataColumn.ColumnName = "Lending String";
                        break;
                    case "ESPNumber":
                        dataColumn.ColumnName = "ESP Number";
                        break; 
                    case "TransactionDate":
                        dataColumn.ColumnName = "Transaction Date";
                        break; 
                    case "TransactionStatus":
                        dataColumn.ColumnName = "Transaction Status";
                        break;
                    case "RequestType":
                        //Description: Loan or Article 
                        dataColumn.ColumnName = "Request Type";
                        break;
                }
            }

            return report;
        }
        /// <summary>
        /// Generates the data for the Most Loaned Monographs Report.
        /// </summary>
        /// <param name="request">The most loaned monographs request.</param>
        /// <returns>The most loaned monographs report.</returns>
        public static MostLoanedMonographsReport GenerateMostLoanedMonographsReport(MostLoanedMonographsRequest request)
        {
            // Each request-type switch below picks the key that requests are counted over.
            // ESPNumber counts per ESP number and title, ISxN counts per ISSN and title, and any
            // other value counts per title alone. Only finished or shipped loan-type lending
            // transactions with a non-empty LoanTitle are counted. Rows come back with the highest
            // counts first.
            MostLoanedMonographsReport report = new MostLoanedMonographsReport(request);

            string selectStatement = string.Empty;
            string groupByLine = string.Empty;
            string havingLine = string.Empty;
            string orderByLine = string.Empty;


            // The comparison is exact and case-sensitive. A GroupResultsBy value that matches
            // neither literal falls through to the title-only grouping.
            if (request.GroupResultsBy == "ESPNumber")
            {
                selectStatement = " ESPNumber, LoanTitle , COUNT(ESPNumber) AS Number ";
                groupByLine = "GROUP BY t.ESPNumber, t.LoanTitle ";
                // The HAVING threshold is strict and is written into the SQL text as a literal.
                // With NumberOfRequests = 2, only items counted three or more times are kept. With
                // 0, any item counted at least once is kept.
                havingLine = string.Format("HAVING COUNT(t.ESPNumber) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.ESPNumber DESC, t.LoanTitle ";
            }
            else if (request.GroupResultsBy == "ISxN")
            {
                selectStatement = " ISSN, LoanTitle , COUNT(ISSN) AS Number ";
                groupByLine = "GROUP BY ISSN, t.LoanTitle ";
                havingLine = string.Format("HAVING COUNT(t.ISSN) > {0}", request.NumberOfRequests);
                orderByLine = "order by  Number DESC, t.ISSN DESC, t.LoanTitle ";
            }
            else
            {
                selectStatement = " LoanTitle , COUNT(LoanTitle) AS Number ";
                groupByLine = "GROUP BY t.LoanTitle ";
                havingLine = string.Format("HAVING COUNT(t.LoanTitle) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.LoanTitle ";
            }


            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();
            selectQuery.AppendLine("SELECT DISTINCT");
            //appending the appropriate select statement, group by and having arguments.
            selectQuery.AppendLine(selectStatement);
            selectQuery.AppendLine("FROM");
            // These tables are listed with commas, and the WHERE conditions join them. A
            // transaction is kept only if a LenderAddresses row matches both its LendingLibrary
            // and its LenderAddressNumber. Transactions without such an address row are excluded
            // from the counts.
            selectQuery.AppendLine(" Transactions t, Users u, LenderAddresses l");
            if (request.Groups.Count > 0)
            {
                // The group tables are added to FROM only when groups are selected, because their
                // join conditions are added to WHERE under the same test further down. Listing the
                // tables without those conditions would pair every row with every group row.
                selectQuery.AppendLine(", Groups g, GroupsLink gl ");
            }
            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine(" t.Username = u.Username ");
            // On a shared server, each transaction is matched only with the address row whose
            // NVTGC equals its user's NVTGC. Without this condition, one transaction could match
            // one address row per NVTGC and be counted more than once.
            if (RalbeTec.Configuration.Settings.IsSharedServer)
            {
                selectQuery.AppendLine("AND u.NVTGC = l.NVTGC");
            }
            selectQuery.AppendLine(" AND l.LenderString = t.LendingLibrary ");
            selectQuery.AppendLine(" AND l.AddressNumber = t.LenderAddressNumber ");
            // The <> comparison also rejects NULL titles, because a comparison with NULL is never
            // true in SQL. Both empty and missing titles are therefore left out.
            selectQuery.AppendLine(" AND t.LoanTitle <> N'' ");
            selectQuery.AppendLine(" AND t.RequestType = N'Loan' ");
            selectQuery.AppendLine(" AND ((t.TransactionStatus = N'Request Finished') OR (t.TransactionStatus = N'Item Shipped')) ");
            selectQuery.AppendLine(" AND t.ProcessType = N'Lending' ");

            // BETWEEN includes both ends. The parameters are bound below with their full DateTime
            // values, time of day included, so the window runs from the exact begin instant to the
            // exact end instant.
            selectQuery.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" AND t.LendingLibrary = gl.LenderString ");
                selectQuery.AppendLine(" AND gl.GroupNumber = g.GroupNumber ");
                // The helper ORs together one g.GroupNumber test per selected group. A transaction
                // counts if its LendingLibrary is linked to any of those groups.
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            // The clauses prepared in the branch above are appended after every filter, in the
            // order SQL requires: GROUP BY, then HAVING, then ORDER BY. Adding any further WHERE
            // condition after this point would produce invalid SQL.
            selectQuery.AppendLine(groupByLine);
            selectQuery.AppendLine(havingLine);
            selectQuery.AppendLine(orderByLine);

            report.ResultsTable = new DataTable();
            using (SqlConnection connection = Settings.CreateConnection())
            {

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                // Unlike the submitted-from-web and fill-rate reports, the request dates are
                // passed without .Date. Any time-of-day part on BeginDate or EndDate narrows the
                // window.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;

                adapter.Fill(report.ResultsTable);
            }

            //setting up the table headers
            foreach (DataColumn dataColumn in report.ResultsTable.Columns)
            {
                // ESPNumber is shown as "OCLC Number" and the count alias Number as "Number of
                // Requests". In this monograph report the ISSN column is labelled "ISBN".
                // Whichever grouping mode ran, only the columns it selected exist to be renamed.
                switch (dataColumn.ColumnName)
                {
                    case "ESPNumber":
                        dataColumn.ColumnName = "OCLC Number";
                        break;

                    case "LoanTitle":
                        dataColumn.ColumnName = "Monograph Title";
                        break;

                    case "Number":
                        dataColumn.ColumnName = "Number of Requests";
                        break;
                    case "ISSN":
                        dataColumn.ColumnName = "ISBN";
                        break;
                }
            }

            return report;
        }

        /// <summary>
        ///  Generates the data for the Most Unfilled Journals Report.
        /// </summary>
        /// <param name="request">The most unfilled journals request.</param>
        /// <returns>the most unfilled journals report.</returns>
        public static MostUnfilledJournalsReport GenerateMostUnfilledJournalsReport(MostUnfilledJournalsRequest request)
        {
            // Counts cancelled article-type lending requests per journal title and
            // ReasonforCancellation, optionally keyed by ESP number or ISSN as well. The reason is
            // part of the grouping, so one journal appears once per distinct reason it was
            // cancelled for. For example, a title cancelled 4 times as "Not owned" and twice as
            // "Lacking" gives two rows, 4 and 2.
            MostUnfilledJournalsReport report = new MostUnfilledJournalsReport(request);

            string selectStatement = string.Empty;
            string groupByLine = string.Empty;
            string havingLine = string.Empty;
            string orderByLine = string.Empty;

            if (request.GroupResultsBy == "ESPNumber")
            {
                // COUNT(DISTINCT t.TransactionNumber) counts each transaction once even when the
                // joins produce several rows for it. For example, a lender linked to two of the
                // selected groups yields two joined rows for one transaction. The HAVING clause
                // counts the key column instead.
                selectStatement = " ESPNumber, PhotoJournalTitle, ReasonforCancellation, COUNT(DISTINCT t.TransactionNumber) AS Number ";
                groupByLine = "GROUP BY t.ESPNumber, t.PhotoJournalTitle, t.ReasonForCancellation";
                havingLine = string.Format("HAVING COUNT(t.ESPNumber) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.ESPNumber DESC, t.PhotoJournalTitle, t.ReasonforCancellation";
            }
            else if (request.GroupResultsBy == "ISxN")
            {
                selectStatement = "ISSN, PhotoJournalTitle, ReasonforCancellation, COUNT(DISTINCT t.TransactionNumber) AS Number ";
                groupByLine = "GROUP BY ISSN, t.PhotoJournalTitle, t.ReasonForCancellation";
                havingLine = string.Format("HAVING COUNT(t.ISSN) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.ISSN DESC, t.PhotoJournalTitle, t.ReasonforCancellation";
            }
            else
            {
                selectStatement = " PhotoJournalTitle, ReasonforCancellation, COUNT(DISTINCT t.TransactionNumber) AS Number ";
                groupByLine = "GROUP BY t.PhotoJournalTitle, t.ReasonForCancellation";
                havingLine = string.Format("HAVING COUNT(t.PhotoJournalTitle) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.PhotoJournalTitle, t.ReasonforCancellation";
            }

            DataTable resultsTable = new DataTable();
            StringBuilder selectQuery = new StringBuilder();
            selectQuery.AppendLine("SELECT DISTINCT");
            selectQuery.AppendLine(selectStatement);
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine(" Transactions t, Users u, LenderAddresses l");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", Groups g, GroupsLink gl ");
            }
            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine(" t.Username = u.Username ");
            selectQuery.AppendLine(" AND l.LenderString = t.LendingLibrary ");
            selectQuery.AppendLine(" AND l.AddressNumber = t.LenderAddressNumber ");
            // Empty or NULL journal titles are excluded, for the same reason as the LoanTitle
            // filter in the monograph report. Only the one cancelled status named below counts as
            // unfilled here.
            selectQuery.AppendLine(" AND t.PhotoJournalTitle <> N'' ");
            //Limiting to only Article type requests 
            selectQuery.AppendLine(" AND t.RequestType = N'Article' ");
            //limiting requests to those which have been cancelled 
            selectQuery.AppendLine(" AND (t.TransactionStatus = N'Cancelled by ILL Staff') ");
            //Limiting to only Lending type transactions 
            selectQuery.AppendLine(" AND t.ProcessType = N'Lending' ");

            // The bounds are inclusive and are bound below with their full DateTime values.
            selectQuery.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" AND t.LendingLibrary = gl.LenderString ");
                selectQuery.AppendLine(" AND gl.GroupNumber = g.GroupNumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }
            selectQuery.AppendLine(groupByLine);
            selectQuery.AppendLine(havingLine);
            selectQuery.AppendLine(orderByLine);

            report.ResultsTable = new DataTable();
            using (SqlConnection connection = Settings.CreateConnection())
            {

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;

                adapter.Fill(report.ResultsTable);
            }

            //setting up the table headers
            foreach (DataColumn dataColumn in report.ResultsTable.Columns)
            {
                // Renames the columns to the labels shown in the report. Whatever key the grouping
                // mode selected, the count column becomes "Number of Requests".
                switch (dataColumn.ColumnName)
                {
                    case "ESPNumber":
                        dataColumn.ColumnName = "OCLC Number";
                        break;

                    case "PhotoJournalTitle":
                        dataColumn.ColumnName = "Journal Name";
                        break;

                    case "Number":
                        dataColumn.ColumnName = "Number of Requests";
                        break;
                    case "ReasonforCancellation":
                        //Description: Reason for Unfillable selected by staff while processing the request
                        dataColumn.ColumnName = "Reason for Cancellation";
                        break;
                }
            }

            return report;
        }

        /// <summary>
        ///  Generates the data for the Fill Rate Statistics report.
        /// </summary>
        /// <param name="request">The fill rate statistics request.</param>
        /// <returns>the fill rate statistics report.</returns>
        public static FillRateStatisticsReport GenerateFillRateStatisticsReport(FillRateStatisticsRequest request)
        {
            // Counts lending transactions per request type and status in SQL, then sorts each
            // status into four buckets per type in code: cancelled, filled, conditionalized and in
            // process. The submitted totals are the sums of those buckets. Two chart series, one
            // for articles and one for loans, carry the same four values. Request types other than
            // Article and Loan are counted by the query but land in no bucket.
            FillRateStatisticsReport report = new FillRateStatisticsReport(request);

            System.Data.DataTable transactionsTable = new System.Data.DataTable();

            StringBuilder selectQuery = new StringBuilder();
            // COUNT(t.RequestType) counts only rows whose RequestType is not NULL. The count comes
            // back as an int, which is what the (int) casts in the loop below expect.
            selectQuery.AppendLine("select t.RequestType, t.TransactionStatus, count(t.RequestType) as Number ");
            selectQuery.AppendLine("from Transactions t, Users u ");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", Groups g, Groupslink gl ");
            }
            selectQuery.AppendLine("WHERE t.Username = u.Username ");
            selectQuery.AppendLine("AND t.ProcessType = N'Lending' ");
            // The dates are bound truncated to midnight and BETWEEN is inclusive. An end date of
            // 31 March therefore includes a creation at exactly 31 March 00:00:00 but nothing
            // later that day.
            selectQuery.AppendLine("and t.CreationDate BETWEEN @beginDate AND @endDate ");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" and t.LendingLibrary = gl.LenderString ");
                selectQuery.AppendLine(" and gl.groupnumber = g.groupnumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            // Grouping on both columns gives one row per type and status pair. For example,
            // (Article, Request Finished, 40) and (Article, Item Shipped, 5) arrive as two rows,
            // and both feed ArticlesFilled, which ends up as 45.
            selectQuery.AppendLine("Group By t.RequestType, t.TransactionStatus ");
            selectQuery.AppendLine("Order By t.RequestType, t.TransactionStatus ");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                adapter.Fill(transactionsTable);
            }

            string transactionStatus = string.Empty;
            int number;

            foreach (DataRow dataRow in transactionsTable.Rows)
            {
                // A row whose RequestType is NULL fails both type tests and is skipped. The status
                // checks below use case-sensitive substring matching, and the first branch that
                // matches wins.
                if (dataRow["RequestType"] != System.DBNull.Value && (string)dataRow["RequestType"] == "Article")
                {
                    // Any status containing "Cancelled by", such as "Cancelled by ILL Staff", goes
                    // to the cancelled bucket before the filled test is tried.
                    transactionStatus = (string)dataRow["TransactionStatus"];
                    number = (int)dataRow["Number"];

                    if (transactionStatus.Contains("Cancelled by"))
                    {
                        report.ArticlesCancelled += number;
                    }
                    else if (transactionStatus.Contains("Request Finished") || transactionStatus.Contains("Item Shipped"))
                    {
                        report.ArticlesFilled += number;
                    }
                    else if (transactionStatus.Contains("Request Conditionalized"))
                    {
                        report.ArticlesConditionalized += number;
                    }
                    else
                    {
                        // Every status matched by none of the three tests counts as in process.
                        // For example, "Request in Processing" or "In Stacks Searching" adds to
                        // ArticlesInProcess.
                        report.ArticlesInProcess += number;
                    }
                }
                // The loan branch repeats the article bucketing exactly, so a change to the status
                // rules has to be made in both branches.
                if (dataRow["RequestType"] != System.DBNull.Value && (string)dataRow["RequestType"] == "Loan")
                {
                    transactionStatus = (string)dataRow["TransactionStatus"];
                    number = (int)dataRow["Number"];

                    if (transactionStatus.Contains("Cancelled by"))
                    {
                        report.LoansCancelled += number;
                    }
                    else if (transactionStatus.Contains("Request Finished") || transactionStatus.Contains("Item Shipped"))
                    {
                        report.LoansFilled += number;
                    }
                    else if (transactionStatus.Contains("Request Conditionalized"))
                    {
                        report.LoansConditionalized += number;
                    }
                    else
                    {
                        report.LoansInProcess += number;
                    }
                }
            }

            // Submitted totals are derived rather than queried. For example, 10 cancelled, 45
            // filled, 2 conditionalized and 3 in process give 60 submitted articles.
            report.ArticlesSubmitted = report.ArticlesCancelled + report.ArticlesFilled + report.ArticlesConditionalized + report.ArticlesInProcess;
            report.LoansSubmitted = report.LoansCancelled + report.LoansFilled + report.LoansConditionalized + report.LoansInProcess;

            // The points are added in the order Filled, In Process, Cancelled, Conditionalized.
            // The loan series below uses the same labels and order, so the two charts line up.
            report.ArticleSeries = new DevExpress.XtraCharts.Series();
            report.ArticleSeries.Name = "Article Fill Rates";
            report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Filled", report.ArticlesFilled));
            report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("In Process", report.ArticlesInProcess));
            report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Cancelled", report.ArticlesCancelled));
            report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Conditionalized", report.ArticlesConditionalized));

            report.LoanSeries = new DevExpress.XtraCharts.Series();
            report.LoanSeries.Name = "Loan Fill Rates";
            report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Filled", report.LoansFilled));
            report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("In Process", report.LoansInProcess));
            report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Cancelled", report.LoansCancelled));
            report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Conditionalized", report.LoansConditionalized));

            return report;
        }

    
        /// <summary>
        /// Generates the data for the IFM Charges Report.
        /// </summary>
        /// <param name="request">The IFM Charges request.</param>
        /// <returns>The IFM Charges Report.</returns>
        public static IFMChargesReport GenerateIFMChargesReport(IFMChargesRequest request)
        {
            // Lists filled lending transactions that have a Billing row marked IFM with a billing
            // date inside the window, one row per transaction with its borrowing library, ILL
            // number, Username and IFM cost. SELECT DISTINCT collapses the duplicate rows that
            // several matching billing rows, or several matching group links, would otherwise
            // produce for one transaction.
            IFMChargesReport report = new IFMChargesReport(request);

            StringBuilder selectQuery = new StringBuilder();

            selectQuery.AppendLine("SELECT DISTINCT");
            selectQuery.AppendLine(" t.TransactionNumber, t.LendingLibrary, t.ILLNumber, t.Username, t.IFMCost ");
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine(" Transactions t, Users u, Billing b, LenderAddresses l");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", Groups g, GroupsLink gl ");
            }
            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine(" t.Username = u.Username ");
            selectQuery.AppendLine(" AND t.TransactionNumber = b.TransactionNumber ");
            selectQuery.AppendLine(" AND b.Processed = N'IFM'");
            selectQuery.AppendLine(" AND ((t.TransactionStatus = N'Request Finished') OR (t.TransactionStatus = N'Item Shipped')) ");
            selectQuery.AppendLine(" AND t.ProcessType = N'Lending' ");
            // Both bounds are strict and use dates truncated to midnight. For a range of 1 March
            // to 31 March, billing at exactly 1 March 00:00:00 is excluded, and so is all billing
            // on 31 March.
            selectQuery.AppendLine(" AND b.BillingDate > @beginDate ");
            selectQuery.AppendLine(" AND b.BillingDate < @endDate ");
            selectQuery.AppendLine(" AND l.LenderString = t.LendingLibrary ");
            selectQuery.AppendLine(" AND l.AddressNumber = t.LenderAddressNumber ");

            // Reads the SSSLenderAddressesAll setting from the ILL customization. A missing value
            // (null) is treated as false. When the setting is true, the address row must also
            // carry an NVTGC equal to the transaction's Username.
            Customization customization = Customization.Create("ILL");

            if (customization.ReadBoolean("SSSLenderAddressesAll") ?? false)
            {
                selectQuery.AppendLine(" AND t.Username = l.NVTGC");
            }

            if (request.Groups.Count > 0)
            {
                // Here the group link is matched through l.LenderString rather than directly
                // through t.LendingLibrary. The two are equal because of the address condition
                // added above.
                selectQuery.AppendLine(" AND gl.LenderString = l.LenderString ");
                selectQuery.AppendLine(" AND g.GroupNumber = gl.GroupNumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            selectQuery.AppendLine("ORDER BY");
            selectQuery.AppendLine(" t.LendingLibrary, t.ILLNumber, t.Username ");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                report.ResultsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;

                adapter.Fill(report.ResultsTable);
            }

            //setting up the table headers
            foreach (DataColumn dataColumn in report.ResultsTable.Columns)
            {
                // LendingLibrary is labelled "Borrowing OCLC Symbol" and Username is labelled
                // "NVTGC" in this report. The other columns only gain spaces.
                switch (dataColumn.ColumnName)
                {
                    case "TransactionNumber":
                        dataColumn.ColumnName = "Transaction Number";
                        break;

                    case "LendingLibrary":
                        dataColumn.ColumnName = "Borrowing OCLC Symbol";
                        break;
                    case "ILLNumber":
                        dataColumn.ColumnName = "ILL Number";
                        break;
                    case "Username":
                        dataColumn.ColumnName = "NVTGC";
                        break;
                    case "IFMCost":
                        dataColumn.ColumnName = "IFM Cost";
                        break;
                }
            }

            return report;
        }

        #region Data Helpers 
       
        /// <summary>
        /// Appends LEFT JOINs that bring LenderAddresses, GroupsLink and Groups into scope as l, gl
        /// and g. It is used by queries written with explicit JOIN syntax. It must be inserted
        /// after the FROM and JOIN lines and before WHERE, and the query must already join Users as
        /// u. When combined with AddGroupsCriteriaAdditions, rows without a group have a NULL
        /// g.GroupNumber and fail that filter, so the outer joins end up keeping only grouped rows.
        /// </summary>
        public static void AddGroupsTableAdditions(StringBuilder builder)
        {
            // On a shared server, address rows and group rows are also matched on the user's
            // NVTGC. Each transaction therefore only picks up the addresses and groups defined for
            // its own site.
            if (RalbeTec.Configuration.Settings.IsSharedServer)
            {
                builder.AppendLine(@"LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber AND u.NVTGC = l.NVTGC)
                                     LEFT JOIN GroupsLink gl ON (t.LendingLibrary = gl.LenderString)
                                     LEFT JOIN Groups g ON (g.GroupNumber = gl.GroupNumber AND u.NVTGC = g.NVTGC)");
            }
            else
            {
                builder.AppendLine(@"LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber)
                                     LEFT JOIN GroupsLink gl ON (t.LendingLibrary = gl.LenderString)
                                     LEFT JOIN Groups g ON g.GroupNumber = gl.GroupNumber");
            }
        }

        /// <summary>
        /// Appends one parenthesised condition that ORs an equality test per group number. For
        /// groups [3, 7], it writes " AND (", then "(g.GroupNumber = 3) OR ", then "(g.GroupNumber
        /// = 7)", then ")", each on its own line. An empty list would leave " AND (" directly
        /// followed by ")", which is not valid SQL, so callers check Groups.Count first. Alias g
        /// must be in scope.
        /// </summary>
        public static void AddGroupsCriteriaAdditions(StringBuilder builder, List<int> groups)
        {
            builder.AppendLine(" AND (");
            for (int i = 0; i < groups.Count; i++)
            {
                builder.AppendFormat("(g.GroupNumber = {0})", groups[i]);
                // " OR " is written after every item except the last, so the closing parenthesis
                // never follows a dangling OR.
                if (i < (groups.Count - 1))
                {
                    builder.Append(" OR ");
                }
                builder.AppendLine();
            }
            builder.AppendLine(")");
        }
       
        /// <summary>
        /// Appends one parenthesised condition on u.NVTGC, with one term per site joined by OR. On
        /// a shared server, each site's term lists the NVTGC values read from that site's Users
        /// table. Otherwise, each entry becomes the same subquery over the Users table. The caller
        /// must have Users joined as u and must pass a non-empty collection, just as with the group
        /// helper.
        /// </summary>
        public static void AddSitesCriteriaAdditions(StringBuilder builder, StringCollection sites)
        {
            builder.AppendLine("AND (");
            for (int i = 0; i < sites.Count; i++)
            {
                // The shared-server setting is read once per site, inside the loop. The per-site
                // branch runs one extra query, on its own connection, before the report query is
                // sent.
                if (RalbeTec.Configuration.Settings.IsSharedServer)
                {
                    StringBuilder sitesToInclude = new StringBuilder();

                    // The connection is opened explicitly here because ExecuteReader, unlike
                    // SqlDataAdapter.Fill, requires an open connection. It is disposed when the
                    // block ends, for each site in turn.
                    using (SqlConnection connection = Settings.CreateConnection())
                    {
                        connection.Open();
                        // The site name is placed as a bracketed schema name in front of Users. A
                        // null name becomes empty, and any "]" in the name is doubled so that it
                        // stays inside the brackets. For example, a site "a]b" yields
                        // "[a]]b].Users".
                        using (SqlCommand selectCommand = new SqlCommand(string.Format(@"SELECT DISTINCT NVTGC FROM [{0}].Users", (sites[i] ?? string.Empty).Replace("]", "]]")), connection))
                        {
                            SqlDataReader usersReader = selectCommand.ExecuteReader();

                            if (usersReader.HasRows)
                            {
                                while (usersReader.Read())
                                {
                                    // Each NVTGC value is written as an N'' literal with embedded
                                    // single quotes doubled and a comma after it. For example, the
                                    // values A and B'C produce "N'A',N'B''C',".
                                    sitesToInclude.AppendFormat("N'{0}',", usersReader["NVTGC"].ToString().Replace("'", "''"));
                                }
                            }
                        }
                    }

                    // TrimEnd drops the trailing comma left by the reader loop. The example above
                    // becomes "(u.NVTGC IN (N'A',N'B''C'))".
                    builder.AppendFormat("(u.NVTGC IN ({0}))", sitesToInclude.ToString().TrimEnd(new char[] {','}));
                }
                else
                {
                    builder.AppendFormat("(u.NVTGC IN (SELECT DISTINCT NVTGC FROM Users))", sites[i]);
                }

                if (i < (sites.Count - 1))
                {  
                    builder.Append(" OR ");
                }

                builder.AppendLine();
            }

           // Closes the parenthesis opened by "AND (". Without it, the OR terms would bind to the
           // conditions that follow them in the query.
           builder.AppendLine(")");
        }
  
        #endregion

        /// <summary>
        /// Counts finished or shipped article-type lending requests per journal title, optionally
        /// keyed by ESP number or ISSN as well, keeping only keys above the request's threshold. It
        /// mirrors the monograph report, but works on PhotoJournalTitle and sorts the key ascending
        /// rather than descending among equal counts.
        /// </summary>
        public static MostLoanedJournalsReport GenerateMostLoanedJournalsReport(MostLoanedJournalsRequest request)
        {

            MostLoanedJournalsReport report = new MostLoanedJournalsReport(request);

            string selectStatement = string.Empty;
            string groupByLine = string.Empty;
            string havingLine = string.Empty;
            string orderByLine = string.Empty;


            // Values are compared exactly as in the monograph report. Any value other than
            // ESPNumber or ISxN groups by journal title alone.
            if (request.GroupResultsBy == "ESPNumber")
            {
                selectStatement = " ESPNumber, PhotoJournalTitle, COUNT(ESPNumber) AS Number ";
                groupByLine = "GROUP BY t.ESPNumber, t.PhotoJournalTitle";
                // The threshold is strict and is written into the SQL text. NumberOfRequests = 5
                // keeps only keys counted six or more times.
                havingLine = string.Format("HAVING COUNT(t.ESPNumber) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.ESPNumber, t.PhotoJournalTitle";
            }
            else if (request.GroupResultsBy == "ISxN")
            {
                selectStatement = " ISSN, PhotoJournalTitle, COUNT(ISSN) AS Number ";
                groupByLine = "GROUP BY ISSN, t.PhotoJournalTitle";
                havingLine = string.Format("HAVING COUNT(t.ISSN) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.ISSN, t.PhotoJournalTitle";
            }
            else
            {
                selectStatement = " PhotoJournalTitle, COUNT(PhotoJournalTitle) AS Number ";
                groupByLine = "GROUP BY t.PhotoJournalTitle";
                havingLine = string.Format("HAVING COUNT(t.PhotoJournalTitle) > {0}", request.NumberOfRequests);
                orderByLine = "order by Number DESC, t.PhotoJournalTitle";
            }

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();
            selectQuery.AppendLine("SELECT DISTINCT");
            selectQuery.AppendLine(selectStatement);
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine(" Transactions t, Users u, LenderAddresses l");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", Groups g, GroupsLink gl ");
            }
            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine(" t.Username = u.Username ");
            // As in the monograph report, on a shared server each transaction is paired only with
            // address rows for its user's NVTGC.
            if (RalbeTec.Configuration.Settings.IsSharedServer)
            {
                selectQuery.AppendLine("AND u.NVTGC = l.NVTGC");
            }
            selectQuery.AppendLine(" AND l.LenderString = t.LendingLibrary ");
            selectQuery.AppendLine(" AND l.AddressNumber = t.LenderAddressNumber ");
            selectQuery.AppendLine(" AND t.PhotoJournalTitle <> N'' ");
            selectQuery.AppendLine(" AND t.RequestType = N'Article' ");
            selectQuery.AppendLine(" AND ((t.TransactionStatus = N'Request Finished') OR (t.TransactionStatus = N'Item Shipped')) ");
            selectQuery.AppendLine(" AND t.ProcessType = N'Lending' ");
            // The bounds are inclusive and are bound below with the request's full DateTime
            // values, not truncated to midnight.
            selectQuery.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" AND t.LendingLibrary = gl.LenderString ");
                selectQuery.AppendLine(" AND gl.GroupNumber = g.GroupNumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            selectQuery.AppendLine(groupByLine);
            selectQuery.AppendLine(havingLine);
            selectQuery.AppendLine(orderByLine);

            report.ResultsTable = new DataTable();
            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;

                adapter.Fill(report.ResultsTable);
            }

            //setting up the table headers
            foreach (DataColumn dataColumn in report.ResultsTable.Columns)
            {
                // Only the columns produced by the selected grouping mode are present. When
                // grouping by ISSN, that column keeps its database name because no case renames
                // it.
                switch (dataColumn.ColumnName)
                {
                    case "ESPNumber":
                        //Description: Numeric column - number only OCLC ID
                        dataColumn.ColumnName = "OCLC Number";
                        break;

                    case "PhotoJournalTitle":
                        dataColumn.ColumnName = "Journal Name";
                        break;

                    case "Number":
                        dataColumn.ColumnName = "Number of Requests";
                        break;
                }
            }

            return report;
        }


        /// <summary>
        /// Generates the data for the Requests Filled and Unfilled Report.
        /// </summary>
        /// <param name="request">The requests filled and unfilled request.</param>
        /// <returns>The requests filled and unfilled report.</returns>
        public static RequestsFilledAndUnfilledReport GenerateRequestsFilledAndUnfilledReport(RequestsFilledAndUnfilledRequest request)
        {
            // Runs two queries on one connection. The first gets cancelled lending requests
            // counted per ReasonForCancellation, and the second gets the number of finished or
            // shipped ones. The total number of requests is finished plus cancelled, and each
            // reason's percentage is taken against that total. For example, 80 finished plus 15
            // and 5 cancelled give a total of 100, so the 15 row reports 15 of 100. Two chart
            // series are built: reasons alone, and reasons plus a "Requests Finished" slice.
            RequestsFilledAndUnfilledReport report = new RequestsFilledAndUnfilledReport(request);

            System.Data.DataTable cancelledTable = new System.Data.DataTable();
            System.Data.DataTable finishedTable = new System.Data.DataTable();

            StringBuilder selectQuery = new StringBuilder();

            //The first query gets all cancelled requests broken up by ReasonForCancellation,
            //the second one gets the count of finished requests.
            selectQuery.AppendLine(" SELECT ReasonForCancellation, COUNT(t.TransactionNumber) as Number ");
            selectQuery.AppendLine(" FROM Transactions t, Users u");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", groups g, groupslink gl ");
            }
            selectQuery.AppendLine(" WHERE t.Username = u.Username ");
            // LIKE with a trailing % matches any status that begins with "Cancelled". This is
            // wider than the fill-rate report's "Cancelled by" substring test.
            selectQuery.AppendLine(" and (t.transactionstatus LIKE N'Cancelled%') ");

            // ToString on the enum gives the member name, which is compared with the stored
            // RequestType. The enum members other than Both must therefore be spelled exactly like
            // the database values.
            if (request.RequestType != RequestsFilledAndUnfilledRequest.ReportRequestType.Both)
            {
                selectQuery.AppendLine(" and t.RequestType = N'" + request.RequestType.ToString() + "'");
            }

            selectQuery.AppendLine(" AND t.ProcessType = N'Lending' ");
            // The cancelled query uses strict bounds with the full DateTime values. The finished
            // count below uses inclusive BETWEEN with dates truncated to midnight. The two counts
            // are therefore taken over windows that can differ at their ends.
            selectQuery.AppendLine(" and t.CreationDate > @beginDate ");
            selectQuery.AppendLine(" and t.CreationDate < @endDate ");

            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" and t.LendingLibrary = gl.LenderString and gl.groupnumber = g.groupnumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            // TransactionStatus is part of the grouping but not of the SELECT list. A reason that
            // occurs under two different "Cancelled…" statuses yields two rows, and later two
            // chart points with the same label.
            selectQuery.AppendLine("GROUP BY ReasonForCancellation, TransactionStatus ");
            selectQuery.AppendLine("order by Number DESC ");

            StringBuilder finishedCountQuery = new StringBuilder();

            // This query returns a single count row. No GROUP BY is appended, so SQL Server
            // returns one row even when no transaction matches, and the count is then zero.
            finishedCountQuery.AppendLine(" select Count(t.TransactionNumber) as FinishedNumber ");
            finishedCountQuery.AppendLine(" from Transactions t, Users u ");
            if (request.Groups.Count > 0)
            {
                finishedCountQuery.AppendLine(", groups g, groupslink gl ");
            }
            finishedCountQuery.AppendLine(" where t.Username = u.Username ");
            finishedCountQuery.AppendLine(" and t.ProcessType = N'Lending'");
            if (request.RequestType != RequestsFilledAndUnfilledRequest.ReportRequestType.Both)
            {
                finishedCountQuery.AppendLine(" and t.RequestType = '" + request.RequestType.ToString() + "'");
            }
            finishedCountQuery.AppendLine(" and ((t.TransactionStatus = N'Request Finished') or (t.TransactionStatus = N'Item Shipped'))");

            finishedCountQuery.AppendLine(" and t.CreationDate BETWEEN @beginDate AND @endDate ");
            if (request.Groups.Count > 0)
            {
                finishedCountQuery.AppendLine(" and t.LendingLibrary = gl.LenderString and gl.groupnumber = g.groupnumber ");
                AddGroupsCriteriaAdditions(finishedCountQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(finishedCountQuery, request.Sites);
            }
          

            // Fill opens the connection and closes it again. The explicit Open below is therefore
            // needed before ExecuteScalar can run on the same connection.
            using (SqlConnection connection = Settings.CreateConnection())
            {
                cancelledTable.Rows.Clear();
                finishedTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;

                adapter.Fill(cancelledTable);

                connection.Open();

                SqlCommand selectCommand = new SqlCommand(finishedCountQuery.ToString(), connection);
                selectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                selectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                selectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                // The COUNT result comes back as an int and, as noted above, is never NULL, so the
                // direct cast holds.
                report.TotalNumberFinished = (int)selectCommand.ExecuteScalar();
            }

            // The cancelled total is summed in code from the per-reason rows rather than queried
            // separately. Rows split by status, as described above, are each counted once.
            report.TotalNumberCancelled = 0;
            foreach (DataRow cancelledRow in cancelledTable.Rows)
            {
                report.TotalNumberCancelled += (int)cancelledRow["Number"];
            }

            // This total is the denominator for every percentage below. It does not include
            // requests that are still in process.
            report.TotalNumberOfRequests = report.TotalNumberFinished + report.TotalNumberCancelled;

            report.ResultsTable = new System.Data.DataTable();
            report.ResultsTable.Columns.Add("Reason For Cancellation");
            report.ResultsTable.Columns.Add("Number Cancelled", typeof(int));
            report.ResultsTable.Columns.Add("Percentage of Total Requests");

            //Setup Series
            report.RequestsFinishedAndCancelledByReasonSeries = new DevExpress.XtraCharts.Series();
            report.RequestsFinishedAndCancelledByReasonSeries.Name = "Requests Finished and Cancelled by Reason";

            report.RequestsCancelledByReasonSeries = new DevExpress.XtraCharts.Series();
            report.RequestsCancelledByReasonSeries.Name = "Requests Cancelled by Reason";

            // Chart labels longer than 20 characters are cut to their first 20. A reason shorter
            // than 20 characters is used whole. The result table keeps the full reason text.
            int charMax = 20;
            //Should Finished Be Included.
            if (report.TotalNumberFinished > 0)
            {
                // The finished slice is added only when at least one request finished. A period
                // with none shows only the reason slices in this series.
                report.RequestsFinishedAndCancelledByReasonSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Requests Finished", report.TotalNumberFinished));
            }

            //organizes by reason for cancellation
            foreach (DataRow row in cancelledTable.Rows)
            {
                string reason;
                string shortenerReason;
                // A NULL or empty reason is shown as a single space. The row and chart point still
                // get a label, and all unnamed reasons share that label.
                if (row["ReasonForCancellation"] != System.DBNull.Value && (string)row["ReasonForCancellation"] != string.Empty)
                {
                    reason = (string)row["ReasonForCancellation"];
                }
                else
                {
                    reason = " ";
                }

                int numberCancelled = (int)row["Number"];

                DataRow newRow = report.ResultsTable.NewRow();

                newRow["Reason For Cancellation"] = reason;
                newRow["Number Cancelled"] = numberCancelled;
                // The percentage string comes from ReportUtilities.GetPercentageString, given the
                // reason's count and the overall total computed above.
                newRow["Percentage of Total Requests"] = ReportUtilities.GetPercentageString(numberCancelled, report.TotalNumberOfRequests, 2);

                report.ResultsTable.Rows.Add(newRow);

                if (reason.Length < charMax)
                {
                    shortenerReason = reason;
                }
                else
                {
                    shortenerReason = reason.Substring(0, charMax);
                }

                // Both series receive the same reason point. The only difference between them is
                // the optional finished slice added before this loop.
                report.RequestsCancelledByReasonSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(shortenerReason, numberCancelled));
                report.RequestsFinishedAndCancelledByReasonSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(shortenerReason, numberCancelled));
            }
      
            return report;
        }

        /// <summary>
        /// Generates the data for the Requests Filled By Day
        /// </summary>
        /// <param name="request">The Requests Filled By Day request.</param>
        /// <returns>The Requests Filled by Day Report</returns>
        public static RequestsFilledByDayReport GenerateRequestsFilledByDayReport(RequestsFilledByDayRequest request)
        {
            // Counts filled lending requests per calendar day of the tracking entry. A loan counts
            // when it changed to "Item Shipped" and an article when it changed to "Request
            // Finished". The SQL returns one row per day and type, sorted by date. The loop below
            // merges those rows into one result row per day, and adds the same values to the
            // article and loan series. Days with no fills get no row.
            RequestsFilledByDayReport report = new RequestsFilledByDayReport(request);

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();

            selectQuery.AppendLine("SELECT DISTINCT");
            // The date is returned as separate month, day and year numbers, which the loop
            // reassembles into a DateTime. COUNT(*) counts tracking entries, so a transaction that
            // reached the status twice within the window is counted twice.
            selectQuery.AppendLine("MONTH(k.datetime) as M, DAY(k.datetime) as D, YEAR(k.datetime) as Y, t.RequestType, count(*) as Number");
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine("Transactions t");
            selectQuery.AppendLine("JOIN Tracking k ON (t.TransactionNumber = k.TransactionNumber)");
            selectQuery.AppendLine("JOIN Users u ON (t.Username = u.Username)");

            if (request.Groups.Count > 0)
            {
                // This query uses explicit JOINs, so the group tables come in through the LEFT
                // JOIN helper rather than the comma-list form used elsewhere. The criteria helper
                // below then keeps only rows in a selected group.
                AddGroupsTableAdditions(selectQuery);
            }

            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine("t.Username = u.Username");
            // The filled status differs by type: shipping ends a loan, and finishing ends an
            // article.
            selectQuery.AppendLine("AND ((t.RequestType = N'Loan' AND k.ChangedTo = N'Item Shipped') OR (t.RequestType = N'Article' AND k.ChangedTo = N'Request Finished'))");
            selectQuery.AppendLine("AND ProcessType = N'Lending'");
            //Limiting the dates to the range defined on the request 
            selectQuery.AppendLine("AND k.DateTime > @beginDate");
            // Strict bounds on the tracking time, bound below with the full request DateTime
            // values.
            selectQuery.AppendLine("AND k.DateTime < @endDate");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            // Grouping and ordering by year, month, day and type puts the rows for one day next to
            // each other. The day-change detection in the loop depends on that order.
            selectQuery.AppendLine(" group by Year(k.datetime), Month(k.datetime), Day(k.Datetime), t.requesttype ");
            selectQuery.AppendLine(" order by Year(k.datetime), Month(k.datetime), Day(k.Datetime), t.requesttype ");

            DateTime requestResultDate;
            DateTime transactionResultDate;
            DateTime currentDate;
            DateTime previousDate;
            bool firstTime = true;

            List<string> usedDates = new List<string>();

            int articles = 0;
            int loans = 0;
            int totalArticles = 0;
            int totalLoans = 0;

            using (SqlConnection connection = Settings.CreateConnection())
            {
                resultsTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(resultsTable);
            }


            #region Defines the Various DataSeries

            //Setting up the Series
            report.ArticleSeries = new DevExpress.XtraCharts.Series();
            report.ArticleSeries.Name = "Articles";

            report.LoanSeries = new DevExpress.XtraCharts.Series();
            report.LoanSeries.Name = "Loans";

            //Setting up the initial table columns
            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Date");
            report.ResultsTable.Columns.Add("Article Requests Filled", typeof(int));
            report.ResultsTable.Columns.Add("Loan Requests Filled", typeof(int));
            report.ResultsTable.Columns.Add("Total Requests Filled", typeof(int));
            #endregion

            //Getting our dates set up.
            requestResultDate = request.BeginDate;
            transactionResultDate = request.EndDate;

            currentDate = request.BeginDate;
            previousDate = request.BeginDate;

            firstTime = true;

            foreach (DataRow row in resultsTable.Rows)
            {
                if (firstTime)
                {
                    if (requestResultDate > currentDate)
                    {
                        report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(currentDate.ToShortDateString(), new double[] { 0 } ));
                        report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(currentDate.ToShortDateString(), new double[] { 0 }));
                    }

                    firstTime = false;
                }
                // Rebuilds the day as a midnight DateTime. With the invariant culture the string
                // reads month/day/year, so 3, 1 and 2024 become "3/1/2024", which is 1 March.
                transactionResultDate = DateTime.Parse(row["M"] + "/" + row["D"] + "/" + row["Y"], CultureInfo.InvariantCulture);

                // A change of day closes the previous day's totals. For example, with BeginDate 1
                // March 00:00 and rows (1 March, Article, 5), (1 March, Loan, 2), (3 March,
                // Article, 1), the third row writes 1 March as 5, 2, 7. If the first row's day
                // differs from BeginDate, a zero row is written for BeginDate's day first.
                if (previousDate != transactionResultDate)
                {
                    DataRow newRow = report.ResultsTable.NewRow();

                    newRow["Date"] = previousDate.ToShortDateString();
                    newRow["Article Requests Filled"] = articles;
                    newRow["Loan Requests Filled"] = loans;
                    newRow["Total Requests Filled"] = (articles + loans);

                    report.ResultsTable.Rows.Add(newRow);

                    report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), articles));
                    report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), loans));

                    totalArticles += articles;
                    totalLoans += loans;
                    // Moving previousDate to the new day and resetting the counters starts that
                    // day's accumulation with the current row.
                    previousDate = transactionResultDate;
                  
                    articles = 0;
                    loans = 0;
                }
                 
                // Both types for a day are added to the running counts before the day is written.
                // Rows of any other type are ignored.
                if (row["RequestType"] != System.DBNull.Value && (string)row["RequestType"] == "Article")
                {
                    articles = articles + (int)row["Number"];
                }
                else if (row["RequestType"] != System.DBNull.Value && (string)row["RequestType"] == "Loan")
                {
                    loans = loans + (int)row["Number"];
                }
            }

            // The last day has no following row to trigger it, so it is written here. In the
            // example above, this writes 3 March as 1, 0, 1. With no rows at all, firstTime stays
            // true and nothing is written.
            if (!firstTime)
            {
                DataRow newRow = report.ResultsTable.NewRow();

                newRow["Date"] = previousDate.ToShortDateString();
                newRow["Article Requests Filled"] = articles;
                newRow["Loan Requests Filled"] = loans;
                newRow["Total Requests Filled"] = (articles + loans);

                report.ResultsTable.Rows.Add(newRow);

                report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), articles));
                report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), loans));

                totalArticles += articles;
                totalLoans += loans;
            }

            return report;
        }

        /// <summary>
        /// Generates the data for the Requests Received By Day
        /// </summary>
        /// <param name="request">The Requests Received By Day request.</param>
        /// <returns>The Requests Received By Day Report</returns>
        public static RequestsReceivedByDayReport GenerateRequestsReceivedByDayReport(RequestsReceivedByDayRequest request)
        {
            // Counts lending transactions created per calendar day and request type, then merges
            // the rows into one result row per day and into the article and loan series. It works
            // the same way as the filled-by-day report, but dates come from CreationDate and no
            // tracking entries are involved.
            RequestsReceivedByDayReport report = new RequestsReceivedByDayReport(request);

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();

            // COUNT(*) counts joined rows. With groups selected, a transaction whose lender is
            // linked to more than one selected group is counted once per matching group.
            selectQuery.AppendLine(" select distinct Month(t.CreationDate) as M, Day(t.CreationDate) as D, Year(t.CreationDate) as Y, requesttype, count(*) as Number ");
            selectQuery.AppendLine(" from transactions t, users u");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", groups g, groupslink gl ");
            }
            selectQuery.AppendLine(" where t.username = u.username ");
            selectQuery.AppendLine(" and ProcessType = N'Lending'");
            // Inclusive bounds, bound below with the full request DateTime values.
            selectQuery.AppendLine("and t.CreationDate BETWEEN @beginDate AND @endDate ");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" and t.LendingLibrary = gl.LenderString and gl.groupnumber = g.groupnumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }
            selectQuery.AppendLine(" group by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");
            selectQuery.AppendLine(" order by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");

            DateTime transactionResultDate;
            DateTime previousDate;

            int articles = 0;
            int loans = 0;
            int totalArticles = 0;
            int totalLoans = 0;
            using (SqlConnection connection = Settings.CreateConnection())
            {
                resultsTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(resultsTable);
            }

            report.ArticleSeries = new DevExpress.XtraCharts.Series();
            report.ArticleSeries.Name = "Articles";

            report.LoanSeries = new DevExpress.XtraCharts.Series();
            report.LoanSeries.Name = "Loans";

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Date");
            report.ResultsTable.Columns.Add("Article Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Loan Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Total Requests Received", typeof(int));

            // previousDate starts at BeginDate, which includes its time of day. If it is not
            // midnight of the first data day, the first data row triggers a zero row labelled with
            // BeginDate's date before any counts are added.
            previousDate = request.BeginDate;
            
            articles = 0;
            loans = 0;
            totalArticles = 0;
            totalLoans = 0;
            foreach (DataRow row in resultsTable.Rows)
            {
                transactionResultDate = DateTime.Parse(row["M"] + "/" + row["D"] + "/" + row["Y"], CultureInfo.InvariantCulture);

                // The same day-change rule as the filled report: a new day writes the previous
                // day's article and loan counts and their sum, then restarts the counters.
                if (previousDate != transactionResultDate)
                {
                    DataRow newRow = report.ResultsTable.NewRow();

                    newRow["Date"] = previousDate.ToShortDateString();
                    newRow["Article Requests Received"] = articles;
                    newRow["Loan Requests Received"] = loans;
                    newRow["Total Requests Received"] = (articles + loans);

                    report.ResultsTable.Rows.Add(newRow);

                    report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), articles));
                    report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), loans));

                    totalArticles += articles;
                    totalLoans += loans;

                    previousDate = transactionResultDate;

                    articles = 0;
                    loans = 0;
                }
                // The types are compared exactly. Rows with a NULL or other type are left out of
                // both counts and the total.
                if (row["RequestType"] != System.DBNull.Value)
                {
                    if ((string)row["RequestType"] == "Article")
                    {
                        articles += (int)row["Number"];
                    }
                    else if ((string)row["RequestType"] == "Loan")
                    {
                        loans += (int)row["Number"];
                    }
                }
            }

            // The final day is written only when the query returned rows. This test replaces the
            // firstTime flag used in the filled report.
            if (resultsTable.Rows.Count > 0)
            {
                DataRow newRow = report.ResultsTable.NewRow();

                newRow["Date"] = previousDate.ToShortDateString();
                newRow["Article Requests Received"] = articles;
                newRow["Loan Requests Received"] = loans;
                newRow["Total Requests Received"] = (articles + loans);

                report.ResultsTable.Rows.Add(newRow);

                report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), articles));
                report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(previousDate.ToShortDateString(), loans));

                totalArticles += articles;
                totalLoans += loans;
            }
            return report;
        }
        /// <summary>
        /// Generates the data for the Requests Received By System ID
        /// </summary>
        /// <param name="request">The Requests Received By System ID request.</param>
        /// <returns>The Requests Received By System ID Report</returns>
        public static RequestsReceivedBySystemIDReport GenerateRequestsReceivedBySystemIDReport(RequestsReceivedBySystemIDRequest request)
        {
            // Counts lending transactions per SystemID and request type, then builds one result
            // row and one pair of chart points per SystemID. For example, rows (LWeb, Article, 4),
            // (LWeb, Loan, 6) and (X, Loan, 1) become LWeb with 4, 6, 10 and X with 0, 1, 1.
            RequestsReceivedBySystemIDReport report = new RequestsReceivedBySystemIDReport(request);

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();

            selectQuery.AppendLine("SELECT DISTINCT SystemID, RequestType, COUNT(*) AS Number ");
            selectQuery.AppendLine("FROM Transactions t, Users u");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(", Groups g, GroupsLink gl ");
            }
            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine(" t.Username = u.Username ");
            selectQuery.AppendLine(" AND ProcessType = N'Lending'");
            selectQuery.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");
            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" AND t.LendingLibrary = gl.LenderString ");
                selectQuery.AppendLine(" AND gl.GroupNumber = g.GroupNumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            
            selectQuery.AppendLine("GROUP BY");
            selectQuery.AppendLine(" SystemID, t.RequestType ");
            selectQuery.AppendLine("ORDER BY");
            // Sorting by SystemID keeps each system's type rows next to each other. The loop
            // writes a system out when the next row's ID differs.
            selectQuery.AppendLine(" SystemID, t.RequestType ");

            int presentArticles = 0;
            int presentLoans = 0;

            string CurrentId = string.Empty;
            string nextId = string.Empty;

            bool firstTime = true;

            using (SqlConnection connection = Settings.CreateConnection())
            {
                resultsTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(resultsTable);
            }

            report.ArticleSeries = new DevExpress.XtraCharts.Series();
            report.ArticleSeries.Name = "Articles";

            report.LoanSeries = new DevExpress.XtraCharts.Series();
            report.LoanSeries.Name = "Loans";

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("System ID");
            report.ResultsTable.Columns.Add("Article Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Loan Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Total Requests Received", typeof(int));

            DataRow newRow = null;
            if (resultsTable.Rows.Count > 0)
            {


                #region DataSeries Additions
                foreach (DataRow row in resultsTable.Rows)
               {
                    if (row["SystemID"] != System.DBNull.Value)
                    {
                        // An empty SystemID becomes one space and a NULL becomes two spaces. Both
                        // still label a row and a chart point, and they stay distinct from each
                        // other.
                        if ((string)row["SystemID"] == "")
                        {
                            nextId = " ";
                        }
                        else
                        {
                            nextId = (string)row["SystemID"];
                        }
                    }
                    else
                    {
                        nextId = "  ";
                    }

                    // The first row opens the first pending result row with zero counts. The row
                    // is added to the table only once its system is complete.
                    if (firstTime)
                    {
                        CurrentId = nextId;

                        newRow = report.ResultsTable.NewRow();

                        newRow["System ID"] = CurrentId;
                        newRow["Article Requests Received"] = 0;
                        newRow["Loan Requests Received"] = 0;
                        firstTime = false;
                    }

                    // When the ID changes, the pending row gets its total, is added to the table
                    // and the series, and a fresh row with zeros is opened for the new ID.
                    if (CurrentId != nextId)
                    {
                        presentArticles += int.Parse(newRow["Article Requests Received"].ToString());
                        presentLoans += int.Parse(newRow["Loan Requests Received"].ToString());

                        newRow["Total Requests Received"] = (int.Parse(newRow["Article Requests Received"].ToString()) + int.Parse(newRow["Loan Requests Received"].ToString()));

                        report.ResultsTable.Rows.Add(newRow);

                        report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(CurrentId, int.Parse(newRow["Article Requests Received"].ToString())));
                        report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(CurrentId, int.Parse(newRow["Loan Requests Received"].ToString())));

                        CurrentId = nextId;

                        newRow = report.ResultsTable.NewRow();

                        newRow["System ID"] = CurrentId;
                        newRow["Article Requests Received"] = 0;
                        newRow["Loan Requests Received"] = 0;
                    }

                    if (row["RequestType"] != System.DBNull.Value)
                    {
                        if ((string)row["RequestType"] == "Article")
                        {
                            // Assignment rather than addition is enough here, because GROUP BY
                            // yields at most one row per SystemID and type. Number is copied from
                            // the result without conversion.
                            newRow["Article Requests Received"] = row["Number"];
                        }
                        else if ((string)row["RequestType"] == "Loan")
                        {
                            newRow["Loan Requests Received"] = row["Number"];
                        }
                    }
                }
                #endregion
            // Writes out the last system's pending row. It is inside the row-count check, so
            // newRow is not null here.
            if (firstTime is false)
                {
                    presentArticles += int.Parse(newRow["Article Requests Received"].ToString());
                    presentLoans += int.Parse(newRow["Loan Requests Received"].ToString());

                    newRow["Total Requests Received"] = (int.Parse(newRow["Article Requests Received"].ToString()) + int.Parse(newRow["Loan Requests Received"].ToString()));

                    report.ResultsTable.Rows.Add(newRow);

                    report.ArticleSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(CurrentId, int.Parse(newRow["Article Requests Received"].ToString())));
                    report.LoanSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(CurrentId, int.Parse(newRow["Loan Requests Received"].ToString())));
                }
            }

            return report;
        }

        /// <summary>
        /// Generates the data for the Turnaround Time Report
        /// </summary>
        /// <param name="request">The Turnaround Time request.</param>
        /// <returns>The Turnaround Time Report</returns>
        public static TurnaroundTimeReport GenerateTurnaroundTimeReport(TurnaroundTimeRequest request)
        {
            // Measures article and then loan turnaround across four stages: start, processing,
            // stacks searching, label printing or scanning, and finish. Each query returns
            // per-transaction stage times, which are cleaned by
            // ReportUtilities.ParseTurnaroundResults. Each stage's minutes are summed, and
            // durations above zero are counted. Stage averages divide the sum by that count, and
            // the total average divides by the record count. The overall figures combine both
            // runs, reading the article sums back from the article series points.
            TurnaroundTimeReport report = new TurnaroundTimeReport(request);

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();

            selectQuery.AppendLine("SELECT");
            selectQuery.AppendLine("t.TransactionNumber,");
            // Step1 takes the latest start entry and the other steps take the earliest. Because
            // the GROUP BY below also lists every joined DateTime, each group holds a single
            // combination of the five times. The aggregates then equal that combination's values,
            // and a transaction can yield several rows before ParseTurnaroundResults processes
            // them.
            selectQuery.AppendLine("MAX(a.[DateTime]) AS Step1,");
            selectQuery.AppendLine("MIN(b.[DateTime]) as Step2,");
            selectQuery.AppendLine("MIN(c.[DateTime]) as Step3,");
            selectQuery.AppendLine("MIN(d.[DateTime]) as Step4,");
            selectQuery.AppendLine("MIN(e.[DateTime]) AS Step5");
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine("Transactions t");
            selectQuery.AppendLine("JOIN Users u ON (t.Username = u.Username)");
            selectQuery.AppendLine("JOIN Tracking a ON (t.TransactionNumber = a.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking b ON (t.TransactionNumber = b.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking c ON (t.TransactionNumber = c.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking d ON (t.TransactionNumber = d.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking e ON (t.TransactionNumber = e.TransactionNumber)");

            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(selectQuery);
            }

            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine("t.RequestType = N'Article'");
            selectQuery.AppendLine("AND t.ProcessType = N'Lending'");
            // A transaction starts at any status beginning with "Imported from", or at one of the
            // four named entry statuses.
            selectQuery.AppendLine("AND ((a.ChangedTo LIKE N'Imported from%') OR (a.ChangedTo = N'Request Added through Client') OR (a.ChangedTo = N'Awaiting Local Request Processing') OR (a.ChangedTo = 'Awaiting ISO ILL Request Processing') OR (a.ChangedTo = 'Submitted via Lending Web'))");
            selectQuery.AppendLine("AND b.ChangedTo = N'Request in Processing'");
            selectQuery.AppendLine("AND c.ChangedTo = N'In Stacks Searching'");
            // The scanning status is bound as an NVarChar parameter, while the printing status is
            // written literally. A row matches either one.
            selectQuery.AppendLine("AND (d.ChangedTo = N'Awaiting Shipping Label Printing' OR d.ChangedTo = @AwaitingLendingScanning)");
            selectQuery.AppendLine("AND e.ChangedTo = N'Request Finished'");
            // Each stage must be strictly later than the one before it. Combinations in which
            // tracking entries are out of order are dropped by the query itself.
            selectQuery.AppendLine("AND b.[DateTime] > a.[DateTime]");
            selectQuery.AppendLine("AND c.[DateTime] > b.[DateTime]");
            selectQuery.AppendLine("AND d.[DateTime] > c.[DateTime]");
            selectQuery.AppendLine("AND e.[DateTime] > d.[DateTime]");
            // The article window is applied to the finish time with strict bounds, using dates
            // truncated to midnight.
            selectQuery.AppendLine("AND e.[DateTime] > @beginDate");
            selectQuery.AppendLine("AND e.[DateTime] < @endDate");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            selectQuery.AppendLine("GROUP BY t.TransactionNumber, a.[DateTime], b.[DateTime], c.[DateTime], d.[DateTime], e.[DateTime]");
            selectQuery.AppendLine("ORDER BY t.TransactionNumber");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                resultsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("AwaitingLendingScanning", System.Data.SqlDbType.NVarChar)).Value = "Awaiting Lending Scanning";
                adapter.Fill(resultsTable);

                resultsTable = ReportUtilities.ParseTurnaroundResults(resultsTable);
            }

            double importedToProcessing = 0.0;
            double processingToSearching = 0.0;
            double searchingToPrinting = 0.0;
            double printingToFinished = 0.0;
            double totalTime = 0.0;

            int importedToProcessingCounter = 0;
            int processingToSearchingCounter = 0;
            int searchingToPrintingCounter = 0;
            int printingToFinishedCounter = 0;

            int recordCount = resultsTable.Rows.Count;

            //Calc the article Data Points 

            foreach (DataRow row in resultsTable.Rows)
            {
                // The durations are in fractional minutes. For example, Step1 at 09:00 and Step2
                // at 09:30 add 30 to the sum and 1 to the counter. A zero duration adds nothing to
                // the counter, but any non-positive value is still added to the sum.
                TimeSpan importedSpan = ((DateTime)row["Step2"] - (DateTime)row["Step1"]);
                double importedTime = importedSpan.TotalMinutes;
                
                importedToProcessing += importedTime;
            
                if (importedTime > 0)
                {
                    importedToProcessingCounter++;
                }
                TimeSpan processingSpan = ((DateTime)row["Step3"] - (DateTime)row["Step2"]);
                double processingTime = processingSpan.TotalMinutes;

                processingToSearching += processingTime;

                if (processingTime > 0)
                {
                    processingToSearchingCounter++;
                }

                TimeSpan searchingSpan = ((DateTime)row["Step4"] - (DateTime)row["Step3"]);
                double searchingTime = searchingSpan.TotalMinutes;

                searchingToPrinting += searchingTime;

                if (searchingTime > 0)
                {
                    searchingToPrintingCounter++;
                }

                TimeSpan printingSpan = ((DateTime)row["Step5"] - (DateTime)row["Step4"]);
                double printingTime = printingSpan.TotalMinutes;

                printingToFinished += printingTime;
                if (printingTime > 0)
                {
                    printingToFinishedCounter++;
                }
            }

            // Adding the four stage sums gives the total minutes of all records. The sum of a
            // record's four spans equals its Step5 minus Step1.
            totalTime = importedToProcessing + processingToSearching + searchingToPrinting + printingToFinished;
            report.ArticleTurnaroundTimeSeries = new DevExpress.XtraCharts.Series();
            report.ArticleTurnaroundTimeSeries.Name = "Turnaround Time for Articles";
            report.ArticleTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Imported To Processing", importedToProcessing));
            report.ArticleTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Processing to Stacks Searching", processingToSearching));
            report.ArticleTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Stacks Searching to Printing", searchingToPrinting));
            report.ArticleTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Printing to Finished", printingToFinished));
 
            report.ArticleTurnaroundTimeTable = new DataTable();
            // Both columns are created with empty names. DataTable then gives them default names,
            // Column1 and Column2, when they are added.
            report.ArticleTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Article Records", recordCount});
            // Each stage average is the stage sum divided by its positive-duration count. For
            // example, 90 minutes over 3 counted records formats as 30 minutes via
            // ReportUtilities.FormatTime. The total average divides by recordCount instead.
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Imported To Processing", ReportUtilities.FormatTime(importedToProcessing / (double)importedToProcessingCounter) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(processingToSearching / (double)processingToSearchingCounter) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Printing", ReportUtilities.FormatTime(searchingToPrinting / (double)searchingToPrintingCounter) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Printing to Finished", ReportUtilities.FormatTime(printingToFinished / (double)printingToFinishedCounter) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(totalTime / (double)recordCount) });

            // The per-transaction table is built only on request. Its Turnaround Time column is
            // the sum of the four stage spans formatted the same way.
            if (request.ShowDetailedArticleRecords)
            {
                report.ArticleTurnaroundTimeDetailedTable = new DataTable();
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Transaction Number");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Imported To Processing");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Processing to Stacks Searching");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Stacks Searching to Printing");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Printing to Finished");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Turnaround Time");

                foreach (DataRow row in resultsTable.Rows)
                {
                    DataRow NewTable = report.ArticleTurnaroundTimeDetailedTable.NewRow();

                    NewTable["Transaction Number"] = row["TransactionNumber"].ToString();
                    NewTable["Imported To Processing"] = ReportUtilities.FormatTime(((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes);
                    NewTable["Processing to Stacks Searching"] = ReportUtilities.FormatTime(((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes);
                    NewTable["Stacks Searching to Printing"] = ReportUtilities.FormatTime(((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes);
                    NewTable["Printing to Finished"] = ReportUtilities.FormatTime(((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes);
                    NewTable["Turnaround Time"] = ReportUtilities.FormatTime(((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes + ((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes + ((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes + ((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes);

                    report.ArticleTurnaroundTimeDetailedTable.Rows.Add(NewTable);
                }
            }

            // The counters and record count are copied before they are reset for the loan run. The
            // overall averages at the end need both the article and the loan values.
            int articleImportedToProcessingCounter = importedToProcessingCounter;
            int articleProcessingToSearchingCounter = processingToSearchingCounter;
            int articleSearchingToPrintingCounter = searchingToPrintingCounter;
            int articlePrintingToFinishedCounter = printingToFinishedCounter;
            int articleRecordCount = recordCount;

            selectQuery = new StringBuilder();

            selectQuery.AppendLine("SELECT");
            selectQuery.AppendLine("t.TransactionNumber,");
            selectQuery.AppendLine("MAX(a.[DateTime]) AS Step1,");
            selectQuery.AppendLine("MIN(b.[DateTime]) as Step2,");
            selectQuery.AppendLine("MIN(c.[DateTime]) as Step3,");
            selectQuery.AppendLine("MIN(d.[DateTime]) as Step4,");
            selectQuery.AppendLine("MIN(e.[DateTime]) AS Step5");
            selectQuery.AppendLine("FROM");
            selectQuery.AppendLine("Transactions t");
            selectQuery.AppendLine("JOIN Users u ON (t.Username = u.Username)");
            selectQuery.AppendLine("JOIN Tracking a ON (t.TransactionNumber = a.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking b ON (t.TransactionNumber = b.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking c ON (t.TransactionNumber = c.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking d ON (t.TransactionNumber = d.TransactionNumber)");
            selectQuery.AppendLine("JOIN Tracking e ON (t.TransactionNumber = e.TransactionNumber)");

            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(selectQuery);
            }

            selectQuery.AppendLine("WHERE");
            selectQuery.AppendLine("t.RequestType = N'Loan'");
            selectQuery.AppendLine("AND t.ProcessType = N'Lending'");
            selectQuery.AppendLine("AND ((a.ChangedTo LIKE N'Imported from%') OR (a.ChangedTo = N'Request Added through Client') OR (a.ChangedTo = N'Awaiting Local Request Processing') OR (a.ChangedTo = 'Awaiting ISO ILL Request Processing') OR (a.ChangedTo = 'Submitted via Lending Web'))");
            selectQuery.AppendLine("AND b.ChangedTo = N'Request in Processing'");
            selectQuery.AppendLine("AND c.ChangedTo = N'In Stacks Searching'");
            selectQuery.AppendLine("AND (d.ChangedTo = N'Awaiting Shipping Label Printing' OR d.ChangedTo = @AwaitingLendingScanning)");
            // For loans, the finish step is the earliest "Item Shipped" entry of the transaction,
            // found by the correlated subquery, rather than a "Request Finished" entry.
            selectQuery.AppendLine("AND e.[DateTime] = (SELECT MIN(DateTime) FROM Tracking WHERE TransactionNumber = t.TransactionNumber AND ChangedTo = N'Item Shipped')");
            // The format strings have no placeholders, so the text is appended unchanged. The
            // dates are bound as parameters below, truncated to midnight, with strict bounds on
            // the finish time.
            selectQuery.AppendLine(string.Format("AND e.[DateTime] > @beginDate", request.BeginDate));
            selectQuery.AppendLine(string.Format("AND e.[DateTime] < @endDate", request.EndDate));
            selectQuery.AppendLine("AND b.[DateTime] > a.[DateTime]");
            selectQuery.AppendLine("AND c.[DateTime] > b.[DateTime]");
            selectQuery.AppendLine("AND d.[DateTime] > c.[DateTime]");
            selectQuery.AppendLine("AND e.[DateTime] > d.[DateTime]");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            selectQuery.AppendLine("GROUP BY t.TransactionNumber, a.[DateTime], b.[DateTime], c.[DateTime], d.[DateTime], e.[DateTime]");
            selectQuery.AppendLine("ORDER BY t.TransactionNumber");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                resultsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("AwaitingLendingScanning", System.Data.SqlDbType.NVarChar)).Value = "Awaiting Lending Scanning";
                adapter.Fill(resultsTable);

                resultsTable = ReportUtilities.ParseTurnaroundResults(resultsTable);
            }

            // Sums and counters are reset so that the loan figures are separate from the article
            // figures saved above.
            importedToProcessing = 0.0;
            processingToSearching = 0.0;
            searchingToPrinting = 0.0;
            printingToFinished = 0.0;
            totalTime = 0.0;

            importedToProcessingCounter = 0;
            processingToSearchingCounter = 0;
            searchingToPrintingCounter = 0;
            printingToFinishedCounter = 0;

            recordCount = resultsTable.Rows.Count;
            foreach (DataRow row in resultsTable.Rows)
            {
                TimeSpan importedSpan = ((DateTime)row["Step2"] - (DateTime)row["Step1"]);
                double importedTime = importedSpan.TotalMinutes;

                importedToProcessing += importedTime;

                if (importedTime > 0)
                {
                    importedToProcessingCounter++;
                }

                TimeSpan processingSpan = ((DateTime)row["Step3"] - (DateTime)row["Step2"]);
                double processingTime = processingSpan.TotalMinutes;

                processingToSearching += processingTime;

                if (processingTime > 0)
                {
                    processingToSearchingCounter++;
                }

                TimeSpan searchingSpan = ((DateTime)row["Step4"] - (DateTime)row["Step3"]);
                double searchingTime = searchingSpan.TotalMinutes;

                searchingToPrinting += searchingTime;

                if (searchingTime > 0)
                {
                    searchingToPrintingCounter++;
                }

                TimeSpan printingSpan = ((DateTime)row["Step5"] - (DateTime)row["Step4"]);
                double printingTime = printingSpan.TotalMinutes;

                printingToFinished += printingTime;

                if (printingTime > 0)
                {
                    printingToFinishedCounter++;
                }
            }

            totalTime = importedToProcessing + processingToSearching + searchingToPrinting + printingToFinished;
            report.LoanTurnaroundTimeSeries = new DevExpress.XtraCharts.Series();
            report.LoanTurnaroundTimeSeries.Name = "Turnaround Time for Loans";
            report.LoanTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Imported to Processing", importedToProcessing));
            report.LoanTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Processing to Stacks Searching", processingToSearching));
            report.LoanTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Stacks Searching to Printed", searchingToPrinting));
            report.LoanTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Printed to Finished", printingToFinished));
 
            report.LoanTurnaroundTimeTable = new DataTable();
            report.LoanTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Loan Records", recordCount });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Imported to Processing", ReportUtilities.FormatTime(importedToProcessing / (double)importedToProcessingCounter) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(processingToSearching / (double)processingToSearchingCounter) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Printed", ReportUtilities.FormatTime(searchingToPrinting / (double)searchingToPrintingCounter) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Printed to Finished", ReportUtilities.FormatTime(printingToFinished / (double)printingToFinishedCounter) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(totalTime / (double)recordCount) });

            if (request.ShowDetailedLoanRecords)
            {
                report.LoanTurnaroundTimeDetailedTable = new DataTable();
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Transaction Number");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Imported to Processing");
                // Despite its label, the "Processed to Sent" column holds the processing to stacks
                // searching span, Step3 minus Step2.
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Processed to Sent");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Stacks Searching to Printed");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Printed to Finished");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Turnaround Time");

                foreach (DataRow row in resultsTable.Rows)
                {
                    DataRow newRow = report.LoanTurnaroundTimeDetailedTable.NewRow();

                    newRow["Transaction Number"] = row["TransactionNumber"].ToString();
                    newRow["Imported to Processing"] = ReportUtilities.FormatTime(((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes);
                    newRow["Processed to Sent"] = ReportUtilities.FormatTime(((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes);
                    newRow["Stacks Searching to Printed"] = ReportUtilities.FormatTime(((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes);
                    newRow["Printed to Finished"] = ReportUtilities.FormatTime(((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes);
                    newRow["Turnaround Time"] = ReportUtilities.FormatTime(((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes + ((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes + ((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes + ((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes);

                    report.LoanTurnaroundTimeDetailedTable.Rows.Add(newRow);
                }
            }


            //Combines the article and loan values for the overall series
            double overallImportedToProcessing = importedToProcessing + report.ArticleTurnaroundTimeSeries.Points[0].Values[0];
            // The point indexes 0 to 3 match the order in which the article series points were
            // added. Reordering those additions would change which stage each overall figure
            // combines.
            double overallProcessingToSearching = processingToSearching + report.ArticleTurnaroundTimeSeries.Points[1].Values[0];
            double overallSearchingToPrinting = searchingToPrinting + report.ArticleTurnaroundTimeSeries.Points[2].Values[0];
            double overallPrintingToFinished = printingToFinished + report.ArticleTurnaroundTimeSeries.Points[3].Values[0];
            // Adding all four article stage sums to the loan total gives the combined minutes of
            // both runs.
            double overallTotalTime = totalTime + report.ArticleTurnaroundTimeSeries.Points[0].Values[0] + report.ArticleTurnaroundTimeSeries.Points[1].Values[0] + report.ArticleTurnaroundTimeSeries.Points[2].Values[0] + report.ArticleTurnaroundTimeSeries.Points[3].Values[0];
            // Overall record count: loan records plus the saved article record count.
            int overallRecordCount = recordCount + articleRecordCount;

            report.OverallTurnaroundTimeSeries = new DevExpress.XtraCharts.Series();
            report.OverallTurnaroundTimeSeries.Name = "Overall Turnaround Time";
            report.OverallTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Imported to Processing", overallImportedToProcessing));
            report.OverallTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Processing to Stacks Searching", overallProcessingToSearching));
            report.OverallTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Stacks Searching to Printed", overallSearchingToPrinting));
            report.OverallTurnaroundTimeSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Printed to Finished", overallPrintingToFinished));

            report.OverallTurnaroundTimeTable = new DataTable();
            report.OverallTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Overall Records", overallRecordCount });
            // The overall averages divide combined sums by combined positive counts. For example,
            // articles with 60 minutes over 2 and loans with 90 minutes over 3 give 150 / 5 = 30
            // minutes.
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Submitted to Processing", ReportUtilities.FormatTime(overallImportedToProcessing / ((double)importedToProcessingCounter + (double)articleImportedToProcessingCounter)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(overallProcessingToSearching / ((double)processingToSearchingCounter + (double)articleProcessingToSearchingCounter)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Printed", ReportUtilities.FormatTime(overallSearchingToPrinting / ((double)searchingToPrintingCounter + (double)articleSearchingToPrintingCounter)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Printed to Finished", ReportUtilities.FormatTime(overallPrintingToFinished / ((double)printingToFinishedCounter + (double)articlePrintingToFinishedCounter)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(overallTotalTime / (double)overallRecordCount) });

            return report;
        }


        /// <summary>
        /// Generates the data for the Who We Lend To Report
        /// </summary>
        /// <param name="request">The Who We Lend To request.</param>
        /// <returns>The Who We Lend To Report</returns>
        public static WhoWeLendToReport GenerateWhoWeLendToReport(WhoWeLendToRequest request)
        {
            // Counts finished or shipped lending transactions per borrowing library symbol, with
            // the library name taken from one address row per symbol. Only symbols above the
            // request's threshold are kept, with the highest counts first. Percentages are taken
            // against the sum of the kept rows. For example, two kept rows of 30 and 20 give a
            // total of 50, so the first row is 30 of 50.
            WhoWeLendToReport report = new WhoWeLendToReport(request);

            DataTable resultsTable = new DataTable();

            StringBuilder selectQuery = new StringBuilder();

            // COUNT(DISTINCT t.TransactionNumber) keeps a transaction from being counted twice
            // when the group joins produce several rows for it.
            selectQuery.AppendLine("select t.lendinglibrary, count(DISTINCT t.TransactionNumber) as Number, l.libraryName as LibName, l.Address1 as Addy1 ");
            selectQuery.AppendLine("from transactions t ");
            selectQuery.AppendLine("left join users u on t.username = u.username ");

            Customization customization = Customization.Create("ILL");
            // With SSSLenderAddressesAll set, the address row must also belong to the user's
            // NVTGC. The lowest address number is then chosen within that NVTGC only.
            if (customization.ReadBoolean("SSSLenderAddressesAll") ?? false)
            {
                selectQuery.AppendLine(" LEFT JOIN LenderAddresses l ON (l.NVTGC = u.NVTGC AND l.LenderString = t.LendingLibrary AND l.AddressNumber = (select min(temp1.AddressNumber) from LenderAddresses as temp1 where temp1.lenderstring = t.lendinglibrary AND temp1.NVTGC = u.NVTGC)) ");
            }
            else
            {
                // Joining only the lowest-numbered address for the symbol gives each transaction
                // at most one address row, so the name and Address1 do not multiply the groups.
                selectQuery.AppendLine(" LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = (select min(temp1.AddressNumber) from LenderAddresses as temp1 where temp1.lenderstring = t.lendinglibrary)) ");
            }

            if (request.Groups.Count > 0)
            {
                // These are LEFT JOINs, but the conditions added under WHERE below require a link
                // to a selected group. Only grouped transactions remain.
                selectQuery.AppendLine("left join GroupsLink gl on (t.LendingLibrary = gl.LenderString) ");
                selectQuery.AppendLine("left join Groups g on (g.GroupNumber = gl.GroupNumber) ");
            }

            selectQuery.AppendLine("where ");
            selectQuery.AppendLine("(t.TransactionStatus = N'Request Finished' or t.TransactionStatus = N'Item Shipped') ");
            selectQuery.AppendLine("and t.ProcessType = N'Lending' ");
            selectQuery.AppendLine("and t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Groups.Count > 0)
            {
                selectQuery.AppendLine(" and t.LendingLibrary = gl.LenderString and gl.groupnumber = g.groupnumber ");
                AddGroupsCriteriaAdditions(selectQuery, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(selectQuery, request.Sites);
            }

            // The enum member name is compared with RequestType, so Article and Loan must match
            // the stored values exactly. Both adds no filter.
            if (request.RequestType != WhoWeLendToRequest.ReportRequestType.Both)
            {
                selectQuery.AppendLine(" and t.RequestType = N'" + request.RequestType.ToString() + "'");
            }

            // The name and Address1 are grouped as well. A symbol whose joined address values
            // differ, for example across NVTGC values, yields more than one row.
            selectQuery.AppendLine("GROUP BY t.LendingLibrary, l.LibraryName, l.Address1 ");
            // Strict threshold written into the SQL text. NumberOfRequests = 0 keeps every symbol
            // with at least one filled request.
            selectQuery.AppendLine("HAVING (COUNT(DISTINCT t.TransactionNumber) > " + request.NumberOfRequests + ") ");
            selectQuery.AppendLine(" ORDER BY COUNT(DISTINCT t.TransactionNumber) DESC, t.LendingLibrary");

            int total = 0;
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            {
                resultsTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(selectQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = RalbeTec.ILLiad.Reporting.Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", System.Data.SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", System.Data.SqlDbType.DateTime)).Value = request.EndDate.Date;
                adapter.Fill(resultsTable);
            }
        
                // The total is taken only over rows that passed HAVING, so percentages describe
                // the listed libraries, not all filled requests.
                foreach (DataRow row in resultsTable.Rows)
                {
                    total = total + (int)row["Number"];
                }
            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Symbol");
            report.ResultsTable.Columns.Add("Library Name");
            report.ResultsTable.Columns.Add("Requests Filled", typeof(int));
            report.ResultsTable.Columns.Add("Percent");

            // With sites selected, each result row is copied as it is. NULL symbols and names
            // become empty strings. Otherwise, the branch below merges rows.
            if (request.Sites.Count > 0)
            {
                foreach (DataRow row in resultsTable.Rows)
                {
                    report.ResultsTable.Rows.Add(new object[] { row["LendingLibrary"] as string ?? "", row["LibName"] as string ?? "", (int)row["Number"], ReportUtilities.GetPercentageString((int)row["Number"], total, 2) });
                }
            }
            else
            {
                string lendingLibrary = string.Empty;
                string lenderName = string.Empty;

                bool firstTime = true;

                int lenderTotal = 0;
                foreach (DataRow row in resultsTable.Rows)
                {
                    if (firstTime)
                    {
                        lendingLibrary = row["LendingLibrary"] as string ?? "";
                        lenderName = row["LibName"] as string ?? "";

                        lenderTotal = 0;

                        firstTime = false;
                    }

                    // Consecutive rows with the same symbol are merged, keeping the first row's
                    // name. Rows are ordered by count first, so only adjacent duplicates merge. A
                    // row with a NULL symbol never starts a new entry, and its count is added to
                    // the entry before it.
                    if (row["LendingLibrary"] != System.DBNull.Value && (string)row["LendingLibrary"] != lendingLibrary)
                    {
                        report.ResultsTable.Rows.Add(new object[] { lendingLibrary, lenderName, lenderTotal, ReportUtilities.GetPercentageString(lenderTotal, total, 2) });

                        lendingLibrary = row["LendingLibrary"] as string ?? "";
                        lenderName = row["LibName"] as string ?? "";

                        lenderTotal = 0;
                    }
                    lenderTotal += (int)row["Number"];
                }

                // Writes the last pending library, which no later row triggers. With no rows,
                // firstTime stays true and the table stays empty.
                if (!firstTime)
                {
                    report.ResultsTable.Rows.Add(new object[] { lendingLibrary, lenderName, lenderTotal, ReportUtilities.GetPercentageString(lenderTotal, total, 2) });
                }
            }

            return report;
        }
    }
}
