namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// A search of an Entrez database (PubMed by default).
    /// </summary>
    public class SearchRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchRequest"/> class.
        /// </summary>
        /// <param name="query">The Entrez query text.</param>
        public SearchRequest(string query)
        {
            Query = query;
            Database = "pubmed";
            UseHistory = true;
            MaximumRecords = 20;
        }

        /// <summary>
        /// The Entrez database to search.
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// The Entrez query text.
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Whether the found ids are kept on the server (WebEnv and query key) for the summary request.
        /// </summary>
        public bool UseHistory { get; set; }

        /// <summary>
        /// The zero-based position of the first record to return.
        /// </summary>
        public int StartRecord { get; set; }

        /// <summary>
        /// The largest number of records to return.
        /// </summary>
        public int MaximumRecords { get; set; }
    }
}
