/*
 * Repository for lender addresses: gets one address by lender string and address number, or all
 * addresses for a lender string; finds a lender from one or two ESP values; creates an address
 * from a symbol; lists addresses usable for cloning across child sites; and writes single fields.
 * Most methods take an optional site argument.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ILenderAddressRepository : IRepository<LenderAddress>
    {
        LenderAddress GetLender( string lenderString, int addressNumber, string nvtgc = "" );
        IEnumerable<LenderAddress> GetLenderAddresses( string lenderString, string nvtgc = "" );
        LenderAddress FindLender( string espBillTo, string espShipTo, string nvtgc = "" );
        LenderAddress FindLender( string espBillTo, string nvtgc = "" );
        LenderAddress Create( string symbol, string nvtgc = "" );
        IEnumerable<LenderAddress> FindValidCloningAddresses( LenderAddress address, IList<string> childSites, string additionalSearch );
        void UpdateField( LenderAddress lender, string field, object value );
        void UpdateOdysseyAddress( string symbol, string odysseyAddress, string nvtgc );
    }
}
