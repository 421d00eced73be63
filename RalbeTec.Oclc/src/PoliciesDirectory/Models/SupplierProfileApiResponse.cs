/*
 * Top-level JSON envelope for supplier profile results, holding an id, title and updated value
 * plus arrays of links and entries.
 */
using RalbeTec.Oclc.PoliciesDirectory.Models;
using Newtonsoft.Json;

namespace RalbeTec.Oclc.PoliciesDirectory.Models
{
    public class SupplierProfileApiResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Kept as the raw string and not parsed into a date.
        /// </summary>
        [JsonProperty("updated")]
        public string Updated { get; set; }

        [JsonProperty("links")]
        public Link[] Links { get; set; }

        [JsonProperty("entries")]
        public SupplierProfileEntry[] Entries { get; set; }
    }
}
