/*
 * Carries one request transaction as exchanged in JSON, with loan, photocopy, citation, lender,
 * shipping, billing and flag fields. Value types that can be absent are nullable, so a missing
 * value stays null instead of becoming zero, and bool fields default to false. Many dates, costs
 * and counts are kept as plain strings and are not parsed here.
 */
using System;
using Newtonsoft.Json;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using Newtonsoft.Json.Converters;

namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1
{
    public class Transaction
    {
        /// <summary>
        /// Not nullable, so an absent value deserializes as 0.
        /// </summary>
        public int TransactionNumber { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// StringEnumConverter exchanges RequestType and ProcessType as member names instead of
        /// numbers.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public RequestType RequestType { get; set; }

        //Loan information
        public string LoanAuthor { get; set; }
        /// <summary>
        /// The loan fields are all free text, so a LoanDate such as "ca. 1900" passes through
        /// unchanged.
        /// </summary>
        public string LoanTitle { get; set; }
        public string LoanPublisher { get; set; }
        public string LoanPlace { get; set; }
        public string LoanDate { get; set; }
        public string LoanEdition { get; set; }

        //Photo Journal Information
        public string PhotoJournalTitle { get; set; }
        /// <summary>
        /// Volume, issue, month, year and page range are strings, so values such as "12-14" or
        /// "Spring" are kept exactly as sent.
        /// </summary>
        public string PhotoJournalVolume { get; set; }
        public string PhotoJournalIssue { get; set; }
        public string PhotoJournalMonth { get; set; }
        public string PhotoJournalYear { get; set; }
        public string PhotoJournalInclusivePages { get; set; }

        //Photo Article
        public string PhotoArticleAuthor { get; set; }
        public string PhotoArticleTitle { get; set; }

        //Already Cited Information
        public string CitedIn { get; set; }
        public string CitedTitle { get; set; }
        public string CitedDate { get; set; }
        public string CitedVolume { get; set; }
        public string CitedPages { get; set; }

        /// <summary>
        /// Text rather than a DateTime, unlike TransactionDate, DueDate and CreationDate.
        /// </summary>
        public string NotWantedAfter { get; set; }
        public bool AcceptNonEnglish { get; set; }
        public bool AcceptAlternateEdition { get; set; }
        public string ArticleExchangeUrl { get; set; }
        public string ArticleExchangePassword { get; set; }
        public string TransactionStatus { get; set; }
        /// <summary>
        /// Nullable, so it is null when the JSON omits the value or sends null.
        /// </summary>
        public DateTime? TransactionDate { get; set; }
        public string ISSN { get; set; }
        public string ILLNumber { get; set; }
        public string ESPNumber { get; set; }
        public string LendingString { get; set; }
        /// <summary>
        /// Fees and billing amounts are nullable decimals, and Pages and Pieces are nullable ints,
        /// so null means the value was not given rather than zero.
        /// </summary>
        public decimal? BaseFee { get; set; }
        public decimal? PerPage { get; set; }
        public int? Pages { get; set; }
        public DateTime? DueDate { get; set; }
        public bool RenewalsAllowed { get; set; }
        public string SpecIns { get; set; }
        public int? Pieces { get; set; }
        public string LibraryUseOnly { get; set; }
        public bool AllowPhotocopies { get; set; }
        public string LendingLibrary { get; set; }
        public string ReasonForCancellation { get; set; }
        public string CallNumber { get; set; }
        public string Location { get; set; }
        public string Maxcost { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ProcessType ProcessType { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// Nullable, so an unset lender address is distinct from address number 0.
        /// </summary>
        public int? LenderAddressNumber { get; set; }
        public bool Ariel { get; set; }
        public string Patron { get; set; }
        public string PhotoItemAuthor { get; set; }
        public string PhotoItemPlace { get; set; }
        public string PhotoItemPublisher { get; set; }
        public string PhotoItemEdition { get; set; }
        public string DocumentType { get; set; }
        /// <summary>
        /// Held as a nullable double, unlike the integer IDs around it.
        /// </summary>
        public double? InternalAcctNo { get; set; }
        public string PriorityShipping { get; set; }
        public string Rush { get; set; }
        public string CopyrightAlreadyPaid { get; set; }
        public string WantedBy { get; set; }
        public string SystemID { get; set; }
        public string ReplacementPages { get; set; }
        public string IFMCost { get; set; }
        public string CopyrightPaymentMethod { get; set; }
        public string ShippingOptions { get; set; }
        public string CCCNumber { get; set; }
        public string IntlShippingOptions { get; set; }
        public string ShippingAcctNo { get; set; }
        public string ReferenceNumber { get; set; }
        public string CopyrightComp { get; set; }
        /// <summary>
        /// The T-prefixed fields, together with TName and TAddress3 further down, hold address and
        /// contact lines as free text.
        /// </summary>
        public string TAddress { get; set; }
        public string TAddress2 { get; set; }
        public string TCity { get; set; }
        public string TState { get; set; }
        public string TZip { get; set; }
        public string TCountry { get; set; }
        public string TFax { get; set; }
        public string TEMailAddress { get; set; }
        public string TNumber { get; set; }
        /// <summary>
        /// These flags are not nullable, so an omitted value reads as false and is always written
        /// back.
        /// </summary>
        public bool HandleWithCare { get; set; }
        public bool CopyWithCare { get; set; }
        public bool RestrictedUse { get; set; }
        public string ReceivedVia { get; set; }
        public string CancellationCode { get; set; }
        public string BillingCategory { get; set; }
        public string CCSelected { get; set; }
        public int? OriginalTN { get; set; }
        public string OriginalNVTGC { get; set; }
        public string InProcessDate { get; set; }
        public int? InvoiceNumber { get; set; }
        public int? BorrowerTN { get; set; }
        public string WebRequestForm { get; set; }
        public string TName { get; set; }
        public string TAddress3 { get; set; }
        public string IFMPaid { get; set; }
        public decimal? BillingAmount { get; set; }
        public string ConnectorErrorStatus { get; set; }
        public string BorrowerNVTGC { get; set; }
        public string CCCOrder { get; set; }
        public string ShippingDetail { get; set; }
        public string ISOStatus { get; set; }
        public string OdysseyErrorStatus { get; set; }
        public string WorldCatLCNumber { get; set; }
        public string Locations { get; set; }
        public string FlagType { get; set; }
        public string FlagNote { get; set; }
        public DateTime? CreationDate { get; set; }
        /// <summary>
        /// ItemInfo1 to ItemInfo5 are untyped string slots whose meaning is not fixed here.
        /// </summary>
        public string ItemInfo1 { get; set; }
        public string ItemInfo2 { get; set; }
        public string ItemInfo3 { get; set; }
        public string ItemInfo4 { get; set; }
        public string ItemInfo5 { get; set; }
        public string SpecialService { get; set; }
        public string DeliveryMethod { get; set; }
        public string Web { get; set; }
        public string PMID { get; set; }
        public string DOI { get; set; }
        /// <summary>
        /// Nullable ints, null when absent.
        /// </summary>
        public int? LastOverdueNoticeSent { get; set; }
        public int? ExternalRequest { get; set; }
    }
}
