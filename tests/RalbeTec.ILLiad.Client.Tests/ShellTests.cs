/*
 * These tests run the client's logon, password change, grid layout, dashboard, event log,
 * notification, lender address and MDI window code against a live SQL Server database. The static
 * constructor writes a logon settings file from one connection string before any test runs, so the
 * forms open their own connections to the same database that AddStaff and Execute seed directly.
 * Seeded names carry a random suffix so that rows from earlier runs do not collide. Private fields
 * and handlers of the forms are reached by reflection, and tests that wait on background work pump
 * the message loop with Application.DoEvents. Several tests set the shared
 * GlobalSettings.StaffUser themselves rather than relying on what a prior test left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.Releases;
using RalbeTec.Security;
using RalbeTec.Security.Authentication;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // Needs the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, as .ci/run starts it
    // (ILLIAD_TEST_SQL names another server).
    public class ShellTests
    {
        /// <summary>
        /// The ILLIAD_TEST_SQL environment variable replaces the default string. Its data source,
        /// catalog, user and password feed both the settings file and the direct SQL helpers.
        /// </summary>
        private static readonly SqlConnectionStringBuilder Server = new SqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ?? "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");

        static ShellTests()
        {
            string[] host = Server.DataSource.Split(',');
            string dbc = Path.Combine(Path.GetTempPath(), "ShellTests.dbc");
            // Writes one key=value line per setting and overwrites the file in the temp folder
            // each time the class is first used.
            File.WriteAllText(dbc, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", Server.InitialCatalog, Server.UserID, Server.Password));
            // The static constructor runs before the first test instance is built, so the logon
            // settings are in place before any form opens a connection.
            Settings.InitializeLogonSettings(dbc);
        }

        /// <summary>
        /// Inserts a staff row under site ILL with a random name and returns that name. The
        /// password is stored in the form Password.Encrypt produces, not as typed.
        /// </summary>
        private static string AddStaff(string password, string clientAccess, int permissions)
        {
            // Takes the first 8 hex digits of a new GUID, giving names such as staff3f9a1c20.
            string username = "staff" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (SqlConnection connection = new SqlConnection(Server.ConnectionString))
            using (SqlCommand command = new SqlCommand("INSERT INTO Staff (Username, Password, NVTGC, ClientAccess, OCLCRSSettingsAccess, ClientPermissions) VALUES (@u, @p, 'ILL', @a, 'No', @c)", connection))
            {
                command.Parameters.AddWithValue("@u", username);
                command.Parameters.AddWithValue("@p", Password.Encrypt(password));
                command.Parameters.AddWithValue("@a", clientAccess);
                command.Parameters.AddWithValue("@c", permissions);
                connection.Open();
                command.ExecuteNonQuery();
            }
            return username;
        }

        [Fact]
        public void LogonChecksPasswordAndLetsTheHandlerRefuse()
        {
            // The reader holds only the BorrowingRead bit. The second user passes -1, an int with
            // every bit set, but has client access No.
            string reader = AddStaff("secret", "Yes", (int)ClientPermission.BorrowingRead);
            string noAccess = AddStaff("secret", "No", -1);
            using (FormLogon logon = new FormLogon())
            {
                // Validity comes from CanAccessClient, so the noAccess user gets past the password
                // check and is then refused by this handler.
                logon.ValidatingUser += (s, e) => e.Valid = e.StaffUser.CanAccessClient;

                // A wrong password fails before the handler is asked, and AuthenticatedStaffUser
                // stays null.
                Assert.False(logon.TryLogon(reader, "wrong", null));
                Assert.Null(logon.AuthenticatedStaffUser);
                Assert.False(logon.TryLogon(noAccess, "secret", null));
                Assert.Contains("does not have access", logon.LastError);

                // Only after a successful logon does AuthenticatedStaffUser carry the permissions
                // stored in the staff row.
                Assert.True(logon.TryLogon(reader, "secret", null));
                Assert.True(logon.AuthenticatedStaffUser.CheckPermission(ClientPermission.BorrowingRead));
                Assert.False(logon.AuthenticatedStaffUser.CheckPermission(ClientPermission.BorrowingWrite));
            }
        }

        [Fact]
        public void ChangePasswordNeedsTheCurrentOneAndStoresTheNew()
        {
            string staff = AddStaff("old", "Yes", -1);
            using (FormChangePassword form = new FormChangePassword(FormChangePassword.PasswordChangeType.Staff, staff))
            {
                // A wrong current password and a confirmation that does not match each return an
                // error. A null return means the change succeeded.
                Assert.NotNull(form.ChangePassword("bad", "new", "new"));
                Assert.NotNull(form.ChangePassword("old", "new", "other"));
                Assert.Null(form.ChangePassword("old", "new", "new"));
            }
            // Checks the stored result through the repository: the old password no longer
            // authenticates and the new one does.
            Assert.Null(Security.Database.StaffRepository.Authenticate(staff, "old"));
            Assert.NotNull(Security.Database.StaffRepository.Authenticate(staff, "new"));
        }

        [Fact]
        public void SavedGridLayoutIsAppliedToTheNextGrid()
        {
            // Uses a fresh folder for each run so that no layout saved earlier is loaded.
            Layouts.LayoutFolder = Path.Combine(Path.GetTempPath(), "ShellTestsLayouts" + Guid.NewGuid().ToString("N"));
            Layouts.LoadLayouts("tester", true);
            // Grids that other tests' windows left registered count as unchanged here.
            Layouts.CommitLayouts();
            GridView first = NewGrid();
            Layouts.RegisterLayout(first, "Test/grid");
            // Registering a grid alone does not count as a change.
            Assert.False(Layouts.HasChanges);

            // Widening the column from 75 to 240 marks a change, and SaveLayouts clears it again.
            first.Columns[0].Width = 240;
            Assert.True(Layouts.HasChanges);
            Layouts.SaveLayouts();
            Assert.False(Layouts.HasChanges);

            // NewGrid builds the second grid at width 75. Seeing 240 after registering it under
            // the same key proves the saved layout was applied.
            Layouts.LoadLayouts("tester", true);
            GridView second = NewGrid();
            Layouts.RegisterLayout(second, "Test/grid");
            Assert.Equal(240, second.Columns[0].Width);
        }

        /// <summary>
        /// Builds a grid with one column of width 75, the baseline the layout test compares
        /// against.
        /// </summary>
        private static GridView NewGrid()
        {
            GridView view = new GridView();
            view.Columns.Add(new GridColumn { FieldName = "TransactionNumber", Width = 75, VisibleIndex = 0 });
            return view;
        }

        [Fact]
        public void DatabaseInformationReportsTheConnection()
        {
            // Each row is a name and value pair. The test expects the catalog name and a status
            // starting with Connected.
            var rows = FormDatabaseInfo.ReadInformation();
            Assert.Contains(rows, r => r.Item1 == "Database" && r.Item2 == Server.InitialCatalog);
            Assert.Contains(rows, r => r.Item1 == "Status" && r.Item2.StartsWith("Connected"));
        }

        [Fact]
        public void ClientVersionIsComparedWithTheDatabaseKey()
        {
            // The test expects the database key to report version 1.0.0.0. An older major version
            // counts as not current, and a newer one throws VersionMismatchException.
            UpdateChecker checker = new UpdateChecker(null);
            Assert.Equal(new Version(1, 0, 0, 0), checker.ServerClientVersion);
            Assert.True(checker.IsClientMajorVersionCurrent(typeof(FormLogon).Assembly.GetName().Version));
            Assert.False(checker.IsClientMajorVersionCurrent(new Version(0, 9)));
            Assert.Throws<VersionMismatchException>(() => checker.IsClientMajorVersionCurrent(new Version(2, 0)));
            Assert.Null(checker.GetClientReleaseDetails());
        }

        [Fact]
        public void SearchTextKeepsQuotedPhrasesTogether()
        {
            // A quoted phrase stays one term with its quotes removed, and the double space between
            // terms yields no empty term.
            Assert.Equal(new[] { "smith", "new york", "jones" }, SearchHelper.ParseCriteria("smith \"new york\"  jones"));
        }

        private static void Execute(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(Server.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads a non-public instance field by name from the object's runtime type, so renaming
        /// that field in the form breaks the test at this call.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void DashboardCountsQueuesAndAClickOpensTheQueue()
        {
            // The queue name serves as both the user's name and the transaction status, so the
            // dashboard groups the two new transactions under a status of their own.
            string queue = "Shell Queue " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Execute("INSERT INTO Users (Username, NVTGC) VALUES (@p0, 'ILL')", queue);
            for (int i = 0; i < 2; i++)
                Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, TransactionStatus) VALUES (@p0, @p1, 'Borrowing', @p1)", new Random().Next(100000, 400000), queue);
            // Sets a staff user with every permission bit before the form is built.
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            // The BackgroundWorker posts its completion to this context, so the completion runs on
            // this thread when DoEvents pumps the loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (FormStatuses dashboard = new FormStatuses())
            {
                dashboard.RefreshStatuses();
                var worker = Field<System.ComponentModel.BackgroundWorker>(dashboard, "refreshWorker");
                // Waits at least 20 rounds (about 400 ms) so the worker has started, then until it
                // is idle, up to 500 rounds (about 10 s).
                for (int i = 0; i < 500 && (worker.IsBusy || i < 20); i++) { Application.DoEvents(); Thread.Sleep(20); }

                var borrowing = Field<GroupingStatusControl>(dashboard, "groupingStatusControlBorrowingRequests");
                // Single fails if the queue is missing from the list or listed twice.
                GroupingStatusItem item = Field<List<GroupingStatusItem>>(borrowing, "dataList").Single(s => s.Status == queue);
                Assert.Equal(2, item.Count);

                StatusClickEventArgs clicked = null;
                dashboard.StatusClick += (s, e) => clicked = e;
                // Calls the selection handler directly, as a click on the item would. The form is
                // expected to raise StatusClick with the queue name and process type.
                typeof(FormStatuses).GetMethod("groupingStatusControlBorrowing_StatusSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dashboard, new object[] { borrowing, new StatusSelectedEventArgs(item) });
                Assert.Equal(queue, clicked.StatusName);
                Assert.Equal(ProcessType.Borrowing, clicked.ProcessType);
            }
        }

        [Fact]
        public void EventLogShowsTheEntriesWritten()
        {
            // The entry is expected to record this staff name in its Staff column.
            Settings.StaffUsername = "admin";
            string subject = "Shell " + Guid.NewGuid().ToString("N").Substring(0, 8);
            RalbeTec.ILLiad.Utility.AddEventLogEntry(subject, "details");
            using (FormEventLog form = new FormEventLog())
            {
                ((IRefreshable)form).Refresh();
                // The table behind the event log grid, filled by the refresh above.
                DataTable rows = Field<DataTable>(form, "eventInfoData");
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => (string)r["Subject"] == subject && (string)r["Staff"] == "admin");
            }
        }

        [Fact]
        public void FailedNotificationsAreListedUntilCancelled()
        {
            string subject = "Shell " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Inserts an e-mail copy with status Failed under site ILL, so the failed list should
            // contain it.
            Execute("INSERT INTO EmailCopies (TransactionNumber, EMailReference, EmailType, EMailTo, Subject, Body, Status, NVTGC) VALUES (1, '1', 'Transaction', 'a@example.org', @p0, 'b', 'Failed', 'ILL')", subject);
            using (FormSystemInformationNotification form = new FormSystemInformationNotification())
            {
                // Queries again on each call, so the result becomes null once the entry is no
                // longer listed.
                Func<DataRow> failed = () => form.RefreshNotifications(NotificationType.Email, NotificationStatus.Failed).Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["Subject"] == subject);
                DataRow row = failed();
                Assert.NotNull(row);

                var unitOfWork = new RalbeTec.ILLiad.PetaData.UnitOfWork(Settings.CreateConnection());
                // Loads the entry by the listed row's ID and cancels it through the notification
                // service as admin.
                new RalbeTec.ILLiad.DomainLogic.Notification.NotificationService(unitOfWork, "admin").Cancel(unitOfWork.EmailCopies.SingleOrDefault(Convert.ToInt32(row["ID"])));
                Assert.Null(failed());
            }
        }

        [Fact]
        public void NotificationsKeepRefreshingAfterTheWindowIsLeftAndReturnedToSoonAfterARefresh()
        {
            using (FormSystemInformationNotification form = new FormSystemInformationNotification())
            {
                // The window is shown so that its timer and activation handlers act on a visible
                // form.
                form.Show();
                var timer = Field<System.Windows.Forms.Timer>(form, "refreshTimer");
                ((IRefreshable)form).Refresh();
                // Pumps messages for up to 300 rounds of 100 ms (about 30 s) until the refresh has
                // turned the timer on.
                for (int i = 0; i < 300 && !timer.Enabled; i++) { Application.DoEvents(); Thread.Sleep(100); }
                Assert.True(timer.Enabled);

                // Deactivates and then reactivates the window right after a refresh. The timer
                // must still be enabled afterwards.
                foreach (string handler in new[] { "FormSystemInformationNotification_Deactivate", "FormSystemInformationNotification_Activated" })
                    typeof(FormSystemInformationNotification).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.True(timer.Enabled);
            }
        }

        [Fact]
        public void StaffWithOnlyLendingWriteMayNotDeleteALenderAddressWhichTheSeededAdminMay()
        {
            // Creates a lender with a unique code so that the address window opens on a new
            // record.
            Lender lender = Lender.Create("P" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // This staff user holds only the LendingWrite bit.
            GlobalSettings.StaffUser = new StaffUser(AddStaff("secret", "Yes", (int)ClientPermission.LendingWrite));
            using (FormLenderAddresses form = new FormLenderAddresses(lender.LenderString, lender.AddressNumber))
                Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItemDelete").Enabled);

            GlobalSettings.StaffUser = new StaffUser("admin");
            using (FormLenderAddresses form = new FormLenderAddresses(lender.LenderString, lender.AddressNumber))
                Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItemDelete").Enabled);
        }

        [Fact]
        public void WindowsMenuListsTheMainWindowsAndAClickActivatesOne()
        {
            // A user search and an address search open two windows in the shown main window (its logon and loading left
            // out); its Windows menu lists both, the active one checked, and a click on the other brings that one forward.
            GlobalSettings.StaffUser = new StaffUser("admin");
            using (var main = new FormMain())
            {
                // CreateDelegate builds a delegate with the same target and method as the
                // subscribed one. Delegates with equal targets and methods compare equal, so this
                // removal works.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FormMain_Load");
                main.Show();
                Field<DevExpress.XtraBars.BarEditItem>(main, "barEditSearchUsersUsername").EditValue = "nobody";
                Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonSearchUsers").PerformClick();
                Field<DevExpress.XtraBars.BarEditItem>(main, "barEditSearchAddressesSymbol").EditValue = "NOBODY";
                Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonSearchLenders").PerformClick();
                // The test takes the first child as the user search window and the second as the
                // address search window.
                Form users = main.MdiChildren[0], addresses = main.MdiChildren[1];
                var menu = (ToolStripDropDownItem)Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonWindows").Links[0].ToolStripItem;
                menu.ShowDropDown();
                var entries = menu.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Text == users.Text || i.Text == addresses.Text).ToList();
                // Only the address window, opened last and so active, is checked.
                Assert.Equal(new[] { false, true }, entries.Select(i => i.Checked));
                entries[0].PerformClick();
                Assert.Same(users, main.ActiveMdiChild);
            }
        }

        [Fact]
        public void WindowInTheMainTabsClosesWhenTheUserClosesIt()
        {
            // A bare MDI container with the tabbed manager attached, independent of FormMain.
            using (var main = new Form { IsMdiContainer = true })
            {
                var manager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager { MdiParent = main };
                main.Show();
                var window = new Form { MdiParent = main, Text = "Closing window" };
                window.Show();
                RalbeTec.ILLiad.Client.Components.FormLocationHandler.RegisterTabForm(window, manager, null, window.Text);
                // Closing the registered child must dispose it while the container stays open.
                window.Close();
                Assert.True(window.IsDisposed);
                Assert.False(main.IsDisposed);
            }
        }
    }
}
