/*
 * Calls ILLiadWebPlatformClient against the web platform at BaseUrl and signs each call with a
 * local ISecurityHeaderProvider. The tests store and cancel external requests and read their
 * status back. They check that server error messages surface as an HttpRequestException or a
 * faulted task. They also upload a file through Article Exchange and fetch it with its password,
 * and spend an IFM payment token, which may be spent only once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.ILLiad.WebPlatformInterface.Actions;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.ArticleExchange;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.Ifm;
using RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.PoliciesDirectory;
using Xunit;

namespace RalbeTec.ILLiad.WebPlatformInterface.Tests
{
    // Runs against stubs/WebPlatform, started on WEBPLATFORM_URL (default http://127.0.0.1:8380/).
    public class WebPlatformClientTests
    {
        /// <summary>
        /// The WEBPLATFORM_URL environment variable overrides the default base address.
        /// </summary>
        private static readonly string BaseUrl = Environment.GetEnvironmentVariable("WEBPLATFORM_URL") ?? "http://127.0.0.1:8380/";
        /// <summary>
        /// Random external request IDs keep one run's requests apart from those stored by earlier
        /// runs on the same server.
        /// </summary>
        private static readonly Random Ids = new Random();

        // Signs as 002's SignatureHeaderProviderBase does (002 is not in the build yet).
        private class Signer : ISecurityHeaderProvider
        {
            /// <summary>
            /// Builds the ApiKey, TimeStamp and Signature headers. The signature is a base64
            /// HMAC-SHA1 over the URL-decoded URL, the key and the Unix-seconds timestamp, joined
            /// by "&amp;".
            /// </summary>
            public Dictionary<string, string> GetSecurityHeaders(string url)
            {
                var key = "5c0dd4a2-62f1-4c39-a1a4-0d0c8b4c1e11";
                var ts = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
                var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Guid.Empty + "&" + key));
                var sig = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(System.Net.WebUtility.UrlDecode(url) + "&" + key + "&" + ts)));
                return new Dictionary<string, string> { { "ApiKey", key }, { "TimeStamp", ts }, { "Signature", sig } };
            }
        }

        private class StoreExternalRequest : WebAction
        {
            /// <summary>
            /// A PUT to ExternalRequests/{id} with one Sent status detail, so that the request
            /// exists before it is cancelled.
            /// </summary>
            public StoreExternalRequest(int id) : base(HttpMethod.Put, "ExternalRequests", id.ToString()) { }
            protected override HttpContent CreateContent()
            {
                return JsonContent(new { StatusDetails = new[] { new { Type = "Sent", Status = "Request sent", StatusDate = DateTime.Now } } });
            }
        }

        private static ILLiadWebPlatformClient Client() { return new ILLiadWebPlatformClient(BaseUrl, new Signer()); }

        [Fact]
        public void ActionsAndFunctionsRunSignedAndReadBackModels()
        {
            var client = Client();
            var id = Ids.Next(1, int.MaxValue);
            client.ExecuteAction(new StoreExternalRequest(id));
            client.ExecuteAction(new CancelExternalRequestsAction(id));

            // Status is asked for id and id + 1, but this test stored only id, so one entry comes
            // back. Its details list Sent and then the Cancel added by the cancel action.
            var statuses = client.ExecuteAction(new GetExternalRequestStatusAction(new List<int> { id, id + 1 }));

            Assert.Equal(id, statuses.Single().ID);
            Assert.Equal(new[] { "Sent", "Cancel" }, statuses[0].StatusDetails.Select(d => d.Type));
        }

        [Fact]
        public void ServerErrorMessagesBecomeTheClientsException()
        {
            var id = Ids.Next(1, int.MaxValue);
            // Cancelling an ID that was never stored fails, and the server's message becomes the
            // exception message.
            var ex = Assert.Throws<HttpRequestException>(() => Client().ExecuteAction(new CancelExternalRequestsAction(id)));
            Assert.Contains("External request " + id + " was not found.", ex.Message);

            // A client built without a header provider sends unsigned calls, which the server
            // refuses.
            ex = Assert.Throws<HttpRequestException>(() => new ILLiadWebPlatformClient(BaseUrl).ExecuteAction(new CancelExternalRequestsAction(id)));
            Assert.Contains("The request is not signed.", ex.Message);

            // ExecuteActionAsTask does not throw. The failure comes back as a faulted task whose
            // inner exception carries the server's message.
            var task = Client().ExecuteActionAsTask(new SupplierProfileAsync("ZZZ", "wskey"));
            Assert.True(task.IsFaulted);
            Assert.Contains("No supplier profile for ZZZ.", task.Exception.InnerException.Message);
        }

        [Fact]
        public void ArticleExchangeUploadReturnsItsDeliveryResult()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "scanned article");
            try
            {
                IDeliveryResult result = Client().ExecuteAction<ArticleExchangeDeliveryResult>(new UploadFile(12, file, "staff", "PRODUCTION", ""));
                var delivery = (ArticleExchangeDeliveryResult)result;

                Assert.True(result.Delivered);
                Assert.Null(result.Exceptions);
                using (var http = new HttpClient())
                {
                    // The uploaded text can be fetched from the returned URL with the returned
                    // password, and a wrong password is refused.
                    Assert.Equal("scanned article", http.GetStringAsync(delivery.Url + "?password=" + delivery.Password).Result);
                    Assert.False(http.GetAsync(delivery.Url + "?password=wrong").Result.IsSuccessStatusCode);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void IfmTokenIsSpentOnceIntoAPayment()
        {
            var client = Client();
            // A token for 12.50 is reconciled into a payment of the same total. Payment details
            // report the token's ID, and a second reconcile with the same token must fail.
            var token = client.ExecuteAction(new CreatePaymentToken(77, "LEND", 12.50m, "staff"));
            var payment = client.ExecuteAction(new ReconcilePayment(77, token.Id, "staff"));

            Assert.Equal(12.50m, payment.TotalPayment);
            Assert.Equal(token.Id, client.ExecuteAction(new GetPaymentDetails(77, token.Id, "staff")).paymentToken);
            var ex = Assert.Throws<HttpRequestException>(() => client.ExecuteAction(new ReconcilePayment(77, token.Id, "staff")));
            Assert.Contains("already been used", ex.Message);
        }
    }
}
