/*
 * Stores the request text for a transaction in LendingRequests, updating the row for that
 * transaction number or inserting one when none exists.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;
using Transaction = RalbeTec.ILLiad.DomainObjects.Transaction;

namespace RalbeTec.ILLiad.PetaData
{
    public class LendingRequestRepository : PrimaryKeyRepository<LendingRequest>, ILendingRequestRepository
    {
        public LendingRequestRepository(Database database) : base(database) { }

        public void AddOrUpdate(Transaction transaction, string requestText)
        {
            // The transaction is checked first because its number is the key; requestText is not
            // checked and is stored as given.
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction", string.Format("{0} is null.", "transaction"));
            }

            _log.Info(string.Format("Adding lending request text: {0}", requestText));

            // The existence test and the write are sent together as one batch in a single Execute
            // call.
            _database.Execute("IF (SELECT COUNT(*) FROM [LendingRequests] WHERE TransactionNumber = @0) > 0 " + 
                            "UPDATE [LendingRequests] SET [RequestText] = @1 WHERE [TransactionNumber] = @0 " +
                            "ELSE INSERT INTO [LendingRequests] (TransactionNumber, RequestText) VALUES (@0, @1)",
                            transaction.TransactionNumber, requestText);
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
