/*
 * Sends HTTP requests described by web action objects through one shared HttpClient and turns
 * failed responses into exceptions that carry the OCLC error text. Every call goes through
 * GetResponse. It asks the action for a request built against the base URI, adds the user agent, a
 * body for non-GET methods and any security headers, logs the request and blocks on SendAsync.
 * ProcessWebResponse then checks the status. On failure it rebuilds the reason phrase from
 * WWW-Authenticate headers and the JSON or XML error body before EnsureSuccessStatusCode throws.
 * The typed ExecuteAction hands the body stream to the action's HandleResponse and disposes the
 * response, while the untyped overload returns the response to its caller.
 */
#region Using directives

using RalbeTec.Oclc.Auth;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace RalbeTec.Oclc.ServiceClient {
    /// <summary>
    /// Oclc Service Client class
    /// </summary>
    internal class OclcServiceClient : IDisposable {
        #region Variables

        /// <summary>
        /// Passed to each action's CreateRequestMessage, which decides how it combines with the
        /// action's own path.
        /// </summary>
        private readonly Uri _baseUrl;
        /// <summary>
        /// Built once in the constructor and reused for every request and every default header
        /// change until Dispose.
        /// </summary>
        private readonly HttpClient _client;

        /// <summary>
        /// The JSON media type used for request/response operations
        /// </summary>
        private const string JsonMediaType = "application/atom+json";

        /// <summary>
        /// Static, so all instances write to the same logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Constructors

        /// <summary>
        /// Initiailze a new instance of the OclcServiceClient with the provided base URL
        /// </summary>
        /// <param name="baseUrl">The base endpoint url</param>
        /// <param name="securityHeaderProvider">Provider used to retrieve the Authorization security header for requests</param>
        /// <param name="handlers">A collection of <see cref="DelegatingHandler"/>s to invoke during each request</param>
        public OclcServiceClient(string baseUrl, ISecurityHeaderProvider securityHeaderProvider = null, params DelegatingHandler[] handlers)
            : this(new Uri(baseUrl), securityHeaderProvider, handlers) {
        }

        /// <summary>
        /// Initiailze a new instance of the OclcServiceClient with the provided base URI
        /// </summary>
        /// <param name="baseUri">The base endpoint uri</param>
        /// <param name="securityHeaderProvider">Provider used to retrieve the Authorization security header for requests</param>
        /// <param name="handlers">A collection of <see cref="DelegatingHandler"/>s to invoke during each request</param>
        public OclcServiceClient(Uri baseUri, ISecurityHeaderProvider securityHeaderProvider = null, params DelegatingHandler[] handlers) {
            // May be null, in which case requests are sent without any security headers.
            this.SecurityHeaderProvider = securityHeaderProvider;
            this._baseUrl = baseUri;
            // The handlers are chained in front of the default handler, so every request sent by
            // this client passes through them.
            this._client = HttpClientFactory.Create(handlers);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Provider used to retrieve the Authorization security header for requests
        /// </summary>
        public ISecurityHeaderProvider SecurityHeaderProvider { get; set; }

        /// <summary>
        /// Whole seconds only: the getter truncates, so 100.5 seconds reads as 100, and the setter
        /// builds the span from seconds, so 90 becomes 1 minute 30 seconds. HttpClient rejects a
        /// timeout change once it has started sending, so set this before the first request.
        /// </summary>
        public int Timeout {
            get {
                return this._client != null ? (int)this._client.Timeout.TotalSeconds : 0;
            }
            set {
                if (this._client != null) {
                    this._client.Timeout = new TimeSpan(hours: 0, minutes: 0, seconds: value);
                }
            }
        }

        /// <summary>
        /// Added to each request in GetResponse rather than to the client defaults; null or empty
        /// means no header is added.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// True only when exactly one Accept entry matches the JSON media type, ignoring case. The
        /// setter adds at most one entry, and false removes every matching entry.
        /// </summary>
        public bool AcceptJsonResponse {
            get {
                return this._client.DefaultRequestHeaders.Accept.Count(h => h.MediaType.Equals(JsonMediaType, StringComparison.OrdinalIgnoreCase)) == 1;
            }
            set {
                //only add if explicitly requested and not already set, or explicitly requested to be removed
                if (value && this._client.DefaultRequestHeaders.Accept.Count(h => h.MediaType.Equals(JsonMediaType, StringComparison.OrdinalIgnoreCase)) == 0)
                    this._client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(JsonMediaType));
                else if (!value)
                    this._client.DefaultRequestHeaders.Accept.Where(h => h.MediaType.Equals(JsonMediaType, StringComparison.OrdinalIgnoreCase)).Select(h => h).ToList().ForEach(h => this._client.DefaultRequestHeaders.Accept.Remove(h));
            }
        }

        #endregion

        #region Public Methods

        #region IDisposable

        /// <summary>
        /// Disposes the underlying <see cref="HttpClient"/>
        /// </summary>
        public void Dispose() {
            // Only the explicit call path reaches here with disposing true, which is the only case
            // that releases the HttpClient.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the underlying <see cref="HttpClient"/>
        /// </summary>
        /// <param name="disposing"></param>
        protected void Dispose(bool disposing) {
            // Logged on every call, even when disposing is false and nothing is released.
            log.Debug("Disposing of OCLC Service Client");
            if (disposing && this._client != null) {
                log.Debug("Disposing HttpClient");
                this._client.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Same as the overload below, with a token that never cancels.
        /// </summary>
        public T ExecuteAction<T>(IWebFunction<T> webAction) where T : class {
            return this.ExecuteAction(webAction, CancellationToken.None);
        }

        /// <summary>
        /// Cancellation is checked before sending and again after a successful status, before the
        /// body is read.
        /// </summary>
        public T ExecuteAction<T>(IWebFunction<T> webAction, CancellationToken token) where T : class {
            token.ThrowIfCancellationRequested();
            // The response and its content are disposed when this block ends, so HandleResponse
            // must finish reading the stream before it returns.
            using (HttpResponseMessage response = this.GetResponse(webAction, token)) {
                ProcessWebResponse(response);

                token.ThrowIfCancellationRequested();
                // Blocks synchronously until the content stream is available.
                return webAction.HandleResponse(response.Content.ReadAsStreamAsync().Result);
            }
        }

        public HttpResponseMessage ExecuteAction(IWebAction webAction) {
            return this.ExecuteAction(webAction, CancellationToken.None);
        }

        /// <summary>
        /// The caller receives the open response and is responsible for disposing it.
        /// </summary>
        public HttpResponseMessage ExecuteAction(IWebAction webAction, CancellationToken token) {
            HttpResponseMessage response = this.GetResponse(webAction, token);

            ProcessWebResponse(response);
            token.ThrowIfCancellationRequested();

            return response;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns silently for any success status; otherwise it always ends by throwing from
        /// EnsureSuccessStatusCode with the assembled message as the reason phrase.
        /// </summary>
        private static void ProcessWebResponse(HttpResponseMessage webResponse) {
            if (!webResponse.IsSuccessStatusCode) {
                log.DebugFormat("Response Status: {0} ({1})", webResponse.StatusCode, webResponse.ReasonPhrase);

                StringBuilder errorInfo = new StringBuilder();
                // Headers group values by name, so at most one entry matches; with none, the
                // default pair has a null Value and the loop below is skipped.
                KeyValuePair<string, IEnumerable<string>> authErrorHeaders = webResponse.Headers.SingleOrDefault(header => header.Key.Equals("WWW-Authenticate", StringComparison.OrdinalIgnoreCase));
                // The whole body is read as a string up front, because both the JSON and the XML
                // branches parse it.
                string message = webResponse.Content.ReadAsStringAsync().Result;
                log.DebugFormat("Response Message: {0}", message);

                if (authErrorHeaders.Value != null) {
                    foreach (string header in authErrorHeaders.Value) {
                        log.ErrorFormat(header);
                        if (errorInfo.Length > 0)
                            errorInfo.Append(" | ");
                        errorInfo.AppendFormat("Authorization: {0}", header);
                    }
                }

                // Empty defaults mean that when neither branch finds anything, only the separator
                // or nothing is added for the body part.
                string code = string.Empty;
                string tempMessage = string.Empty;
                string detail = string.Empty;

                //Special handling for JSON type responses
                if (webResponse.Content.Headers.ContentType != null && webResponse.Content.Headers.ContentType.MediaType != null && webResponse.Content.Headers.ContentType.MediaType.Equals(JsonMediaType, StringComparison.OrdinalIgnoreCase)) {
                    // A body that is not valid JSON makes Parse throw a JSON reader exception here
                    // instead of reaching EnsureSuccessStatusCode.
                    JObject error = JObject.Parse(message);
                    // SelectToken yields null for a missing path, and null formats as empty text
                    // below.
                    code = (string)error.SelectToken("code.value");
                    tempMessage = (string)error.SelectToken("message");
                    detail = (string)error.SelectToken("detail");
                }
                else { //try the usual XML handling
                    // Singleline lets . cross line breaks, and the oclc: prefix is optional on
                    // each tag. For example,
                    // <oclc:code>WS-1</oclc:code><oclc:message>Bad</oclc:message> yields code WS-1
                    // and message Bad.
                    Match oclcError = Regex.Match(message, @"<(oclc:)?code.*>(?<OclcErrorCode>.+)</(oclc:)?code>.*<(oclc:)?message>(?<OclcErrorMessage>.+)</(oclc:)?message>.*(<(oclc:)?detail>(?<OclcErrorDetail>.+)</(oclc:)?detail>)?", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                    if (oclcError.Success) {
                        code = oclcError.Groups["OclcErrorCode"].ToString();
                        tempMessage = oclcError.Groups["OclcErrorMessage"].ToString();
                        if (oclcError.Groups["OclcErrorDetail"].Success) {
                            log.ErrorFormat("Error Detail: {0}", oclcError.Groups["OclcErrorDetail"].Value);
                            detail = oclcError.Groups["OclcErrorDetail"].Value;
                        }
                    }
                }

                // Logs the message followed by the code in parentheses.
                log.ErrorFormat("{0} ({1})", tempMessage, code);

                if (errorInfo.Length > 0)
                    errorInfo.Append(" | ");
                // Detail is appended after a colon only when present. With one auth header,
                // message Not found and detail x, the result is "Authorization: ... | Not found:
                // x".
                errorInfo.AppendFormat("{0}{1}", tempMessage, (!string.IsNullOrEmpty(detail) ? string.Format(": {0}", detail) : string.Empty));

                // Falls back to the server's own reason phrase when no auth header, message or
                // detail produced any text.
                if (string.IsNullOrEmpty(errorInfo.ToString())) {
                    errorInfo.Append(webResponse.ReasonPhrase);
                }

                // EnsureSuccessStatusCode puts the status code and reason phrase into its
                // exception message, so overwriting the phrase surfaces the OCLC error to callers.
                webResponse.ReasonPhrase = errorInfo.ToString();
                webResponse.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Overload with a token that never cancels.
        /// </summary>
        private HttpResponseMessage GetResponse(IWebAction action) {
            return this.GetResponse(action, CancellationToken.None);
        }

        /// <summary>
        /// The order matters: the request is built, then the body is set, and the security headers
        /// come last so the provider sees the final method, URI and content.
        /// </summary>
        private HttpResponseMessage GetResponse(IWebAction action, CancellationToken token) {
            token.ThrowIfCancellationRequested();
            HttpRequestMessage webRequest = action.CreateRequestMessage(this._baseUrl);
            try {
                // Headers.Add validates the value and throws on a malformed agent string; the
                // catch logs it and the request still goes out without the header.
                if (!string.IsNullOrEmpty(this.UserAgent))
                    webRequest.Headers.Add("User-Agent", this.UserAgent);
            }
            catch (Exception ex) {
                log.ErrorFormat("Unable to set UserAgent on request. {0}", ex.Message);
                if (log.IsDebugEnabled)
                    log.Error(ex);

            }

            // GET requests never get a body; every other method asks the action for its content.
            if (!webRequest.Method.Equals(HttpMethod.Get)) {
                webRequest.Content = action.GetContent();
            }

            if (this.SecurityHeaderProvider != null) {
                // TryAddWithoutValidation skips format checks, and a header it cannot add is
                // dropped without an error.
                foreach (KeyValuePair<string, string> header in this.SecurityHeaderProvider.GetSecurityHeaders(webRequest)) {
                    webRequest.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            // Last cancellation check before anything goes over the network.
            token.ThrowIfCancellationRequested();
            LogOutgoingRequest(webRequest);

            try {
                // Wait(token) throws OperationCanceledException on cancellation, and a failed send
                // surfaces from Wait wrapped in an AggregateException.
                Task<HttpResponseMessage> response = this._client.SendAsync(webRequest, token);
                response.Wait(token);
                token.ThrowIfCancellationRequested();

                return response.Result;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Does any work only when debug logging is on, because it reads the whole request body.
        /// </summary>
        private static void LogOutgoingRequest(HttpRequestMessage message) {
            if (log.IsDebugEnabled) {
                StringBuilder builder = new StringBuilder();

                // First line is the method, path and HTTP version separated by tabs, for example
                // POST, /search?q=1 and HTTP/1.1.
                builder.AppendFormat("{0}\t{1}\tHTTP/{2}\r\n", message.Method, message.RequestUri.PathAndQuery, message.Version);
                builder.AppendFormat("Host:\t{0}\r\n", message.RequestUri.Host);

                foreach (KeyValuePair<string, IEnumerable<string>> pair in message.Headers) {
                    // Authorization values are replaced with [hidden] so that credentials never
                    // reach the log.
                    string headerValue = pair.Key.Equals("Authorization", StringComparison.OrdinalIgnoreCase) ? "[hidden]" : string.Join(" ", pair.Value);
                    builder.AppendFormat("[Request Header] {0}:\t{1}\r\n", pair.Key, headerValue);
                }

                if (message.Content != null) {
                    foreach (KeyValuePair<string, IEnumerable<string>> pair in message.Content.Headers) {
                        builder.AppendFormat("[Content Header] {0}:\t{1}\r\n", pair.Key, string.Join(" ", pair.Value));
                    }

                    if (message.Content.IsMimeMultipartContent()) {
                        builder.Append("Mime/Multipart Content\r\n");
                    }

                    // The body is copied fully into memory, and the reader's disposal also
                    // disposes this stream.
                    MemoryStream requestStream = new MemoryStream();
                    message.Content.CopyToAsync(requestStream).Wait();
                    requestStream.Position = 0;
                    using (StreamReader requestReader = new StreamReader(requestStream)) {
                        string content = requestReader.ReadToEnd();
                        builder.AppendFormat("Request Content: {0}", content);
                    }
                }

                // Written as a single debug entry, so the request lines stay together in the log.
                log.Debug(builder.ToString());
            }
        }

        #endregion

    }
}
