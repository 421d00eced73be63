/*
 * Loads active routing rules and tests a rule's match string, a raw SQL condition, against one
 * transaction by counting the rows that satisfy it. The Transaction alias selects the domain type
 * over PetaPoco's class of the same name.
 */
#region Using

using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using log4net;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Reflection;
using Transaction = RalbeTec.ILLiad.DomainObjects.Transaction;

#endregion Using

namespace RalbeTec.ILLiad.PetaData
{
    public class RoutingRuleRepository : PrimaryKeyRepository<RoutingRule>, IRoutingRuleRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public RoutingRuleRepository(Database database)
            : base(database)
        {
        }

        #region IRoutingRuleRepository Members

        public IList<RoutingRule> GetActiveRoutes()
        {
            // Returns only rules whose RuleActive is exactly 'Yes', lowest RuleNo first.
            return _database.Fetch<RoutingRule>("WHERE RuleActive = 'Yes' ORDER BY RuleNo ASC");
        }

        /// <summary>
        /// Runs a match string to determine if the transaction matches it
        /// </summary>
        /// <param name="transaction">Transaction to check</param>
        /// <param name="matchString">SQL string to match</param>
        /// <returns>True if the match string is valid for the transaction. False if not.</returns>
        public bool ProcessMatchString(Transaction transaction, string matchString)
        {
            string queryString;

            var queryUseNamedParams = _database.EnableNamedParams;
            try
            {
                // The query passes no arguments, so with named parameters off any @ written in a
                // match string reaches the server as it is.
                _database.EnableNamedParams = false;

                // A lending match can test lender address columns through alias l, and any other
                // type can test user columns through alias u. The Users join is inner, so a
                // transaction whose Username has no Users row never matches.
                if (transaction.ProcessType == ProcessType.Lending)
                {
                    queryString = string.Format(
                        "SELECT COUNT(TransactionNumber) AS MatchCount FROM Transactions t LEFT JOIN LenderAddresses l ON (t.LendingLibrary = l.LenderString AND t.LenderAddressNumber = l.AddressNumber) WHERE t.TransactionNumber = {0} AND {1}",
                        transaction.TransactionNumber,
                        matchString.Replace('\"', '\'')); // Required for the match scenarios to properly
                }
                else
                {
                    queryString = string.Format(
                    "SELECT COUNT(TransactionNumber) AS MatchCount FROM Transactions t JOIN Users u ON (t.Username = u.Username) WHERE t.TransactionNumber = {0} AND {1}",
                    transaction.TransactionNumber,
                    matchString);
                }

                // The result is true when the count is above zero.
                return _database.ExecuteScalar<int>(queryString) > 0;
            }
            catch (Exception exc)
            {
                log.ErrorFormat("An error occurred while attempting to perform a routing rule match for transaction {0}. {1}\r\nMatch String: {2}",
                                transaction.TransactionNumber,
                                exc.Message,
                                matchString);

                if (log.IsDebugEnabled)
                {
                    log.Error(exc);
                }
                return false;
            }
            finally
            {
                _database.EnableNamedParams = queryUseNamedParams;
            }
        }
        #endregion
    }
}
