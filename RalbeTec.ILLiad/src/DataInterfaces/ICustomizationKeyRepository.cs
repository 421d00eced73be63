using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    ///     Provides the API for interactions with the CustomizationKeys table.
    /// </summary>
    public interface ICustomizationKeyRepository : IRepository<CustomizationKey>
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
        ///     Checks to see if a customization key is available for the site override.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <param name="nvtgc">The site to check for an override on.</param>
        /// <returns>True if an override was found, or false if no override is found.</returns>
        bool Exists( string key, string nvtgc );

        /// <summary>
        ///     Gets the value for a customization key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <param name="nvtgc">The site to check for an override from.</param>
        /// <returns>The string value, or an empty string.</returns>
        string ReadString( string key, string nvtgc );

        /// <summary>
        /// Overload with a fallback value, used in place of the result when the key has no usable
        /// string.
        /// </summary>
        string ReadString( string key, string defaultValue, string nvtgc );

        /// <summary>
        ///     Gets a bool value from a customization key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <param name="nvtgc">The site to check for an override from.</param>
        /// <returns>The bool value, or null if it can not be parsed.</returns>
        bool? ReadBoolean( string key, string nvtgc );

        /// <summary>
        /// Overload with a fallback, so the result is never null. The fallback covers a value that
        /// cannot be parsed as a bool.
        /// </summary>
        bool ReadBoolean( string key, bool defaultValue, string nvtgc );

        /// <summary>
        ///     Gets an integer value from a customization key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <param name="nvtgc">The site to check for an override from.</param>
        /// <returns>The integer value, or null if it can not be parsed.</returns>
        int? ReadInteger( string key, string nvtgc );

        /// <summary>
        /// Overload with a fallback, so the result is never null. The fallback covers a value that
        /// cannot be parsed as an integer.
        /// </summary>
        int ReadInteger( string key, int defaultValue, string nvtgc );

        /// <summary>
        ///     Gets a double value from a customization key.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <param name="nvtgc">The site to check for an override from.</param>
        /// <returns>The double value, or null if it can not be parsed.</returns>
        double? ReadDouble( string key, string nvtgc );

        /// <summary>
        /// Overload with a fallback, so the result is never null. The fallback covers a value that
        /// cannot be parsed as a double.
        /// </summary>
        double ReadDouble( string key, double defaultValue, string nvtgc );

        /// <summary>
        ///     Requests that the service return all the rows matching the supplied database path.
        /// </summary>
        /// <param name="site">The path to filter rows by.</param>
        /// <returns>A set of all rows in the database that match the supplied path.</returns>
        IList<CustomizationKey> GetBySite( string site );
    }
}
