/*
 * Reads and writes EMST rows keyed by symbol and request type, each holding a days-to-respond
 * value, with all work done as raw SQL through the shared PetaPoco database.
 */
using System.Collections.Generic;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class EMSTRepository : PrimaryKeyRepository<EMST>, IEMSTRepository
    {
        public EMSTRepository(Database database) : base(database)
        {
        }

        public IList<EMST> GetDaysToRespondSymbols(int days, string requestType)
        {
            // Fetch builds the whole list at once, unlike the lazy Query used by other
            // repositories here.
            return _database.Fetch<EMST>("WHERE DaysToRespond = @0 AND RequestType = @1", days, requestType);
        }

        public void RemoveSymbols(IList<string> symbolsToDelete, string requestType)
        {
            // PetaPoco expands the list argument into one parameter per element inside the IN
            // clause.
            _database.Execute("DELETE FROM EMST WHERE Symbol in (@0) AND RequestType = @1", symbolsToDelete, requestType);
        }

        public void AddOrUpdate(string symbol, int days, string requestType)
        {
            // Arguments are passed as symbol, requestType, days to match @0, @1 and @2, which is
            // not the method's parameter order; one batch updates an existing pair or inserts a
            // new one.
            _database.Execute("IF (SELECT COUNT(*) FROM EMST WHERE Symbol = @0 AND RequestType = @1) > 0 " +
                              "UPDATE EMST SET DaysToRespond = @2 WHERE Symbol = @0 AND RequestType = @1 " +
                              "ELSE INSERT INTO EMST (Symbol, RequestType, DaysToRespond) VALUES (@0, @1, @2)", symbol,
                requestType, days);
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
