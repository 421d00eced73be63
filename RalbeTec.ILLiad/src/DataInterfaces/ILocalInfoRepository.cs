/*
 * Repository for local info that resolves the entry for a user, or for a transaction together with
 * its user.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ILocalInfoRepository : IPrimaryKeyRepository<LocalInfo>
    {
        LocalInfo GetLocalInfoForTransaction( Transaction transaction, User user );
        LocalInfo GetLocalInfoForUser( User user );
    }
}
