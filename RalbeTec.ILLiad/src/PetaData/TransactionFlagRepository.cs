/*
 * Reads and removes the links between transactions and custom flags stored in TransactionFlags.
 * Each read joins TransactionFlags to CustomFlags on FlagID, so a link whose flag has no
 * CustomFlags row is neither counted nor returned. GetByFlagID loads the flag through a
 * CustomFlagRepository on the same Database and passes it to GetByFlag. The two removal overloads
 * delete one transaction's link, or a batch of links, for a single flag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using log4net;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using PetaPoco;
using Transaction = RalbeTec.ILLiad.DomainObjects.Transaction;
using System.Reflection;


namespace RalbeTec.ILLiad.PetaData
{
    public class TransactionFlagRepository : PrimaryKeyRepository<TransactionFlag>, ITransactionFlagRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TransactionFlagRepository(Database database) : base(database)
        {
        }

        public int GetCountByTransactionNumber(int transactionNumber)
        {
            log.InfoFormat("Retrieving count of TransactionFlags for Transaction {0}", transactionNumber);

            // Counts the transaction's links, skipping any whose FlagID has no CustomFlags row
            // because of the inner join.
            return _database.ExecuteScalar<int>(@"SELECT Count(*) FROM TransactionFlags INNER JOIN CustomFlags ON TransactionFlags.FlagID = CustomFlags.ID WHERE TransactionNumber = @0", transactionNumber);
        }

        public int GetRequestCountByFlagID(int flagID)
        {
            log.InfoFormat("Retrieving count of TransactionFlags for FlagID {0}", flagID);

            // Filters on CustomFlags.ID, which the join makes equal to TransactionFlags.FlagID.
            return _database.ExecuteScalar<int>(@"SELECT Count(*) FROM TransactionFlags INNER JOIN CustomFlags ON TransactionFlags.FlagID = CustomFlags.ID WHERE CustomFlags.ID = @0", flagID);
        }

        public IEnumerable<TransactionFlag> GetByTransactionNumber(int transactionNumber)
        {
            log.InfoFormat("Retrieving TransactionFlags for Transaction {0}", transactionNumber);

            // Rows come back ordered by flag name, not by insertion order.
            return _database.Query<TransactionFlag>(@"SELECT TransactionFlags.* FROM CustomFlags INNER JOIN TransactionFlags ON TransactionFlags.FlagID = CustomFlags.ID WHERE TransactionNumber = @0 ORDER BY CustomFlags.FlagName ASC", transactionNumber).AsQueryable();
        }

        public IEnumerable<CustomFlag> GetCustomFlagsByTransactionNumber(int transactionNumber)
        {
            log.InfoFormat("Retrieving CustomFlags for Transaction {0}", transactionNumber);

            // Uses the same join and order as GetByTransactionNumber, but returns the flag
            // definitions instead of the link rows.
            return _database.Query<CustomFlag>(@"SELECT CustomFlags.* FROM CustomFlags INNER JOIN TransactionFlags ON TransactionFlags.FlagID = CustomFlags.ID WHERE TransactionNumber = @0 ORDER BY CustomFlags.FlagName ASC", transactionNumber);
        }

        public IEnumerable<TransactionFlag> GetByFlag(CustomFlag flag)
        {
            // An ID of zero or below is treated like a null flag: a warning is logged and
            // ArgumentNullException is thrown.
            if (flag == null || flag.ID <= 0)
            {
                log.Warn("Unable to retrieve transaction flags due to null/invalid flag id");
                throw new ArgumentNullException(nameof(flag));
            }

            log.InfoFormat("Retrieving TransactionFlags for Flag {0} ({1})", flag.ID, flag.FlagName);

            return _database.Query<TransactionFlag>(@"SELECT TransactionFlags.* FROM CustomFlags INNER JOIN TransactionFlags ON TransactionFlags.FlagID = CustomFlags.ID WHERE CustomFlags.ID = @0 ORDER BY TransactionFlags.TransactionNumber ASC", flag.ID);
        }

        public IEnumerable<TransactionFlag> GetByFlagID(int flag)
        {
            CustomFlag targetFlag = null;
            // If this lookup yields null, GetByFlag throws ArgumentNullException.
            targetFlag = new CustomFlagRepository(_database).SingleOrDefault(flag);
            return this.GetByFlag(targetFlag);
        }

        public bool RemoveFlagByTransactionAndFlagId(Transaction request, CustomFlag flag)
        {
            // Returns true when at least one link was deleted and false when none matched.
            var rowsAffected = _database.Delete<TransactionFlag>("WHERE TransactionNumber = @0 AND FlagID = @1", request.TransactionNumber, flag.ID);
            return rowsAffected > 0;
        }

        public bool RemoveFlagByTransactionAndFlagId(IList<int> requestList, CustomFlag flag)
        {
            // Named parameters come from the anonymous object's properties. PetaPoco expands the
            // list into one parameter per transaction number inside the IN clause.
            var rowsAffected = _database.Delete<TransactionFlag>(PetaPoco.Sql.Builder.Where("FlagID = @flagId AND TransactionNumber in (@transactionsToDelete)", new { flagId = flag.ID, transactionsToDelete = requestList }));
            return rowsAffected > 0;
        }
    }
}
