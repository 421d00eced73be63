#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
#endregion
namespace RalbeTec.ILLiad.Reporting
{
    /// <summary>
    /// Contains various methods to help perform routine reporting tasks.
    /// </summary>
    public static class ReportUtilities
    {
        #region Static Helpers
        /// <summary>
        /// Calculates the percentage <paramref name="value"/> of <paramref name="total"/> and returns the rounded decimal string.
        /// </summary>
        /// <param name="value">The value being tested.</param>
        /// <param name="total">The overall sample being tested.</param>
        /// <param name="places">How many decimal places to round to.</param>
        /// <returns></returns>
        public static string GetPercentageString(int value, int total, int places)
        {
            // Zero value or zero total yields 0 rather than dividing by zero.
            decimal percentValue;
            string retVal = string.Empty;
            // One '0' per decimal place; with places 0 this is empty and the format becomes "#",
            // giving whole numbers.
            string formatString = new string('0', places);
            if (value == 0 || total == 0)
            {
                percentValue = 0;
            }
            else
            {
                // Example: value 1, total 3, places 2 gives 33.333... and formats as "33.33%".
                percentValue = decimal.Divide(value, total) * 100;
                // The decimal point is added only for a nonzero result, so a zero percentage
                // prints as "0"-padded digits with no point.
                if (places > 0)
                {
                    formatString = "." + formatString;
                }
            }
            // The leading '#' drops a zero integer part, so 0.5 with two places prints as ".50%".
            retVal = percentValue.ToString("#" + formatString);
            return retVal + "%";
        }
        /// <summary>
        /// Formats a time given in minutes as minutes, hours or days.
        /// </summary>
        /// <param name="min">Time in minutes.</param>
        /// <returns></returns>
        public static string FormatTime(double min)
        {
            string retVal = string.Empty;
            try
            {
                // Converting a double too large for decimal throws OverflowException, caught
                // below.
                decimal testVal = (decimal)min;
                // Example: 90 minutes gives "1.5 hours"; 2880 minutes gives "2 days".
                if (testVal <= 60)
                {
                    retVal = (Math.Round(testVal, 2) + " minutes");
                }
                else if (testVal > 60 && testVal <= 1440)
                {
                    retVal = (Math.Round((testVal / 60), 2) + " hours");
                }
                else if (testVal > 1440)
                {
                    retVal = (Math.Round(((testVal / 60) / 24), 2) + " days");
                }
                return retVal;
            }
            catch (OverflowException)
            {
                // Out-of-range input returns a bare "0" with no unit.
                return "0";
            }
        }
        /// <summary>
        /// Parses a query result into turnaround results.
        /// </summary>
        public static DataTable ParseTurnaroundResults(DataTable queryResults)
        {
            // Build a collection of transaction numbers.
            List<string> transactionNumbers = new List<string>();
            // Collects each non-empty transaction number once, in first-seen order.
            foreach (DataRow row in queryResults.Rows)
            {
                string transNum = row["TransactionNumber"].ToString();
                if (!string.IsNullOrEmpty(transNum) && !transactionNumbers.Contains(transNum))
                {
                    transactionNumbers.Add(transNum);
                }
            }
            // Clone copies the schema only, so the result has the same columns as the query.
            DataTable parsedTable = queryResults.Clone();
            parsedTable.Clear();
            DataTable transactionTable = queryResults.Clone();
            foreach (string transNum in transactionNumbers)
            {
                transactionTable.Clear();
                // Single quotes are doubled so a number containing one stays a valid filter
                // literal.
                DataRow[] rows = queryResults.Select(string.Format("TransactionNumber = '{0}'", transNum.Replace("'", "''")));
                foreach (DataRow row in rows)
                {
                    transactionTable.ImportRow(row);
                }
                DataRow newRow = parsedTable.NewRow();
                newRow["TransactionNumber"] = transNum;
                // Find Step 1.
                DateTime last = (DateTime)transactionTable.Compute("MAX(Step1)", string.Empty);
                newRow["Step1"] = last;
                // Find each following step after the previous one.
                last = (DateTime)transactionTable.Compute("MIN(Step2)", string.Format("Step2 > '{0}'", last));
                newRow["Step2"] = last;
                last = (DateTime)transactionTable.Compute("MIN(Step3)", string.Format("Step3 > '{0}'", last));
                newRow["Step3"] = last;
                last = (DateTime)transactionTable.Compute("MIN(Step4)", string.Format("Step4 > '{0}'", last));
                newRow["Step4"] = last;
                // A fifth step is read only when the table has more than five columns, counting
                // TransactionNumber.
                if (parsedTable.Columns.Count > 5)
                {
                    last = (DateTime)transactionTable.Compute("MIN(Step5)", string.Format("Step5 > '{0}'", last));
                    newRow["Step5"] = last;
                }
                parsedTable.Rows.Add(newRow);
            }
            return parsedTable;
        }
        #endregion
    }
}
