/*
 * Carries one user record as exchanged in JSON: identity, contact details, the main and S-prefixed
 * address fields, delivery and billing preferences, and five free-text info slots. Every property
 * has a reference or nullable type, so an omitted JSON field stays null and can be told apart from
 * a real false, zero or enum value.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.UserModels
{
    public class UserModel
    {
        public string UserName { get; set; }
        public string ExternalUserId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string SSN { get; set; }
        public string Status { get; set; }
        public string EMailAddress { get; set; }
        public string Phone { get; set; }
        public string Department { get; set; }
        public string NVTGC { get; set; }
        /// <summary>
        /// The three enum properties are nullable and written as member names by
        /// StringEnumConverter; null is written and read as JSON null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserNotificationMethod? NotificationMethod { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public UserDeliveryMethod? DeliveryMethod { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public UserDeliveryMethod? LoanDeliveryMethod { get; set; }
        public DateTime? LastChangedDate { get; set; }
        public string AuthorizedUsers { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public UserCleared? Cleared { get; set; }
        /// <summary>
        /// Nullable bool, so null means the value was not given, as distinct from false.
        /// </summary>
        public bool? Web { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Site { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Null means no limit was given, not a limit of zero.
        /// </summary>
        public int? UserRequestLimit { get; set; }
        public string Organization { get; set; }
        public string Fax { get; set; }
        public string ShippingAcctNo { get; set; }
        public string ArticleBillingCategory { get; set; }
        public string LoanBillingCategory { get; set; }
        public string Country { get; set; }
        public string SAddress { get; set; }
        public string SAddress2 { get; set; }
        public string SCity { get; set; }
        public string SState { get; set; }
        public string SZip { get; set; }
        public string SCountry { get; set; }
        public string RSSID { get; set; }
        public string AuthType { get; set; }
        public string UserInfo1 { get; set; }
        public string UserInfo2 { get; set; }
        public string UserInfo3 { get; set; }
        public string UserInfo4 { get; set; }
        public string UserInfo5 { get; set; }
        public string MobilePhone { get; set; }    
    }
}
