using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.Data.Filtering;
using RalbeTec.Configuration;
using RalbeTec.Copyright.CCC;
using RalbeTec.ILLiad.Client.Z3950;
using RalbeTec.ILLiad.Copyright.CopyrightClearanceCenter;
using RalbeTec.Oclc.ResourceSharing;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // The outside-service screens: CCC orders (stubs/CopyrightClearanceCenter on 127.0.0.1:8371, account illstaff/secret,
    // works 1001-1003 of its ccc-data.xml), WorldCat custom search, work form mapping and the Z39.50 custom search
    // (SQL Server stand-in on 127.0.0.1:1433; ILLIAD_TEST_SQL and CCC_URL point elsewhere).
    public class OutsideServicesTests
    {
        private static readonly string Ccc = Environment.GetEnvironmentVariable("CCC_URL") ?? "http://127.0.0.1:8371/rightsconnect/";

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and points the
        /// client's logon settings at the test database.
        /// </summary>
        public OutsideServicesTests()
        {
            // The fallback connection string names host and port in SqlClient's "host,port" form,
            // which the split below takes apart.
            var server = new System.Data.SqlClient.SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            string[] host = server.DataSource.Split(',');
            // A fresh GUID name per instance, so two test classes never overwrite each other's
            // logon file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dbc");
            File.WriteAllText(path, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            // Must come before any Transaction call, which reaches the database through these
            // logon settings.
            Settings.InitializeLogonSettings(path);
        }

        /// <summary>
        /// Each row's values are matched to the eight columns by position, so a caller's array must
        /// follow this order: transaction number first and CCC work number last.
        /// </summary>
        private static DataTable PendingOrders(params object[][] rows)
        {
            // Columns added by name alone are string columns, so the ints passed in rows are
            // stored as text.
            var table = new DataTable();
            foreach (string column in new[] { "TransactionNumber", "PhotoJournalTitle", "ISSN", "Pages", "PhotoJournalYear", "PhotoJournalInclusivePages", "NoOfCopies", "CCCNumber" })
                table.Columns.Add(column);
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// XMLOrders product in Test mode, with the catalog and academic gateways under the CCC
        /// base URL; only the password differs between the granted and refused cases.
        /// </summary>
        private static CopyrightOrderProcessor Processor(string password)
        {
            return new CopyrightOrderProcessor(CopyrightProduct.XMLOrders, CopyrightMode.Test, Ccc + "catalogWS", Ccc + "academicWS", "illstaff", password);
        }

        [Fact]
        public void RefreshFeesPricesEveryPendingRow()
        {
            // Refreshing prices every pending row through RefreshFeesAsync and collects each
            // permission's fee from the progress events.
            var cop = Processor("secret");
            // Progress events can be raised off the test thread, hence the lock around every Add.
            var fees = new List<decimal>();
            // Set by the completed event; the test thread blocks on it for up to 30 seconds.
            var done = new ManualResetEventSlim();
            CopCompletedEventArgs completed = null;
            cop.RefreshFeesProgressChanged += (s, e) => { lock (fees) fees.Add(e.Permission.Fee); };
            cop.RefreshFeesCompleted += (s, e) => { completed = e; done.Set(); };
            DataTable rows = PendingOrders(new object[] { 1, "Journal of Library Logistics", "1234-5678", 10, 2005, "1-10", 1, 1001 },
                new object[] { 2, "Annals of Hospital Hygiene", "2345-6789", 4, 2010, "5-8", 1, 1002 });
            // The same table is passed for both arguments.
            cop.RefreshFeesAsync(rows, rows);

            // A false result means the completed event never fired within 30 seconds.
            Assert.True(done.Wait(30000));
            Assert.Null(completed.Error);
            // Sorted before comparing, so the order in which the two rows finish doesn't matter;
            // 5.50 and 5.90 are the service's fees for works 1001 and 1002.
            Assert.Equal(new[] { 5.50m, 5.90m }, fees.OrderBy(f => f).ToArray());
        }

        [Fact]
        public void SubmitOrdersReportsEachRowAndStopsOnABadAccount()
        {
            // Two orders for work 1001: 10 pages, then 80 pages for the same journal.
            var cop = Processor("secret");
            var details = new List<CopSubmitOrdersProgressChangedEventArgs>();
            var done = new ManualResetEventSlim();
            cop.SubmitOrdersProgressChanged += (s, e) => { lock (details) details.Add(e); };
            cop.SubmitOrdersCompleted += (s, e) => done.Set();
            DataTable rows = PendingOrders(new object[] { 3, "Journal of Library Logistics", "1234-5678", 10, 2005, "1-10", 1, 1001 },
                new object[] { 4, "Journal of Library Logistics", "1234-5678", 80, 2005, "1-80", 1, 1001 });
            // Each row raises one progress event, so two rows give exactly two details.
            cop.SubmitOrdersAsync(rows, rows);
            Assert.True(done.Wait(30000));

            // The 10-page order is granted at 5.50, while the 80-page one comes back with an error
            // text that mentions pages.
            Assert.Equal(2, details.Count);
            // The form counts a row as ordered when its detail is AddToOrder: the service's GRANTED.
            Assert.Equal(Right.AddToOrder, details[0].OrderDetail.Right);
            // Same fee RefreshFees reported for work 1001, now as the granted order's price.
            Assert.Equal(5.50m, details[0].OrderDetail.Fee);
            Assert.Contains("pages", details[1].Error);

            // Wrong password: the service refuses the account, and the run ends with a gateway
            // error instead of row details.
            var refused = Processor("wrong");
            CopCompletedEventArgs completed = null;
            // Reuses the event from the first run, so it must be cleared before the second wait.
            done.Reset();
            refused.SubmitOrdersCompleted += (s, e) => { completed = e; done.Set(); };
            refused.SubmitOrdersAsync(rows, rows);
            Assert.True(done.Wait(30000));
            // The error reaches the caller only through the completed event's Error, not as a
            // thrown exception.
            Assert.IsType<GatewayException>(completed.Error);
        }

        /// <summary>
        /// Reads a private instance field from a form or control. GetField on the runtime type
        /// finds only fields declared on that type; a wrong name makes GetField return null, and
        /// the GetValue call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        // Points the client's OCLC services at the stand-in (OCLC_STANDIN_URL, else 127.0.0.1:18089); returns the Resource Sharing address.
        private static string UseOclcStandIn()
        {
            // OCLC_STANDIN_URL must end with a slash; "wcirs/ws/" is appended to give the Resource
            // Sharing address.
            string ws = (Environment.GetEnvironmentVariable("OCLC_STANDIN_URL") ?? "http://127.0.0.1:18089/") + "wcirs/ws/";
            // CUSTOM makes the client use the URL on the next line; both are process-wide and stay
            // set for the tests that follow.
            Properties.Settings.Default.OclcEnvironment = "CUSTOM";
            Properties.Settings.Default.OclcEnvironmentCustomUrl = ws;
            return ws;
        }

        // Runs a form's ItemClick handler, as a click on its ribbon button does.
        private static void Click(object form, string handler)
        {
            // Sender and event args are both null, so this only works for handlers that read
            // neither.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
        }

        // Runs the action, answering each message box it shows with the given button; returns their texts.
        internal static List<string> Answer(System.Windows.Forms.DialogResult answer, Action action)
        {
            // Each box adds one text, in the order the timer finds them.
            var texts = new List<string>();
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside a message box's own modal loop, so it can answer a box that blocks action.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Every 100 ms, each open form whose type name contains "MessageBox" has its text
                // read and is given the answer.
                timer.Tick += (s, e) =>
                {
                    foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // msgbox_text is a private field of the message box form, read by
                        // reflection because the form exposes no public text.
                        texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
                        // Setting DialogResult on a modal form ends its modal loop, so the Show
                        // call inside action returns that answer.
                        box.DialogResult = answer;
                    }
                };
                // Started before action, and disposed once action returns, so the timer answers no
                // box outside this call.
                timer.Start();
                action();
            }
            return texts;
        }

        // Pumps messages until the item is enabled (a search answered), closing any message box.
        private static void WaitEnabled(DevExpress.XtraBars.BarItem item)
        {
            // At most 300 rounds of 100 ms, about 30 seconds, before the assertion below fails.
            for (int i = 0; i < 300 && !item.Enabled; i++)
            {
                // A box left open would block the form's search callbacks, so each one is closed
                // unanswered.
                foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
                // Lets queued completion handlers run on this thread, which is what enables the
                // item.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(item.Enabled);
        }

        private static int NewArticle(string status, string columns, params object[] values)
        {
            // Random.Next excludes the upper bound, so numbers fall in 900001 to 989999, away from
            // the seeded requests.
            int number = new Random().Next(900001, 990000);
            // columns must name exactly three fields, matched to @p2, @p3 and @p4 from values. For
            // example, "ISSN, PhotoJournalInclusivePages, PhotoJournalYear" with "1234-5678",
            // "1-10", "2005" fills those three. number and status come first as @p0 and @p1.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, SystemID, TransactionStatus, " + columns +
                ") VALUES (@p0, 'outside', 'Borrowing', 'Article', 'OTH', @p1, @p2, @p3, @p4)", new object[] { number, status }.Concat(values).ToArray());
            return number;
        }

        [Fact]
        public void PubMedCitationIsImportedIntoTheRequest()
        {
            // stubs/Entrez on 127.0.0.1:8370 (ENTREZ_URL), citation 31000001 of its citations.xml.
            Properties.Settings.Default.NLMEntrezCustomUrl = Environment.GetEnvironmentVariable("ENTREZ_URL") ?? "http://127.0.0.1:8370/entrez/eutils/";
            // The staff name and the staff user are both set, and the IoC container is
            // initialized, before FormRequest is built.
            Settings.StaffUsername = "admin";
            // ClientPermissions -1 has every bit set, so no permission check hides the PubMed
            // tab's buttons.
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            int number = NewArticle("Awaiting Request Processing", "PhotoArticleAuthor, PhotoJournalInclusivePages, PhotoJournalYear", "Smith J", "45-51", "2019");
            using (var form = new FormRequest(number))
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                // The PubMed/DOCLINE tab is a child form held in a private field of the request
                // form.
                var pubMed = Field<FormPubMedDocline>(form, "formPubMedDocline");
                // The search runs asynchronously; the import button is enabled only once its
                // answer has arrived, which WaitEnabled waits for.
                Field<DevExpress.XtraBars.BarItem>(pubMed, "barButtonSearchCombined").PerformClick();
                var import = Field<DevExpress.XtraBars.BarItem>(pubMed, "barButtonImportCitation");
                WaitEnabled(import);
                import.PerformClick();
                // The journal title comes from the citation, not from the inserted row, so it
                // shows the import reached the detail panel.
                Assert.Equal("The Journal of hospital infection", Field<System.Windows.Forms.Control>(Field<object>(form, "formDetail"), "textBoxJournalTitle").Text);
                Transaction imported = Field<RequestData>(form, "currentRequest").Transaction;
                // PMID and the two-digit month come from the citation, while the inserted pages
                // "45-51" are kept.
                Assert.Equal(new[] { "31000001", "05", "45-51" }, new[] { imported.PMID, imported.PhotoJournalMonth, imported.PhotoJournalInclusivePages });
                // Saved so the imported values are written back to the Transactions row.
                imported.Save();
            }
        }

        [Fact]
        public void CopyrightSearchSavesTheWorkAndItsFee()
        {
            Properties.Settings.Default.CccCatalogGatewayUrl = Ccc + "catalogWS";
            Settings.StaffUsername = "admin";
            // ISSN 1234-5678 is the service's work 1001, and pages "1-10" give the 10 pages
            // asserted below.
            int number = NewArticle("Awaiting Copyright Clearance", "ISSN, PhotoJournalInclusivePages, PhotoJournalYear", "1234-5678", "1-10", "2005");
            using (var form = new RalbeTec.ILLiad.Client.Borrowing.FormCopyrightUpdate(new Transaction(number)))
            {
                // Shown searches the request's ISSN by itself; a request without a publisher too.
                form.Show();
                // Enabled only once the search has returned a work, so WaitEnabled also waits for
                // the search.
                var save = Field<DevExpress.XtraBars.BarItem>(form, "barButtonSaveCopyrightInformation");
                WaitEnabled(save);
                save.PerformClick();
            }
            // A new Transaction reads the row again, so the assertion sees what was saved rather
            // than the form's object.
            Transaction saved = new Transaction(number);
            // CCC number 1001, ordered "Yes", base fee 5.50 for work 1001, and 10 pages counted
            // from "1-10".
            Assert.Equal(new object[] { "1001", "Yes", 5.50m, 10 }, new object[] { saved.CCCNumber, saved.CCCOrder, saved.BaseFee, saved.Pages });
        }

        [Fact]
        public void CopyrightUpdateLetsABorrowingWriterSaveABorrowingRequest()
        {
            // A random name avoids clashing with a staff row left by an earlier run.
            string staff = "copyright" + new Random().Next(100000, 999999);
            // Only the borrowing read and write bits are granted; the form must still find write
            // permission for a borrowing request.
            Transaction.Execute("INSERT INTO Staff (Username, NVTGC, ClientAccess, ClientPermissions) VALUES (@p0, 'ILL', 'Yes', @p1)", staff,
                (int)(RalbeTec.ILLiad.DomainObjects.Enumerations.ClientPermission.BorrowingRead | RalbeTec.ILLiad.DomainObjects.Enumerations.ClientPermission.BorrowingWrite));
            // Settings.StaffUsername is static, so the finally block puts back "admin" for the
            // tests that follow.
            Settings.StaffUsername = staff;
            try
            {
                int number = NewArticle("Awaiting Copyright Clearance", "ISSN, PhotoJournalInclusivePages, PhotoJournalYear", "1234-5678", "1-10", "2005");
                using (var form = new RalbeTec.ILLiad.Client.Borrowing.FormCopyrightUpdate(new Transaction(number)))
                    Assert.True(Field<bool>(form, "writePermission"));
            }
            finally
            {
                Settings.StaffUsername = "admin";
            }
        }

        [Fact]
        public void StopDuringACopyrightSubmitPlacesNoFurtherOrders()
        {
            // Both gateways come from the application settings: the catalog for prices, the
            // academic one for orders.
            Properties.Settings.Default.CccCatalogGatewayUrl = Ccc + "catalogWS";
            Properties.Settings.Default.CccTrsGatewayUrl = Ccc + "academicWS";
            Settings.StaffUsername = "admin";
            // Deleted and inserted again, so exactly one 'outside' user with NVTGC ILL exists for
            // the orders.
            Transaction.Execute("DELETE FROM Users WHERE Username = 'outside'");
            Transaction.Execute("INSERT INTO Users (Username, NVTGC) VALUES ('outside', 'ILL')");
            // Three finished requests for work 1001 created today, so the load below, limited to
            // today's dates, picks up all three.
            int[] numbers = Enumerable.Range(0, 3).Select(i => NewArticle("Request Finished", "PhotoJournalTitle, ISSN, PhotoJournalInclusivePages", "Journal of Library Logistics", "1234-5678", "1-10")).ToArray();
            foreach (int number in numbers)
                Transaction.Execute("UPDATE Transactions SET PhotoJournalYear = '2005', Pages = 10, BaseFee = 5.50, CCCNumber = '1001', CCCOrder = 'Yes', CreationDate = @p0 WHERE TransactionNumber = @p1", DateTime.Today, number);
            using (var form = new FormCopyrightOrder(RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing))
            {
                form.Show();
                Field<DevExpress.XtraBars.BarEditItem>(form, "barEditCopyrightBeginDate").EditValue = DateTime.Today;
                Field<DevExpress.XtraBars.BarEditItem>(form, "barEditCopyrightEndDate").EditValue = DateTime.Today;
                // Loads the pending orders for the date range just set, as the Load button would.
                Click(form, "barButtonItemLoadCopyright_ItemClick");
                // SubmitOrders is private, so it is invoked by reflection, then Stop is clicked at
                // once.
                form.GetType().GetMethod("SubmitOrders", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                Click(form, "barButtonItemStop_ItemClick");
                var status = Field<DevExpress.XtraEditors.LabelControl>(form, "labelCopyrightStatus");
                // Pumps messages, for at most about 30 seconds, so the processor's callbacks reach
                // the form before it is disposed.
                for (int i = 0; i < 300 && status.Text == "Processing cancelled."; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            // Stop comes before the processor reaches the rows: none of them is ordered.
            Assert.Empty(Transaction.Query("SELECT ID FROM CopyrightSessions WHERE TransactionNumber IN (@p0, @p1, @p2)", numbers.Cast<object>().ToArray()).Rows);
        }

        [Fact]
        public void StatusesCountTheRequestsTheLenderMoved()
        {
            // The borrower (AAA, the seed's keys) sends a request; the lender BBB ships it; the statuses screen counts it.
            string ws = UseOclcStandIn();
            var created = new ResourceSharingService(ws, "100100100", "alpha", "tests").CreateRequest(CreateType.Produce, new ItemRequest { Title = "Statuses " + Guid.NewGuid(), Verified = "<TN:1001>", LendingString = "BBB" });
            // The lender's Yes moves the request to Shipped.
            new ResourceSharingService(ws, "200200200", "beta", "tests").UpdateRequest(UpdateType.Yes, created);
            using (var form = new FormOclcStatuses())
            {
                form.Show();
                // The grid is filled asynchronously after Show, so its DataSource is polled, up to
                // about 30 seconds, until it is set.
                var grid = (DevExpress.XtraGrid.GridControl)typeof(FormOclcStatuses).GetField("gridControlCategories", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                for (int i = 0; i < 300 && grid.DataSource == null; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }
                // Index 0 throws if the table has no Shipped row.
                DataRow shipped = ((DataTable)grid.DataSource).Select("Status = 'Shipped'")[0];
                // At least one rather than exactly one, since other tests also leave shipped
                // requests on the same service.
                Assert.True((int)shipped["Count"] >= 1);
            }
        }

        [Fact]
        public void ShippedOclcRequestOpensAndIsReturned()
        {
            // A shipped request is made as in the statuses test, then opened in the OCLC request
            // form.
            string ws = UseOclcStandIn();
            var borrower = new ResourceSharingService(ws, "100100100", "alpha", "tests");
            var created = borrower.CreateRequest(CreateType.Produce, new ItemRequest { Title = "Returned " + Guid.NewGuid(), Verified = "<TN:1001>", LendingString = "BBB" });
            new ResourceSharingService(ws, "200200200", "beta", "tests").UpdateRequest(UpdateType.Yes, created);
            using (FormOclcRequest form = FormUtility.OpenOclcRequest(created))
            {
                Assert.Equal(created.Title, Field<DevExpress.XtraEditors.BaseEdit>(form, "textEditTitle").EditValue);
                Click(form, "barButtonProcessReturn_ItemClick");
                // Read back from the service, not from the form, to show the return was sent.
                Assert.Equal(RequestStatus.Returned, borrower.RetrieveRequest(created.ID, false).Status);
            }
        }

        [Fact]
        public void WorldCatRecordIsSentWithTheLenderAndConstantData()
        {
            // From a borrowing request's OCLC tab: search WorldCat (the seeded SRW key names the stand-in), choose a
            // lender, make the work form (it takes the DEFAULT constant data) and send it. Sent with no lender, the
            // service refuses it: the form shows why and nothing is created.
            string ws = UseOclcStandIn();
            // The random number names the transaction and also tags the constant data notes, so
            // the last assertion finds this test's own data.
            int number = new Random().Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, RequestType, ProcessType, TransactionStatus, LoanTitle, ESPNumber, SystemID) VALUES (@p0, 'oclctest', 'Loan', 'Borrowing', 'Awaiting Request Processing', 'The art of war', '1001', 'OCLC')", number);
            var rs = new ResourceSharingService(ws, "100100100", "alpha", "tests");
            // Saving over DEFAULT gives it this run's note, and the summary is reloaded into
            // GlobalSettings so the form sees it.
            rs.SaveConstantData(new ConstantData { Name = "DEFAULT", BorrowingNotes = "Note " + number });
            GlobalSettings.ConstantData = rs.SummarizeConstantData();
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (var form = new FormRequest(number))
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var oclc = Field<FormOclc>(form, "formOclc");
                // (no="1001") searches by OCLC number; the holdings menu is enabled once the
                // answer has arrived.
                oclc.Search("(no=\"1001\")");
                WaitEnabled(Field<DevExpress.XtraBars.BarItem>(oclc, "barButtonDefaultHoldingsMenu"));
                // Type.EmptyTypes selects the parameterless CreateWorkForm, since an overload
                // taking a string also exists.
                typeof(FormOclc).GetMethod("CreateWorkForm", flags, null, Type.EmptyTypes, null).Invoke(oclc, null);
                // Single fails unless exactly one box was shown; its text must name the missing
                // lender.
                Assert.Contains("[Lenders] Missing", Answer(System.Windows.Forms.DialogResult.OK, () => Click(oclc, "barButtonSendRequest_ItemClick")).Single());
                // No ILLNumber shows that no request was created for the refused send.
                Assert.True(string.IsNullOrEmpty(new Transaction(number).ILLNumber));
                typeof(FormOclc).GetMethod("AddLender", flags, null, new[] { typeof(string) }, null).Invoke(oclc, new object[] { "BBB" });
                // The work form is made again after AddLender, so the sent request carries BBB.
                typeof(FormOclc).GetMethod("CreateWorkForm", flags, null, Type.EmptyTypes, null).Invoke(oclc, null);
                Click(oclc, "barButtonSendRequest_ItemClick");
            }
            // The ILLNumber saved on the transaction is the ID of the OCLC request, which is
            // fetched back to check lender and notes.
            var sent = rs.RetrieveRequest(int.Parse(new Transaction(number).ILLNumber), false);
            Assert.Equal(new[] { "BBB" }, sent.Lenders.ToArray());
            Assert.Equal("Note " + number, sent.BorrowingNotes);
        }

        [Fact]
        public void ConditionalOclcRequestAnsweredNoIsUnfilledThenReceived()
        {
            // The lender (BBB) makes the request conditional; the borrower answers No from the request form, which
            // sends the transaction to unfilled processing; an unfilled request may then be received.
            string ws = UseOclcStandIn();
            int number = new Random().Next(900001, 990000);
            // Status Request Sent with this number; the "<TN:number>" tag in Verified is what ties
            // the OCLC request to this row.
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, TransactionStatus) VALUES (@p0, 'oclctest', 'Borrowing', 'Request Sent')", number);
            var borrower = new ResourceSharingService(ws, "100100100", "alpha", "tests");
            var created = borrower.CreateRequest(CreateType.Produce, new ItemRequest { Title = "Conditional " + number, Verified = "<TN:" + number + ">", LendingString = "BBB" });
            // The lender's Conditional answer leaves the borrower a choice, which No below
            // answers.
            new ResourceSharingService(ws, "200200200", "beta", "tests").UpdateRequest(UpdateType.Conditional, created);
            // Fetched again so the form opens on the conditional status, not the status at
            // creation.
            using (FormOclcRequest form = FormUtility.OpenOclcRequest(borrower.RetrieveRequest(created.ID, false)))
                Click(form, "barButtonConditionalNo_ItemClick");
            // Read from the database, so it shows the form moved the transaction.
            Assert.Equal("Awaiting Unfilled Processing", new Transaction(number).TransactionStatus);
            // Fetched once more: the request is now unfilled, and Receive must still be enabled.
            using (FormOclcRequest form = FormUtility.OpenOclcRequest(borrower.RetrieveRequest(created.ID, false)))
            {
                Assert.True(Field<DevExpress.XtraBars.BarItem>(form, "barButtonProcessReceive").Enabled);
                Click(form, "barButtonProcessReceive_ItemClick");
            }
            Assert.Equal(RequestStatus.Received, borrower.RetrieveRequest(created.ID, false).Status);
        }

        [Fact]
        public void UnfilledOclcRequestIsMarkedNotReceived()
        {
            // The lender (BBB) answers No: the borrower's request is unfilled with no problem status, which Not Received takes.
            string ws = UseOclcStandIn();
            var borrower = new ResourceSharingService(ws, "100100100", "alpha", "tests");
            // The lender's No leaves the request unfilled with no problem status.
            var created = borrower.CreateRequest(CreateType.Produce, new ItemRequest { Title = "Not received " + Guid.NewGuid(), Verified = "<TN:1001>", LendingString = "BBB" });
            new ResourceSharingService(ws, "200200200", "beta", "tests").UpdateRequest(UpdateType.No, created);
            using (FormOclcRequest form = FormUtility.OpenOclcRequest(borrower.RetrieveRequest(created.ID, false)))
            {
                Assert.True(Field<DevExpress.XtraBars.BarItem>(form, "barButtonProcessNotReceived").Enabled);
                // Empty means Not Received ran without showing any message box.
                Assert.Empty(Answer(System.Windows.Forms.DialogResult.OK, () => Click(form, "barButtonProcessNotReceived_ItemClick")));
            }
        }

        [Fact]
        public void SelectedGroupSymbolsAreAllDeleted()
        {
            // The OCLC settings' custom holdings group: four symbols selected, Delete pressed and confirmed.
            UseOclcStandIn();
            using (var form = new FormOclcResourceSharingSettings())
            {
                form.Show();
                // The list is filled directly, without a save, so only the form's delete logic is
                // tested.
                var symbols = Field<DevExpress.XtraEditors.ListBoxControl>(form, "listBoxGroupSymbols");
                foreach (string symbol in new[] { "AAA", "BBB", "CCC", "DDD" })
                    symbols.Items.Add(symbol);
                symbols.SelectAll();
                var keyUp = typeof(FormOclcResourceSharingSettings).GetMethod("listBoxGroupSymbols_KeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The KeyUp handler is invoked with the Delete key; Yes answers its confirmation.
                Answer(System.Windows.Forms.DialogResult.Yes, () => keyUp.Invoke(form, new object[] { symbols, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Delete) }));
                Assert.Equal(0, symbols.Items.Count);
            }
        }

        [Fact]
        public void ResendAllCancelsEachFailedNotificationAndQueuesACopy()
        {
            // System Information's Resend All, on three failed e-mails and a failed SMS, after the last e-mail is focused and
            // cancelled: the row above takes the focus, with its fields and Cancel.
            string tag = "Resend " + Guid.NewGuid().ToString("N");
            int number = NewArticle("Awaiting Request Processing", "PhotoArticleAuthor, PhotoJournalInclusivePages, PhotoJournalYear", "Smith J", "45-51", "2019");
            // Three failed e-mails with subjects tag+"0", tag+"1" and tag+"2".
            for (int i = 0; i < 3; i++)
                Transaction.Execute("INSERT INTO EmailCopies (TransactionNumber, EMailReference, EmailType, EMailTo, EMailFrom, Subject, Body, Status, NVTGC) VALUES (@p0, @p1, 'Transaction', 'a@example.org', 'ill@example.org', @p2, 'b', 'Failed', 'ILL')", number, number.ToString(), tag + i);
            Transaction.Execute("INSERT INTO SMSCopies (ReferenceType, Reference, [To], Message, Status, NVTGC) VALUES ('Transaction', '1', '5550100', @p0, 'Failed', 'ILL')", tag);
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            using (var form = new FormSystemInformationNotification())
            {
                form.Show();
                ((IRefreshable)form).Refresh();
                var emails = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFailedEmails");
                var sms = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFailedSms");
                // Waits, up to about 30 seconds, until the last e-mail can be located
                // (LocateByValue is negative until then) and the SMS grid has a row.
                for (int i = 0; i < 300 && (emails.LocateByValue("Subject", tag + 2) < 0 || sms.DataRowCount < 1); i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);
                }
                emails.FocusedRowHandle = emails.LocateByValue("Subject", tag + 2);
                Answer(System.Windows.Forms.DialogResult.Yes, () => Click(form, "barButtonItemCancelEmail_ItemClick"));
                // After the focused row is cancelled, focus moves up to tag+"1", and the detail
                // fields follow it.
                Assert.Equal(tag + 1, Field<DevExpress.XtraEditors.TextEdit>(form, "textBoxSubject").Text);
                Assert.True(Field<DevExpress.XtraBars.BarItem>(form, "barButtonItemCanceNotification").Enabled);
                // Resend All then cancels each remaining failed e-mail and queues a Pending copy
                // of it.
                Answer(System.Windows.Forms.DialogResult.Yes, () => Click(form, "barButtonResendAllEmails_ItemClick"));
            }
            // Joins the first column of every matching row, sorted, for example
            // "Cancelled,Pending".
            Func<string, string> statuses = sql => string.Join(",", Transaction.Query(sql, tag + "%").Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(x => x));
            // tag+"2" cancelled by Cancel with no copy; tag+"0" and tag+"1" cancelled with one
            // Pending copy each, giving three Cancelled and two Pending.
            Assert.Equal("Cancelled,Cancelled,Cancelled,Pending,Pending", statuses("SELECT Status FROM EmailCopies WHERE Subject LIKE @p0"));
            // The single failed SMS is likewise cancelled and copied.
            Assert.Equal("Cancelled,Pending", statuses("SELECT Status FROM SMSCopies WHERE Message LIKE @p0"));
        }

        [Fact]
        public void CustomWorldCatSearchReadsAsAQuery()
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[Title Phrase] = 'Moby Dick' And ([Author] = 'Melville' Or [ISSN] = '1234-5678')");
            // Title Phrase becomes ti exact, Author becomes au all, ISSN becomes ns =, and each
            // group is parenthesized as in the criteria.
            Assert.Equal("((ti exact \"Moby Dick\") and ((au all \"Melville\") or (ns = \"1234-5678\")))", OclcSearchFilterControl.ToOclcQuery(criteria));
            // A field with no OCLC index gives an empty query, not an error.
            Assert.Equal(string.Empty, OclcSearchFilterControl.ToOclcQuery(CriteriaOperator.Parse("[Unknown] = 'x'")));
        }

        [Fact]
        public void WorkFormTakesTheMappedTransactionFields()
        {
            int number = new Random().Next(900001, 990000);
            // A work form type unique to this run, so only the two mapping rows inserted here
            // apply.
            string type = "Test" + number;
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, TransactionStatus, PhotoJournalVolume, PhotoJournalIssue) VALUES (@p0, 'oclctest', 'Borrowing', 'Awaiting Request Processing', '12', '3')", number);
            // Both <#Field> and <#Transactions.Field> are resolved from the transaction: volume 12
            // and issue 3 give "v.12 no.3".
            Transaction.Execute("INSERT INTO WorkFormMapping (WorkFormType, FieldName, Mapping) VALUES (@p0, 'Volume', 'v.<#PhotoJournalVolume> no.<#Transactions.PhotoJournalIssue>')", type);
            // A mapping to a field the work form lacks; MapFields still fills Volume, as the
            // assertion shows.
            Transaction.Execute("INSERT INTO WorkFormMapping (WorkFormType, FieldName, Mapping) VALUES (@p0, 'NoSuchField', 'x')", type);

            var request = new ItemRequest();
            new WorkFormMapping(number, request).MapFields(type);
            Assert.Equal("v.12 no.3", request.Volume);
            // The seeded Article form carries the transaction number, by which OCLC's answers find the request.
            new WorkFormMapping(number, request).MapFields("Article");
            // ExtractTransactionNumber reads the number back out of the Verified text that the
            // Article mapping writes.
            Assert.Equal(number, Transaction.ExtractTransactionNumber(request.Verified));
        }

        [Fact]
        public void CustomZSearchUsesTheServerTemplates()
        {
            var filter = new ZSearchFilterControl();
            filter.FilterString = "[Title] = 'computer' And [ISSN] = '1234-5678'";
            // Templates per search field; <#CleanISxN> takes the ISSN with its hyphen removed.
            var server = new RalbeTec.Z3950.Server { TitleSearch = "@attr 1=4", IssnSearch = "@attr 1=8 <#CleanISxN>" };
            // Two terms give "@and" then both operands: the title template followed by the quoted
            // title, and the ISSN template with "1234-5678" turned into 12345678, unquoted.
            Assert.Equal("@and @attr 1=4 \"computer\" @attr 1=8 12345678", ZSearchQueryConverter.ToReversePolishNotation(server, filter.FilterCriteria));
        }

        [Fact]
        public void LateCompletionOfACancelledZSearchDoesNotCountDownTheCurrentSearch()
        {
            using (var form = new FormZ3950Search())
            {
                Guid current = Guid.NewGuid();
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // searchIdentifier and activeSearchCount are set directly, as if one search with
                // this identifier were running.
                typeof(FormZ3950Search).GetField("searchIdentifier", flags).SetValue(form, current);
                typeof(FormZ3950Search).GetField("activeSearchCount", flags).SetValue(form, 1);
                var completed = typeof(FormZ3950Search).GetMethod("server_SearchCompleted", flags);
                var server = new RalbeTec.Z3950.Server();

                // The last argument is a different Guid, so this completion belongs to an earlier
                // search and the count must stay 1.
                completed.Invoke(form, new object[] { server, new RalbeTec.Z3950.SearchCompletedEventArgs(null, null, true, Guid.NewGuid()) });
                Assert.Equal(1, Field<int>(form, "activeSearchCount"));
                // A completion carrying the current identifier counts the running search down to
                // 0.
                completed.Invoke(form, new object[] { server, new RalbeTec.Z3950.SearchCompletedEventArgs(null, null, true, current) });
                Assert.Equal(0, Field<int>(form, "activeSearchCount"));
            }
        }

        /// <summary>Opens a new OCLC article request as admin, as the DOCLINE import tests need it.</summary>
        private static FormRequest OpenOclcArticleRequest()
        {
            // Same staff and IoC setup as the PubMed test; the caller disposes the returned form.
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            int number = NewArticle("Awaiting Request Processing", "PhotoArticleAuthor, PhotoJournalInclusivePages, PhotoJournalYear", "Smith J", "45-51", "2019");
            // NewArticle inserts SystemID 'OTH'; it is set to OCLC here, which the conditionalize
            // button and the DOCLINE tests rely on.
            Transaction.Execute("UPDATE Transactions SET SystemID = 'OCLC' WHERE TransactionNumber = @p0", number);
            var form = new FormRequest(number);
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        [Fact]
        public void DoclineImportMarksTheRequestDoc()
        {
            // The request form hears the import set SystemId to DOC: a DOCLINE request can't be conditionalized.
            using (var form = OpenOclcArticleRequest())
            {
                var conditionalize = Field<DevExpress.XtraBars.BarItem>(form, "barButtonConditionalizeRequest");
                // Enabled while the request is OCLC; it must turn off once the import marks the
                // request DOC.
                Assert.True(conditionalize.Enabled);
                var pubMed = Field<FormPubMedDocline>(form, "formPubMedDocline");
                // The import-started handler is invoked directly with the browser's event args, as
                // the DOCLINE browser would raise it.
                typeof(FormPubMedDocline).GetMethod("scriptedBrowserDocline_ImportStarted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(pubMed, new object[] { null, new RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.TransactionImportStartedEventArgs(1) });
                Assert.False(conditionalize.Enabled);
            }
        }

        [Fact]
        public void DoclineImportOfAnUnsavedChangeAnsweredNoIsCancelled()
        {
            // Answering No to saving a modified request cancels the import: the request is neither marked DOC nor saved.
            using (var form = OpenOclcArticleRequest())
            {
                Transaction transaction = Field<RequestData>(form, "currentRequest").Transaction;
                // An unsaved change to the year, so the import first asks whether to save the
                // request.
                transaction.PhotoJournalYear = "2020";
                var args = new RalbeTec.ILLiad.Client.Controls.ScriptedBrowser.TransactionImportStartedEventArgs(1);
                Answer(System.Windows.Forms.DialogResult.No, () => typeof(FormPubMedDocline).GetMethod("scriptedBrowserDocline_ImportStarted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(Field<FormPubMedDocline>(form, "formPubMedDocline"), new object[] { null, args }));
                // The handler reports the refusal through the args' Cancel flag, which the browser
                // reads to stop the import.
                Assert.True(args.Cancel);
                Assert.Equal("OCLC", transaction.SystemId);
                // A fresh read from the database shows the row also kept OCLC.
                Assert.Equal("OCLC", new Transaction(transaction.TransactionNumber).SystemId);
            }
        }

        [Fact]
        public void ChosenConstantDataProfileReachesTheWorkForm()
        {
            // The Constant Data menu's check items share a GroupIndex: choosing one releases DEFAULT, and the work form takes it.
            string ws = UseOclcStandIn();
            int number = new Random().Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, RequestType, ProcessType, TransactionStatus, LoanTitle, SystemID) VALUES (@p0, 'oclctest', 'Loan', 'Borrowing', 'Awaiting Request Processing', 'The art of war', 'OCLC')", number);
            var rs = new ResourceSharingService(ws, "100100100", "alpha", "tests");
            // A profile named after the run's number, so its menu item and note belong only to
            // this test.
            rs.SaveConstantData(new ConstantData { Name = "CD" + number, BorrowingNotes = "Chosen " + number });
            GlobalSettings.ConstantData = rs.SummarizeConstantData();
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            using (var form = new FormRequest(number))
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var oclc = Field<FormOclc>(form, "formOclc");
                // Clicking the check item selects this profile; items sharing a GroupIndex act as
                // one choice, so DEFAULT is released.
                Field<DevExpress.XtraBars.PopupMenu>(oclc, "popupMenuConstantData").ItemLinks.First(l => l.Caption == "CD" + number).Item.PerformClick();
                // The string overload makes a Loan work form from the chosen profile; the notes
                // then show which constant data it took.
                typeof(FormOclc).GetMethod("CreateWorkForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string) }, null).Invoke(oclc, new object[] { "Loan" });
                Assert.Equal("Chosen " + number, Field<ItemRequest>(oclc, "currentItemRequest").BorrowingNotes);
            }
        }
    }
}
