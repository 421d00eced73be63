/*
 * Deletes the shipping address rows tied to a transaction number.
 */
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.PetaData
{
    public class ShippingAddressRepository : PrimaryKeyRepository<ShippingAddress>, IShippingAddressRepository
    {
        public ShippingAddressRepository(Database database) : base(database)
        {
        }

        public bool DeleteForTransaction(int transactionNumber)
        {
            _log.DebugFormat("Removing shipping address associated with Transaction {0}", transactionNumber);

            // Execute returns the affected row count, so true means at least one row was removed
            // and false means none matched; several matching rows are all deleted.
            return _database.Execute("DELETE FROM ShippingAddresses WHERE TransactionNumber = @0", transactionNumber) > 0;
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
