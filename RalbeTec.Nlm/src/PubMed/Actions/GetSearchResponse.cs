/*
 * Builds the GET request for an Entrez esearch query by filling PathFormat from a SearchRequest
 * and appending it to the client's base URL.
 */
using System;
using RalbeTec.Nlm.Entrez;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Nlm.Entrez.Models;

namespace RalbeTec.Nlm.PubMed.Actions
{
    internal class GetSearchResponse : EntrezWebFunctionBase<eSearchResult>, IWebAction
    {
        /// <summary>
        /// Database pubmed, Query "a b", UseHistory true, StartRecord 0 and MaximumRecords 20 give
        /// esearch.fcgi?db=pubmed&amp;term=a%20b&amp;usehistory=y&amp;retstart=0&amp;retmax=20.
        /// </summary>
        public const string PathFormat = "esearch.fcgi?db={0}&term={1}&usehistory={2}&retstart={3}&retmax={4}";

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private SearchRequest _request;

        /// <summary>
        /// Rejecting null here lets CreateRequestMessage read the request without checks.
        /// </summary>
        public GetSearchResponse(SearchRequest request)
        {
            if(request == null)
            {
                throw new ArgumentNullException("request");
            }

            _request = request;
        }

        public override System.Net.Http.HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            return new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, baseUrl.Append(
                 string.Format(PathFormat, Uri.EscapeDataString(_request.Database), Uri.EscapeDataString(_request.Query), _request.UseHistory ? "y" : "n", _request.StartRecord, _request.MaximumRecords)
                ));
        }
    }
}
