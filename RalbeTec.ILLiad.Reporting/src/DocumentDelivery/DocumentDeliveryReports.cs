/*
 * Builds document-delivery statistics reports by writing SQL text against the Transactions, Users
 * and Tracking tables, running it on a connection from Settings.CreateConnection, and reshaping
 * the rows into result DataTables and DevExpress chart Series on each report object. Every
 * Generate method follows the same path: fixed SELECT/FROM/WHERE text, optional group joins, group
 * criteria and site criteria from the shared Add helpers, bound @beginDate and @endDate, a
 * DataTable fill, then aggregation in C#. The group helpers work as a pair, joins before WHERE and
 * criteria after it, because the criteria use the alias g that only the joins introduce.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using DevExpress.XtraCharts;
using Settings = RalbeTec.Configuration.Settings;

#endregion

namespace RalbeTec.ILLiad.Reporting.DocumentDelivery
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls share nothing but the static
    /// Settings. Each Generate call creates and disposes its own connections and returns a report
    /// it has just built.
    /// </summary>
    public static class DocumentDeliveryReports
    {
        /// <summary>
        /// Counts cancelled document-delivery transactions per cancellation reason for the
        /// requested dates, request type and sites, and lists each reason with its count and its
        /// share of all cancellations found. The query groups by ReasonForCancellation and
        /// TransactionStatus together, so one reason can come back as several rows when it was
        /// recorded under different statuses that begin with Cancelled. Each such row becomes its
        /// own result row.
        /// </summary>
        public static CancellationReasonsReport GenerateCancellationReasonsReport(
            CancellationReasonsRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            CancellationReasonsReport report = new CancellationReasonsReport(request);
            StringBuilder queryString = new StringBuilder();
            DataTable dataTable = new DataTable();

            // COUNT of TransactionNumber comes back as an int column named Number, which the loops
            // below unbox with a plain (int) cast; a different SQL type for this column would make
            // those casts throw.
            queryString.AppendLine("SELECT ReasonForCancellation, COUNT(t.TransactionNumber) as Number ");
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t");
            // Users is joined even though no user column is selected, because the site criteria
            // appended later filter on u.NVTGC. As a LEFT JOIN it keeps transactions with no
            // matching user as long as no site filter is added.
            queryString.AppendLine(" LEFT JOIN Users u ON t.Username = u.Username ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.ProcessType = N'Doc Del'");
            // LIKE with a trailing wildcard accepts every status that begins with Cancelled,
            // whatever follows.
            queryString.AppendLine(" AND (t.TransactionStatus LIKE N'Cancelled%')");

            // The request-type filter and the @requestType parameter added further down are
            // guarded by the same test; if the two ever diverge, the SQL text would reference a
            // parameter that was never declared. Both means no filter on RequestType.
            if (request.RequestType != CancellationReasonsRequest.ReportRequestType.Both)
            {
                queryString.AppendLine(" and t.RequestType = @requestType");
            }

            // Both bounds are strict. Because the parameters are set from the dates' Date parts, a
            // transaction stamped exactly at midnight of BeginDate is excluded, and anything on
            // the EndDate day is excluded too, so the range runs from BeginDate to the end of the
            // day before EndDate.
            queryString.AppendLine("and t.TransactionDate > @beginDate ");
            queryString.AppendLine("and t.TransactionDate < @endDate ");
            // Sites are only added when at least one is selected, because the helper always opens
            // a parenthesised OR list that needs at least one entry.
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // Ordering by the Number alias puts the most frequent reasons first, and the result
            // table keeps that order because rows are copied in sequence.
            queryString.AppendLine("GROUP BY ReasonForCancellation, TransactionStatus ");
            queryString.AppendLine("ORDER BY Number DESC ");



            // The connection is not opened here: SqlDataAdapter.Fill opens a closed connection for
            // the duration of the fill and closes it again, and the using block disposes it
            // afterwards.
            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                // Every query in this class takes its CommandTimeout, in seconds, from the
                // application's QueryTimeout setting.
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                // Only the calendar date is bound; any time of day on the request is dropped.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value =
                    request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value =
                    request.EndDate.Date;

                if (request.RequestType != CancellationReasonsRequest.ReportRequestType.Both)
                {
                    // The enum value itself is assigned to an NVarChar parameter, and the
                    // parameter exists only when the WHERE text above referenced @requestType.
                    adapter.SelectCommand.Parameters.Add(new SqlParameter("requestType", SqlDbType.NVarChar)).Value =
                    request.RequestType;
                }

                adapter.Fill(dataTable);
            }

            // The grand total is computed before any result row is built because every row's
            // percentage is taken against it. With no cancelled rows it stays zero and the second
            // loop adds nothing.
            report.TotalNumberCancelled = 0;
            foreach (DataRow row in dataTable.Rows)
            {
                report.TotalNumberCancelled += (int)row["Number"];
            }

            // The reason and percentage columns are created without a type and so hold strings;
            // only the count column is typed int.
            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Reason For Cancellation");
            report.ResultsTable.Columns.Add("Number Cancelled", typeof(int));
            report.ResultsTable.Columns.Add("Percentage of Total Requests Cancelled");

            foreach (DataRow row in dataTable.Rows)
            {
                string reason;
                // A null or empty reason is shown as a single space rather than left blank, so the
                // row still carries a non-empty label.
                if ((row["ReasonForCancellation"]) != DBNull.Value && (string)(row["ReasonForCancellation"]) != String.Empty)
                {
                    reason = (string)(row["ReasonForCancellation"]);
                }
                else
                {
                    reason = " ";
                }
                int number = (int)row["Number"];
                DataRow newRow = report.ResultsTable.NewRow();
                newRow["Reason For Cancellation"] = reason;
                newRow["Number Cancelled"] = number;
                // Every row passes the same grand total, so the percentages are shares of all
                // cancellations found, not of all requests. Reasons counted 6, 3 and 1 give a
                // total of 10, and shares taken from 6 of 10, 3 of 10 and 1 of 10.
                newRow["Percentage of Total Requests Cancelled"] = ReportUtilities.GetPercentageString(number, report.TotalNumberCancelled, 2);

                report.ResultsTable.Rows.Add(newRow);
            }

            #endregion

            return report;
        }

        /// <summary>
        /// Measures how long electronically delivered article requests spent between four tracking
        /// events: submission, start of processing, stacks searching and delivery to the web. Each
        /// transaction's timestamps come from four self-joins of Tracking; the step gaps are summed
        /// in minutes, and the sums feed a chart series, a summary table of averages and, when
        /// asked for, a per-transaction table.
        /// </summary>
        public static ElecDelTurnaroundTimeReport GenerateElecDelTurnaroundTimeReport(
            ElecDelTurnaroundTimeRequest request)
        {
            #region Check possible valid parameters

            // Group:		Multiple selection. Add one line for each group. Put it in parenthesis.
            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            ElecDelTurnaroundTimeReport report = new ElecDelTurnaroundTimeReport(request);

            DataTable calculationsTable = new DataTable();

            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            queryString.AppendLine("t.TransactionNumber,");
            // The query groups by the four DateTime columns as well as the transaction, so each
            // MAX and MIN sees a single combination of tracking entries, and a transaction with
            // repeated qualifying events can come back as several rows. Those rows pass through
            // ReportUtilities.ParseTurnaroundResults before any arithmetic.
            queryString.AppendLine("MAX(a.[DateTime]) AS Step1,");
            queryString.AppendLine("MIN(b.[DateTime]) as Step2,");
            queryString.AppendLine("MIN(c.[DateTime]) as Step3,");
            queryString.AppendLine("MIN(d.[DateTime]) as Step4");            
            queryString.AppendLine("FROM");
            queryString.AppendLine("Transactions t");
            // These are inner joins, so a transaction is returned only when it has a matching user
            // and a tracking entry for every step that satisfies the criteria below.
            queryString.AppendLine("JOIN Users u ON (t.Username = u.Username)");
            queryString.AppendLine("JOIN Tracking a ON (t.TransactionNumber = a.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking b ON (t.TransactionNumber = b.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking c ON (t.TransactionNumber = c.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking d ON (t.TransactionNumber = d.TransactionNumber)");

            // The group joins must go here, between FROM and WHERE, because the group criteria
            // added after WHERE refer to the alias g they introduce. The two Groups checks must
            // stay in step.
            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(queryString);
            }

            queryString.AppendLine("WHERE"); 
            queryString.AppendLine("t.RequestType = N'Article'"); 
            queryString.AppendLine("AND t.ProcessType = N'Doc Del'"); 
            // Step 1 accepts three ways a request can start: any status ending in Submitted by
            // Customer, the exact Request Added through Client status, or any status beginning
            // Imported from.
            queryString.AppendLine("AND ((a.ChangedTo LIKE N'%Submitted by Customer') OR (a.ChangedTo = N'Request Added through Client') OR (a.ChangedTo like N'Imported from%'))"); 
            queryString.AppendLine("AND ((b.ChangedTo = N'Request in Processing') OR (b.ChangedTo = N'Awaiting Document Delivery Processing'))"); 
            queryString.AppendLine("AND c.ChangedTo = N'In DD Stacks Searching'"); 
            queryString.AppendLine("AND d.ChangedTo = N'Delivered to Web'"); 
            // These comparisons force each chosen event to be strictly later than the one before,
            // so within a row as SQL returns it every step gap is greater than zero.
            queryString.AppendLine("AND b.[DateTime] > a.[DateTime]");
            queryString.AppendLine("AND c.[DateTime] > b.[DateTime]");
            queryString.AppendLine("AND d.[DateTime] > c.[DateTime]"); 
            // The date window is applied to the delivery event d, so the report covers articles
            // delivered in the period, whenever they were submitted.
            queryString.AppendLine("AND d.[DateTime] > @beginDate");
            queryString.AppendLine("AND d.[DateTime] < @endDate");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(queryString, request.Groups);
            }

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            queryString.AppendLine("GROUP BY t.TransactionNumber, a.[DateTime], b.[DateTime], c.[DateTime], d.[DateTime]");
            queryString.AppendLine("ORDER BY t.TransactionNumber");

            // The sums are in minutes as doubles. Each Count variable counts only gaps greater
            // than zero and is the divisor for that step's average.
            double oneToTwo, twoToThree, threeToFour, total, result;
            int oneToTwoCount, twoToThreeCount, threeToFourCount, totalCount;


            using (SqlConnection connection = Settings.CreateConnection())
            {
                calculationsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value =
                    request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value =
                    request.EndDate.Date;

                adapter.Fill(calculationsTable);
                // The parsed table replaces the raw one, and every count and sum below works from
                // it.
                calculationsTable = ReportUtilities.ParseTurnaroundResults(calculationsTable);
            }

            oneToTwo = 0;
            twoToThree = 0;
            threeToFour = 0;
            total = 0;

            oneToTwoCount = 0;
            twoToThreeCount = 0;
            threeToFourCount = 0;
            // totalCount is every row of the parsed table, unlike the per-step counts, which skip
            // gaps of zero or less.
            totalCount = calculationsTable.Rows.Count;

            // Calculate the step1-step2 still left in process at period, still in period range?

            foreach (DataRow row in calculationsTable.Rows)
            {
                // TimeSpan.TotalMinutes keeps fractions: a Step1 at 09:00 and a Step2 at 10:30
                // give 90.0, and a 45-second gap gives 0.75.
                result = ((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes;
                oneToTwo += result;
                // A gap of zero or less is still added to the sum but not counted. For gaps of 30,
                // 0 and 60 minutes the sum is 90 and the count 2, so the reported average is 45,
                // not 30.
                if (result > 0)
                {
                    oneToTwoCount++;
                }

                // Calculate the step2-step3 still left in process at period, still in period range?

                result = ((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes;
                twoToThree += result;
                if (result > 0)
                {
                    twoToThreeCount++;
                }

                // Calculate the step3-step4 still left in process at period, still in period range?

                result = ((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes;
                threeToFour += result;
                if (result > 0)
                {
                    threeToFourCount++;
                }
            }

            // The total average divides this sum by totalCount, which counts every row, while each
            // step divides by its own positive-gap count, so the step averages need not add up to
            // the total average. With two rows, gaps of 60 and 0 in one step and 30 and 30 in
            // another give step averages of 60 and 30, but a total average of 120 over 2, or 60.
            total = oneToTwo + twoToThree + threeToFour;

            // set up results table

            report.ArticleTurnaroundTimeSeries = new Series();
            // The series points carry each step's summed minutes across all rows, not averages, so
            // the chart shows how the whole time divides between steps.
            report.ArticleTurnaroundTimeSeries.Name = "Turnaround Time for Articles";
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Submitted To Processing", new double[] { oneToTwo }));
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Processing to Stacks Searching", new double[] { twoToThree }));
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Stacks Searching to Delivered to Web", new double[] { threeToFour }));

            report.ArticleTurnaroundTimeTable = new DataTable();
            // Both columns are created with empty names; DataColumnCollection gives each a default
            // name as it is added, so they do not clash. Rows are then filled by position.
            report.ArticleTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });

            // The count lands in a string column and so is kept as its text.
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Article Records", totalCount });
            // When a step has no positive gaps, both operands are zero and the double division
            // yields NaN, which is what FormatTime then receives. The same holds for the total
            // when no rows came back.
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Submitted To Processing", ReportUtilities.FormatTime(oneToTwo / oneToTwoCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(twoToThree / twoToThreeCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Delivered to Web", ReportUtilities.FormatTime(threeToFour / threeToFourCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(total / totalCount) });


            // The detailed table is only created when asked for; otherwise the report's property
            // is not assigned here.
            if (request.ShowDetailedArticleRecords)
            {
                report.ArticleTurnaroundTimeDetailedTable = new DataTable();
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Transaction Number");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Submitted To Processing");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Processing to Stacks Searching");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Stacks Searching to Delivered to Web");            
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Turnaround Time");

                foreach (DataRow row in calculationsTable.Rows)
                {
                    DataRow newRow = report.ArticleTurnaroundTimeDetailedTable.NewRow();
                    newRow["Transaction Number"] = row["TransactionNumber"].ToString();
                    // Per-row gaps are worked out again from the parsed table rather than taken
                    // from the sums, and are formatted whether or not they are positive.
                    newRow["Submitted To Processing"] = ReportUtilities.FormatTime((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])).TotalMinutes);
                    newRow["Processing to Stacks Searching"] = ReportUtilities.FormatTime((((DateTime)row["Step3"]) - ((DateTime)row["Step2"])).TotalMinutes);
                    newRow["Stacks Searching to Delivered to Web"] = ReportUtilities.FormatTime((((DateTime)row["Step4"]) - ((DateTime)row["Step3"])).TotalMinutes);
                    // The three gaps telescope, so this equals Step4 minus Step1: submission at
                    // 09:00 and delivery at 15:30 give 390 minutes whatever the times in between.
                    newRow["Turnaround Time"] = ReportUtilities.FormatTime(((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])) + (((DateTime)row["Step3"]) - ((DateTime)row["Step2"])) + (((DateTime)row["Step4"]) - ((DateTime)row["Step3"]))).TotalMinutes);
                    
                    report.ArticleTurnaroundTimeDetailedTable.Rows.Add(newRow);
                }
            }

            #endregion

            return report;
        }

        /// <summary>
        /// Appends the joins that let group criteria filter a transaction by its lending library's
        /// group. The text refers to the aliases t and u, so the caller's FROM clause must already
        /// define both, and it must come before WHERE. All joins are LEFT joins, so transactions
        /// whose lender has no group still come through until the group criteria remove them. A
        /// lender linked to several groups multiplies the rows for its transactions.
        /// </summary>
        public static void AddGroupsTableAdditions(StringBuilder builder)
        {
            if (Settings.IsSharedServer)
            {
                // On a shared server the address and group rows are also matched on the user's
                // NVTGC, so a transaction only picks up groups that carry its user's NVTGC value.
                builder.AppendLine(@"LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber AND u.NVTGC = l.NVTGC)
                                     LEFT JOIN GroupsLink gl ON (t.LendingLibrary = gl.LenderString)
                                     LEFT JOIN Groups g ON (g.GroupNumber = gl.GroupNumber AND u.NVTGC = g.NVTGC)");
            }
            else
            {
                // Without a shared server, groups are matched on lender string and group number
                // alone.
                builder.AppendLine(@"LEFT JOIN LenderAddresses l ON (l.LenderString = t.LendingLibrary AND l.AddressNumber = t.LenderAddressNumber)
                                     LEFT JOIN GroupsLink gl ON (t.LendingLibrary = gl.LenderString)
                                     LEFT JOIN Groups g ON g.GroupNumber = gl.GroupNumber");
            }
        }

        /// <summary>
        /// Appends an AND clause that keeps rows whose joined group number equals any of the given
        /// numbers. For groups 3 and 7 it writes ' AND (', then '(g.GroupNumber = 3) OR ', then
        /// '(g.GroupNumber = 7)', each on its own line, then ')'. The integers are written straight
        /// into the text. Callers only invoke it with a non-empty list and only after
        /// AddGroupsTableAdditions has introduced g.
        /// </summary>
        public static void AddGroupsCriteriaAdditions(StringBuilder builder, List<int> groups)
        {
            builder.AppendLine(" AND (");
            for (int i = 0; i < groups.Count; i++)
            {
                builder.AppendFormat("(g.GroupNumber = {0})", groups[i]);
                // The separator follows every entry except the last, so the list never ends in a
                // dangling OR.
                if (i < groups.Count - 1)
                {
                    builder.Append(" OR ");
                }
                builder.AppendLine();
            }
            builder.AppendLine(")");
        }

        /// <summary>
        /// Appends an AND clause with one parenthesised alternative per selected site, joined by
        /// OR, each restricting u.NVTGC, so the caller's query must join Users as u. The clause
        /// starts with AND and no leading space, relying on the preceding text ending in a line
        /// break, which every AppendLine call supplies.
        /// </summary>
        public static void AddSitesCriteriaAdditions(StringBuilder builder, StringCollection sites)
        {
            builder.AppendLine("AND (");
            for (int i = 0; i < sites.Count; i++)
            {
                // On a shared server each site opens its own connection and runs its own query
                // while the SQL is still being built, so building the text already costs one
                // database round trip per site.
                if (Settings.IsSharedServer)
                {
                    StringBuilder sitesToInclude = new StringBuilder();
                    using (SqlConnection connection = Settings.CreateConnection())
                    {
                        connection.Open();

                        // The site name becomes the schema prefix of Users inside square brackets,
                        // with every closing bracket doubled so the name cannot end the bracketed
                        // identifier early. A null site becomes an empty name.
                        using (SqlCommand command = new SqlCommand(string.Format("SELECT DISTINCT NVTGC FROM [{0}].Users", (sites[i] ?? string.Empty).Replace("]", "]]")), connection))
                        {
                            SqlDataReader reader = command.ExecuteReader();
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // Each NVTGC value is written as an N-prefixed literal with
                                    // its single quotes doubled, followed by a comma; the comma
                                    // after the last value is trimmed below.
                                    sitesToInclude.AppendFormat("N'{0}',", reader["NVTGC"].ToString().Replace("'", "''"));
                                }
                            }
                        }
                    }
                    // For values A and B the builder holds N'A',N'B', and TrimEnd strips the final
                    // comma, giving (u.NVTGC IN (N'A',N'B')).
                    builder.AppendFormat("(u.NVTGC IN ({0}))", sitesToInclude.ToString().TrimEnd(','));
                }
                else
                {
                    // Without a shared server the alternative is the same text for every site: it
                    // matches users whose NVTGC value appears in the Users table.
                    builder.AppendFormat("(u.NVTGC IN (SELECT DISTINCT NVTGC FROM Users))", sites[i]);
                }

                // As with groups, OR separates the entries and is left off after the last one.
                if (i < sites.Count - 1)
                {
                    builder.Append(" OR ");
                }
                builder.AppendLine();
            }
            builder.AppendLine(")");
        }

        /// <summary>
        /// Counts document-delivery requests created in the period by request type and status, then
        /// sorts each count into filled, in process or cancelled, for articles and for loans. The
        /// raw grouped rows stay on the report as Detail, the six totals are added onto the
        /// report's counters, and two chart series show the split for each request type.
        /// </summary>
        public static FillRateStatisticsReport GenerateFillRateStatisticsReport(FillRateStatisticsRequest request)
        {
            #region Check possible valid parameters

            // Group:		Multiple selection. Add one line for each group. Put it in parenthesis.
            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.
            // User status: Multiple selection. Add one line for each user status. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            FillRateStatisticsReport report = new FillRateStatisticsReport(request);

            StringBuilder queryString = new StringBuilder();
            // COUNT(DISTINCT TransactionNumber) keeps a transaction from being counted more than
            // once when the group joins return several rows for it.
            queryString.AppendLine("SELECT DISTINCT t.RequestType, t.TransactionStatus, COUNT(DISTINCT t.TransactionNumber) as Number FROM");
            // The LEFT JOIN keeps transactions without a matching user unless a site or
            // user-status filter, which tests u columns, removes them.
            queryString.AppendLine("Transactions t LEFT JOIN Users u ON (t.Username = u.Username)");

            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(queryString);
            }

            queryString.AppendLine("WHERE");
            queryString.AppendLine("t.ProcessType = N'Doc Del'");
            // BETWEEN includes both ends. With both parameters set to midnight, a creation time on
            // the EndDate day counts only if it is exactly midnight.
            queryString.AppendLine("AND t.CreationDate BETWEEN @beginDate AND @endDate");
            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(queryString, request.Groups);
            }
            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // User statuses are written into the text as quoted literals, each with its single
            // quotes doubled and a null entry turned into an empty string. For statuses Faculty
            // and Grad's the clause reads AND ( (u.Status = 'Faculty') OR (u.Status = 'Grad''s')
            // ), one alternative per line.
            if (request.UserStatuses.Count > 0)
            {
                queryString.AppendLine("AND (");
                for (int i = 0; i < request.UserStatuses.Count; i++)
                {
                    queryString.AppendFormat("(u.Status = '{0}')", (request.UserStatuses[i] ?? string.Empty).Replace("'", "''"));
                    if (i < request.UserStatuses.Count - 1)
                    {
                        queryString.Append(" OR ");
                    }
                    queryString.AppendLine();
                }
                queryString.AppendLine(")");
            }

            queryString.AppendLine("GROUP BY t.RequestType, t.TransactionStatus");
            queryString.AppendLine("ORDER BY t.RequestType, t.TransactionStatus");

            using (SqlConnection connection = Settings.CreateConnection())
            {

                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate.Date;
                // The adapter fills the report's own Detail table, so that table must already
                // exist on the new report; its rows are then read back for the totals below.
                adapter.Fill(report.Detail);
            }

            foreach (DataRow row in report.Detail.Rows)
            {
                string requestType;
                // A null RequestType becomes an empty string, which matches neither case of the
                // switch, so such rows stay in Detail but add to no total.
                if (row["RequestType"] != DBNull.Value)
                {
                    requestType = (string)row["RequestType"];
                }
                else
                {
                    requestType = "";
                }

                // TransactionStatus is cast without a null check; a null status in the results
                // would make this cast throw.
                string status = (string)row["TransactionStatus"];

                // Request types other than Article and Loan fall through the switch and are left
                // out of every total.
                switch (requestType)
                {
                    case "Article":
                        // The cancelled test runs first, so a status that contains Cancelled by
                        // and also one of the filled phrases counts as cancelled. Cancelled by
                        // Customer is cancelled, Checked Out to Customer is filled, and a status
                        // with none of the phrases, such as one beginning Awaiting, is in process.
                        // Contains compares case-sensitively.
                        if (status.Contains("Cancelled by"))
                        {
                            report.ArticlesCancelled += (int)row["Number"];
                        }
                        else if (status.Contains("Request Finished") || status.Contains("Delivered to Web") || status.Contains("Customer Notified") || status.Contains("Checked Out"))
                        {
                            report.ArticlesFilled += (int)row["Number"];
                        }
                        else
                        {
                            report.ArticlesInProcess += (int)row["Number"];
                        }
                        break;
                    // Loans use the same three-way test as articles; a change to one branch must
                    // be copied to the other to keep the categories comparable.
                    case "Loan":
                        if (status.Contains("Cancelled by"))
                        {
                            report.LoansCancelled += (int)row["Number"];
                        }
                        else if (status.Contains("Request Finished") || status.Contains("Delivered to Web") || status.Contains("Customer Notified") || status.Contains("Checked Out"))
                        {
                            report.LoansFilled += (int)row["Number"];
                        }
                        else
                        {
                            report.LoansInProcess += (int)row["Number"];
                        }
                        break;
                }
            }

            // Series values are the raw counts, so each chart's shares follow directly from the
            // three totals of its type.
            report.ArticleSeries = new Series();
            report.ArticleSeries.Name = "Article Fill Rates";
            report.ArticleSeries.Points.Add(new SeriesPoint("Filled", new double[] { report.ArticlesFilled }));
            report.ArticleSeries.Points.Add(new SeriesPoint("In Process", new double[] { report.ArticlesInProcess }));
            report.ArticleSeries.Points.Add(new SeriesPoint("Cancelled", new double[] { report.ArticlesCancelled }));

            report.LoanSeries = new Series();
            report.LoanSeries.Name = "Loan Fill Rates";
            report.LoanSeries.Points.Add(new SeriesPoint("Filled", new double[] { report.LoansFilled }));
            report.LoanSeries.Points.Add(new SeriesPoint("In Process", new double[] { report.LoansInProcess }));
            report.LoanSeries.Points.Add(new SeriesPoint("Cancelled", new double[] { report.LoansCancelled }));

            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }

        /// <summary>
        /// Lists journals with more than a chosen number of finished or web-delivered
        /// document-delivery requests created in the period. There is one row per title and
        /// ESPNumber pair, most requested first, and the result columns are renamed for display.
        /// </summary>
        public static MostFilledJournalsReport GenerateMostFilledJournalsReport(MostFilledJournalsRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            MostFilledJournalsReport report = new MostFilledJournalsReport(request);

            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT DISTINCT ESPNumber, PhotoJournalTitle, COUNT(PhotoJournalTitle) AS Number ");
            // The comma join, with the Username condition below, acts as an inner join, so
            // transactions without a matching user are left out.
            queryString.AppendLine("FROM Transactions t, Users u");
            queryString.AppendLine("WHERE t.Username = u.Username ");
            // Comparing with an empty string also drops null titles, since a comparison with null
            // is never true in a WHERE clause.
            queryString.AppendLine("AND t.photojournaltitle <> N'' ");
            queryString.AppendLine("AND ((t.TransactionStatus = N'Request Finished') ");
            queryString.AppendLine("OR (t.TransactionStatus = N'Delivered to Web')) ");
            queryString.AppendLine("AND t.ProcessType = N'Doc Del' ");
            queryString.AppendLine("AND t.CreationDate BETWEEN @beginDate AND @endDate");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // Grouping is by title and ESPNumber together, so the same title under two different
            // numbers gives two rows.
            queryString.AppendLine("GROUP BY t.PhotoJournalTitle, t.ESPNumber ");
            // The threshold is concatenated into the text and HAVING uses a strict comparison: a
            // NumberOfRequests of 5 keeps only journals with 6 or more requests, and 0 keeps every
            // journal with at least one.
            queryString.AppendLine("HAVING COUNT(t.PhotoJournalTitle) > " + request.NumberOfRequests);
            queryString.AppendLine("order by Number DESC, t.PhotoJournalTitle, t.ESPNumber ");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                report.ResultsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                // Unlike most reports here, the full DateTime values are bound, so any time of day
                // on the request narrows the BETWEEN range.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(report.ResultsTable);
            }

            // Renaming a column of a filled DataTable keeps its data, so the SQL can use plain
            // aliases while the report shows readable headings with spaces.
            foreach (DataColumn column in report.ResultsTable.Columns)
            {
                switch (column.ColumnName)
                {
                    case "ESPNumber":
                        column.ColumnName = "OCLC Number";
                        break;
                    case "PhotoJournalTitle":
                        column.ColumnName = "Journal Name";
                        break;
                    case "Number":
                        column.ColumnName = "Number of Requests";
                        break;
                }
            }

            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }

        /// <summary>
        /// Builds a department-by-user-status table of document-delivery requests created in the
        /// period, with one column per user status, one row per department and a Total column. One
        /// query supplies the statuses for the columns, a second the counts per department and
        /// status, and a single pass over the second result, ordered by department, assembles each
        /// department's row.
        /// </summary>
        public static RequestsByDepartmentAndUserStatusReport GenerateRequestsByDepartmentAndUserStatusReport(
            RequestsByDepartmentAndUserStatusRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            RequestsByDepartmentAndUserStatusReport report =
                new RequestsByDepartmentAndUserStatusReport(request);

            DataTable statusCountTable = new DataTable();
            DataTable departmentStatusCountTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            StringBuilder departmentStatusCountQuery = new StringBuilder();

            // The status list has no date filter, so it includes statuses with no requests in the
            // period, and their cells stay at zero. It filters users the same way as the count
            // query (non-empty department and status, same sites), which keeps every status the
            // count query returns among the columns.
            queryString.AppendLine("select status FROM users u where u.status <> N'' and u.department <> N''");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // Grouping by status returns each status once, so no column name is added twice.
            queryString.AppendLine(" group by u.Status order by u.Status");

            departmentStatusCountQuery.AppendLine("select u.Department, u.Status, count(t.transactionnumber) as StatusCount from transactions t, users u ");
            departmentStatusCountQuery.AppendLine(" where t.username = u.username and t.ProcessType = N'Doc Del'");
            departmentStatusCountQuery.AppendLine(" and u.Department <> N'' and u.Status <> N''");
            departmentStatusCountQuery.AppendLine(" and t.CreationDate BETWEEN @beginDate AND @endDate");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(departmentStatusCountQuery, request.Sites);
            }

            // The department ordering matters: the assembly below starts a new output row whenever
            // the department changes, so an unordered result would split a department across
            // several rows.
            departmentStatusCountQuery.AppendLine(" GROUP BY u.department, u.status ORDER BY u.department, u.status");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;
                // The first fill needs no parameters; the second command is a new object with its
                // own parameter collection. Fill opens and closes the connection around each call.
                adapter.Fill(statusCountTable);

                adapter.SelectCommand = new SqlCommand(departmentStatusCountQuery.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate.Date;
                adapter.Fill(departmentStatusCountTable);
            }

            // Columns.Add with only a name creates string columns, so the zeros and counts stored
            // in the status cells are kept as text, which is why the totals below go through
            // int.Parse. A status named exactly Department or Total would collide with these fixed
            // columns and make Add throw.
            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Department");
            foreach (DataRow row in statusCountTable.Rows)
            {
                report.ResultsTable.Columns.Add((string)row["Status"]);
            }
            report.ResultsTable.Columns.Add("Total");

            // Per-status sums across departments, plus a grand sum under the key Data Row Totals,
            // are built up here as each department row is closed.
            Dictionary<string, int> statusTotals = new Dictionary<string, int>();

            DataRow newRow = null;
            string currentDepartment = string.Empty;
            // first marks that no output row exists yet; the first data row creates it and fills
            // the dictionary, which must happen exactly once because Dictionary.Add throws on a
            // repeated key.
            bool first = true;

            int dataRowTotal = 0;
            foreach (DataRow row in departmentStatusCountTable.Rows)
            {
                if (first)
                {
                    currentDepartment = (string)row["Department"];

                    newRow = report.ResultsTable.NewRow();
                    newRow["Department"] = currentDepartment;

                    foreach (DataRow statusRow in statusCountTable.Rows)
                    {
                        string status = (string)statusRow["Status"];
                        newRow[status] = 0;
                        statusTotals.Add(status, 0);
                    }
                    statusTotals.Add("Data Row Totals", 0);
                    dataRowTotal = 0;

                    first = false;
                }

                // A change of department closes the current row: its status cells are summed into
                // Total, the row is added, and a new row with zero in every status column is
                // started. For counts Biology/Faculty 4, Biology/Staff 2 and Chemistry/Faculty 1,
                // with statuses Faculty, Staff and Student, the Biology row 4, 2, 0 with Total 6
                // is added when the Chemistry count arrives.
                if (currentDepartment != (string)row["Department"])
                {
                    foreach (DataRow statusRow in statusCountTable.Rows)
                    {
                        string status = (string)statusRow["Status"];
                        // The cell holds text because the column is a string column, so it is
                        // parsed back to an int before summing.
                        int currentTotal = int.Parse(newRow[status].ToString());
                        statusTotals[status] += currentTotal;
                        dataRowTotal += currentTotal;
                    }
                    statusTotals["Data Row Totals"] += dataRowTotal;

                    newRow["Total"] = dataRowTotal;
                    report.ResultsTable.Rows.Add(newRow);

                    // Start a new row
                    currentDepartment = (string)row["Department"];

                    newRow = report.ResultsTable.NewRow();
                    newRow["Department"] = currentDepartment;

                    foreach (DataRow statusRow in statusCountTable.Rows)
                    {
                        newRow[((string)statusRow["Status"])] = 0;
                    }
                    // The per-row total is reset only after the finished row has been written, so
                    // it never carries counts into the next department.
                    dataRowTotal = 0;
                }

                // The count query groups by department and status, so each cell is written at most
                // once per department; a status missing from the column list would make this
                // indexer throw.
                newRow[(string)row["Status"]] = (int)row["StatusCount"];
            }

            // The last department has no later change to close it, so it is closed here with the
            // same steps. With no count rows, first is still true and the table keeps its columns
            // but no rows. In the example above this adds Chemistry with 1, 0, 0 and Total 1.
            if (!first)
            {
                foreach (DataRow statusRow in statusCountTable.Rows)
                {
                    string status = (string)statusRow["Status"];
                    int currentTotal = int.Parse(newRow[status].ToString());
                    statusTotals[status] += currentTotal;
                    dataRowTotal += currentTotal;
                }
                statusTotals["Data Row Totals"] += dataRowTotal;

                newRow["Total"] = dataRowTotal;
                report.ResultsTable.Rows.Add(newRow);
            }

            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion
            return report;
        }

        /// <summary>
        /// Counts web deliveries per calendar day, split into articles and loans, and produces one
        /// table row and one chart point per day found in the results. The query groups Delivered
        /// to Web tracking entries by day and request type, and a single ordered pass folds those
        /// rows into per-day totals, writing out a day when the next row belongs to a different
        /// date.
        /// </summary>
        public static RequestsFilledByDayReport GenerateRequestsFilledByDayReport(RequestsFilledByDayRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            RequestsFilledByDayReport report = new RequestsFilledByDayReport(request);

            DataTable throughputTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT DISTINCT");
            // count(*) counts tracking entries, so a transaction that reaches Delivered to Web
            // twice in the window is counted twice. The day parts come back separately and are
            // rebuilt into a date below.
            queryString.AppendLine(" MONTH(k.datetime) as M, DAY(k.datetime) as D, YEAR(k.datetime) as Y, t.RequestType, count(*) as Number ");
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t, Tracking k, Users u ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.TransactionNumber = k.TransactionNumber ");
            queryString.AppendLine(" AND (k.ChangedTo = N'Delivered to Web') ");
            queryString.AppendLine(" AND t.Username = u.Username ");
            queryString.AppendLine(" AND ProcessType = N'Doc Del' ");
            // The bounds are strict and use the request's full DateTime values, time of day
            // included.
            queryString.AppendLine(" AND k.DateTime > @beginDate");
            queryString.AppendLine(" AND k.DateTime < @endDate");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // Ordering by year, month and day keeps each day's rows together, which the day-change
            // logic below depends on.
            queryString.AppendLine(" group by Year(k.datetime), Month(k.datetime), Day(k.Datetime), t.requesttype ");
            queryString.AppendLine(" order by Year(k.datetime), Month(k.datetime), Day(k.Datetime), t.requesttype ");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                throughputTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(throughputTable);
            }

            report.ArticleSeries = new DevExpress.XtraCharts.Series();
            report.ArticleSeries.Name = "Articles";
            report.LoanSeries = new DevExpress.XtraCharts.Series();
            report.LoanSeries.Name = "Loans";

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Date");
            report.ResultsTable.Columns.Add("Article Requests Filled", typeof(Int32));
            report.ResultsTable.Columns.Add("Loan Requests Filled", typeof(Int32));
            report.ResultsTable.Columns.Add("Total Requests Filled", typeof(Int32));

            DateTime beginningOfPeriod = request.BeginDate;
            DateTime endOfPeriod = request.EndDate;
            DateTime currentExpectedDate;
            DateTime previousExpectedDate = request.BeginDate;
            // currentDate starts at BeginDate with its time of day and labels the day being
            // accumulated; after the first day change it holds a parsed midnight date.
            DateTime currentDate = request.BeginDate;

            bool first = true;
            int articleCount = 0;
            int loanCount = 0;
            int overallArticleCount = 0;
            int overallloanCount = 0;

            foreach (DataRow row in throughputTable.Rows)
            {
                if (first)
                {
                    if (beginningOfPeriod > previousExpectedDate)
                    {
                        report.ArticleSeries.Points.Add(new SeriesPoint(previousExpectedDate.ToShortDateString(), new double[1]));
                        report.LoanSeries.Points.Add(new SeriesPoint(previousExpectedDate.ToShortDateString(), new double[1]));
                    }
                    first = false;
                }

                // The parts are joined as month/day/year, the order InvariantCulture parses,
                // giving midnight of that day whatever date format the server or user has.
                currentExpectedDate = DateTime.Parse((row["M"] + "/" + row["D"] + "/" + row["Y"]), CultureInfo.InvariantCulture);
                // A different date closes the day being accumulated. On the first row this also
                // fires unless BeginDate is exactly midnight of the first delivery day, writing a
                // row labelled with BeginDate and zero counts. With BeginDate at midnight of day 1
                // and deliveries on days 1 and 3 only, the table gets day 1 and day 3; day 2 gets
                // no row because only dates present in the results are visited.
                if (currentDate != currentExpectedDate)
                {
                    DataRow dayRow = report.ResultsTable.NewRow();
                    // ToShortDateString follows the current thread culture, so the text of the
                    // Date column depends on where the report runs.
                    dayRow["Date"] = currentDate.ToShortDateString();
                    dayRow["Article Requests Filled"] = articleCount;
                    dayRow["Loan Requests Filled"] = loanCount;
                    dayRow["Total Requests Filled"] = articleCount + loanCount;
                    report.ResultsTable.Rows.Add(dayRow);

                    report.ArticleSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { articleCount }));
                    report.LoanSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { loanCount }));
                    overallArticleCount += articleCount;
                    overallloanCount += loanCount;
                    currentDate = currentExpectedDate;
                    articleCount = 0;
                    loanCount = 0;
                }

                // Only Article and Loan rows add to the counts; a null or other request type is
                // ignored, although its date can still close the previous day.
                if (row["RequestType"] != DBNull.Value && (string)row["RequestType"] == "Article")
                {
                    articleCount += (Int32)row["Number"];
                }
                else if (row["RequestType"] != DBNull.Value && (string)row["RequestType"] == "Loan")
                {
                    loanCount += (Int32)row["Number"];
                }
            }

            // first is false only if at least one row was read, so an empty result leaves the
            // table and series without rows; otherwise the last day is written here, since no
            // later date closes it.
            if (!first)
            {
                DataRow dayRow = report.ResultsTable.NewRow();
                dayRow["Date"] = currentDate.ToShortDateString();
                dayRow["Article Requests Filled"] = articleCount;
                dayRow["Loan Requests Filled"] = loanCount;
                dayRow["Total Requests Filled"] = articleCount + loanCount;
                report.ResultsTable.Rows.Add(dayRow);

                report.ArticleSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { articleCount }));
                report.LoanSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { loanCount }));
                overallArticleCount += articleCount;
                overallloanCount += loanCount;
            }


            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }

        /// <summary>
        /// Reports cancellations by reason against the number of finished requests: cancellation
        /// counts per reason, the finished count from a second scalar query, each reason's share of
        /// finished plus cancelled, and two series, one with reasons only and one that adds a
        /// Requests Finished point.
        /// </summary>
        public static RequestsFinishedAndCancelledReport GenerateRequestsFinishedAndCancelledReport(RequestsFinishedAndCancelledRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            RequestsFinishedAndCancelledReport report = new RequestsFinishedAndCancelledReport(request);
            DataTable cancelReasonTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            StringBuilder finishedCountQuery = new StringBuilder();

            queryString.AppendLine(" SELECT ReasonForCancellation, COUNT(t.TransactionNumber) as Number ");
            queryString.AppendLine(" FROM Transactions t, Users u ");
            queryString.AppendLine(" WHERE t.Username = u.Username ");
            queryString.AppendLine(" and (t.transactionstatus LIKE N'Cancelled%') ");
            if (request.RequestType != RequestsFinishedAndCancelledRequest.ReportRequestType.Both)
            {
                // The enum is concatenated into the literal, so the quoted text is the enum
                // member's name; with Both no request-type filter is added.
                queryString.AppendLine(" and t.RequestType = N'" + request.RequestType + "'");
            }
            queryString.AppendLine(" AND t.ProcessType = N'Doc Del' ");
            queryString.AppendLine(" and t.CreationDate BETWEEN @beginDate AND @endDate");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            queryString.AppendLine("GROUP BY ReasonForCancellation, TransactionStatus ");
            queryString.AppendLine("order by Number DESC ");

            // This second query counts finished requests, meaning Request Finished, Delivered to
            // Web, any status starting Customer Notified, or Checked Out to Customer, with the
            // same type, date and site filters as the cancellation query. It has no GROUP BY, so
            // it returns exactly one row holding one value.
            finishedCountQuery.AppendLine(" select Count(t.TransactionNumber) as FinishedNumber ");
            finishedCountQuery.AppendLine(" from Transactions t, Users u ");
            finishedCountQuery.AppendLine(" where t.Username = u.Username ");
            finishedCountQuery.AppendLine(" AND t.ProcessType = 'Doc Del' ");
            if (request.RequestType != RequestsFinishedAndCancelledRequest.ReportRequestType.Both)
            {
                finishedCountQuery.AppendLine(" and t.RequestType = N'" + request.RequestType + "'");
            }
            finishedCountQuery.AppendLine(" AND ((t.TransactionStatus = N'Request Finished') OR (t.TransactionStatus = N'Delivered to Web') OR (t.TransactionStatus LIKE N'Customer Notified%') OR (t.TransactionStatus = N'Checked Out to Customer'))");
            if (request.RequestType != RequestsFinishedAndCancelledRequest.ReportRequestType.Both)
            {
                finishedCountQuery.AppendLine(" and t.RequestType = N'" + request.RequestType + "'");
            }
            finishedCountQuery.AppendLine(" and t.CreationDate BETWEEN @beginDate AND @endDate");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(finishedCountQuery, request.Sites);
            }

            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                // Both queries bind the full DateTime values, time of day included.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate;

                // Fill opens and closes the connection by itself, which is why the connection is
                // opened explicitly afterwards: ExecuteScalar needs an open connection and does
                // not open one.
                adapter.Fill(cancelReasonTable);
                connection.Open();

                SqlCommand command = new SqlCommand(finishedCountQuery.ToString(), connection);
                command.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                command.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate;
                command.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate;

                // COUNT returns an int, so the boxed scalar unboxes directly, and with no matching
                // rows it returns 0 rather than null.
                report.TotalNumberFinished = (int)command.ExecuteScalar();
            }

            report.TotalNumberCancelled = 0;
            foreach (DataRow row in cancelReasonTable.Rows)
            {
                report.TotalNumberCancelled += (int)row["Number"];
            }

            // Percentages below are taken against finished plus cancelled: with 80 finished and 20
            // cancelled, a reason counted 15 is 15 of 100.
            report.TotalNumberOfRequests = report.TotalNumberFinished + report.TotalNumberCancelled;

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Reason For Cancellation");
            report.ResultsTable.Columns.Add("Number Cancelled", typeof(int));
            report.ResultsTable.Columns.Add("Percentage of Total Requests");

            report.RequestsFinishedAndCancelledByReasonSeries = new Series();
            report.RequestsFinishedAndCancelledByReasonSeries.Name = "Requests Finished and Cancelled by Reason";

            report.RequestsCancelledByReasonSeries = new Series();
            report.RequestsCancelledByReasonSeries.Name = "Requests Cancelled by Reason";

            // Chart labels are cut to 20 characters. A 25-character reason shows its first 20, a
            // reason of exactly 20 passes through Substring unchanged, and two reasons sharing
            // their first 20 characters get the same label.
            int truncLen = 20;
            // A Requests Finished point is only added when something finished, so the combined
            // series has no zero slice for it.
            if (report.TotalNumberFinished > 0)
            {
                report.RequestsFinishedAndCancelledByReasonSeries.Points.Add(new SeriesPoint("Requests Finished", new double[] { report.TotalNumberFinished }));
            }


            foreach (DataRow row in cancelReasonTable.Rows)
            {
                string reason;

                if ((row["ReasonForCancellation"]) != DBNull.Value && (string)(row["ReasonForCancellation"]) != string.Empty)
                {
                    reason = (string)(row["ReasonForCancellation"]);
                }
                else
                {
                    reason = " ";
                }

                int number = (int)row["Number"];

                DataRow newRow = report.ResultsTable.NewRow();
                newRow["Reason For Cancellation"] = reason;
                newRow["Number Cancelled"] = number;
                newRow["Percentage of Total Requests"] = ReportUtilities.GetPercentageString(number, report.TotalNumberOfRequests, 2);

                report.ResultsTable.Rows.Add(newRow);

                string displayReason;
                if (reason.Length < truncLen)
                {
                    displayReason = reason;
                }
                else
                {
                    displayReason = reason.Substring(0, truncLen);
                }

                // Each reason goes into both series with the same truncated label and count, so
                // the combined series holds the finished point first, when present, followed by
                // every reason.
                report.RequestsCancelledByReasonSeries.Points.Add(new SeriesPoint(displayReason, new double[] { number }));
                report.RequestsFinishedAndCancelledByReasonSeries.Points.Add(new SeriesPoint(displayReason, new double[] { number }));
            }

            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }

        /// <summary>
        /// Counts requests created per calendar day, split into articles and loans, producing one
        /// table row and one chart point per day found in the results. It follows the same ordered
        /// single pass as the filled-by-day report, but groups on CreationDate and decides whether
        /// to write the last day from the query's row count.
        /// </summary>
        public static RequestsReceivedByDayReport GenerateRequestsReceivedByDayReport(RequestsReceivedByDayRequest request)
        {
            #region Check possible valid parameters

            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            RequestsReceivedByDayReport report = new RequestsReceivedByDayReport(request);

            DataTable receivingTable = new DataTable();
            StringBuilder queryString = new StringBuilder();

            queryString.AppendLine("SELECT");
            // The creation date is split into month, day and year so that grouping is by calendar
            // day; the parts are rebuilt into a date below.
            queryString.AppendLine(" MONTH(t.CreationDate) AS M, DAY(t.CreationDate) AS D, YEAR(t.CreationDate) AS Y, RequestType,  count(*) as Number  "); // display this info by default
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t, Users u ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.Username = u.Username ");
            queryString.AppendLine(" AND t.ProcessType = 'Doc Del'");
            // BETWEEN is inclusive and uses the request's full DateTime values, so a time of day
            // on EndDate sets the last moment counted.
            queryString.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            queryString.AppendLine(" group by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");
            queryString.AppendLine(" order by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                receivingTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = request.BeginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = request.EndDate;
                adapter.Fill(receivingTable);
            }

            report.ArticleSeries = new Series();
            report.ArticleSeries.Name = "Articles";

            report.LoanSeries = new Series();
            report.LoanSeries.Name = "Loans";

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Date");
            report.ResultsTable.Columns.Add("Article Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Loan Requests Received", typeof(int));
            report.ResultsTable.Columns.Add("Total Requests Received", typeof(int));

            DateTime currentDate = request.BeginDate;
            DateTime currentExpectedDate;
            int currentArticleRequestCount = 0;
            int currentLoanRequestCount = 0;
            int totalArticleCount = 0;
            int totalLoanCount = 0;

            foreach (DataRow row in receivingTable.Rows)
            {
                // Month/day/year text parsed with InvariantCulture yields midnight of that
                // calendar day.
                currentExpectedDate = DateTime.Parse((row["M"] + "/" + row["D"] + "/" + row["Y"]), CultureInfo.InvariantCulture);
                // As in the filled-by-day report, the first row writes a zero-count row labelled
                // with BeginDate unless BeginDate is exactly midnight of the first creation day,
                // and days absent from the results get no row.
                if (currentDate != currentExpectedDate)
                {
                    DataRow dayRow = report.ResultsTable.NewRow();
                    dayRow["Date"] = currentDate.ToShortDateString();
                    dayRow["Article Requests Received"] = currentArticleRequestCount;
                    dayRow["Loan Requests Received"] = currentLoanRequestCount;
                    dayRow["Total Requests Received"] = currentArticleRequestCount + currentLoanRequestCount;

                    report.ResultsTable.Rows.Add(dayRow);
                    report.ArticleSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { currentArticleRequestCount }));
                    report.LoanSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { currentLoanRequestCount }));
                    totalArticleCount += currentArticleRequestCount;
                    totalLoanCount += currentLoanRequestCount;
                    currentDate = currentExpectedDate;

                    currentArticleRequestCount = 0;
                    currentLoanRequestCount = 0;
                }

                if (row["RequestType"] != DBNull.Value)
                {
                    if ((string)row["RequestType"] == "Article")
                    {
                        // Number is converted through its text, which works whatever numeric type
                        // the count column comes back as.
                        currentArticleRequestCount += int.Parse(row["Number"].ToString());
                    }
                    else if ((string)row["RequestType"] == "Loan")
                    {
                        currentLoanRequestCount += int.Parse(row["Number"].ToString());
                    }
                }
            }

            // Checking the source row count does the job of a first-row flag: with any rows, the
            // last day is still pending and is written here.
            if (receivingTable.Rows.Count > 0)
            {
                DataRow dayRow = report.ResultsTable.NewRow();
                dayRow["Date"] = currentDate.ToShortDateString();
                dayRow["Article Requests Received"] = currentArticleRequestCount;
                dayRow["Loan Requests Received"] = currentLoanRequestCount;
                dayRow["Total Requests Received"] = currentArticleRequestCount + currentLoanRequestCount;

                report.ResultsTable.Rows.Add(dayRow);

                report.ArticleSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { currentArticleRequestCount }));
                report.LoanSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { currentLoanRequestCount }));
                totalArticleCount += currentArticleRequestCount;
                totalLoanCount += currentLoanRequestCount;
            }


            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }

        /// <summary>
        /// Measures five-step turnaround in two passes, first for articles and then for loans, each
        /// with its own query and step criteria, and then combines both passes into overall
        /// figures. Each pass sums step gaps in minutes, counts positive gaps, and fills a series,
        /// a summary table and an optional per-transaction table. The article sums and counts are
        /// copied aside before the same variables are reused for loans.
        /// </summary>
        public static TurnaroundTimeReport GenerateTurnaroundTimeReport(TurnaroundTimeRequest request)
        {
            #region Check possible valid parameters

            // Group:		Multiple selection. Add one line for each group. Put it in parenthesis.
            // Site:		Multiple selection. Add one line for each site. Put it in parenthesis.

            #endregion

            #region Set up report calculations table

            TurnaroundTimeReport report = new TurnaroundTimeReport(request);

            DataTable calculationsTable = new DataTable();

            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            queryString.AppendLine("t.TransactionNumber,");
            queryString.AppendLine("MAX(a.[DateTime]) AS Step1,");
            queryString.AppendLine("MIN(b.[DateTime]) as Step2,");
            queryString.AppendLine("MIN(c.[DateTime]) as Step3,");
            queryString.AppendLine("MIN(d.[DateTime]) as Step4,");
            queryString.AppendLine("MIN(e.[DateTime]) AS Step5");
            queryString.AppendLine("FROM");
            queryString.AppendLine("Transactions t");
            queryString.AppendLine("JOIN Users u ON (t.Username = u.Username)");
            queryString.AppendLine("JOIN Tracking a ON (t.TransactionNumber = a.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking b ON (t.TransactionNumber = b.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking c ON (t.TransactionNumber = c.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking d ON (t.TransactionNumber = d.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking e ON (t.TransactionNumber = e.TransactionNumber)");

            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(queryString);
            }

            queryString.AppendLine("WHERE");
            queryString.AppendLine("t.RequestType = N'Article'");
            queryString.AppendLine("AND t.ProcessType = N'Doc Del'");
            queryString.AppendLine("AND ((a.ChangedTo LIKE N'%Submitted by Customer') OR (a.ChangedTo = N'Request Added through Client') OR (a.ChangedTo like N'Imported from%'))");
            queryString.AppendLine("AND ((b.ChangedTo = N'Request in Processing') OR (b.ChangedTo = N'Awaiting Document Delivery Processing'))");
            queryString.AppendLine("AND c.ChangedTo = N'In DD Stacks Searching'");
            // For articles, step 4 accepts the customer-contact status or any status starting
            // Awaiting and ending Scanning, and step 5 accepts any status containing Notified or
            // Delivered to Web; the loan pass below accepts narrower sets.
            queryString.AppendLine("AND ((d.ChangedTo = N'Awaiting Doc Del Customer Contact') OR (d.ChangedTo LIKE N'Awaiting%Scanning'))");
            queryString.AppendLine("AND ((e.ChangedTo LIKE N'%Notified%') OR (e.ChangedTo = N'Delivered to Web'))");
            queryString.AppendLine("AND b.[DateTime] > a.[DateTime]");
            queryString.AppendLine("AND c.[DateTime] > b.[DateTime]");
            queryString.AppendLine("AND d.[DateTime] > c.[DateTime]");
            queryString.AppendLine("AND e.[DateTime] > d.[DateTime]");
            // The window applies to the final step e, so both passes select requests that
            // completed in the period.
            queryString.AppendLine("AND e.[DateTime] > @beginDate");
            queryString.AppendLine("AND e.[DateTime] < @endDate");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(queryString, request.Groups);
            }

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // As in the electronic delivery report, grouping includes each step's DateTime, so a
            // transaction with repeated qualifying events can return several rows before
            // ReportUtilities.ParseTurnaroundResults runs.
            queryString.AppendLine("GROUP BY t.TransactionNumber, a.[DateTime], b.[DateTime], c.[DateTime], d.[DateTime], e.[DateTime]");
            queryString.AppendLine("ORDER BY t.TransactionNumber");

            double oneToTwo, twoToThree, threeToFour, fourToFive, total, result;
            int oneToTwoCount, twoToThreeCount, threeToFourCount, fourToFiveCount, totalCount;


            using (SqlConnection connection = Settings.CreateConnection())
            {
                calculationsTable.Rows.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value =
                    request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value =
                    request.EndDate.Date;

                adapter.Fill(calculationsTable);
                calculationsTable = ReportUtilities.ParseTurnaroundResults(calculationsTable);
            }

            oneToTwo = 0;
            twoToThree = 0;
            threeToFour = 0;
            fourToFive = 0;
            total = 0;

            oneToTwoCount = 0;
            twoToThreeCount = 0;
            threeToFourCount = 0;
            fourToFiveCount = 0;
            // totalCount is the number of parsed rows; it divides the total average, while each
            // step average divides by its count of positive gaps.
            totalCount = calculationsTable.Rows.Count;

            // Calculate the step1-step2 still left in process at period, still in period range?

            foreach (DataRow row in calculationsTable.Rows)
            {
                // For each row the four gaps are summed in minutes, and only gaps greater than
                // zero raise the step's count: gaps of 20, 0 and 40 minutes in one step give a sum
                // of 60 and an average of 30.
                result = ((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes;
                oneToTwo += result;
                if (result > 0)
                {
                    oneToTwoCount++;
                }

                // Calculate the step2-step3 still left in process at period, still in period range?

                result = ((DateTime) row["Step3"] - (DateTime) row["Step2"]).TotalMinutes;
                twoToThree += result;
                if (result > 0)
                {
                    twoToThreeCount++;
                }

                // Calculate the step3-step4 still left in process at period, still in period range?

                result = ((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes;
                threeToFour += result;
                if (result > 0)
                {
                    threeToFourCount++;
                }

                // Calculate the step4-step5 still left in process at period, still in period range?

                result = ((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes;
                fourToFive += result;
                if (result > 0)
                {
                    fourToFiveCount++;
                }

            }

            // The total is the sum of the four step sums, which equals summing Step5 minus Step1
            // over every row.
            total = oneToTwo + twoToThree + threeToFour + fourToFive;

            // set up results table

            report.ArticleTurnaroundTimeSeries = new Series();
            report.ArticleTurnaroundTimeSeries.Name = "Turnaround Time for Articles";
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Submitted To Processing", new double[] { oneToTwo }));
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Processing to Stacks Searching", new double[] { twoToThree }));
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Stacks Searching to Updated", new double[] { threeToFour }));
            report.ArticleTurnaroundTimeSeries.Points.Add(new SeriesPoint("Updated to Notified", new double[] { fourToFive }));

            report.ArticleTurnaroundTimeTable = new DataTable();
            report.ArticleTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });

            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Article Records", totalCount });
            // A step with no positive gaps divides zero by zero and passes NaN to FormatTime.
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Submitted To Processing", ReportUtilities.FormatTime(oneToTwo / oneToTwoCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(twoToThree / twoToThreeCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Updated", ReportUtilities.FormatTime(threeToFour / threeToFourCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Updated to Notified", ReportUtilities.FormatTime(fourToFive / fourToFiveCount) });
            report.ArticleTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(total / totalCount) });

            if (request.ShowDetailedArticleRecords)
            {
                report.ArticleTurnaroundTimeDetailedTable = new DataTable();
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Transaction Number");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Submitted To Processing");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Processing to Stacks Searching");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Stacks Searching to Updated");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Updated to Notified");
                report.ArticleTurnaroundTimeDetailedTable.Columns.Add("Turnaround Time");

                foreach (DataRow row in calculationsTable.Rows)
                {
                    DataRow newRow = report.ArticleTurnaroundTimeDetailedTable.NewRow();
                    newRow["Transaction Number"] = row["TransactionNumber"].ToString();
                    newRow["Submitted To Processing"] = ReportUtilities.FormatTime((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])).TotalMinutes);
                    newRow["Processing to Stacks Searching"] = ReportUtilities.FormatTime((((DateTime)row["Step3"]) - ((DateTime)row["Step2"])).TotalMinutes);
                    newRow["Stacks Searching to Updated"] = ReportUtilities.FormatTime((((DateTime)row["Step4"]) - ((DateTime)row["Step3"])).TotalMinutes);
                    newRow["Updated to Notified"] = ReportUtilities.FormatTime((((DateTime)row["Step5"]) - ((DateTime)row["Step4"])).TotalMinutes);
                    // The four gaps telescope to Step5 minus Step1.
                    newRow["Turnaround Time"] = ReportUtilities.FormatTime(((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])) + (((DateTime)row["Step3"]) - ((DateTime)row["Step2"])) + (((DateTime)row["Step4"]) - ((DateTime)row["Step3"])) + (((DateTime)row["Step5"]) - ((DateTime)row["Step4"]))).TotalMinutes);
                    report.ArticleTurnaroundTimeDetailedTable.Rows.Add(newRow);
                }
            }

            // The article sums and counts are copied here because the loan pass resets and refills
            // the same variables; the overall figures at the end combine these copies with the
            // loan results.
            double articleOneToTwo = oneToTwo;
            double articleTwoToThree = twoToThree;
            double articleThreeToFour = threeToFour;
            double articleFourToFive = fourToFive;
            double articleTotal = total;
            int articleOneToTwoCount = oneToTwoCount;
            int articleTwoToThreeCount = twoToThreeCount;
            int articleThreeToFourCount = threeToFourCount;
            int articleFourToFiveCount = fourToFiveCount;
            int articleTotalCount = totalCount;

            queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            queryString.AppendLine("t.TransactionNumber,");
            queryString.AppendLine("MAX(a.[DateTime]) AS Step1,");
            queryString.AppendLine("MIN(b.[DateTime]) as Step2,");
            queryString.AppendLine("MIN(c.[DateTime]) as Step3,");
            queryString.AppendLine("MIN(d.[DateTime]) as Step4,");
            queryString.AppendLine("MIN(e.[DateTime]) AS Step5");
            queryString.AppendLine("FROM");
            queryString.AppendLine("Transactions t");
            queryString.AppendLine("JOIN Users u ON (t.Username = u.Username)");
            queryString.AppendLine("JOIN Tracking a ON (t.TransactionNumber = a.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking b ON (t.TransactionNumber = b.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking c ON (t.TransactionNumber = c.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking d ON (t.TransactionNumber = d.TransactionNumber)");
            queryString.AppendLine("JOIN Tracking e ON (t.TransactionNumber = e.TransactionNumber)");

            if (request.Groups.Count > 0)
            {
                AddGroupsTableAdditions(queryString);
            }

            queryString.AppendLine("WHERE");
            // The loan pass repeats the article query with RequestType Loan and stricter last
            // steps: step 4 must be exactly the customer-contact status and step 5 must contain
            // Notified, so delivery to the web does not end a loan's timeline.
            queryString.AppendLine("t.RequestType = N'Loan'");
            queryString.AppendLine("AND t.ProcessType = N'Doc Del'");
            queryString.AppendLine("AND ((a.ChangedTo LIKE N'%Submitted by Customer') OR (a.ChangedTo = N'Request Added through Client') OR (a.ChangedTo like N'Imported from%'))");
            queryString.AppendLine("AND ((b.ChangedTo = N'Request in Processing') OR (b.ChangedTo = N'Awaiting Document Delivery Processing'))");
            queryString.AppendLine("AND c.ChangedTo = N'In DD Stacks Searching'");
            queryString.AppendLine("AND d.ChangedTo = N'Awaiting Doc Del Customer Contact'");
            queryString.AppendLine("AND e.ChangedTo LIKE N'%Notified%'");
            queryString.AppendLine("AND b.[DateTime] > a.[DateTime]");
            queryString.AppendLine("AND c.[DateTime] > b.[DateTime]");
            queryString.AppendLine("AND d.[DateTime] > c.[DateTime]");
            queryString.AppendLine("AND e.[DateTime] > d.[DateTime]");
            queryString.AppendLine("AND e.[DateTime] > @beginDate");
            queryString.AppendLine("AND e.[DateTime] < @endDate");

            if (request.Groups.Count > 0)
            {
                AddGroupsCriteriaAdditions(queryString, request.Groups);
            }

            if (request.Sites.Count > 0)
            {
                AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            queryString.AppendLine("GROUP BY t.TransactionNumber, a.[DateTime], b.[DateTime], c.[DateTime], d.[DateTime], e.[DateTime]");
            queryString.AppendLine("ORDER BY t.TransactionNumber");

            using (SqlConnection connection = Settings.CreateConnection())
            {
                // A new DataTable replaces the article table, so the article rows are no longer
                // reachable after this point; everything needed from them was copied above.
                calculationsTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value =
                    request.BeginDate.Date;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value =
                    request.EndDate.Date;

                adapter.Fill(calculationsTable);
                calculationsTable = ReportUtilities.ParseTurnaroundResults(calculationsTable);
            }

            oneToTwo = 0;
            twoToThree = 0;
            threeToFour = 0;
            fourToFive = 0;
            total = 0;

            oneToTwoCount = 0;
            twoToThreeCount = 0;
            threeToFourCount = 0;
            fourToFiveCount = 0;
            totalCount = calculationsTable.Rows.Count;

            // Calculate the step1-step2 still left in process at period, still in period range?

            foreach (DataRow row in calculationsTable.Rows)
            {
                result = ((DateTime)row["Step2"] - (DateTime)row["Step1"]).TotalMinutes;
                oneToTwo += result;
                if (result > 0)
                {
                    oneToTwoCount++;
                }

                // Calculate the step2-step3 still left in process at period, still in period range?

                result = ((DateTime)row["Step3"] - (DateTime)row["Step2"]).TotalMinutes;
                twoToThree += result;
                if (result > 0)
                {
                    twoToThreeCount++;
                }

                // Calculate the step3-step4 still left in process at period, still in period range?

                result = ((DateTime)row["Step4"] - (DateTime)row["Step3"]).TotalMinutes;
                threeToFour += result;
                if (result > 0)
                {
                    threeToFourCount++;
                }

                // Calculate the step4-step5 still left in process at period, still in period range?

                result = ((DateTime)row["Step5"] - (DateTime)row["Step4"]).TotalMinutes;
                fourToFive += result;
                if (result > 0)
                {
                    fourToFiveCount++;
                }

            }

            total = oneToTwo + twoToThree + threeToFour + fourToFive;

            // set up results table

            report.LoanTurnaroundTimeSeries = new Series();
            report.LoanTurnaroundTimeSeries.Name = "Turnaround Time for Loans";
            report.LoanTurnaroundTimeSeries.Points.Add(new SeriesPoint("Submitted to Processing", new double[] { oneToTwo }));
            report.LoanTurnaroundTimeSeries.Points.Add(new SeriesPoint("Processing to Stacks Searching", new double[] { twoToThree }));
            report.LoanTurnaroundTimeSeries.Points.Add(new SeriesPoint("Stacks Searching to Updated", new double[] { threeToFour }));
            report.LoanTurnaroundTimeSeries.Points.Add(new SeriesPoint("Updated to Notified", new double[] { fourToFive }));

            report.LoanTurnaroundTimeTable = new DataTable();
            report.LoanTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });

            // Loans get their own summary table with the same layout as the article table.
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Loan Records", totalCount });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Submitted to Processing", ReportUtilities.FormatTime(oneToTwo / oneToTwoCount) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(twoToThree / twoToThreeCount) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Updated", ReportUtilities.FormatTime(threeToFour / threeToFourCount) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Updated to Notified", ReportUtilities.FormatTime(fourToFive / fourToFiveCount) });
            report.LoanTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(total / totalCount) });

            // Loan details depend on their own flag, independent of the article detail flag.
            if (request.ShowDetailedLoanRecords)
            {
                report.LoanTurnaroundTimeDetailedTable = new DataTable();
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Transaction Number");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Submitted to Processing");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Processing to Stacks Searching");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Stacks Searching to Updated");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Updated to Notified");
                report.LoanTurnaroundTimeDetailedTable.Columns.Add("Turnaround Time");

                foreach (DataRow row in calculationsTable.Rows)
                {
                    DataRow newRow = report.LoanTurnaroundTimeDetailedTable.NewRow();
                    newRow["Transaction Number"] = row["TransactionNumber"].ToString();
                    newRow["Submitted to Processing"] = ReportUtilities.FormatTime((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])).TotalMinutes);
                    newRow["Processing to Stacks Searching"] = ReportUtilities.FormatTime((((DateTime)row["Step3"]) - ((DateTime)row["Step2"])).TotalMinutes);
                    newRow["Stacks Searching to Updated"] = ReportUtilities.FormatTime((((DateTime)row["Step4"]) - ((DateTime)row["Step3"])).TotalMinutes);
                    newRow["Updated to Notified"] = ReportUtilities.FormatTime((((DateTime)row["Step5"]) - ((DateTime)row["Step4"])).TotalMinutes);
                    newRow["Turnaround Time"] = ReportUtilities.FormatTime(((((DateTime)row["Step2"]) - ((DateTime)row["Step1"])) + (((DateTime)row["Step3"]) - ((DateTime)row["Step2"])) + (((DateTime)row["Step4"]) - ((DateTime)row["Step3"])) + (((DateTime)row["Step5"]) - ((DateTime)row["Step4"]))).TotalMinutes);
                    report.LoanTurnaroundTimeDetailedTable.Rows.Add(newRow);
                }
            }

            // Set up overall records

            double oneToTwoOverall, twoToThreeOverall, threeToFourOverall, fourToFiveOverall, totalOverall;
            int totalCountOverall;

            // The overall sums add the article and loan sums step by step.
            oneToTwoOverall = articleOneToTwo + oneToTwo;
            twoToThreeOverall = articleTwoToThree + twoToThree;
            threeToFourOverall = articleThreeToFour + threeToFour;
            fourToFiveOverall = articleFourToFive + fourToFive;
            totalOverall = articleTotal + total;

            totalCountOverall = articleTotalCount + totalCount;
            
            // The overall chart holds the combined summed minutes per step, like the per-type
            // series.
            report.OverallTurnaroundTimeSeries = new Series();
            report.OverallTurnaroundTimeSeries.Name = "Overall Turnaround Time";
            report.OverallTurnaroundTimeSeries.Points.Add(new SeriesPoint("Submitted to Processing", new double[] { oneToTwoOverall }));
            report.OverallTurnaroundTimeSeries.Points.Add(new SeriesPoint("Processing to Stacks Searching", new double[] { twoToThreeOverall }));
            report.OverallTurnaroundTimeSeries.Points.Add(new SeriesPoint("Stacks Searching to Updated", new double[] { threeToFourOverall }));
            report.OverallTurnaroundTimeSeries.Points.Add(new SeriesPoint("Updated to Notified", new double[] { fourToFiveOverall }));

            report.OverallTurnaroundTimeTable = new DataTable();
            report.OverallTurnaroundTimeTable.Columns.AddRange(new DataColumn[] { new DataColumn(""), new DataColumn("") });

            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Total Number of Selected Records", totalCountOverall });
            // Overall averages divide combined sums by combined positive-gap counts, which weights
            // each pass by its number of gaps instead of averaging the two averages. An article
            // step with 300 minutes over 3 gaps and a loan step with 200 minutes over 1 gap give
            // 500 over 4, or 125, not 150.
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Submitted to Processing", ReportUtilities.FormatTime(oneToTwoOverall / (articleOneToTwoCount + oneToTwoCount)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Processing to Stacks Searching", ReportUtilities.FormatTime(twoToThreeOverall / (articleTwoToThreeCount + twoToThreeCount)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Stacks Searching to Updated", ReportUtilities.FormatTime(threeToFourOverall / (articleThreeToFourCount + threeToFourCount)) });
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Time from Updated to Notified", ReportUtilities.FormatTime(fourToFiveOverall / (articleFourToFiveCount + fourToFiveCount)) });
            // The overall total divides by the combined row count of both passes.
            report.OverallTurnaroundTimeTable.Rows.Add(new object[] { "Average Total Time", ReportUtilities.FormatTime(totalOverall / totalCountOverall) });

            #endregion

            #region Check required variables exist

            // none that were not already checked

            #endregion

            return report;
        }
    }
}
