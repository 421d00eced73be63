using System.Collections.Generic;
using RalbeTec.Nlm.Entrez.Models;

namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// The summaries found by a search.
    /// </summary>
    public class SearchResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResponse"/> class.
        /// </summary>
        public SearchResponse()
        {
            DocSums = new Dictionary<string, DocSum>();
        }

        /// <summary>
        /// The query text of the search.
        /// </summary>
        public string OriginalQuery { get; set; }

        /// <summary>
        /// The start record of the next page: the records up to it have been retrieved.
        /// </summary>
        public int NextRecordPosition { get; set; }

        /// <summary>
        /// The number of records the query finds in all.
        /// </summary>
        public int NumberOfRecords { get; set; }

        /// <summary>
        /// The summaries retrieved, by record id.
        /// </summary>
        public Dictionary<string, DocSum> DocSums { get; private set; }
    }
}
