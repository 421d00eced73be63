using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Provides the API for interactions with the RoutingRules table.
    /// </summary>
    public interface IRoutingRuleRepository : IRepository<RoutingRule>
    {
        /// <summary>
        /// Returns all active routing rules.
        /// </summary>
        /// <returns></returns>
        IList<RoutingRule> GetActiveRoutes();
        
        /// <summary>
        /// Verifies if the Match field for the routing rule is true for the given transaction.
        /// </summary>
        /// <param name="transaction">The transaction to test the matchString against</param>
        /// <param name="matchString">The routing rule's match string along with any field wildcards)</param>
        /// <returns></returns>
        bool ProcessMatchString( Transaction transaction, string matchString );
    }
}
