/*
 * Fetches the default account for a borrower status at one site, substituting the default site
 * code when no site is given.
 */
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.PetaData
{
    public class DefaultAccountRepository : RepositoryBase<DefaultAccount>, IDefaultAccountRepository
    {
        public DefaultAccountRepository(Database database) : base(database)
        {
        }

        public DefaultAccount GetForStatusAndSite(string status, string nvtgc = "")
        {
            if (string.IsNullOrWhiteSpace(nvtgc))
            {
                nvtgc = Resources.DefaultSiteCode;
            }

            _log.DebugFormat("Retrieving Default Account. NVTGC: {0}. Status: {1}", nvtgc, status);
            
            // SingleOrDefault yields null when no row matches and throws if more than one row
            // shares the same site and status.
            return _database.SingleOrDefault<DefaultAccount>("WHERE NVTGC = @0 AND Status = @1", nvtgc, status);
        }
        
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
