/*
 * Maps a link object from JSON: the target href, its rel name and a length value.
 */
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class Link
    {
        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }
        [JsonProperty(PropertyName = "rel")]
        public string Rel { get; set; }
        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; }
    }
}
