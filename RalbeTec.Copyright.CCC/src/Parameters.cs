namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// Contains the Structs related to Parameters
    /// </summary>
    public static class Parameters
    {
        /// <summary>
        /// Contains values identifying bibliographic information.
        /// </summary>
        public struct BibliographicInfo
        {
            /// <summary>
            /// The ISBN or ISSN that idenitifes the work.
            /// </summary>
            public string StandardNumber;

            /// <summary>
            /// Title of the work.
            /// </summary>
            public string Title;

            /// <summary>
            /// Publisher of the work.
            /// </summary>
            public string Publisher;
        }

    }


}
