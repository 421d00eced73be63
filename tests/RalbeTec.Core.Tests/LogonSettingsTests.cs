/*
 * Pins how Settings.InitializeLogonSettings parses a logon file and how CreateConnection turns it
 * into SQL Server connection strings. Each test writes a throwaway file and initializes Settings
 * from it. It then inspects the builder parsed from the connection string, the site and the
 * shared-server flag. Malformed or missing files must throw. The class shares the Settings
 * collection with CustomizationTests, so none of these tests overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using RalbeTec.Configuration;
using Xunit;

namespace RalbeTec.Core.Tests
{
    // Settings is process-wide, so the tests that set it run one after another.
    [Collection("Settings")]
    public class LogonSettingsTests
    {
        /// <summary>
        /// Writes the text under a unique temp name so no test reuses another's file, and returns
        /// the path.
        /// </summary>
        internal static string WriteLogonFile(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dbc");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LogonFileNamesTheConnection()
        {
            Settings.ApplicationName = "Test";
            // The file mixes a comment line, a blank line, a spaced lowercase key and a password
            // holding '=', and all of them must parse. It has no Port line, so the data source
            // ends in the 1433 default.
            Settings.InitializeLogonSettings(WriteLogonFile("# test\nServer=127.0.0.1\nDatabase=ILLiadData\n\nuser = sa\nPassword=a=b\n"));

            using (SqlConnection connection = Settings.CreateConnection())
            {
                var builder = new SqlConnectionStringBuilder(connection.ConnectionString);
                Assert.Equal(ConnectionState.Closed, connection.State);
                Assert.Equal("127.0.0.1,1433", builder.DataSource);
                Assert.Equal("ILLiadData", builder.InitialCatalog);
                Assert.Equal("sa", builder.UserID);
                Assert.Equal("a=b", builder.Password);
                Assert.Equal("Test", builder.ApplicationName);
            }
            // Without Account lines the server is not shared and the site stays ILL.
            Assert.False(Settings.IsSharedServer);
            Assert.Equal("ILL", Settings.Site);
        }

        [Fact]
        public void SharedServerUsesTheLogonAccount()
        {
            // Account lines split at the first comma: MAIN gets password "pw,1" and BRANCH gets
            // none. The site stays ILL until an account is chosen.
            Settings.InitializeLogonSettings(WriteLogonFile("Server=db\nPort=1500\nDatabase=D\nUser=sa\nAccount=MAIN,pw,1\nAccount=BRANCH\n"));
            Assert.True(Settings.IsSharedServer);
            Assert.Equal("ILL", Settings.Site);

            // Choosing a logon account changes the site. CreateConnection() still logs on with the
            // file's User, while CreateConnection(true) uses the account's name and password.
            Settings.LogonAccount = Settings.LogonSettings.LogonAccounts[0];
            Assert.Equal("MAIN", Settings.Site);
            var main = new SqlConnectionStringBuilder(Settings.CreateConnection().ConnectionString);
            var account = new SqlConnectionStringBuilder(Settings.CreateConnection(true).ConnectionString);
            Assert.Equal("db,1500", main.DataSource);
            Assert.Equal("sa", main.UserID);
            Assert.Equal("MAIN", account.UserID);
            Assert.Equal("pw,1", account.Password);
            Assert.Equal("BRANCH", Settings.LogonSettings.LogonAccounts[1].Username);
        }

        /// <summary>
        /// Each case breaks one rule: an unknown key, a line with no '=', no Database line, or a
        /// Port that is not a number.
        /// </summary>
        [Theory]
        [InlineData("Server=a\nDatabase=b\nUser=c\nColour=red")]
        [InlineData("Server=a\nDatabase=b\nUser=c\njust text")]
        [InlineData("Server=a\nUser=c")]
        [InlineData("Server=a\nPort=x\nDatabase=b\nUser=c")]
        public void BrokenLogonFileThrows(string text)
        {
            Assert.Throws<FormatException>(() => Settings.InitializeLogonSettings(WriteLogonFile(text)));
        }

        [Fact]
        public void MissingLogonFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => Settings.InitializeLogonSettings("no-such-Logon.dbc"));
        }
    }
}
