/*
 * Looks up WebPlatformConfig rows by API key, numeric ID or NVTGC site code through PetaPoco,
 * logging each request at debug level. The Exists methods return a bool. Each SingleOrDefault
 * overload returns null when no row matches, and GetAllBySiteCode returns an empty list in that
 * case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DataInterfaces;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class WebPlatformConfigRepository : PrimaryKeyRepository<WebPlatformConfig>, IWebPlatformConfigRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public WebPlatformConfigRepository(Database database)
            : base(database) { }

        public bool ExistsByApiKey(Guid apiKey) {
            // Exists takes the condition without "WHERE", while SingleOrDefault and Fetch below
            // are passed the full "WHERE …" clause.
            bool exists = _database.Exists<WebPlatformConfig>( "APIKey = @0", apiKey );
            log.DebugFormat( "API Key ({0}) exists: {1}", apiKey, exists );
            return exists;
        }

        public WebPlatformConfig SingleOrDefault( Guid apiKey )
        {
            log.DebugFormat( "Retrieving WebPlatformConfig for API Key ({0})", apiKey );
            return _database.SingleOrDefault<WebPlatformConfig>( "WHERE APIKey = @0", apiKey );
        }

        public bool ExistsById(int id)
        {
            bool exists = _database.Exists<WebPlatformConfig>( "ID = @0", id );
            log.DebugFormat( "WebPlatformConfig ID {0} exists: {1}", id, exists );
            return exists;
        }

        public IList<WebPlatformConfig> GetAllBySiteCode( string siteCode )
        {
            log.DebugFormat( "Retrieving all WebPlatformConfigs for NVTGC {0}", siteCode );
            // Fetch reads all matching rows into a list right away.
            return _database.Fetch<WebPlatformConfig>( "WHERE NVTGC = @0", siteCode );
        }
        
        public WebPlatformConfig SingleOrDefault( int id )
        {
            log.DebugFormat( "Retrieving WebPlatformConfig for ID {0}", id );
            return _database.SingleOrDefault<WebPlatformConfig>( "WHERE ID = @0", id );
        }
    }
}
