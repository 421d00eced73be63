/*
 * Exercises the catalog gateway's event-based asynchronous calls against a running service. Search
 * and Price start a call with the request itself as user state, block until the matching completed
 * event fires and return its event arguments. The tests then inspect those arguments for results,
 * prices and errors.
 */
using System;
using System.Linq;
using System.Threading;
using RalbeTec.Copyright.CCC;
using Xunit;

namespace RalbeTec.Copyright.CCC.Tests
{
    // Needs the CCC stand-in (stubs/CopyrightClearanceCenter) at CCC_CATALOG_URL,
    // default http://127.0.0.1:8371/rightsconnect/catalogWS; the works are in its ccc-data.xml.
    public class CatalogGatewayTests
    {
        private static readonly string Url = Environment.GetEnvironmentVariable("CCC_CATALOG_URL") ?? "http://127.0.0.1:8371/rightsconnect/catalogWS";

        /// <summary>
        /// One gateway serves all tests, so every handler added to its completed events also sees
        /// completions of other calls.
        /// </summary>
        private static readonly CatalogGateway Gateway = new CatalogGateway(Url, CopyrightMode.Demo, CopyrightProduct.RightFAX, AccessKeyType.Catalog);

        private static SearchCompletedEventArgs Search(CatalogSearchRequest request)
        {
            SearchCompletedEventArgs result = null;
            var done = new ManualResetEvent(false);
            // The handler takes only the completion whose UserState is this very request object,
            // and the reference comparison keeps another call's completion from being mistaken for
            // this one.
            CatalogGateway.SearchCompletedEventHandler handler = (s, e) => { if (e.UserState == request) { result = e; done.Set(); } };
            Gateway.SearchCompleted += handler;
            Gateway.SearchAsync(request, request);
            // The wait lasts at most 30 seconds, and a timeout fails the test through the
            // assertion.
            Assert.True(done.WaitOne(30000));
            // Removing the handler keeps later completions from running this closure after Search
            // has returned.
            Gateway.SearchCompleted -= handler;
            return result;
        }

        private static QuickPriceCompletedEventArgs Price(WorkParameter work)
        {
            QuickPriceCompletedEventArgs result = null;
            var done = new ManualResetEvent(false);
            CatalogGateway.QuickPriceCompletedEventHandler handler = (s, e) => { if (e.UserState == work) { result = e; done.Set(); } };
            Gateway.QuickPriceCompleted += handler;
            Gateway.QuickPriceAsync(work, work);
            Assert.True(done.WaitOne(30000));
            Gateway.QuickPriceCompleted -= handler;
            return result;
        }

        [Fact]
        public void Search_FindsTheWorkWithItsPermissions()
        {
            var request = new CatalogSearchRequest { StandardNumber = "12345678" };
            var e = Search(request);

            Assert.Null(e.Error);
            // The results carry back the very request object that was passed in.
            Assert.Same(request, e.Results.OriginalRequest);
            Assert.Equal(1, e.Results.TotalMatchCount);
            var work = Assert.Single(e.Results.Works);
            Assert.Equal(1001, work.WorkInst);
            Assert.Equal(new[] { Right.Granted, Right.ContactRightsholderDirectly }, work.WorkPermissions.Select(p => p.Right).ToArray());
            Assert.Equal("1990-", work.WorkPermissions[0].Year);
        }

        [Fact]
        public void QuickPrice_PricesAPermission()
        {
            var work = new WorkParameter { TransactionNumber = 7, WorkInst = 1002, PublicationYear = 2010, Copies = 1, Pages = 10 };
            var e = Price(work);

            Assert.Null(e.Error);
            Assert.Same(work, e.Permission.OriginalRequest);
            Assert.Equal(Right.Grant, e.Permission.Right);
            Assert.Equal(6.50m, e.Permission.Fee);
            Assert.Equal("No further distribution.", e.Permission.Terms);
        }

        [Fact]
        public void QuickPrice_OverThePageLimit_CompletesWithGatewayException()
        {
            // 31 pages is over the limit for this work, so the failure arrives in the completed
            // event's Error as a GatewayException instead of being thrown.
            var e = Price(new WorkParameter { WorkInst = 1002, PublicationYear = 2010, Copies = 1, Pages = 31 });

            Assert.IsType<GatewayException>(e.Error);
            Assert.Equal("CCC_217", Assert.Single(((GatewayException)e.Error).Errors).Code);
        }
    }
}
