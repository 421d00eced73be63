/*
 * Writes Tracking rows and counts them. Of the repository operations only Add is supported, and
 * the others throw NotSupportedException.
 */
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using PetaPoco;
using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.PetaData
{
    public class TrackingRepository : ITrackingRepository
    {
        protected Database _database;

        public TrackingRepository(Database database)
        {
            _database = database;
        }

        #region IRepository<Tracking> Members

        public IList<Tracking> GetAll()
        {
            throw new NotSupportedException();
        }

        public void Add(Tracking entity)
        {
            _database.Insert(entity);
        }

        public void Delete(Tracking entity)
        {
            throw new NotSupportedException();
        }

        public void Update(Tracking entity)
        {
            throw new NotSupportedException();
        }

        public void Update(Tracking entity, IEnumerable<string> fieldsToUpdate)
        {
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Counts how often a transaction's status was changed to the given status. For example,
        /// three tracking rows with ChangedTo equal to it give 3, and none give 0. Both values bind
        /// by name from the anonymous object.
        /// </summary>
        public int CountOfStatusMovementsFor(int transactionNumber, string transactionStatus)
        {
            return _database.ExecuteScalar<int>(
                "SELECT Count(*) FROM Tracking WHERE TransactionNumber = @transactionNumber AND ChangedTo = @changedTo",
                new { transactionNumber, changedTo = transactionStatus });
        }
    }
}
