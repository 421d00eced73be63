using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions
{
    /// <summary>
    /// Reads the status history of the given external requests; one entry per request found.
    /// </summary>
    public class GetExternalRequestStatusAction : WebFunction<List<RequestStatus>>
    {
        public GetExternalRequestStatusAction(IEnumerable<int> externalRequestIds)
            : base(HttpMethod.Get, "ExternalRequests", "Status")
        {
            Query["ids"] = string.Join(",", externalRequestIds.Select(i => i.ToString()));
        }
    }
}
