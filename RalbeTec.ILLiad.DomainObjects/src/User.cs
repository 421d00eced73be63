using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Defines the user table.
    /// </summary>
    [TableName("Users")]
    [PrimaryKey("UserName", AutoIncrement = false)]
    public class User : IndexedDomainObject
    {
        /// <summary>
        /// Gets or sets the value for UserName.
        /// </summary>
        /// <value>The underlying value of the User table's UserName column.</value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the value for LastName.
        /// </summary>
        /// <value>The underlying value of the User table's LastName column.</value>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the value for FirstName.
        /// </summary>
        /// <value>The underlying value of the User table's FirstName column.</value>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the value for SSN.
        /// </summary>
        /// <value>The underlying value of the User table's SSN column.</value>
        public string SSN { get; set; }

        /// <summary>
        /// Gets or sets the value for Status.
        /// </summary>
        /// <value>The underlying value of the User table's Status column.</value>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the value for EMailAddress.
        /// </summary>
        /// <value>The underlying value of the User table's EMailAddress column.</value>
        public string EMailAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for Phone.
        /// </summary>
        /// <value>The underlying value of the User table's Phone column.</value>
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the value for Department.
        /// </summary>
        /// <value>The underlying value of the User table's Department column.</value>
        public string Department { get; set; }

        /// <summary>
        /// Gets or sets the value for NVTGC.
        /// </summary>
        /// <value>The underlying value of the User table's NVTGC column.</value>
        public string NVTGC { get; set; }

        /// <summary>
        /// Gets or sets the value for Password.
        /// </summary>
        /// <value>The underlying value of the User table's Password column.</value>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the value for NotificationMethod.
        /// </summary>
        /// <value>The underlying value of the User table's NotificationMethod column.</value>
        public string NotificationMethod { get; set; }

        /// <summary>
        /// Gets or sets the value for DeliveryMethod.
        /// </summary>
        /// <value>The underlying value of the User table's DeliveryMethod column.</value>
        public string DeliveryMethod { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanDeliveryMethod.
        /// </summary>
        /// <value>The underlying value of the User table's LoanDeliveryMethod column.</value>
        public string LoanDeliveryMethod { get; set; }

        /// <summary>
        /// Gets or sets the value for LastChangedDate.
        /// </summary>
        /// <value>The underlying value of the User table's LastChangedDate column.</value>
        public System.DateTime? LastChangedDate { get; set; }

        /// <summary>
        /// Gets or sets the value for AuthorizedUsers.
        /// </summary>
        /// <value>The underlying value of the User table's AuthorizedUsers column.</value>
        public string AuthorizedUsers { get; set; }

        /// <summary>
        /// Gets or sets the value for Cleared.
        /// </summary>
        /// <value>The underlying value of the User table's Cleared column.</value>
        public string Cleared { get; set; }

        /// <summary>
        /// Gets a value indicating whether or not the user is blocked.
        /// </summary>
        [Ignore]
        public bool BlockedStandard
        {
            // Cleared holds a status code, and each Blocked property tests exactly one code. "B"
            // matches here only, not "BO" or "BX", because the comparison is for equality, not a
            // prefix.
            get { return string.Equals(Cleared, "B", System.StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Gets a value indicating whether or not the user is blocked due to overdue items.
        /// </summary>
        [Ignore]
        public bool BlockedOverdue
        {
            // Matches only the exact code "BO", ignoring case. A record with "BO" is not reported
            // by BlockedStandard.
            get { return string.Equals(Cleared, "BO", System.StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Gets a value indicating whether or not the user is blocked due to a third-party service.
        /// </summary>
        [Ignore]
        public bool BlockedExternal
        {
            // Matches only the exact code "BX", ignoring case. The three Blocked properties are
            // mutually exclusive, and all are false for null or any other code.
            get { return string.Equals(Cleared, "BX", System.StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Gets or sets the value for Web.
        /// </summary>
        /// <value>The underlying value of the User table's Web column.</value>
        public string Web { get; set; }

        /// <summary>
        /// Gets or sets the value for Address.
        /// </summary>
        /// <value>The underlying value of the User table's Address column.</value>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the value for Address2.
        /// </summary>
        /// <value>The underlying value of the User table's Address2 column.</value>
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets the value for City.
        /// </summary>
        /// <value>The underlying value of the User table's City column.</value>
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the value for State.
        /// </summary>
        /// <value>The underlying value of the User table's State column.</value>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the value for Zip.
        /// </summary>
        /// <value>The underlying value of the User table's Zip column.</value>
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets the value for Site.
        /// </summary>
        /// <value>The underlying value of the User table's Site column.</value>
        public string Site { get; set; }

        /// <summary>
        /// Gets or sets the value for ExpirationDate.
        /// </summary>
        /// <value>The underlying value of the User table's ExpirationDate column.</value>
        public System.DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets the value for Number.
        /// </summary>
        /// <value>The underlying value of the User table's Number column.</value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the value for UserRequestLimit.
        /// </summary>
        /// <value>The underlying value of the User table's UserRequestLimit column.</value>
        public string UserRequestLimit { get; set; }

        /// <summary>
        /// Gets or sets the value for Organization.
        /// </summary>
        /// <value>The underlying value of the User table's Organization column.</value>
        public string Organization { get; set; }

        /// <summary>
        /// Gets or sets the value for Fax.
        /// </summary>
        /// <value>The underlying value of the User table's Fax column.</value>
        public string Fax { get; set; }

        /// <summary>
        /// Gets or sets the value for ShippingAcctNo.
        /// </summary>
        /// <value>The underlying value of the User table's ShippingAcctNo column.</value>
        public string ShippingAcctNo { get; set; }

        /// <summary>
        /// Gets or sets the value for ArticleBillingCategory.
        /// </summary>
        /// <value>The underlying value of the User table's ArticleBillingCategory column.</value>
        public string ArticleBillingCategory { get; set; }

        /// <summary>
        /// Gets or sets the value for LoanBillingCategory.
        /// </summary>
        /// <value>The underlying value of the User table's LoanBillingCategory column.</value>
        public string LoanBillingCategory { get; set; }

        /// <summary>
        /// Gets or sets the value for Country.
        /// </summary>
        /// <value>The underlying value of the User table's Country column.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the value for SAddress.
        /// </summary>
        /// <value>The underlying value of the User table's SAddress column.</value>
        public string SAddress { get; set; }

        /// <summary>
        /// Gets or sets the value for SAddress2.
        /// </summary>
        /// <value>The underlying value of the User table's SAddress2 column.</value>
        public string SAddress2 { get; set; }

        /// <summary>
        /// Gets or sets the value for SCity.
        /// </summary>
        /// <value>The underlying value of the User table's SCity column.</value>
        public string SCity { get; set; }

        /// <summary>
        /// Gets or sets the value for SState.
        /// </summary>
        /// <value>The underlying value of the User table's SState column.</value>
        public string SState { get; set; }

        /// <summary>
        /// Gets or sets the value for SZip.
        /// </summary>
        /// <value>The underlying value of the User table's SZip column.</value>
        public string SZip { get; set; }

        /// <summary>
        /// Gets or sets the value for PasswordHint.
        /// </summary>
        /// <value>The underlying value of the User table's PasswordHint column.</value>
        public string PasswordHint { get; set; }

        /// <summary>
        /// Gets or sets the value for SCountry.
        /// </summary>
        /// <value>The underlying value of the User table's SCountry column.</value>
        public string SCountry { get; set; }

        /// <summary>
        /// Gets or sets the value for RSSID.
        /// </summary>
        /// <value>The underlying value of the User table's RSSID column.</value>
        public string RSSID { get; set; }

        /// <summary>
        /// Gets or sets the value for AuthType.
        /// </summary>
        /// <value>The underlying value of the User table's AuthType column.</value>
        public string AuthType { get; set; }

        /// <summary>
        /// Gets or sets the value for UserInfo1.
        /// </summary>
        /// <value>The underlying value of the User table's UserInfo1 column.</value>
        public string UserInfo1 { get; set; }

        /// <summary>
        /// Gets or sets the value for UserInfo2.
        /// </summary>
        /// <value>The underlying value of the User table's UserInfo2 column.</value>
        public string UserInfo2 { get; set; }

        /// <summary>
        /// Gets or sets the value for UserInfo3.
        /// </summary>
        /// <value>The underlying value of the User table's UserInfo3 column.</value>
        public string UserInfo3 { get; set; }

        /// <summary>
        /// Gets or sets the value for UserInfo4.
        /// </summary>
        /// <value>The underlying value of the User table's UserInfo4 column.</value>
        public string UserInfo4 { get; set; }

        /// <summary>
        /// Gets or sets the value for UserInfo5.
        /// </summary>
        /// <value>The underlying value of the User table's UserInfo5 column.</value>
        public string UserInfo5 { get; set; }

        /// <summary>
        /// Gets or sets the value for MobilePhone.
        /// </summary>
        /// <value>The underlying value of the User table's MobilePhone column.</value>
        public string MobilePhone { get; set; }
    }
}
