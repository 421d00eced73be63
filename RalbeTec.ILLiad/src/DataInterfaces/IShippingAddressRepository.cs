/*
 * Repository for shipping addresses that can delete the addresses of one transaction and returns a
 * bool result.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IShippingAddressRepository : IPrimaryKeyRepository<ShippingAddress>
    {
        bool DeleteForTransaction( int transactionNumber );
    }
}
