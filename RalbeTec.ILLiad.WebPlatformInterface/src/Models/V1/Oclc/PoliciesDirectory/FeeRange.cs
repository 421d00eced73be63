/*
 * One fee range in a single currency, bounded by a minimum and a maximum; supplier profiles hold
 * separate arrays for copies and loans.
 */
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class FeeRange
    {
        [JsonProperty(PropertyName = "feeCurrency")]
        public string FeeCurrency { get; set; }
        [JsonProperty(PropertyName = "feeMin")]
        public double FeeMin { get; set; }
        [JsonProperty(PropertyName = "feeMax")]
        public double FeeMax { get; set; }
    }
}
