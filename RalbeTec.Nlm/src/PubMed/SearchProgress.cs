namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// The progress of a search.
    /// </summary>
    public class SearchProgress
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchProgress"/> class.
        /// </summary>
        /// <param name="state">The state the search has reached.</param>
        public SearchProgress(SearchState state)
        {
            State = state;
        }

        /// <summary>
        /// The state the search has reached.
        /// </summary>
        public SearchState State { get; private set; }
    }
}
