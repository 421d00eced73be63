/*
 * Checks that SignatureHeaderProvider sends the API key, a timestamp, and a signature equal to
 * CommunicationSignature computed from the same URL, key and timestamp. Changing either the URL or
 * the key must produce a different signature.
 */
using RalbeTec.ILLiad.DomainLogic;
using Xunit;

namespace RalbeTec.ILLiad.Tests
{
    public class SignatureTests
    {
        [Fact]
        public void SecurityHeaders_CarryAnHmacOfUrlKeyAndTimestamp()
        {
            var url = "http://127.0.0.1:8090/api/v1/transactions?x=1";
            var headers = new SignatureHeaderProvider("key-1").GetSecurityHeaders(url);

            Assert.Equal("key-1", headers[SignatureHeaderConstants.ApiKey]);
            var timestamp = headers[SignatureHeaderConstants.TimeStamp];
            Assert.Equal(new CommunicationSignature(url, "key-1", timestamp).SignatureString, headers[SignatureHeaderConstants.Signature]);
            Assert.NotEqual(new CommunicationSignature(url + "2", "key-1", timestamp).SignatureString, headers[SignatureHeaderConstants.Signature]);
            Assert.NotEqual(new CommunicationSignature(url, "key-2", timestamp).SignatureString, headers[SignatureHeaderConstants.Signature]);
        }
    }
}
