/*
 * Repository for groups that returns a lending due date override for a lender symbol and site, or
 * null when it gives none.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IGroupsRepository : IRepository<Group>
    {
        int? GetLendingDueDateOverrideForSymbol( string lenderSymbol, string nvtgc );
    }
}
