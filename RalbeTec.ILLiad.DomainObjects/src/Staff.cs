using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the Staff table in the ILLiad database.
    /// </summary>
    [TableName("Staff")]
    [PrimaryKey("Username", AutoIncrement = false)]
    public class Staff : IndexedDomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the username for the staff member.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password for the staff member.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the user group for this Staff member.
        /// </summary>
        public string UserGroup { get; set; }

        /// <summary>
        /// Gets or sets the NVTGC for this Staff member.
        /// </summary>
        public string NVTGC { get; set; }

        /// <summary>
        /// Gets or sets the first name for this Staff member.
        /// </summary>
        [Column("StaffFirstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name for this Staff member.
        /// </summary>
        [Column("StaffLastName")]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the staff description for this Staff member.
        /// </summary>
        [Column("StaffDescription")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the string version of the client access property for this Staff member.
        /// </summary>
        [Column("ClientAccess")]
        public string ClientAccessString { get; set; }

        /// <summary>
        /// Gets or sets the client access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool ClientAccess
        {
            // Only "Yes", in any case, grants access. Null, empty, "No" or any other value denies
            // it.
            get { return string.Equals(ClientAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase); }
            set
            {
                // Skips the write when the stored text already means the same thing. For example,
                // a stored "yes" is left alone when setting true, which keeps the column's
                // original case.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, ClientAccessString, System.StringComparison.OrdinalIgnoreCase))
                    return;
                ClientAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of the oclc rs setting access property for this Staff member.
        /// </summary>
        [Column("OCLCRSSettingsAccess")]
        public string OclcResourceSharingSettingsAccessString { get; set; }

        /// <summary>
        /// Gets or sets the oclc resource sharing settings access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool OclcResourceSharingSettingsAccess
        {
            get
            {
                // Same Yes/No rule as ClientAccess: any value other than "Yes" (case-insensitive)
                // means no access.
                return string.Equals(OclcResourceSharingSettingsAccessString, "Yes",
                    System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // The write is skipped when the stored text already matches, ignoring case.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, OclcResourceSharingSettingsAccessString,
                    System.StringComparison.OrdinalIgnoreCase))
                    return;
                OclcResourceSharingSettingsAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of web circ access property for this Staff member.
        /// </summary>
        [Column("WebCircAccess")]
        public string WebCircAccessString { get; set; }

        /// <summary>
        /// Gets or sets the web circ access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool WebCircAccess
        {
            // Access is granted only when the column reads "Yes", in any case.
            get { return string.Equals(WebCircAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase); }
            set
            {
                // Always writes "Yes" or "No", but only when the meaning actually changes.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, WebCircAccessString, System.StringComparison.OrdinalIgnoreCase))
                    return;
                WebCircAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of web reports access property for this Staff member.
        /// </summary>
        [Column("WebReportsAccess")]
        public string WebReportsAccessString { get; set; }

        /// <summary>
        /// Gets or sets the web reports access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool WebReportsAccess
        {
            // Null or unrecognised column text reads as no access.
            get { return string.Equals(WebReportsAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase); }
            set
            {
                // A stored "YES" stays as it is when setting true, because the comparison ignores
                // case.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, WebReportsAccessString, System.StringComparison.OrdinalIgnoreCase))
                    return;
                WebReportsAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of user manager access property for this Staff member.
        /// </summary>
        [Column("UserManagerAccess")]
        public string StaffManagerAccessString { get; set; }

        /// <summary>
        /// Gets or sets the user manager access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool StaffManagerAccess
        {
            get
            {
                // This property maps to the UserManagerAccess column, not a StaffManager column.
                return string.Equals(StaffManagerAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // Writes "Yes" or "No" only when the current text differs, ignoring case.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, StaffManagerAccessString, System.StringComparison.OrdinalIgnoreCase))
                    return;
                StaffManagerAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of customization manager access property for this Staff member.
        /// </summary>
        [Column("CustomizationManagerAccess")]
        public string CustomizationManagerAccessString { get; set; }

        /// <summary>
        /// Gets or sets the customization manager access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool CustomizationManagerAccess
        {
            get
            {
                // "Yes" in any case grants access. Everything else, including null, denies it.
                return string.Equals(CustomizationManagerAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // An unchanged value leaves the stored string untouched.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, CustomizationManagerAccessString,
                    System.StringComparison.OrdinalIgnoreCase))
                    return;
                CustomizationManagerAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of the billing manager borrowing access property for this Staff member.
        /// </summary>
        [Column("BillingManagerAccessBorrowing")]
        public string BillingManagerBorrowingAccessString { get; set; }

        /// <summary>
        /// Gets or sets the billing manager borrowing access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool BillingManagerBorrowingAccess
        {
            get
            {
                // Maps the BillingManagerAccessBorrowing column. Only "Yes", in any case, is true.
                return string.Equals(BillingManagerBorrowingAccessString, "Yes",
                    System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // The comparison ignores case, so a stored "YES" is not rewritten to "Yes".
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, BillingManagerBorrowingAccessString,
                    System.StringComparison.OrdinalIgnoreCase))
                    return;
                BillingManagerBorrowingAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of the billing manager document delivery access property for this Staff member.
        /// </summary>
        [Column("BillingManagerAccessDocDel")]
        public string BillingManagerDocDelAccessString { get; set; }

        /// <summary>
        /// Gets or sets the billing manager doc delivery access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool BillingManagerDocDelAccess
        {
            get
            {
                // Maps the BillingManagerAccessDocDel column, using the same Yes/No rule.
                return string.Equals(BillingManagerDocDelAccessString, "Yes",
                    System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // The column is written only when the new meaning differs from the stored one.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, BillingManagerDocDelAccessString,
                    System.StringComparison.OrdinalIgnoreCase))
                    return;
                BillingManagerDocDelAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of the billing manager lending access property for this Staff member.
        /// </summary>
        [Column("BillingManagerAccessLending")]
        public string BillingManagerLendingAccessString { get; set; }

        /// <summary>
        /// Gets or sets the billing manager lending access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool BillingManagerLendingAccess
        {
            get
            {
                // Maps the BillingManagerAccessLending column. Null reads as false.
                return string.Equals(BillingManagerLendingAccessString, "Yes",
                    System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // The write is skipped when the stored text already equals the new value, ignoring
                // case.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, BillingManagerLendingAccessString,
                    System.StringComparison.OrdinalIgnoreCase))
                    return;
                BillingManagerLendingAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the string version of database manager access property for this Staff member.
        /// </summary>
        [Column("DatabaseManagerAccess")]
        public string DatabaseManagerAccessString { get; set; }

        /// <summary>
        /// Gets or sets the database manager access property for this Staff member.
        /// </summary>
        [Ignore]
        public bool DatabaseManagerAccess
        {
            get
            {
                // Only a "Yes" string, in any case, grants database manager access.
                return string.Equals(DatabaseManagerAccessString, "Yes", System.StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                // Always stores "Yes" or "No", and only when the value actually changes.
                string newValueString = value ? "Yes" : "No";
                if (string.Equals(newValueString, DatabaseManagerAccessString, System.StringComparison.OrdinalIgnoreCase))
                    return;
                DatabaseManagerAccessString = newValueString;
            }
        }

        /// <summary>
        /// Gets or sets the client permissions for the staff member.
        /// </summary>
        public int ClientPermissions { get; set; }

        #endregion
    }
}
