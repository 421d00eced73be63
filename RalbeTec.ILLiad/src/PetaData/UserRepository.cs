/*
 * Runs user lookups against the Users and Transactions tables for cloning, overdue checks and
 * external-ID matching. FindValidCloningUsers builds its query step by step from optional filters.
 * HasOverdueMaterials and FindByExternalUserId each issue one query and return a bool or a single
 * user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    class UserRepository : PrimaryKeyRepository<User>, IUserRepository
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod()
            .DeclaringType);

        public UserRepository(Database database) : base(database)
        {
        }

        /// <summary>
        /// Finds the list of valid users that could be cloned
        /// </summary>
        /// <param name="childSites">The list of valid child sites to search by</param>
        /// <param name="additionalSearch">The additional Sql search to search by</param>
        /// <param name="usersToExclude"></param>
        /// <returns></returns>
        public IEnumerable<User> FindValidCloningUsers(IList<string> childSites, IList<string> usersToExclude, string additionalSearch)
        {
            // The setting is saved before the try so the finally block can restore it on the
            // shared Database.
            var preState = this._database.EnableNamedParams;

            try
            {
                _database.EnableNamedParams = false;

                var petaSql = Sql.Builder.Select("Users.*");

                petaSql.From("Users");

                if (childSites != null && childSites.Count > 0)
                {
                    // The parameter name comes from the anonymous object's property, and the list
                    // expands into one parameter per site. A null or empty list skips the site
                    // filter.
                    petaSql.Where("Users.NVTGC IN (@childSites)", new { childSites });
                }

                if (usersToExclude != null && usersToExclude.Count > 0)
                {
                    // Excluded usernames expand the same way. With no exclusions, no user is left
                    // out.
                    petaSql.Where("Users.Username NOT IN (@excludeUsers)", new { excludeUsers = usersToExclude });
                }

                if (!string.IsNullOrEmpty(additionalSearch))
                {
                    var searchTerms = additionalSearch.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    // Each term becomes its own clause, joined by AND. For "ann smith", a user is
                    // returned only when "%ann%" and "%smith%" each appear in at least one of the
                    // four columns.
                    foreach (var term in searchTerms)
                    {
                        petaSql.Where("(Users.FirstName LIKE @0 OR Users.LastName LIKE @0 OR Users.Username LIKE @0 OR Users.EmailAddress LIKE @0)", $"%{term}%");
                    }
                }

                log.DebugFormat("Looking for valid cloning users. {0}", petaSql.SQL);

                return _database.Query<User>(petaSql);
            }
            finally
            {
                _database.EnableNamedParams = preState;
            }
        }

        /// <summary>
        /// Checks if a user has any overdue materials
        /// </summary>
        /// <param name="username">The username to lookup</param>
        /// <param name="overdueDays">The days that are considered overdue</param>
        /// <returns>True or false if they have any overdue materialsF</returns>
        public bool HasOverdueMaterials(string username, int overdueDays)
        { 
            log.DebugFormat("Checking number of overdue items. Username: {0}. Number of days overdue: {1}", username, overdueDays);

            var petaSql = Sql.Builder.Select("Count(*)");

            petaSql.From("Transactions");

            // An item counts as overdue once the current server time passes DueDate plus
            // overdueDays; with overdueDays 3, that is more than three days after the due date.
            // Only items with the status "Checked Out to Customer" are counted.
            petaSql.Where("Username = @0 AND GETDATE() > DATEADD(DAY, @1, DueDate) AND TransactionStatus = @2", username, overdueDays, "Checked Out to Customer");

            var count = _database.ExecuteScalar<int>(petaSql);

            log.InfoFormat("User {0} has {1} overdue items.", username, count);

            // Any positive count gives true.
            return count > 0;
        }

        public User FindByExternalUserId(string externalUserIdMappedField, string externalUserIdValue)
        {
            var petaSql = Sql.Builder.Select("Users.*");
            petaSql.From("Users");
            // The mapped field is a column name, so it is bracket-quoted with "]" doubled instead
            // of passed as a parameter. Only the value is bound, as @0.
            petaSql.Where(string.Format("Users.[{0}] = @0", externalUserIdMappedField?.Replace("]", "]]")), externalUserIdValue);

            log.DebugFormat("Looking for externalUserId. {0}", petaSql.SQL);

            // Returns null when no user matches and throws when more than one user matches.
            return _database.SingleOrDefault<User>(petaSql);
        }
    }

}
