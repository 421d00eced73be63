/*
 * Reads the notes attached to one transaction by querying on TransactionNumber.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RalbeTec.ILLiad.PetaData
{
    public class TransactionNoteRepository : PrimaryKeyRepository<Note>, ITransactionNoteRepository
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TransactionNoteRepository(Database database) : base(database)
        {
        }

        public IEnumerable<Note> GetByTransactionNumber(int transactionNumber)
        {
            _log.InfoFormat("Retrieving notes for Transaction {0}", transactionNumber);

            // Only the WHERE clause is given, so PetaPoco builds the SELECT from the Note mapping.
            // No order is requested.
            return _database.Query<Note>("WHERE TransactionNumber = @0", transactionNumber).AsQueryable();
        }
    }
}
