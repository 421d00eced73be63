/*
 * Drives addons through LuaApi. Each test writes addon folders, each holding config.xml and
 * main.lua, under a per-instance root. Start then builds a ScriptEngineConfiguration for that root
 * and calls Initialize, which loads and starts the addons. Addons report back through
 * ExecuteCommand, and the configured handler records each call in commands as name=params. LuaApi
 * is reached only through static calls, so the assembly attribute turns off parallel test runs,
 * and every Start initializes it again from the current root.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using RalbeTec.Scripting.DataObjects;
using RalbeTec.Scripting.DatabaseRepository;
using RalbeTec.Scripting.LuaApi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalbeTec.Scripting.Tests
{
    /// <summary>A host form the way 014's forms are named in an addon's Forms list.</summary>
    public class FormRequest : Form
    {
    }

    /// <summary>
    /// The addon jobs through LuaApi, started as 014's FormMain starts it: a ScriptEngineConfiguration
    /// with the local addon root, the command handler and the connection delegate.
    /// </summary>
    public class LuaApiTests : IDisposable
    {
        /// <summary>
        /// Unique for each test instance; Dispose deletes the directory and everything written
        /// under it.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "addons-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> commands = new List<string>();

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Builds config.xml by concatenation, so every value must already be valid XML, and
        /// settings and forms are raw XML fragments. Every addon lists main.lua as its only file.
        /// </summary>
        private static string Config(string name, string type, string settings = "", string forms = "")
        {
            return "<Configuration><Name>" + name + "</Name><Author>Test</Author><Version>1.0</Version><Active>true</Active>" +
                   "<Type>" + type + "</Type><Description>test addon</Description><Forms>" + forms + "</Forms>" +
                   "<Settings>" + settings + "</Settings><Files><File>main.lua</File></Files></Configuration>";
        }

        private string WriteAddon(string folder, string config, string lua)
        {
            var dir = Path.Combine(root, folder);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "config.xml"), config);
            File.WriteAllText(Path.Combine(dir, "main.lua"), lua);
            return dir;
        }

        /// <summary>
        /// Mirrors how the host starts the engine. The connection delegate is optional, and every
        /// ExecuteCommand call is recorded in commands. Database addons given here are started
        /// along with the folder addons.
        /// </summary>
        private ScriptEngineConfiguration Start(DataAccess.DataDelegate connection = null, List<IDatabaseAddon> databaseAddons = null)
        {
            var configuration = new ScriptEngineConfiguration(null, connection, new List<string> { "Log", "Transactions" })
            {
                LocalRootPath = root,
                SystemCommandEventHandler = (sender, e) => commands.Add(e.CommandName + "=" + string.Join(",", e.Parameters)),
                InitialDatabaseAddons = databaseAddons
            };
            LuaApi.LuaApi.Initialize(configuration);
            return configuration;
        }

        /// <summary>
        /// Adds a row with Title and Note columns to a fresh table. The null becomes DBNull, which
        /// the form test uses to show that the first row was left untouched.
        /// </summary>
        private static DataRow Row(string title)
        {
            var table = new DataTable();
            table.Columns.Add("Title");
            table.Columns.Add("Note");
            return table.Rows.Add(title, null);
        }

        private const string GreetingSetting = "<Setting name=\"Greeting\" value=\"hello\" type=\"string\"><Description>said at start</Description></Setting>";
        /// <summary>
        /// Init runs when the addon starts and reports its Greeting setting, so Started=value shows
        /// both that the addon ran and which value it saw.
        /// </summary>
        private const string GreetingScript = "function Init() ExecuteCommand('Started', GetSetting('Greeting')) end";

        [Fact]
        public void LoadsAddonFolderAndStartsSystemAddonWithItsSettings()
        {
            WriteAddon("Greeter", Config("Greeter", "System", GreetingSetting), GreetingScript);

            Start();

            Assert.Contains("Started=hello", commands);
        }

        [Fact]
        public void SavedSettingsAreReloadedIntoTheAddon()
        {
            WriteAddon("Greeter2", Config("Greeter2", "System", GreetingSetting), GreetingScript);
            Start();

            // Saved settings are keyed by addon name and written back with ExportSavedSettings.
            // The second Start must load them in place of the config's default.
            var saved = LuaApi.LuaApi.GetSavedSettings();
            saved["Greeter2"] = new SavedSettings.AddonSettings
            {
                Settings = new List<Setting> { new Setting { Name = "Greeting", Type = "string", Value = "bonjour" } }
            };
            LuaApi.LuaApi.ExportSavedSettings(saved);
            // Clearing the list leaves only the second start's commands in it.
            commands.Clear();
            Start();

            Assert.Equal("bonjour", LuaApi.LuaApi.GetSavedSettings()["Greeter2"].Settings.Single().Value);
            Assert.Contains("Started=bonjour", commands);
        }

        [Fact]
        public void FormAddonAddsRibbonPageAndItsHandlerWorksOnUpdatedData()
        {
            // The Forms list names FormRequest, so the addon attaches when a form of that type is
            // registered. Its Init adds a page with a Copy button in group Actions, bound to
            // OnCopy.
            WriteAddon("Copier", Config("Copier", "Addon", forms: "<Form>FormRequest</Form>"),
                "function Init() GetInterfaceManager():CreateRibbonPage('Copier'):CreateButton('Copy', nil, 'OnCopy', 'Actions') end\n" +
                "function OnCopy() SetFieldValue('Transaction', 'Note', 'Copied: ' .. GetFieldValue('Transaction', 'Title')) end");
            Start();
            var first = Row("First");
            var second = Row("Second");

            using (var form = new FormRequest())
            using (var ribbon = new RibbonControl())
            {
                // Registering the form with its ribbon and data objects runs the addon against
                // them and creates its page.
                LuaApi.LuaApi.RegisterForm(form, ribbon, new Dictionary<string, IScriptDataObject> { { "Transaction", new ScriptDataRowWrapper(first) } });
                var page = ribbon.Pages["Copier"];
                Assert.NotNull(page);

                // UpdateData replaces the form's data, so the click must act on the second row and
                // leave the first row's Note as DBNull.
                LuaApi.LuaApi.UpdateData(form, new Dictionary<string, IScriptDataObject> { { "Transaction", new ScriptDataRowWrapper(second) } });
                page.Groups["Actions"].ItemLinks.Single().Item.PerformClick();

                Assert.Equal("Copied: Second", second["Note"]);
                Assert.Equal(DBNull.Value, first["Note"]);

                // Unregistering the form removes the addon's page from the ribbon.
                LuaApi.LuaApi.UnregisterForm(form);
                Assert.Null(ribbon.Pages["Copier"]);
            }
        }

        [Fact]
        public void SystemEventReachesTheRegisteredLuaHandler()
        {
            WriteAddon("Listener", Config("Listener", "System"),
                "function Init() RegisterSystemEventHandler('TestRouted', 'OnRouted') end\n" +
                "function OnRouted(args) SetFieldValue('Transaction', 'Note', GetFieldValue('Transaction', 'Title') .. args) end");
            Start();
            var row = Row("Routed");

            // The last argument reaches the Lua handler as args, so the Note becomes the title
            // followed by '!'.
            LuaApi.LuaApi.TriggerSystemEvent("TestRouted", new Dictionary<string, IScriptDataObject> { { "Transaction", new ScriptDataRowWrapper(row) } }, "!");

            Assert.Equal("Routed!", row["Note"]);
        }

        [Fact]
        public void DatabaseAddonPackageIsImportedStartedAndExportedWithLocalSettings()
        {
            var source = WriteAddon("source", Config("Packaged", "System", GreetingSetting), GreetingScript);
            var zip = Path.Combine(root, "Packaged.zip");
            // The source folder is deleted after zipping, so the addon that starts later can come
            // only from the package bytes.
            ZipFile.CreateFromDirectory(source, zip);
            Directory.Delete(source, true);

            var imported = (DatabaseAddon)new PackageManager().UnpackageAddon(zip);
            Assert.Equal("Packaged", imported.Name);
            // Package must hold the zip file's bytes unchanged.
            Assert.Equal(File.ReadAllBytes(zip), imported.Package);

            // As the Addons table hands it back: an ID, active, the site's settings as text.
            var stored = new DatabaseAddon { ID = 7, Active = true, Name = imported.Name, Package = imported.Package, LastUpdated = DateTime.Now };
            // A throwaway addon serializes the settings into text, the form that a stored row
            // carries. The started addon must then report hi there, not the config's hello.
            stored.SettingsString = new DatabaseAddon { Settings = new List<Setting> { new Setting { Name = "Greeting", Type = "string", Value = "hi there" } } }.SettingsString;
            Start(databaseAddons: new List<IDatabaseAddon> { stored });
            Assert.Contains("Started=hi there", commands);

            var exported = Path.Combine(root, "export.zip");
            // With the last argument true, the stored settings are written into the exported
            // config.xml, as the value check below shows.
            new PackageManager().ExportAddon(stored, exported, true);
            using (var archive = ZipFile.OpenRead(exported))
            using (var reader = new StreamReader(archive.GetEntry("config.xml").Open()))
            {
                Assert.Contains("value=\"hi there\"", reader.ReadToEnd());
                Assert.NotNull(archive.GetEntry("main.lua"));
            }
        }

        [Fact]
        public void PackageWithFolderEntriesIsImported()
        {
            Directory.CreateDirectory(root);
            var zip = Path.Combine(root, "Folders.zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // A directory entry has no content; the import must pass over it and still find
                // config.xml and main.lua.
                archive.CreateEntry("images/");
                using (var writer = new StreamWriter(archive.CreateEntry("config.xml").Open())) writer.Write(Config("Folders", "System"));
                using (var writer = new StreamWriter(archive.CreateEntry("main.lua").Open())) writer.Write(GreetingScript);
            }

            Assert.Equal("Folders", new PackageManager().UnpackageAddon(zip).Name);
        }

        [Fact]
        public void DatabaseAddonListUpdateStartsNewAndRenamedAddonOnce()
        {
            var source = WriteAddon("source", Config("Listed", "System", GreetingSetting), GreetingScript);
            var zip = Path.Combine(root, "Listed.zip");
            ZipFile.CreateFromDirectory(source, zip);
            Directory.Delete(source, true);
            var package = File.ReadAllBytes(zip);
            Start();

            // An addon the engine has not seen before is started, so exactly one Started command
            // follows.
            LuaApi.LuaApi.UpdateDatabaseAddonList(new List<IDatabaseAddon> { new DatabaseAddon { ID = 8, Active = true, Name = "Listed", Package = package, LastUpdated = DateTime.Now.AddMinutes(-1) } });
            Assert.Single(commands, c => c.StartsWith("Started="));

            // The same addon, renamed and updated.
            LuaApi.LuaApi.UpdateDatabaseAddonList(new List<IDatabaseAddon> { new DatabaseAddon { ID = 8, Active = true, Name = "Listed Renamed", Package = package, LastUpdated = DateTime.Now } });
            // The same ID with a new name and a later LastUpdated counts as an update: the addon
            // starts once more, for two starts in total.
            Assert.Equal(2, commands.Count(c => c.StartsWith("Started=")));
        }

        [Fact]
        public void SystemEventHandlerMayRemoveItsOwnRegistration()
        {
            // The handler removes its own registration while the event is being dispatched, so
            // only the first trigger reaches it.
            WriteAddon("Once", Config("Once", "System"),
                "function Init() RegisterSystemEventHandler('TestOnce', 'OnOnce') end\n" +
                "function OnOnce(args) RemoveSystemEventHandler('TestOnce') ExecuteCommand('Handled', args) end");
            Start();

            LuaApi.LuaApi.TriggerSystemEvent("TestOnce", new Dictionary<string, IScriptDataObject>(), "first");
            LuaApi.LuaApi.TriggerSystemEvent("TestOnce", new Dictionary<string, IScriptDataObject>(), "second");

            Assert.Equal(new[] { "Handled=first" }, commands.Where(c => c.StartsWith("Handled=")));
        }

        [Fact]
        public void ManagedQueryRunsAndWriteToInternalTableIsRefused()
        {
            // Needs the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, as .ci/run starts it.
            var connectionString = Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                                   "Data Source=127.0.0.1,1433;Initial Catalog=ILLiadData;User ID=sa;Password=illiad";
            // A unique Source value keeps this test's Log row apart from rows written by other
            // runs.
            var source = "AddonTest" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The row is inserted directly, so the addon has a row to try to delete.
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand("INSERT INTO [Log] ([Source], [Message]) VALUES (@source, N'kept')", connection))
            {
                command.Parameters.AddWithValue("@source", source);
                connection.Open();
                command.ExecuteNonQuery();
            }

            // The script loads System.Data to reach SqlDbType and passes the source as an NVarChar
            // parameter. It then runs the DELETE, counts the matching rows left and reports each
            // result through ExecuteCommand.
            WriteAddon("Query", Config("Query", "Server"),
                "function Init()\n" +
                " local conn = CreateManagedDatabaseConnection()\n conn:Connect()\n" +
                " luanet.load_assembly('System.Data')\n conn:AddParameter('@source', '" + source + "', luanet.import_type('System.Data.SqlDbType').NVarChar)\n" +
                " conn.QueryString = \"DELETE FROM Log WHERE Source = @source\"\n ExecuteCommand('Deleted', conn:ExecuteNonQuery())\n" +
                " conn.QueryString = \"SELECT COUNT(*) FROM Log WHERE Source = @source\"\n ExecuteCommand('Count', conn:ExecuteScalar())\n" +
                " conn:Disconnect()\nend");
            // The delegate ignores its account argument and opens a connection to the same
            // database each time.
            Start(logonAccountSpecific => new SqlConnection(connectionString));

            // Together these show that the DELETE changed no row and that the inserted row is
            // still there.
            Assert.Contains("Deleted=0", commands);
            Assert.Contains("Count=1", commands);
        }
    }
}
