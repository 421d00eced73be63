using System;
using System.Collections.Generic;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the WebPlatformConfig table.
    /// </summary>
    public interface IWebPlatformConfigRepository : IPrimaryKeyRepository<WebPlatformConfig>
    {
        /// <summary>
        /// Checks to see if an object with a primary key matching the passed object exists.
        /// </summary>
        /// <param name="apiKey">The primary key to search for.</param>
        /// <returns>True if the object has already been inserted into the database, false if it does not.</returns>
         bool ExistsByApiKey( Guid apiKey );
        
        /// <summary>
        /// Checks to see if an object with a primary key matching the passed object exists.
        /// </summary>
        /// <param name="id">The primary key to search for.</param>
        /// <returns>True if the object has already been inserted into the database, false if it does not.</returns>
        bool ExistsById( int id );
        
        /// <summary>
        /// Finds an object based on the primary key.
        /// </summary>
        /// <param name="apiKey">The primary key to search for.</param>
        /// <returns>A WebPlatformConfig object or null.</returns>
        WebPlatformConfig SingleOrDefault( Guid apiKey );
        
        /// <summary>
        /// Finds an object based on the primary key.
        /// </summary>
        /// <param name="id">The primary key to search for.</param>
        /// <returns>A WebPlatformConfig object or null.</returns>
        WebPlatformConfig SingleOrDefault( int id );

        /// <summary>
        /// Finds all WebPlatform records that match the site code.
        /// </summary>
        /// <param name="siteCode"></param>
        /// <returns></returns>
        IList<WebPlatformConfig> GetAllBySiteCode( string siteCode );
    }
}
