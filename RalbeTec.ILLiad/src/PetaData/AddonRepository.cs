/*
 * Reads active server-type add-on rows through PetaPoco, building only the WHERE clause and
 * letting the inherited database map each row onto Addon.
 */
using System.Collections.Generic;
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.PetaData
{
    public class AddonRepository : PrimaryKeyRepository<Addon>, IAddonRepository
    {
        public AddonRepository(Database database) : base(database)
        {
        }

        public IEnumerable<Addon> GetActiveServerAddons()
        {
            log.Debug("Retrieving active server addons");

            // Query streams rows lazily, so the SQL runs only when the result is enumerated, and
            // rows come back lowest ID first.
            return _database.Query<Addon>("WHERE Active = @0 AND AddonType = @1 ORDER BY ID ASC", true, AddonType.Server.ConvertToString());
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
