/*
 * Table-driven cases, needing no database, for the ISBN and ISSN helpers and the compact date
 * parser. CleanIsxn keeps only digits and X, uppercases x and turns null into an empty string.
 */
using System;
using RalbeTec.Utility;
using Xunit;

namespace RalbeTec.Core.Tests
{
    public class UtilityTests
    {
        [Theory]
        [InlineData("0-306-40615-2", "0306406152")]
        [InlineData("ISSN 0317-847x", "0317847X")]
        [InlineData(null, "")]
        public void CleanIsxnKeepsDigitsAndX(string text, string expected)
        {
            Assert.Equal(expected, Isxn.CleanIsxn(text));
        }

        /// <summary>
        /// The valid cases satisfy their standard checks. 0306406152, weighted 10 down to 1, sums
        /// to 132, a multiple of 11. The ISBN-13 case, weighted 1 and 3 in turn, sums to 93, so its
        /// check digit is 7. An eight-digit ISSN is not an ISBN.
        /// </summary>
        [Theory]
        [InlineData("0-306-40615-2", true)]
        [InlineData("0-306-40615-3", false)]
        [InlineData("978-0-306-40615-7", true)]
        [InlineData("978-0-306-40615-6", false)]
        [InlineData("0-8044-2957-X", true)]
        [InlineData("0317-8471", false)]
        public void IsValidIsbnChecksTheCheckDigit(string isbn, bool valid)
        {
            Assert.Equal(valid, Isxn.IsValidIsbn(isbn));
        }

        /// <summary>
        /// ISSN weights run 8 down to 2. 0317847 sums to 120, remainder 10, so the check digit is
        /// 11 - 10 = 1. 2434561 leaves remainder 1, so the check value 10 is written as X.
        /// </summary>
        [Theory]
        [InlineData("0317-8471", true)]
        [InlineData("2434-561X", true)]
        [InlineData("0317-8472", false)]
        [InlineData("0-306-40615-2", false)]
        public void IsValidIssnChecksTheCheckDigit(string issn, bool valid)
        {
            Assert.Equal(valid, Isxn.IsValidIssn(issn));
        }

        [Fact]
        public void DateTryParseReadsTheCompactForm()
        {
            DateTime date;
            Assert.True(Date.TryParse("20240131", out date));
            Assert.Equal(new DateTime(2024, 1, 31), date);
            Assert.False(Date.TryParse("next week", out date));
        }
    }
}
