/*
 * Runs a PubMed search through an Entrez client in two calls. The first is the search itself,
 * whose result carries the hit count and the history keys. The second is a summary request that
 * reuses those keys to fetch one page of document summaries. SearchAsync moves the work onto a
 * background task. Search reports a progress state before each step, and Error on any failure
 * other than cancellation. The response's NextRecordPosition is where a following page would
 * start.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeTec.Nlm.Entrez;
using RalbeTec.Nlm.Entrez.Models;
using RalbeTec.Nlm.PubMed.Actions;

namespace RalbeTec.Nlm.PubMed
{
    /// <summary>
    /// Searches PubMed through the Entrez E-utilities: a search kept in the server's history, then the
    /// summaries of the requested page of its hits.
    /// </summary>
    public class EntrezPubMed
    {
        /// <summary>
        /// One static logger for the class, named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Uri _baseUri;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntrezPubMed"/> class.
        /// </summary>
        /// <param name="baseUri">The base URL of the E-utilities; null uses NCBI's.</param>
        public EntrezPubMed(Uri baseUri = null)
        {
            _baseUri = baseUri;
        }

        /// <summary>
        /// Runs the search on a background task whose AsyncState is <paramref name="request"/>.
        /// </summary>
        public Task<SearchResponse> SearchAsync(SearchRequest request, CancellationToken token, IProgress<SearchProgress> progress)
        {
            // Passing request as the state argument makes it the task's AsyncState. Passing token
            // to StartNew also lets an already-cancelled token cancel the task before it runs.
            // LongRunning asks the scheduler for a thread of its own, because the body blocks on
            // network calls.
            return Task.Factory.StartNew(state => Search((SearchRequest)state, token, progress),
                request, token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        private SearchResponse Search(SearchRequest request, CancellationToken token, IProgress<SearchProgress> progress)
        {
            try
            {
                Report(progress, SearchState.Creating);
                // The client is disposed when the using block ends, on the early return, the
                // normal return and any exception alike.
                using (var client = new EntrezServiceClient(_baseUri))
                {
                    Report(progress, SearchState.Waiting);
                    var searchResult = client.ExecuteAction(new GetSearchResponse(request), token);
                    // A non-empty ERROR item stops the search here, before the count is read, and
                    // becomes an InvalidOperationException carrying the server's text.
                    ThrowOnError(GetValue(searchResult, ItemsChoiceType.ERROR));

                    // NumberOfRecords falls back to 0 when no Count item exists. A non-numeric
                    // Count makes int.Parse throw, and the catch below then reports Error.
                    var response = new SearchResponse
                    {
                        OriginalQuery = request.Query,
                        NumberOfRecords = int.Parse(GetValue(searchResult, ItemsChoiceType.Count) ?? "0"),
                        NextRecordPosition = request.StartRecord
                    };

                    var idList = searchResult.Items.OfType<eSearchResultIdList>().FirstOrDefault();
                    // With no ids there is nothing to summarize, so the response returns with
                    // NextRecordPosition still equal to StartRecord.
                    if (idList == null || idList.Id == null || idList.Id.Length == 0)
                    {
                        log.InfoFormat("No records found for {0}", request.Query);
                        return response;
                    }

                    Report(progress, SearchState.RetrievingSummary);
                    // QueryKey and WebEnv point the summary call at the result set the search
                    // stored on the server, so it pages through those hits instead of repeating
                    // the query. Either is null if the search result lacked it.
                    var summaryResult = client.ExecuteAction(new GetSummaryResponse(new SummaryRequest
                    {
                        Database = request.Database,
                        StartRecord = request.StartRecord,
                        MaximumRecords = request.MaximumRecords,
                        QueryKey = GetValue(searchResult, ItemsChoiceType.QueryKey),
                        WebEnv = GetValue(searchResult, ItemsChoiceType.WebEnv)
                    }), token);
                    ThrowOnError(summaryResult.ERROR);

                    Report(progress, SearchState.ProcessingResults);
                    // A missing DocSum array is treated as an empty page.
                    foreach (var docSum in summaryResult.DocSum ?? new DocSum[0])
                    {
                        // Summaries are keyed by Id, so a repeated Id keeps only the last summary
                        // and counts once.
                        response.DocSums[docSum.Id] = docSum;
                    }
                    // The next page starts after the summaries actually received. For example,
                    // StartRecord 20 with 10 distinct summaries gives 30.
                    response.NextRecordPosition = request.StartRecord + response.DocSums.Count;
                    return response;
                }
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                Report(progress, SearchState.Error);
                throw;
            }
        }

        private static string GetValue(eSearchResult result, ItemsChoiceType type)
        {
            if (result.Items == null || result.ItemsElementName == null)
            {
                return null;
            }
            // ItemsElementName and Items are parallel arrays, and the first matching name gives
            // the index of the value. For example, names [Count, QueryKey] with items ["42", "1"]
            // make QueryKey return "1". A missing name, or an item that is not a string, yields
            // null.
            var index = Array.IndexOf(result.ItemsElementName, type);
            return index < 0 ? null : result.Items[index] as string;
        }

        private static void ThrowOnError(string error)
        {
            if (!string.IsNullOrEmpty(error))
            {
                throw new InvalidOperationException(error);
            }
        }

        private static void Report(IProgress<SearchProgress> progress, SearchState state)
        {
            // progress is optional, and a null one skips reporting.
            if (progress != null)
            {
                progress.Report(new SearchProgress(state));
            }
        }
    }
}
