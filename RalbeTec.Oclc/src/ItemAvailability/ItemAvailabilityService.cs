namespace RalbeTec.Oclc.ItemAvailability {
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the OCLC availability query: asks, for an OCLC number, which libraries of the
    /// registry's group hold the item and whether their copies are on the shelf.
    /// </summary>
    public class ItemAvailabilityService {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(AvailabilityQueryResponse));
        private readonly string _registryId;
        private readonly string _wsKey;
        private readonly string _url;

        /// <param name="url">The service address, ending where the query string starts
        /// (e.g. "http://host/AvailabilityQuery/mvcservice?").</param>
        public ItemAvailabilityService(string registryId, string wsKey, string url) {
            _registryId = registryId;
            _wsKey = wsKey;
            _url = url;
        }

        public event EventHandler<SearchOperationOperationCompletedEventArgs> SearchCompleted;

        public AvailabilityQueryResponse Search(string oclcNumber) {
            string query = string.Format("{0}oclcNumber={1}&registryId={2}&wskey={3}", _url,
                Uri.EscapeDataString(oclcNumber ?? string.Empty), Uri.EscapeDataString(_registryId ?? string.Empty), Uri.EscapeDataString(_wsKey ?? string.Empty));
            using (var client = new WebClient()) {
                using (var stream = client.OpenRead(query)) {
                    return (AvailabilityQueryResponse)serializer.Deserialize(stream);
                }
            }
        }

        /// <summary>
        /// Runs <see cref="Search"/> on the thread pool and raises SearchCompleted on the
        /// calling thread's synchronization context.
        /// </summary>
        public void SearchAsync(string oclcNumber, object userState) {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(userState);
            System.Threading.ThreadPool.QueueUserWorkItem(state => {
                AvailabilityQueryResponse response = null;
                Exception error = null;
                try {
                    response = Search(oclcNumber);
                }
                catch (Exception e) {
                    error = e;
                }
                operation.PostOperationCompleted(arg => {
                    if (SearchCompleted != null) SearchCompleted(this, (SearchOperationOperationCompletedEventArgs)arg);
                }, new SearchOperationOperationCompletedEventArgs(response, error, false, userState));
            });
        }

        public class SearchOperationOperationCompletedEventArgs : AsyncCompletedEventArgs {
            private readonly AvailabilityQueryResponse _response;

            public SearchOperationOperationCompletedEventArgs(AvailabilityQueryResponse response, Exception error, bool cancelled, object userState)
                : base(error, cancelled, userState) {
                _response = response;
            }

            public AvailabilityQueryResponse Response {
                get { return _response; }
            }
        }
    }
}
