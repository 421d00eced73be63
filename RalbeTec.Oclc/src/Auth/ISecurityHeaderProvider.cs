using System.Collections.Generic;
using System.Net.Http;

namespace RalbeTec.Oclc.Auth
{
    /// <summary>
    /// An object capable of returning security headers that will be appended to an HttpRequestMessage
    /// </summary>
    public interface ISecurityHeaderProvider
    {
        /// <summary>
        /// Gets the security headers.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        Dictionary<string, string> GetSecurityHeaders(HttpRequestMessage message);
    }
}
