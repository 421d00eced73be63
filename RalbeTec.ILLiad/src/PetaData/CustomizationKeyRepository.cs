/*
 * Reads and writes rows of the Customization table, each identified by a CustKey within an NVTGC
 * site, and serves typed reads through a cache shared by the whole process. Exists and every Read
 * method go through ReadValue and SingleOrDefault. These check the cache under a lock, query the
 * table on a miss, and store any row they find. PreloadCache fills the cache from the whole table,
 * and ResetCache empties it. Add, Update and Delete write straight to the table and leave the
 * cache as it is, so cached reads keep the earlier value until the cache is reset or preloaded.
 */
#region Using

using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public class CustomizationKeyRepository : RepositoryBase<CustomizationKey>, ICustomizationKeyRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The cache is static, so one copy serves every instance. The outer dictionary is keyed by
        /// NVTGC and each inner one by CustKey, and both ignore case, so 'Main' and 'MAIN' share an
        /// entry. The outer dictionary is also the lock object for all cache access.
        /// </summary>
        private static Dictionary<string, Dictionary<string, CustomizationKey>> _cache = new Dictionary<string, Dictionary<string, CustomizationKey>>(
            StringComparer.OrdinalIgnoreCase);


        public CustomizationKeyRepository(Database database)
            : base(database)
        {

        }

        #region ICustomizationKeyRepository Members

        public void PreloadCache()
        {
            log.Debug("Preloading customization key cache.");

            // The full table is read before the lock is taken, so lookups are not held up by the
            // query. The reset and refill then happen under one lock, so readers never see a
            // half-filled cache.
            var customizationKeys = GetAll();
            lock (_cache)
            {
                // ResetCache takes the same lock again, which works because a C# lock is
                // re-entrant on the thread that already holds it.
                ResetCache();
                foreach (var customizationKey in customizationKeys)
                {
                    AddKeyToCache(customizationKey.Key, customizationKey.Nvtgc, customizationKey);
                }
            }
        }

        public void ResetCache()
        {
            log.Debug("Resetting customization key cache.");
            lock (_cache)
            {
                foreach (var cache in _cache.Values)
                {
                    cache.Clear();
                }

                _cache.Clear();
            }
        }

        public override void Add(CustomizationKey customizationKey)
        {
            _database.Execute(
                "INSERT INTO [Customization] ([CustKey], [Value], [NVTGC], [Description], [AdminCat], [AdminKey], [AdminType]) VALUES (@0, @1, @2, @3, @4, @5, @6)",
                customizationKey.Key,
                customizationKey.Value,
                customizationKey.Nvtgc,
                customizationKey.Description,
                customizationKey.AdminCat,
                customizationKey.AdminKey,
                customizationKey.AdminTypeString);
        }

        public override void Delete(CustomizationKey customizationKey)
        {
            _database.Execute(
                "DELETE FROM [Customization] WHERE [CustKey] = @0 AND [NVTGC] = @1",
                customizationKey.Key,
                customizationKey.Nvtgc);
        }

        public override void Update(CustomizationKey customizationKey)
        {
            _database.Execute(
                "UPDATE [Customization] SET [Value] = @0, [Description] = @1, [AdminCat] = @2, [AdminKey] = @3, [AdminType] = @4 WHERE [CustKey] = @5 AND [NVTGC] = @6",
                customizationKey.Value,
                customizationKey.Description,
                customizationKey.AdminCat,
                customizationKey.AdminKey,
                customizationKey.AdminTypeString,
                customizationKey.Key,
                customizationKey.Nvtgc);
        }

        /// <summary>
        /// Callers must hold the lock on _cache. A null row is skipped, so a lookup that finds no
        /// row is not cached and repeats its query each time. The inner Add throws if the same
        /// CustKey, ignoring case, is already cached for that site, so PreloadCache throws when one
        /// site has two keys that differ only by case.
        /// </summary>
        private static void AddKeyToCache(string custKeyName, string nvtgc, CustomizationKey custKey)
        {
            if (custKey != null)
            {
                if (!_cache.ContainsKey(nvtgc))
                {
                    _cache.Add(nvtgc, new Dictionary<string, CustomizationKey>(StringComparer.OrdinalIgnoreCase));
                }

                _cache[nvtgc].Add(custKeyName, custKey);
            }
        }

        private CustomizationKey Single(object custKeyName, string nvtgc)
        {
            log.DebugFormat("Looking up '{0}' in customization.", custKeyName);
            lock (_cache)
            {
                if (_cache.ContainsKey(nvtgc) && _cache[nvtgc].ContainsKey(custKeyName as string))
                {
                    return _cache[nvtgc][custKeyName as string];
                }

                try
                {
                    var cust = _database.Single<CustomizationKey>("WHERE [CustKey] = @0 AND [NVTGC] = @1", custKeyName, nvtgc);

                    AddKeyToCache(custKeyName as string, nvtgc, cust);

                    return cust;
                }
                catch (Exception exc)
                {
                    log.ErrorFormat("Error reading customization value from the database: {0}", exc.Message);
                    log.Debug(exc);

                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the row for the key and site: from the cache when present, otherwise from the
        /// database, or null when no row exists. nvtgc must not be null, because the dictionary
        /// lookup throws ArgumentNullException before any query runs. A database error is logged
        /// and returned as null, so the typed reads fall back to their defaults as if the key were
        /// absent.
        /// </summary>
        private CustomizationKey SingleOrDefault(object custKeyName, string nvtgc)
        {
            log.DebugFormat("Looking up '{0}' in customization for {1}.", custKeyName, nvtgc);
            lock (_cache)
            {
                if (_cache.ContainsKey(nvtgc) && _cache[nvtgc].ContainsKey(custKeyName as string))
                {
                    return _cache[nvtgc][custKeyName as string];
                }

                try
                {
                    var cust = _database.SingleOrDefault<CustomizationKey>("WHERE [CustKey] = @0 AND [NVTGC] = @1", custKeyName, nvtgc);
                    AddKeyToCache(custKeyName as string, nvtgc, cust);

                    return cust;
                }
                catch (Exception exc)
                {
                    log.ErrorFormat("Error reading customization value from the database: {0}", exc.Message);
                    log.Debug(exc);

                    return null;
                }
            }
        }

        private string ReadValue(string key, string nvtgc)
        {
            var customizationKey = SingleOrDefault(key, nvtgc);
            return null == customizationKey ? null : customizationKey.Value;
        }

        /// <summary>
        /// A row whose Value is null counts as absent, the same as a missing row.
        /// </summary>
        public bool Exists(string key, string nvtgc)
        {
            return null != ReadValue(key, nvtgc);
        }

        public string ReadString(string key, string nvtgc)
        {
            return ReadValue(key, nvtgc);
        }

        public string ReadString(string key, string defaultValue, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            return value == null ? defaultValue : value;
        }

        public bool? ReadBoolean(string key, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            // Only 'Yes' in any letter case reads as true. 'yes' gives true, while 'True', '1' or
            // 'No' give false, and a missing key gives null.
            return null == value ? (bool?)null : "Yes".Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        public bool ReadBoolean(string key, bool defaultValue, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            return null == value ? defaultValue : "Yes".Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        public int? ReadInteger(string key, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            // A value that is not an integer, including an empty string, makes int.Parse throw
            // FormatException.
            return null == value ? (int?)null : int.Parse(value);
        }

        public int ReadInteger(string key, int defaultValue, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            // Unlike the other reads with a default, this one also returns the default for an
            // empty value, so '' gives defaultValue instead of a parse error.
            return string.IsNullOrEmpty(value) ? defaultValue : int.Parse(value);
        }

        public double? ReadDouble(string key, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            // double.Parse follows the current thread's culture, so the decimal separator it
            // expects in the stored text depends on that culture.
            return null == value ? (double?)null : double.Parse(value);
        }

        public double ReadDouble(string key, double defaultValue, string nvtgc)
        {
            var value = ReadValue(key, nvtgc);

            return null == value ? defaultValue : double.Parse(value);
        }

        #endregion

        /// <summary>
        /// Reads all keys for one site straight from the table, without using or filling the cache.
        /// </summary>
        public IList<CustomizationKey> GetBySite(string site)
        {
            log.DebugFormat("Retrieving Customization Keys. Site: {0}", site);
            return _database.Fetch<CustomizationKey>("WHERE NVTGC = @0", site);
        }
    }
}
