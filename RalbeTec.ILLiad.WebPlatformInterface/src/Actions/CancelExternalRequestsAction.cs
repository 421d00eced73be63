using System.Net.Http;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions
{
    /// <summary>
    /// Cancels the external request with the given ID on the web platform.
    /// </summary>
    public class CancelExternalRequestsAction : WebAction
    {
        public CancelExternalRequestsAction(int externalRequestId)
            : base(HttpMethod.Post, "ExternalRequests", externalRequestId.ToString(), "Cancel")
        {
        }
    }
}
