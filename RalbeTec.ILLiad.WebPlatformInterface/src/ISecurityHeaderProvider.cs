using System.Collections.Generic;

namespace RalbeTec.ILLiad.WebPlatformInterface
{
    /// <summary>
    /// Supplies the headers that sign a request to the web platform.
    /// </summary>
    public interface ISecurityHeaderProvider
    {
        /// <summary>
        /// Gets the security headers for a request to the given absolute URL.
        /// </summary>
        Dictionary<string, string> GetSecurityHeaders(string url);
    }
}
