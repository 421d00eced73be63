/*
 * Writes a transaction's request text through a single add-or-update call.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ILendingRequestRepository
    {
        void AddOrUpdate( Transaction transaction, string requestText );
    }
}
