/*
 * Repository for transactions that reads delivery location codes, lists or streams transactions by
 * status with optional site filters and extra criteria, returns a user's requests, and supplies
 * the next available transaction number.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ITransactionRepository : IPrimaryKeyRepository<Transaction>
    {
        string GetDeliveryLocationCodeForTransaction( int transactionNumber );
        string GetDeliveryLocationCodeForTransaction( Transaction transaction );
        /// <summary>
        /// When childSites is null, no site filter is passed.
        /// </summary>
        IList<Transaction> ListByTransactionStatus( string transactionStatus, List<string> childSites = null );
        IList<Transaction> ListByTransactionStatus( IList<string> transactionStatuses, IList<string> childSites = null );
        /// <summary>
        /// The extra criteria string comes with its values as a params array, so a caller with no
        /// values can leave them out.
        /// </summary>
        IEnumerable<Transaction> ByTransactionStatus( IList<string> transactionStatuses, IList<string> childSites, string additionCriteria, params object[] additionParams );
        /// <summary>
        /// This overload takes exact statuses and status prefixes as separate lists, and otherwise
        /// matches the one above.
        /// </summary>
        IEnumerable<Transaction> ByTransactionStatus( IList<string> exactTransactionStatus, IList<string> transactionStatusPrefixes, IList<string> childSites, string additionCriteria, params object[] additionParams );
        IEnumerable<Transaction> GetUserRequests( string username );
        int GetNextAvailableTransactionNumber();
    }
}
