/*
 * Repository for Addon rows that adds a query for the active server addons to the primary-key
 * operations.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IAddonRepository : IPrimaryKeyRepository<Addon>
    {
        IEnumerable<Addon> GetActiveServerAddons();
    }
}
