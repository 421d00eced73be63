/*
 * Sends requests to the web platform over one HttpClient and turns the responses into typed
 * results or exceptions. Each ExecuteAction call asks the action to build its request against the
 * base URL. It then adds any security headers from the optional provider and logs the request at
 * debug level with those header values redacted. The request is sent through ExecuteSync, which
 * blocks until a response arrives or the timeout passes. ProcessWebResponse then throws on a
 * non-success status, after copying a server error message into the reason phrase, and the generic
 * overload reads the body as T.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RalbeTec.ILLiad.WebPlatformInterface.Actions;
using RalbeTec.ILLiad.WebPlatformInterface.Exceptions;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeTec.ILLiad.WebPlatformInterface
{
    public class ILLiadWebPlatformClient
    {
        /// <summary>
        /// One logger per type, shared by all instances and used by the static helpers below.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Uri _baseUrl;
        private readonly HttpClient _client;
        /// <summary>
        /// Optional; when null, no security headers are added and nothing is redacted in the log.
        /// </summary>
        private readonly ISecurityHeaderProvider _securityHeaderProvider;

        public ILLiadWebPlatformClient(string baseUrl, ISecurityHeaderProvider securityHeaderProvider = null, params DelegatingHandler[] handlers)
        {
            _securityHeaderProvider = securityHeaderProvider;
            _baseUrl = new Uri(baseUrl);
            // Each request passes through the given delegating handlers, chained in order, before
            // it reaches the default transport handler.
            _client = HttpClientFactory.Create(handlers);
            // Every request carries a User-Agent of "ILLiad/" plus this assembly's version.
            _client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("ILLiad", Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            // Goes through the property, so the default of 120 seconds is set on the HttpClient.
            Timeout = 120;
        }

        /// <summary>
        /// Gets the timeout in seconds for server responses.
        /// </summary>
        public int Timeout
        {
            get
            {
                // Truncates to whole seconds, so a timeout of 90.7 seconds reads as 90.
                if (_client != null)
                    return (int)_client.Timeout.TotalSeconds;
                return 0;
            }
            set
            {
                // Takes whole seconds only; a value of 120 becomes a two-minute TimeSpan.
                if (_client != null)
                    _client.Timeout = new TimeSpan(0, 0, value);
            }
        }

        /// <summary>
        /// Executes the specified function. Blocks thread until response or timeout is reached.
        /// </summary>
        /// <param name="function">The function that will be executed synchronously.</param>
        /// <typeparam name="T">The response type</typeparam>
        public T ExecuteSync<T>(Func<Task<T>> function)
        {
            try
            {
                // The function runs, and its Result is waited on, on a thread-pool thread, so the
                // blocked wait does not hold the caller's synchronization context. Failures reach
                // the caller wrapped in nested AggregateExceptions.
                var task = new TaskFactory(TaskScheduler.Default).StartNew(t => function().Result, TaskCreationOptions.None);
                return task.Result;
            }
            catch (AggregateException ex)
            {
                // Flatten lifts nested AggregateExceptions into one level, and the chain is then
                // followed through first inner exceptions. A SocketException anywhere along that
                // chain becomes a WebPlatformException naming the base URL; otherwise the last
                // exception in the chain is thrown.
                var exception = FindRecursiveException(typeof(SocketException), ex.Flatten(),
                    new WebPlatformException(string.Format("ILLiad WebPlatform is not responding. Please check {0}", _baseUrl), ex));
                if (exception != null)
                    throw exception;
                throw ex;
            }
            catch (HttpRequestException ex)
            {
                // Keeps the message and wraps the original as the inner exception.
                throw new WebPlatformException(ex.Message, ex);
            }
            catch (Exception ex)
            {
                // Any other failure is logged before it is rethrown.
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Walks InnerException links starting from exception. It returns returnException as soon
        /// as one link is assignable to exceptionType, and otherwise returns the last link.
        /// Example: Aggregate → HttpRequestException → SocketException yields returnException,
        /// while Aggregate → InvalidOperationException with no inner exception yields that
        /// InvalidOperationException.
        /// </summary>
        private Exception FindRecursiveException(Type exceptionType, Exception exception, Exception returnException)
        {
            if (exceptionType.IsAssignableFrom(exception.GetType()))
                return returnException;
            if (exception.InnerException != null)
                return FindRecursiveException(exceptionType, exception.InnerException, returnException);
            return exception;
        }

        /// <summary>
        /// Executes an action that returns no values.
        /// </summary>
        /// <param name="webAction">The webAction</param>
        public void ExecuteAction(IWebAction webAction)
        {
            // Throws through ProcessWebResponse on a non-success status; otherwise the body is
            // never read.
            var webResponse = GetResponse(webAction);
            ProcessWebResponse(webResponse);
        }

        /// <summary>
        /// Executes an action that returns a response value.
        /// </summary>
        /// <typeparam name="T">The response type</typeparam>
        /// <param name="webAction">The web action</param>
        /// <returns></returns>
        public T ExecuteAction<T>(IWebFunction<T> webAction)
        {
            var webResponse = GetResponse(webAction);
            ProcessWebResponse(webResponse);
            // Reads the body with the default media-type formatters, chosen by the response
            // content type, and blocks until the read completes.
            return webResponse.Content.ReadAsAsync<T>().Result;
        }

        public Task<T> ExecuteActionAsTask<T>(IWebFunction<T> webAction)
        {
            // Runs the call synchronously and returns a task that is already completed or faulted,
            // so no work happens after this method returns.
            var source = new TaskCompletionSource<T>();
            try
            {
                source.SetResult(ExecuteAction(webAction));
            }
            catch (Exception ex)
            {
                source.SetException(ex);
            }
            return source.Task;
        }

        private static void ProcessWebResponse(HttpResponseMessage webResponse)
        {
            if (!webResponse.IsSuccessStatusCode)
            {
                log.ErrorFormat("Response Status: {0} ({1})", webResponse.StatusCode, webResponse.ReasonPhrase);
                // The body is read as text both for the log and for the message extraction below.
                var message = webResponse.Content.ReadAsStringAsync().Result;
                log.ErrorFormat("Response Message: {0}", message);
                if (webResponse.Content != null && webResponse.Content.Headers != null && webResponse.Content.Headers.ContentType != null)
                {
                    // For JSON bodies, a non-empty top-level Message property replaces the reason
                    // phrase. A body that is not a JSON object, or that lacks Message, throws
                    // inside the try; that exception is logged and the reason phrase stays as the
                    // server sent it.
                    if (webResponse.Content.Headers.ContentType.ToString().Contains("application/json"))
                    {
                        try
                        {
                            var jsonResponse = (JObject)JsonConvert.DeserializeObject(message);
                            if (!string.IsNullOrEmpty(jsonResponse["Message"].ToString()))
                                webResponse.ReasonPhrase = jsonResponse["Message"].ToString();
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error deserializing JSON object. {0}", ex.Message);
                            log.Error(ex);
                            //Swallow it and throw the original exception below
                        }
                    }
                    else if (webResponse.Content.Headers.ContentType.ToString().Contains("application/xml"))
                    {
                        // For XML bodies, the text of the first <message> element, matched
                        // case-insensitively and lazily, becomes the reason phrase. Because . does
                        // not match newlines, a message that spans lines is not picked up.
                        var messageMatch = Regex.Match(message, "<message>(?<errorMessage>.+?)</message>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
                        if (messageMatch.Groups["errorMessage"].Success)
                            webResponse.ReasonPhrase = messageMatch.Groups["errorMessage"].Value;
                    }
                }
            }
            // Throws HttpRequestException on a non-success status, with the reason phrase,
            // possibly replaced above, in its message; on success it does nothing.
            webResponse.EnsureSuccessStatusCode();
        }

        private HttpResponseMessage GetResponse(IWebAction action)
        {
            // The action builds the complete request from the base URL.
            var message = action.CreateRequestMessage(_baseUrl);
            var securityHeaderNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (_securityHeaderProvider != null)
            {
                // Provider headers are looked up by the absolute request URI and added before
                // logging. Their names are recorded case-insensitively so the log hides their
                // values.
                foreach (var header in _securityHeaderProvider.GetSecurityHeaders(message.RequestUri.AbsoluteUri))
                {
                    message.Headers.Add(header.Key, header.Value);
                    securityHeaderNames.Add(header.Key);
                }
            }
            LogOutgoingRequest(message, securityHeaderNames);
            // Sending goes through ExecuteSync, so socket failures surface as a
            // WebPlatformException.
            return ExecuteSync(() => _client.SendAsync(message));
        }

        /// <summary>
        /// Logs the outgoing request.
        /// </summary>
        /// <param name="message">The outgoing message to log</param>
        /// <param name="securityHeaderNames">Names of headers whose values are not written to the log</param>
        private static void LogOutgoingRequest(HttpRequestMessage message, ICollection<string> securityHeaderNames)
        {
            // All formatting, including copying the body, is skipped unless debug logging is on.
            if (log.IsDebugEnabled)
            {
                var sb = new StringBuilder();

                // The first line resembles an HTTP request line, e.g.
                // "POST\t/api/x?y=1\tHTTP/1.1".
                sb.AppendFormat("{0}\t{1}\tHTTP/{2}\r\n", message.Method, message.RequestUri.PathAndQuery, message.Version);
                sb.AppendFormat("Host:\t{0}\r\n", message.RequestUri.Host);
                foreach (var header in message.Headers)
                {
                    // Security header values are written as [redacted]; the multiple values of
                    // other headers are joined with spaces.
                    var headerValue = securityHeaderNames != null && securityHeaderNames.Contains(header.Key)
                        ? "[redacted]"
                        : String.Join(" ", header.Value);
                    sb.AppendFormat("[Request Header] {0}:\t{1}\r\n", header.Key, headerValue);
                }
                if (message.Content != null)
                {
                    foreach (var header in message.Content.Headers)
                    {
                        // Content headers are logged without redaction.
                        sb.AppendFormat("[Content Header] {0}:\t{1}\r\n", header.Key, String.Join(" ", header.Value));
                    }
                    // Multipart bodies are noted but not copied.
                    if (message.Content.IsMimeMultipartContent())
                        sb.Append("Mime/Multipart Content\r\n");
                    else
                    {
                        // The body is copied into memory and read back as text; an empty body logs
                        // [No Request Content].
                        var ms = new MemoryStream();
                        message.Content.CopyToAsync(ms).Wait();
                        ms.Position = 0;
                        using (var sr = new StreamReader(ms))
                        {
                            var messageContent = sr.ReadToEnd();
                            if (!string.IsNullOrEmpty(messageContent))
                                sb.AppendFormat("Request Content: {0}", messageContent);
                            else
                                sb.Append("[No Request Content]");
                        }
                    }
                }

                log.Debug(sb.ToString());
            }
        }
    }
}
