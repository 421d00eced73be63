using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the EmailRouting table.
    /// </summary>
    public interface IEmailRoutingRepository : IPrimaryKeyRepository<EmailRouting>
    {
        /// <summary>
        /// A routing entry is keyed by name, site and process type together.
        /// </summary>
        EmailRouting Get( string name, string site, ProcessType processType );
        /// <summary>
        /// Returns every routing entry for one site.
        /// </summary>
        IEnumerable<EmailRouting> GetBySite( string site );
    }
}
