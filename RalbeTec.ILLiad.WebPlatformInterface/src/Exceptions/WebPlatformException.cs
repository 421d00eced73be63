using System;

namespace RalbeTec.ILLiad.WebPlatformInterface.Exceptions
{
    /// <summary>
    /// Raised when the web platform cannot be reached or a request to it fails.
    /// </summary>
    public class WebPlatformException : Exception
    {
        public WebPlatformException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
