/*
 * Runs the scanning and electronic delivery forms against a real database, a local document Server
 * and the web platform. Each test checks where files land, what the database records and what the
 * form lists show. The constructor builds a per-test folder holding a logon file and the Server's
 * four directories. It starts the Server on a free loopback port, where it accepts every sender,
 * and stores its address as customization keys. A timer closes message boxes, which Dispose then
 * fails, and completes billing dialogs. Sql, Scalar and SetKeys write the database directly, Field
 * and Call reach private form members, and PumpUntil waits for background work by pumping
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.Odyssey;
using Xunit;

namespace RalbeTec.ILLiad.Client.Tests
{
    // Electronic delivery and scanning. Needs the SQL Server stand-in on 127.0.0.1:1433 and the web
    // platform stand-in on 127.0.0.1:8380 (WEBPLATFORM_URL), as .ci/run starts them; the Odyssey peer is 009's own
    // Server, started here on a free loopback port.
    public class DeliveryScanningTests : IDisposable
    {
        /// <summary>
        /// One generator for the class, so request and record numbers vary between tests.
        /// </summary>
        private static readonly Random random = new Random();
        /// <summary>
        /// A fresh folder per test instance holds the logon file, the Server's directories and the
        /// files the tests write.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "eds" + Guid.NewGuid().ToString("N"));
        private readonly Directories odyssey;
        private readonly Server server;
        private readonly Timer watcher = new Timer { Interval = 200 };
        private readonly List<string> messages = new List<string>();

        public DeliveryScanningTests()
        {
            // The logon file sits inside root, which must exist before the write.
            string dbc = Path.Combine(root, "Logon.dbc");
            Directory.CreateDirectory(root);
            File.WriteAllText(dbc, "Server=127.0.0.1\nPort=1433\nDatabase=ILLData\nUser=sa\nPassword=x\n");
            Settings.InitializeLogonSettings(dbc);
            Settings.StaffUsername = "admin";
            GlobalSettings.StaffUser = new StaffUser { Username = "admin" };

            // Binding port 0 lets the OS pick a free port. The listener stops at once so the
            // Server can take the port, which stays free only until something else takes it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Tests drop received documents into Incoming and read delivered ones from
            // TemporaryIncoming.
            odyssey = new Directories { Incoming = Dir("incoming"), TemporaryIncoming = Dir("tempIncoming"), Completed = Dir("completed"), Outgoing = Dir("outgoing") };
            server = new Server(port) { Directories = odyssey };
            // Every system id is accepted and every sender authorized, so transfers with this
            // Server need no registered peer.
            server.CheckSystemId += (s, e) => e.Result = true;
            server.AuthorizationRequired += (s, e) => e.Allowed = true;
            server.Start();
            // The address and system id point the client at this Server. BillingActive No keeps
            // billing dialogs away unless a test turns billing on.
            SetKeys("ILLiadServerIP", "127.0.0.1:" + port, "OdysseySystemID", "127.0.0.1:" + port + "/ill", "BillingActive", "No");
            // A message box is closed and kept, so that it fails the test instead of waiting; a billing
            // dialog gets a charge of 5 and OK.
            watcher.Tick += (s, e) =>
            {
                // ToList copies the open forms first, since closing one changes
                // Application.OpenForms during the loop. For a billing dialog, Save stores the
                // charge, and setting DialogResult then closes the modal dialog.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.GetType().Name.Contains("MessageBox")) { messages.Add(form.Text); form.Close(); }
                    else if (form is FormBilling) { Field<DataTable>(form, "charges").Rows[0]["Amount"] = 5m; ((FormBilling)form).Save(); form.DialogResult = DialogResult.OK; }
            };
            watcher.Start();
        }

        public void Dispose()
        {
            watcher.Dispose();
            // The Server stops before the check, so a failing assert still frees its port.
            server.Stop();
            Assert.Empty(messages);
        }

        private string Dir(string name)
        {
            // Creates the folder under root, with no error if it already exists, and returns its
            // full path.
            return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        }

        private static void Sql(string sql, params object[] values)
        {
            using (var connection = Settings.CreateConnection())
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. It gives null when there are no rows and
        /// DBNull when the value is NULL.
        /// </summary>
        private static object Scalar(string sql, params object[] values)
        {
            using (var connection = Settings.CreateConnection())
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Takes key and value pairs, e.g. ("A","1","B","2"), and an odd count throws on the last
        /// key. Delete-then-insert keeps one row per key for site ILL.
        /// </summary>
        private static void SetKeys(params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Sql("DELETE FROM Customization WHERE CustKey = @p0 AND NVTGC = 'ILL'", pairs[i]);
                Sql("INSERT INTO Customization (CustKey, Value, NVTGC) VALUES (@p0, @p1, 'ILL')", pairs[i], pairs[i + 1]);
            }
            // The ILL cache is preloaded once, after all the pairs are written.
            Customization.PreloadCache("ILL");
        }

        /// <summary>A request of a new patron (Web = web delivery), returning its number.</summary>
        private static int NewRequest(string processType, string status, string web, string illNumber = null)
        {
            // The upper bound is exclusive, so numbers run from 1000000 to 8999999. Each number
            // also names its patron "eds<number>".
            int number = random.Next(1000000, 9000000);
            string user = "eds" + number;
            Sql("INSERT INTO Users (Username, LastName, FirstName, Web, NVTGC, ArticleBillingCategory) VALUES (@p0, 'Reader', 'Rita', @p1, 'ILL', 'Default')", user, web);
            // A null ILL number is sent as DBNull, because a parameter whose value is null is not
            // sent at all. LendingString LND is the symbol that OpenElectronicDelivery ties to the
            // sender address.
            Sql("INSERT INTO Transactions (TransactionNumber, Username, ProcessType, TransactionStatus, RequestType, SystemID, ILLNumber, LendingString, PhotoArticleTitle) VALUES (@p0, @p1, @p2, @p3, 'Article', 'OCLC', @p4, 'LND', 'On scanning')",
                number, user, processType, status, (object)illNumber ?? DBNull.Value);
            return number;
        }

        private static string StatusOf(int number)
        {
            // A NULL status would fail the cast, while a missing row gives null.
            return (string)Scalar("SELECT TransactionStatus FROM Transactions WHERE TransactionNumber = @p0", number);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static object Call(object target, string name, params object[] args)
        {
            // Invokes a private instance method. Event handlers are called with null for both
            // sender and args.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static void PumpUntil(Func<bool> done)
        {
            // Waits sixty seconds at most, pumping every 20 ms so form events and timers keep
            // running while the test waits.
            var until = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checks once more after the loop, so a timeout fails the test instead of returning
            // quietly.
            Assert.True(done());
        }

        /// <summary>Scans a page for a new request of a web-delivery patron and sends it with the given deliver button.</summary>
        private static int ScanAndDeliver(string processType, string status, ProcessType scanning, string deliver)
        {
            int number = NewRequest(processType, status, "Yes");
            using (var form = new FormScanning(scanning) { TransactionNumber = number })
            {
                form.Show();
                ScanningControl control = Field<ScanningControl>(form, "scanningControl");
                // Single throws unless exactly one scanning source is offered.
                control.ActiveSource = control.Sources.Single();
                control.ActiveResolution = 75;
                control.Scan(false);

                // The deliver handler is named by the caller and invoked as if its button were
                // clicked.
                Call(form, deliver, null, null);

                // Waits until delivery closes or hides the form, within PumpUntil's limit.
                PumpUntil(() => form.IsDisposed || !form.Visible);
            }
            return number;
        }

        [Fact]
        public void ScanningSendsDocDelDocumentViaOdyssey()
        {
            // Doc Del delivery goes to the Server, which leaves the tif in TemporaryIncoming with
            // an XML header beside it.
            int number = ScanAndDeliver("Doc Del", "Awaiting Doc Del Scanning", ProcessType.DocumentDelivery, "barButtonItemDeliver_ItemClick");
            string received = Directory.GetFiles(odyssey.TemporaryIncoming, "*.tif").Single();
            // The header's receiver DocumentID must be the transaction number, and a copy is kept
            // in the backup folder under that number.
            Assert.Equal(number.ToString(), Header.LoadFromXML(Path.ChangeExtension(received, ".xml")).Receiver.DocumentID);
            Assert.True(File.Exists(Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, "backup", number + ".tif")));
        }

        [Fact]
        public void ScanningSendsLendingDocumentViaArticleExchange()
        {
            string webPlatform = Environment.GetEnvironmentVariable("WEBPLATFORM_URL") ?? "http://127.0.0.1:8380/";
            // A new API key for the web platform config, and the same key signs the check request
            // below.
            GlobalSettings.ILLiadWebPlatformConfig = new WebPlatformConfig { ApiKey = Guid.NewGuid(), BaseWebserviceUrl = webPlatform };
            int number = ScanAndDeliver("Lending", "Awaiting Lending Scanning", ProcessType.Lending, "barButtonItemDeliverArticleExchange_ItemClick");

            // The stand-in holds the document it was sent: the one the backup folder keeps.
            string url = webPlatform + "Oclc/ArticleExchange/Transactions/" + number + "/Document";
            var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
            // The GET carries signature headers built from that key and the URL.
            foreach (var header in new RalbeTec.ILLiad.DomainLogic.SignatureHeaderProvider(GlobalSettings.ILLiadWebPlatformConfig.ApiKey.ToString()).GetSecurityHeaders(url))
                request.Headers.Add(header.Key, header.Value);
            using (var http = new System.Net.Http.HttpClient())
                Assert.Equal(File.ReadAllBytes(Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, "backup", number + ".pdf")), http.SendAsync(request).Result.Content.ReadAsByteArrayAsync().Result);
        }

        /// <summary>An Ariel file: a 2048-byte header naming the record number and sender address, then the image.</summary>
        private static void ArielFile(string folder, string name, string recordNumber)
        {
            // For example, record number 123456 gives "RCNM0006123456": the tag, the length in
            // four digits, then the value, padded to 110 characters before the sender field.
            string header = ("RCNM" + recordNumber.Length.ToString("0000") + recordNumber).PadRight(110) + ";F=(A=192.168.10.20)";
            using (var file = File.Create(Path.Combine(folder, name)))
            using (var page = new Bitmap(300, 400))
            using (var image = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(page)) graphics.Clear(Color.White);
                // The padded header encodes to at least 2048 bytes and only the first 2048 are
                // written, so the image always starts at offset 2048.
                file.Write(Encoding.ASCII.GetBytes(header.PadRight(2048)), 0, 2048);
                // The TIFF encoder writes from the start of the stream it is given, so the image is
                // made apart and copied after the header.
                page.Save(image, ImageFormat.Tiff);
                image.WriteTo(file);
            }
        }

        private FormElectronicDelivery OpenElectronicDelivery(string arielFolder, string arielType = "Folder")
        {
            // Sets the source folder, its kind (Folder or Query) and UseOdyssey for the form to
            // read.
            SetKeys("ArielPath", arielFolder, "ArielType", arielType, "UseOdyssey", "Yes");
            // Ties the sender address that ArielFile writes to symbol LND. Any older row is
            // removed first, so the insert never duplicates it.
            Sql("DELETE FROM ElecDelAddresses WHERE Address = '192.168.10.20'");
            Sql("INSERT INTO ElecDelAddresses (Address, Symbol, SystemID) VALUES ('192.168.10.20', 'LND', 'OCLC')");
            // The temp path is cleared, so files from earlier tests are neither listed nor
            // counted.
            if (Directory.Exists(GlobalSettings.ElectronicDeliveryTempPath)) Directory.Delete(GlobalSettings.ElectronicDeliveryTempPath, true);
            var form = new FormElectronicDelivery();
            form.Show();
            // Print all and deliver all are off, so processed items stay in the lists for the test
            // to handle.
            Field<CheckEdit>(form, "checkEditPrintAll").Checked = false;
            Field<CheckEdit>(form, "checkEditDeliverAll").Checked = false;
            // Processing runs in the background, and PumpUntil waits until isInProcessing drops.
            // The caller disposes the form.
            Call(form, "barButtonItemProcessElecDelFiles_ItemClick", null, null);
            PumpUntil(() => !Field<bool>(form, "isInProcessing"));
            return form;
        }

        [Fact]
        public void ElectronicDeliveryImportsMatchesAndDeliversToThePatron()
        {
            string ariel = Dir("ariel");
            string ill = random.Next(100000, 999999).ToString();
            // The web patron's request carries the ILL number that the file header will name.
            int web = NewRequest("Borrowing", "Request Sent", "Yes", ill);
            // A second, non-web request is the one the Server document names.
            int odysseyRequest = NewRequest("Borrowing", "Awaiting Odyssey Processing", "No");
            ArielFile(ariel, "ARL00001.tif", ill);
            string sent = Path.Combine(odyssey.Incoming, odysseyRequest + ".tif");
            // The same image goes into the Server's Incoming folder under the second request's
            // number, with a header naming that request as DocumentID.
            File.Copy(Path.Combine(ariel, "ARL00001.tif"), sent);
            var header = new Header { Sender = new Site { Id = "127.0.0.1/ill" }, Receiver = new Site { Id = "127.0.0.1/ill", DocumentID = odysseyRequest.ToString() } };
            header.Document = new Document(new FileInfo(sent));
            header.Save(Path.ChangeExtension(sent, ".xml"));

            // With billing on, delivery opens a billing dialog, which the timer fills with 5.
            SetKeys("BillingActive", "Yes");
            using (FormElectronicDelivery form = OpenElectronicDelivery(ariel))
            {
                // Processing moved the Server document into the temp path.
                Assert.True(File.Exists(Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, odysseyRequest + ".tif")));
                var matched = Field<ListBoxControl>(form, "listBoxControlMatched");
                // The header's ILL number matched the web request, which is listed for delivery,
                // while the non-web request is listed for printing.
                Assert.Equal(new object[] { web.ToString() }, matched.Items.Cast<object>().ToArray());
                Assert.Contains(odysseyRequest.ToString(), Field<ListBoxControl>(form, "listBoxControlPrint").Items.Cast<object>());
                // Matching filled the lending library from the sender's symbol and set the status.
                Assert.Equal("LND", Scalar("SELECT LendingLibrary FROM Transactions WHERE TransactionNumber = @p0", web));
                Assert.Equal("In Electronic Delivery Processing", StatusOf(web));

                matched.SelectedIndex = 0;
                // SelectMatchRequest loads the chosen request before Deliver is invoked.
                Call(form, "SelectMatchRequest");
                Call(form, "barButtonItemDeliver_ItemClick", null, null);
                // Waits until the matched list is empty and background processing is over.
                PumpUntil(() => matched.Items.Count == 0 && !Field<bool>(form, "isInProcessing"));
            }
            // Delivery sent the document to the Server, kept a backup and stored the charge from
            // the billing dialog.
            Assert.Single(Directory.GetFiles(odyssey.TemporaryIncoming, "*.tif"));
            Assert.True(File.Exists(Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, "backup", web + ".tif")));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("SELECT BillingAmount FROM Billing WHERE TransactionNumber = @p0", web)));
        }

        [Fact]
        public void ElectronicDeliveryMatchesAnUnmatchedDocumentByHandAndPrintsIt()
        {
            string ariel = Dir("ariel");
            // The ILL number starts with X, so the file's record number cannot match and the file
            // lands in the unmatched list.
            int number = NewRequest("Borrowing", "Request Sent", "No", "X" + random.Next());
            ArielFile(ariel, "ARL00002.tif", "99999999");
            // The Ariel database (here the same server) lists what Ariel received; a handled file leaves it.
            SetKeys("ArielDatabaseAddress", "127.0.0.1,1433", "ArielDatabaseName", "ILLData", "ArielDatabaseUser", "sa", "ArielDatabasePassword", "x");
            // Only the file name matters, since the later count matches on the name's ending.
            Sql("INSERT INTO tblReceived (Path) VALUES (@p0)", @"C:\Ariel\ARL00002.tif");

            using (FormElectronicDelivery form = OpenElectronicDelivery(ariel, "Query"))
            {
                // Handling the file removed its row from tblReceived.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblReceived WHERE Path LIKE '%ARL00002.tif'")));
                var unmatched = Field<ListBoxControl>(form, "listBoxControlNoIllMatch");
                // An unmatched file is listed by its temporary name and its sender address.
                Assert.Equal(new object[] { "Temp1 - 192.168.10.20" }, unmatched.Items.Cast<object>().ToArray());
                unmatched.SelectedIndex = 0;
                Call(form, "listBoxControlNoIllMatch_MouseClick", null, null);
                // Typing the transaction number and matching moves the document to the print list.
                Field<TextEdit>(form, "textEditTransactionNumber").Text = number.ToString();
                Call(form, "barButtonItemMatchIllNumber_ItemClick", null, null);

                var print = Field<ListBoxControl>(form, "listBoxControlPrint");
                Assert.Equal(new object[] { number.ToString() }, print.Items.Cast<object>().ToArray());
                print.SelectedIndex = 0;
                Call(form, "listBoxControlPrint_MouseClick", null, null);
                // Print check-in empties the print list, moves the request to Awaiting Post
                // Receipt Processing and keeps a backup.
                Call(form, "barButtonItemPrintCheckIn_ItemClick", null, null);

                Assert.Empty(print.Items);
            }
            Assert.Equal("Awaiting Post Receipt Processing", StatusOf(number));
            Assert.True(File.Exists(Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, "backup", number + ".tif")));
        }

        [Fact]
        public void PrintCheckInWithNoItemChosenLeavesTheFormUsable()
        {
            using (FormElectronicDelivery form = OpenElectronicDelivery(Dir("ariel")))
            {
                // Nothing is selected in any list, and the click must not leave the form stuck in
                // processing.
                Call(form, "barButtonItemPrintCheckIn_ItemClick", null, null);
                Assert.False(Field<bool>(form, "isInProcessing"));
            }
        }

        [Fact]
        public void ElectronicDeliveryShowsAnUnmatchedOdysseyDocument()
        {
            string id = "O" + random.Next(100000, 999999);
            string sent = Path.Combine(odyssey.Incoming, id + ".tif");
            // A blank page saved straight into Incoming, with no ILL number to match.
            using (var page = new Bitmap(300, 400)) page.Save(sent, ImageFormat.Tiff);
            var header = new Header { Sender = new Site { Id = "127.0.0.1/ill" }, Receiver = new Site { Id = "127.0.0.1/ill", DocumentID = id } };
            header.Document = new Document(new FileInfo(sent));
            // The journal title parameter is what the form should show once the document is
            // picked.
            header.Parameters = new List<HeaderParameter> { new HeaderParameter { Name = "atlas.citation.journal.title", Value = "Unmatched Journal" } };
            header.Save(Path.ChangeExtension(sent, ".xml"));
            // Receiver is read back from Customization, so it always equals the key the
            // constructor set.
            Sql("INSERT INTO OdysseyReceived (DocumentIDTemp, Status, Receiver) VALUES (@p0, 'Unmatched', @p1)", id, Scalar("SELECT Value FROM Customization WHERE CustKey = 'OdysseySystemID' AND NVTGC = 'ILL'"));

            using (FormElectronicDelivery form = OpenElectronicDelivery(Dir("ariel")))
            {
                var unmatched = Field<ListBoxControl>(form, "listBoxControlNoIllMatch");
                // IndexOf gives -1 when the id is missing, which leaves nothing selected so the
                // title check fails.
                unmatched.SelectedIndex = unmatched.Items.Cast<object>().ToList().IndexOf(id);
                Call(form, "listBoxControlNoIllMatch_MouseClick", null, null);
                Assert.Equal("Unmatched Journal", Field<TextEdit>(form, "textEditRequestTitle").Text);
            }
        }
    }
}
