using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using RalbeTec.ILLiad.DomainLogic.Properties;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.PetaData
{
    /// <summary>
    /// Provides access to the CustomFlags table.
    /// </summary>
    public class CustomFlagRepository : PrimaryKeyRepository<CustomFlag>, ICustomFlagRepository
    {
        public CustomFlagRepository(Database database) : base(database)
        {
        }

        /// <summary>
        /// The cache for custom flags
        /// </summary>
        private static IList<CustomFlag> _cache = new List<CustomFlag>();

        /// <summary>
        /// Loads all of the custom flags into the cache.
        /// </summary>
        public void PreloadCache()
        {
            log.Debug("Preloading custom flag cache.");

            // The lock is taken on the old list, and then the field is pointed at a new list. A
            // caller that read the field earlier still holds the old object.
            lock (_cache)
            {
                // Sorted by site, then the system flag, then the flag name, so the filters in
                // GetCustomFlags keep that order.
                _cache = _database.Fetch<CustomFlag>("ORDER BY CustomFlags.NVTGC,CustomFlags.IsSystem, CustomFlags.FlagName");
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public void ResetCache()
        {
            log.Debug("Resetting customization key cache.");

            lock (_cache)
            {
                _cache.Clear();
            }
        }

        /// <summary>
        /// Retrieves custom flags for the specified site and, optionally, include system flags.  
        /// </summary>
        /// <param name="nvtgc">The NVTGC to filter by.</param>
        /// <param name="includeSystemFlags">Indiciates whether or not to include System flags in the results.</param>
        /// <returns>
        /// An enumerable collection of <see cref="CustomFlag"/>.
        /// </returns>
        public IEnumerable<CustomFlag> GetCustomFlags(string nvtgc, bool includeSystemFlags = false)
        {
            // An empty cache triggers a load from the database. If the table has no rows, every
            // call queries the database again.
            if (_cache.Count == 0)
            {
                PreloadCache();
            }

            if (string.IsNullOrWhiteSpace(nvtgc))
            {
                nvtgc = Resources.DefaultSiteCode;
            }

            // Flags whose site is SYSTEM are included for every site. Both comparisons ignore
            // case.
            IList<CustomFlag> cache = _cache;
            List<CustomFlag> snapshot;
            lock (cache)
            {
                snapshot = cache.ToList();
            }
            IEnumerable<CustomFlag> flags = snapshot.Where(flag => flag.NVTGC.Equals(nvtgc, System.StringComparison.OrdinalIgnoreCase)
                                                 || flag.NVTGC.Equals("SYSTEM", System.StringComparison.OrdinalIgnoreCase));

            // System flags are excluded by their IsSystem value, not by their site code.
            if (!includeSystemFlags)
            {
                flags = flags.Where(flag => flag.IsSystem == false);
            }
           
            // The result is a lazy filter over a copy of the cache list, so it is evaluated only when
            // enumerated.
            return flags;
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
