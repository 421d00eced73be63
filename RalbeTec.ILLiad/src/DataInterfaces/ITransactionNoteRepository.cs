/*
 * Repository for notes, keyed by primary key, that also lists the notes of one transaction.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ITransactionNoteRepository : IPrimaryKeyRepository<Note>
    {
        IEnumerable<Note> GetByTransactionNumber( int transactionNumber );
    }
}
