/*
 * Checks whether the History table already holds a given entry for a transaction. The entry text
 * must match exactly, and both values are bound as named parameters taken from the anonymous
 * object's properties.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;
using System.Reflection;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public class HistoryRepository : RepositoryBase<History>, IHistoryRepository
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HistoryRepository(Database database) : base(database) { }

        #region IHistoryRepository Members

        public bool EntryExists(int transactionNumber, string entry)
        {
            _log.DebugFormat("Checking if history entry exists for transaction {0}: {1}", transactionNumber, entry);
            return _database.Exists<History>("TransactionNumber = @transactionNumber AND Entry = @entry", new { transactionNumber, entry });
        }

        #endregion
    }
}
