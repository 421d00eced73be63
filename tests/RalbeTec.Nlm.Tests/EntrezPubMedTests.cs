/*
 * Runs searches through EntrezPubMed against the service at ENTREZ_URL and checks paged results,
 * the no-hit case and two kinds of failure. Every test goes through Search, which builds a fresh
 * client, blocks on the task and passes in a States recorder. The recorder lets a test check which
 * progress states were reported and in what order. Blocking wraps any fault in an
 * AggregateException, which is why the failure tests unwrap InnerException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RalbeTec.Nlm.PubMed;
using Xunit;

namespace RalbeTec.Nlm.Tests
{
    // Needs the Entrez stand-in (stubs/Entrez) at ENTREZ_URL, default http://127.0.0.1:8370/entrez/eutils/.
    public class EntrezPubMedTests
    {
        /// <summary>
        /// Read once, when the type is first used; when ENTREZ_URL is unset, the loopback default
        /// applies.
        /// </summary>
        private static readonly Uri BaseUrl = new Uri(Environment.GetEnvironmentVariable("ENTREZ_URL") ?? "http://127.0.0.1:8370/entrez/eutils/");

        /// <summary>
        /// Keeps every reported state in arrival order, so a test can check the last one or check
        /// that a state never occurred.
        /// </summary>
        private class States : IProgress<SearchProgress>
        {
            public readonly List<SearchState> Seen = new List<SearchState>();
            public void Report(SearchProgress value) { Seen.Add(value.State); }
        }

        /// <summary>
        /// The url argument overrides BaseUrl only for the test that points the client at its own
        /// listener.
        /// </summary>
        private static SearchResponse Search(SearchRequest request, States states, Uri url = null)
        {
            return new EntrezPubMed(url ?? BaseUrl).SearchAsync(request, CancellationToken.None, states).Result;
        }

        [Fact]
        public void Search_ReturnsSummariesOfHitsInPages()
        {
            // One record per page. The first page takes one of the two hits and reports 1 as its
            // next position. The second page, started at 1, reports 2, so together the pages cover
            // both hits in order.
            var first = Search(new SearchRequest("hand hygiene") { MaximumRecords = 1 }, new States());
            var second = Search(new SearchRequest("hand hygiene") { StartRecord = first.NextRecordPosition, MaximumRecords = 1 }, new States());

            Assert.Equal(2, first.NumberOfRecords);
            Assert.Equal(1, first.NextRecordPosition);
            Assert.Equal(2, second.NextRecordPosition);
            var ids = first.DocSums.Keys.Concat(second.DocSums.Keys).ToList();
            Assert.Equal(new[] { "31000001", "31000004" }, ids);
            var doc = second.DocSums["31000004"];
            // Summary items are found by Name, with the value in Text[0]; AuthorList keeps its
            // entries as nested Items in author order.
            Assert.Contains(doc.Item, i => i.Name == "Title" && i.Text[0].StartsWith("Hand hygiene education"));
            Assert.Equal(new[] { "Okafor N", "Brandt K" }, doc.Item.Single(i => i.Name == "AuthorList").Items.Select(i => i.Text[0]));
        }

        [Fact]
        public void Search_WithNoHits_ReturnsEmptyResponseWithoutSummary()
        {
            var states = new States();
            var response = Search(new SearchRequest("nosuchword[TI]"), states);

            Assert.Equal(0, response.NumberOfRecords);
            Assert.Empty(response.DocSums);
            // With zero hits, the summary step must be skipped entirely rather than run and return
            // nothing.
            Assert.DoesNotContain(SearchState.RetrievingSummary, states.Seen);
        }

        [Fact]
        public void Search_ErrorReportedByService_FaultsWithItsMessage()
        {
            var states = new States();
            // An empty term makes the service report an error inside an ordinary reply. The client
            // must raise that error as InvalidOperationException with the service's own message
            // and end with the Error state.
            var ex = Assert.Throws<AggregateException>(() => Search(new SearchRequest(""), states));

            Assert.Equal("Empty term and query_key - nothing todo", Assert.IsType<InvalidOperationException>(ex.InnerException).Message);
            Assert.Equal(SearchState.Error, states.Seen.Last());
        }

        [Fact]
        public void Search_ServerErrorStatus_FaultsWithHttpRequestException()
        {
            // A one-shot listener on its own port answers the first request with status 500 and
            // closes. Stopping it in finally frees the port even when an assertion fails.
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8379/");
            listener.Start();
            try
            {
                Task.Run(() => { var c = listener.GetContext(); c.Response.StatusCode = 500; c.Response.Close(); });
                var states = new States();
                var ex = Assert.Throws<AggregateException>(() => Search(new SearchRequest("hand"), states, new Uri("http://127.0.0.1:8379/")));

                // A non-success HTTP status must surface as HttpRequestException rather than as a
                // parsed reply.
                Assert.IsType<HttpRequestException>(ex.InnerException);
                Assert.Equal(SearchState.Error, states.Seen.Last());
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
