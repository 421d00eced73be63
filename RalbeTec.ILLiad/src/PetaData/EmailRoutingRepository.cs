/*
 * Looks up email routing rows by site, either the single row named for a process type or every row
 * at that site. Both methods replace a null or blank site with the default site code, and the
 * process type enum is turned into its stored text through ConvertToString before it reaches the
 * query.
 */
using System.Collections.Generic;
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.PetaData
{
    /// <summary>
    /// Provides access to the EmailRouting table.
    /// </summary>
    public class EmailRoutingRepository : PrimaryKeyRepository<EmailRouting>, IEmailRoutingRepository
    {
        public EmailRoutingRepository(Database database) : base(database)
        {
        }

        public EmailRouting Get(string name, string site, ProcessType processType)
        {
            if (string.IsNullOrWhiteSpace(site))
            {
                site = Resources.DefaultSiteCode;
            }

            _log.DebugFormat("Retrieving {0} EmailRouting. ProcessType: {1}. Site: {2}", name, processType.ConvertToString(), site);

            // Null when no row has this name, process type and site; more than one match makes
            // SingleOrDefault throw.
            return _database.SingleOrDefault<EmailRouting>("WHERE Name = @0 AND ProcessType = @1 AND NVTGC = @2", name, processType.ConvertToString(), site);
        }

        /// <summary>
        /// Retrieves all EmailRouting records for the specified site.
        /// </summary>
        /// <param name="site">The NVTGC to filter by.</param>
        public IEnumerable<EmailRouting> GetBySite(string site)
        {
            if (string.IsNullOrWhiteSpace(site))
            {
                site = Resources.DefaultSiteCode;
            }

            _log.DebugFormat("Retrieving EmailRouting for {0}", site);

            // The query is lazy, so it runs only when the caller enumerates the result.
            return _database.Query<EmailRouting>("WHERE NVTGC = @0", site);
        }


        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
