/*
 * Picks the LocalInfo record for a request. For lending requests the key is the transaction's
 * Username; for all other requests it is the requesting user's NVTGC. Either key is passed to the
 * base SingleOrDefault.
 */
using System;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;
using Transaction = RalbeTec.ILLiad.DomainObjects.Transaction;

namespace RalbeTec.ILLiad.PetaData
{
    class LocalInfoRepository : PrimaryKeyRepository<LocalInfo>, ILocalInfoRepository
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LocalInfoRepository(Database database) : base(database)
        {
        }

        public LocalInfo GetLocalInfoForTransaction(Transaction transaction, User user)
        {
            if (transaction.ProcessType == DomainObjects.Enumerations.ProcessType.Lending)
            {
                // Both placeholders in this message are filled with the Username.
                _log.DebugFormat("Transaction {0} is a lending request. Using {0} for LocalInfo.", transaction.Username);
                return this.SingleOrDefault(transaction.Username);
            }

            _log.DebugFormat("Transaction {0} is not a lending request. Using user's NVTGC for LocalInfo.", transaction.TransactionNumber);

            // The transaction's own fields play no part in this branch, and a null user makes
            // GetLocalInfoForUser throw.
            return this.GetLocalInfoForUser(user);
        }

        public LocalInfo GetLocalInfoForUser(User user)
        {
            // A null user is rejected here, but a user with an empty NVTGC still goes on to the
            // lookup.
            if (user == null)
                throw new ArgumentNullException(nameof(user));


            _log.DebugFormat("User's NVTGC: {0}", user.NVTGC);
            return this.SingleOrDefault(user.NVTGC);
        }
    }
}
