/*
 * Exercises patron, lender-address, notification and email-routing code through the client's forms
 * and domain classes, asserting on what lands in the database. The static constructor writes the
 * same kind of logon file as ShellTests under its own name, initialises Settings and the IoC
 * container, and signs in an "admin" staff user with every permission bit before any test. Scalar
 * and AddRequest write and read rows directly, AddUser creates patrons with an email address and
 * an email notification preference, and Call and Field reach private methods and controls by
 * reflection to press buttons and read values without user input. Every name carries a GUID
 * fragment, so tests share one database and rerun without cleanup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Notification.Email;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Xunit;
using NotificationType = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.NotificationType;
using ReferenceType = RalbeTec.ILLiad.DomainObjects.Enumerations.Notification.ReferenceType;
using Settings = RalbeTec.Configuration.Settings;
using User = RalbeTec.ILLiad.Client.User;

namespace RalbeTec.ILLiad.Client.Tests
{
    /// <summary>
    /// Patrons, lender addresses and notifications through the client's forms and classes, against
    /// the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 (ILLIAD_TEST_SQL names another).
    /// </summary>
    public class UsersLendersTests
    {
        static UsersLendersTests()
        {
            var server = new SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            string[] host = server.DataSource.Split(',');
            string dbc = Path.Combine(Path.GetTempPath(), "UsersLendersTests.dbc");
            File.WriteAllText(dbc, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            // Must precede every connection made through Settings.CreateConnection, which the
            // helpers and forms use.
            Settings.InitializeLogonSettings(dbc);
            // Must run before TypeResolver.Resolve is called by AddUser and the notification and
            // routing tests.
            IoCInitialization.Initialize();
            // Set once for the whole class; ShellTests also assigns this static property, and
            // tests here do not reset it.
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
        }

        private static string Unique(string prefix)
        {
            // Eight hex characters from a new GUID, so "pat" becomes something like "pat1a2b3c4d".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Also used for INSERT and UPDATE, whose result is ignored; ExecuteScalar returns the
        /// first column of the first row, or null when there is none.
        /// </summary>
        private static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static int AddRequest(string username, string lender)
        {
            // The next number is one above the highest; for example a highest of 41 gives 42, and
            // an empty table gives 1 through ISNULL.
            int number = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(TransactionNumber), 0) + 1 FROM Transactions"));
            // A Borrowing article request awaiting processing, pointed at address number 1 of the
            // given lender.
            Scalar("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, LendingLibrary, LenderAddressNumber, PhotoJournalTitle) " +
                "VALUES (@p0, @p1, 'Borrowing', 'Article', 'Awaiting Request Processing', @p2, 1, 'Journal')", number, username, lender);
            return number;
        }

        private static User AddUser(string lastName)
        {
            // Saved uncleared under NVTGC 'ILL' with an email address, so notification code has
            // somewhere to send.
            var user = new User { Username = Unique("pat"), LastName = lastName, EmailAddress = "reader@example.org", Cleared = "No", NVTGC = "ILL" };
            user.Save();
            // Registers an email notification for the RequestOther activity, giving the patron a
            // notification preference for the notification tests.
            TypeResolver.Resolve<DataInterfaces.IUnitOfWork>().UserNotifications.AddByUsernameActivityNotification(user.Username, DomainObjects.Enumerations.Notification.ActivityType.RequestOther, NotificationType.Email);
            return user;
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Reflection wraps anything the method throws in a TargetInvocationException, so a
            // failing call surfaces under that type.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void NewUserIsAddedThenEditedWithANote()
        {
            User user = new User { Username = Unique("pat"), LastName = "Reader" };
            Assert.True(user.IsNew);
            // Add returns the stored user, which is used from here on; Cleared comes back "No"
            // though it was never set.
            user = user.Add();
            Assert.True(User.Exists(user.Username));
            Assert.Equal("No", user.Cleared);

            user.Department = "History";
            user.Cleared = "Yes";
            user.Save();
            user.AddNote("Called about a loan", "admin");

            // A fresh instance read from the database, so the assertions prove the save rather
            // than the object held in memory.
            User reread = new User(user.Username);
            Assert.Equal("History", reread.Department);
            Assert.True(reread.IsCleared);
            Assert.Equal("Called about a loan", Scalar("SELECT Note FROM UserNotes WHERE Username = @p0", user.Username));
        }

        [Fact]
        public void SearchListsTheUsersWhoseNameMatches()
        {
            string name = Unique("Name");
            User match = AddUser(name);
            AddUser(Unique("Other"));
            using (var form = new FormUserList())
            {
                // The search name is a unique last name, so exactly one of the two patrons can
                // match.
                form.SearchName = name;
                form.RefreshList();
                // The grid's DataSource is the DataTable of results; its Username column must list
                // only the matching patron.
                DataTable rows = (DataTable)((DevExpress.XtraGrid.GridControl)form.GetType().GetField("gridControlUserList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).DataSource;
                Assert.Equal(new[] { match.Username }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Username"]).ToArray());
            }
        }

        [Fact]
        public void DisavowingANewUserMarksItDisavowed()
        {
            User user = AddUser("Stranger");
            // SendEmail is off so disavowing sends no mail; the flag is checked on a fresh read.
            using (var form = new FormDisavowUserConfirmation(user) { SendEmail = false })
                form.Disavow();
            Assert.True(new User(user.Username).IsDisavowed);
        }

        [Fact]
        public void MergingUsersMovesTheRequestsAndDisablesTheMergedAccount()
        {
            User existing = AddUser("Twin");
            User duplicate = AddUser("Twin");
            int request = AddRequest(duplicate.Username, "LND");
            using (var form = new FormMergeUserCompareDialog(existing, duplicate) { SendEmail = false })
                Call(form, "MergeUser", duplicate, existing);

            Assert.Equal(existing.Username, Scalar("SELECT Username FROM Transactions WHERE TransactionNumber = @p0", request));
            Assert.True(new User(duplicate.Username).IsDisavowed);
        }

        [Fact]
        public void LenderAddressIsCreatedSavedAndSeenAsDuplicate()
        {
            string symbol = Unique("L");
            Lender lender = Lender.Create(symbol);
            lender.Address1 = "1 Main St";
            lender.BillingAddress1 = "PO Box 9";
            lender.IsBlocked = true;
            lender.OdysseyAddress = "127.0.0.1";
            lender.Save();
            Lender.AddNote(symbol, lender.AddressNumber, "Slow to ship", "admin");

            Lender reread = new Lender(symbol, lender.AddressNumber);
            Assert.Equal("1 Main St", reread.Address1);
            Assert.True(reread.IsBlocked);
            Assert.Equal("127.0.0.1", reread.OdysseyAddress);
            // Same symbol, shipping line and billing line counts as a duplicate; changing only the
            // first shipping line to "2 Main St" does not.
            Assert.True(Lender.IsDuplicateAddress(symbol, "1 Main St", "", "", "", "PO Box 9", "", "", ""));
            Assert.False(Lender.IsDuplicateAddress(symbol, "2 Main St", "", "", "", "PO Box 9", "", "", ""));
            // Create hands out the next address number, one above this address's, such as 2 after
            // 1.
            Assert.Equal(lender.AddressNumber + 1, Lender.Create(symbol).AddressNumber);
            // The note is stored once under the library symbol.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM LibraryNotes WHERE Symbol = @p0", symbol)));
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void NewAddressFormAddsAnAddressInAGroupAndBlocksTheWholeLibrary()
        {
            // Lender.Create gives the symbol one address before the form adds a second, which is
            // why two blocked rows are expected.
            string symbol = Unique("N"), group = Unique("G");
            Lender.Create(symbol);
            Scalar("INSERT INTO Groups (NVTGC, GroupName) VALUES ('ILL', @p0)", group);
            using (var form = new FormLenderAddresses())
            {
                var symbolEdit = Field<DevExpress.XtraEditors.TextEdit>(form, "textEditSymbol");
                // In a form opened for a new address the symbol box must be editable.
                Assert.False(symbolEdit.Properties.ReadOnly);
                symbolEdit.Text = symbol;
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditLibraryName").Text = "Library";
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditShippingAddress1").Text = "9 Elm St";
                // Blocked applies to the whole library, so after saving both addresses of the
                // symbol are blocked.
                Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEditBlocked").Checked = true;
                Field<DevExpress.XtraEditors.CheckedListBoxControl>(form, "checkedListBoxControlGroups").Items.Single(i => (string)i.Value == group).CheckState = System.Windows.Forms.CheckState.Checked;
                // SaveLender returns true when it saved; the group checked above must be linked
                // once to the symbol.
                Assert.True((bool)Call(form, "SaveLender"));
            }
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM LenderAddresses WHERE LenderString = @p0 AND Blocked = 'Yes'", symbol)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM GroupsLink l, Groups g WHERE l.GroupNumber = g.GroupNumber AND l.LenderString = @p0 AND g.GroupName = @p1", symbol, group)));
        }

        [Fact]
        public void NewAddressKeepsAnEditSavedAfterItsFirstSave()
        {
            string symbol = Unique("E");
            using (var form = new FormLenderAddresses())
            {
                form.Show();
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditSymbol").Text = symbol;
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditLibraryName").Text = "Library";
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditShippingAddress1").Text = "9 Elm St";
                // The first save creates the address; the second save must update that same row
                // with the validated new name.
                Assert.True((bool)Call(form, "SaveLender"));
                var libraryName = Field<DevExpress.XtraEditors.TextEdit>(form, "textEditLibraryName");
                libraryName.Text = "Renamed Library";
                libraryName.DoValidate(); // as when the user leaves the field
                Assert.True((bool)Call(form, "SaveLender"));
            }
            // Only one address exists for this symbol, so the single LibraryName read must be the
            // renamed one.
            Assert.Equal("Renamed Library", Scalar("SELECT LibraryName FROM LenderAddresses WHERE LenderString = @p0", symbol));
        }

        [Fact]
        public void SelectingALenderSetsTheRequestsLenderAddress()
        {
            string symbol = Unique("S");
            Lender.Create(symbol);
            Lender second = Lender.Create(symbol);
            // The request starts at another lender, "OTHER", so both columns checked below must
            // change to prove the selection was applied.
            int request = AddRequest(AddUser("Borrower").Username, "OTHER");
            using (var form = new FormLenderSelection { TransactionNumber = request, Symbol = symbol, AddressNumber = second.AddressNumber })
            {
                // SetDisplay loads the chosen symbol and address into the form before the Select
                // button's handler is run.
                Call(form, "SetDisplay");
                Call(form, "barButtonItemSelect_ItemClick", null, null);
            }
            Assert.Equal(symbol, Scalar("SELECT LendingLibrary FROM Transactions WHERE TransactionNumber = @p0", request));
            Assert.Equal(second.AddressNumber, Convert.ToInt32(Scalar("SELECT LenderAddressNumber FROM Transactions WHERE TransactionNumber = @p0", request)));
        }

        [Fact]
        public void MergingLendersMovesRequestsAndDropsTheSource()
        {
            string symbol = Unique("M");
            Lender source = Lender.Create(symbol);
            Lender destination = Lender.Create(symbol);
            int request = AddRequest(null, symbol);

            // Merging an address into itself throws InvalidOperationException before anything
            // changes.
            Assert.Throws<InvalidOperationException>(() => Lender.Merge(source, source));
            Lender.Merge(source, destination);

            // The request moves to the destination address, and loading the source address
            // afterwards throws ApplicationException because it no longer exists.
            Assert.Equal(destination.AddressNumber, Convert.ToInt32(Scalar("SELECT LenderAddressNumber FROM Transactions WHERE TransactionNumber = @p0", request)));
            Assert.Throws<ApplicationException>(() => new Lender(symbol, source.AddressNumber));
        }

        [Fact]
        public void EditedNotificationIsSentForTheRequest()
        {
            int request = AddRequest(AddUser("Notified").Username, "LND");
            // A transaction notification with email as the only channel, whose draft body "draft"
            // must be replaced by the text typed in the form.
            var notification = new DomainObjects.Models.Notification
            {
                NotificationReferenceType = ReferenceType.Transaction,
                NotificationReference = request.ToString(),
                AvailableNotificationTypes = { NotificationType.Email },
                Email = new EmailCopy { TransactionNumber = request, EMailDate = DateTime.Now, ReferenceType = ReferenceType.Transaction, EMailFrom = "ill@example.org", EMailTo = "reader@example.org", Subject = "Your request", Body = "draft", NVTGC = "ILL" }
            };
            var service = new NotificationService(TypeResolver.Resolve<DataInterfaces.IUnitOfWork>(), "admin");
            using (var form = new FormEditNotification(service, notification))
            {
                ((DevExpress.XtraEditors.MemoEdit)form.GetType().GetField("memoEditBody", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "Your article is ready.";
                // Runs the Send button's handler; the email copy stored for the request must carry
                // the edited body.
                Call(form, "barButtonItemSend_ItemClick", null, null);
            }
            Assert.Equal("Your article is ready.", Scalar("SELECT Body FROM EmailCopies WHERE TransactionNumber = @p0", request));
        }

        [Fact]
        public void EmailRoutingMenuRoutesTheSelectedRequests()
        {
            string name = Unique("Route");
            // A template and a Borrowing routing that names it as its article template, both under
            // the unique name.
            Scalar("INSERT INTO NotificationTemplates (Name, NVTGC, Subject, EmailText) VALUES (@p0, 'ILL', 'Routed', 'Your request was routed.')", name);
            Scalar("INSERT INTO EMailRouting (ProcessType, NVTGC, Name, DefaultToAddress, DefaultFromAddress, ArticleTemplate) VALUES ('Borrowing', 'ILL', @p0, 'reader@example.org', 'ill@example.org', @p0)", name);
            int[] requests = { AddRequest(AddUser("Routed").Username, "LND"), AddRequest(AddUser("Routed").Username, "LND") };

            // Reset comes before populating, so the menu is built after the routing row just
            // inserted exists.
            EmailRouting.EmailRouting.Reset();
            var menu = new PopupMenu();
            EmailRouting.EmailRouting.PopulatePopupMenu(menu, ProcessType.Borrowing, null);
            // Each menu item's Tag holds its EmailRouting; Single picks the one added here.
            var routing = menu.ItemLinks.Select(l => l.Item.Tag).OfType<DomainObjects.EmailRouting>().Single(r => r.Name == name);

            var unitOfWork = TypeResolver.Resolve<DataInterfaces.IUnitOfWork>();
            // RouteTransactions returns how many requests it routed, here both, and one email copy
            // is stored for each request.
            Assert.Equal(2, new CustomEmailRoutingService(unitOfWork, new NotificationService(unitOfWork, "admin")).RouteTransactions(routing, requests));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM EmailCopies WHERE TransactionNumber IN (@p0, @p1)", requests[0], requests[1])));
        }

        [Fact]
        public void LenderWindowDeletesAnAddressOnlyOnceNoRequestNamesIt()
        {
            // Delete in the lender window: refused (its message read and closed here, the window stays open) while a request
            // names the address, done (the window closes) once the request has moved to another address.
            string symbol = Unique("D");
            Lender named = Lender.Create(symbol);
            Lender other = Lender.Create(symbol);
            int request = AddRequest(null, symbol);
            // First pass with the request still on the address, second pass after moving it to the
            // other address.
            foreach (bool free in new[] { false, true })
            {
                if (free)
                    Scalar("UPDATE Transactions SET LenderAddressNumber = @p0 WHERE TransactionNumber = @p1", other.AddressNumber, request);
                using (var form = new FormLenderAddresses(symbol, named.AddressNumber))
                {
                    form.Show();
                    // Clicks Delete and collects the texts of message boxes shown meanwhile, each
                    // answered with OK.
                    List<string> texts = OutsideServicesTests.Answer(System.Windows.Forms.DialogResult.OK, () => Field<BarButtonItem>(form, "barButtonItemDelete").PerformClick());
                    // A refused delete leaves the window open; a successful one closes it.
                    Assert.Equal(!free, form.Visible);
                    Assert.Equal(free ? new string[0] : new[] { "This address cannot be deleted because it is currently associated with one or more requests." }, texts);
                }
                // The address row remains after the refusal and is gone after the allowed delete.
                Assert.Equal(free ? 0 : 1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM LenderAddresses WHERE LenderString = @p0 AND AddressNumber = @p1", symbol, named.AddressNumber)));
            }
        }

        [Fact]
        public void LenderWindowSavedByItsSaveButtonSavesTheFaxStillBeingTyped()
        {
            // A fax typed into its box, and the ribbon's Save clicked with the focus still in the box.
            string symbol = Unique("F");
            Lender lender = Lender.Create(symbol);
            lender.LibraryName = "Library";
            lender.Address1 = "1 Main St";
            lender.Save();
            using (var form = new FormLenderAddresses(symbol, lender.AddressNumber))
            {
                form.Show();
                // Controls[0] is the inner text box of the editor, so typing there leaves the
                // value unvalidated while focus stays in the box.
                System.Windows.Forms.Control box = Field<DevExpress.XtraEditors.TextEdit>(form, "textEditFaxNumber").Controls[0];
                box.Focus();
                box.Text = "555-0100";
                // Clicking Save with focus still in the box must show no message and still store
                // the typed fax.
                Assert.Empty(OutsideServicesTests.Answer(System.Windows.Forms.DialogResult.OK, () => Field<BarButtonItem>(form, "barButtonItemSave").PerformClick()));
            }
            Assert.Equal("555-0100", Scalar("SELECT Fax FROM LenderAddresses WHERE LenderString = @p0 AND AddressNumber = @p1", symbol, lender.AddressNumber));
        }

        [Fact]
        public void LenderSelectionListsTheNotesOfTheShownAddress()
        {
            string symbol = Unique("T");
            Lender lender = Lender.Create(symbol);
            Lender.AddNote(symbol, lender.AddressNumber, "Ships slowly", "admin");
            using (var form = new FormLenderSelection { Symbol = symbol, AddressNumber = lender.AddressNumber })
            {
                Call(form, "SetDisplay");
                // The notes control lists the one note added for this symbol and address.
                Assert.Equal(1, Field<Controls.LibraryNotes>(form, "libraryNotes").NoteCount);
            }
        }

        [Fact]
        public void UserWhoseStatusAndDepartmentAreMissingFromTheDropDownsIsShown()
        {
            User user = AddUser("Visitor");
            // Unique status and department values that no drop-down list holds, so the form must
            // still display the patron's stored status.
            user.Status = Unique("Status");
            user.Department = Unique("Department");
            user.Save();
            using (var form = new FormUser(new User(user.Username)))
            {
                form.Show();
                Assert.Equal(user.Status, Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookupEditStatus").EditValue);
            }
        }

        [Fact]
        public void AccountAddedAndSavedThenEditedIsSavedAgain()
        {
            User user = AddUser("Holder");
            using (var form = new System.Windows.Forms.Form())
            using (var accounts = new Controls.UserAccounts())
            {
                form.Controls.Add(accounts);
                form.Show();
                accounts.LoadAccountInformation(user);
                // The binding source behind the account grid; AddNew returns a DataRowView, so new
                // rows go through its DataTable.
                var binding = Field<System.Windows.Forms.BindingSource>(accounts, "bindingSourceAccounts");
                var added = (DataRowView)binding.AddNew();
                added["AccountNo"] = "1234";
                added["Description"] = "Department";
                binding.EndEdit();
                // The first save stores the new account; the edit after it must register as a
                // change and be saved again.
                accounts.SaveAccountInformation();

                ((DataRowView)binding[0])["Description"] = "Grant";
                binding.EndEdit();
                Assert.True(accounts.AccountChanges);
                accounts.SaveAccountInformation();
            }
            Assert.Equal("Grant", Scalar("SELECT a.Description FROM UserAccounts a JOIN UserAccountsLink l ON l.InternalNo = a.InternalNo WHERE l.Username = @p0", user.Username));
        }

        [Fact]
        public void RequestAddedFromAUserWindowOpens()
        {
            User user = AddUser("Adder");
            using (var form = new FormUser(new User(user.Username)))
            {
                form.Show();
                // Adds a Borrowing request from the patron window, which opens a request window
                // left outside the using block.
                Call(form, "AddRequest", ProcessType.Borrowing);
            }
            int number = Convert.ToInt32(Scalar("SELECT MAX(TransactionNumber) FROM Transactions WHERE Username = @p0", user.Username));
            // The new request is the highest number for this patron, and its window is found among
            // the open forms.
            FormRequest request = System.Windows.Forms.Application.OpenForms.OfType<FormRequest>().Single(f => f.TransactionNumber == number);
            Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(request, "barButtonCancelRequest").Enabled);
            // Disposed here because the using block covers only the patron window.
            request.Dispose();
        }
    }
}
