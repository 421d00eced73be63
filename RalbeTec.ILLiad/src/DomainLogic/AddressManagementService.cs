/*
 * Finds or creates the lender address record for a RAPID billing address and site code, then
 * stores a normalized shipping address on it when that address is new or has changed. The shipping
 * text is normalized first by RapidAddressNormalizationService, which joins its lines with '/'.
 * The whole string is kept in ESPShipTo, and the static helper splits it across Address1–Address4.
 * Changes are made on the object and then written field by field through the unit of work's
 * UpdateField. Any exception inside the lookup and update is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using System.Text.RegularExpressions;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainLogic
{
    public class AddressManagementService
    {
        private IUnitOfWork _unitOfWork;

        public AddressManagementService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public LenderAddress UpdateRapidAddress( string lenderSymbol, string shippingAddress, string billingAddress, string siteCode )
        {
            // Used to clean up address level data for RAPID
            RapidAddressNormalizationService ras = new RapidAddressNormalizationService();
            // Normalization runs before the try block, so a failure here is not caught or logged
            // by the handler below.
            string normalizedShippingAddress = ras.Normalize( shippingAddress );

            try
            {
                LenderAddress address = _unitOfWork.LenderAddresses.FindLender( billingAddress, siteCode );
                bool newShipToAddress = false;

                if ( address != null )
                {
                    log.DebugFormat( "Found matching lender for billing address of {0}. NVTGC:{1}/Symbol:{2}/Address:{3}", billingAddress, address.NVTGC, address.LenderString, address.AddressNumber );
                    log.DebugFormat( "Current ESPShipTo: {0}", address.ESPShipTo );
                    log.DebugFormat( "Request ESPShipTo: {0}", normalizedShippingAddress );

                    // A blank normalized address never replaces a stored one, and the comparison
                    // ignores case: stored "Main Lib/City" and requested "MAIN LIB/city" count as
                    // unchanged.
                    newShipToAddress = !string.IsNullOrWhiteSpace( normalizedShippingAddress ) &&
                                       ( string.IsNullOrWhiteSpace( address.ESPShipTo ) || !address.ESPShipTo.Equals( normalizedShippingAddress, StringComparison.OrdinalIgnoreCase ) );
                }
                else
                {
                    log.InfoFormat( "Creating new RAPID lender address entry for {0}", billingAddress );
                    // A new record always takes the shipping branch, even when the normalized
                    // address is empty; in that case ESPShipTo and all four address lines end up
                    // empty.
                    newShipToAddress = true;
                    // Removes every run of letters or digits that ends in a colon, so "ab1:Main
                    // Library" becomes "Main Library" for the display name.
                    string name = Regex.Replace( billingAddress, @"[a-zA-Z0-9]+:", string.Empty );
                    address = _unitOfWork.LenderAddresses.Create(lenderSymbol, siteCode);
                    address.LibraryName = string.Format( "NEW: {0}", name );
                    address.ESPBillTo = billingAddress;
                    address.ArticleBillingCategory = "Exempt";
                    address.LoanBillingCategory = "Exempt";
                    // Setting a property only changes the object in memory; each field must be
                    // passed to UpdateField to be written.
                    _unitOfWork.LenderAddresses.UpdateField( address, nameof( address.LibraryName ), address.LibraryName );
                    _unitOfWork.LenderAddresses.UpdateField( address, nameof( address.ESPBillTo ), address.ESPBillTo );
                    _unitOfWork.LenderAddresses.UpdateField( address, nameof( address.ArticleBillingCategory ), address.ArticleBillingCategory );
                    _unitOfWork.LenderAddresses.UpdateField( address, nameof( address.LoanBillingCategory ), address.LoanBillingCategory );
                }

                if( newShipToAddress ) {
                    log.DebugFormat( "Updating shipping address for {0} to {1}", address.LenderString, normalizedShippingAddress );
                    address.ESPShipTo = normalizedShippingAddress;
                    _unitOfWork.LenderAddresses.UpdateField(address, nameof(address.ESPShipTo), address.ESPShipTo);

                    // ESPShipTo contains the newA address and we need to normalize it to one that fits into the address fields.
                    UpdateShippingAddressFromNormalizedString(normalizedShippingAddress, address);

                    // The helper only assigns the four address properties in memory, so each one
                    // is written here, after ESPShipTo.
                    _unitOfWork.LenderAddresses.UpdateField(address, nameof(address.Address1), address.Address1);
                    _unitOfWork.LenderAddresses.UpdateField(address, nameof(address.Address2), address.Address2);
                    _unitOfWork.LenderAddresses.UpdateField(address, nameof(address.Address3), address.Address3);
                    _unitOfWork.LenderAddresses.UpdateField(address, nameof(address.Address4), address.Address4);
                } 
                else {
                    log.DebugFormat( "Shipping Address is unchanged for {0}", address.LenderString );
                }

                return address;
            }
            catch ( Exception ex )
            {
                log.ErrorFormat( "Error performing address update for lender Symbol:{0}/ESPBillTo:{1}/NVTGC:{2}", lenderSymbol, billingAddress, siteCode );

                if ( log.IsDebugEnabled ) {
                    log.Error( ex );
                }

                // The bare throw keeps the original stack trace for callers, while the exception
                // itself is logged only when debug logging is on.
                throw;
            }
        }

        public static void UpdateShippingAddressFromNormalizedString(string normalizedShippingAddress, LenderAddress lenderAddress) {
            // Empty segments from "//" are dropped. The value from UpdateRapidAddress comes from
            // Normalize, which returns either string.Empty or a Regex result, so it is never null.
            List<string> shippingLines = normalizedShippingAddress.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            int numberOfItems = shippingLines.Count();

            lenderAddress.Address1 = shippingLines != null && numberOfItems >= 1 ? shippingLines[0] : string.Empty;
            lenderAddress.Address2 = shippingLines != null && numberOfItems >= 2 ? shippingLines[1] : string.Empty;
            lenderAddress.Address3 = shippingLines != null && numberOfItems >= 3 ? shippingLines[2] : string.Empty;
            // Lines after the third are joined with spaces: "A/B/C/D/E" gives Address1 "A",
            // Address2 "B", Address3 "C" and Address4 "D E".
            lenderAddress.Address4 = shippingLines != null && numberOfItems >= 4 ? string.Join(" ", shippingLines.Skip(3)) : string.Empty;
        }

        private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
    }
}
