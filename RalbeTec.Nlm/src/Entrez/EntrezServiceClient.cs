/*
 * Sends Entrez E-utilities requests through one HttpClient and turns the replies into parsed
 * results or exceptions. Each action builds its request from the base URL. GetResponse adds the
 * User-Agent and any body, logs the request and blocks until the reply arrives. ExecuteAction then
 * throws on a non-success status, and either parses and disposes the reply or returns it still
 * open.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.IO;

namespace RalbeTec.Nlm.Entrez
{
    internal class EntrezServiceClient : IDisposable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static readonly Uri ProductionBaseSearchUri = new Uri("http://eutils.ncbi.nlm.nih.gov/entrez/eutils/");

        public int Timeout
        {
            get
            {
                // The int cast truncates, so a timeout of 100.9 seconds reads as 100.
                return _client != null ? (int)_client.Timeout.TotalSeconds : 0;
            }
            set
            {
                // HttpClient rejects timeout changes once it has started sending, so set this
                // before the first ExecuteAction call.
                if(_client != null)
                {
                    _client.Timeout = TimeSpan.FromSeconds(value);
                }
            }
        }
        
        /// <summary>
        /// Sent as the User-Agent header on each request when non-empty; a value the header parser
        /// rejects is logged and the request goes out without it.
        /// </summary>
        public string UserAgent { get; set; }

        private readonly Uri _baseUrl;

        private readonly HttpClient _client;

        /// <summary>
        /// A null baseUri selects ProductionBaseSearchUri; each action's URL is built from the
        /// chosen base.
        /// </summary>
        public EntrezServiceClient(Uri baseUri = null)
        {
            if (baseUri == null)
            {
                _baseUrl = ProductionBaseSearchUri;
            }
            else
            {
                _baseUrl = baseUri;
            }

            _client = new HttpClient();
        }

        #region Synchronous IDispose Implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path releases the HttpClient; with false it just logs.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            log.Debug("Disposing of OCLC Service Client");
            if (disposing)
            {
                if (_client != null)
                {
                    log.Debug("Disposing HttpClient");
                    _client.Dispose();
                }
            }
        }

        #endregion

        #region Execute Action

        public T ExecuteAction<T>(IWebFunction<T> webAction) where T : class
        {
            return this.ExecuteAction(webAction, CancellationToken.None);
        }

        /// <summary>
        /// Cancellation is checked before sending and again before parsing, so a token cancelled
        /// while the reply is awaited still stops ParseResponse. The reply is disposed once parsing
        /// returns or throws, so ParseResponse must read all it needs first.
        /// </summary>
        public T ExecuteAction<T>(IWebFunction<T> webAction, CancellationToken token) where T : class
        {
            token.ThrowIfCancellationRequested();

            using (var response = GetResponse(webAction, token))
            {
                ProcessWebResponse(response);
                token.ThrowIfCancellationRequested();
                return webAction.ParseResponse(response);
            }
        }

        public HttpResponseMessage ExecuteAction( IWebAction webAction )
        {
            return ExecuteAction(webAction, CancellationToken.None );
        }

        /// <summary>
        /// Unlike the generic overload, the reply is returned undisposed and the caller must
        /// dispose it; a non-success status throws before it is returned.
        /// </summary>
        public HttpResponseMessage ExecuteAction(IWebAction webAction, CancellationToken token)
        {
            var response = GetResponse(webAction, token);

            ProcessWebResponse(response);
            token.ThrowIfCancellationRequested();
            return response;
        }

        #endregion

        #region Misc. Private methods

        /// <summary>
        /// A status outside 2xx is logged with its body, then ends in an HttpRequestException from
        /// EnsureSuccessStatusCode; success passes through untouched.
        /// </summary>
        private static void ProcessWebResponse( HttpResponseMessage webResponse )
        {
            if( !webResponse.IsSuccessStatusCode )
            {
                // Display response header
                log.DebugFormat("Response Status: {0} ({1})", webResponse.StatusCode, webResponse.ReasonPhrase);
                StringBuilder sb = new StringBuilder();

                var authHeader = webResponse.Headers.SingleOrDefault(header => header.Key.Equals("WWW-Authenticate", StringComparison.OrdinalIgnoreCase));

                var messageText = webResponse.Content.ReadAsStringAsync().Result;
                
                log.DebugFormat("Response Message: {0}", messageText);

                webResponse.ReasonPhrase = sb.ToString();

                webResponse.EnsureSuccessStatusCode();
            }
        }

        private static void LogOutgoingRequest( HttpRequestMessage message )
        {
            // The dump is built only when debug logging is on, since it copies the whole request
            // body.
            if( log.IsDebugEnabled )
            {
                // Display URL request
                var sb = new StringBuilder();
                sb.AppendFormat("{0}\t{1}\tHTTP/{2}\r\n", message.Method, message.RequestUri.PathAndQuery, message.Version);
                sb.AppendFormat("Host:\t{0}\r\n", message.RequestUri.Host);

                // Display request header
                foreach( KeyValuePair<string, IEnumerable<string>> header in message.Headers )
                {
                    sb.AppendFormat( "[Request Header] {0}:\t{1}\r\n", header.Key, string.Join( " ", header.Value ) );
                }

                // Display request content
                if( message.Content != null )
                {                    
                    foreach( KeyValuePair<string, IEnumerable<string>> header in message.Content.Headers )
                    {
                        sb.AppendFormat( "[Content Header] {0}:\t{1}\r\n", header.Key, string.Join( " ", header.Value ) );
                    }

                    using( MemoryStream dataStream = new MemoryStream() )
                    {
                        message.Content.CopyToAsync(dataStream).Wait();
                        // Rewinding after the copy lets the reader see the body from its start.
                        dataStream.Position = 0;
                        using( StreamReader reader = new StreamReader( dataStream ) )
                        {
                            string requestContent = reader.ReadToEnd();
                            sb.AppendFormat( "Request Content: {0}", requestContent );
                        }
                    }
                }

                log.Debug(sb.ToString());
            }
        }

        private HttpResponseMessage GetResponse( IWebAction action )
        {
            return GetResponse(action, CancellationToken.None);
        }

        /// <summary>
        /// Cancellation is checked before the message is built, before sending and after the wait,
        /// so a cancelled token surfaces as OperationCanceledException wherever it is first seen.
        /// </summary>
        private HttpResponseMessage GetResponse(IWebAction action, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            var message = action.CreateRequestMessage(_baseUrl);

            try
            {
                if (!string.IsNullOrEmpty(UserAgent))
                {
                    message.Headers.Add("User-Agent", UserAgent);
                }
            }
            catch(Exception ex)
            {
                log.ErrorFormat("Unable to set UserAgent on request. {0}", ex.Message);
                if(log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }

            // GET requests carry no body; other methods take content from the action, set before
            // logging so the body appears in the log.
            if( !message.Method.Equals( HttpMethod.Get ) )
            {
                message.Content = action.GetContent();
            }

            token.ThrowIfCancellationRequested();
            LogOutgoingRequest(message);

            try
            {
                var task = _client.SendAsync(message, token);

                // Blocks the calling thread until the reply arrives; a send that fails or times
                // out surfaces here wrapped in an AggregateException.
                task.Wait(token);

                token.ThrowIfCancellationRequested();

                return task.Result;
            }
            catch(Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
