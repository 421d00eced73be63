using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Repository for user records, with lookups for cloning, overdue checks and mapping of
    /// external ids.
    /// </summary>
    public interface IUserRepository : IPrimaryKeyRepository<User>
    {
        /// <summary>
        /// Gets all users that could used to replace any missing Lending Only or Borrowing Only users.
        /// Users returned in this collection are docs desk users, by default, and must match any users associated with child sites.
        /// </summary>
        /// <returns>A collection of user objects.</returns>
        IEnumerable<User> FindValidCloningUsers( IList<string> childSites, IList<string> usersToExclude, string additionalSearch );

        /// <summary>
        /// Checks for overdue materials checked out to the user.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="overdueDays"></param>
        /// <returns></returns>
        bool HasOverdueMaterials( string username, int overdueDays );

        /// <summary>
        /// Gets the user record associated with the matching external user id or null.
        /// </summary>
        /// <param name="externalUserIdMappedField"></param>
        /// <param name="externalUserIdValue"></param>
        /// <returns></returns>
        User FindByExternalUserId( string externalUserIdMappedField, string externalUserIdValue );
    }
}
