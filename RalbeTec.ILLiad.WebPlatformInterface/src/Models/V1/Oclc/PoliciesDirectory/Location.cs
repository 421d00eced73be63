/*
 * Maps one contact location of a supplier profile from camel-case JSON names; it combines contact
 * details with a postal address.
 */
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class Location
    {
        [JsonProperty(PropertyName = "contactType")]
        public string ContactType { get; set; }
        /// <summary>
        /// Phone, fax, e-mail and note are typed object, so any JSON value is accepted and callers
        /// must check the runtime type before using one.
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public object Phone { get; set; }
        [JsonProperty(PropertyName = "fax")]
        public object Fax { get; set; }
        [JsonProperty(PropertyName = "email")]
        public object Email { get; set; }
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
        [JsonProperty(PropertyName = "attention")]
        public string Attention { get; set; }
        [JsonProperty(PropertyName = "address1")]
        public string Address1 { get; set; }
        [JsonProperty(PropertyName = "address2")]
        public string Address2 { get; set; }
        [JsonProperty(PropertyName = "locality")]
        public string Locality { get; set; }
        [JsonProperty(PropertyName = "region")]
        public string Region { get; set; }
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }
        [JsonProperty(PropertyName = "postal")]
        public string Postal { get; set; }
        [JsonProperty(PropertyName = "note")]
        public object Note { get; set; }
        [JsonProperty(PropertyName = "schemaVersion")]
        public object SchemaVersion { get; set; }
        [JsonProperty(PropertyName = "contactId")]
        public int ContactId { get; set; }
        /// <summary>
        /// Ties the contact to its institution; both IDs are read as integers.
        /// </summary>
        [JsonProperty(PropertyName = "institutionId")]
        public int InstitutionId { get; set; }
    }
}
