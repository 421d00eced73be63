using System;
using log4net;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Defines the transaction table.
    /// </summary>
    [TableName("Transactions")]
    [PrimaryKey("TransactionNumber", AutoIncrement = false)]
    public class Transaction : IndexedDomainObject
    {
        /// <summary>
        /// Shared by every instance; used only to record rejected RequestType strings, so a bad
        /// value is logged rather than thrown.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets or sets the value for TransactionNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TransactionNumber column.</value>
        public int TransactionNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for Username.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Username column.</value>
        public string Username { get; set; }

        /// <summary>
        /// Starts as the string form of RequestType.Article, so a new record that never sets a
        /// request type still maps to a valid enum value in the RequestType getter.
        /// </summary>
        private string _requestTypeString = RequestType.Article.ConvertToString();

        /// <summary>
        /// Gets or sets the value for RequestType.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RequestType column.</value>
        [Column("RequestType")]
        public string RequestTypeString
        {
            // Returns whatever was last accepted; it never holds a value that failed the parse in
            // the setter.
            get { return _requestTypeString; }

            // Any string Enum.TryParse accepts is stored unchanged, so case and form are kept as
            // given. Anything else, including null, is dropped and the previous value stays.
            set
            {
                RequestType requestType;

                // Enum.TryParse here is case-sensitive and also accepts numeric strings, so "1"
                // passes even though it is not a named form.
                if (Enum.TryParse(value, out requestType))
                {
                    _requestTypeString = value;
                }
                else
                {
                    // A rejected value leaves the field untouched and only writes a warning;
                    // callers get no exception and must not assume the assignment took effect.
                    log.Warn(string.Format("Invalid RequestType: {0}. Unable to set value. Current value {1}.", value, _requestTypeString));
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for RequestType.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RequestType column, in its enum-friendly format.</value>
        [Ignore]
        public RequestType RequestType
        {
            // Reads through RequestTypeString, so the enum view always reflects the stored column
            // text.
            get { return RequestTypeString.ToEnum<RequestType>(); }
            // Goes through the validating string setter, so an enum value whose string form does
            // not parse is logged and ignored there.
            set { RequestTypeString = value.ConvertToString(); }
        }

        /// <summary>
        /// Gets or sets the value for LoanAuthor.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanAuthor column.</value>
        public string LoanAuthor { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanTitle.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanTitle column.</value>
        public string LoanTitle { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanPublisher.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanPublisher column.</value>
        public string LoanPublisher { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanPlace.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanPlace column.</value>
        public string LoanPlace { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanDate column.</value>
        public string LoanDate { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanEdition.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LoanEdition column.</value>
        public string LoanEdition { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalTitle.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalTitle column.</value>
        public string PhotoJournalTitle { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalVolume.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalVolume column.</value>
        public string PhotoJournalVolume { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalIssue.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalIssue column.</value>
        public string PhotoJournalIssue { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalMonth.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalMonth column.</value>
        public string PhotoJournalMonth { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalYear.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalYear column.</value>
        public string PhotoJournalYear { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoJournalInclusivePages.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoJournalInclusivePages column.</value>
        public string PhotoJournalInclusivePages { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoArticleAuthor.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoArticleAuthor column.</value>
        public string PhotoArticleAuthor { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoArticleTitle.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoArticleTitle column.</value>
        public string PhotoArticleTitle { get; set; }

        /// <summary>
        /// Gets or sets the value for CitedIn.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CitedIn column.</value>
        public string CitedIn { get; set; }

        /// <summary>
        /// Gets or sets the value for CitedTitle.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CitedTitle column.</value>
        public string CitedTitle { get; set; }

        /// <summary>
        /// Gets or sets the value for CitedDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CitedDate column.</value>
        public string CitedDate { get; set; }

        /// <summary>
        /// Gets or sets the value for CitedVolume.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CitedVolume column.</value>
        public string CitedVolume { get; set; }

        /// <summary>
        /// Gets or sets the value for CitedPages.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CitedPages column.</value>
        public string CitedPages { get; set; }

        /// <summary>
        /// Gets or sets the value for NotWantedAfter.
        /// </summary>
        /// <value>The underlying value of the Transaction table's NotWantedAfter column.</value>
        public string NotWantedAfter { get; set; }

        /// <summary>
        /// Gets or sets the value for AcceptNonEnglishString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AcceptNonEnglish column.</value>
        [Column("AcceptNonEnglish")]
        public string AcceptNonEnglishString { get; set; }

        /// <summary>
        /// Gets or sets the value for AcceptNonEnglish.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AcceptNonEnglish column in boolean form.</value>
        [Ignore]
        public bool AcceptNonEnglish
        {
            // Only a case-insensitive "Yes" reads as true; null, empty, "No" or any other text
            // reads as false.
            get { return string.Equals(AcceptNonEnglishString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                // The column stores the words "Yes" and "No", not a bit or "Y"/"N".
                var yesNoValue = value ? "Yes" : "No";

                // Skips the write when the stored text already matches, ignoring case, so an
                // existing "yes" or "NO" is kept as stored. A null or other stored value is
                // replaced when false is assigned.
                if (string.Equals(yesNoValue, AcceptNonEnglishString, StringComparison.OrdinalIgnoreCase)) { return; }

                AcceptNonEnglishString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for AcceptAlternateEditionString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AcceptAlternateEdition column.</value>
        [Column("AcceptAlternateEdition")]
        public string AcceptAlternateEditionString { get; set; }

        /// <summary>
        /// Gets or sets the value for AcceptAlternateEdition.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AcceptAlternateEdition column in boolean form.</value>
        [Ignore]
        public bool AcceptAlternateEdition
        {
            // Only a case-insensitive "Yes" is true; every other value, including null, is false.
            get { return string.Equals(AcceptAlternateEditionString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Leaves matching text untouched regardless of case, so assigning the same meaning
                // never rewrites the column.
                if (string.Equals(yesNoValue, AcceptAlternateEditionString, StringComparison.OrdinalIgnoreCase)) { return; }

                AcceptAlternateEditionString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for ArticleExchangeUrl.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AEUrl column.</value>
        [Column("AEUrl")]
        public string ArticleExchangeUrl { get; set; }

        /// <summary>
        /// Gets or sets the value for ArticleExchangePassword.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AEPassword column.</value>
        [Column("AEPassword")]
        public string ArticleExchangePassword { get; set; }

        /// <summary>
        /// Gets or sets the value for TransactionStatus.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TransactionStatus column.</value>
        public string TransactionStatus { get; set; }

        /// <summary>
        /// Gets or sets the value for TransactionDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TransactionDate column.</value>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the value for ISSN.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ISSN column.</value>
        public string ISSN { get; set; }

        /// <summary>
        /// Gets or sets the value for ILLNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ILLNumber column.</value>
        public string ILLNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for ESPNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ESPNumber column.</value>
        public string ESPNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for LendingString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LendingString column.</value>
        public string LendingString { get; set; }

        /// <summary>
        /// Gets or sets the value for BaseFee.
        /// </summary>
        /// <value>The underlying value of the Transaction table's BaseFee column.</value>
        public decimal? BaseFee { get; set; }

        /// <summary>
        /// Gets or sets the value for PerPage.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PerPage column.</value>
        public decimal? PerPage { get; set; }

        /// <summary>
        /// Gets or sets the value for Pages.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Pages column.</value>
        public int? Pages { get; set; }

        /// <summary>
        /// Gets or sets the value for DueDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's DueDate column.</value>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets the value for RenewalsAllowed.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RenewalsAllowed column.</value>
        [Column("RenewalsAllowed")]
        public string RenewalsAllowedString { get; set; }

        /// <summary>
        /// Gets or sets the value for RenewalsAllowed.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RenewalsAllowed column in boolean form.</value>
        [Ignore]
        public bool RenewalsAllowed
        {
            // True only for a case-insensitive "Yes"; null or unknown text counts as false.
            get { return string.Equals(RenewalsAllowedString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // No write happens when the stored text already means the same thing, ignoring
                // case.
                if (string.Equals(yesNoValue, RenewalsAllowedString, StringComparison.OrdinalIgnoreCase)) { return; }

                RenewalsAllowedString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for SpecIns.
        /// </summary>
        /// <value>The underlying value of the Transaction table's SpecIns column.</value>
        public string SpecIns { get; set; }

        /// <summary>
        /// Gets or sets the value for Pieces.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Pieces column.</value>
        public int? Pieces { get; set; }

        /// <summary>
        /// Gets or sets the value for LibraryUseOnly.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LibraryUseOnly column.</value>
        public string LibraryUseOnly { get; set; }

        /// <summary>
        /// Gets or sets the value for AllowPhotocopiesString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AllowPhotocopies column.</value>
        [Column("AllowPhotocopies")]
        public string AllowPhotocopiesString { get; set; }

        /// <summary>
        /// Gets or sets the value for AllowPhotocopies.
        /// </summary>
        /// <value>The underlying value of the Transaction table's AllowPhotocopies column in boolean form.</value>
        [Ignore]
        public bool AllowPhotocopies
        {
            // True only for a case-insensitive "Yes"; anything else, including null, is false.
            get { return string.Equals(AllowPhotocopiesString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Keeps the stored spelling when it already matches the requested value, ignoring
                // case.
                if (string.Equals(yesNoValue, AllowPhotocopiesString, StringComparison.OrdinalIgnoreCase)) { return; }

                AllowPhotocopiesString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for LendingLibrary.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LendingLibrary column.</value>
        public string LendingLibrary { get; set; }

        /// <summary>
        /// Gets or sets the value for ReasonForCancellation.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ReasonForCancellation column.</value>
        public string ReasonForCancellation { get; set; }

        /// <summary>
        /// Gets or sets the value for CallNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CallNumber column.</value>
        public string CallNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for Location.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Location column.</value>
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets the value for Maxcost.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Maxcost column.</value>
        public string Maxcost { get; set; }

        /// <summary>
        /// Gets or sets the value for ProcessTypeString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ProcessType column.</value>
        [Column("ProcessType")]
        public string ProcessTypeString { get; set; } = ProcessType.Borrowing.ConvertToString();

        /// <summary>
        /// Gets or sets the value for ProcessType.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ProcessType column.</value>
        [Ignore]
        public ProcessType ProcessType
        {
            // Reads through ProcessTypeString, which defaults to the string form of
            // ProcessType.Borrowing. Unlike RequestTypeString, this column has no validation, so
            // any text can reach the conversion.
            get { return ProcessTypeString.ToEnum<ProcessType>(); }
            // Writes straight to the column with no parse check.
            set { ProcessTypeString = value.ConvertToString(); }
        }

        /// <summary>
        /// Gets or sets the value for ItemNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemNumber column.</value>
        public string ItemNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for LenderAddressNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LenderAddressNumber column.</value>
        public int? LenderAddressNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for ArielString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Ariel column.</value>
        [Column("Ariel")]
        public string ArielString { get; set; }

        /// <summary>
        /// Gets or sets the value for Ariel.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Ariel column in boolean form.</value>
        [Ignore]
        public bool Ariel
        {
            // True only for a case-insensitive "Yes"; null or other text is false.
            get { return string.Equals(ArielString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Assigning a value the column already holds, ignoring case, leaves it as stored.
                if (string.Equals(yesNoValue, ArielString, StringComparison.OrdinalIgnoreCase)) { return; }

                ArielString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for Patron.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Patron column.</value>
        public string Patron { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoItemAuthor.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoItemAuthor column.</value>
        public string PhotoItemAuthor { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoItemPlace.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoItemPlace column.</value>
        public string PhotoItemPlace { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoItemPublisher.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoItemPublisher column.</value>
        public string PhotoItemPublisher { get; set; }

        /// <summary>
        /// Gets or sets the value for PhotoItemEdition.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PhotoItemEdition column.</value>
        public string PhotoItemEdition { get; set; }

        /// <summary>
        /// Gets or sets the value for DocumentType.
        /// </summary>
        /// <value>The underlying value of the Transaction table's DocumentType column.</value>
        public string DocumentType { get; set; }

        /// <summary>
        /// Gets or sets the value for InternalAcctNo.
        /// </summary>
        /// <value>The underlying value of the Transaction table's InternalAcctNo column.</value>
        public double? InternalAcctNo { get; set; }

        /// <summary>
        /// Gets or sets the value for PriorityShipping.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PriorityShipping column.</value>
        public string PriorityShipping { get; set; }

        /// <summary>
        /// Gets or sets the value for Rush.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Rush column.</value>
        public string Rush { get; set; }

        /// <summary>
        /// Gets or sets the value for CopyrightAlreadyPaid.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CopyrightAlreadyPaid column.</value>
        public string CopyrightAlreadyPaid { get; set; }

        /// <summary>
        /// Gets or sets the value for WantedBy.
        /// </summary>
        /// <value>The underlying value of the Transaction table's WantedBy column.</value>
        public string WantedBy { get; set; }

        /// <summary>
        /// Gets or sets the value for SystemID.
        /// </summary>
        /// <value>The underlying value of the Transaction table's SystemID column.</value>
        public string SystemID { get; set; }

        /// <summary>
        /// Gets or sets the value for ReplacementPages.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ReplacementPages column.</value>
        public string ReplacementPages { get; set; }

        /// <summary>
        /// Gets or sets the value for IFMCost.
        /// </summary>
        /// <value>The underlying value of the Transaction table's IFMCost column.</value>
        public string IFMCost { get; set; }

        /// <summary>
        /// Gets or sets the value for CopyrightPaymentMethod.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CopyrightPaymentMethod column.</value>
        public string CopyrightPaymentMethod { get; set; }

        /// <summary>
        /// Gets or sets the value for ShippingOptions.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ShippingOptions column.</value>
        public string ShippingOptions { get; set; }

        /// <summary>
        /// Gets or sets the value for CCCNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CCCNumber column.</value>
        public string CCCNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for IntlShippingOptions.
        /// </summary>
        /// <value>The underlying value of the Transaction table's IntlShippingOptions column.</value>
        public string IntlShippingOptions { get; set; }

        /// <summary>
        /// Gets or sets the value for ShippingAcctNo.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ShippingAcctNo column.</value>
        public string ShippingAcctNo { get; set; }

        /// <summary>
        /// Gets or sets the value for ReferenceNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ReferenceNumber column.</value>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for CopyrightComp.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CopyrightComp column.</value>
        public string CopyrightComp { get; set; }

        /// <summary>
        /// Gets or sets the value for TAddress.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TAddress column.</value>
        public string TAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for TAddress2.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TAddress2 column.</value>
        public string TAddress2 { get; set; }

        /// <summary>
        /// Gets or sets the value for TCity.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TCity column.</value>
        public string TCity { get; set; }

        /// <summary>
        /// Gets or sets the value for TState.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TState column.</value>
        public string TState { get; set; }

        /// <summary>
        /// Gets or sets the value for TZip.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TZip column.</value>
        public string TZip { get; set; }

        /// <summary>
        /// Gets or sets the value for TCountry.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TCountry column.</value>
        public string TCountry { get; set; }

        /// <summary>
        /// Gets or sets the value for TFax.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TFax column.</value>
        public string TFax { get; set; }

        /// <summary>
        /// Gets or sets the value for TEMailAddress.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TEMailAddress column.</value>
        public string TEMailAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for TNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TNumber column.</value>
        public string TNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for HandleWithCareString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's HandleWithCare column.</value>
        [Column("HandleWithCare")]
        public string HandleWithCareString { get; set; }

        /// <summary>
        /// Gets or sets the value for HandleWithCare.
        /// </summary>
        /// <value>The underlying value of the Transaction table's HandleWithCare column in boolean form.</value>
        [Ignore]
        public bool HandleWithCare
        {
            // True only for a case-insensitive "Yes"; null or other text is false.
            get { return string.Equals(HandleWithCareString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Matching text, ignoring case, is left as stored rather than rewritten.
                if (string.Equals(yesNoValue, HandleWithCareString, StringComparison.OrdinalIgnoreCase)) { return; }

                HandleWithCareString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for CopyWithCareString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CopyWithCare column.</value>
        [Column("CopyWithCare")]
        public string CopyWithCareString { get; set; }

        /// <summary>
        /// Gets or sets the value for CopyWithCare.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CopyWithCare column in boolean form.</value>
        [Ignore]
        public bool CopyWithCare
        {
            // True only for a case-insensitive "Yes"; null or other text is false.
            get { return string.Equals(CopyWithCareString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Matching text, ignoring case, is left as stored rather than rewritten.
                if (string.Equals(yesNoValue, CopyWithCareString, StringComparison.OrdinalIgnoreCase)) { return; }

                CopyWithCareString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for RestrictedUseString.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RestrictedUse column.</value>
        [Column("RestrictedUse")]
        public string RestrictedUseString { get; set; }

        /// <summary>
        /// Gets or sets the value for RestrictedUse.
        /// </summary>
        /// <value>The underlying value of the Transaction table's RestrictedUse column in boolean form.</value>
        [Ignore]
        public bool RestrictedUse
        {
            // True only for a case-insensitive "Yes"; null or other text is false.
            get { return string.Equals(RestrictedUseString, "Yes", StringComparison.OrdinalIgnoreCase); }
            set
            {
                var yesNoValue = value ? "Yes" : "No";

                // Matching text, ignoring case, is left as stored rather than rewritten.
                if (string.Equals(yesNoValue, RestrictedUseString, StringComparison.OrdinalIgnoreCase)) { return; }

                RestrictedUseString = yesNoValue;
            }
        }

        /// <summary>
        /// Gets or sets the value for ReceivedVia.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ReceivedVia column.</value>
        public string ReceivedVia { get; set; }

        /// <summary>
        /// Gets or sets the value for CancellationCode.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CancellationCode column.</value>
        public string CancellationCode { get; set; }

        /// <summary>
        /// Gets or sets the value for BillingCategory.
        /// </summary>
        /// <value>The underlying value of the Transaction table's BillingCategory column.</value>
        public string BillingCategory { get; set; }

        /// <summary>
        /// Gets or sets the value for CCSelected.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CCSelected column.</value>
        public string CCSelected { get; set; }

        /// <summary>
        /// Gets or sets the value for OriginalTN.
        /// </summary>
        /// <value>The underlying value of the Transaction table's OriginalTN column.</value>
        public int? OriginalTN { get; set; }

        /// <summary>
        /// Gets or sets the value for OriginalNVTGC.
        /// </summary>
        /// <value>The underlying value of the Transaction table's OriginalNVTGC column.</value>
        public string OriginalNVTGC { get; set; }

        /// <summary>
        /// Gets or sets the value for InProcessDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's InProcessDate column.</value>
        public string InProcessDate { get; set; }

        /// <summary>
        /// Gets or sets the value for InvoiceNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's InvoiceNumber column.</value>
        public int? InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for BorrowerTN.
        /// </summary>
        /// <value>The underlying value of the Transaction table's BorrowerTN column.</value>
        public int? BorrowerTN { get; set; }

        /// <summary>
        /// Gets or sets the value for WebRequestForm.
        /// </summary>
        /// <value>The underlying value of the Transaction table's WebRequestForm column.</value>
        public string WebRequestForm { get; set; }

        /// <summary>
        /// Gets or sets the value for TName.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TName column.</value>
        public string TName { get; set; }

        /// <summary>
        /// Gets or sets the value for TAddress3.
        /// </summary>
        /// <value>The underlying value of the Transaction table's TAddress3 column.</value>
        public string TAddress3 { get; set; }

        /// <summary>
        /// Gets or sets the value for IFMPaid.
        /// </summary>
        /// <value>The underlying value of the Transaction table's IFMPaid column.</value>
        public string IFMPaid { get; set; }

        /// <summary>
        /// Gets or sets the value for BillingAmount.
        /// </summary>
        /// <value>The underlying value of the Transaction table's BillingAmount column.</value>
        public decimal? BillingAmount { get; set; }

        /// <summary>
        /// Gets or sets the value for ConnectorErrorStatus.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ConnectorErrorStatus column.</value>
        public string ConnectorErrorStatus { get; set; }

        /// <summary>
        /// Gets or sets the value for BorrowerNVTGC.
        /// </summary>
        /// <value>The underlying value of the Transaction table's BorrowerNVTGC column.</value>
        public string BorrowerNVTGC { get; set; }

        /// <summary>
        /// Gets or sets the value for CCCOrder.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CCCOrder column.</value>
        public string CCCOrder { get; set; }

        /// <summary>
        /// Gets or sets the value for ShippingDetail.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ShippingDetail column.</value>
        public string ShippingDetail { get; set; }

        /// <summary>
        /// Gets or sets the value for ISOStatus.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ISOStatus column.</value>
        public string ISOStatus { get; set; }

        /// <summary>
        /// Gets or sets the value for OdysseyErrorStatus.
        /// </summary>
        /// <value>The underlying value of the Transaction table's OdysseyErrorStatus column.</value>
        public string OdysseyErrorStatus { get; set; }

        /// <summary>
        /// Gets or sets the value for WorldCatLCNumber.
        /// </summary>
        /// <value>The underlying value of the Transaction table's WorldCatLCNumber column.</value>
        public string WorldCatLCNumber { get; set; }

        /// <summary>
        /// Gets or sets the value for Locations.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Locations column.</value>
        public string Locations { get; set; }

        /// <summary>
        /// Gets or sets the value for FlagType.
        /// </summary>
        /// <value>The underlying value of the Transaction table's FlagType column.</value>
        public string FlagType { get; set; }

        /// <summary>
        /// Gets or sets the value for FlagNote.
        /// </summary>
        /// <value>The underlying value of the Transaction table's FlagNote column.</value>
        public string FlagNote { get; set; }

        /// <summary>
        /// Gets or sets the value for CreationDate.
        /// </summary>
        /// <value>The underlying value of the Transaction table's CreationDate column.</value>
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the value for ItemInfo1.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemInfo1 column.</value>
        public string ItemInfo1 { get; set; }

        /// <summary>
        /// Gets or sets the value for ItemInfo2.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemInfo2 column.</value>
        public string ItemInfo2 { get; set; }

        /// <summary>
        /// Gets or sets the value for ItemInfo3.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemInfo3 column.</value>
        public string ItemInfo3 { get; set; }

        /// <summary>
        /// Gets or sets the value for ItemInfo4.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemInfo4 column.</value>
        public string ItemInfo4 { get; set; }

        /// <summary>
        /// Gets or sets the value for ItemInfo5.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ItemInfo5 column.</value>
        public string ItemInfo5 { get; set; }

        /// <summary>
        /// Gets or sets the value for SpecialService.
        /// </summary>
        /// <value>The underlying value of the Transaction table's SpecialService column.</value>
        public string SpecialService { get; set; }

        /// <summary>
        /// Gets or sets the value for DeliveryMethod.
        /// </summary>
        /// <value>The underlying value of the Transaction table's DeliveryMethod column.</value>
        public string DeliveryMethod { get; set; }

        /// <summary>
        /// Gets or sets the value for Web.
        /// </summary>
        /// <value>The underlying value of the Transaction table's Web column.</value>
        public string Web { get; set; }

        /// <summary>
        /// Gets or sets the value for PMID.
        /// </summary>
        /// <value>The underlying value of the Transaction table's PMID column.</value>
        public string PMID { get; set; }

        /// <summary>
        /// Gets or sets the value for DOI.
        /// </summary>
        /// <value>The underlying value of the Transaction table's DOI column.</value>
        public string DOI { get; set; }

        /// <summary>
        /// Gets or sets the value for LastOverdueNoticeSent.
        /// </summary>
        /// <value>The underlying value of the Transaction table's LastOverdueNoticeSent column.</value>
        public int? LastOverdueNoticeSent { get; set; }

        /// <summary>
        /// Gets or sets the value for ExternalRequest.
        /// </summary>
        /// <value>The underlying value of the Transaction table's ExternalRequest column.</value>
        public int? ExternalRequest { get; set; }
    }
}
