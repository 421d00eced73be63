/*
 * Maps one supplier's policies-directory profile from camel-case JSON and derives numeric response
 * times from it. The days-to-respond values arrive as strings. DaysToRespond parses the general
 * value, and DaysToRespondGroup turns it into a count of four-day groups. ForSymbol tests whether
 * a given symbol belongs to this supplier.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory
{
    public class SupplierProfile
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "institutionId")]
        public int InstitutionId { get; set; }
        [JsonProperty(PropertyName = "primarySymbol")]
        public string PrimarySymbol { get; set; }
        /// <summary>
        /// Symbols besides the primary one; the array may be null, and ForSymbol allows for that.
        /// </summary>
        [JsonProperty(PropertyName = "institutionSymbols")]
        public string[] InstitutionSymbols { get; set; }
        [JsonProperty(PropertyName = "institutionAlias")]
        public string InstitutionAlias { get; set; }
        [JsonProperty(PropertyName = "supplier")]
        public bool Supplier { get; set; }
        [JsonProperty(PropertyName = "daysToRespond")]
        public string DaysToRespondString { get; set; }
        [JsonProperty(PropertyName = "loanDaysToRespond")]
        public string LoanDaysToRespondString { get; set; }
        [JsonProperty(PropertyName = "copyDaysToRespond")]
        public string CopyDaysToRespondString { get; set; }
        [JsonProperty(PropertyName = "affiliates")]
        public Affiliate[] Affiliates { get; set; }
        [JsonProperty(PropertyName = "copyInternationalLender")]
        public string CopyInternationalLender { get; set; }
        [JsonProperty(PropertyName = "loanInternationalLender")]
        public string LoanInternationalLender { get; set; }
        [JsonProperty(PropertyName = "ifmBillingType")]
        public bool IfmBillingType { get; set; }
        [JsonProperty(PropertyName = "location")]
        public Location[] Location { get; set; }
        [JsonProperty(PropertyName = "schemaVersion")]
        public string SchemaVersion { get; set; }
        [JsonProperty(PropertyName = "entityVersion")]
        public object EntityVersion { get; set; }
        [JsonProperty(PropertyName = "edited")]
        public string Edited { get; set; }
        [JsonProperty(PropertyName = "editor")]
        public string Editor { get; set; }
        [JsonProperty(PropertyName = "copyFeeRange")]
        public FeeRange[] CopyFeeRange { get; set; }
        [JsonProperty(PropertyName = "loanFeeRange")]
        public FeeRange[] LoanFeeRange { get; set; }

        /// <summary>
        /// Number of days in one days-to-respond group.
        /// </summary>
        public const int DaysInDaysToRespondGroup = 4;
        [JsonIgnore]
        public int? DaysToRespondGroup
        {
            get
            {
                // Only exact multiples map to a group: 8 days gives 2 and 0 gives 0, while 6 days
                // or an unparsable value gives null.
                int? days = DaysToRespond;
                if (days.HasValue && days.Value % DaysInDaysToRespondGroup == 0)
                    return days / DaysInDaysToRespondGroup;
                return null;
            }
        }
        [JsonIgnore]
        public int? DaysToRespond
        {
            get
            {
                int days;
                // Parses DaysToRespondString with the current culture: "5" gives 5, while null,
                // empty or non-numeric text gives null.
                if (int.TryParse(DaysToRespondString, out days))
                    return days;
                return null;

            }
        }

        public bool ForSymbol(string symbol)
        {
            // Matches case-insensitively against the primary symbol or any institution symbol, so
            // "abc" matches a PrimarySymbol of "ABC".
            return (!string.IsNullOrEmpty(PrimarySymbol) && PrimarySymbol.Equals(symbol, StringComparison.OrdinalIgnoreCase))
                || (InstitutionSymbols != null && InstitutionSymbols.Contains(symbol, StringComparer.OrdinalIgnoreCase));
        }
    }
}
