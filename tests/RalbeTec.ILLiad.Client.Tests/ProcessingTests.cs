/*
 * Drives the client's processing forms and print routines against a SQL Server database and
 * asserts on the resulting rows, files and dialog texts. The static constructor writes a logon
 * file from a connection string and prepares settings, IoC and a staff user once for the class.
 * Each test first calls WatchMessages so dialogs are answered by a timer and their texts
 * collected. It then seeds rows with NewRequest and Scalar, and reaches private controls and
 * handlers through Field and Call. Customization rows are written before a step, and the cache is
 * reloaded with PreloadCache, so the client reads the new values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraBars;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.Client.BatchProcessing;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using SpreadsheetGear;
using Xunit;
using Printing = RalbeTec.ILLiad.Client.Utility.Printing;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client.Tests
{
    /// <summary>
    /// Borrowing, lending and document delivery processing, overdues and the print queues through
    /// the client's forms, against the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433
    /// (ILLIAD_TEST_SQL names another). Word's mail merge is out of reach here: no template is set,
    /// so printing stops after the print-queue workbook is written.
    /// </summary>
    public class ProcessingTests : IDisposable
    {
        /// <summary>
        /// Shared by every NewRequest call to pick transaction numbers.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Runs once before the first test. Logon settings come from the file written here and must
        /// be in place before IoC initialization and the staff user that follow.
        /// </summary>
        static ProcessingTests()
        {
            // The environment variable wins; the literal is used only when it is unset.
            var server = new SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            // DataSource holds "host,port". Splitting on the comma gives one element when no port
            // is given, and 1433 is written then.
            string[] host = server.DataSource.Split(',');
            string dbc = Path.Combine(Path.GetTempPath(), "ProcessingTests.dbc");
            // One key=value pair per line, which InitializeLogonSettings reads back from the
            // temporary file.
            File.WriteAllText(dbc, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            Settings.InitializeLogonSettings(dbc);
            Settings.StaffUsername = "admin";
            IoCInitialization.Initialize();
            // A ClientPermissions value of -1 has every bit set.
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
        }

        /// <summary>
        /// Closes each message box the forms show (answering No) and keeps its text, so that an
        /// unexpected question or error fails the test instead of waiting for a click.
        /// </summary>
        private static System.Windows.Forms.Timer timer;

        // The watcher stops with its test: left running, it answered the message boxes of the next class's tests.
        public void Dispose()
        {
            // The null-conditional guards a test that never called WatchMessages. Clearing the
            // field lets the next WatchMessages start fresh.
            timer?.Dispose();
            timer = null;
        }

        /// <summary>
        /// Starts a new watcher and returns the list it fills. A caller asserts on the list after
        /// the form work, since entries are added only while Windows Forms messages are pumped.
        /// </summary>
        private static System.Collections.Generic.List<string> WatchMessages()
        {
            // Only one watcher runs at a time; a leftover one from an earlier call is stopped
            // first.
            if (timer != null)
                timer.Dispose();
            var texts = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog. That lets it see a box that is waiting for input.
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only the first matching open form is handled per tick, because of the returns
                // below. Two stacked dialogs therefore take two ticks.
                foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
                {
                    // Confirmation dialogs record their caption and are answered by setting
                    // DialogResult to Yes, which ends their modal loop.
                    if (form is FormConfirmationDialog)
                    {
                        texts.Add(form.Text);
                        form.DialogResult = System.Windows.Forms.DialogResult.Yes;
                        return;
                    }
                    // Other boxes are matched by type name and read through the private
                    // msgbox_text field. If the field is absent, only the caption and ": " are
                    // kept.
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add(form.Text + ": " + (text == null ? null : text.GetValue(form)));
                        // Closing records the caption and text entry that the tests compare, such
                        // as "Status Changed: This item has been set to ...".
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            return texts;
        }

        private static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>A request of a new user (not blocked); returns its number.</summary>
        private static int NewRequest(string processType, string requestType, string status, string systemId = "OTH")
        {
            // Next's upper bound is exclusive, so numbers fall in 1000000 through 8999999 and
            // always have seven digits.
            int number = random.Next(1000000, 9000000);
            // For example, 1234567 gives user proc1234567 and item number B1234567. Tests rebuild
            // these strings from the number to find the user or item.
            string username = "proc" + number;
            // Cleared is 'Yes' here; the overdue test later checks it changed to 'BO'.
            Scalar("INSERT INTO Users (Username, NVTGC, Cleared, DeliveryMethod, Web) VALUES (@p0, 'ILL', 'Yes', 'Hold for Pickup', 'No')", username);
            // Pieces is 1 and the titles are fixed, so later asserts can match 'A Title' or a
            // changed Pieces count.
            Scalar("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, LoanTitle, PhotoJournalTitle, Pieces, SystemID, ItemNumber) VALUES (@p0, @p1, @p2, @p3, @p4, 'A Title', 'A Journal', 1, @p5, @p6)",
                number, username, processType, requestType, status, systemId, "B" + number);
            return number;
        }

        /// <summary>
        /// Cast to string; returns null when no row has that number.
        /// </summary>
        private static string Status(int number)
        {
            return (string)Scalar("SELECT TransactionStatus FROM Transactions WHERE TransactionNumber = @p0", number);
        }

        /// <summary>
        /// Looks up a private instance method by name only. A missing name leaves GetMethod null
        /// and the call throws. Exceptions from the method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>Picks the first reason of a cancel or conditional popup, without e-mail, and presses its button.</summary>
        private static void ChooseReason(System.Windows.Forms.Control popup)
        {
            // Index 0 needs at least one reason in the combo. The tests insert a reason row before
            // using a popup.
            Field<DevExpress.XtraEditors.ComboBoxEdit>(popup, "comboBoxReasons").SelectedIndex = 0;
            // Not every popup has the e-mail check box, so its absence is allowed.
            FieldInfo email = popup.GetType().GetField("checkSendEmail", BindingFlags.Instance | BindingFlags.NonPublic);
            if (email != null)
                ((DevExpress.XtraEditors.CheckEdit)email.GetValue(popup)).Checked = false;
            // The popup's buttonCancel_Click handler is what applies the chosen reason. It is
            // invoked with a null sender.
            Call(popup, "buttonCancel_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Reads an instance field, public or private, and casts it. A wrong name or type throws
        /// rather than returning a default.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Items added to check-out wait until ProcessPendingItems. The status assert between them
        /// confirms nothing has changed yet.
        /// </summary>
        [Fact]
        public void CheckOutWaitsForProcessThenChecksLoansOut()
        {
            var messages = WatchMessages();
            int loan = NewRequest("Borrowing", "Loan", "Customer Notified via E-Mail");
            int article = NewRequest("Borrowing", "Article", "Customer Notified via E-Mail");
            using (var form = new FormBorrowingCheckOut())
            {
                Assert.True(form.AddItem(loan.ToString()));
                Assert.True(form.AddItem(article.ToString()));
                Assert.Equal("Customer Notified via E-Mail", Status(loan));

                // Processes both queued items inside the form's lifetime; the asserts run after it
                // is disposed.
                form.ProcessPendingItems();
            }
            Assert.Equal("Checked Out to Customer", Status(loan));
            Assert.Equal("Request Finished", Status(article));
            // The article is expected to leave exactly two Tracking rows.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Tracking WHERE TransactionNumber = @p0", article)));
            Assert.Empty(messages);
        }

        [Fact]
        public void CheckInThenPrintReturnsQueuesTheReturn()
        {
            var messages = WatchMessages();
            int loan = NewRequest("Borrowing", "Loan", "Checked Out to Customer");
            using (var form = new FormBorrowingCheckIn())
            {
                Assert.True(form.AddItem(loan.ToString()));
                Assert.Equal("Awaiting Return Label Printing", Status(loan));

                // Removing the workbook first means the row count below reflects only this click.
                // File.Delete does nothing when the file is missing.
                File.Delete(Path.Combine(Printing.DataSourcePath, "Returns.xlsx"));
                // PerformClick raises the bar item's click handler without showing the form.
                Field<BarButtonItem>(form, "barButtonPrintReturns").PerformClick();
            }
            Assert.Equal("Request Finished", Status(loan));
            IWorkbook workbook = Factory.GetWorkbook(Path.Combine(Printing.DataSourcePath, "Returns.xlsx"));
            IWorksheet queue = workbook.Worksheets["PrintQueue"];
            // The PrintQueue sheet must span exactly two rows.
            Assert.Equal(2, queue.UsedRange.RowCount);
            workbook.Close();
            // Field-count warnings from the print queue are allowed; any other dialog fails the
            // test.
            Assert.All(messages, m => Assert.StartsWith("Warning: The number of fields", m));
        }

        [Fact]
        public void MarkInTransitAndInTransitItemsReceived()
        {
            var messages = WatchMessages();
            int loan = NewRequest("Borrowing", "Loan", "Checked Out to Customer");
            int received = NewRequest("Borrowing", "Loan", "In Transit to Pickup Location");
            // Each form applies its change during AddItem, so it is disposed right away and the
            // statuses are read afterwards.
            using (var form = new FormBorrowingMarkInTransit())
                Assert.True(form.AddItem(loan.ToString()));
            using (var form = new FormInTransitItems(ProcessType.Borrowing))
                Assert.True(form.AddItem(received.ToString()));

            Assert.Equal("In Transit from Customer", Status(loan));
            Assert.Equal("Awaiting Customer Contact", Status(received));
            Assert.Empty(messages);
        }

        [Fact]
        public void LendingReturnFinishesTheRequestFoundByItemNumber()
        {
            var messages = WatchMessages();
            int lent = NewRequest("Lending", "Loan", "Item Shipped");
            // The lending return is looked up by the item number that NewRequest built, not the
            // transaction number.
            using (var form = new FormLendingReturns())
                Assert.True(form.AddItem("B" + lent));
            Assert.Equal("Request Finished", Status(lent));
            Assert.Empty(messages);
        }
        [Fact]
        public void CheckInFromLibraryFullAndPartial()
        {
            var messages = WatchMessages();
            // Three requests share one form: the first is checked in fully, the second marked
            // partial, the third cancelled.
            int full = NewRequest("Borrowing", "Loan", "Request Sent");
            int partial = NewRequest("Borrowing", "Article", "Request Sent");
            int cancelled = NewRequest("Borrowing", "Loan", "Request Sent");
            // Supplies the first reason that ChooseReason selects for the cancellation popup.
            Scalar("INSERT INTO ReasonForCancellation (ProcessType, Reason) VALUES ('Borrowing', 'Not available')");
            // The lending string lists two lenders, and the full check-in is expected to keep AAA
            // as LendingLibrary.
            Scalar("UPDATE Transactions SET LendingString = N'AAA, BBB', LendingLibrary = N'AAA' WHERE TransactionNumber IN (@p0, @p1, @p2)", full, partial, cancelled);
            // Inserted only when absent, so repeated runs leave one AAA address row.
            Scalar("INSERT INTO LenderAddresses (LenderString, AddressNumber, LibraryName) SELECT 'AAA', 1, 'AAA Library' WHERE NOT EXISTS (SELECT 1 FROM LenderAddresses WHERE LenderString = 'AAA')");
            using (var form = new Borrowing.FormCheckInFromLibrary())
            {
                // Reading Handle creates the window without showing it.
                IntPtr window = form.Handle; // FocusBarEditItem invokes on the form's window, as when it is shown
                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = full.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                Field<BarButtonItem>(form, "barButtonCheckItemIn").PerformClick();

                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = partial.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                Field<BarButtonItem>(form, "barButtonReceivedPartialIncorrect").PerformClick();

                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = cancelled.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                // The popup's opening handler is invoked directly to fill it for the loaded
                // request before a reason is picked.
                Call(form, "popupControlCancellation_Popup", null, null);
                ChooseReason(Field<System.Windows.Forms.Control>(form, "requestCancellationPopup"));
            }
            Assert.Equal("Cancelled by ILL Staff", Status(cancelled));
            Assert.Equal("Awaiting Post Receipt Processing", Status(full));
            Assert.Equal("AAA", Scalar("SELECT LendingLibrary FROM Transactions WHERE TransactionNumber = @p0", full));
            Assert.Equal("Received Partial/Incorrect Item", Status(partial));
            // The partial mark is the only step expected to show a dialog.
            Assert.Equal(new[] { "Status Changed: This item has been set to \"Received Partial/Incorrect Item\" status." }, messages);
        }
        [Fact]
        public void CheckInFromLibraryNotifyElectronicDeliveryWithAnEmptyPagesFieldSaves()
        {
            var messages = WatchMessages();
            int article = NewRequest("Borrowing", "Article", "Request Sent");
            Scalar("UPDATE Transactions SET LendingString = N'AAA', LendingLibrary = N'AAA' WHERE TransactionNumber = @p0", article);
            using (var form = new Borrowing.FormCheckInFromLibrary())
            {
                IntPtr window = form.Handle;
                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = article.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                // Pages is left empty while Pieces changes, and the save must still store the new
                // Pieces value.
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditPages").Text = string.Empty;
                Field<DevExpress.XtraEditors.TextEdit>(form, "textEditPieces").Text = "3";
                // The watcher answers No to "not requested"; the request is saved all the same.
                Field<BarButtonItem>(form, "barButtonNotifyElectronicDelivery").PerformClick();
            }
            // Pieces was 1 from NewRequest, so 3 shows the form saved it.
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT Pieces FROM Transactions WHERE TransactionNumber = @p0", article)));
            Assert.Equal(new[] { "Electronic Delivery Not Requested: This customer has not requested Electronic Delivery. Are you sure you want to do this?" }, messages);
        }
        [Fact]
        public void CheckInFromLibraryOfAPartialLoanWarnsAndMovesTheDueDateOnADayFirstWorkstation()
        {
            // A loan marked partial/incorrect is found again and scanned later under en-GB: the earlier status is told,
            // and the lender's due date, 20 June, moves back by BorrowingDueDateDays (7).
            var messages = WatchMessages();
            int loan = NewRequest("Borrowing", "Loan", "Received Partial/Incorrect Item");
            // LendingString is set so the check-in has a lender to work with.
            Scalar("UPDATE Transactions SET DueDate = @p0, LendingString = N'AAA' WHERE TransactionNumber = @p1", new DateTime(2030, 6, 20), loan);
            // Deleted first so the insert cannot duplicate a row from an earlier run.
            Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey = 'BorrowingDueDateDays'");
            Scalar("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES ('BorrowingDueDateDays', '7', 'ILL')");
            // Reloads the cached customization so the form sees the new value.
            RalbeTec.Configuration.Customization.PreloadCache("ILL");
            // The thread culture is swapped to en-GB so dates are parsed and formatted day first.
            // The original is restored in the finally block.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (var form = new Borrowing.FormCheckInFromLibrary())
                {
                    IntPtr window = form.Handle;
                    // Cleared before searching; the request is at a partial status, not Request
                    // Sent.
                    Field<BarCheckItem>(form, "barCheckSearchSentOnly").Checked = false;
                    Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = loan.ToString();
                    Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                    Field<BarButtonItem>(form, "barButtonScanLater").PerformClick();
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                // Removes the setting and reloads the cache even when the form step throws, so
                // later tests see no BorrowingDueDateDays.
                Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey = 'BorrowingDueDateDays'");
                RalbeTec.Configuration.Customization.PreloadCache("ILL");
            }
            Assert.Equal("Awaiting Borrowing Scanning", Status(loan));
            Assert.Equal(new DateTime(2030, 6, 13), Convert.ToDateTime(Scalar("SELECT DueDate FROM Transactions WHERE TransactionNumber = @p0", loan)));
            Assert.Equal(new[] { "Status Alert: This item was at \"Received Incorrect/Partial Item\" status." }, messages);
        }
        [Fact]
        public void OverduesListedNoticePrintedUserBlockedThenReset()
        {
            var messages = WatchMessages();
            // Old overdue settings are removed so the insert below sets them cleanly.
            Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey IN ('BorrowingOverdueGraceDays', 'BorrowingOverdueNoticeOneDays', 'BorrowingOverdueNoticeTwoDays', 'BorrowingBlockOnThirdOverdue')");
            Scalar("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES ('BorrowingOverdueGraceDays', '1', 'ILL'), ('BorrowingOverdueNoticeOneDays', '10', 'ILL'), ('BorrowingOverdueNoticeTwoDays', '20', 'ILL'), ('BorrowingBlockOnThirdOverdue', 'Yes', 'ILL')");
            RalbeTec.Configuration.Customization.PreloadCache("ILL");
            int late = NewRequest("Borrowing", "Loan", "Checked Out to Customer");
            // Thirty days past due is beyond both the 10-day and 20-day settings, and the grid is
            // expected to report notice 3.
            Scalar("UPDATE Transactions SET DueDate = @p0 WHERE TransactionNumber = @p1", DateTime.Now.AddDays(-30), late);
            // The user name follows NewRequest's "proc" plus number pattern.
            string username = "proc" + late;

            using (var form = new FormOverdues(ProcessType.Borrowing))
            {
                form.RefreshAllOverdues();
                var list = Field<Controls.OverduesList>(form, "overduesList");
                var grid = Field<Controls.AtlasGridControl>(list, "gridControlRequests");
                // On failure, the message joins any dialog texts seen, which explain why no data
                // was loaded.
                Assert.True(grid.DataSource != null, string.Join("|", messages));
                // The column name contains a dot, so DataTable.Select needs it in brackets.
                DataRow row = ((DataTable)grid.DataSource).Select("[Transactions.TransactionNumber] = " + late)[0];
                Assert.Equal(3, Convert.ToInt32(row["Notice"]));
                var view = Field<Controls.AtlasGridView>(list, "gridViewRequests");
                // Only this request is selected, so printing touches no other overdue rows.
                view.ClearSelection();
                // LocateByValue searches from row handle 0 for the row holding this number.
                view.SelectRow(view.LocateByValue(0, view.Columns["Transactions.TransactionNumber"], late));

                // Printing the selection records notice 3 and, with BorrowingBlockOnThirdOverdue
                // set to Yes, sets the user's Cleared to 'BO'.
                typeof(FormOverdues).GetMethod("PrintOverdues", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT LastOverdueNoticeSent FROM Transactions WHERE TransactionNumber = @p0", late)));
                Assert.Equal("BO", Scalar("SELECT Cleared FROM Users WHERE Username = @p0", username));

                // The row is located again by its number before the reset, rather than reusing the
                // earlier handle.
                view.ClearSelection();
                view.SelectRow(view.LocateByValue(0, view.Columns["Transactions.TransactionNumber"], late));
                // Resetting clears LastOverdueNoticeSent back to NULL for the selected row.
                list.ResetLastOverdueNoticeSent();
            }
            Assert.Equal(DBNull.Value, Scalar("SELECT LastOverdueNoticeSent FROM Transactions WHERE TransactionNumber = @p0", late));
            Assert.Contains(messages, m => m.StartsWith("Borrowing Overdues: Notice 3: 1 notice printed."));
        }
        [Fact]
        public void PrintReceivesBuildsTheWorkbookAndRoutesTheRequests()
        {
            var messages = WatchMessages();
            int article = NewRequest("Borrowing", "Article", "Awaiting Post Receipt Processing");
            // Deleted so the sheet checks below read only this run's workbook.
            File.Delete(Path.Combine(Printing.DataSourcePath, "Article.xlsx"));

            // No Word template is set up, so the run reports the failed merge after the queue is written.
            Assert.Throws<ApplicationException>(() => Printing.PrintRequests("Borrowing Receives", 0, true, true, false));

            // Routing happens even though the merge step throws.
            Assert.Equal("In Transit to Pickup Location", Status(article));
            IWorkbook workbook = Factory.GetWorkbook(Path.Combine(Printing.DataSourcePath, "Article.xlsx"));
            // At least two rows, since other requests at that status may be queued with it.
            Assert.True(workbook.Worksheets["PrintQueue"].UsedRange.RowCount >= 2);
            // The workbook is expected to begin with a sheet named LegacyQueue, ahead of
            // PrintQueue.
            Assert.Equal("LegacyQueue", workbook.Worksheets[0].Name);
            workbook.Close();
            Assert.All(messages, m => Assert.StartsWith("Warning: The number of fields", m));
        }

        [Fact]
        public void PrintReceivesWithWordPrintingTurnedOffReportsNoError()
        {
            var messages = WatchMessages();
            int article = NewRequest("Borrowing", "Article", "Awaiting Post Receipt Processing");
            // An empty file is enough to name as the article template.
            string template = Path.Combine(Path.GetTempPath(), "Receives.doc");
            File.WriteAllText(template, "");
            Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey IN ('AutoPrintWordDocuments', 'BorrowingPrintReceivesDocsArticle')");
            // Word printing is switched off and the article template set, both for site ILL,
            // before PrintRequests reads them.
            Scalar("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES ('AutoPrintWordDocuments', 'No', 'ILL'), ('BorrowingPrintReceivesDocsArticle', @p0, 'ILL')", template);
            RalbeTec.Configuration.Customization.PreloadCache("ILL");
            try
            {
                // With these settings and the fourth argument false, the call is expected to
                // return without throwing.
                Printing.PrintRequests("Borrowing Receives", 0, true, false, false);
            }
            finally
            {
                // Both keys are removed in the finally block so later print tests run without a
                // template.
                Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey IN ('AutoPrintWordDocuments', 'BorrowingPrintReceivesDocsArticle')");
                RalbeTec.Configuration.Customization.PreloadCache("ILL");
            }
            Assert.Equal("In Transit to Pickup Location", Status(article));
            Assert.All(messages, m => Assert.StartsWith("Warning: The number of fields", m));
        }

        [Fact]
        public void StacksSearchMarkFoundAndShippingLabels()
        {
            var messages = WatchMessages();
            int loan = NewRequest("Lending", "Loan", "Awaiting Stacks Searching");
            // The shared 'Lending' user is inserted only once across runs.
            Scalar("INSERT INTO Users (Username, NVTGC, Cleared, Web) SELECT 'Lending', 'ILL', 'Yes', 'No' WHERE NOT EXISTS (SELECT 1 FROM Users WHERE Username = 'Lending')");
            // The lender string is built per request, so each run gets its own address row.
            Scalar("INSERT INTO LenderAddresses (LenderString, AddressNumber, LibraryName) VALUES (@p0, 1, 'Borrowing Library')", "L" + loan);
            Scalar("UPDATE Transactions SET Username = 'Lending', LendingLibrary = @p1, LenderAddressNumber = 1 WHERE TransactionNumber = @p0", loan, "L" + loan);

            // The stacks print throws after its queue step, yet moves the request into stacks
            // searching.
            Assert.Throws<ApplicationException>(() => Printing.PrintRequests("Lending Stacks", 0, true, true, true));
            Assert.Equal("In Stacks Searching", Status(loan));

            using (var form = new Lending.FormUpdateStacksSearch())
            {
                IntPtr window = form.Handle; // FocusBarEditItem invokes on the form's window, as when it is shown
                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = loan.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                Field<BarButtonItem>(form, "barButtonMarkFound").PerformClick();
            }
            // On failure, the message lists any dialog texts.
            Assert.True(Status(loan) == "Awaiting Shipping Label Printing", string.Join("|", messages));

            // Shipping-label printing also throws after it has routed the request and written
            // ShpStk.xlsx.
            Assert.Throws<ApplicationException>(() => Printing.PrintRequests("Lending Shipping", 0, true, true, true));
            Assert.Equal("Item Shipped", Status(loan));
            Assert.True(File.Exists(Path.Combine(Printing.DataSourcePath, "ShpStk.xlsx")));
            Assert.Empty(messages);
        }
        [Fact]
        public void StacksSearchConditionalizesAndCancels()
        {
            var messages = WatchMessages();
            int conditional = NewRequest("Lending", "Loan", "In Stacks Searching");
            int cancelled = NewRequest("Lending", "Loan", "In Stacks Searching");
            // Gives each popup a first reason for ChooseReason.
            Scalar("INSERT INTO ReasonForConditional (NVTGC, Reason) VALUES ('Lending', 'Library use only')");
            Scalar("INSERT INTO ReasonForCancellation (ProcessType, Reason) VALUES ('Lending', 'Lost')");
            Scalar("INSERT INTO Users (Username, NVTGC, Cleared, Web) SELECT 'Lending', 'ILL', 'Yes', 'No' WHERE NOT EXISTS (SELECT 1 FROM Users WHERE Username = 'Lending')");
            Scalar("UPDATE Transactions SET Username = 'Lending' WHERE TransactionNumber IN (@p0, @p1)", conditional, cancelled);
            using (var form = new Lending.FormUpdateStacksSearch())
            {
                IntPtr window = form.Handle;
                // The Activated handler is called directly since the form is never shown or
                // activated here.
                Call(form, "FormUpdateStacksSearch_Activated", null, EventArgs.Empty);
                // Each pair holds a request and the name of the popup field that acts on it:
                // conditionalize for the first, cancel for the second.
                foreach (var step in new[] { Tuple.Create(conditional, "requestConditionalize"), Tuple.Create(cancelled, "requestCancellation") })
                {
                    Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = step.Item1.ToString();
                    Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                    ChooseReason(Field<System.Windows.Forms.Control>(form, step.Item2));
                }
            }
            // The conditionalized request is expected at Awaiting Cancellation Review.
            Assert.Equal("Awaiting Cancellation Review", Status(conditional));
            Assert.Equal("Cancelled by ILL Staff", Status(cancelled));
            Assert.Empty(messages);
        }

        [Fact]
        public void StacksSearchRequestTypeClickedWithNoRequestLoadedDoesNothing()
        {
            // No request is searched, so a change of request type must not fail. The selected
            // index is expected to stay at 1.
            using (var form = new Lending.FormUpdateStacksSearch())
            {
                IntPtr window = form.Handle;
                var requestType = Field<DevExpress.XtraEditors.RadioGroup>(form, "radioGroupRequestType");
                requestType.SelectedIndex = 1;
                Assert.Equal(1, requestType.SelectedIndex);
            }
        }

        [Fact]
        public void MainWindowMovesNotFoundSendsRenewalsAndQueuesInvoices()
        {
            var messages = WatchMessages();
            // A Doc Del request, a renewal with an OCLC system ID and ILL number, and a lending
            // invoice are set up so one main window can process all three.
            int notFound = NewRequest("Doc Del", "Article", "Doc Del Item Not Found");
            int renewal = NewRequest("Borrowing", "Loan", "Renewal Requested", "OCLC");
            Scalar("UPDATE Transactions SET ILLNumber = N'123' WHERE TransactionNumber = @p0", renewal);
            int invoice = NewRequest("Lending", "Loan", "Request Finished");
            // The invoice step needs a LocalInfo row for 'Lending'; it is added only when missing.
            Scalar("INSERT INTO LocalInfo (NVTGC) SELECT 'Lending' WHERE NOT EXISTS (SELECT 1 FROM LocalInfo WHERE NVTGC = 'Lending')");
            Scalar("INSERT INTO LenderAddresses (LenderString, AddressNumber, LibraryName) VALUES (@p0, 1, 'Borrowing Library')", "L" + invoice);
            Scalar("UPDATE Transactions SET Username = 'Lending', LendingLibrary = @p1, LenderAddressNumber = 1 WHERE TransactionNumber = @p0", invoice, "L" + invoice);
            // Billing starts unprocessed with one 12.00 loan charge in BillingDetails.
            Scalar("INSERT INTO Billing (TransactionNumber, Processed) VALUES (@p0, 'No')", invoice);
            Scalar("INSERT INTO BillingDetails (TransactionNumber, ChargeDate, ChargeType, Amount) VALUES (@p0, @p1, 'Loan', 12)", invoice, DateTime.Now);
            // Deleted so the existence check below proves this run wrote the file.
            File.Delete(Path.Combine(Printing.DataSourcePath, "LendBill.xlsx"));

            using (var main = new FormMain())
            {
                MethodInfo[] steps = { typeof(FormMain).GetMethod("MoveDocDelNotFoundToBorrowing", BindingFlags.Instance | BindingFlags.NonPublic),
                    typeof(FormMain).GetMethod("barButtonItemProcessRenewals_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic),
                    typeof(FormMain).GetMethod("MoveInvoicesToPrintQueue", BindingFlags.Instance | BindingFlags.NonPublic) };
                // Invoked in order: move Doc Del not-found items, then process renewals as a
                // button click with null sender and args, then queue lending invoices.
                steps[0].Invoke(main, null);
                steps[1].Invoke(main, new object[] { null, null });
                steps[2].Invoke(main, new object[] { ProcessType.Lending });
                // Between queueing and emptying, the billing row is expected to be marked 'PRI'.
                Assert.Equal("PRI", Scalar("SELECT Processed FROM Billing WHERE TransactionNumber = @p0", invoice));
                // Emptying the queue marks the billing row 'Yes' and writes LendBill.xlsx.
                typeof(FormMain).GetMethod("EmptyBillingPrintQueue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { ProcessType.Lending });
            }

            Assert.Equal("Borrowing", Scalar("SELECT ProcessType FROM Transactions WHERE TransactionNumber = @p0", notFound));
            Assert.Equal("Awaiting Copyright Clearance", Status(notFound));
            Assert.Equal("Checked Out to Customer", Status(renewal));
            // A renewal action is expected in ESPUpdate for the OCLC request.
            Assert.Equal("Renewal", Scalar("SELECT Action FROM ESPUpdate WHERE TransactionNumber = @p0", renewal));
            Assert.Equal("Yes", Scalar("SELECT Processed FROM Billing WHERE TransactionNumber = @p0", invoice));
            Assert.True(File.Exists(Path.Combine(Printing.DataSourcePath, "LendBill.xlsx")));
            Assert.Contains(messages, m => m.Contains("records moved to the Lending Billing print queue"));
            Assert.Contains(messages, m => m.Contains("records cleared from print queue"));
        }

        [Fact]
        public void StacksSearchConditionalizesFromThePopupOfANewWindowAfterOneWasClosed()
        {
            // The Conditionalize popup is opened, its window closed; in a new Update Stacks Search the click into the popup
            // (Mono's app click, which the closed window's drop-down must not answer) and the reason and note chosen there
            // conditionalize the request.
            var messages = WatchMessages();
            // The same request is loaded in both passes. Only the second pass acts on it.
            int request = NewRequest("Lending", "Loan", "In Stacks Searching", "OCLC");
            // The reason is inserted only if absent, so FindIndex below can always locate it.
            Scalar("INSERT INTO ReasonForConditional (NVTGC, Reason) SELECT 'Lending', 'Library use only' WHERE NOT EXISTS (SELECT 1 FROM ReasonForConditional WHERE NVTGC = 'Lending' AND Reason = 'Library use only')");
            Scalar("INSERT INTO Users (Username, NVTGC, Cleared, Web) SELECT 'Lending', 'ILL', 'Yes', 'No' WHERE NOT EXISTS (SELECT 1 FROM Users WHERE Username = 'Lending')");
            Scalar("UPDATE Transactions SET Username = 'Lending' WHERE TransactionNumber = @p0", request);
            // Pass 0 opens the drop-down and closes the window. Pass 1 repeats this in a new
            // window and then uses the popup.
            for (int pass = 0; pass < 2; pass++)
            {
                var form = new Lending.FormUpdateStacksSearch();
                // Shown, not just given a handle, so the tool strip drop-down can open.
                form.Show();
                Call(form, "FormUpdateStacksSearch_Activated", null, EventArgs.Empty); // Xvfb has no window manager to activate it
                Field<BarEditItem>(form, "barEditSearchTransactionNumber").EditValue = request.ToString();
                Field<BarButtonItem>(form, "barButtonSearch").PerformClick();
                ((System.Windows.Forms.ToolStripDropDownItem)Field<BarButtonItem>(form, "barButtonMarkConditional").Links[0].ToolStripItem).ShowDropDown();
                if (pass == 1)
                {
                    // Calls ToolStripManager's private static FireAppClicked, the notice sent when
                    // the application is clicked.
                    typeof(System.Windows.Forms.ToolStripManager).GetMethod("FireAppClicked", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    var popup = Field<System.Windows.Forms.Control>(form, "requestConditionalize");
                    var reasons = Field<DevExpress.XtraEditors.ComboBoxEdit>(popup, "comboBoxReasons");
                    // FindIndex gives -1 if the text is missing, which would select no reason.
                    reasons.SelectedIndex = reasons.Properties.Items.Cast<object>().ToList().FindIndex(r => r.ToString() == "Library use only");
                    Field<DevExpress.XtraEditors.TextEdit>(popup, "textEditNote").Text = "Reference copy only";
                    // The popup's buttonCancel is the button that applies the reason and note.
                    Field<DevExpress.XtraEditors.SimpleButton>(popup, "buttonCancel").PerformClick();
                }
                // Closing a shown, non-modal form also disposes it.
                form.Close();
            }
            Assert.Equal("Request Conditionalized", Status(request));
            Assert.Equal("Reference copy only", Scalar("SELECT Note FROM Notes WHERE TransactionNumber = @p0", request));
            Assert.Empty(messages);
        }

        [Fact]
        public void OverdueRowsChosenApartAreRouted()
        {
            // Two overdue rows with a third between them, chosen as ctrl+click chooses them, are both routed; the third stays.
            var messages = WatchMessages();
            // Same overdue thresholds as the notice test, without blocking on the third notice.
            Scalar("DELETE FROM Customization WHERE NVTGC = 'ILL' AND CustKey IN ('BorrowingOverdueGraceDays', 'BorrowingOverdueNoticeOneDays', 'BorrowingOverdueNoticeTwoDays')");
            Scalar("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES ('BorrowingOverdueGraceDays', '1', 'ILL'), ('BorrowingOverdueNoticeOneDays', '10', 'ILL'), ('BorrowingOverdueNoticeTwoDays', '20', 'ILL')");
            RalbeTec.Configuration.Customization.PreloadCache("ILL");
            int[] late = { NewRequest("Borrowing", "Loan", "Checked Out to Customer"), NewRequest("Borrowing", "Loan", "Checked Out to Customer"), NewRequest("Borrowing", "Loan", "Checked Out to Customer") };
            foreach (int request in late)
                Scalar("UPDATE Transactions SET DueDate = @p0 WHERE TransactionNumber = @p1", DateTime.Now.AddDays(-30), request);
            using (var form = new FormOverdues(ProcessType.Borrowing))
            {
                // Shown so the grid holds real row handles for selection.
                form.Show();
                form.RefreshAllOverdues();
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<Controls.OverduesList>(form, "overduesList"), "gridViewRequests");
                // Row handles of the three requests, in grid order. Other overdue rows may also be
                // present.
                int[] rows = Enumerable.Range(0, view.DataRowCount).Where(h => late.Contains(Convert.ToInt32(view.GetRowCellValue(h, "Transactions.TransactionNumber")))).ToArray();
                // late is reordered to match the rows, so late[1] is the one left between the two
                // selected rows.
                late = rows.Select(h => Convert.ToInt32(view.GetRowCellValue(h, "Transactions.TransactionNumber"))).ToArray();
                view.ClearSelection();
                view.SelectRow(rows[0]);
                view.SelectRow(rows[2]);
                Assert.True(Field<BarButtonItem>(form, "barButtonItemRoute").Enabled);
                // The route target is picked from the popup menu by caption and clicked.
                Field<PopupMenu>(form, "popupMenuRouteBorrowing").ItemLinks.Cast<BarItemLink>().First(l => l.Item.Caption == "Awaiting Request Processing").Item.PerformClick();
            }
            Assert.Equal("Awaiting Request Processing", Status(late[0]));
            Assert.Equal("Checked Out to Customer", Status(late[1]));
            Assert.Equal("Awaiting Request Processing", Status(late[2]));
            // The dialog reports two requests updated, one per selected row.
            Assert.Contains(messages, m => m.Contains("2 requests updated"));
        }

        [Fact]
        public void OclcTabsRequestCitationHoldsTheRequestsTitle()
        {
            // The citation template names Transactions fields, which the client's Transaction inherits.
            var form = (FormRequest)FormUtility.OpenRequest(NewRequest("Borrowing", "Loan", "Awaiting Request Processing", "OCLC"), RequestFormType.Processing, ProcessType.Borrowing);
            var oclc = Field<FormOclc>(form, "formOclc");
            var tabs = Field<DevExpress.XtraTabbedMdi.XtraTabbedMdiManager>(form, "xtraTabbedMdiManager");
            // Selecting the OCLC tab is what builds its citation.
            tabs.SelectedPage = tabs.Pages[oclc];
            // The title inserted by NewRequest is expected to appear in bold.
            Assert.Contains("<b>A Title</b>", Field<string>(oclc, "requestCitation"));
            form.Close();
        }

        /// <summary>Searches the request's OCLC number on its OCLC tab and shows All holdings; returns the holdings grid.</summary>
        private static System.Windows.Forms.DataGridView ShowAllOclcHoldings(FormRequest form)
        {
            var oclc = Field<FormOclc>(form, "formOclc");
            var tabs = Field<DevExpress.XtraTabbedMdi.XtraTabbedMdiManager>(form, "xtraTabbedMdiManager");
            tabs.SelectedPage = tabs.Pages[oclc];
            // The search completes asynchronously; the holdings menu is enabled once it has
            // results.
            Field<BarButtonItem>(oclc, "barButtonSearchOclcNumber").PerformClick();
            DeliveryScanningTests.PumpUntil(() => Field<BarItem>(oclc, "barButtonDefaultHoldingsMenu").Enabled);
            Field<BarButtonItem>(oclc, "barButtonHoldingsAll").PerformClick();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(oclc, "gridViewHoldingsDefault");
            // All holdings load asynchronously too; messages are pumped until the view has rows.
            DeliveryScanningTests.PumpUntil(() => view.DataRowCount > 0);
            // Single throws unless the grid control holds exactly one DataGridView.
            return Field<System.Windows.Forms.Control>(oclc, "gridControlHoldingsDefault").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
        }

        /// <summary>The middle of a holding's cell in the holdings grid.</summary>
        private static System.Drawing.Point HoldingMiddle(System.Windows.Forms.DataGridView grid, string symbol)
        {
            // Single throws if the symbol is absent or appears in more than one cell.
            var cell = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().SelectMany(r => r.Cells.Cast<System.Windows.Forms.DataGridViewCell>())
                .Single(c => (c.Value as RalbeTec.Oclc.WorldCatSearching.Holding)?.Symbol == symbol);
            var box = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            // Integer halves give the cell's center in grid client coordinates; for example, X 100
            // and width 81 give 140.
            return new System.Drawing.Point(box.X + box.Width / 2, box.Y + box.Height / 2);
        }

        [Fact]
        public void LendersPickedFromTheOclcHoldingsMakeTheWorkFormAtTheRequestWindowsDefaultSize()
        {
            // A borrowing request with OCLC number 1001 (the OCLC stand-in's AAA, BBB and CCC hold it), opened for processing
            // at the window's default size: All holdings, two lenders double-clicked, and Create Work Form clicked where the
            // user reaches it (inside the window, nothing above it); then the next request opens in the same window.
            var messages = WatchMessages();
            int number = NewRequest("Borrowing", "Loan", "Awaiting Request Processing", "OCLC");
            // ESPNumber is the OCLC number that the tab searches for.
            Scalar("UPDATE Transactions SET ESPNumber = '1001' WHERE TransactionNumber = @p0", number);
            var form = (FormRequest)FormUtility.OpenRequest(number, RequestFormType.Processing, ProcessType.Borrowing);
            var oclc = Field<FormOclc>(form, "formOclc");
            var grid = ShowAllOclcHoldings(form);
            foreach (string symbol in new[] { "AAA", "BBB" })
            {
                // OnDoubleClick carries no position, so the cursor is placed over the lender's
                // cell first.
                System.Windows.Forms.Cursor.Position = grid.PointToScreen(HoldingMiddle(grid, symbol));
                Call(grid, "OnDoubleClick", EventArgs.Empty);
            }
            var button = Field<System.Windows.Forms.Control>(oclc, "buttonCreateWorkForm");
            var middle = button.PointToScreen(new System.Drawing.Point(button.Width / 2, button.Height / 2));
            // The button's center must lie inside the window's client area at its default size.
            Assert.True(form.ClientRectangle.Contains(form.PointToClient(middle)));
            System.Windows.Forms.Control hit = form;
            // Walks down through visible children at that point until none is left. The deepest
            // control must be the button, or something covers it.
            for (System.Windows.Forms.Control next; (next = hit.GetChildAtPoint(hit.PointToClient(middle), System.Windows.Forms.GetChildAtPointSkip.Invisible)) != null; hit = next) { }
            Assert.Same(button, hit);
            ((System.Windows.Forms.Button)hit).PerformClick();
            // Both double-clicked lenders are expected in order, joined by a comma.
            Assert.Equal("AAA,BBB", Field<System.Windows.Forms.Control>(oclc, "buttonEditWorkFormLenders").Text);
            form.Close();
            // The next request opens in the same window: its emptied Selected Lenders leave Delete off, and with no record
            // searched for it, Copy Info and Holdings are off.
            var second = FormUtility.OpenRequest(NewRequest("Borrowing", "Loan", "Awaiting Request Processing", "OCLC"), RequestFormType.Processing, ProcessType.Borrowing);
            // The next OpenRequest is expected to reuse the closed window rather than create a new
            // one.
            Assert.Same(form, second);
            Assert.False(Field<System.Windows.Forms.Control>(oclc, "buttonLendersDelete").Enabled);
            Assert.False(Field<BarItem>(oclc, "barButtonCopyInfo").Enabled);
            Assert.False(Field<BarItem>(oclc, "barButtonDefaultHoldingsMenu").Enabled);
            second.Close();
            Assert.Empty(messages);
        }

        [Fact]
        public void HoldingsToolTipShowsTheSuppliersFeesFromThePoliciesDirectory()
        {
            // The web platform stand-in reads BBB's supplier profile from the OCLC stand-in's Policies Directory.
            int number = NewRequest("Borrowing", "Loan", "Awaiting Request Processing", "OCLC");
            Scalar("UPDATE Transactions SET ESPNumber = '1001' WHERE TransactionNumber = @p0", number);
            // The current config is saved so the finally block can restore it.
            var config = GlobalSettings.ILLiadWebPlatformConfig;
            // Loads the web platform config with id 1 from the database, or null if it is absent.
            GlobalSettings.ILLiadWebPlatformConfig = new PetaData.UnitOfWork(Settings.CreateConnection()).WebPlatformConfigs.SingleOrDefault(1);
            // A window of its own, whose OCLC tab loads with the web platform set; closed (hidden), not disposed, as the client
            // keeps its request windows: disposed, the next request windows failed in Mono's WebBrowser.
            var form = new FormRequest(number, RequestFormType.Processing);
            try
            {
                form.Show();
                var oclc = Field<FormOclc>(form, "formOclc");
                var grid = ShowAllOclcHoldings(form);
                var middle = HoldingMiddle(grid, "BBB");
                // A mouse move at BBB's cell center, in grid client coordinates, starts the
                // supplier lookup for the tooltip.
                Call(grid, "OnMouseMove", new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, middle.X, middle.Y, 0));
                // The tooltip text is read from the controller's private ToolTip field.
                var tip = Field<System.Windows.Forms.ToolTip>(Field<DevExpress.Utils.ToolTipController>(oclc, "holdingsToolTipController"), "tip");
                // The lookup ends with a cleanup on the UI thread, so the messages are pumped until it has run.
                DeliveryScanningTests.PumpUntil(() => Field<System.Collections.Generic.Dictionary<string, System.Threading.CancellationTokenSource>>(oclc, "_requestedSymbols").Count == 0);
                Assert.Contains("Copy Fees: 10.00 - 20.00 USD", tip.GetToolTip(grid));
            }
            finally
            {
                form.Close();
                // Restored even on failure, so later request windows use the earlier config.
                GlobalSettings.ILLiadWebPlatformConfig = config;
            }
        }
    }
}
