using System;
using System.IO;
using System.Net.Http;
using System.Text;
using RalbeTec.Oclc.ServiceClient;
using RalbeTec.Oclc.ServiceClient.Extensions;
using RalbeTec.Oclc.Utility;

namespace RalbeTec.Oclc.ArticleExchange.Actions
{
    /// <summary>
    /// Calls the UploadDocument API method
    /// </summary>
    internal class UploadDocument : OclcODataWebFunctionBase<UploadResponse>
    {
        private readonly string _fileName;
        private readonly string _transactionNumber;
        private readonly string _oclcRequest;
        private readonly string _oclcAuthorization;
        private string _oclcPassword;

        /// <summary>
        /// Initializes a new instance of the <see cref="UploadDocument"/> class.
        /// </summary>
        /// <param name="oclcAuthorization">The OCLC authorization.</param>
        /// <param name="oclcPassword">The OCLC password.</param>
        /// <param name="fileName">Full name of the file.</param>
        /// <param name="transactionNumber">The transaction number.</param>
        /// <param name="oclcRequest">The OCLC request.</param>
        public UploadDocument(string oclcAuthorization, string oclcPassword, string fileName, string transactionNumber = "", string oclcRequest = "")
        {
            _oclcAuthorization = oclcAuthorization;
            _oclcPassword = oclcPassword;
            _fileName = fileName;
            _transactionNumber = transactionNumber;
            _oclcRequest = oclcRequest;
        }

        /// <summary>
        /// Creates the request message.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        /// <returns></returns>
        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            var requestValue = new StringBuilder();
            requestValue.AppendFormat("autho={0}&password={1}", Uri.EscapeDataString(_oclcAuthorization ?? string.Empty), Uri.EscapeDataString(_oclcPassword ?? string.Empty));

            // Each id is optional; an empty or null value omits its parameter entirely rather than
            // sending an empty one.
            if (!string.IsNullOrEmpty(_transactionNumber))
            {
                requestValue.AppendFormat("&illiadRequestId={0}", Uri.EscapeDataString(_transactionNumber));
            }
            if (!string.IsNullOrEmpty(_oclcRequest))
            {
                requestValue.AppendFormat("&oclcRequestId={0}", Uri.EscapeDataString(_oclcRequest));
            }

            // Credentials and request ids travel in the query string, not the multipart body;
            // values are URL encoded before they are inserted.
            return new HttpRequestMessage(HttpMethod.Post, baseUrl.Append(string.Format("?{0}", requestValue)));
        }

        /// <summary>
        /// Gets the content.
        /// </summary>
        /// <returns></returns>
        public override HttpContent GetContent()
        {
            var multiPartFormDataContent = new MultipartFormDataContent();
            // The stream is handed to StreamContent and not disposed here, so it stays open until
            // the returned content is disposed.
            var fileStream = new FileStream(_fileName, FileMode.Open, FileAccess.Read);
            // The cast to int sets the buffer size from the file length; a file over int.MaxValue
            // bytes would overflow this value.
            var readLength = (int)fileStream.Length;
            var streamContent = new StreamContent(fileStream, readLength);

            // The field name "userfile" is what the service reads the document from. Only two
            // placeholders are used, so the MIME type argument does not appear in the header.
            var contentDisposition = string.Format("form-data; name=\"{0}\"; filename=\"{1}\"", "userfile", _fileName,
                MimeTypes.Get(Path.GetExtension(_fileName)));

            // TryAddWithoutValidation lets the hand-built header through as written.
            streamContent.Headers.TryAddWithoutValidation("Content-Disposition", contentDisposition);
            // The part's content type comes from the file extension.
            streamContent.Headers.TryAddWithoutValidation("Content-Type", MimeTypes.Get(Path.GetExtension(_fileName)));
            multiPartFormDataContent.Add(streamContent);

            return multiPartFormDataContent;
        }

        /// <summary>
        /// Handles the response.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        public override UploadResponse HandleResponse(Stream stream)
        {
            return Atom.GetAtomEntry<UploadResponse>(stream);
        }
    }
}
