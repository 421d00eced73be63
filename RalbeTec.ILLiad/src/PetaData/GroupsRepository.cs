/*
 * Finds the lending due date override for a lender symbol by joining Groups to GroupsLink,
 * narrowing to one site only when shared server support is switched on.
 */
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class GroupsRepository : PrimaryKeyRepository<Group>, IGroupsRepository
    {
        public GroupsRepository(Database database) : base(database) { }

        public int? GetLendingDueDateOverrideForSymbol(string lenderSymbol, string nvtgc)
        {
            CustomizationKeyRepository keyRepo = new CustomizationKeyRepository(_database);
            // Read from the default site's settings with false as the fallback, so without that
            // key no site filter is applied.
            bool isMultiSite = keyRepo.ReadBoolean("SharedServerSupport", false, Resources.DefaultSiteCode);

            Sql sql = new Sql();
            sql.Append("SELECT TOP 1 DueDateOverride FROM Groups G INNER JOIN GroupsLink GL on G.GroupNumber = GL.GroupNumber WHERE GL.LenderString = @0", lenderSymbol);
            if (isMultiSite)
            {
                sql.Append(" AND NVTGC = @0", nvtgc);
            }
            // TOP 1 with descending order returns the largest override: links with 14 and 28 give
            // 28, and no matching row yields null.
            sql.Append("ORDER BY DueDateOverride DESC");

            return _database.ExecuteScalar<int?>(sql);
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
