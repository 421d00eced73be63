/*
 * Looks up one borrower status row, filtered by site unless addresses are shared, with the
 * database's named-parameter setting turned off for the query and put back afterwards.
 */
using System.Reflection;
using log4net;
using PetaPoco;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;

namespace RalbeTec.ILLiad.PetaData
{
    public class BorrowerStatusRepository : PrimaryKeyRepository<BorrowerStatus>, IBorrowerStatusRepository
    {
        public BorrowerStatusRepository(Database database) : base(database)
        {
        }

        public BorrowerStatus FindBorrowerStatus(string borrower, string nvtgc = "")
        {
            // A null or blank site falls back to the default site code, which is then used in both
            // the query and the log.
            if (string.IsNullOrWhiteSpace(nvtgc))
            {
                nvtgc = Resources.DefaultSiteCode;
            }

            // Saved so the finally block restores the caller's setting on every exit, including
            // when the query throws.
            bool namedParams = _database.EnableNamedParams;
            _database.EnableNamedParams = false;
            try
            {
                Sql sql = Sql.Builder.Append("SELECT * FROM [BorrowerStatus]")
                    .Append("WHERE Borrower = @0", borrower);

                // With shared addresses no site filter is added, so the borrower's row from any
                // site can match.
                if (!IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                _log.Debug(string.Format("Searching for BorrowerStatus for borrower {0} belonging to {1}", borrower, nvtgc));

                // Null when nothing matches; no ORDER BY is set, so which of several matches comes
                // first is left to the database.
                BorrowerStatus borrowerStatus = _database.FirstOrDefault<BorrowerStatus>(sql);

                if (borrowerStatus == null)
                {
                    _log.DebugFormat(string.Format("BorrowerStatus not found for {0} with NVTGC {1}", borrower, nvtgc));
                }

                return borrowerStatus;
            }
            finally
            {
                _database.EnableNamedParams = namedParams;
            }
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
