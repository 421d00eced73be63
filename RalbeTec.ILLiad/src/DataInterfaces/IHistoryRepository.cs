/*
 * Repository for history entries that reports whether a given entry text exists for a transaction.
 */
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface IHistoryRepository : IRepository<History>
    {
        bool EntryExists( int transactionNumber, string entry );
    }
}
