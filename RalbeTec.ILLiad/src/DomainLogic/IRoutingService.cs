namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Service for routing and process routing on transactions in the ILLiad Application.
    /// </summary>
    public interface IRoutingService
    {
        /// <summary>
        /// Routes the transaction to a specified status.
        /// </summary>
        /// <param name="transaction">The transaction to route.</param>
        /// <param name="newStatus">The status to route the transaction to.</param>
        /// <param name="applyCustomRouting">Sets whether or not to test for and apply custom routing rules.</param>
        /// <returns>The new status after routing.</returns>
        string Route( DomainObjects.Transaction transaction, string newStatus, string changedBy,  bool applyCustomRouting );
        
        /// <summary>
        /// Routes the transaction based off the transaction number to a specified status.
        /// </summary>
        /// <param name="transactionNumber">The transaction id to route.</param>
        /// <param name="newStatus">The status to route the transaction to.</param>
        /// <param name="applyCustomRouting">Sets whether or not to test for and apply custom routing rules.</param>
        /// <returns>The new status after routing.</returns>
        string Route( int transactionNumber, string newStatus, string changedBy, bool applyCustomRouting );

        /// <summary>
        /// Routes the transaction to the next logical status following the given transaction's current status.
        /// </summary>
        /// <param name="transaction">The transaction to route.</param>
        /// <param name="applyCustomRouting">Sets whether or not to test for and apply custom routing rules.</param>
        /// <returns>The next status after routing.</returns>
        string RouteToInitialStatus( DomainObjects.Transaction transaction, string changedBy, bool applyCustomRouting );
    }
}
