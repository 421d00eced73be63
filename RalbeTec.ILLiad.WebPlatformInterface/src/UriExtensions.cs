using System;
using System.Linq;

namespace RalbeTec.ILLiad.WebPlatformInterface
{
    /// <summary>
    /// Helpers for building service URLs from a base address.
    /// </summary>
    public static class UriExtensions
    {
        public static Uri Append(this Uri uri, params string[] paths)
        {
            return new Uri(paths.Aggregate(uri.AbsoluteUri, (current, path) => string.Format("{0}/{1}", current.TrimEnd('/'), path.TrimStart('/'))));
        }
    }
}
