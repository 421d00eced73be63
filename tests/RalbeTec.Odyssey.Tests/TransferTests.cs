/*
 * Runs the Odyssey Client against a Server started in the constructor on a free loopback port. The
 * server writes into four directories under a temporary root unique to each test class instance.
 * Dispose stops the server and deletes that root. Server event handlers decide which system ids
 * are local and whether a caller is authorized; authorization reads the mutable allowIp field on
 * every check. Tests then inspect the files the server wrote (document, .xml header, .stats.xml)
 * or the status carried by UnexpectedResponseException. One test swaps the server for a
 * hand-driven TcpListener thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;
using RalbeTec.Odyssey;
using Xunit;

namespace RalbeTec.Odyssey.Tests
{
    /// <summary>
    /// A client against the part's own Server on a free loopback port.
    /// </summary>
    public class TransferTests : IDisposable
    {
        /// <summary>
        /// The id the server treats as its own at 224. NewHeader uses it for both sender and
        /// receiver unless told otherwise.
        /// </summary>
        const string LocalId = "127.0.0.1:7968/ill";
        /// <summary>
        /// A Guid in the name keeps each instance's root separate, so Dispose deletes only this
        /// test's files.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "ody" + Guid.NewGuid().ToString("N"));
        readonly Directories dirs;
        readonly Server server;
        readonly int port;
        /// <summary>
        /// Read on every AuthorizationRequired event, so clearing it mid-test, as at 331, refuses
        /// later connections only.
        /// </summary>
        bool allowIp = true;

        public TransferTests()
        {
            dirs = new Directories
            {
                Incoming = Dir("incoming"), TemporaryIncoming = Dir("tempIncoming"),
                Completed = Dir("completed"), Outgoing = Dir("outgoing")
            };
            // Binding port 0 lets the OS choose a free port. The listener is stopped at once so
            // the Server can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new Server(port) { Directories = dirs };
            // The incoming system id is compared as a Url with LocalId. "elsewhere:7968/ill" fails
            // and ends with AddressUnknownNoForwarding at 329.
            server.CheckSystemId += (s, e) => e.Result = new Url(e.SystemId).Equals(LocalId);
            server.AuthorizationRequired += (s, e) => e.Allowed = allowIp;
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// CreateDirectory also returns an existing directory, so repeated calls such as
        /// Dir("client") or Dir("outgoing") reuse the same path.
        /// </summary>
        string Dir(string name) => Directory.CreateDirectory(Path.Combine(root, name)).FullName;

        /// <summary>
        /// Every client in a test shares root/client as its BaseDirectory, which is where GetFile
        /// places fetched documents.
        /// </summary>
        Client NewClient() => new Client(new Url("127.0.0.1:" + port)) { BaseDirectory = Dir("client") };

        Header NewHeader(string senderId = LocalId, string receiverId = LocalId)
        {
            // Each call rewrites the same 42.pdf, so a test that makes two headers sends identical
            // bytes.
            string doc = Path.Combine(Dir("outgoing"), "42.pdf");
            // Each byte is i*7 truncated to a byte; for example i = 40 gives 280, stored as 24.
            // This makes 5000 bytes with no single repeated value.
            File.WriteAllBytes(doc, Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray());
            var header = new Header { Sender = new Site { Id = senderId }, Receiver = new Site { Id = receiverId } };
            header.Receiver.DocumentID = "42";
            header.Document = new Document(new FileInfo(doc));
            return header;
        }

        static string[] Documents(string dir) => Directory.GetFiles(dir, "*.pdf");

        [Fact]
        public void SendFileAsync_ServerReceivesDocumentWholeWithValidSignature()
        {
            var header = NewHeader();
            header.AddParameter("atlas.odyssey.ill", "12345");
            var client = NewClient();
            TransferCompleteEventArgs result = null;
            var done = new ManualResetEventSlim();
            // result is assigned before done.Set(), so after Wait returns true the handler's value
            // is visible here.
            client.TransferComplete += (s, e) => { result = e; done.Set(); };

            client.SendFileAsync(new Command(CommandType.Send, "42"), header);

            // The 20-second limit turns a hung transfer into a test failure instead of a stalled
            // run.
            Assert.True(done.Wait(20000));
            Assert.Null(result.Error);
            Assert.Equal(StatusCode.Received, result.Response.Code);
            string received = Documents(dirs.TemporaryIncoming).Single();
            Assert.Equal(File.ReadAllBytes(header.Document.LocalPath), File.ReadAllBytes(received));
            // The server stores the header beside the document with an .xml extension, and its
            // LocalPath now points at the received copy.
            Header saved = Header.LoadFromXML(Path.ChangeExtension(received, ".xml"));
            Assert.Equal(received, saved.Document.LocalPath);
            Assert.True(saved.Document.IsSignatureValid());
            Assert.Equal("12345", saved.GetParameterValue("atlas.odyssey.ill"));
            Assert.Equal("42", saved.Receiver.DocumentID);
            // ChangeExtension replaces ".pdf", so "x.pdf" becomes "x.stats.xml", the server's
            // statistics file.
            Assert.Equal("Received", Statistics.LoadFromXML(Path.ChangeExtension(received, ".stats.xml")).Status);
        }

        [Fact]
        public void MoveGetAndUpdate_WorkOnTheServersDocument()
        {
            var original = NewHeader();
            NewClient().SendFile(new Command(CommandType.Put, "42"), original);
            // The server picks the stored file name itself, so the document id for later commands
            // is read back from the file name.
            string id = Path.GetFileNameWithoutExtension(Documents(dirs.TemporaryIncoming).Single());

            var move = new Command(CommandType.Move, id);
            // The source and destination are given as the Directories parameter strings, not as
            // paths.
            move.AddParameter("atlas.command.move.source", Directories.TemporaryIncomingParameterString);
            move.AddParameter("atlas.command.move.destination", Directories.IncomingParameterString);
            Assert.Equal(StatusCode.OK, NewClient().MoveFile(move).Code);
            Assert.Empty(Documents(dirs.TemporaryIncoming));
            Assert.Equal(Path.Combine(dirs.Incoming, id + ".pdf"), Documents(dirs.Incoming).Single());

            var client = NewClient();
            Header got = client.GetFile(new Command(CommandType.Get, id));
            Assert.Equal(client.BaseDirectory, Path.GetDirectoryName(got.Document.LocalPath));
            Assert.Equal(File.ReadAllBytes(original.Document.LocalPath), File.ReadAllBytes(got.Document.LocalPath));
            Assert.True(got.Document.IsSignatureValid());

            got.Note = "updated";
            // The update arrives as a new document in TemporaryIncoming. The move at 286 emptied
            // that directory, so Single finds just the updated copy.
            Assert.Equal(StatusCode.Received, client.UpdateFile(new Command(CommandType.Update, id), got).Code);
            string updated = Documents(dirs.TemporaryIncoming).Single();
            Assert.Equal("updated", Header.LoadFromXML(Path.ChangeExtension(updated, ".xml")).Note);
        }

        [Fact]
        public void GetOrMoveOfMissingDocument_EndsWithFileNotFound()
        {
            var ex = Assert.Throws<UnexpectedResponseException>(() => NewClient().GetFile(new Command(CommandType.Get, "none")));
            Assert.Equal(StatusCode.FileNotFound, ex.Status.Code);
            // An id that climbs out with "../" is refused as InvalidCommand instead of being
            // resolved against another directory.
            ex = Assert.Throws<UnexpectedResponseException>(() => NewClient().GetFile(new Command(CommandType.Get, "../tempIncoming/x")));
            Assert.Equal(StatusCode.InvalidCommand, ex.Status.Code);
        }

        [Fact]
        public void CorruptedSignature_EndsWithDocumentIntegrityError()
        {
            var header = NewHeader();
            // The signature is replaced so it no longer matches the document bytes. The server
            // still keeps the file and records "Checksum failure" in its statistics.
            header.Document.Signature = "{SHA1}AAAAAAAAAAAAAAAAAAAAAAAAAAA=";

            var ex = Assert.Throws<UnexpectedResponseException>(() => NewClient().SendFile(new Command(CommandType.Put, "42"), header));

            Assert.Equal(StatusCode.DocumentIntegrityError, ex.Status.Code);
            string received = Documents(dirs.TemporaryIncoming).Single();
            Assert.Equal("Checksum failure", Statistics.LoadFromXML(Path.ChangeExtension(received, ".stats.xml")).Status);
        }

        [Fact]
        public void RefusedAddress_EndsBeforeTheDocumentIsTaken()
        {
            var ex = Assert.Throws<UnexpectedResponseException>(() =>
                NewClient().SendFile(new Command(CommandType.Put, "42"), NewHeader("elsewhere:7968/ill", "elsewhere:7968/ill")));
            Assert.Equal(StatusCode.AddressUnknownNoForwarding, ex.Status.Code);

            // With authorization refused, the send ends with AuthenticationError before any
            // document is written, as the empty check at 334 shows.
            allowIp = false;
            ex = Assert.Throws<UnexpectedResponseException>(() => NewClient().SendFile(new Command(CommandType.Put, "42"), NewHeader()));
            Assert.Equal(StatusCode.AuthenticationError, ex.Status.Code);
            Assert.Empty(Documents(dirs.TemporaryIncoming));
        }

        [Fact]
        public void GetFile_ServerClosingBeforeTheWholeDocument_Fails()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var header = NewHeader();
            var peer = new Thread(() =>
            {
                using (var tcp = listener.AcceptTcpClient())
                {
                    var stream = tcp.GetStream();
                    var reader = new StreamReader(stream);
                    // A message ends at an empty line. ReadLine returning null at end of stream
                    // also stops the loop.
                    Action awaitMessage = () => { while (!string.IsNullOrEmpty(reader.ReadLine())) { } };
                    // After the serialized object, the first WriteLine ends its last line and the
                    // second writes the empty line that ends the message.
                    Action<object> say = message =>
                    {
                        var writer = new StreamWriter(stream);
                        new XmlSerializer(message.GetType()).Serialize(writer, message);
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Flush();
                    };
                    // The exchange runs as command, ReadyToSend, client reply, header, client
                    // reply. Then only 1000 of the 5000 document bytes are sent before the using
                    // block closes the connection.
                    awaitMessage();
                    say(new Status(StatusCode.ReadyToSend));
                    awaitMessage();
                    say(header);
                    awaitMessage();
                    stream.Write(new byte[1000], 0, 1000);
                }
            });
            peer.Start();
            var client = new Client(new Url("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port)) { BaseDirectory = Dir("client") };

            Assert.Throws<IOException>(() => client.GetFile(new Command(CommandType.Get, "42")));

            peer.Join();
            listener.Stop();
            // After the IOException, no partial .pdf may remain in the client's directory.
            Assert.Empty(Documents(client.BaseDirectory));
        }

        [Fact]
        public void MoveOdysseyFiles_TargetAlreadyThere_LeavesTheHeaderPointingAtTheSource()
        {
            var header = NewHeader();
            string source = header.Document.LocalPath;
            header.Save(Path.ChangeExtension(source, ".xml"));
            string destination = Dir("moved");
            // A file already at the destination makes the move with false as last argument throw.
            File.WriteAllText(Path.Combine(destination, "42.pdf"), "already here");

            Assert.Throws<IOException>(() => Utilities.MoveOdysseyFiles(header, destination, "42", false));

            // After the failed move, the saved header must still name the source path.
            Assert.Equal(source, Header.LoadFromXML(Path.ChangeExtension(source, ".xml")).Document.LocalPath);
        }

        [Fact]
        public void UnsupportedProtocolVersion_EndsWithVersionNotSupported()
        {
            // "x1" is a protocol version the server does not accept, so the Put ends with
            // VersionNotSupported.
            var command = new Command(CommandType.Put, "42") { ProtocolVersion = "x1" };

            var ex = Assert.Throws<UnexpectedResponseException>(() => NewClient().SendFile(command, NewHeader()));

            Assert.Equal(StatusCode.VersionNotSupported, ex.Status.Code);
        }
    }
}
