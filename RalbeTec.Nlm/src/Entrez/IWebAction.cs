using System;
using System.Net.Http;

namespace RalbeTec.Nlm.Entrez
{
    /// <summary>
    /// An action that can be done in the context of web operations.
    /// </summary>
    public interface IWebAction
    {
#if NETSTANDARD2_0
        /// <summary>
        /// Creates the web service request message for this action.
        /// </summary>
        /// <param name="baseUrl">The base URL for the web service.</param>
        /// <returns>The created HTTP request message.</returns>
        HttpRequestMessage CreateRequestMessage(Uri baseUrl);
#else

        /// <summary>
        /// Creates the web service request message for this action.
        /// </summary>
        /// <param name="baseUrl">The base URL for the web service.</param>
        /// <returns>The created HTTP request message.</returns>
        HttpRequestMessage CreateRequestMessage(Uri baseUrl);
#endif

        /// <summary>
        /// Optional content which may be added to the request before it is sent.
        /// </summary>
        HttpContent GetContent();
    }
}
