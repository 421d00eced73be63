/*
 * Reads and changes ExternalRequest rows by transaction, external id and state, and stores the
 * state enum as the text from ConvertToString. The TrySetInProcessing overloads move a request to
 * InProcessing in one conditional UPDATE and report whether that row changed. The caller learns
 * from the return value whether its move took effect.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public class ExternalRequestRepository : PrimaryKeyRepository<ExternalRequest>, IExternalRequestRespository
    {
        public ExternalRequestRepository(Database database) : base(database) { }

        #region IExternalRequestRespository Members

        public IList<ExternalRequest> GetByTransactionNumber(int transactionNumber)
        {
            // Newest first, by descending ID.
            return _database.Fetch<ExternalRequest>("WHERE TransactionNumber = @0 ORDER BY ID DESC", transactionNumber);
        }

        public ExternalRequest GetByExternalId(string externalId, int webPlatformConfigId)
        {
            // If more than one record matches, the first one in the ORDER BY order is
            // returned.
            var records = _database.Fetch<ExternalRequest>("WHERE ExternalId = @0 AND WebPlatformConfigID = @1 ORDER BY TransactionNumber ASC, ID DESC", externalId, webPlatformConfigId);
            // Returns null when no row matches.
            return records.Count == 0 ? null : records.First();
        }

        public IList<ExternalRequest> GetByState(ExternalRequestState state)
        {
            return _database.Fetch<ExternalRequest>("WHERE State = @0 ORDER BY TransactionNumber ASC, ID DESC", state.ConvertToString());
        }

        public bool TrySetInProcessing(int id)
        {

            // Returns false when the ID does not exist or the row is already InProcessing, because
            // the WHERE clause then matches no row.
            return 1 == _database.Update<ExternalRequest>("SET State = @1 WHERE ID=@0 AND State != @1",
                                                          id, ExternalRequestState.InProcessing.ConvertToString());
        }

        public bool TrySetInProcessing(int id, params ExternalRequestState[] allowableSourceStates)
        {

            // PetaPoco expands the states list into one parameter per item, so two allowed states
            // give State IN (@0, @1). The other markers take their values from the anonymous
            // object's properties by name.
            var states = allowableSourceStates.Select(state => state.ConvertToString()).ToList();
            return 1 == _database.Update<ExternalRequest>(
                "SET State = @InProcessString WHERE ID = @id AND State IN (@states)",
                new { states, id, InProcessString = ExternalRequestState.InProcessing.ConvertToString() });
        }

        public void DeleteByTransactionNumber(int transactionNumber)
        {
            _database.Delete<ExternalRequest>("WHERE TransactionNumber = @0", transactionNumber);
        }
        #endregion
    }
}
