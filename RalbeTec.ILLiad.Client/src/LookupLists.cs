using System;
using System.Collections.Generic;
using System.Linq;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The service levels staff may choose on a request: the customization key
    /// "ServiceLevels{ProcessType}" (comma-separated), read once per site and process type.
    /// </summary>
    public static class ServiceLevels
    {
        private static readonly Dictionary<string, List<string>> cache = new Dictionary<string, List<string>>();

        public static List<string> GetServiceLevels(ProcessType processType)
        {
            return LookupList.Read(cache, "ServiceLevels" + processType);
        }
    }

    /// <summary>
    /// The shipping methods staff may choose on a request: the customization key
    /// "ShippingMethods{ProcessType}" (comma-separated), read once per site and process type.
    /// </summary>
    public static class ShippingMethods
    {
        private static readonly Dictionary<string, List<string>> cache = new Dictionary<string, List<string>>();

        public static List<string> GetShippingMethods(ProcessType processType)
        {
            return LookupList.Read(cache, "ShippingMethods" + processType);
        }
    }

    internal static class LookupList
    {
        internal static List<string> Read(Dictionary<string, List<string>> cache, string key)
        {
            string cacheKey = Settings.Site + "/" + key;
            lock (cache)
            {
                List<string> values;
                if (!cache.TryGetValue(cacheKey, out values))
                {
                    string list = Customization.Create(Settings.Site).ReadString(key, string.Empty) ?? string.Empty;
                    values = list.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
                    cache[cacheKey] = values;
                }
                return values;
            }
        }
    }

    /// <summary>
    /// Splits search text into its criteria: words separated by blanks, with a "quoted phrase"
    /// kept as one criterion.
    /// </summary>
    public static class SearchHelper
    {
        public static List<string> ParseCriteria(string text)
        {
            List<string> criteria = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return criteria;
            }
            string[] parts = text.Split('"');
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == 1)
                {
                    if (parts[i].Trim().Length > 0)
                    {
                        criteria.Add(parts[i].Trim());
                    }
                }
                else
                {
                    criteria.AddRange(parts[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return criteria;
        }
    }

    /// <summary>
    /// A staff member's own captions and hidden fields. The database has no table for them, so no
    /// field is customized: captions stay as given and fields keep their default visibility.
    /// </summary>
    public static class FieldCustomizations
    {
        private static readonly Dictionary<string, string> displayStrings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<string> hiddenFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private static string cachedUsername;

        public static void LoadCache(string username)
        {
            cachedUsername = username;
            displayStrings.Clear();
            hiddenFields.Clear();
        }

        public static bool HasFieldCustomizations(string username)
        {
            return string.Equals(username, cachedUsername, StringComparison.OrdinalIgnoreCase) && (displayStrings.Count > 0 || hiddenFields.Count > 0);
        }

        public static string GetFieldDisplayString(string username, string fieldName, string defaultDisplayString)
        {
            string display;
            return HasFieldCustomizations(username) && fieldName != null && displayStrings.TryGetValue(fieldName, out display) ? display : defaultDisplayString;
        }

        public static bool ShouldFieldBeHidden(string username, string fieldName, bool defaultHidden)
        {
            return HasFieldCustomizations(username) && fieldName != null ? hiddenFields.Contains(fieldName) || defaultHidden : defaultHidden;
        }
    }
}
