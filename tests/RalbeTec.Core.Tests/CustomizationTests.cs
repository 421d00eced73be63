/*
 * Checks that Customization reads site-scoped keys through the connection Settings builds from a
 * logon file. The test writes three Customization rows under a site code made fresh for the run,
 * then reads them back with each typed reader, including defaults for a missing key.
 */
using System;
using System.Data.SqlClient;
using RalbeTec.Configuration;
using Xunit;

namespace RalbeTec.Core.Tests
{
    // Needs the SQL Server stand-in (stubs/SqlServer) listening on 127.0.0.1:1433, as .ci/run starts it.
    [Collection("Settings")]
    public class CustomizationTests
    {
        [Fact]
        public void SiteKeysAreReadThroughTheLogonFileConnection()
        {
            Settings.InitializeLogonSettings(LogonSettingsTests.WriteLogonFile("Server=127.0.0.1\nPort=1433\nDatabase=ILLiadData\nUser=sa\nPassword=sa\n"));
            // A new site code on each run keeps these rows apart from rows left by earlier runs
            // and from the default site.
            string site = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (SqlConnection connection = Settings.CreateConnection())
            {
                connection.Open();
                foreach (var row in new[] { new[] { "CoreTestFlag", "YES" }, new[] { "CoreTestTrue", "True" }, new[] { "CoreTestDays", "14" } })
                {
                    using (var insert = new SqlCommand("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES (@Key, @Value, @Site)", connection))
                    {
                        insert.Parameters.AddWithValue("@Key", row[0]);
                        insert.Parameters.AddWithValue("@Value", row[1]);
                        insert.Parameters.AddWithValue("@Site", site);
                        insert.ExecuteNonQuery();
                    }
                }
            }

            // The asserts pin the reading rules: "YES" reads as true while "True" reads as false.
            // A missing key gives null with no default, or the default when one is given. "14"
            // parses to 14.
            Customization customization = Customization.Create(site);
            Assert.True(customization.ReadBoolean("CoreTestFlag", false));
            Assert.False(customization.ReadBoolean("CoreTestTrue", true));
            Assert.Null(customization.ReadBoolean("CoreTestMissing"));
            Assert.Equal(14, customization.ReadInteger("CoreTestDays", 0));
            Assert.Equal(7, customization.ReadInteger("CoreTestMissing", 7));
            Assert.Equal("14", customization.Read("CoreTestDays").Value);
            Assert.Equal("none", customization.ReadString("CoreTestMissing", "none"));
            // Create() with no site must not see the key, since the rows exist only under the
            // fresh site.
            Assert.False(Customization.Create().Exists("CoreTestDays"));
        }
    }
}
