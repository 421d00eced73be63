using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions
{
    /// <summary>
    /// Common request building for the actions: a method, a path below the base URL, query values
    /// and an optional body.
    /// </summary>
    public abstract class WebAction : IWebAction
    {
        private readonly HttpMethod _method;
        private readonly string[] _path;

        protected WebAction(HttpMethod method, params string[] path)
        {
            _method = method;
            _path = path;
            Query = new Dictionary<string, string>();
        }

        protected IDictionary<string, string> Query { get; private set; }

        /// <summary>
        /// The request body; null sends none.
        /// </summary>
        protected virtual HttpContent CreateContent()
        {
            return null;
        }

        protected static HttpContent JsonContent(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }

        public HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            var uri = baseUrl.Append(_path.Select(Uri.EscapeDataString).ToArray());
            if (Query.Count > 0)
            {
                uri = new Uri(uri.AbsoluteUri + "?" + string.Join("&", Query.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value ?? ""))));
            }
            return new HttpRequestMessage(_method, uri) { Content = CreateContent() };
        }
    }

    /// <summary>
    /// A <see cref="WebAction"/> whose response is read back as <typeparamref name="T"/>.
    /// </summary>
    public abstract class WebFunction<T> : WebAction, IWebFunction<T>
    {
        protected WebFunction(HttpMethod method, params string[] path) : base(method, path)
        {
        }
    }
}
