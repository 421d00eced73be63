/*
 * Repository for tracking entries that counts the status movements recorded for one transaction
 * and status.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ITrackingRepository : IRepository<Tracking>
    {
        int CountOfStatusMovementsFor( int transactionNumber, string transactionStatus );
    }
}
