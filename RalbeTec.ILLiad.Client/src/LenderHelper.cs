using System;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// What a lender's Odyssey installation can take, read from the version it reports.
    /// </summary>
    public static class LenderHelper
    {
        /// <summary>
        /// Odyssey takes PDF documents from version 2 on; an empty or unreadable version takes none.
        /// </summary>
        public static bool LenderHasOdysseyPdfSupport(string odysseyVersion)
        {
            Version version;
            return !string.IsNullOrWhiteSpace(odysseyVersion) && Version.TryParse(odysseyVersion.Trim(), out version) && version.Major >= 2;
        }
    }
}
