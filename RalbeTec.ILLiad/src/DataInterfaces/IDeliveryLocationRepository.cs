/*
 * Repository for delivery locations that can also list all site codes and the delivery location
 * strings for one site code.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IDeliveryLocationRepository : IPrimaryKeyRepository<DeliveryLocation>
    {
        List<string> GetSiteCodes();
        List<string> GetDeliveryLocationsBySite( string siteCode );
    }
}
