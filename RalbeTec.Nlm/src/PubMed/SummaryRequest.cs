namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// A request for the summaries of a result set kept on the server by an earlier search.
    /// </summary>
    public class SummaryRequest
    {
        /// <summary>
        /// The Entrez database of the result set.
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// The zero-based position of the first summary to return.
        /// </summary>
        public int StartRecord { get; set; }

        /// <summary>
        /// The largest number of summaries to return.
        /// </summary>
        public int MaximumRecords { get; set; }

        /// <summary>
        /// The query key of the result set.
        /// </summary>
        public string QueryKey { get; set; }

        /// <summary>
        /// The web environment holding the result set.
        /// </summary>
        public string WebEnv { get; set; }
    }
}
