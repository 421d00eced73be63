/*
 * Checks that SearchGroups, built with no arguments, loads the Z39.50 groups and servers of the
 * site set in the static Settings by UseNewSite. Each test logs on to a fresh random site and
 * inserts ZServerConfig and ZSearches rows over its own SqlConnection. It then constructs
 * SearchGroups and asserts on the loaded values, deleting its rows in finally. Settings is static,
 * so the logon is process-wide, and the third test relies on a new logon changing what the next
 * SearchGroups loads.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using RalbeTec.Configuration;
using RalbeTec.Z3950;
using Xunit;

namespace RalbeTec.Z3950.Tests
{
    // Needs the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, as .ci/run starts it
    // (Z3950_TEST_SQL_PORT names another port).
    public class SearchGroupsTests
    {
        [Fact]
        public void SharedServerLoadsTheSitesGroupsAndServers()
        {
            string site = UseNewSite();

            int catalog, other;
            using (SqlConnection connection = Settings.CreateConnection())
            {
                connection.Open();
                catalog = AddServer(connection, site, "Catalog", 210);
                // This server belongs to another site, so listing its number under this site's
                // group must not load it.
                other = AddServer(connection, "ELSEWHERE", "Other site", 211);
                // ServerConfigNumbers is a comma-separated list, here "<catalog>,x,<other>",
                // mixing a valid number, a non-number and a foreign server.
                AddSearch(connection, site, "Books", string.Format("{0},x,{1}", catalog, other), 2);
                // A group of another site that names this site's server must not appear. The
                // Single at 434 would fail if it did.
                AddSearch(connection, "ELSEWHERE", "Not ours", catalog.ToString(), 1);
            }

            try
            {
                SearchGroups groups = new SearchGroups();

                SearchGroup group = Assert.Single(groups);
                Assert.Equal("Books", group.Name);
                Assert.Equal(DefaultSearchType.Title, group.DefaultSearch);
                // Only the site's own server is loaded; "x" and the other site's number are skipped.
                Server server = Assert.Single(group.Servers);
                Assert.Equal(catalog, server.ConfigNumber);
                // The expected values follow AddServer's columns. ZCallNumber '$callNumber' loads
                // as "callNumber" without the '$'. AvailabilityType 'RegExp' sets the
                // regular-expression flag, AvailableTextType 'Replace' gives true, and
                // NotAvailableTextType 'Keep' gives false.
                Assert.Equal("127.0.0.1", server.Address);
                Assert.Equal(210, server.Port);
                Assert.Equal("@attr 1=4 \"<#Title>\"", server.TitleSearch);
                HoldingsMapping mapping = server.HoldingsMapping;
                Assert.Equal(HoldingsMappingType.Xml, mapping.MappingType);
                Assert.Equal("callNumber", mapping.CallNumber);
                Assert.True(mapping.UseRegularExpressionForAvailability);
                Assert.True(mapping.ReplaceAvailableValue);
                Assert.False(mapping.ReplaceNotAvailableValue);
            }
            finally
            {
                // The client's tests share the database: they would run these groups' searches on servers that aren't there.
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    connection.Open();
                    // Execute binds @Site and @Name, here to both sites. @Value gets DBNull since
                    // this SQL does not use it.
                    Execute(connection, "DELETE FROM ZSearches WHERE NVTGC IN (@Site, @Name)", site, "ELSEWHERE", DBNull.Value);
                    Execute(connection, "DELETE FROM ZServerConfig WHERE NVTGC IN (@Site, @Name)", site, "ELSEWHERE", DBNull.Value);
                }
            }
        }

        [Fact]
        public void GroupWithoutDefaultSearchLoadsWithNone()
        {
            string site = UseNewSite();

            using (SqlConnection connection = Settings.CreateConnection())
            {
                connection.Open();
                // No DefaultSearch column is given and ServerConfigNumbers is empty, so the group
                // must load with DefaultSearch None.
                Execute(connection, "INSERT INTO ZSearches (NVTGC, SearchName, ServerConfigNumbers, SortOrder) VALUES (@Site, @Name, @Value, @SortOrder)", site, "No default", "", 1);
            }

            try
            {
                Assert.Equal(DefaultSearchType.None, Assert.Single(new SearchGroups()).DefaultSearch);
            }
            finally
            {
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    connection.Open();
                    // The site is passed for both @Site and @Name; only @Site appears in the SQL.
                    Execute(connection, "DELETE FROM ZSearches WHERE NVTGC = @Site", site, site, DBNull.Value);
                }
            }
        }

        [Fact]
        public void SecondSiteGetsItsOwnServersAfterTheFirstSitesGroupsLoaded()
        {
            // second stays null until set, so finally can fall back to first if the test fails
            // before the second logon.
            string first = UseNewSite(), second = null;
            try
            {
                int firstServer, secondServer;
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    connection.Open();
                    firstServer = AddServer(connection, first, "First", 210);
                    AddSearch(connection, first, "First books", firstServer.ToString(), 1);
                }
                // The nested Single checks that exactly one group with exactly one server is
                // loaded for the first site.
                Assert.Equal(firstServer, Assert.Single(Assert.Single(new SearchGroups()).Servers).ConfigNumber);

                second = UseNewSite();
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    connection.Open();
                    secondServer = AddServer(connection, second, "Second", 211);
                    AddSearch(connection, second, "Second books", secondServer.ToString(), 1);
                }
                // A new SearchGroups after the second logon must return the second site's server,
                // not the first site's result.
                Assert.Equal(secondServer, Assert.Single(Assert.Single(new SearchGroups()).Servers).ConfigNumber);
            }
            finally
            {
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    connection.Open();
                    Execute(connection, "DELETE FROM ZSearches WHERE NVTGC IN (@Site, @Name)", first, second ?? first, DBNull.Value);
                    Execute(connection, "DELETE FROM ZServerConfig WHERE NVTGC IN (@Site, @Name)", first, second ?? first, DBNull.Value);
                }
            }
        }

        /// <summary>Logs on to a new site of a shared server on the SQL Server stand-in.</summary>
        private static string UseNewSite()
        {
            // The site id is "Z" plus the first 8 hex digits of a new Guid, unique for each test.
            string site = "Z" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string logonFile = Path.Combine(Path.GetTempPath(), site + ".dbc");
            // The logon file's port comes from Z3950_TEST_SQL_PORT when that variable is set,
            // otherwise 1433. The Account line carries the new site.
            File.WriteAllText(logonFile, string.Format("Server=127.0.0.1\nPort={0}\nDatabase=ILLiadData\nUser=sa\nPassword=sa\nAccount={1},secret\n",
                Environment.GetEnvironmentVariable("Z3950_TEST_SQL_PORT") ?? "1433", site));
            // The file is loaded first, and the account and MultiSite product are set after it, so
            // they apply on top of the file's settings.
            Settings.InitializeLogonSettings(logonFile);
            Settings.LogonAccount = new LogonAccount(site, "secret");
            Settings.Product = Product.MultiSite;
            return site;
        }

        private static int AddServer(SqlConnection connection, string site, string name, int port)
        {
            Execute(connection, "INSERT INTO ZServerConfig (NVTGC, Name, Server, Port, DBName, ServerType, ZType, ZIdentifier, ZCallNumber, ZLocation, ZAvailability, " +
                "AvailabilityType, AvailabilityRegExp, AvailableText, AvailableTextType, NotAvailableText, NotAvailableTextType, SearchTitle) " +
                "VALUES (@Site, @Name, '127.0.0.1', @Value, 'Default', 'Z39.50', 'XML', 'holding', '$callNumber', 'localLocation', 'availableNow', " +
                "'RegExp', '^1$', 'On shelf', 'Replace', 'Checked out', 'Keep', '@attr 1=4 \"<#Title>\"')", site, name, port);
            // The generated number is read back by site and name, so names must not repeat within
            // a site.
            using (var select = new SqlCommand("SELECT ServerConfigNumber FROM ZServerConfig WHERE NVTGC = @Site AND Name = @Name", connection))
            {
                select.Parameters.AddWithValue("@Site", site);
                select.Parameters.AddWithValue("@Name", name);
                return (int)select.ExecuteScalar();
            }
        }

        private static void AddSearch(SqlConnection connection, string site, string name, string servers, int sortOrder)
        {
            // DefaultSearch is always 'Title', and the server list is bound through @Value.
            Execute(connection, "INSERT INTO ZSearches (NVTGC, SearchName, ServerConfigNumbers, SortOrder, DefaultSearch) VALUES (@Site, @Name, @Value, @SortOrder, 'Title')",
                site, name, servers, sortOrder);
        }

        /// <summary>
        /// All four parameters are bound on every command, whether the SQL references them or not.
        /// sortOrder defaults to 0 when omitted.
        /// </summary>
        private static void Execute(SqlConnection connection, string sql, string site, string name, object value, int sortOrder = 0)
        {
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Site", site);
                command.Parameters.AddWithValue("@Name", name);
                command.Parameters.AddWithValue("@Value", value);
                command.Parameters.AddWithValue("@SortOrder", sortOrder);
                command.ExecuteNonQuery();
            }
        }
    }
}
