/*
 * Maps one institution returned by a directory search from camel-case JSON names; the fee and
 * search-parameter values arrive as plain strings and are not parsed.
 */
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class InstitutionSearchResult
    {
        [JsonProperty(PropertyName = "institutionId")]
        public int InstitutionId { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "alias")]
        public string Alias { get; set; }
        [JsonProperty(PropertyName = "supplier")]
        public bool Supplier { get; set; }
        /// <summary>
        /// SupplierProfile keeps its days-to-respond values as text, but here the value is read as
        /// an integer, so a non-numeric JSON value fails deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "daysToRespond")]
        public int DaysToRespond { get; set; }
        [JsonProperty(PropertyName = "symbol")]
        public string Symbol { get; set; }
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }
        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }
        [JsonProperty(PropertyName = "loanFees")]
        public string LoanFees { get; set; }
        [JsonProperty(PropertyName = "copyFees")]
        public string CopyFees { get; set; }
        [JsonProperty(PropertyName = "searchParams")]
        public string SearchParams { get; set; }
    }
}
