/*
 * Posts a transaction's document as a multipart form: the base class gets POST and path segments
 * that include the transaction number, and CreateContent adds the text fields and the file. The
 * file is read whole from disk each time content is built, so a missing file throws at that point.
 */
using System.IO;
using System.Net.Http;
using RalbeTec.ILLiad.DomainObjects.Models;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.ArticleExchange
{
    /// <summary>
    /// Uploads a transaction's document for Article Exchange; the response tells where it can be
    /// fetched and with which password.
    /// </summary>
    public class UploadFile : WebFunction<ArticleExchangeDeliveryResult>
    {
        private readonly string _fileName;
        private readonly string _username;
        private readonly string _environment;
        private readonly string _customUrl;

        public UploadFile(int transactionNumber, string fileName, string username, string oclcEnvironment, string oclcEnvironmentCustomUrl)
            : base(HttpMethod.Post, "Oclc", "ArticleExchange", "Transactions", transactionNumber.ToString(), "Document")
        {
            _fileName = fileName;
            _username = username;
            _environment = oclcEnvironment;
            _customUrl = oclcEnvironmentCustomUrl;
        }

        protected override HttpContent CreateContent()
        {
            var content = new MultipartFormDataContent();
            // A null value is sent as an empty field, so the form always carries all four parts.
            content.Add(new StringContent(_username ?? ""), "username");
            content.Add(new StringContent(_environment ?? ""), "environment");
            content.Add(new StringContent(_customUrl ?? ""), "customUrl");
            // Only the file name, not its directory, is sent as the part's file name.
            content.Add(new ByteArrayContent(File.ReadAllBytes(_fileName)), "file", Path.GetFileName(_fileName));
            return content;
        }
    }
}
