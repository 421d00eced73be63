using System;
using System.Net.Http;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions
{
    /// <summary>
    /// A call to the web platform that returns no value.
    /// </summary>
    public interface IWebAction
    {
        /// <summary>
        /// Builds the request for this call against the web platform's base URL.
        /// </summary>
        HttpRequestMessage CreateRequestMessage(Uri baseUrl);
    }
}
