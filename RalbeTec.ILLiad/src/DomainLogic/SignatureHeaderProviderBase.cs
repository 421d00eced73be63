/*
 * Builds per-request authentication headers: GetSecurityHeaders pairs the stored API key with a
 * timestamp and signature string taken from a CommunicationSignature of the URL, keyed by the
 * names in SignatureHeaderConstants.
 */
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic
{
    public static class SignatureHeaderConstants
    {
        public static string ApiKey = "ApiKey";
        public static string TimeStamp = "TimeStamp";
        public static string Signature = "Signature";
    }


    public class SignatureHeaderProviderBase
    {
        private readonly string _apiKey;

        public SignatureHeaderProviderBase(string apiKey)
        {
            _apiKey = apiKey;
        }

        public Dictionary<string, string> GetSecurityHeaders(string url)
        {
            // A new CommunicationSignature is built on every call, so no signature object is
            // reused between URLs.
            var signature = new CommunicationSignature(url, _apiKey);
            return new Dictionary<string, string>()
                { 
                    {SignatureHeaderConstants.ApiKey, _apiKey},
                    {SignatureHeaderConstants.TimeStamp, signature.Timestamp},
                    {SignatureHeaderConstants.Signature, signature.SignatureString}
                };
        }
    }

}
