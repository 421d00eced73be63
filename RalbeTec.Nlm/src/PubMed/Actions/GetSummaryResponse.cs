/*
 * Builds the GET request for an Entrez esummary call that pages through results already held on
 * the server, found by the query key and WebEnv that an earlier history-enabled search returned.
 */
using RalbeTec.Nlm.Entrez;
using RalbeTec.Nlm.Entrez.Models;
using System;
using System.Net.Http;
using RalbeTec.ILLiad.WebPlatformInterface;

namespace RalbeTec.Nlm.PubMed.Actions
{
    internal class GetSummaryResponse : EntrezWebFunctionBase<eSummaryResult>
    {
        public const string PathFormat = "esummary.fcgi?db={0}&retstart={1}&retmax={2}&query_key={3}&WebEnv={4}";

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private SummaryRequest _request;

        /// <summary>
        /// QueryKey and WebEnv must both be non-empty, since this request has no search term and
        /// can reach records only through them; a request missing either fails here rather than at
        /// send time.
        /// </summary>
        public GetSummaryResponse(SummaryRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            _request = request;

            if (string.IsNullOrEmpty(_request.QueryKey)
                || string.IsNullOrEmpty(_request.WebEnv))
            {
                throw new InvalidOperationException("Missing WebEnv or QueryKey");
            }
        }

        /// <summary>
        /// Only the strings are escaped; database pubmed, start 20, max 10, QueryKey 1 and WebEnv
        /// abc give
        /// esummary.fcgi?db=pubmed&amp;retstart=20&amp;retmax=10&amp;query_key=1&amp;WebEnv=abc.
        /// </summary>
        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            return new HttpRequestMessage(HttpMethod.Get, baseUrl.Append(
                    string.Format(PathFormat, Uri.EscapeDataString(_request.Database), _request.StartRecord, _request.MaximumRecords, Uri.EscapeDataString(_request.QueryKey), Uri.EscapeDataString(_request.WebEnv))
                ));
        }
    }
}
