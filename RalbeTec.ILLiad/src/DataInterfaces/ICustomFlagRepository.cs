using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the CustomFlags table.
    /// </summary>
    public interface ICustomFlagRepository : IPrimaryKeyRepository<CustomFlag>
    {
        /// <summary>
        /// Forces the repository to preload the cache with fresh data from the database.
        /// </summary>
        void PreloadCache();

        /// <summary>
        /// Resets the cached values.
        /// </summary>
        void ResetCache();

        /// <summary>
        /// System flags are left out unless includeSystemFlags is true.
        /// </summary>
        IEnumerable<CustomFlag> GetCustomFlags( string nvtgc, bool includeSystemFlags = false );
    }
}
