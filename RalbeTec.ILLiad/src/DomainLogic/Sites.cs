using System;
using System.Collections.Generic;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// NOTE: This is a refactored version of the ILS.VB.Sites class.
    /// </summary>
    public class Sites
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private List<string> _parents;
        /// <summary>
        /// Static caches are shared by every Sites instance and rebuilt by any Refresh. Each
        /// instance copies them into its own _parents and _map.
        /// </summary>
        private static List<string> _cachedParents = null;
        private Dictionary<string, string> _map;
        private static Dictionary<string, string> _cachedMap = null;
        private static Dictionary<string, string> _cachedDescriptions = null;
        private static readonly object _cacheLock = new object();

        private IUnitOfWork _unitOfWork;

        /// <summary>
        /// The parent site codes available
        /// </summary>
        public List<string> Parents
        {
            get
            {
                // Getters rebuild from the database if either instance collection is missing; the
                // constructor normally fills both.
                if (_parents == null || _map == null)
                {
                    Refresh();
                }

                return _parents;
            }
        }

        /// <summary>
        /// A mapping of child site code -> parent site code
        /// </summary>
        public Dictionary<string, string> Map
        {
            get
            {
                if (_parents == null || _map == null)
                {
                    Refresh();
                }

                return _map;
            }
        }

        public Sites(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;

            // Only the first Sites in the process hits the database; later instances copy the
            // existing static cache.
            if (_cachedParents == null || _cachedMap == null)
            {
                Refresh();
            }

            RefreshFromCache();
        }

        public void Refresh()
        {
            RefreshCache(_unitOfWork);

            RefreshFromCache();
        }

        /// <summary>
        /// Copies the static cache so callers modifying Parents or Map do not alter the shared
        /// cache. Keys compare case-insensitively.
        /// </summary>
        private void RefreshFromCache()
        {
            lock (_cacheLock)
            {
                _parents = new List<string>();
                _parents.AddRange(_cachedParents);

                _map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var kvp in _cachedMap)
                {
                    _map.Add(kvp.Key, kvp.Value);
                }
            }
        }

        /// <summary>
        /// Replaces the static collections with new instances rather than clearing them, so
        /// instances that copied earlier keep their snapshot.
        /// </summary>
        private static void RefreshCache(IUnitOfWork unitOfWork)
        {
            lock (_cacheLock)
            {
                log.Debug("Building map of parent/child site codes");
                _cachedParents = new List<string>();
                _cachedMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                _cachedDescriptions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                //Get the parent sites from the site URL customization keys.
                // NOTE: This has historically (at least in ILLiad.net) performed a group/uri -> customization keys lookup per call.
                // I've refactored this so it's only done once, as it does not change after initialization and will not have a detrimental
                // effect if it's called more than once. This both reduces chatter to the DB (and the cache) and the amount of code we need to
                // run for this pattern.
                var siteCodes = unitOfWork.DeliveryLocations.GetSiteCodes();
                // Every site code is registered, with its deliveries, before any child mapping is
                // finalized. This lets a site code that also appears as a delivery keep itself as
                // parent.
                foreach (string site in siteCodes)
                {
                    AddSiteCode(unitOfWork, site);
                }

                //Go back through to get deliveries, now that all sites are available.
                var deliveryLocations = unitOfWork.DeliveryLocations.GetAll();
                foreach (var deliveryLocation in deliveryLocations)
                {
                    // Only the first description per symbol is kept; blank symbols are skipped and a
                    // null value is stored as an empty string.
                    if (!string.IsNullOrWhiteSpace(deliveryLocation.Symbol) && !_cachedDescriptions.ContainsKey(deliveryLocation.Symbol))
                    {
                        _cachedDescriptions.Add(deliveryLocation.Symbol, deliveryLocation.Value ?? string.Empty);
                    }
                }
            }
        }

        private static void AddSiteCode(IUnitOfWork unitOfWork, string siteCode)
        {
            log.InfoFormat("Adding {0} as parent site", siteCode);
            _cachedParents.Add(siteCode);
            // A site already added as some other site's delivery is forced back to being its own
            // parent.
            if (_cachedMap.ContainsKey(siteCode))
            {
                log.WarnFormat("{0} is already in the cached map with parent {1}. Resetting parent to {0} to act as it's own parent.", siteCode, _cachedMap[siteCode]);
                _cachedMap[siteCode] = siteCode;
            }
            else
            {
                //By default every site code starts out as its own parent
                //NOTE: The original code lower-cased this for some reason but this will cause failures with case-sensitive dictionaries
                //and no lower-casing is ever done for other Keys added to the map
                _cachedMap.Add(siteCode, siteCode);
            }

            //The GetDeliveryLocationsBySite method already excludes any empty or NULL values resulting from a failed NVTGC lookup.
            var deliveries = unitOfWork.DeliveryLocations.GetDeliveryLocationsBySite(siteCode);
            foreach (string delivery in deliveries)
            {
                if (!string.IsNullOrWhiteSpace(delivery))
                {
                    // First site to claim a delivery keeps it; later sites listing the same
                    // delivery are ignored. Keys are stored upper-cased, but lookups ignore case.
                    if (!_cachedMap.ContainsKey(delivery))
                    {
                        _cachedMap.Add(delivery.ToUpper(), siteCode);
                        log.InfoFormat("Added {0} to map with parent {1}", delivery, siteCode);
                    }
                    //NOTE: The original code had an else-case here that gave us an unreachable "AW JEEZ" error log.
                    //I've removed that as it's effectively the same as calling GetParent which we don't want to do here.
                }
                else
                {
                    log.Warn("Found empty or NULL NVTGC value");
                }
            }
        }


        /// <summary>
        /// Returns the parent site code for a given NVTGC symbol
        /// </summary>
        /// <param name="child">The NVTGC value for which you wish to determine the site code</param>
        /// <returns></returns>
        public string GetParent(string child)
        {
            log.DebugFormat("Determining parent site code for {0}", child); 

            // Default site code applies when the child is unknown even after a refresh.
            string result = Resources.DefaultSiteCode;

            if (_map.ContainsKey(child))
            {
                result = _map[child];
            }
            else
            {
                // A cache miss triggers a full rebuild from the database on every lookup of an
                // unknown code, so repeated misses are costly.
                log.DebugFormat("Parent site not found for {0}. Refreshing map.", child);
                //See if things are out of sync, refresh map and try again
                Refresh();
                if (_map.ContainsKey(child))
                {
                    log.DebugFormat("Parent site for {0} is {1}", child, _map[child]);
                    result = _map[child];
                }
                else
                {
                    log.DebugFormat("Parent site not found for {0}.", child);
                    result = Resources.DefaultSiteCode;
                }
            }

            log.DebugFormat("Parent site for {0} is {1}", child, result);

            return result;
        }

        /// <summary>
        /// Gets the NVTGC associated with child sites for a given parent
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public List<string> GetChildren(string parent)
        {
            // Includes the parent itself, since every site code maps to itself.
            var result = new List<string>();

            foreach (var kvp in _map)
            {
                if (kvp.Value.Equals(parent, StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(kvp.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Get the parent site code for a site
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        public static string GetParentSiteCode(IUnitOfWork unitOfWork, string child)
        {
            // Builds a Sites instance per call; this reuses the static cache unless it has never
            // been built.
            var sites = new Sites(unitOfWork);
            return sites.GetParent(child);
        }

        /// <summary>
        /// Gets the description for a delivery location symbol that is in the form of SITECODE_DeliveryMethod
        /// e.g. BORROW_Electronic
        /// 
        /// NOTE: This doesn't actually belong in the Sites class but it was in the older/original code, so it is 
        /// implemented here for consistency
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public static string GetDescription(IUnitOfWork unitOfWork, string symbol)
        {
            // Descriptions are loaded once and never refreshed here; a later Refresh through a
            // Sites instance rebuilds them.
            lock (_cacheLock)
            {
                if (_cachedDescriptions == null)
                {
                    RefreshCache(unitOfWork);
                }

                if (_cachedDescriptions.ContainsKey(symbol))
                {
                    return _cachedDescriptions[symbol];
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Finds the NVTGC symbols associated with a given Group name
        /// 
        /// NOTE: This doesn't actually belong in the Sites class but it was in the older/original code, so it is 
        /// implemented here for consistency
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static List<string> GetChildSiteCodes(IUnitOfWork unitOfWork, string parent)
        {
            var sites = new Sites(unitOfWork);
            return sites.GetChildren(parent);
        }

        /// <summary>
        /// Tests whether a Group with a particular name exists as a site
        /// </summary>
        /// <param name="unitOfWork"></param>
        /// <param name="siteName"></param>
        /// <returns></returns>
        public static bool ParentSiteExists(IUnitOfWork unitOfWork, string siteName)
        {
            lock (_cacheLock)
            {
                if (_cachedParents == null)
                {
                    RefreshCache(unitOfWork);
                }

                // Checks map values, not _cachedParents, so a name matches only if some code maps to
                // it as parent.
                foreach (var parent in _cachedMap.Values)
                {
                    if (siteName.Equals(parent, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
