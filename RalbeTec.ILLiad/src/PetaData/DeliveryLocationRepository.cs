/*
 * Lists site codes, and the delivery locations (distinct NVTGC values in Users) for a site. Each
 * query takes a different shape depending on whether the default site's SharedServerSupport
 * customization is 'Yes'. Both methods change PetaPoco settings on the shared Database to run a
 * raw T-SQL batch, and restore them in finally even when the query throws.
 */
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using PetaPoco;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.PetaData
{
    public class DeliveryLocationRepository : PrimaryKeyRepository<DeliveryLocation>, IDeliveryLocationRepository
    {
        public DeliveryLocationRepository(Database database) : base(database)
        {
        }

        #region IDeliveryLocationRepository Members

        public List<string> GetSiteCodes()
        {
            // EnableAutoSelect is turned off so PetaPoco runs the IF batch as written instead of
            // adding a SELECT in front of it.
            var autoSelectUsed = _database.EnableAutoSelect;

            try
            {
                _database.EnableAutoSelect = false;
                // With shared server support, each schema other than illiad that holds a Users
                // view counts as a site, and the names come back sorted. Otherwise the only row is
                // the default site code.
                var query = string.Format(@"IF EXISTS (SELECT [Value] FROM [Customization] WHERE [CustKey] = 'SharedServerSupport' AND [NVTGC] = '{0}' AND [Value] = 'Yes')
                                                BEGIN
                                                    SELECT TABLE_SCHEMA FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME = N'Users' AND TABLE_SCHEMA <> N'illiad' ORDER BY TABLE_SCHEMA
                                                END
                                                ELSE
                                                BEGIN
                                                    SELECT '{0}'
                                                END", Resources.DefaultSiteCode);

                return _database.Fetch<string>(query);
            }
            finally
            {
                _database.EnableAutoSelect = autoSelectUsed;
            }
        }

        public List<string> GetDeliveryLocationsBySite(string siteCode)
        {
            var autoSelectUsed = _database.EnableAutoSelect;
            var namedParamsUsed = _database.EnableNamedParams;
            try
            {
                _database.EnableAutoSelect = false;
                // With named parameters off, PetaPoco leaves any @ in the built text, such as one
                // inside a site code, as written instead of reading it as a parameter.
                _database.EnableNamedParams = false;

                // The schema name sits in brackets inside a string passed to EXEC, so ] is doubled
                // for the identifier and then ' is doubled for the literal. A null site code
                // becomes empty.
                var schemaName = (siteCode ?? string.Empty).Replace("]", "]]").Replace("'", "''");
                // This text is nested two literals deep, so each quote becomes four. O'Neil
                // becomes O''''Neil, the outer EXEC literal turns that into O''Neil, and the inner
                // N'' literal yields O'Neil.
                var siteLiteral = (siteCode ?? string.Empty).Replace("'", "''''");

                var query = string.Format(@"IF EXISTS (SELECT [Value] FROM [Customization] WHERE [CustKey] = 'SharedServerSupport' AND [NVTGC] = '{0}' AND [Value] = 'Yes')
                                                BEGIN
                                                    EXEC('SELECT DISTINCT [NVTGC] FROM [{1}].Users WHERE [NVTGC] <> N''{2}''')
                                                END
                                                ELSE
                                                BEGIN
                                                    EXEC('SELECT DISTINCT [NVTGC] FROM Users')
                                                END", Resources.DefaultSiteCode, schemaName, siteLiteral);

                return _database.Fetch<string>(query);
            }
            finally
            {
                _database.EnableAutoSelect = autoSelectUsed;
                _database.EnableNamedParams = namedParamsUsed;
            }
        }

        #endregion
    }
}
