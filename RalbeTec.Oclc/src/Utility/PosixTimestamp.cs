namespace RalbeTec.Oclc.Utility
{
    using System;

    /// <summary>
    /// Unix time stamps as the OCLC services send them.
    /// </summary>
    public static class PosixTimestamp
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The local time of a count of seconds since 1970-01-01 UTC.
        /// </summary>
        public static DateTime ConvertUnixTimeStamp(ulong seconds)
        {
            return epoch.AddSeconds(seconds).ToLocalTime();
        }
    }
}
