/*
 * Fetches supplier service-policy profiles for one or more institution symbols in a single GET
 * request. The constructor filters the symbols and requires at least one to remain.
 * CreateRequestMessage escapes the symbols and joins them into the query, and HandleResponse reads
 * the JSON entries into SupplierProfile objects.
 */
using RalbeTec.Oclc.PoliciesDirectory.Models;
using RalbeTec.Oclc.ServiceClient;
using RalbeTec.Oclc.ServiceClient.Extensions;
using RalbeTec.Oclc.Utility;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;

namespace RalbeTec.Oclc.PoliciesDirectory.Actions
{
    internal class GetSupplierProfiles : OclcODataWebFunctionBase<List<SupplierProfile>>
    {
        public const string PathFormat = "servicePolicy/servicePolicySupplierProfile/?inst={0}";
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private List<string> _symbols = new List<string>();

        public GetSupplierProfiles(IEnumerable<string> symbols)
        {
            if (symbols == null)
            {
                throw new ArgumentNullException("symbol");
            }
            _symbols.Clear();
            foreach (var symbol in symbols)
            {
                // Null and empty symbols are skipped, while duplicates are kept in their original
                // order.
                if (!string.IsNullOrEmpty(symbol)) _symbols.Add(symbol);
            }

            // The check runs after filtering, so input that holds only empty strings also fails.
            if (_symbols.Count == 0)
            {
                throw new ArgumentException("No valid symbols provided");
            }
        }

        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            // Each symbol is escaped on its own before the join, so the separating commas stay
            // literal while a comma inside a symbol becomes %2C. For example, ["AB C", "XYZ"]
            // gives inst=AB%20C,XYZ.
            return new HttpRequestMessage(HttpMethod.Get,
                baseUrl.Append(string.Format(PathFormat, string.Join(",", _symbols.Select(s => Uri.EscapeDataString(s)).ToList()))));
        }

        public override HttpContent GetContent()
        {
            // GET only; there is no body, and calling this throws.
            throw new System.NotImplementedException("ServicePolicySupplierProfile is a GET request and does not set HTTPContent");
        }

        public override List<SupplierProfile> HandleResponse(Stream stream)
        {
            return (List<SupplierProfile>) stream.GetAtomEntriesFromJson<SupplierProfile>();
        }
    }
}
