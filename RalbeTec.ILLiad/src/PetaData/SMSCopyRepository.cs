/*
 * Lists SMS copy rows in the pending or the sending status, each list grouped by site through
 * ordering on NVTGC.
 */
using System.Collections.Generic;
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.PetaData
{
    public class SMSCopyRepository : PrimaryKeyRepository<SMSCopy>, ISMSCopyRepository
    {
        public SMSCopyRepository(Database database) : base(database)
        {
        }  
          
        public IEnumerable<SMSCopy> GetPendingNotifications()
        {
            log.InfoFormat("Retrieving pending SMS notifications");

            // The status enum is matched by its ConvertToString text; the query is lazy and runs
            // when the result is enumerated.
            return _database.Query<SMSCopy>("WHERE Status = @0 ORDER BY NVTGC ASC",
                 NotificationStatus.Pending.ConvertToString());
        }

        public IEnumerable<SMSCopy> GetSendingNotifications()
        {
            log.InfoFormat("Retrieving sending SMS notifications");

            // Same query shape as the pending list, differing only in the status value.
            return _database.Query<SMSCopy>("WHERE Status = @0 ORDER BY NVTGC ASC",
                 NotificationStatus.Sending.ConvertToString());
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
