/*
 * Retrieves one notification template by its name and site.
 */
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;


namespace RalbeTec.ILLiad.PetaData
{
    public class NotificationTemplateRepository : PrimaryKeyRepository<NotificationTemplate>, INotificationTemplateRepository
    {
        public NotificationTemplateRepository(Database database) : base(database)
        {
        }

        public NotificationTemplate GetByNameAndSite(string name, string site)
        {
            _log.DebugFormat("Retrieving {0} Notification Template. Site: {1}", name, site);

            // The site is used as given, with no default-site fallback, so a blank site only
            // matches rows holding that value; null when nothing matches, and SingleOrDefault
            // throws on duplicates.
            return _database.SingleOrDefault<NotificationTemplate>("WHERE Name = @0 AND NVTGC = @1", name, site);
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
