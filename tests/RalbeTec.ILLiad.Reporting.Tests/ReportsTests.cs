/*
 * Seeds fixed April 2004 data and checks the lending, document delivery and borrowing reports
 * against it. ReportData runs once as an xUnit collection fixture: it clears and rewrites its
 * numbered range, users and groups through parameterized SQL. UseServer rewrites the static logon
 * settings; every report reads through those settings, so tests in the collection share that
 * state. For this reason the collection runs serially, and each test switches back to the
 * non-shared server on entry and exit. Expected rows are written as "day: articles,loans" (or the
 * report's two counts), derived from the seeded creation dates and tracking times.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Reporting.Borrowing;
using Xunit;
using DocDel = RalbeTec.ILLiad.Reporting.DocumentDelivery;
using Lending = RalbeTec.ILLiad.Reporting.Lending;

namespace RalbeTec.ILLiad.Reporting.Tests
{
    /// <summary>
    /// Writes the transactions and tracking rows of April 2004 (numbers 40400001 on) that the
    /// report tests read through the SQL Server stand-in, once per run.
    /// </summary>
    public class ReportData
    {
        /// <summary>
        /// Day numbers in the seed data count from this date, so day 2 is April 2.
        /// </summary>
        public static readonly DateTime Day1 = new DateTime(2004, 4, 1);

        public ReportData()
        {
            // The seed is always written through the non-shared settings, whatever a previous run
            // left.
            UseServer(false);
            // Tracking rows for the range go along with their transactions, so a rerun starts from
            // the same rows.
            Exec("DELETE FROM Tracking WHERE TransactionNumber BETWEEN 40400000 AND 40400999");
            Exec("DELETE FROM Transactions WHERE TransactionNumber BETWEEN 40400000 AND 40400999");
            Exec("DELETE FROM Users WHERE Username LIKE N'rep004%'");
            Exec("DELETE FROM GroupsLink WHERE LenderString = N'L004'");
            Exec("DELETE FROM Groups WHERE GroupNumber IN (4041, 4042)");
            // Users a, b and n sit at the ILL site, at SITEB and at no site; the shared-server
            // test uses that difference to filter them.
            Exec("INSERT INTO Users (Username, NVTGC) VALUES (N'rep004a', N'ILL'), (N'rep004b', N'SITEB'), (N'rep004n', NULL)");
            Exec("INSERT INTO Groups (GroupNumber, NVTGC, GroupName) VALUES (4041, N'ILL', N'G'), (4042, N'SITEB', N'G')");
            // Both groups link the same lender, so a group filter on a shared server can only tell
            // them apart by site.
            Exec("INSERT INTO GroupsLink (GroupNumber, LenderString) VALUES (4041, N'L004'), (4042, N'L004')");
            // Arguments are number, user suffix, process, request type, status, creation day and
            // hour, system ID, then tracking times.
            Transaction(40400001, "a", "Lending", "Loan", "Item Shipped", 1, 8, null, "02 10");
            Transaction(40400002, "a", "Lending", "Article", "Request Finished", 1, 8, null, "02 11");
            Transaction(40400003, "b", "Lending", "Article", "Request Finished", 1, 8, null, "04 09");
            Transaction(40400004, "a", "Lending", "Article", "Cancelled by ILL Staff", 1, 8, null);
            Transaction(40400011, "a", "Doc Del", "Article", "Delivered to Web", 2, 9, null);
            Transaction(40400012, "a", "Doc Del", "Article", "Delivered to Web", 2, 15, null);
            Transaction(40400013, "a", "Doc Del", "Loan", "In DD Stacks Searching", 3, 9, null);
            // Two tracking times on day 2 give this request two rows with the same status, which
            // the duplicate test counts.
            Transaction(40400021, "a", "Borrowing", "Article", "Request Sent", 2, 9, "OCLC", "02 10:15", "02 14:30");
            Transaction(40400022, "a", "Borrowing", "Loan", "Request Sent", 2, 11, "DOC", "03 10:45");
            Transaction(40400023, "n", "Borrowing", "Article", "Request Sent", 3, 12, "OCLC", "03 13");
            Transaction(40400031, "a", "Lending", "Article", "Cancelled by ILL Staff", 10, 8, null);
            Transaction(40400032, "a", "Lending", "Article", "Cancelled by Customer", 10, 9, null);
            Transaction(40400033, "a", "Doc Del", "Article", "Cancelled by ILL Staff", 10, 8, null);
            Transaction(40400034, "a", "Doc Del", "Article", "Cancelled by Customer", 10, 9, null);
            // Only 31 to 34, all created on day 10, get a reason; that is what the cancelled
            // totals read.
            Exec("UPDATE Transactions SET ReasonForCancellation = N'Not owned' WHERE TransactionNumber BETWEEN 40400031 AND 40400034");
        }

        /// <summary>
        /// Points the core's logon settings at the stand-in; a logon account makes it a shared server.
        /// </summary>
        public static void UseServer(bool shared)
        {
            // The port comes from SQLSERVER_STANDIN_PORT, with 1433 as the default.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
            // The bool is part of the name ("rep004-True.dbc" or "rep004-False.dbc"), so the two
            // configurations use separate files.
            string path = Path.Combine(Path.GetTempPath(), "rep004-" + shared + ".dbc");
            // Only the shared configuration writes the Account line.
            File.WriteAllText(path, "Server=127.0.0.1\nPort=" + port + "\nDatabase=ILLData\nUser=sa\nPassword=x\n" + (shared ? "Account=ILL\n" : ""));
            Settings.InitializeLogonSettings(path);
        }

        /// <summary>
        /// A transaction of the lender L004 created on the given April day and hour, with one
        /// tracking row per "dd hh[:mm]" naming its status.
        /// </summary>
        private static void Transaction(int number, string user, string process, string type, string status, int day, int hour, string systemId, params string[] tracked)
        {
            // The user suffix "a" becomes "rep004a"; the creation date is Day1 plus day − 1 days
            // plus hour hours, so day 2 hour 9 is April 2 09:00.
            Exec("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, CreationDate, SystemID, LendingLibrary) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, N'L004')",
                number, "rep004" + user, process, type, status, Day1.AddDays(day - 1).AddHours(hour), (object)systemId ?? DBNull.Value);
            foreach (string when in tracked)
            {
                // "02 10:15" becomes 2004-04-02T10:15, and "02 10" gains ":00" to become 10:00;
                // each row records the request's final status.
                Exec("INSERT INTO Tracking (TransactionNumber, [DateTime], ChangedTo) VALUES (@p0, @p1, @p2)", number, DateTime.Parse("2004-04-" + when.Replace(" ", "T") + (when.Contains(":") ? "" : ":00")), status);
            }
        }

        private static void Exec(string sql, params object[] values)
        {
            // Each statement opens and disposes its own connection.
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // Values bind by position as @p0, @p1 and so on, to match the names in the SQL.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    [CollectionDefinition("Reports")]
    public class ReportsCollection : ICollectionFixture<ReportData> { }

    [Collection("Reports")]
    public class ReportsTests : IDisposable
    {
        private static readonly DateTime Day1 = ReportData.Day1;

        /// <summary>
        /// Taking the fixture makes it get built before the first test; the reset undoes a shared
        /// setting that another test may have left.
        /// </summary>
        public ReportsTests(ReportData data) { ReportData.UseServer(false); }

        public void Dispose() { ReportData.UseServer(false); }

        /// <summary>Each row as "date: first count, second count".</summary>
        private static string[] Rows(DataTable table)
        {
            // Column 0 holds a date string and only its day is kept: a row for April 2 with counts
            // 1 and 1 prints as "2: 1,1".
            return table.Rows.Cast<DataRow>().Select(r => DateTime.Parse((string)r[0]).Day + ": " + r[1] + "," + r[2]).ToArray();
        }

        [Fact]
        public void LendingFilledByDayAndFillRate()
        {
            var filled = Lending.LendingReports.GenerateRequestsFilledByDayReport(new Lending.RequestsFilledByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4), Groups = new List<int>() });
            // Day 2 holds article 02 and loan 01, both tracked on the 2nd; day 4 holds article 03,
            // tracked on the 4th.
            Assert.Equal(new[] { "1: 0,0", "2: 1,1", "4: 1,0" }, Rows(filled.ResultsTable));
            Assert.Equal(new double[] { 0, 1, 1 }, filled.ArticleSeries.Points.Select(p => p.Values[0]));

            var rate = Lending.LendingReports.GenerateFillRateStatisticsReport(new Lending.FillRateStatisticsRequest { BeginDate = Day1, EndDate = Day1.AddDays(4), Groups = new List<int>() });
            // Articles 02 and 03 are filled and 04 is cancelled, out of three submitted; the one
            // loan was filled. Day-10 requests fall outside the range.
            Assert.Equal(new[] { 2, 1, 3, 1, 1 }, new[] { rate.ArticlesFilled, rate.ArticlesCancelled, rate.ArticlesSubmitted, rate.LoansFilled, rate.LoansSubmitted });
        }

        [Fact]
        public void DocumentDeliveryReceivedByDay()
        {
            var report = DocDel.DocumentDeliveryReports.GenerateRequestsReceivedByDayReport(new DocDel.RequestsReceivedByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4) });
            // Rows follow creation date: articles 11 and 12 on day 2, and loan 13 on day 3.
            Assert.Equal(new[] { "1: 0,0", "2: 2,0", "3: 0,1" }, Rows(report.ResultsTable));
            Assert.Equal(new double[] { 0, 0, 1 }, report.LoanSeries.Points.Select(p => p.Values[0]));
        }

        [Fact]
        public void BorrowingSentByHourPerSystem()
        {
            var report = BorrowingReports.GenerateRequestsSentByHourReport(new RequestsSentByHourRequest { BeginDate = Day1.AddDays(1), EndDate = Day1.AddDays(3) });
            // Series are keyed by SystemID, one per distinct value among requests sent in range.
            Assert.Equal(new[] { "DOC", "OCLC" }, report.SeriesCollection.Keys.OrderBy(k => k));
            // Each series has one point per hour of the day, including hours with no requests.
            Assert.Equal(24, report.SeriesCollection["OCLC"].Points.Count);
            // The hours with one request come from tracking at 10:15 and 14:30 on the 2nd and at
            // 13:00 on the 3rd.
            Assert.Equal(new double[] { 10, 13, 14 }, report.SeriesCollection["OCLC"].Points.Where(p => p.Values[0] == 1).Select(p => (double)p.Argument));
            // Row 10 is 10:00–10:59: request 21 at 10:15 and request 22 at 10:45, each under its
            // own system.
            Assert.Equal(2, report.ResultsTable.Rows[10]["Total Requests Sent"]);
        }

        [Fact]
        public void BorrowingSentByDayCountsDuplicatesOnlyWhenAsked()
        {
            var request = new RequestsSentByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4) };
            // By default request 21's two tracking rows on day 2 count once.
            Assert.Equal(new[] { "1: 0,0", "2: 1,0", "3: 1,1" }, Rows(BorrowingReports.GenerateRequestsSentByDayReport(request).ResultsTable));
            // The property name is used as it stands; turning it on counts both of request 21's
            // rows.
            request.InludeDuplicates = true;
            var report = BorrowingReports.GenerateRequestsSentByDayReport(request);
            Assert.Equal(new[] { "1: 0,0", "2: 2,0", "3: 1,1" }, Rows(report.ResultsTable));
            Assert.Equal(new double[] { 0, 2, 1 }, report.ArticleSeries.Points.Select(p => p.Values[0]));
        }

        [Fact]
        public void BorrowingReceivedByDay()
        {
            var report = BorrowingReports.GenerateRequestsReceivedByDayReport(new RequestsReceivedByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4) });
            // Day 2 holds article 21 and loan 22, and day 3 holds article 23, each by creation
            // date.
            Assert.Equal(new[] { "1: 0,0", "2: 1,1", "3: 1,0" }, Rows(report.ResultsTable));
        }

        [Fact]
        public void CancelledTotalsCountAReasonUnderEachCancelledStatus()
        {
            // One reason, one request under each of two cancelled statuses: two rows of 1.
            var lending = Lending.LendingReports.GenerateRequestsFilledAndUnfilledReport(new Lending.RequestsFilledAndUnfilledRequest { BeginDate = Day1.AddDays(9), EndDate = Day1.AddDays(10), Groups = new List<int>() });
            // The range covers day 10, so only 31 and 32 count; 04 was created on day 1.
            Assert.Equal(2, lending.TotalNumberCancelled);
            var docDel = DocDel.DocumentDeliveryReports.GenerateRequestsFinishedAndCancelledReport(new DocDel.RequestsFinishedAndCancelledRequest { BeginDate = Day1.AddDays(9), EndDate = Day1.AddDays(10) });
            Assert.Equal(2, docDel.TotalNumberCancelled);
        }

        [Fact]
        public void SharedServerGroupsAndSitesFollowTheUsersSite()
        {
            // The group filter lists only 4041.
            var filled = new Lending.RequestsFilledByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4), Groups = new List<int> { 4041 } };

            // On a shared server group 4041 is the ILL site's, so the SITEB user's request leaves;
            // the site criteria leave out the user without a site.
            ReportData.UseServer(true);
            var received = new RequestsReceivedByDayRequest { BeginDate = Day1, EndDate = Day1.AddDays(4), Sites = new StringCollection { "ILL" } };
            // Request 03 belongs to the SITEB user, so the day-4 row drops out.
            Assert.Equal(new[] { "1: 0,0", "2: 1,1" }, Rows(Lending.LendingReports.GenerateRequestsFilledByDayReport(filled).ResultsTable));
            // Request 23 belongs to the user with no site, so the day-3 row drops out.
            Assert.Equal(new[] { "1: 0,0", "2: 1,1" }, Rows(BorrowingReports.GenerateRequestsReceivedByDayReport(received).ResultsTable));
        }
    }
}
