/*
 * JSON link object read by Newtonsoft, holding href, rel and length.
 */
using Newtonsoft.Json;

namespace RalbeTec.Oclc.PoliciesDirectory.Models
{
    public class Link
    {
        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("rel")]
        public string Rel { get; set; }

        /// <summary>
        /// Defaults to 0 when the JSON has no length.
        /// </summary>
        [JsonProperty("length")]
        public int Length { get; set; }
    }
}
