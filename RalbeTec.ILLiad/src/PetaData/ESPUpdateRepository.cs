/*
 * Answers whether an ESPUpdate row already exists for a system ID and action, keyed either by
 * transaction number or by ILL number, using a COUNT query.
 */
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
    internal class ESPUpdateRepository : PrimaryKeyRepository<ESPUpdate>, IESPUpdateRepository
    {
        public ESPUpdateRepository(Database database) : base(database)
        {
        }

        public bool HasExistingUpdateByTransactionNumber(int transactionNumber, string systemId, string action)
        {
            // True only when the count is exactly 1; zero matching rows, or two or more, give
            // false.
            return _database.ExecuteScalar<int>("SELECT COUNT(TransactionNumber) FROM ESPUpdate WHERE SystemID = @0 AND TransactionNumber = @1 AND Action = @2", 
                systemId, transactionNumber, action) == 1;
        }

        public bool HasExistingUpdateByILLNumber(string illNumber, string systemId, string action)
        {
            // Same count rule as the transaction-number check, matched on the ILL number string
            // instead.
            return _database.ExecuteScalar<int>("SELECT COUNT(TransactionNumber) FROM ESPUpdate WHERE SystemID = @0 AND ILLNumber = @1 AND Action = @2",
                systemId, illNumber, action) == 1;
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
