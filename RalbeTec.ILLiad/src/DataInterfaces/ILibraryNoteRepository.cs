/*
 * Repository for library notes that finds the notes for a lender address in two ways: by symbol,
 * address number and site, or from a LenderAddress object.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DataInterfaces
{
    public interface ILibraryNoteRepository : IPrimaryKeyRepository<LibraryNote>
    {
        /// <summary>
        /// The site comes last here, even though the method name lists it first.
        /// </summary>
        IEnumerable<LibraryNote> GetBySiteLenderSymbolAddressNumber( string lenderSymbol, int addressNumber, string site );
        IEnumerable<LibraryNote> GetByLenderAddress( LenderAddress address );
    }
}
