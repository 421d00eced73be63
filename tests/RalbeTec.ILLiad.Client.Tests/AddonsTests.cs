/*
 * Drives client add-ons end to end. Each test writes a Lua add-on (config.xml plus main.lua) into
 * a temp folder and starts the script engine on it. It then works a real client form and checks
 * the database or the saved add-on state. The constructor points Settings at the SQL server, sets
 * an admin staff user and starts a timer that closes and records any message box. Dispose deletes
 * the folder and fails the test if anything was recorded. Tests write their add-ons before
 * StartEngine and create rows with NewRequest before opening forms. Private form fields are
 * reached by reflection through Field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.BatchProcessing;
using RalbeTec.ILLiad.Client.Controls.ScriptedBrowser;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.Scripting.LuaApi;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // Needs the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, as .ci/run starts it
    // (ILLIAD_TEST_SQL names another server). The engine starts as FormMain starts it: the Addons
    // folder, the internal tables, and the client's script commands through ScriptCommandController.
    public class AddonsTests : IDisposable
    {
        /// <summary>
        /// One generator for the class, so request numbers keep varying between the tests of a run.
        /// </summary>
        private static readonly Random random = new Random();
        /// <summary>
        /// A new folder per test instance, since xunit builds one instance per test. It exists only
        /// once WriteAddon or a test creates it.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "addons-" + Guid.NewGuid().ToString("N"));

        public AddonsTests()
        {
            // ILLIAD_TEST_SQL, when set, is a full connection string. Its data source may be
            // "host" or "host,port".
            var server = new System.Data.SqlClient.SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            // Splitting on the comma separates host and port, with 1433 written when no port is
            // given. For example, "db,1500" gives Server=db and Port=1500.
            string[] host = server.DataSource.Split(',');
            string dbc = Path.Combine(Path.GetTempPath(), "AddonsTests.dbc");
            File.WriteAllText(dbc, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            // Settings is process-wide, so this logon file supplies the connection for every form
            // and for the engine's Settings.CreateConnection.
            Settings.InitializeLogonSettings(dbc);
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            // A message box (a Lua error, a question) is closed and kept, so that it fails the test instead of waiting.
            watcher.Tick += (s, e) =>
            {
                // A Windows Forms timer ticks on the UI thread whenever messages are pumped,
                // including inside a message box's own modal loop. So this runs while the box is
                // up, and closing the box lets the blocked call return.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // msgbox_text is a private field read by reflection. If it is absent, the ?.
                    // leaves only the caption in the record.
                    messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                    box.Close();
                }
            };
            watcher.Start();
        }

        /// <summary>
        /// In C#, field initializers run before the constructor body, so watcher and messages
        /// already exist when the constructor wires them up, even though they are declared below
        /// it.
        /// </summary>
        private readonly Timer watcher = new Timer { Interval = 200 };
        private readonly List<string> messages = new List<string>();

        public void Dispose()
        {
            watcher.Dispose();
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            // Any message box seen during the test fails it here, after the folder is removed.
            Assert.Empty(messages);
        }

        /// <summary>
        /// Writes one active add-on whose config lists main.lua as its only file. The settings and
        /// forms arguments are raw XML spliced into the config, so callers pass well-formed
        /// fragments. The type is copied into the Type element as given.
        /// </summary>
        private void WriteAddon(string name, string type, string lua, string settings = "", string forms = "")
        {
            string dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "config.xml"),
                "<Configuration><Name>" + name + "</Name><Author>Test</Author><Version>1.0</Version><Active>true</Active><Type>" + type +
                "</Type><Description>test</Description><Forms>" + forms + "</Forms><Settings>" + settings +
                "</Settings><Files><File>main.lua</File></Files></Configuration>");
            File.WriteAllText(Path.Combine(dir, "main.lua"), lua);
        }

        private void StartEngine()
        {
            // Registers the two commands the add-ons call through ExecuteCommand, AddNote and
            // Route. controller.OnCommand is the handler the engine receives for them.
            var controller = new ScriptCommandController();
            controller.RegisterScriptCommand(new AddNoteCommand());
            controller.RegisterScriptCommand(new RouteCommand());
            // The connection factory is passed as a method group, so the engine opens its own
            // connections from the logon file. LocalRootPath points the engine at this test's
            // add-on folder.
            LuaApi.Initialize(new ScriptEngineConfiguration(null, Settings.CreateConnection, RalbeTec.ILLiad.Utility.GetInternalTables())
            {
                LocalRootPath = root,
                SystemCommandEventHandler = controller.OnCommand
            });
        }

        private static int NewRequest(string status)
        {
            // Next's upper bound is exclusive, so numbers run from 500000 to 899999. The same
            // number names the user "addons<number>".
            int number = random.Next(500000, 900000);
            Transaction.Execute("INSERT INTO Users (Username, NVTGC, Cleared) VALUES (@p0, 'ILL', 'Yes')", "addons" + number);
            // Parameters bind by position: @p0 is the number, @p1 the status and @p2 the user
            // name. "Old Title" is the value the add-ons read and change.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, LoanTitle, LoanAuthor, SystemID, CCCOrder) VALUES (@p0, @p2, 'Borrowing', 'Loan', @p1, 'Old Title', 'An Author', 'OTH', 'No')",
                number, status, "addons" + number);
            return number;
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private instance field. A wrong name makes GetField return null, so the call
            // throws NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void AddonIsDeactivatedAndItsEditedSettingIsSavedAndReloaded()
        {
            // One string setting, Greeting, with default hello. The Lua does nothing, so only the
            // form's saving is under test.
            WriteAddon("Greeter", "System", "function Init() end",
                "<Setting name=\"Greeting\" value=\"hello\" type=\"string\"><Description>said</Description></Setting>");
            StartEngine();

            using (var form = new FormAddons())
            {
                form.Show();
                var addons = Field<GridView>(form, "gridViewAddons");
                // Exactly one add-on is in the folder, so row 0 is Greeter.
                Assert.Equal(1, addons.RowCount);
                addons.FocusedRowHandle = 0;

                Field<RadioGroup>(form, "radioGroupActive").EditValue = false;
                // The settings grid hosts a DataGridView, and cell 1 of row 0 holds the value of
                // the only setting.
                DataGridView settings = Field<GridControl>(form, "gridControlSettings").Controls.OfType<DataGridView>().Single();
                settings.CurrentCell = settings.Rows[0].Cells[1];
                // BeginEdit(true) must succeed to give an EditingControl. EndEdit commits the
                // typed text to the cell before Save is clicked.
                Assert.True(settings.BeginEdit(true));
                settings.EditingControl.Text = "bonjour";
                settings.EndEdit();
                Field<BarButtonItem>(form, "barButtonSaveAddonSettings").PerformClick();
            }

            // After the form is disposed, the engine's saved settings and script info must reflect
            // both edits.
            Assert.Equal("bonjour", LuaApi.GetSavedSettings()["Greeter"].Settings.Single().Value);
            Assert.False(LuaApi.GetScriptInfo(false).Single().Active);
            // A second form must load the saved state, showing it was stored and not only kept by
            // the first form.
            using (var form = new FormAddons())
            {
                form.Show();
                Field<GridView>(form, "gridViewAddons").FocusedRowHandle = 0;
                Assert.Equal("bonjour", Field<Dictionary<string, string>>(form, "selectedCombinedSettings")["Greeting"]);
                Assert.Equal(false, Field<RadioGroup>(form, "radioGroupActive").EditValue);
            }
        }

        [Fact]
        public void RequestFormAddonChangesAFieldAndRoutesTheRequest()
        {
            int number = NewRequest("Awaiting Request Processing");
            // Init adds a ribbon page with one button in group Actions. OnRoute prefixes the
            // title, saves, then routes to a new status. The Forms element ties the add-on to
            // FormRequest.
            WriteAddon("Router", "Addon",
                "function Init() GetInterfaceManager():CreateRibbonPage('Router'):CreateButton('Route', nil, 'OnRoute', 'Actions') end\n" +
                "function OnRoute()\n SetFieldValue('Transaction', 'LoanTitle', 'Checked ' .. GetFieldValue('Transaction', 'LoanTitle'))\n" +
                " ExecuteCommand('Save', {})\n ExecuteCommand('Route', {'Awaiting Copyright Clearance', false})\nend",
                forms: "<Form>FormRequest</Form>");
            StartEngine();

            using (var form = new FormRequest(number))
            {
                form.Show();
                // Pumps the messages Show queued, so the form finishes loading before its ribbon
                // is read.
                Application.DoEvents();
                RibbonPage page = Field<RibbonControl>(form, "ribbon").Pages["Router"];
                Assert.NotNull(page);
                // The Actions group holds only the add-on's button, and clicking it runs OnRoute.
                page.Groups["Actions"].ItemLinks.Single().Item.PerformClick();
            }

            // Reloads the request from the database, so both the title change and the route must
            // have been stored.
            var request = new RequestData(number, RequestDataInfo.Transaction);
            Assert.Equal("Checked Old Title", request.Transaction.LoanTitle);
            Assert.Equal("Awaiting Copyright Clearance", request.Transaction.TransactionStatus);
        }

        [Fact]
        public void SystemAddonAddsANoteWhenABatchCheckInRaisesItsEvent()
        {
            int number = NewRequest("Checked Out to Customer");
            // Init registers OnCheckIn for the system event of a borrowing check-in from the
            // customer. The handler adds a note built from the request's title.
            WriteAddon("Noter", "System",
                "function Init() RegisterSystemEventHandler('BorrowingRequestCheckedInFromCustomer', 'OnCheckIn') end\n" +
                "function OnCheckIn(args) ExecuteCommand('AddNote', {GetFieldValue('Transaction', 'TransactionNumber'), 'Returned: ' .. GetFieldValue('Transaction', 'LoanTitle')}) end");
            StartEngine();

            using (var form = new FormBorrowingCheckIn())
            {
                // The number is added as text, and ProcessPendingItems then checks the request in,
                // which should raise the add-on's event.
                form.AddItem(number.ToString());
                form.ProcessPendingItems();
            }

            DataTable notes = Transaction.Query("SELECT Note, AddedBy FROM Notes WHERE TransactionNumber = @p0", number);
            // Single also shows that the handler ran exactly once.
            Assert.Equal("Returned: Old Title", notes.Rows.Cast<DataRow>().Single()["Note"]);
        }

        [Fact]
        public void BrowserScriptImportsTheFieldsItsEventHandlerHandsOver()
        {
            // Needs no database or engine, because the browser runs its own script. root is
            // created here since no add-on was written.
            string translation = Path.Combine(root, "translation.xml");
            Directory.CreateDirectory(root);
            File.WriteAllText(translation, "<TranslationMappings><TranslationMap Type=\"ImportTarget\" Name=\"Title\" Target=\"Transaction.LoanTitle\" /></TranslationMappings>");
            var imported = new List<ImportData>();
            using (var browser = new ScriptedBrowserControl { DataTranslationXmlPath = translation })
            {
                browser.ImportTransactions += (s, e) => imported.AddRange(e.ImportTransactionData);
                // The handler passes a table holding Title to DoTransactionImport. The translation
                // file should map it and raise ImportTransactions.
                browser.ExecuteScriptString("RegisterEventHandler('PageLoaded', 'OnPage')\n" +
                                            "function OnPage(title) DoTransactionImport({Title = title}, 'text') end");
                browser.FireEvent("PageLoaded", new object[] { "A Title" });
            }

            // One item, carrying the page's value and the mapped target field.
            Assert.Equal("A Title", imported.Single().Value);
            Assert.Equal("Transaction.LoanTitle", imported.Single().TargetField);
        }

        [Fact]
        public void SystemAddonDeactivatedInManageAddonsStopsAtOnce()
        {
            int number = NewRequest("Checked Out to Customer");
            WriteAddon("Quieted", "System",
                "function Init() RegisterSystemEventHandler('BorrowingRequestCheckedInFromCustomer', 'OnCheckIn') end\n" +
                "function OnCheckIn(args) ExecuteCommand('AddNote', {GetFieldValue('Transaction', 'TransactionNumber'), 'Still active'}) end");
            StartEngine();

            using (var form = new FormAddons())
            {
                form.Show();
                // Reload runs before the edit, so the grid lists the add-on the engine loaded.
                Field<BarButtonItem>(form, "barButtonReloadAddons").PerformClick();
                Field<GridView>(form, "gridViewAddons").FocusedRowHandle = 0;
                // Deactivating and saving here, without restarting the engine, must stop the
                // handler at once.
                Field<RadioGroup>(form, "radioGroupActive").EditValue = false;
                Field<BarButtonItem>(form, "barButtonSaveAddonSettings").PerformClick();
            }

            using (var form = new FormBorrowingCheckIn())
            {
                form.AddItem(number.ToString());
                form.ProcessPendingItems();
            }

            // No note with the handler's text shows that OnCheckIn did not run during the
            // check-in.
            Assert.Empty(Transaction.Query("SELECT Note FROM Notes WHERE TransactionNumber = @p0 AND Note = 'Still active'", number).Rows);
        }
    }
}
