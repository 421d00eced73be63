/*
 * Contact and address record deserialized by Newtonsoft, with each property mapped to its JSON key
 * by JsonProperty.
 */
using RalbeTec.Oclc.PoliciesDirectory.Models;
using Newtonsoft.Json;

namespace RalbeTec.Oclc.PoliciesDirectory.Models
{
    public class Location
    {
        [JsonProperty("contactType")]
        public string ContactType { get; set; }

        /// <summary>
        /// Phone, Fax, Email, Note and SchemaVersion are typed object, so Newtonsoft keeps whatever
        /// shape arrives: primitives as values, and arrays or objects as JArray or JObject.
        /// </summary>
        [JsonProperty("phone")]
        public object Phone { get; set; }

        [JsonProperty("fax")]
        public object Fax { get; set; }

        [JsonProperty("email")]
        public object Email { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("attention")]
        public string Attention { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("locality")]
        public string Locality { get; set; }

        [JsonProperty("region")]
        public string Region { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("postal")]
        public string Postal { get; set; }

        [JsonProperty("note")]
        public object Note { get; set; }

        [JsonProperty("schemaVersion")]
        public object SchemaVersion { get; set; }

        /// <summary>
        /// Left at 0 when the key is absent, while a JSON null here makes Newtonsoft throw because
        /// int is not nullable.
        /// </summary>
        [JsonProperty("contactId")]
        public int ContactId { get; set; }

        [JsonProperty("institutionId")]
        public int InstitutionId { get; set; }
    }
}
