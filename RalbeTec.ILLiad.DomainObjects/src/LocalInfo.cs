using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the LocalInfo table in the ILLiad database.
    /// </summary>
    [TableName("LocalInfo")]
    [PrimaryKey("NVTGC")]
    public class LocalInfo : IndexedDomainObject
    {
        /// <summary>
        /// Gets or sets the NVTGC for this LocalInfo.
        /// </summary>
        public string NVTGC { get; set; }
        /// <summary>
        /// Gets or sets the system name for this LocalInfo.
        /// </summary>
        public string SystemName { get; set; }
        /// <summary>
        /// Gets or sets the System URL for this LocalInfo.
        /// </summary>
        public string SystemUrl { get; set; }
        /// <summary>
        /// Gets or sets the institution name for this LocalInfo.
        /// </summary>
        public string InstitutionName { get; set; }
        /// <summary>
        /// Gets or sets the library name for this LocalInfo.
        /// </summary>
        public string LibraryName { get; set; }
        /// <summary>
        /// Gets or sets the OCLC symbol for this LocalInfo.
        /// </summary>
        public string OclcSymbol { get; set; }
        /// <summary>
        ///  Gets or sets the DocLine symbol for this LocalInfo.
        /// </summary>
        public string DoclineSymbol { get; set; }
        /// <summary>
        /// Gets or sets the general contact name for this LocalInfo.
        /// </summary>
        public string GeneralContactName { get; set; }
        /// <summary>
        /// Gets or sets the general phone number for this LocalInfo.
        /// </summary>
        public string GeneralPhone { get; set; }
        /// <summary>
        /// Gets or sets the general email address for this LocalInfo.
        /// </summary>
        public string GeneralEMailAddress { get; set; }
        /// <summary>
        /// Gets or sets the general address line one for this LocalInfo.
        /// </summary>
        public string GeneralAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the general address line two for this LocalInfo.
        /// </summary>
        public string GeneralAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the general city for this LocalInfo.
        /// </summary>
        public string GeneralCity { get; set; }
        /// <summary>
        /// Gets or sets the general state for this LocalInfo.
        /// </summary>
        public string GeneralState { get; set; }
        /// <summary>
        /// Gets or sets the general zip for this LocalInfo.
        /// </summary>
        public string GeneralZip { get; set; }
        /// <summary>
        /// Gets or sets the general fax number for this LocalInfo.
        /// </summary>
        public string GeneralFax { get; set; }
        /// <summary>
        /// Gets or sets the general hours for this LocalInfo.
        /// </summary>
        public string GeneralHours { get; set; }
        /// <summary>
        /// Gets or sets the general country for this LocalInfo.
        /// </summary>
        public string GeneralCountry { get; set; }

        /// <summary>
        /// Gets or sets the borrowing contact name for this LocalInfo.
        /// </summary>
        public string BorrowingContactName { get; set; }
        /// <summary>
        /// Gets or sets the borrowing phone number for this LocalInfo.
        /// </summary>
        public string BorrowingPhone { get; set; }
        /// <summary>
        /// Gets or sets the borrowing email address for this LocalInfo.
        /// </summary>
        public string BorrowingEMailAddress { get; set; }
        /// <summary>
        /// Gets or sets the borrowing address line one for this LocalInfo.
        /// </summary>
        public string BorrowingAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the borrowing address line two for this LocalInfo.
        /// </summary>
        public string BorrowingAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the borrowing city for this LocalInfo.
        /// </summary>
        public string BorrowingCity { get; set; }
        /// <summary>
        /// Gets or sets the borrowing state for this LocalInfo.
        /// </summary>
        public string BorrowingState { get; set; }
        /// <summary>
        /// Gets or sets the borrowing zip for this LocalInfo.
        /// </summary>
        public string BorrowingZip { get; set; }
        /// <summary>
        /// Gets or sets the borrowing fax number for this LocalInfo.
        /// </summary>
        public string BorrowingFax { get; set; }
        /// <summary>
        /// Gets or sets the borrowing hours for this LocalInfo.
        /// </summary>
        public string BorrowingHours { get; set; }
        /// <summary>
        /// Gets or sets the borrowing Ariel address for this LocalInfo.
        /// </summary>
        public string BorrowingArielAddress { get; set; }

        /// <summary>
        /// Gets or sets the document delivery contact name for this LocalInfo.
        /// </summary>
        public string DocDelContactName { get; set; }
        /// <summary>
        /// Gets or sets the document delivery phone number for this LocalInfo.
        /// </summary>
        public string DocDelPhone { get; set; }
        /// <summary>
        /// Gets or sets the document delivery email address for this LocalInfo.
        /// </summary>
        public string DocDelEMailAddress { get; set; }
        /// <summary>
        /// Gets or sets the document delivery address line one for this LocalInfo.
        /// </summary>
        public string DocDelAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the document delivery address line two for this LocalInfo.
        /// </summary>
        public string DocDelAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the document delivery city for this LocalInfo.
        /// </summary>
        public string DocDelCity { get; set; }
        /// <summary>
        /// Gets or sets the document delivery state for this LocalInfo.
        /// </summary>
        public string DocDelState { get; set; }
        /// <summary>
        /// Gets or sets the document delivery zip for this LocalInfo.
        /// </summary>
        public string DocDelZip { get; set; }
        /// <summary>
        /// Gets or sets the document delivery fax number for this LocalInfo.
        /// </summary>
        public string DocDelFax { get; set; }
        /// <summary>
        /// Gets or sets the document delivery hours for this LocalInfo.
        /// </summary>
        public string DocDelHours { get; set; }
        /// <summary>
        /// Gets or sets the document delivery Ariel address for this LocalInfo.
        /// </summary>
        public string DocDelArielAddress { get; set; }

        /// <summary>
        /// Gets or sets the lending contact name for this LocalInfo.
        /// </summary>
        public string LendingContactName { get; set; }
        /// <summary>
        /// Gets or sets the lending phone number for this LocalInfo.
        /// </summary>
        public string LendingPhone { get; set; }
        /// <summary>
        /// Gets or sets the lending email address for this LocalInfo.
        /// </summary>
        public string LendingEMailAddress { get; set; }
        /// <summary>
        /// Gets or sets the lending address line one for this LocalInfo.
        /// </summary>
        public string LendingAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the lending address line two for this LocalInfo.
        /// </summary>
        public string LendingAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the lending city for this LocalInfo.
        /// </summary>
        public string LendingCity { get; set; }
        /// <summary>
        /// Gets or sets the lending state for this LocalInfo.
        /// </summary>
        public string LendingState { get; set; }
        /// <summary>
        /// Gets or sets the lending zip for this LocalInfo.
        /// </summary>
        public string LendingZip { get; set; }
        /// <summary>
        /// Gets or sets the lending fax number for this LocalInfo.
        /// </summary>
        public string LendingFax { get; set; }
        /// <summary>
        /// Gets or sets the lending hours for this LocalInfo.
        /// </summary>
        public string LendingHours { get; set; }
        /// <summary>
        /// Gets or sets the lending Ariel address for this LocalInfo.
        /// </summary>
        public string LendingArielAddress { get; set; }

        /// <summary>
        /// Gets or sets the billing contact name for this LocalInfo.
        /// </summary>
        public string BillingContactName { get; set; }
        /// <summary>
        /// Gets or sets the billing phone number for this LocalInfo.
        /// </summary>
        public string BillingPhone { get; set; }
        /// <summary>
        /// Gets or sets the billing email address for this LocalInfo.
        /// </summary>
        public string BillingEMailAddress { get; set; }
        /// <summary>
        /// Gets or sets the billing address line one for this LocalInfo.
        /// </summary>
        public string BillingAddress1 { get; set; }
        /// <summary>
        /// Gets or sets the billing address line two for this LocalInfo.
        /// </summary>
        public string BillingAddress2 { get; set; }
        /// <summary>
        /// Gets or sets the billing city for this LocalInfo.
        /// </summary>
        public string BillingCity { get; set; }
        /// <summary>
        /// Gets or sets the billing state for this LocalInfo.
        /// </summary>
        public string BillingState { get; set; }
        /// <summary>
        /// Gets or sets the billing zip for this LocalInfo.
        /// </summary>
        public string BillingZip { get; set; }
        /// <summary>
        /// Gets or sets the billing fax number for this LocalInfo.
        /// </summary>
        public string BillingFax { get; set; }
        /// <summary>
        /// Gets or sets the billing hours for this LocalInfo.
        /// </summary>
        public string BillingHours { get; set; }
    }
}
