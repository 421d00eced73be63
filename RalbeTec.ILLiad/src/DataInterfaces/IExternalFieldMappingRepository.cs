/*
 * Repository for field mappings that filters mappings by an integer system id and lists mapping
 * profiles, either all of them or only those for one site.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IExternalFieldMappingRepository : IRepository<ExternalFieldMapping>
    {
        List<ExternalFieldMapping> GetBySystemId( int systemId );
        List<ExternalFieldMappingProfile> GetProfileNames();
        List<ExternalFieldMappingProfile> GetProfileNamesBySite( string site );
    }
}
