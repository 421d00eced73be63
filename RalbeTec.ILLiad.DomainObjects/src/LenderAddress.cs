/*
 * Maps a LenderAddresses row keyed by LenderString, holding a lender's postal and billing
 * addresses, contacts, charges, Odyssey and ISO settings, and delivery defaults. Through
 * IndexedDomainObject its properties can also be read and set by name with the indexer, which
 * accepts either a column name or a property name. Each Yes/No column is a string property paired
 * with an [Ignore]d bool view. The indexer skips those views, so by-name access reaches the
 * string.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// The address links the lender address to Lender String
    /// </summary>
    [TableName("LenderAddresses")]
    [PrimaryKey("LenderString")]
    public class LenderAddress : IndexedDomainObject
    {
        public string LenderString { get; set; }

        public int AddressNumber { get; set; }

        public string LibraryName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        /// <summary>
        /// The column names differ from the property names. The base indexer caches both spellings,
        /// so this["BAddress1"] and this["BillingAddress1"] reach the same property.
        /// </summary>
        [Column(Name = "BAddress1")]
        public string BillingAddress1 { get; set; }

        [Column(Name = "BAddress2")]
        public string BillingAddress2 { get; set; }

        [Column(Name = "BAddress3")]
        public string BillingAddress3 { get; set; }

        [Column(Name = "BAddress4")]
        public string BillingAddress4 { get; set; }

        public string Fax { get; set; }

        public string ArielAddress { get; set; }

        public string Phone { get; set; }

        public string CourierInfo { get; set; }

        /// <summary>
        /// Stores the Yes/No text; this["PriorityShipping"] resolves here through the Column name,
        /// not to the bool below.
        /// </summary>
        [Column("PriorityShipping")]
        public string PriorityShippingString { get; set; }

        /// <summary>
        /// Only a case-insensitive "Yes" reads true; null, empty, "No" or any other text reads
        /// false.
        /// </summary>
        [Ignore]
        public bool PriorityShipping
        {
            get
            {
                return string.Equals(PriorityShippingString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                
                string converted = value ? "Yes" : "No";

                // A value that already matches ignoring case is left alone, so a stored "yes"
                // stays "yes" when true is assigned. Otherwise "Yes" or "No" is written.
                if (converted.Equals(PriorityShippingString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                PriorityShippingString = converted;
            }


        }

        [Column("CopyrightPayer")]
        public string CopyrightPayerString { get; set; }

        [Ignore]
        public bool CopyrightPayer
        {
            get
            {
                return string.Equals(CopyrightPayerString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                string converted = value ? "Yes" : "No";

                if (converted.Equals(CopyrightPayerString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                CopyrightPayerString = converted;
            }
        }

        public string ArticleBillingCategory { get; set; }

        public string LoanBillingCategory { get; set; }

        public string LibCopyCharge { get; set; }

        public string LibLoanCharge { get; set; }

        public string LibBillingMethod { get; set; }

        /// <summary>
        /// EFTS follows the same Yes/No pairing: EFTSString is the stored column text and the bool
        /// below is a computed view.
        /// </summary>
        [Column("EFTS")]
        public string EFTSString { get; set; }

        [Ignore]
        public bool EFTS
        {
            get
            {
                return string.Equals(EFTSString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(EFTSString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                EFTSString = converted;
            }
        }

        public string NVTGC { get; set; }
        
        public string BorrowingDeptEmail { get; set; }

        public string LendingDeptEmail { get; set; }

        public string OdysseyIP { get; set; }

        /// <summary>
        /// Stored Yes/No text for OverrideOdyssey; any text other than "Yes" in any case makes the
        /// bool view false.
        /// </summary>
        [Column("OverrideOdyssey")]
        public string OverrideOdysseyString { get; set; }

        [Ignore]
        public bool OverrideOdyssey
        {
            get
            {
                return string.Equals(OverrideOdysseyString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(OverrideOdysseyString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                OverrideOdysseyString = converted;
            }
        }

        public string OdysseyVersion { get; set; }

        /// <summary>
        /// OverrideIFM repeats the pattern. Assigning false when the column is null writes "No",
        /// because null never matches the converted text.
        /// </summary>
        [Column("OverrideIFM")]
        public string OverrideIFMString { get; set; }

        [Ignore]
        public bool OverrideIFM
        {
            get
            {
                return string.Equals(OverrideIFMString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(OverrideIFMString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                OverrideIFMString = converted;
            }
        }

        /// <summary>
        /// Stored text behind the ISO bool view; the ISO string fields below are plain columns with
        /// no conversion.
        /// </summary>
        [Column("ISO")]
        public string ISOString { get; set; }

        [Ignore]
        public bool ISO
        {
            get
            {
                return string.Equals(ISOString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(ISOString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                ISOString = converted;
            }
        }

        public string ISOIPAddress { get; set; }

        public string ISORequesterID { get; set; }

        public string ISOUsername { get; set; }

        public string ISOPassword { get; set; }

        public string ISOTransport { get; set; }

        public string ISOEMailAddress { get; set; }

        public string ISOAutoUpdateAddress { get; set; }

        public string WebPassword { get; set; }

        public string RSSID { get; set; }
        
        /// <summary>
        /// Blocked uses the same Yes/No pairing; reading the bool never fails on null text, it just
        /// returns false.
        /// </summary>
        [Column("Blocked")]
        public string BlockedString { get; set; }

        [Ignore]
        public bool Blocked
        {
            get
            {
                return string.Equals(BlockedString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(BlockedString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                BlockedString = converted;
            }
        }


        /// <summary>
        /// Plain string columns with no conversion; the indexer stores whatever ChangeType produces
        /// for the value given.
        /// </summary>
        public string DefaultShippingMethodLoan { get; set; }

        public string DefaultShippingMethodArticle { get; set; }

        /// <summary>
        /// The Bill Vendor
        /// </summary>
        public string ESPBillTo { get; set; }

        /// <summary>
        /// The Ship Vendor
        /// </summary>
        public string ESPShipTo { get; set; }


        /// <summary>
        /// TrustedSender and TrustedSenderOverride are separate columns with separate bool views,
        /// and setting one never changes the other.
        /// </summary>
        [Column("TrustedSender")]
        public string TrustedSenderString { get; set; }

        [Ignore]
        public bool TrustedSender
        {
            get
            {
                return string.Equals(TrustedSenderString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(TrustedSenderString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                TrustedSenderString = converted;
            }
        }


        /// <summary>
        /// Like the other flags, this string property can be set by name as
        /// this["TrustedSenderOverride"], since the indexer ignores the bool view.
        /// </summary>
        [Column("TrustedSenderOverride")]
        public string TrustedSenderOverrideString { get; set; }

        [Ignore]
        public bool TrustedSenderOverride
        {
            get
            {
                return string.Equals(TrustedSenderOverrideString, "Yes", StringComparison.OrdinalIgnoreCase);
            }
            set
            {
                var converted = value ? "Yes" : "No";

                if (converted.Equals(TrustedSenderOverrideString, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                TrustedSenderOverrideString = converted;
            }
        }
    }
}
