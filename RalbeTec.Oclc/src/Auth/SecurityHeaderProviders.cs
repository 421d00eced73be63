namespace RalbeTec.Oclc.Auth
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// WSKey Lite: the key alone, sent in the wskey header.
    /// </summary>
    public class WsKeyLiteSecurityHeaderProvider : ISecurityHeaderProvider
    {
        private readonly string _wsKey;

        public WsKeyLiteSecurityHeaderProvider(string wsKey)
        {
            _wsKey = wsKey;
        }

        public Dictionary<string, string> GetSecurityHeaders(HttpRequestMessage message)
        {
            return new Dictionary<string, string> { { "wskey", _wsKey } };
        }
    }

    /// <summary>
    /// WSKey v2 HMAC signature acting for a principal: the key, a time stamp and a nonce are
    /// signed with the secret together with the method and address of the request, and the
    /// institution and staff user are named beside them.
    /// </summary>
    public class WsKey2WithPrincipalIdSecurityHeaderProvider : ISecurityHeaderProvider
    {
        private readonly string _wsKey;
        private readonly string _secret;
        private readonly string _principalId;
        private readonly string _principalIdns;

        public WsKey2WithPrincipalIdSecurityHeaderProvider(string wsKey, string secret, string principalId, string principalIdns)
        {
            _wsKey = wsKey;
            _secret = secret;
            _principalId = principalId;
            _principalIdns = principalIdns;
        }

        public string StaffUsername { get; set; }

        public Dictionary<string, string> GetSecurityHeaders(HttpRequestMessage message)
        {
            string timestamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
            string nonce = Guid.NewGuid().ToString("N");
            string signed = string.Join("\n", _wsKey, timestamp, nonce, message.Method.Method, message.RequestUri.AbsoluteUri);
            string signature;
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_secret ?? string.Empty)))
            {
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(signed)));
            }
            var value = new StringBuilder();
            value.AppendFormat("http://www.worldcat.org/wskey/v2/hmac/v1 clientId=\"{0}\", timestamp=\"{1}\", nonce=\"{2}\", signature=\"{3}\"", _wsKey, timestamp, nonce, signature);
            if (!string.IsNullOrEmpty(_principalId))
                value.AppendFormat(", principalID=\"{0}\", principalIDNS=\"{1}\"", _principalId, _principalIdns);
            var headers = new Dictionary<string, string> { { "Authorization", value.ToString() } };
            if (!string.IsNullOrEmpty(StaffUsername))
                headers.Add("X-Staff-Username", StaffUsername);
            return headers;
        }
    }
}
