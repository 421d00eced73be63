/*
 * Reads, creates and edits lender address rows through the PetaPoco Database held by the base
 * repository. Each query method turns an empty site code into Resources.DefaultSiteCode, picks its
 * table through GetLenderAddressTableName, and adds an NVTGC filter only when IsSharedAddresses
 * returns false. Most methods switch EnableNamedParams off for the call and restore the earlier
 * value in a finally block, so the shared Database keeps its setting even when a query throws.
 * Create gets the new number from GetNextLenderAddressNumber and reads the inserted row back
 * through GetLender. Add and Update throw, and Add's message points callers to Create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.Properties;
using RalbeTec.ILLiad.DomainObjects;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class LenderAddressRepository : RepositoryBase<LenderAddress>, ILenderAddressRepository
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LenderAddressRepository(Database database) : base(database)
        {            
        }

        public override void Add(LenderAddress entity)
        {
            // Add rejects every entity, so new rows only come from Create, which assigns the next
            // address number itself.
            throw new NotImplementedException("Use the Create method for adding a new lender address");
        }

        public override void Delete(LenderAddress entity)
        {
            // Delete passes straight to the base repository, and no site or table selection
            // happens here.
            base.Delete(entity);
        }

        public override void Update(LenderAddress entity)
        {
            // Update always throws; column changes in this class go through UpdateField and
            // UpdateOdysseyAddress.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Attempts to retrieve a lender based on the provided criteria. Throws an exception if unable to determine proper NVTGC value.
        /// </summary>
        /// <param name="lenderString">Lender Symbol to search for</param>
        /// <param name="addressNumber">Address number to search for</param>
        /// <param name="nvtgc">NVTGC value to search for.</param>
        /// <returns>The desired lender record or null.</returns>
        public LenderAddress GetLender(string lenderString, int addressNumber, string nvtgc = "")
        {
            // An empty site code is rejected only when addresses are not shared. In shared mode it
            // falls back to the default site code on the next step.
            if ( ! IsSharedAddresses() && string.IsNullOrEmpty(nvtgc))
                throw new ApplicationException("Shared server requires specifying an NVTGC.");

            if (string.IsNullOrEmpty(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            // The current setting is saved so the finally block can put it back on the shared
            // Database.
            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                // PetaPoco renumbers parameters for each Append segment, so each segment's @0
                // binds to that segment's own argument. With lenderString "ABC", addressNumber 2
                // and shared mode off, the query filters on LenderString, AddressNumber and NVTGC
                // in the site-qualified table.
                var sql = Sql.Builder.Append($"SELECT * FROM {this.GetLenderAddressTableName(nvtgc)}")
                    .Append("WHERE LenderString = @0 AND AddressNumber = @1", lenderString, addressNumber);

                if ( ! this.IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                _log.DebugFormat("Retrieving lender: {0}/{1}/{2}", nvtgc, lenderString, addressNumber);
                // SingleOrDefault returns null when no row matches and throws when more than one
                // row matches.
                return _database.SingleOrDefault<LenderAddress>(sql);
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        /// <summary>
        /// Uses the same guards, table choice and site filter as GetLender, but returns every
        /// address number for the symbol.
        /// </summary>
        public IEnumerable<LenderAddress> GetLenderAddresses(string lenderString, string nvtgc = "")
        {
            if (!IsSharedAddresses() && string.IsNullOrEmpty(nvtgc))
                throw new ApplicationException("Shared server requires specifying an NVTGC.");

            if (string.IsNullOrEmpty(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                var sql = Sql.Builder.Append($"SELECT * FROM {this.GetLenderAddressTableName(nvtgc)}")
                    .Append("WHERE LenderString = @0", lenderString);

                if (!this.IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                _log.DebugFormat("Retrieving lenders: {0}/{1}", nvtgc, lenderString);
                // A symbol with no rows gives an empty sequence rather than null.
                return _database.Query<LenderAddress>(sql);
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }
        
        /// <summary>
        /// Finds a lender address by looking for what is listed as their ESP connection string
        /// </summary>
        /// <param name="espBillTo">The EspBillTo address to find</param>
        /// <param name="espShipTo">The EspShipTo address to find</param>
        /// <param name="nvtgc">The NVTGC to look under</param>
        /// <returns>A lender address</returns>
        public LenderAddress FindLender(string espBillTo, string espShipTo, string nvtgc = "")
        {
            // Unlike GetLender, a missing site code never raises an exception here, even outside
            // shared mode. Blank or whitespace-only values fall back to the default site code.
            if (string.IsNullOrWhiteSpace(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                // Both ESP fields must match exactly. If several rows match, SingleOrDefault
                // throws; if none match, the result is null.
                var sql = Sql.Builder.Append($"SELECT * FROM {this.GetLenderAddressTableName(nvtgc)}")
                    .Append("WHERE ESPBillTo = @0 AND ESPShipTo = @1", espBillTo, espShipTo);

                if ( ! this.IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                return _database.SingleOrDefault<LenderAddress>(sql);
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        /// <summary>
        /// Finds a lender address by looking for the first lender with a provided ESP connection string
        /// </summary>
        /// <param name="espBillTo">The EspBillTo address to find</param>
        /// <param name="nvtgc">The NVTGC to look under</param>
        /// <returns>A lender address</returns>
        public LenderAddress FindLender(string espBillTo, string nvtgc = "")
        {
            if (string.IsNullOrWhiteSpace(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                var sql = Sql.Builder.Append($"SELECT * FROM {this.GetLenderAddressTableName(nvtgc)}")
                    .Append("WHERE ESPBillTo = @0", espBillTo);

                if ( ! this.IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                _log.DebugFormat("Searching for LenderAddress belonging to {0} with matching ESPBillTo of {1}", nvtgc, espBillTo);

                // FirstOrDefault takes the first matching row, so several addresses with the same
                // ESPBillTo cause no error. No ORDER BY is set, so the database decides which row
                // comes first.
                var address = _database.FirstOrDefault<LenderAddress>(sql);

                if (address == null)
                {
                    _log.DebugFormat("Lender not found for {0} with ESPBillTo of {1}", nvtgc, espBillTo);
                }

                return address;
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        /// <summary>
        /// Computes the next address number for a symbol. A blank or whitespace-only symbol throws
        /// ArgumentNullException.
        /// </summary>
        private int GetNextLenderAddressNumber(string symbol, string nvtgc = "")
        {
            if (string.IsNullOrWhiteSpace(symbol))
                throw new ArgumentNullException(nameof(symbol));

            if (string.IsNullOrEmpty(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            _log.DebugFormat("Determining next address number for Symbol {0} belonging to {1}", symbol, nvtgc);

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                // The query filters only by LenderString, not by NVTGC. With existing numbers 1, 2
                // and 5 it returns 6. With no rows, ISNULL turns the missing maximum into 0, so
                // the result is 1.
                var sql = Sql.Builder.Append($"SELECT ISNULL(MAX(AddressNumber), 0) + 1 AS NewAddressNumber FROM {this.GetLenderAddressTableName(nvtgc)}")
                .Append("WHERE LenderString = @0", symbol);

                var nextAddressNumber = _database.ExecuteScalar<int>(sql);

                _log.DebugFormat("Next Lender Address Number for {0}/{1}: {2}", nvtgc, symbol, nextAddressNumber);

                return nextAddressNumber;
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        /// <summary>
        /// Inserts a row that sets only the symbol, the site column and the address number, then
        /// reads that row back.
        /// </summary>
        public LenderAddress Create(string symbol, string nvtgc = "")
        {
            if (string.IsNullOrWhiteSpace(symbol))
                throw new ArgumentNullException(nameof(symbol));

            // We're going to ignore the NVTGC if the shared addresses custom key is not true
            if (string.IsNullOrEmpty(nvtgc))
                nvtgc = Resources.DefaultSiteCode;

            // The shared-server flag is always read under the default site code, whatever nvtgc
            // was passed.
            var sharedServer = new CustomizationKeyRepository(_database).ReadBoolean("SharedServerSupport", false, Resources.DefaultSiteCode);

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                // GetNextLenderAddressNumber saves and restores EnableNamedParams itself; the
                // value it restores is the false set just above.
                var nextAddressNumber = this.GetNextLenderAddressNumber(symbol, nvtgc);

                _log.InfoFormat("Creating new LenderAddress record for {0} with address number {1}. NVTGC: {2}.", symbol, nextAddressNumber, nvtgc);

                // When shared-server support is off, the NVTGC column gets the fixed value
                // "Lending" instead of the requested site.
                var siteCodeColumnValue = sharedServer ? nvtgc : "Lending";
                // The insert targets LenderAddresses in shared mode and LenderAddressesALL
                // otherwise, not the site-qualified table that the read methods use.
                var tableName = IsSharedAddresses() ? "LenderAddresses" : "LenderAddressesALL";

                var sql = new Sql($"INSERT INTO {tableName} (LenderString, NVTGC, AddressNumber) VALUES (@0, @1, @2)", symbol, siteCodeColumnValue, nextAddressNumber);

                _database.Execute(sql);

                // The row is read back through GetLender with the original nvtgc, so outside
                // shared mode the read filters on that site.
                return this.GetLender(symbol, nextAddressNumber, nvtgc);
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        /// <summary>
        /// Finds the list of valid lending addresses that could be cloned to addresses
        /// </summary>
        /// <param name="address">The Lender Address to clone from, or null for all</param>
        /// <param name="childSites">The list of valid child sites to search by</param>
        /// <param name="additionalSearch">The additional Sql search to search by</param>
        /// <returns></returns>
        public IEnumerable<LenderAddress> FindValidCloningAddresses(LenderAddress address, IList<string> childSites, string additionalSearch)
        {
            // A null address excludes no lender address; otherwise only the source address
            // itself is left out.
            var petaSql = Sql.Builder.Select("LenderAddresses.*");

            // This query always reads the unqualified LenderAddresses table and leaves
            // EnableNamedParams unchanged.
            petaSql.From("LenderAddresses");

            if (address != null)
            {
                petaSql.Where("(not (LenderAddresses.LenderString = @0 AND LenderAddresses.AddressNumber = @1))", address.LenderString, address.AddressNumber);
            }

            if (!IsSharedAddresses() && childSites != null && childSites.Count > 0)
            {
                // PetaPoco expands the list into one parameter per site. The filter is skipped in
                // shared mode or when the list is null or empty.
                petaSql.Where("LenderAddresses.NVTGC IN (@0)", childSites);
            }

            if (!string.IsNullOrEmpty(additionalSearch))
            {
                // Each space-separated term adds its own Where clause, and PetaPoco joins the
                // clauses with AND. For "main hall", both "%main%" and "%hall%" must each appear
                // in at least one of the six columns.
                var searchTerms = additionalSearch.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);

                foreach (var term in searchTerms)
                {
                    petaSql.Where("(LenderAddresses.LenderString LIKE @0 OR LenderAddresses.LibraryName LIKE @0 OR LenderAddresses.Address1 LIKE @0 OR LenderAddresses.Address2 LIKE @0 OR LenderAddresses.Address3 LIKE @0 OR LenderAddresses.Address4 LIKE @0)", $"%{term}%");
                }
            }

            _log.DebugFormat("Looking for valid cloning lender addresses. {0}", petaSql.SQL);

            return _database.Query<LenderAddress>(petaSql);
        }

        /// <summary>
        /// Sets one column on the row keyed by the lender's NVTGC, LenderString and AddressNumber,
        /// in the same table that Create chooses.
        /// </summary>
        public void UpdateField(LenderAddress lender, string field, object value)
        {
            var tableName = IsSharedAddresses() ? "LenderAddresses" : "LenderAddressesALL";

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                _log.Debug($"Updating LenderAddress. NVTGC: {lender.NVTGC}. LenderString: {lender.LenderString}. AddressNumber: {lender.AddressNumber}. Field: {field}. Value: {value}");

                // A column name cannot be a parameter, so QuoteColumnName bracket-quotes it; only
                // the value is bound, as @0.
                int count = _database.Execute($"UPDATE {tableName} SET {QuoteColumnName(field)} = @0 WHERE NVTGC = @1 AND LenderString = @2 AND AddressNumber = @3",
                value,
                lender.NVTGC,
                lender.LenderString,
                lender.AddressNumber);

                // Any count other than exactly one row is logged at debug level, and no exception
                // is raised.
                if (count == 0 || count > 1)
                    _log.Debug($"Affected rows updated: {count}");
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }

        public void UpdateOdysseyAddress(string symbol, string odysseyAddress, string nvtgc)
        {
            var tableName = IsSharedAddresses() ? "LenderAddresses" : "LenderAddressesALL";

            var initialState = this._database.EnableNamedParams;
            _database.EnableNamedParams = false;

            try
            {
                _log.Debug($"Updating OdysseyAddress for {symbol}. New Value: {odysseyAddress}");

                // The new value is trimmed. A null odysseyAddress stays null and sets the column
                // to NULL.
                var sql = new Sql($"UPDATE {tableName} SET [OdysseyIP] = @0 WHERE LenderString = @1", odysseyAddress?.Trim(), symbol);

                // The site filter is added only outside shared mode; otherwise every address row for
                // the symbol is updated.
                if ( ! IsSharedAddresses())
                {
                    sql.Append("AND NVTGC = @0", nvtgc);
                }

                
                var count = _database.Execute(sql);

                _log.Debug($"Updated {count} address records.");
            }
            finally
            {
                _database.EnableNamedParams = initialState;
            }
        }
        
        /// <summary>
        /// Outside shared mode the site code becomes a bracketed schema name, so "ILL" gives
        /// [ILL].LenderAddresses. A "]" is doubled to keep the name inside the brackets. An "@" is
        /// doubled so PetaPoco's parameter parsing does not read the following text as a parameter.
        /// </summary>
        private string GetLenderAddressTableName(string nvtgc)
        {
            return IsSharedAddresses() == false
                ? $"[{nvtgc.Replace("]", "]]").Replace("@", "@@")}].LenderAddresses"
                : "LenderAddresses";
        }

        /// <summary>
        /// Wraps a column name in square brackets. Surrounding spaces and outer brackets are
        /// stripped first, so " [Address1] " and "Address1" both give [Address1]. An inner "]" is
        /// doubled, so "a]b" gives [a]]b]. Null or empty input is returned unchanged.
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;

            var bare = name.Trim().TrimStart('[').TrimEnd(']');
            return $"[{bare.Replace("]", "]]")}]";
        }
    }
}
