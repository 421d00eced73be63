using System;
using System.Globalization;

namespace RalbeTec.Utility
{
    public static class Date
    {
        /// <summary>
        /// Reads a date typed by staff: the compact form yyyyMMdd, or any date the current culture
        /// reads. Gives false, and DateTime.MinValue, for anything else.
        /// </summary>
        public static bool TryParse(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, out date);
        }
    }
}
