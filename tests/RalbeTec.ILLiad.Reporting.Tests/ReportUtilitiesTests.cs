/*
 * Pins the formatting and reshaping helpers used by the reports. GetPercentageString formats value
 * over total to a given number of places. FormatTime picks minutes, hours or days for a duration.
 * ParseTurnaroundResults collapses several step rows per transaction into one row of times.
 */
using System;
using System.Data;
using Xunit;

namespace RalbeTec.ILLiad.Reporting.Tests
{
    public class ReportUtilitiesTests
    {
        [Theory]
        [InlineData(1, 3, 2, "33.33%")]
        [InlineData(1, 2, 0, "50%")]
        [InlineData(1, 200, 2, ".50%")]
        [InlineData(0, 5, 2, "00%")]
        [InlineData(3, 0, 1, "0%")]
        public void PercentageOfTotal(int value, int total, int places, string expected)
        {
            Assert.Equal(expected, ReportUtilities.GetPercentageString(value, total, places));
        }

        [Theory]
        [InlineData(45, "45 minutes")]
        [InlineData(90, "1.5 hours")]
        [InlineData(2880, "2 days")]
        [InlineData(1e30, "0")]
        public void TimeInMinutesHoursOrDays(double minutes, string expected)
        {
            Assert.Equal(expected, ReportUtilities.FormatTime(minutes));
        }

        [Fact]
        public void TurnaroundTakesTheLastStartAndEachNextStepAfterIt()
        {
            DataTable raw = new DataTable();
            raw.Columns.Add("TransactionNumber", typeof(int));
            for (int i = 1; i <= 4; i++) raw.Columns.Add("Step" + i, typeof(DateTime));
            DateTime t = new DateTime(2004, 4, 1);
            raw.Rows.Add(7, t.AddHours(1), t.AddHours(0.5), t.AddHours(4), t.AddHours(6));
            raw.Rows.Add(7, t.AddHours(2), t.AddHours(3), t.AddHours(5), t.AddHours(3.5));
            // Transaction 7 has two rows and transaction 8 has one, so the parsed table holds two
            // rows.
            raw.Rows.Add(8, t, t.AddHours(1), t.AddHours(2), t.AddHours(3));

            DataTable parsed = ReportUtilities.ParseTurnaroundResults(raw);

            Assert.Equal(2, parsed.Rows.Count);
            // Start is the latest Step1 (2h). Each later step is its earliest value after the
            // previous one: Step2 3h (0.5h is too early), Step3 4h, and Step4 6h (3.5h falls
            // before 4h).
            Assert.Equal(new object[] { 7, t.AddHours(2), t.AddHours(3), t.AddHours(4), t.AddHours(6) }, parsed.Rows[0].ItemArray);
        }
    }
}
