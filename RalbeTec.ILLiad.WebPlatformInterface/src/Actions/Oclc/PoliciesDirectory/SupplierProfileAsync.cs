using System.Net.Http;
using RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory;

namespace RalbeTec.ILLiad.WebPlatformInterface.Actions.Oclc.PoliciesDirectory
{
    /// <summary>
    /// Reads the Policies Directory profile of a supplier by its symbol.
    /// </summary>
    public class SupplierProfileAsync : WebFunction<SupplierProfile>
    {
        public SupplierProfileAsync(string symbol, string wsKey)
            : base(HttpMethod.Get, "Oclc", "PoliciesDirectory", "SupplierProfiles", symbol)
        {
            Query["wskey"] = wsKey;
        }
    }
}
