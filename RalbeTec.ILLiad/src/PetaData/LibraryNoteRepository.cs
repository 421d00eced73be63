/*
 * Reads library notes for one lender address, matched on lender symbol, address number and site
 * code. GetByLenderAddress unpacks a LenderAddress into those three keys and calls the same
 * lookup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class LibraryNoteRepository : PrimaryKeyRepository<LibraryNote>, ILibraryNoteRepository
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LibraryNoteRepository(Database database) : base(database)
        {
        }

        public IEnumerable<LibraryNote> GetBySiteLenderSymbolAddressNumber(string lenderSymbol, int addressNumber, string site)
        {
            _log.InfoFormat("Retrieving library notes for Lender {0}/{1} (NVTGC: {2})", lenderSymbol, addressNumber, site);

            // The SQL starts at WHERE, so PetaPoco supplies the SELECT and FROM from the
            // LibraryNote mapping. AsQueryable only wraps the result and adds no filtering.
            return _database.Query<LibraryNote>("WHERE LenderString = @0 AND AddressNumber = @1 AND NVTGC = @2",
                lenderSymbol, addressNumber, site).AsQueryable();
        }

        public IEnumerable<LibraryNote> GetByLenderAddress(LenderAddress address)
        {
            return GetBySiteLenderSymbolAddressNumber(address.LenderString, address.AddressNumber, address.NVTGC);
        }
    }
}
