/*
 * Supplies signed security headers through the inherited GetSecurityHeaders, using the API key
 * given at construction.
 */
using RalbeTec.ILLiad.WebPlatformInterface;

namespace RalbeTec.ILLiad.DomainLogic
{
    public class SignatureHeaderProvider : SignatureHeaderProviderBase, ISecurityHeaderProvider
    {
        public SignatureHeaderProvider(string apiKey) : base (apiKey)
        {
        }
    }
}
