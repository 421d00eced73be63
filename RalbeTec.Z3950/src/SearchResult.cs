using System.Collections.Generic;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Represents the result of a z39.50 search
    /// </summary>
    public class SearchResult {

        /// <summary>
        /// Gets or sets the original query.
        /// </summary>
        /// <value>The original query.</value>
        public string OriginalQuery {
            get { return originalQuery; }
            set { originalQuery = value; }
        }

        /// <summary>
        /// Gets or sets the total results.
        /// </summary>
        /// <value>The total results.</value>
        public int TotalResults {
            // Set by the caller; it is not derived from Records and may differ from the number of
            // records held.
            get { return totalResults; }
            set { totalResults = value; }
        }

        /// <summary>
        /// Gets the records.
        /// </summary>
        /// <value>The records.</value>
        public List<Record> Records {
            // The list is created with the instance and has no setter, so it is never null;
            // callers add to it in place.
            get { return records; }
        }

        private string originalQuery = string.Empty;
        private int totalResults;
        private List<Record> records = new List<Record>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResult"/> class.
        /// </summary>
        public SearchResult() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResult"/> class.
        /// </summary>
        /// <param name="originalQuery">The original query.</param>
        public SearchResult(string originalQuery) {
            // Stored as given; a null argument makes OriginalQuery null instead of the empty
            // default.
            this.originalQuery = originalQuery;
        }
    }
}
