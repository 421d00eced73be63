/*
 * Integration tests for the client's request handling, run against a live SQL database and real
 * WinForms and DevExpress forms. Before every test the constructor writes a temporary logon file
 * from a connection string, swaps in a client configuration system, signs in an all-permission
 * staff user, initialises IoC and starts a timer that closes every message box and keeps its
 * caption; Dispose commits the grid layouts and fails the test if any box appeared. Each test
 * seeds its own rows under a random transaction number, drives the forms partly through reflection
 * on their private fields and handlers, and then checks the outcome by reading the database back
 * through Transaction and RequestData.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.ItemAvailability;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // Needs the SQL Server stand-in (stubs/SqlServer) listening on 127.0.0.1:1433, as .ci/run starts it;
    // ILLIAD_TEST_SQL (a connection string) points the tests at another one. The jobs that read the client's shipped
    // .config (the test project's own .config is the client's App.config) reach the OCLC stand-in on 127.0.0.1:18089.
    public class RequestsTests : IDisposable
    {
        /// <summary>
        /// Shared by every test; NewRequest draws from 500000 to 899999 and the directly seeded
        /// tests from 900001 to 989999, so a number from one helper never equals a number from the
        /// other.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test and
        /// Dispose runs after it.
        /// </summary>
        public RequestsTests()
        {
            // ILLIAD_TEST_SQL, when set, replaces the default connection string completely.
            var server = new System.Data.SqlClient.SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            string[] host = server.DataSource.Split(',');
            // A fresh GUID name, formatted as 32 hex digits without dashes, so parallel or
            // repeated runs never share a logon file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dbc");
            // Writes one Key=Value line each for server, port, database, user and password, all
            // taken from the parsed connection string.
            File.WriteAllText(path, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            // Must come before any database call, because Transaction.Execute and
            // Settings.CreateConnection both depend on these logon settings.
            Settings.InitializeLogonSettings(path);
            // Mono's System.Web (which the OCLC form loads) puts in a configuration system that, in a test domain with no
            // entry assembly, reads machine.config alone; the client, its own entry assembly, keeps reading its .config.
            typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Activator.CreateInstance(typeof(System.Configuration.ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            // The staff name is set both here and in GlobalSettings; tests later expect "admin" in
            // tracking rows as ChangedBy.
            Settings.StaffUsername = "admin";
            // ClientPermissions of -1 has all 32 bits set, and together with CanAccessClient this
            // lets the forms below open for this user.
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            // Runs after the settings and staff user are in place, so anything IoC resolves sees
            // them.
            IoCInitialization.Initialize();
            // Field initialisers run before the constructor body, so watcher and messages already
            // exist here; this Forms timer ticks only while messages are pumped, including inside
            // a modal box's own loop.
            watcher.Tick += (s, e) =>
            {
                // Matches forms by type name; ToList takes a copy first because closing a form
                // changes Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Only the caption is kept, so a test that expects a box can remove it by
                    // caption before Dispose checks the list.
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            // Started last, once every setting that a box-raising form might need is already set.
            watcher.Start();
        }

        /// <summary>
        /// System.Windows.Forms.Timer, since only that namespace is imported; 200 ms means a box
        /// stays open for at most about a fifth of a second of pumping.
        /// </summary>
        private readonly Timer watcher = new Timer { Interval = 200 };
        /// <summary>
        /// Captions of every message box closed during the test; it must be empty when Dispose
        /// runs.
        /// </summary>
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        public void Dispose()
        {
            // Disposed first so that no tick can add a caption after the check below.
            watcher.Dispose();
            // A request's item availability grid fits its columns to the answer: that layout counts as the unchanged one for the next test.
            Layouts.CommitLayouts();
            // An assertion in Dispose makes any unexpected message box fail the test that raised
            // it.
            Assert.Empty(messages);
        }

        /// <summary>
        /// Reads a non-public instance field by name; private fields declared only in a base class
        /// are not found, and a wrong name makes GetField return null, so the GetValue call throws.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Seeds a cleared user "rq" plus the number (612345 gives "rq612345") and a Borrowing loan
        /// titled "Old Title" by "An Author" in the given status, and returns that number.
        /// </summary>
        private static int NewRequest(string status)
        {
            // The upper bound is exclusive, so numbers run from 500000 to 899999.
            int number = random.Next(500000, 900000);
            // Values fill @p0, @p1 and so on in argument order.
            Transaction.Execute("INSERT INTO Users (Username, NVTGC, Cleared) VALUES (@p0, 'ILL', 'Yes')", "rq" + number);
            // RequestType and SystemID are fixed; only the number, user, process type, status and
            // title are passed as parameters.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, TransactionStatus, LoanTitle, RequestType, SystemID, LoanAuthor) VALUES (@p0, @p1, @p2, @p3, @p4, 'Loan', 'OCLC', 'An Author')",
                number, "rq" + number, "Borrowing", status, "Old Title");
            return number;
        }

        // The rows a request list shows, read with the command the list builds for its mode.
        private static DataTable ListRows(FormRequestList list, string builder)
        {
            // The list is never shown; it only builds the SQL for its mode, and the using disposes
            // it once the rows are read.
            using (list)
            using (var connection = Settings.CreateConnection())
            {
                // Calls the list's private command builder by name; the command comes back without
                // a connection, so one is attached next.
                var command = (System.Data.SqlClient.SqlCommand)typeof(FormRequestList).GetMethod(builder, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
                command.Connection = connection;
                var table = new DataTable();
                // Fill opens the closed connection itself and closes it again when it is done.
                new System.Data.SqlClient.SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// The number is matched as a transaction number ("TN"); user and citation text are matched
        /// against all of their fields; exactly one of borrowing or lending is searched.
        /// </summary>
        private static DataTable Search(string number, string user, string citation, bool borrowing, FormRequestList.RequestSearchLimit limit)
        {
            return ListRows(new FormRequestList
            {
                Mode = FormRequestList.RequestListMode.Search, SearchBorrowing = borrowing, SearchLending = !borrowing, SearchLimit = limit,
                SearchNumber = number, CriteriaSelectionNumber = "TN", SearchUserInformation = user, CriteriaSelectionUser = "ALL",
                SearchCitationInformation = citation, CriteriaSelectionCitation = "ALL"
            }, "BuildSearchCommand");
        }

        /// <summary>
        /// Each call changes one criterion from a matching search, so every empty result can be
        /// traced to that single difference.
        /// </summary>
        [Fact]
        public void SearchFindsRequestsByNumberUserAndCitationWithinItsLimits()
        {
            int number = NewRequest("Awaiting Request Processing");
            // Matches on the transaction number alone.
            Assert.Single(Search(number.ToString(), null, null, true, FormRequestList.RequestSearchLimit.Active).Rows);
            // "Old Tit" finds "Old Title", so citation text matches part of a title, and it
            // combines with the user criterion.
            Assert.Single(Search(null, "rq" + number, "Old Tit", true, FormRequestList.RequestSearchLimit.Active).Rows);
            // The right number with a wrong title yields nothing, so the criteria are joined and
            // must all match.
            Assert.Empty(Search(number.ToString(), null, "Other Title", true, FormRequestList.RequestSearchLimit.Active).Rows);
            // A lending-only search misses the seeded Borrowing request.
            Assert.Empty(Search(number.ToString(), null, null, false, FormRequestList.RequestSearchLimit.Active).Rows);
            // "Awaiting Request Processing" is active, so the Finished limit excludes it.
            Assert.Empty(Search(number.ToString(), null, null, true, FormRequestList.RequestSearchLimit.Finished).Rows);
        }

        [Fact]
        public void QueueListShowsTheRequestsOfItsStatus()
        {
            // A queue name unique to this run, so the status list must return only this one
            // request.
            int number = NewRequest("Test Queue " + random.Next());
            DataTable rows = ListRows(new FormRequestList { Mode = FormRequestList.RequestListMode.Status, TransactionStatusProcessType = ProcessType.Borrowing,
                TransactionStatus = new Transaction(number).TransactionStatus }, "BuildStatusCommand");
            // Single throws if the status command returns no row or more than one.
            Assert.Equal(number, Convert.ToInt32(rows.Rows.Cast<DataRow>().Single()["TransactionNumber"]));
        }

        [Fact]
        public void CustomSearchIsSavedAndLoadedAgain()
        {
            int number = NewRequest("Awaiting Request Processing");
            // A temporary .irrp file that the saved search is written to and read back from.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".irrp");
            using (var form = new RalbeTec.ILLiad.Client.CustomSearch.FormRequests())
            {
                form.Show();
                // A DevExpress criteria string that names its column with the table prefix.
                Field<DevExpress.XtraEditors.FilterControl>(form, "filterControl").FilterString = "[Transactions.Username] = 'rq" + number + "'";
                form.Search();
                // After Search the results grid is bound to a DataTable, and exactly one row must
                // match the unique user.
                Assert.Single(((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlResults").DataSource).Rows);
                // Saved while the first form is still alive, and read by a second, separate form.
                form.SaveSearch(file);
            }
            using (var form = new RalbeTec.ILLiad.Client.CustomSearch.FormRequests())
            {
                form.Show();
                // No Search call follows, so the grid read next shows that LoadSearch also runs
                // the loaded search.
                form.LoadSearch(RalbeTec.ILLiad.Client.CustomSearch.SearchData.LoadSummary(file));
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlResults").DataSource;
                Assert.Equal(number, Convert.ToInt32(rows.Rows.Cast<DataRow>().Single()["TransactionNumber"]));
            }
            // Reached only when every assertion above passed.
            File.Delete(file);
        }

        [Fact]
        public void CustomSearchFindsATitleInQuotesTogetherWithItsUser()
        {
            // The title's double quotes stand before the user's field in the where clause; both fields are still columns.
            int number = NewRequest("Awaiting Request Processing");
            // The C# escapes put literal double quotes into the SQL text; the N prefix makes the
            // literal Unicode.
            Transaction.Execute("UPDATE Transactions SET LoanTitle = N'The \"Old\" Title' WHERE TransactionNumber = @p0", number);
            using (var form = new RalbeTec.ILLiad.Client.CustomSearch.FormRequests())
            {
                form.Show();
                // Inside the single-quoted criteria value the double quotes are ordinary
                // characters.
                Field<DevExpress.XtraEditors.FilterControl>(form, "filterControl").FilterString = "[Transactions.LoanTitle] = 'The \"Old\" Title' And [Transactions.Username] = 'rq" + number + "'";
                form.Search();
                Assert.Single(((DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlResults").DataSource).Rows);
            }
        }

        [Fact]
        public void RenewalMovesTheDueDateAndWritesHistory()
        {
            // Renewal starts from a request that is checked out to the patron.
            int number = NewRequest("Checked Out to Customer");
            // Sets a due date, allows renewals and fills the Yes/No and rush columns that
            // NewRequest leaves empty; the assertion below expects the due date to move fourteen
            // days later.
            Transaction.Execute("UPDATE Transactions SET DueDate = @p0, RenewalsAllowed = 'Yes', SystemID = 'OTH', AcceptNonEnglish = 'No', AcceptAlternateEdition = 'No', Ariel = 'No', Rush = 'Regular' WHERE TransactionNumber = @p1", new DateTime(2030, 1, 10), number);
            using (var form = new FormRequest(number))
            {
                form.Show();
                // Lets the form's load work finish before the renewal runs against it.
                Application.DoEvents();
                // The private handler behind the renew command is invoked directly, with no menu
                // click.
                typeof(FormRequest).GetMethod("RenewRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.Close();
            }
            Transaction renewed = new Transaction(number);
            // The seeded due date plus fourteen days.
            Assert.Equal(new DateTime(2030, 1, 24), renewed.DueDate);
            Assert.StartsWith("Renewed by ILL Staff", renewed.TransactionStatus);
            // The first row of the request's history must start with the renewal entry.
            Assert.StartsWith("Renewal Processed", Convert.ToString(new RequestData(number, RequestDataInfo.History)[RequestDataInfo.History.ToString()].Rows[0]["Entry"]));
        }

        [Fact]
        public void CancelledRequestIsSavedWithItsReasonAndNote()
        {
            // The reason's NVTGC 'ILL' matches the one NewRequest gives the user, and its default
            // note "No lender" should become the note's text.
            Transaction.Execute("INSERT INTO ReasonForCancellation (ProcessType, NVTGC, Reason, DefaultNote) VALUES ('Borrowing', 'ILL', 'No copy left', 'No lender')");
            int number = NewRequest("Awaiting Request Processing");
            Transaction.Execute("UPDATE Transactions SET SystemID = 'OTH', AcceptNonEnglish = 'No', AcceptAlternateEdition = 'No', Ariel = 'No', Rush = 'Regular' WHERE TransactionNumber = @p0", number);
            using (var form = new FormRequest(number))
            {
                form.Show();
                Application.DoEvents();
                // The cancellation drop-down control is a private field of the request form.
                var cancellation = Field<Control>(form, "requestCancellation");
                // Turning off e-mail keeps the cancellation from sending any mail.
                Field<DevExpress.XtraEditors.CheckEdit>(cancellation, "checkSendEmail").Checked = false;
                var reasons = Field<DevExpress.XtraEditors.ComboBoxEdit>(cancellation, "comboBoxReasons");
                // FindIndex gives -1 when the reason is not listed, which leaves nothing selected.
                reasons.SelectedIndex = reasons.Properties.Items.Cast<object>().ToList().FindIndex(r => r.ToString() == "No copy left");
                // The button sits in the drop-down, which only a shown popup makes clickable.
                cancellation.GetType().GetMethod("buttonCancel_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cancellation, new object[] { null, EventArgs.Empty });
            }
            // Read again from the database after the form has been disposed.
            Transaction cancelled = new Transaction(number);
            Assert.Equal("Cancelled by ILL Staff", cancelled.TransactionStatus);
            Assert.Equal("No copy left", cancelled.ReasonForCancellation);
            var request = new RequestData(number, RequestDataInfo.Notes | RequestDataInfo.Tracking);
            // The note starts with the reason's default note.
            Assert.StartsWith("No lender", Convert.ToString(request[RequestDataInfo.Notes.ToString()].Rows[0]["Note"]));
            // The first tracking row records the change to the cancelled status.
            Assert.Equal("Cancelled by ILL Staff", request[RequestDataInfo.Tracking.ToString()].Rows[0]["ChangedTo"]);
        }

        [Fact]
        public void ConditionalizedLendingRequestIsSavedWithItsReasonAndUpdate()
        {
            // The OCLCCode "NS" is expected to come back as the request's CancellationCode.
            Transaction.Execute("INSERT INTO ReasonForConditional (NVTGC, Reason, DefaultNote, OCLCCode) VALUES ('Lending', 'Need more time', 'Ships next week', 'NS')");
            int number = NewRequest("Awaiting Lending Request Processing");
            // NewRequest always seeds Borrowing, so the process type is changed to Lending here.
            Transaction.Execute("UPDATE Transactions SET ProcessType = 'Lending', AcceptNonEnglish = 'No', AcceptAlternateEdition = 'No', Ariel = 'No', Rush = 'Regular' WHERE TransactionNumber = @p0", number);
            using (var form = new FormRequest(number))
            {
                form.Show();
                Application.DoEvents();
                // The conditionalize command must be available for a lending request in this
                // status before its control is used.
                Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonConditionalizeRequest").Enabled);
                var conditionalize = Field<Control>(form, "requestConditionalize");
                var reasons = Field<DevExpress.XtraEditors.ComboBoxEdit>(conditionalize, "comboBoxReasons");
                reasons.SelectedIndex = reasons.Properties.Items.Cast<object>().ToList().FindIndex(r => r.ToString() == "Need more time");
                // The same private handler name as the cancellation control's, on the
                // conditionalize control.
                conditionalize.GetType().GetMethod("buttonCancel_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(conditionalize, new object[] { null, EventArgs.Empty });
            }
            Transaction conditional = new Transaction(number);
            Assert.Equal("Request Conditionalized", conditional.TransactionStatus);
            Assert.Equal("NS", conditional.CancellationCode);
            // Exactly one ESPUpdate row with Action 'Cond' is queued for this request.
            Assert.Equal(1, Transaction.Query("SELECT * FROM ESPUpdate WHERE TransactionNumber = @p0 AND Action = 'Cond'", number).Rows.Count);
        }

        [Fact]
        public void OpenedRequestShowsItsDetail()
        {
            int number = NewRequest("Awaiting Request Processing");
            using (var form = new FormRequest(number))
            {
                form.Show();
                Application.DoEvents();
                // The detail form is read as object, then cast to FormRequestDetail below to set
                // its status.
                object detail = Field<object>(form, "formDetail");
                Assert.Equal(number.ToString(), Field<Control>(detail, "textBoxTransactionNumber").Text);
                Assert.Equal("Old Title", Field<Control>(detail, "textBoxLoanTitle").Text);
                // The caption starts with the number followed by " - Borrowing Request".
                Assert.StartsWith(number + " - Borrowing Request", form.Text);
                // The status OCLC answers for a request sent through it comes after the load, and is no edit.
                ((FormRequestDetail)detail).OclcStatus = "SUBMITTING";
                // Closed unedited: no "Save Changes?", and its empty Yes/No columns stay empty.
                Assert.Empty(OutsideServicesTests.Answer(DialogResult.No, () => form.Close()));
            }
            // A save would have written a value into this column, so null shows the close saved
            // nothing.
            Assert.Null(new Transaction(number).AcceptNonEnglishString);
        }

        [Fact]
        public void RouteChangesStatusAndWritesTracking()
        {
            int number = NewRequest("Awaiting Request Processing");
            // Counts CustomRouting events for this request only, since the event is static and
            // other requests could raise it.
            int routed = 0;
            CustomRoutingEventHandler handler = args => { if (args.TransactionNumber == number) routed++; };
            Transaction.CustomRouting += handler;
            try
            {
                // Sets the status directly, which writes the first of the two tracking rows
                // asserted below.
                Transaction.SetStatus(number, "Request Sent", "admin");
                // The request form routes by saving the request under its new status.
                Transaction routedRequest = new Transaction(number);
                routedRequest.TransactionStatus = "Awaiting Unfilled Processing";
                // The first save changes the status and writes the second tracking row.
                routedRequest.Save();
                // The repeated save of an unchanged request adds no tracking row, as the count of
                // 2 shows.
                routedRequest.Save();
            }
            finally
            {
                // Unsubscribed in finally, because a static event handler would otherwise outlive
                // this test.
                Transaction.CustomRouting -= handler;
            }

            RequestData request = new RequestData(number, RequestDataInfo.Transaction | RequestDataInfo.Tracking);
            Assert.Equal("Awaiting Unfilled Processing", request.Transaction.TransactionStatus);
            DataTable tracking = request[RequestDataInfo.Tracking.ToString()];
            // One row from SetStatus and one from the first Save.
            Assert.Equal(2, tracking.Rows.Count);
            Assert.Equal("admin", tracking.Rows[0]["ChangedBy"]);
            // Across SetStatus and both saves, routing is raised for this request exactly once.
            Assert.Equal(1, routed);
        }

        [Fact]
        public void SavedDetailIsReadBack()
        {
            int number = NewRequest("Awaiting Request Processing");
            RequestData request = new RequestData(number, RequestDataInfo.Transaction);
            bool saved = false;
            // Records that Save raised the Saved event.
            request.Transaction.Saved += (s, e) => saved = true;
            request.Transaction.LoanTitle = "New Title";
            request.Transaction.Save();

            // Reloads the transaction from the database, so the title compared below is the stored
            // one.
            request.Refresh(RequestDataInfo.Transaction);
            Assert.True(saved);
            Assert.Equal("New Title", request.Transaction.LoanTitle);
            // The process type seeded by NewRequest survives the save unchanged.
            Assert.Equal(ProcessType.Borrowing, request.Transaction.ProcessType);
        }

        [Fact]
        public void CustomQueuesOfAProcessTypeAreRouteTargets()
        {
            string queue = "Test Queue " + random.Next();
            // The database stores the process type as "Doc Del", which the assertions tie to
            // ProcessType.DocumentDelivery.
            Transaction.Execute("INSERT INTO TransactionStatuses (ProcessType, TransactionStatus) VALUES (@p0, @p1)", "Doc Del", queue);

            Assert.Contains(queue, Queues.GetCustomQueues(ProcessType.DocumentDelivery));
            Assert.True(Queues.IsRequestQueue(queue, ProcessType.DocumentDelivery));
            // The same queue is not a route target for Borrowing requests.
            Assert.False(Queues.IsRequestQueue(queue, ProcessType.Borrowing));
        }

        [Fact]
        public void HistoryAndNotesShowOnTheRequest()
        {
            int number = NewRequest("Awaiting Request Processing");
            // Writes a history entry directly, outside any form.
            History.Add(new HistoryEntry(number, "Renewal Processed", "admin"));
            // A note of type "Staff" by admin.
            Transaction.AddNote(number, "Call the patron", "admin", "Staff");

            RequestData request = new RequestData(number, RequestDataInfo.Transaction | RequestDataInfo.History | RequestDataInfo.Notes);
            Assert.Equal("Renewal Processed", request[RequestDataInfo.History.ToString()].Rows[0]["Entry"]);
            Assert.Equal("Call the patron", request[RequestDataInfo.Notes.ToString()].Rows[0]["Note"]);
            Assert.True(History.InHistory(number, "Renewal Processed"));
            // InHistory matches only entries actually written for this request.
            Assert.False(History.InHistory(number, "Request Sent"));
        }

        [Fact]
        public void FlagIsSetAndCleared()
        {
            int number = NewRequest("Awaiting Request Processing");
            // SetFlag writes straight to the database, which the fresh Transaction below reads.
            Transaction.SetFlag(number, new TransactionFlag(TransactionFlagType.Followup, "Check lender"));
            Transaction transaction = new Transaction(number);
            Assert.Equal(TransactionFlagType.Followup, transaction.Flag.Type);
            Assert.Equal("Check lender", transaction.Flag.Note);

            // A None flag with an empty note clears the flag.
            transaction.Flag = new TransactionFlag(TransactionFlagType.None, string.Empty);
            // Assigning the flag property marks the transaction as modified before any save.
            Assert.True(transaction.IsModified);
            transaction.Save();
            Assert.Equal(TransactionFlagType.None, new Transaction(number).Flag.Type);
            // Save resets the modified state.
            Assert.False(transaction.IsModified);
        }

        [Fact]
        public void NewRequestIsSavedUnderTheNextNumber()
        {
            // A new, unsaved lending transaction for "requeststest"; its number is assigned by
            // Save.
            Transaction transaction = new Transaction("requeststest", ProcessType.Lending);
            transaction.LoanTitle = "Cloned Title";
            transaction.Save();

            Transaction read = new Transaction(transaction.TransactionNumber);
            // After the save the same object no longer counts as new.
            Assert.False(transaction.IsNew);
            Assert.Equal("Cloned Title", read.LoanTitle);
            Assert.Equal(ProcessType.Lending, read.ProcessType);
        }

        [Fact]
        public void DoubleClickOnTheCopyrightListOpensTheRequest()
        {
            int number = NewRequest("Awaiting Copyright Clearance");
            using (var list = new FormCopyright())
            {
                list.Show();
                // The list must hold exactly one DataGridView.
                DataGridView grid = list.Controls.OfType<DataGridView>().Single();
                // Uses the request's position in the list's table as the grid row index.
                int row = list.Rows.Rows.IndexOf(list.Rows.Select("TransactionNumber = " + number).Single());
                // Calls the grid's protected OnCellDoubleClick for column 0 of that row, as a real
                // double click would.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            }

            // The opened request form outlives the disposed list, and is found among the open
            // forms and disposed here.
            using (FormRequest opened = Application.OpenForms.OfType<FormRequest>().Single(f => f.Visible && f.TransactionNumber == number))
            {
                object detail = Field<object>(opened, "formDetail");
                // Number and title are compared together, so one failure shows both values.
                Assert.Equal(new[] { number.ToString(), "Old Title" }, new[] { Field<Control>(detail, "textBoxTransactionNumber").Text, Field<Control>(detail, "textBoxLoanTitle").Text });
            }
        }

        [Fact]
        public void CustomSearchFindsTheRequestAndItsRowCanBeClicked()
        {
            int number = NewRequest("Awaiting Request Processing");
            using (var form = new RalbeTec.ILLiad.Client.CustomSearch.FormRequests())
            {
                form.Show();
                Field<DevExpress.XtraEditors.FilterControl>(form, "filterControl").FilterString = "[Transactions.Username] = 'rq" + number + "'";
                form.Search();
                // Lets the grid lay out its rows so their bounds can be read.
                Application.DoEvents();
                // A click on the found row reaches that row of the results (not the ribbon over it).
                var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControlResults");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                System.Drawing.Rectangle row = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo()).GetGridRowInfo(0).Bounds;
                // A point 40 pixels in from the row's left edge, halfway down the row.
                System.Drawing.Point click = new System.Drawing.Point(row.Left + 40, row.Top + row.Height / 2);
                // The grid must be the form's topmost child at that screen point.
                Assert.Same(grid, form.GetChildAtPoint(form.PointToClient(grid.PointToScreen(click))));
                int found = view.CalcHitInfo(click).RowHandle;
                // Exactly one row is shown, and the row under the point carries this request's
                // number.
                Assert.Equal(new object[] { 1, number }, new object[] { view.DataRowCount, Convert.ToInt32(view.GetRowCellValue(found, "TransactionNumber")) });
            }
        }

        [Fact]
        public void NoteRowRightClickedCanBeDeletedOrRetyped()
        {
            // The notes grid shows no row indicator: the menu opened over a note's cells offers Delete and Change Note Type.
            int number = NewRequest("Awaiting Request Processing");
            // The note to be right-clicked.
            Transaction.AddNote(number, "Checked the shelf", "admin", "Staff");
            // A plain 600 by 300 form hosts the notes control on its own.
            using (var form = new Form { Width = 600, Height = 300 })
            using (var notes = new RalbeTec.ILLiad.Client.Controls.RequestNotes { Dock = DockStyle.Fill })
            {
                form.Controls.Add(notes);
                form.Show();
                // Binding the request makes the grid show its notes.
                notes.DataSource = new RequestData(number, RequestDataInfo.Transaction | RequestDataInfo.Notes);
                Application.DoEvents();
                var grid = Field<DevExpress.XtraGrid.GridControl>(notes, "gridControlNotes");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                System.Drawing.Rectangle row = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo()).GetGridRowInfo(0).Bounds;
                // The Opening handler is invoked directly, so the cursor is moved first to where a
                // right click over the first note's cells would be.
                Cursor.Position = grid.PointToScreen(new System.Drawing.Point(row.Left + 40, row.Top + row.Height / 2));
                // The handler gets no sender and a fresh CancelEventArgs.
                notes.GetType().GetMethod("contextMenuStrip_Opening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notes, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                // Both menu entries must be enabled for the note under the cursor.
                Assert.True(Field<ToolStripMenuItem>(notes, "toolStripMenuDeleteNote").Enabled);
                Assert.True(Field<ToolStripMenuItem>(notes, "toolStripMenuChangeNoteType").Enabled);
            }
        }

        // Pumps messages until the condition holds (an answer came back), for at most 15 seconds.
        private static void PumpUntil(Func<bool> done)
        {
            // done is checked before each pump, and the loop returns quietly when time runs out,
            // leaving the caller's next step to fail.
            for (int i = 0; i < 150 && !done(); i++)
            {
                // Pumping lets the awaited answer's handlers run on this thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }

        [Fact]
        public void PoliciesDirectoryListsTheStandInsLibraries()
        {
            // The two strings are passed to the form as they are.
            using (var form = new FormOclcPoliciesDirectory("100100100", "alpha"))
            {
                form.Show();
                // Two symbols separated by a space.
                form.Search("AAA BBB");
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "gridProfiles");
                // The grid lists one row per symbol, in the order AAA then BBB.
                Assert.Equal(new[] { "AAA", "BBB" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PrimarySymbol"].Value).ToArray());
                // The second row's copy fees appear as a range with a currency.
                Assert.Equal("10.00 - 20.00 USD", grid.Rows[1].Cells["CopyFees"].FormattedValue);
            }
        }

        [Fact]
        public void ItemAvailabilityShowsWhetherTheHoldingIsOnTheShelf()
        {
            // Drawn from 900001 to 989999, clear of NewRequest's range; the row is inserted
            // directly to carry ESPNumber '1002'.
            int number = random.Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, SystemID, TransactionStatus, LoanTitle, ESPNumber) " +
                "VALUES (@p0, 'seedtest', 'Borrowing', 'Loan', 'OCLC', 'Awaiting Request Processing', 'Journal of interlibrary loan', '1002')", number);
            using (var form = new FormRequestDetail())
            {
                form.Show();
                // Setting the request starts the item availability lookup, whose answer arrives
                // later, hence the pumping below.
                form.CurrentRequest = new RequestData(number);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlOclcItemAvailability").MainView;
                // Waits until the first holding row has a detail view of copies.
                PumpUntil(() => view.GetDetailView(0, 0) != null);
                // Each holding library is a row, expanded to show its copies.
                var copies = (DevExpress.XtraGrid.Views.Base.ColumnView)view.GetDetailView(0, 0);
                // The first holding is BBB, with one copy that is not available and shows "Checked
                // out".
                Assert.Equal(new object[] { "BBB", 1, false, "Checked out" },
                    new object[] { ((Holding)view.GetRow(0)).Symbol, copies.DataRowCount, ((CirculationDetail)copies.GetRow(0)).Available, copies.GetRowCellDisplayText(0, "Status") });
            }
        }

        // The web platform knows an external request once it was sent (by the server, not the client), and what came of it.
        private class SentExternalRequest : RalbeTec.ILLiad.WebPlatformInterface.Actions.WebAction
        {
            /// <summary>
            /// A PUT to ExternalRequests with the request's ID as the last path part.
            /// </summary>
            public SentExternalRequest(int id) : base(System.Net.Http.HttpMethod.Put, "ExternalRequests", id.ToString()) { }
            protected override System.Net.Http.HttpContent CreateContent()
            {
                // Three status details of type Sent, Received and Updated, in that order, each
                // stamped with the current time.
                return JsonContent(new { StatusDetails = new[] { new { Type = "Sent", Status = "Request sent to Aeon", StatusDate = DateTime.Now },
                    new { Type = "Received", Status = "Received by Aeon", StatusDate = DateTime.Now }, new { Type = "Updated", Status = "In the reading room", StatusDate = DateTime.Now } } });
            }
        }

        // Catches the menu a right click opens (a window of its own, not a form).
        private class MenuWatch : IMessageFilter
        {
            /// <summary>
            /// Null until the first visible ContextMenuStrip is seen.
            /// </summary>
            public ContextMenuStrip Menu;
            /// <summary>
            /// Keeps the first menu found and returns false, so every message is still delivered as
            /// usual.
            /// </summary>
            public bool PreFilterMessage(ref System.Windows.Forms.Message m) { Menu = Menu ?? (Control.FromHandle(m.HWnd) is ContextMenuStrip menu && menu.Visible ? menu : null); return false; }
        }

        [Fact]
        public void ExternalRequestOpensExpandedToAllItsStatusDetailsFromTheWebPlatform()
        {
            // The status puts the request on the path of an external request still awaiting a
            // response.
            int number = NewRequest("Awaiting Aeon Request Sending");
            var unitOfWork = new PetaData.UnitOfWork(Settings.CreateConnection());
            // Tied to web platform configuration 1, which is loaded next.
            var external = new DomainObjects.ExternalRequest { TransactionNumber = number, State = ExternalRequestState.AwaitingResponse, MappingName = "Aeon", WebPlatformConfigId = 1 };
            unitOfWork.ExternalRequests.Add(external);
            var config = unitOfWork.WebPlatformConfigs.SingleOrDefault(1);
            // external.ID is read after Add and forms the PUT's path; the call is signed with a
            // header built from the configuration's API key.
            new WebPlatformInterface.ILLiadWebPlatformClient(config.BaseWebserviceUrl, new DomainLogic.SignatureHeaderProvider(config.ApiKey.ToString())).ExecuteAction(new SentExternalRequest(external.ID));
            // Lets the request form fetch external request details from this platform; cleared in
            // finally.
            GlobalSettings.ILLiadWebPlatformConfig = config;
            // A new empty layout folder per run, so only the layouts saved below exist.
            Layouts.LayoutFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Loads layouts for user "tester".
            Layouts.LoadLayouts("tester", true);
            var menus = new MenuWatch();
            // The filter sees every message, so the right-click menu is caught once it shows.
            Application.AddMessageFilter(menus);
            try
            {
                // The detail's layout hides the external requests: the staff member right clicks the layout, shows them
                // through Customize Layout and saves the layouts.
                using (var form = new FormRequest(number))
                {
                    form.Show();
                    Application.DoEvents();
                    // The layout control inside the request's detail form.
                    var layout = Field<DevExpress.XtraLayout.LayoutControl>(Field<object>(form, "formDetail"), "layoutControlRequestFormDetail");
                    // A right mouse-up at (4, 4) through the protected OnMouseUp, which opens the
                    // layout's context menu.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 4, 4, 0) });
                    // Waits until the filter has seen the menu visible.
                    PumpUntil(() => menus.Menu != null);
                    menus.Menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Customize Layout").PerformClick();
                    var customization = Application.OpenForms.OfType<DevExpress.XtraLayout.Customization.CustomizationForm>().Single();
                    var items = customization.Controls.OfType<CheckedListBox>().Single();
                    // Checks the hidden item by its caption, which puts it on the layout.
                    items.SetItemChecked(items.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Aeon Requests"), true);
                    customization.Close();
                    // Saves the changed layout so the second form opens with it.
                    Layouts.SaveLayouts();
                    form.Close();
                }
                // The request opens with them, its row expanded: the grid shows every status detail's row.
                using (var form = new FormRequest(number))
                {
                    form.Show();
                    Application.DoEvents();
                    // The external requests grid, two private fields deep inside the request form.
                    var grid = Field<DevExpress.XtraGrid.GridControl>(Field<object>(Field<object>(form, "formDetail"), "externalRequests"), "gridControlExternalRequests");
                    // The detail view of the first request's row is null unless that row opened
                    // expanded, and the null check next turns that into an empty result.
                    var details = (DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetDetailView(0, 0);
                    // The grid's visible area in screen coordinates.
                    System.Drawing.Rectangle shown = grid.RectangleToScreen(grid.ClientRectangle);
                    var seen = Enumerable.Range(0, details?.DataRowCount ?? 0).Where(i =>
                    {
                        System.Drawing.Rectangle row = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)details.GetViewInfo()).GetGridRowInfo(i).Bounds;
                        // Only detail rows lying wholly inside the grid's visible area count as
                        // seen.
                        return !row.IsEmpty && shown.Contains(details.GridControl.RectangleToScreen(row));
                    });
                    // All three status details, in the order they were sent.
                    Assert.Equal(new[] { "Request sent to Aeon", "Received by Aeon", "In the reading room" }, seen.Select(i => details.GetRowCellDisplayText(i, "Status")));
                    form.Close();
                }
            }
            finally
            {
                // Restores the shared state in reverse: message filter, platform configuration,
                // then layouts.
                Application.RemoveMessageFilter(menus);
                GlobalSettings.ILLiadWebPlatformConfig = null;
                // Reloads layouts with no user, undoing the "tester" load above.
                Layouts.LoadLayouts(null, false);
            }
        }

        [Fact]
        public void ImportedRequestOfARequestWithNoDocumentTypeShowsNoError()
        {
            int number = random.Next(900001, 990000);
            // A bare request row; every column not named here, including its document type, stays
            // empty.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus) VALUES (@p0, 'seedtest', 'Borrowing', 'Loan', 'Awaiting Request Processing')", number);
            using (var form = new FormRequestDetail())
            {
                form.Show();
                form.CurrentRequest = new RequestData(number);
                // The imported request memo stays empty, and the message box check in Dispose
                // shows that no error box appeared.
                Assert.Equal(string.Empty, Field<Control>(form, "memoEditImportedRequest").Text);
            }
        }

        [Fact]
        public void BatchCheckInPrintQueuesTheReturnsAndClearsThem()
        {
            int number = random.Next(900001, 990000);
            // A cleared user who collects at the desk and is not a web user.
            Transaction.Execute("INSERT INTO Users (Username, NVTGC, Cleared, DeliveryMethod, Web) VALUES (@p0, 'ILL', 'Yes', 'Hold for Pickup', 'No')", "seed" + number);
            // A single-piece loan, checked out to that user, with item number "B" plus the request
            // number.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, LoanTitle, Pieces, SystemID, ItemNumber) " +
                "VALUES (@p0, @p1, 'Borrowing', 'Loan', 'Checked Out to Customer', 'A Title', 1, 'OTH', @p2)", number, "seed" + number, "B" + number);
            using (var form = new BatchProcessing.FormBorrowingCheckIn())
            {
                // AddItem returns true when the number is taken into the batch.
                Assert.True(form.AddItem(number.ToString()));
                Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonPrintReturns").PerformClick();
                // After printing the returns, the batch table is empty.
                Assert.Empty(Field<System.Data.DataTable>(form, "requestsTable").Rows);
            }
            // Printing shows a box captioned "Warning", so that caption is removed before Dispose
            // requires the list to be empty.
            messages.RemoveAll(m => m == "Warning");
        }
    }
}
