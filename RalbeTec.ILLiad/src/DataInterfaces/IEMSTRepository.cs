using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the EMST table.
    /// </summary>
    public interface IEMSTRepository : IPrimaryKeyRepository<EMST>
    {
        /// <summary>
        /// Retrieves the EMST symbols based on the number of days to return/respond and request type.
        /// </summary>
        /// <param name="days">The number of days.</param>
        /// <param name="requestType">The request type. Possible values LOAN, RECEIVE, SHIP, or STOP.</param>
        /// <returns></returns>
        IList<EMST> GetDaysToRespondSymbols( int days, string requestType );

        /// <summary>
        /// Removes the specified symbols by request type.
        /// </summary>
        /// <param name="symbolsToDelete">The symbols to delete.</param>
        /// <param name="requestType">The request type.</param>
        void RemoveSymbols( IList<string> symbolsToDelete, string requestType );

        /// <summary>
        /// Adds or updates and FMT Subscribed Library.
        /// </summary>
        /// <param name="symbol">Library Symbol</param>
        /// <param name="days">Days for Consortium Members to respond</param>
        /// <param name="requestType">Request Type (Loan, Ship, Receive, or Stop)</param>
        void AddOrUpdate( string symbol, int days, string requestType );
    }
}
