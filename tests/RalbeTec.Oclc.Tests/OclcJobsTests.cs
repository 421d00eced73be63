/*
 * Drives the resource-sharing, search-and-retrieve, policies directory, payment and article
 * exchange clients against one server at OCLC_STANDIN_URL. Each client is reached through its own
 * sub-path of that address. Rs and Srw build a new client on every call, so calls share only what
 * the server keeps. Tests that create requests give them a unique title so repeated runs find only
 * their own records. Assertions on fixed identifiers, symbols and names depend on the data that
 * server returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using RalbeTec.Oclc.ArticleExchange;
using RalbeTec.Oclc.Ifm;
using RalbeTec.Oclc.Ifm.Models;
using RalbeTec.Oclc.PoliciesDirectory;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.WorldCatSearching;
using Xunit;

namespace RalbeTec.Oclc.Tests
{
    /// <summary>
    /// The jobs of the OCLC clients against the stand-in in stubs/Oclc (started by .ci/run; its
    /// address comes from OCLC_STANDIN_URL, http://127.0.0.1:18089/ by default).
    /// </summary>
    public class OclcJobsTests
    {
        /// <summary>
        /// Must end with a slash, because the sub-paths are appended by plain string concatenation.
        /// </summary>
        private static readonly string Url = Environment.GetEnvironmentVariable("OCLC_STANDIN_URL") ?? "http://127.0.0.1:18089/";

        private static ResourceSharingService Rs() => new ResourceSharingService(Url + "wcirs/ws/", "100100100", "alpha", "tests");

        private static SearchRetrieveService Srw() =>
            new SearchRetrieveService { Url = Url + "srw", Credentials = new NetworkCredential("100100100", "alpha") };

        [Fact]
        public void SearchWorldCatAndReadRecordAndHoldings()
        {
            // The derived-title key comes from Utility and is wrapped in a td index query. The
            // next test shows that The Art of War becomes art,wa. Exactly one record must match.
            var search = new SearchRetrieveRequest { Query = string.Format("(td=\"{0}\")", WorldCatSearching.Utility.CreateDerivedTitleSearch("The Art of War")) };
            var record = Srw().SearchRetrieveOperation(search).Records.Single();
            Assert.Equal("The art of war", record.Title);
            Assert.Equal("1001", record.Oclc);
            Assert.Equal("Sun, Tzu", record.Author);
            Assert.True(record.Owned);

            // The keyword query joins title and author words with stop words removed; for example,
            // The Art of War by Sun, Tzu gives art war sun.
            var keyword = Srw().SearchRetrieveOperation(new SearchRetrieveRequest { Query = string.Format("(kw all \"{0}\")", WorldCatSearching.Utility.CreateKeywordSearch("To Kill a Mockingbird", "Lee, Harper")) });
            Assert.Equal("1003", keyword.Records.Single().Oclc);

            var holdings = new SearchRetrieveRequest { Query = "(no=\"1001\")" };
            // Holdings are requested at state level with specifier OH. The record then carries its
            // holding libraries in order, plus a SuggestedLenders subset of them.
            holdings.HoldingsRequest = new HoldingsRequest { HoldingsRequested = HoldingsRequested.State, Specifier = "OH" };
            var held = Srw().SearchRetrieveOperation(holdings).Records[0].Holdings;
            Assert.Equal(new[] { "AAA", "BBB" }, held.Select(h => h.Symbol).ToArray());
            Assert.Equal(new[] { "BBB" }, held.SuggestedLenders.ToArray());

            // With ResponsePosition 1, the scanned term itself must come back first among the at
            // most three terms.
            var scan = Srw().ScanOperation(new ScanRequest { ScanClause = "(ti exact \"journal of interlibrary loan\")", MaximumTerms = 3, ResponsePosition = 1 });
            Assert.Equal("journal of interlibrary loan", scan.Terms[0].Value);
        }

        [Fact]
        public void UtilityBuildsSearchTerms()
        {
            Assert.Equal("art,wa", WorldCatSearching.Utility.CreateDerivedTitleSearch("The Art of War"));
            // A title made only of a leading article yields an empty key, not an error.
            Assert.Equal(string.Empty, WorldCatSearching.Utility.CreateDerivedTitleSearch("The"));
            Assert.Equal("art war sun", WorldCatSearching.Utility.CreateKeywordSearch("The Art of War", "Sun, Tzu"));
            Assert.Equal("kill mockingbird", WorldCatSearching.Utility.RemoveStopWord("To Kill a Mockingbird"));
            // A Preset holdings request with a specifier is encoded into the ElementSet string,
            // with the specifier appearing as the pg value.
            Assert.Equal("ub:dl=<g>;lhl=<4>;hl=<n>;pg=<OHIONET>;",
                new SearchRetrieveRequest { HoldingsRequest = new HoldingsRequest { HoldingsRequested = HoldingsRequested.Preset, Specifier = "OHIONET" } }.ExtraRequestData.ElementSet);
        }

        [Fact]
        public void CreateRetrieveUpdateAndSearchRequests()
        {
            // The GUID makes the title unique across runs, so the title search below finds exactly
            // one request.
            string title = "Request " + Guid.NewGuid().ToString("N");
            // DirectToReview puts the new request straight into Review status, which
            // RetrieveRequest then reports.
            var created = Rs().CreateRequest(CreateType.DirectToReview, new ItemRequest { Title = title, Category = MessageFileCategory.Alert });
            Assert.True(created.ID > 0);

            var read = Rs().RetrieveRequest(created.ID, false);
            Assert.Equal(title, read.Title);
            Assert.Equal(WsIllRequestStatus.Review, read.WsIllStatus);

            // The retrieved request is sent back with the update type. Shipped moves it to Shipped
            // status, and the separate status call reports this as the string SHIPPED.
            var updated = Rs().UpdateRequest(UpdateType.Shipped, read);
            Assert.Equal(WsIllRequestStatus.Shipped, updated.WsIllStatus);
            Assert.Equal("SHIPPED", Rs().RetrieveWorldshareStatus(created.ID));

            // Searching takes two steps. The search returns an ID and a Count, then
            // RetrieveResults reads the hits for that ID from position 1 up to Count.
            var byKey = Rs().SearchRequestsByKey(SearchType.Title, title);
            Assert.Equal(1, byKey.Count);
            Assert.Equal(created.ID, Rs().RetrieveResults(byKey.ID, 1, byKey.Count).Single().ID);
            Assert.True(Rs().SearchRequestsByCategory(MessageFileCategory.Alert).Count >= 1);

            // A ReviewSave request must appear in the requester's not-reviewed queue, found by
            // queue type and read through the same two-step retrieval.
            var reviewed = Rs().CreateRequest(CreateType.ReviewSave, new ItemRequest { Title = title + " review" });
            var queue = Rs().SearchRequestsByQueueType(RequestQueueTypes.RequesterReviewNotReviewed);
            Assert.Contains(reviewed.ID, Rs().RetrieveResults(queue.ID, 1, queue.Count).Select(r => r.ID));
        }

        [Fact]
        public void SaveAndReadConstantDataHoldingsAndProfiles()
        {
            var rs = Rs();
            // Saving returns the data with a server-assigned ID, and a lookup by name must return
            // the same ID.
            var saved = rs.SaveConstantData(new ConstantData { Name = "Loans" });
            Assert.False(string.IsNullOrEmpty(saved.ID));
            Assert.Equal(saved.ID, rs.RetrieveConstantData("Loans").ID);
            Assert.Contains(rs.SummarizeConstantData(), c => c.Name == "Loans");

            var group = new CustomHoldingsGroup { Name = "Ohio" };
            group.Institutions = new System.Collections.Generic.List<Institution> { new Institution { Symbol = "BBB" }, new Institution { Symbol = "CCC" } };
            rs.SaveCustomHoldingsGroup(group);
            // The path Near refers to the group Ohio by name rather than by object.
            rs.SaveCustomHoldingsPath(new CustomHoldingsPath { Name = "Near", Groups = new System.Collections.Generic.List<string> { "Ohio" } });
            Assert.Equal("BBB", rs.RetrieveCustomHoldingsGroup("Ohio").Institutions[0].Symbol);
            Assert.Contains(rs.SummarizeCustomHoldingsPaths(), p => p.Name == "Near");
            // CustomHoldings filters the offered symbols through the path: of AAA and BBB, only
            // BBB, a member of Ohio, is suggested.
            Assert.Equal(new[] { "BBB" }, rs.CustomHoldings("Near", new[] { "AAA", "BBB" }).SuggestedLenders.ToArray());

            rs.SaveProfile(new DirectRequestProfile { Name = "Default" });
            Assert.Equal("Default", rs.RetrieveProfile("Default").Name);
            rs.DeleteProfile("Default", null);
            // The empty-array fallback lets the check pass whether the summary comes back null or
            // empty after the delete.
            Assert.DoesNotContain(rs.SummarizeProfiles() ?? new DirectRequestProfile[0], p => p.Name == "Default");
        }

        [Fact]
        public void SoapFaultsBecomeMatchingExceptions()
        {
            // Faults must map to typed exceptions. An unknown request ID gives NotFoundException.
            // A request with no title gives ValidationException, listing Title as Missing.
            Assert.Throws<NotFoundException>(() => Rs().RetrieveRequest(999999, false));
            var invalid = Assert.Throws<ValidationException>(() => Rs().CreateRequest(CreateType.Produce, new ItemRequest()));
            Assert.Equal(FieldName.Title, invalid.Errors.Single().Field);
            Assert.Equal(ErrorType.Missing, invalid.Errors.Single().ErrorType);
        }

        [Fact]
        public void ReadSupplierProfilesAndDaysToRespond()
        {
            // The service is disposable and is given a key-based security header provider; both
            // calls run inside one instance.
            using (var service = new PoliciesDirectoryService(new Auth.WsKeyLiteSecurityHeaderProvider("key"), "tests", new Uri(Url + "illpolicies/")))
            {
                var profiles = service.GetSupplierProfiles(new[] { "AAA", "CCC" });
                Assert.Equal(new[] { "AAA", "CCC" }, profiles.Select(p => p.PrimarySymbol).ToArray());
                // The async call is blocked on with Result. It asks for institutions by a
                // days-to-respond value and the Loan request type, and expects them in symbol
                // order.
                Assert.Equal(new[] { "AAA", "BBB" }, service.GetDaysToRespondInstitutionsAsync(5, RequestType.Loan).Result.Select(i => i.Symbol).ToArray());
            }
        }

        [Fact]
        public void CreatePaymentTokenReadPaymentAndReconcile()
        {
            var ifm = new IfmService("key", "secret", "100100100", "staff", Url + "ILL/");
            // The token names payer and payee by symbol and sets a spending limit of 25. The
            // server fills in the payee's name and starts the token UNUSED.
            var token = ifm.CreatePaymentToken(new PaymentTokenType { Payee = new OrganizationType { InstSymbol = "BBB" }, Payer = new OrganizationType { InstSymbol = "AAA" }, SpendingLimit = 25m });
            Assert.Equal("Beta College Library", token.Payee.Name);
            Assert.Equal(PaymentTokenStatusType.UNUSED, token.Status);

            // A payment of 20, within the token's limit of 25, is made against the token. The
            // payment is then read and reconciled by the token's Id, moving from UNRECONCILED to
            // Accepted.
            ifm.CreatePayment(new Ifm.Models.PaymentType { PaymentToken = new PaymentTokenReferenceType { About = token.Id }, TotalAmount = 20m });
            Assert.Equal(PaymentStatusType.UNRECONCILED, ifm.GetPayment(token.Id).Status);
            var reconciled = ifm.ReconcilePayment(token.Id, 1234);
            Assert.Equal(PaymentStatusType.Accepted, reconciled.Status);
            Assert.Equal("TN-1234", reconciled.TransactionNumber);
        }

        [Fact]
        public void UploadedDocumentIsFetchedWithItsPassword()
        {
            // A uniquely named temp file keeps runs apart; its text starts with a PDF header line.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(file, "%PDF-1.4 article");
            var upload = new ArticleExchangeService("key", "secret", Url + "articleexchange/") { OclcAuthorizationNumber = "100100100", OclcPassword = "alpha" }
                .UploadDocument(file, "42", "1001");
            using (var client = new WebClient())
            {
                // The upload returns a URL and a password. Fetching the URL with the password as a
                // query parameter must give back the uploaded content unchanged.
                Assert.Equal("%PDF-1.4 article", client.DownloadString(upload.AccessInformation.Url + "?password=" + upload.AccessInformation.Password));
            }
        }

        [Fact]
        public void UploadSignsOnWithAPasswordHoldingAnAmpersand()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(file, "%PDF-1.4 article");
            // The password holds '&', so sign-on succeeds only if it is escaped wherever it is
            // sent as form or query data. Getting an access password back shows the upload got
            // through.
            var upload = new ArticleExchangeService("key", "secret", Url + "articleexchange/") { OclcAuthorizationNumber = "300300300", OclcPassword = "gamma&7" }
                .UploadDocument(file, "42", "1001");
            Assert.False(string.IsNullOrEmpty(upload.AccessInformation.Password));
        }
    }
}
