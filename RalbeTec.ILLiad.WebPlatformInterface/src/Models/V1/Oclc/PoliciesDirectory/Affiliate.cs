/*
 * Maps one affiliate entry of a supplier profile from camel-case JSON property names.
 */
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class Affiliate
    {
        [JsonProperty(PropertyName = "groupId")]
        public int GroupId { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "symbol")]
        public string Symbol { get; set; }
        [JsonProperty(PropertyName = "institutionId")]
        public int InstitutionId { get; set; }
        /// <summary>
        /// Typed object, like the entity version, edited and editor fields, so Json.NET accepts any
        /// JSON value here, including nested objects and null.
        /// </summary>
        [JsonProperty(PropertyName = "schemaVersion")]
        public object SchemaVersion { get; set; }
        [JsonProperty(PropertyName = "affiliateId")]
        public int AffiliateId { get; set; }
        [JsonProperty(PropertyName = "entityVersion")]
        public object EntityVersion { get; set; }
        [JsonProperty(PropertyName = "edited")]
        public object Edited { get; set; }
        [JsonProperty(PropertyName = "editor")]
        public object Editor { get; set; }
    }
}
