/*
 * Repository for external requests that can look them up by transaction number, by state, or by an
 * external id within one web platform config, and can delete every request for a transaction
 * number.
 */
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IExternalRequestRespository : IPrimaryKeyRepository<ExternalRequest>
    {
        IList<ExternalRequest> GetByTransactionNumber( int transactionNumber );
        IList<ExternalRequest> GetByState( ExternalRequestState state );
        ExternalRequest GetByExternalId( string externalId, int webPlatformConfigId );
        bool TrySetInProcessing( int id );
        /// <summary>
        /// Like the single-argument overload, this reports its outcome as a bool; it also takes the
        /// states the request may be in, given as a params array, so callers can list any number of
        /// states inline.
        /// </summary>
        bool TrySetInProcessing( int id, params ExternalRequestState[] allowableSourceStates );
        void DeleteByTransactionNumber( int transactionNumber );
    }
}
