/*
 * Builds the data behind the borrowing charts. Each Generate method assembles a SQL query over
 * borrowing transactions and adds site criteria when sites are chosen. It runs the query through
 * Fill with the request's begin and end dates as typed parameters. It then reshapes the grouped
 * rows into a results table plus DevExpress chart series stored on the report object. The hour
 * report pivots counts into one column and one series per system, while the two day reports share
 * ByDayTable, which walks date-ordered rows into one row per date. Site criteria are appended
 * after the date conditions and before the group by clause, so whatever they add lands in the
 * WHERE part.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using DevExpress.XtraCharts;
using RalbeTec.ILLiad.Reporting.DocumentDelivery;
using Settings = RalbeTec.Configuration.Settings;

#endregion

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    /// <summary>
    /// The borrowing statistics the staff dashboard charts. A request counts as sent by its
    /// 'Request Sent' tracking entries; it counts as received by its creation date.
    /// </summary>
    public static class BorrowingReports
    {
        /// <summary>
        /// Counts 'Request Sent' entries per system and hour of the day within the requested dates.
        /// It then pivots them into 24 rows, for hours 0 to 23, with one column per system and a
        /// total column, plus one chart series per system.
        /// </summary>
        public static RequestsSentByHourReport GenerateRequestsSentByHourReport(RequestsSentByHourRequest request)
        {
            RequestsSentByHourReport report = new RequestsSentByHourReport(request);

            DataTable sentTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            // One row per system and hour of the day, counting 'Request Sent' tracking entries.
            queryString.AppendLine(" t.SystemID, DATEPART(hh, k.[DateTime]) AS H, count(*) as Number ");
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t, Tracking k, Users u ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.TransactionNumber = k.TransactionNumber ");
            queryString.AppendLine(" AND (k.ChangedTo = N'Request Sent') ");
            queryString.AppendLine(" AND t.Username = u.Username ");
            queryString.AppendLine(" AND t.ProcessType = N'Borrowing' ");
            // Both date bounds are strict, so an entry stamped exactly at BeginDate or EndDate is
            // left out; the received-by-day report uses BETWEEN instead and includes both ends.
            queryString.AppendLine(" AND k.[DateTime] > @beginDate");
            queryString.AppendLine(" AND k.[DateTime] < @endDate");

            // With no sites selected the query spans every site; the criteria have to be appended
            // here, before the group by line, to stay inside the WHERE part.
            if (request.Sites.Count > 0)
            {
                DocumentDeliveryReports.AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // The pivot below indexes by hour and by system key, so it gives the same counts
            // whatever order the rows arrive in.
            queryString.AppendLine(" group by t.SystemID, DATEPART(hh, k.[DateTime]) ");
            queryString.AppendLine(" order by t.SystemID, DATEPART(hh, k.[DateTime]) ");

            Fill(sentTable, queryString, request.BeginDate, request.EndDate);

            // One series per system, each with a point for every hour so the stacked areas line up.
            // An empty system becomes one space and a missing one two spaces, as in the lending
            // system ID report.
            report.SeriesCollection = new Dictionary<string, Series>();
            // Maps each system key to a 24-slot array indexed by hour; an hour with no row for
            // that system stays zero.
            Dictionary<string, int[]> counts = new Dictionary<string, int[]>();
            foreach (DataRow row in sentTable.Rows)
            {
                string systemId = row["SystemID"] == DBNull.Value ? "  " : ((string)row["SystemID"] == "" ? " " : (string)row["SystemID"]);
                if (!counts.ContainsKey(systemId))
                {
                    counts.Add(systemId, new int[24]);
                }
                // DATEPART(hh, ...) yields 0 to 23, which always fits the 24-slot array; adding
                // rather than assigning keeps the count right if two rows land on the same key and
                // hour.
                counts[systemId][int.Parse(row["H"].ToString())] += int.Parse(row["Number"].ToString());
            }

            report.ResultsTable = new DataTable();
            report.ResultsTable.Columns.Add("Hour", typeof(int));
            // Columns and series follow the dictionary's enumeration order; each system column is
            // named by its key, so a key equal to "Hour" or "Total Requests Sent" would make
            // Columns.Add throw a DuplicateNameException.
            foreach (string systemId in counts.Keys)
            {
                report.ResultsTable.Columns.Add(systemId, typeof(int));
                report.SeriesCollection.Add(systemId, new Series());
                report.SeriesCollection[systemId].Name = systemId;
            }
            report.ResultsTable.Columns.Add("Total Requests Sent", typeof(int));

            // Every hour gets a row even when nothing was sent then, so an empty query result
            // still yields 24 rows holding only the hour and a zero total.
            for (int hour = 0; hour < 24; hour++)
            {
                DataRow newRow = report.ResultsTable.NewRow();
                int total = 0;
                newRow["Hour"] = hour;
                foreach (KeyValuePair<string, int[]> systemCounts in counts)
                {
                    newRow[systemCounts.Key] = systemCounts.Value[hour];
                    total += systemCounts.Value[hour];
                    // The X value is the hour as a double, which gives the chart a numeric axis;
                    // for example, hour 9 with 5 sends for a system adds the point (9, 5) to that
                    // system's series.
                    report.SeriesCollection[systemCounts.Key].Points.Add(new SeriesPoint((double)hour, new double[] { systemCounts.Value[hour] }));
                }
                // Example: at hour 10, system A with 3 sends and system B with 4 sends give a
                // total of 7.
                newRow["Total Requests Sent"] = total;
                report.ResultsTable.Rows.Add(newRow);
            }

            return report;
        }

        /// <summary>
        /// Counts borrowing requests sent per calendar day and request type, then hands the rows to
        /// ByDayTable, which produces the article, loan and total columns and fills both series.
        /// </summary>
        public static RequestsSentByDayReport GenerateRequestsSentByDayReport(RequestsSentByDayRequest request)
        {
            RequestsSentByDayReport report = new RequestsSentByDayReport(request);

            DataTable sentTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            // Without duplicates a request sent more than once on a day (to another lender) counts
            // once for that day.
            queryString.AppendLine(" MONTH(k.[DateTime]) as M, DAY(k.[DateTime]) as D, YEAR(k.[DateTime]) as Y, t.RequestType, ");
            // Example: a request sent on two different days adds 1 to each of those days in either
            // mode, because the count is taken per day group.
            queryString.AppendLine(request.InludeDuplicates ? " count(*) as Number " : " count(DISTINCT t.TransactionNumber) as Number ");
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t, Tracking k, Users u ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.TransactionNumber = k.TransactionNumber ");
            queryString.AppendLine(" AND (k.ChangedTo = N'Request Sent') ");
            queryString.AppendLine(" AND t.Username = u.Username ");
            queryString.AppendLine(" AND t.ProcessType = N'Borrowing' ");
            queryString.AppendLine(" AND k.[DateTime] > @beginDate");
            queryString.AppendLine(" AND k.[DateTime] < @endDate");

            if (request.Sites.Count > 0)
            {
                DocumentDeliveryReports.AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            // Grouping by request type gives up to one row per date and type; ByDayTable relies on
            // this date ordering to gather a date's rows into one result row.
            queryString.AppendLine(" group by Year(k.[DateTime]), Month(k.[DateTime]), Day(k.[DateTime]), t.RequestType ");
            queryString.AppendLine(" order by Year(k.[DateTime]), Month(k.[DateTime]), Day(k.[DateTime]), t.RequestType ");

            Fill(sentTable, queryString, request.BeginDate, request.EndDate);

            report.ArticleSeries = new Series();
            report.ArticleSeries.Name = "Articles";
            report.LoanSeries = new Series();
            report.LoanSeries.Name = "Loans";
            // ByDayTable fills both series as a side effect and returns only the table, so the
            // series must exist and be named before this call.
            report.ResultsTable = ByDayTable(sentTable, request.BeginDate, "Sent", report.ArticleSeries, report.LoanSeries);

            return report;
        }

        /// <summary>
        /// Counts borrowing requests by creation date and request type. There is no tracking join
        /// here, so each transaction counts exactly once, on the day it was created.
        /// </summary>
        public static RequestsReceivedByDayReport GenerateRequestsReceivedByDayReport(RequestsReceivedByDayRequest request)
        {
            RequestsReceivedByDayReport report = new RequestsReceivedByDayReport(request);

            DataTable receivingTable = new DataTable();
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("SELECT");
            queryString.AppendLine(" MONTH(t.CreationDate) AS M, DAY(t.CreationDate) AS D, YEAR(t.CreationDate) AS Y, RequestType,  count(*) as Number  ");
            queryString.AppendLine("FROM");
            queryString.AppendLine(" Transactions t, Users u ");
            queryString.AppendLine("WHERE");
            queryString.AppendLine(" t.Username = u.Username ");
            queryString.AppendLine(" AND t.ProcessType = N'Borrowing'");
            // BETWEEN includes both ends, so a request created exactly at EndDate is counted here,
            // while a send at that same instant is not counted by the sent reports.
            queryString.AppendLine(" AND t.CreationDate BETWEEN @beginDate AND @endDate ");

            if (request.Sites.Count > 0)
            {
                DocumentDeliveryReports.AddSitesCriteriaAdditions(queryString, request.Sites);
            }

            queryString.AppendLine(" group by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");
            queryString.AppendLine(" order by Year(t.CreationDate), Month(t.CreationDate), Day(t.CreationDate), t.requesttype ");

            Fill(receivingTable, queryString, request.BeginDate, request.EndDate);

            report.ArticleSeries = new Series();
            report.ArticleSeries.Name = "Articles";
            report.LoanSeries = new Series();
            report.LoanSeries.Name = "Loans";
            report.ResultsTable = ByDayTable(receivingTable, request.BeginDate, "Received", report.ArticleSeries, report.LoanSeries);

            return report;
        }

        /// <summary>
        /// Runs the assembled query on a new connection with the two date parameters and fills the
        /// caller's table. SqlDataAdapter.Fill opens the connection if it is closed, and the using
        /// block disposes it when the method returns, even if Fill throws.
        /// </summary>
        private static void Fill(DataTable table, StringBuilder queryString, DateTime beginDate, DateTime endDate)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand(queryString.ToString(), connection);
                // The timeout comes from application settings and is read in seconds, as
                // SqlCommand.CommandTimeout expects.
                adapter.SelectCommand.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                // The dates go in as typed DateTime parameters rather than text, so the query does
                // not depend on date formatting.
                adapter.SelectCommand.Parameters.Add(new SqlParameter("beginDate", SqlDbType.DateTime)).Value = beginDate;
                adapter.SelectCommand.Parameters.Add(new SqlParameter("endDate", SqlDbType.DateTime)).Value = endDate;
                adapter.Fill(table);
            }
        }

        /// <summary>
        /// Turns rows of M, D, Y, RequestType and Number, ordered by date, into one row and one pair
        /// of points per date, as the document delivery requests received by day report does.
        /// </summary>
        private static DataTable ByDayTable(DataTable dayTable, DateTime beginDate, string verb, Series articleSeries, Series loanSeries)
        {
            DataTable resultsTable = new DataTable();
            resultsTable.Columns.Add("Date");
            resultsTable.Columns.Add("Article Requests " + verb, typeof(int));
            resultsTable.Columns.Add("Loan Requests " + verb, typeof(int));
            resultsTable.Columns.Add("Total Requests " + verb, typeof(int));

            // The open date starts at beginDate, so a first row on a later day first emits a zero
            // row for beginDate. If beginDate carries a time of day it never equals a parsed date,
            // and that zero row appears even when the first row falls on the same day. Days with
            // no rows in between get no row at all.
            DateTime currentDate = beginDate;
            int articleCount = 0;
            int loanCount = 0;

            // The loop runs one step past the last row; on that extra step row is null, and the
            // date still open is flushed. With no rows at all, the single step emits nothing and
            // the table keeps only its columns.
            for (int i = 0; i <= dayTable.Rows.Count; i++)
            {
                DataRow row = i < dayTable.Rows.Count ? dayTable.Rows[i] : null;
                // The date is rebuilt as month/day/year text and parsed with the invariant
                // culture, which reads the month first; for example, M 3 and D 7 give March 7, not
                // July 3. The time of day is zero.
                DateTime rowDate = row == null ? DateTime.MinValue : DateTime.Parse((row["M"] + "/" + row["D"] + "/" + row["Y"]), CultureInfo.InvariantCulture);

                // A new date (or the end of a non-empty result) closes the open date.
                if ((row != null && currentDate != rowDate) || (row == null && dayTable.Rows.Count > 0))
                {
                    // ToShortDateString follows the current culture, so the Date column text
                    // depends on the machine's settings; the same string labels both series points
                    // for that date.
                    resultsTable.Rows.Add(currentDate.ToShortDateString(), articleCount, loanCount, articleCount + loanCount);
                    articleSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { articleCount }));
                    loanSeries.Points.Add(new SeriesPoint(currentDate.ToShortDateString(), new double[] { loanCount }));
                    // On the flush step rowDate is DateTime.MinValue, but the loop ends right
                    // after, so that value is never emitted.
                    currentDate = rowDate;
                    articleCount = 0;
                    loanCount = 0;
                }

                // A null RequestType, or any type other than Article and Loan, adds to neither
                // count, so totals cover only those two types.
                if (row != null && row["RequestType"] != DBNull.Value)
                {
                    if ((string)row["RequestType"] == "Article")
                    {
                        articleCount += int.Parse(row["Number"].ToString());
                    }
                    else if ((string)row["RequestType"] == "Loan")
                    {
                        loanCount += int.Parse(row["Number"].ToString());
                    }
                }
            }

            return resultsTable;
        }
    }
}
