using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the TransactionFlags table.
    /// </summary>
    public interface ITransactionFlagRepository : IPrimaryKeyRepository<TransactionFlag>
    {
        /// <summary>
        /// Gets the total amount of flags set on the given transaction.
        /// </summary>
        /// <param name="transactionNumber">The transaction to check.</param>
        /// <returns>The total number of flags set on the transaction.</returns>
        int GetCountByTransactionNumber( int transactionNumber );
        
        /// <summary>
        /// Gets the count of transactions affected by a specific flag
        /// </summary>
        /// <param name="flagID">flag ID</param>
        /// <returns></returns>
        int GetRequestCountByFlagID(int flagID);

        /// <summary>
        /// Gets all the flags added to a given transaction.
        /// </summary>
        /// <param name="transactionNumber">The transaction to get flags for.</param>
        /// <returns>A collection of TransactionFlags.</returns>
        IEnumerable<TransactionFlag> GetByTransactionNumber( int transactionNumber );

        /// <summary>
        /// Get the custom flags added to the transaction
        /// </summary>
        /// <param name="transactionNumber"></param>
        /// <returns></returns>
        IEnumerable<CustomFlag> GetCustomFlagsByTransactionNumber( int transactionNumber );
        /// <summary>
        /// Gets all TransactionFlags that match the CustomFlag provided by the flag parameter.
        /// </summary>
        /// <param name="flag">The flag to search for.</param>
        /// <returns>A collection of TransactionFlags.</returns>
        IEnumerable<TransactionFlag> GetByFlag( CustomFlag flag );

        /// <summary>
        /// Gets all the Transactions Flags that match the CustomFlag provided by the flag Id parameter.
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        IEnumerable<TransactionFlag> GetByFlagID( int flag );

        /// <summary>
        /// A fast way to remove a flag from a single request
        /// NOTE: It's generally more efficient to use the IRequestFlagManager to do the logging of placed/removed flags.
        /// </summary>
        bool RemoveFlagByTransactionAndFlagId( Transaction request, CustomFlag flag );

        /// <summary>
        /// A fast way to remove a flag from multiple requests (it will do it all in a single delete statement).
        /// NOTE: It's generally more efficient to use the IRequestFlagManager to do the logging of placed/removed flags.
        /// </summary>
        bool RemoveFlagByTransactionAndFlagId( IList<int> requestList, CustomFlag flag );
    }
}
