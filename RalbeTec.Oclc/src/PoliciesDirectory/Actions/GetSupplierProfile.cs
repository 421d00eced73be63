/*
 * Fetches the supplier profile of a single institution from the policies directory. The
 * constructor checks and stores the symbol, CreateRequestMessage places it escaped into the inst
 * query of a GET, and HandleResponse reads the JSON entries and keeps one profile.
 */
using RalbeTec.Oclc.PoliciesDirectory.Models;
using RalbeTec.Oclc.ServiceClient;
using RalbeTec.Oclc.ServiceClient.Extensions;
using RalbeTec.Oclc.Utility;
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;

namespace RalbeTec.Oclc.PoliciesDirectory.Actions
{
    internal class GetSupplierProfile : OclcODataWebFunctionBase<SupplierProfile>
    {
        public const string PathFormat = "servicePolicy/servicePolicySupplierProfile/?inst={0}";
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only by the constructor, so it is never null or empty by the time a request is
        /// built.
        /// </summary>
        private string _symbol;

        /// <summary>
        /// Empty strings are rejected with the same ArgumentNullException as null.
        /// </summary>
        public GetSupplierProfile(string symbol)
        {
            if (string.IsNullOrEmpty(symbol))
            {
                throw new ArgumentNullException("symbol");
            }
            _symbol = symbol;
        }

        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            // Escaping keeps spaces and separators inside the symbol from breaking the query; for
            // example, "AB C" gives inst=AB%20C.
            return new HttpRequestMessage(HttpMethod.Get,
                baseUrl.Append(string.Format(PathFormat, Uri.EscapeDataString(_symbol))));
        }

        /// <summary>
        /// No body is sent with this GET, so a caller must not ask for content.
        /// </summary>
        public override HttpContent GetContent()
        {
            throw new System.NotImplementedException("ServicePolicySupplierProfile is a GET request and does not set HTTPContent");
        }

        /// <summary>
        /// Only the first entry is kept; null when the response holds no entries.
        /// </summary>
        public override SupplierProfile HandleResponse(Stream stream)
        {
            return stream.GetAtomEntriesFromJson<SupplierProfile>().FirstOrDefault();
        }
    }
}
