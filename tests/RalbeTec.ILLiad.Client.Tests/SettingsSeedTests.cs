using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.Oclc.ItemAvailability;
using RalbeTec.Oclc.ResourceSharing;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // The jobs a fresh database and the client's shipped .config (the test project's own .config is the client's
    // App.config) run on this machine: the SQL Server stand-in on 127.0.0.1:1433 (ILLIAD_TEST_SQL points elsewhere)
    // and the OCLC stand-in on 127.0.0.1:18089, where the App.config points.
    public class SettingsSeedTests : IDisposable
    {
        private static readonly Random random = new Random();

        public SettingsSeedTests()
        {
            var server = new System.Data.SqlClient.SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ILLIAD_TEST_SQL") ??
                "Data Source=127.0.0.1,1433;Initial Catalog=ILLData;User ID=sa;Password=x");
            string[] host = server.DataSource.Split(',');
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dbc");
            File.WriteAllText(path, string.Format("Server={0}\nPort={1}\nDatabase={2}\nUser={3}\nPassword={4}\n",
                host[0], host.Length > 1 ? host[1] : "1433", server.InitialCatalog, server.UserID, server.Password));
            Settings.InitializeLogonSettings(path);
            // Mono's System.Web (which the OCLC form loads) puts in a configuration system that, in a test domain with no
            // entry assembly, reads machine.config alone; the client, its own entry assembly, keeps reading its .config.
            typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Activator.CreateInstance(typeof(System.Configuration.ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin", ClientPermissions = -1, CanAccessClient = true };
            IoCInitialization.Initialize();
            watcher.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            watcher.Start();
        }

        private readonly Timer watcher = new Timer { Interval = 200 };
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        public void Dispose()
        {
            watcher.Dispose();
            // The availability grid fits its columns to the answer: that layout counts as the unchanged one for the next test.
            Layouts.CommitLayouts();
            Assert.Empty(messages);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Pumps messages until the condition holds (an answer came back), for at most 15 seconds.
        private static void PumpUntil(Func<bool> done)
        {
            for (int i = 0; i < 150 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }

        [Fact]
        public void PoliciesDirectoryListsTheStandInsLibraries()
        {
            using (var form = new FormOclcPoliciesDirectory("100100100", "alpha"))
            {
                form.Show();
                form.Search("AAA BBB");
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "gridProfiles");
                Assert.Equal(new[] { "AAA", "BBB" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PrimarySymbol"].Value).ToArray());
            }
        }

        [Fact]
        public void ItemAvailabilityShowsWhetherTheHoldingIsOnTheShelf()
        {
            int number = random.Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, SystemID, TransactionStatus, LoanTitle, ESPNumber) " +
                "VALUES (@p0, 'seedtest', 'Borrowing', 'Loan', 'OCLC', 'Awaiting Request Processing', 'Journal of interlibrary loan', '1002')", number);
            using (var form = new FormRequestDetail())
            {
                form.Show();
                form.CurrentRequest = new RequestData(number);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlOclcItemAvailability").MainView;
                PumpUntil(() => view.DataRowCount > 0);
                var copy = (CirculationDetail)view.GetRow(0);
                Assert.Equal(new object[] { false, "Checked out" }, new object[] { copy?.Available, copy?.Status });
            }
        }

        [Fact]
        public void ImportedRequestOfARequestWithNoDocumentTypeShowsNoError()
        {
            int number = random.Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus) VALUES (@p0, 'seedtest', 'Borrowing', 'Loan', 'Awaiting Request Processing')", number);
            using (var form = new FormRequestDetail())
            {
                form.Show();
                form.CurrentRequest = new RequestData(number);
                Assert.Equal(string.Empty, Field<Control>(form, "memoEditImportedRequest").Text);
            }
        }

        [Fact]
        public void WorkFormCarriesTheTransactionNumberInVerified()
        {
            int number = random.Next(900001, 990000);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus) VALUES (@p0, 'seedtest', 'Borrowing', 'Article', 'Awaiting Request Processing')", number);
            var request = new ItemRequest();
            new WorkFormMapping(number, request).MapFields("Article");
            Assert.Equal(number, Transaction.ExtractTransactionNumber(request.Verified));
        }

        [Fact]
        public void BatchCheckInPrintQueuesTheReturnsAndClearsThem()
        {
            int number = random.Next(900001, 990000);
            Transaction.Execute("INSERT INTO Users (Username, NVTGC, Cleared, DeliveryMethod, Web) VALUES (@p0, 'ILL', 'Yes', 'Hold for Pickup', 'No')", "seed" + number);
            Transaction.Execute("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, RequestType, TransactionStatus, LoanTitle, Pieces, SystemID, ItemNumber) " +
                "VALUES (@p0, @p1, 'Borrowing', 'Loan', 'Checked Out to Customer', 'A Title', 1, 'OTH', @p2)", number, "seed" + number, "B" + number);
            using (var form = new BatchProcessing.FormBorrowingCheckIn())
            {
                Assert.True(form.AddItem(number.ToString()));
                Field<DevExpress.XtraBars.BarButtonItem>(form, "barButtonPrintReturns").PerformClick();
                Assert.Empty(Field<System.Data.DataTable>(form, "requestsTable").Rows);
            }
            messages.RemoveAll(m => m == "Warning");
        }
    }
}

