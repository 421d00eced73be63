/*
 * Repository for default accounts with a lookup by status, where the site argument may be left
 * out.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IDefaultAccountRepository : IRepository<DefaultAccount>
    {
        DefaultAccount GetForStatusAndSite(string status, string nvtgc = "");
    }
}
