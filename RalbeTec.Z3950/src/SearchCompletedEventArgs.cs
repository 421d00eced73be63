using System;
using System.ComponentModel;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Provides data for the SearchCompleted event.
    /// </summary>
    public class SearchCompletedEventArgs : AsyncCompletedEventArgs {
        private SearchResult result;

        /// <summary>
        /// Gets the result.
        /// </summary>
        public SearchResult Result {
            // Rethrows the stored error if the search failed, and throws if it was canceled,
            // before the result can be read.
            get {
                RaiseExceptionIfNecessary();
                return this.result;
            }
        }

        public SearchCompletedEventArgs( SearchResult result, Exception e, bool canceled, Object state ) : base( e, canceled, state ) {
            this.result = result;
        }

    }
}
