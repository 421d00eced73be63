namespace RalbeTec.Oclc.ArticleExchange
{
    using System;
    using Newtonsoft.Json;
    using RalbeTec.Oclc.ArticleExchange.Actions;
    using RalbeTec.Oclc.Auth;
    using RalbeTec.Oclc.ServiceClient;

    /// <summary>
    /// Where an uploaded document can be fetched, and the password that opens it.
    /// </summary>
    public class AccessInformation
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    /// <summary>
    /// Answer of an Article Exchange upload.
    /// </summary>
    public class UploadResponse
    {
        [JsonProperty("accessInformation")]
        public AccessInformation AccessInformation { get; set; }
    }

    /// <summary>
    /// Client of the OCLC Article Exchange service, which keeps a document for a borrower to
    /// fetch.
    /// </summary>
    public class ArticleExchangeService : IDisposable
    {
        private readonly OclcServiceClient _client;

        public ArticleExchangeService(string wsKey, string secret, string url)
        {
            _client = new OclcServiceClient(url, new WsKey2WithPrincipalIdSecurityHeaderProvider(wsKey, secret, null, "System"));
        }

        public string OclcAuthorizationNumber { get; set; }

        public string OclcPassword { get; set; }

        /// <summary>
        /// Uploads the file for the ILLiad transaction and OCLC request given (either may be empty).
        /// </summary>
        public UploadResponse UploadDocument(string fileName, string transactionNumber = "", string oclcRequest = "")
        {
            return _client.ExecuteAction(new UploadDocument(OclcAuthorizationNumber, OclcPassword, fileName, transactionNumber, oclcRequest));
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
