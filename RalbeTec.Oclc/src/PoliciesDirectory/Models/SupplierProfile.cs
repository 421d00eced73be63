/*
 * Plain data classes that Newtonsoft.Json fills from JSON, each property bound to a camelCase key
 * through JsonProperty. SupplierProfileEntry nests a SupplierProfile under its content key, and
 * SupplierProfile in turn holds arrays of Affiliate and FeeRange records. SupplierProfile keeps
 * the days-to-respond values as raw text and derives typed numbers in JsonIgnore properties, so
 * those computed values never appear in serialized JSON. No state is shared between types, and
 * reading the derived values needs only a completed deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;

namespace RalbeTec.Oclc.PoliciesDirectory.Models
{
    public class Affiliate
    {
        [JsonProperty("groupId")]
        public int GroupId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("symbol")]
        public string Symbol { get; set; }

        [JsonProperty("institutionId")]
        public int InstitutionId { get; set; }

        /// <summary>
        /// SchemaVersion, EntityVersion, Edited and Editor are typed object, so they take whatever
        /// JSON token arrives, whether string, number, object or null, without a type conversion.
        /// </summary>
        [JsonProperty("schemaVersion")]
        public object SchemaVersion { get; set; }

        [JsonProperty("affiliateId")]
        public int AffiliateId { get; set; }

        [JsonProperty("entityVersion")]
        public object EntityVersion { get; set; }

        [JsonProperty("edited")]
        public object Edited { get; set; }

        [JsonProperty("editor")]
        public object Editor { get; set; }
    }

    public class Attributes
    {
        /// <summary>
        /// The JSON key contains a colon, which a C# name cannot hold, so the attribute maps it to
        /// XmlnsOs.
        /// </summary>
        [JsonProperty("xmlns:os")]
        public string XmlnsOs { get; set; }
    }
  
    /// <summary>
    /// Unlike SupplierProfile, this type reads the three response-day fields straight into ints
    /// rather than keeping them as strings.
    /// </summary>
    public class InstitutionSearchResult
    {
        [JsonProperty("institutionId")]
        public int InstitutionId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("alias")]
        public string Alias { get; set; }

        [JsonProperty("supplier")]
        public bool Supplier { get; set; }

        [JsonProperty("daysToRespond")]
        public int DaysToRespond { get; set; }

        [JsonProperty("loanDaysToRespond")]
        public int LoanDaysToRespond { get; set; }

        [JsonProperty("copyDaysToRespond")]
        public int CopyDaysToRespond { get; set; }

        [JsonProperty("symbol")]
        public string Symbol { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("loanFees")]
        public string LoanFees { get; set; }

        [JsonProperty("copyFees")]
        public string CopyFees { get; set; }

        [JsonProperty("searchParams")]
        public string SearchParams { get; set; }
    }

    public class SupplierProfile
    {
        /// <summary>
        /// Divisor for DaysToRespondGroup: one group spans this many days.
        /// </summary>
        public const int DaysInDaysToRespondGroup = 4;

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("institutionId")]
        public int InstitutionId { get; set; }

        [JsonProperty("primarySymbol")]
        public string PrimarySymbol { get; set; }

        [JsonProperty("institutionSymbols")]
        public string[] InstitutionSymbols { get; set; }

        [JsonProperty("institutionAlias")]
        public string InstitutionAlias { get; set; }

        [JsonProperty("supplier")]
        public bool Supplier { get; set; }

        /// <summary>
        /// Kept as text as received; DaysToRespond parses it on each read.
        /// </summary>
        [JsonProperty("daysToRespond")]
        public string DaysToRespondString { get; set; }

        [JsonProperty("loanDaysToRespond")]
        public string LoanDaysToRespondString { get; set; }

        [JsonProperty("copyDaysToRespond")]
        public string CopyDaysToRespondString { get; set; }

        [JsonProperty("affiliates")]
        public Affiliate[] Affiliates { get; set; }

        [JsonProperty("copyInternationalLender")]
        public string CopyInternationalLender { get; set; }

        [JsonProperty("loanInternationalLender")]
        public string LoanInternationalLender { get; set; }

        [JsonProperty("ifmBillingType")]
        public bool IfmBillingType { get; set; }

        [JsonProperty("location")]
        public Location[] Location { get; set; }

        [JsonProperty("schemaVersion")]
        public string SchemaVersion { get; set; }

        [JsonProperty("entityVersion")]
        public object EntityVersion { get; set; }
            
        [JsonProperty("edited")]
        public string Edited { get; set; }

        [JsonProperty("editor")]
        public string Editor { get; set; }

        [JsonProperty("copyFeeRange")]
        public FeeRange[] CopyFeeRange { get; set; }

        [JsonProperty("loanFeeRange")]
        public FeeRange[] LoanFeeRange { get; set; }

        /// <summary>
        /// Yields null when the string is null, empty or not an integer, so "12" gives 12 while "12
        /// days" gives null.
        /// </summary>
        [JsonIgnore]
        public int? DaysToRespond
        {
            get
            {
                int num;
                return int.TryParse(DaysToRespondString, out num) ? (int?)num : null;
            }
        }

        /// <summary>
        /// Only exact multiples of DaysInDaysToRespondGroup map to a group: 12 gives 3, 0 gives 0,
        /// 10 gives null, and a null DaysToRespond gives null.
        /// </summary>
        [JsonIgnore]
        public int? DaysToRespondGroup
        {
            get
            {
                var num = DaysToRespond;
                // GetValueOrDefault cannot hit the default here, because the HasValue test has
                // already returned null when there is no value.
                return !num.HasValue || num.Value % DaysInDaysToRespondGroup != 0 ? (int?)null : (int?)(num.GetValueOrDefault() / DaysInDaysToRespondGroup);
            }
        }

        /// <summary>
        /// Since &amp;&amp; binds tighter than ||, a case-insensitive match on PrimarySymbol alone
        /// or on any InstitutionSymbols entry returns true; an empty PrimarySymbol or a null
        /// InstitutionSymbols array is skipped rather than throwing.
        /// </summary>
        public bool ForSymbol(string symbol)
        {
            return !string.IsNullOrEmpty(PrimarySymbol) && PrimarySymbol.Equals(symbol, StringComparison.OrdinalIgnoreCase) || InstitutionSymbols != null && InstitutionSymbols.Contains(symbol, StringComparer.OrdinalIgnoreCase);
        }
    }

    public class FeeRange
    {
        [JsonProperty("feeCurrency")]
        public string FeeCurrency { get; set; }

        /// <summary>
        /// FeeMin and FeeMax are amounts in FeeCurrency, read as doubles with no check between
        /// them.
        /// </summary>
        [JsonProperty("feeMin")]
        public double FeeMin { get; set; }

        [JsonProperty("feeMax")]
        public double FeeMax { get; set; }
    }

    public class SupplierProfileEntry
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// The full profile nests under the content key, while Id, Title and Updated stay as plain
        /// strings, so Updated is never parsed as a date.
        /// </summary>
        [JsonProperty("content")]
        public SupplierProfile Content { get; set; }

        [JsonProperty("updated")]
        public string Updated { get; set; }
    }

    public class Extension
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("attributes")]
        public Attributes Attributes { get; set; }

        /// <summary>
        /// Children reads as an array of strings, so only string elements fit here.
        /// </summary>
        [JsonProperty("children")]
        public string[] Children { get; set; }
    }
}
