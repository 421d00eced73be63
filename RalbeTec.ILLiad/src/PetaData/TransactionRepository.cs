/*
 * Provides PetaPoco queries over the Transactions table, joined to Users where a user's NVTGC site
 * code is needed. Both GetDeliveryLocationCodeForTransaction overloads return that code and throw
 * ArgumentOutOfRangeException when no value comes back. All the status-listing overloads funnel
 * into the last ByTransactionStatus overload. It builds one WHERE clause from optional site,
 * exact-status, status-prefix and caller-supplied conditions, joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using log4net;
using PetaPoco;
using Transaction = RalbeTec.ILLiad.DomainObjects.Transaction;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DataInterfaces;

namespace RalbeTec.ILLiad.PetaData
{
    internal class TransactionRepository : PrimaryKeyRepository<Transaction>, ITransactionRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TransactionRepository( Database database ) : base(database) { }

        public string GetDeliveryLocationCodeForTransaction( int transactionNumber )
        {
            // A null result means no row matched. Because of the INNER JOIN, this also happens
            // when the transaction exists but its Username has no row in Users.
            string deliveryLocation = _database.ExecuteScalar<string>(
                "SELECT u.[NVTGC] " +
                "FROM [Transactions] t " +
                "INNER JOIN [Users] u ON t.[Username] = u.[Username] " +
                "WHERE t.[TransactionNumber] = @0", transactionNumber );
            if ( deliveryLocation == null )
            {
                log.ErrorFormat( "No transaction exists with transaction number {0}.", transactionNumber );
                throw new ArgumentOutOfRangeException( "transactionNumber" );
            }
            return deliveryLocation;
        }

        public string GetDeliveryLocationCodeForTransaction( Transaction transaction )
        {
            // Only transaction.Username is used, so the transaction object does not need to be
            // saved before this lookup.
            string deliveryLocation = _database.ExecuteScalar<string>(
                "SELECT u.[NVTGC] " +
                "FROM [Users] u " +
                "WHERE u.[Username] = @0", transaction.Username );
            if( deliveryLocation == null )
            {
                log.ErrorFormat( "No user exists with username of {0}.", transaction.Username );
                throw new ArgumentOutOfRangeException( "transaction" );
            }
            return deliveryLocation;
        }

        public IList<Transaction> ListByTransactionStatus( string transactionStatus, List<string> childSites = null ) {
            return ListByTransactionStatus( new List<string>() { transactionStatus }, childSites );
        }

        public IList<Transaction> ListByTransactionStatus( IList<string> transactionStatuses, IList<string> childSites = null ) {
            // With null as the second argument, this call resolves to the prefix overload with no
            // prefixes and no extra criteria, so only exact statuses and sites filter the result.
            return ByTransactionStatus( transactionStatuses, null, childSites ).ToList();
        }

        public IEnumerable<Transaction> ByTransactionStatus( IList<string> transactionStatuses, IList<string> childSites = null, string additionCriteria = null, params object[] additionParams )
        {
            // An empty prefix list means only exact status matches are used.
            return ByTransactionStatus( transactionStatuses, new List<string>(), childSites, additionCriteria, additionParams );
        }

        public IEnumerable<Transaction> ByTransactionStatus(IList<string> exactTransactionStatus, IList<string> transactionStatusPrefixes, IList<string> childSites = null, string additionCriteria = null, params object[] additionParams)
        {
            // Tracks whether any condition has already followed WHERE, so each later group is
            // preceded by AND only when needed.
            bool previousClauseAdded = false;
            Sql sql = Sql.Builder
                .Select( "Transactions.*" )
                .From( "Transactions" )
                .InnerJoin( "Users" )
                    .On( "Transactions.Username = Users.Username" )
                .Append( "WHERE" );

            if( childSites != null && childSites.Count > 0 ) {
                // PetaPoco expands a list parameter into one placeholder per element inside the IN
                // list.
                sql.Append( "Users.NVTGC IN (@sites)", new { sites = childSites } );
                previousClauseAdded = true;
            }

            if ( (exactTransactionStatus != null && exactTransactionStatus.Count > 0) ||
                 (transactionStatusPrefixes != null && transactionStatusPrefixes.Count > 0) )
            {
                if ( previousClauseAdded ) {
                    sql.Append( "AND" );
                }

                // The parentheses keep the OR'd status tests together, so a site filter applies to
                // all of them. For example, sites ["X"], exact ["A"] and prefixes ["P"] give
                // "NVTGC IN (X) AND (Status IN (A) OR Status LIKE 'P%')".
                sql.Append( "(" );

                if ( exactTransactionStatus != null && exactTransactionStatus.Count > 0 )
                {
                    sql.Append( "Transactions.TransactionStatus IN (@statuses)", new { statuses = exactTransactionStatus } );
                }

                if ( exactTransactionStatus != null && exactTransactionStatus.Count > 0 &&
                     transactionStatusPrefixes != null && transactionStatusPrefixes.Count > 0 )
                {
                    sql.Append( " OR " );
                }

                if ( transactionStatusPrefixes != null && transactionStatusPrefixes.Count > 0 )
                {
                    for( int i = 0; i < transactionStatusPrefixes.Count; i++ ) {
                        if ( i > 0 ) {
                            sql.Append( " OR " );
                        }
                        // Each prefix gets '%' appended, so "Awaiting" matches any status starting
                        // with "Awaiting". Any '%' or '_' inside the prefix also act as LIKE
                        // wildcards.
                        sql.Append( "Transactions.TransactionStatus LIKE @likeStatus", new { likeStatus = string.Format( "{0}%", transactionStatusPrefixes[i] ) } );
                    }
                }

                sql.Append( ")" );

                previousClauseAdded = true;
            }

            if ( !string.IsNullOrEmpty( additionCriteria ) )
            {
                if ( previousClauseAdded ) {
                    sql.Append( "AND" );
                }

                // The extra criteria are appended as given, with their own parameters. They must
                // be a bare condition, because this code adds the joining AND itself.
                sql.Append( additionCriteria, additionParams );
            }

            // Query returns a lazily read sequence, which ListByTransactionStatus materializes
            // with ToList.
            return _database.Query<Transaction>( sql );
        }

        public int GetNextAvailableTransactionNumber()
        {
            // Returns one more than the highest existing number, or 1 when the table is empty; the
            // number is not reserved by this call.
            return _database.ExecuteScalar<int>( "SELECT ISNULL(MAX(TransactionNumber), 0) + 1 FROM Transactions" );
        }

        public IEnumerable<Transaction> GetUserRequests( string username )
        {
            // Unlike ByTransactionStatus, this query has no join to Users and filters on Username
            // only.
            Sql sql = Sql.Builder
                        .Select( "Transactions.*" )
                        .From( "Transactions" )
                        .Append( "WHERE Username = @username", new { username } );

            return _database.Query<Transaction>(sql);
        }
    }
}
