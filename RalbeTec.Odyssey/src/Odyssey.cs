using System;
using System.Net.Sockets;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Xml;
using RalbeTec.Odyssey.Events;
using RalbeTec.Odyssey.Properties;
using System.Reflection;
using System.Xml.Serialization;
using log4net;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// Header object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("OdysseyHeader", Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Header
    {
        private Site sender;

        private Site receiver;

        private string version = Resources.DefaultHeaderVersion;

        private string userAgent = Resources.UserAgent;

        private Document document;

        private List<HeaderParameter> parameters;

        private ExtensionType[] extensions;

        private string note;

        private string timeStamp;

        private string _headerFileName = string.Empty;

        public Header()
        {
        }

        /// <summary>
        /// Gets or sets the name of the Header file (e.g. 1234567890ABCDEF.xml)
        /// </summary>
        [XmlIgnore]
        public string HeaderFileName
        {
            get { return _headerFileName; }
            set { _headerFileName = value; }
        }

        public Site Sender
        {
            get
            {
                return this.sender;
            }
            set
            {
                this.sender = value;
            }
        }

        public Site Receiver
        {
            get
            {
                return this.receiver;
            }
            set
            {
                this.receiver = value;
            }
        }

        public Document Document
        {
            get
            {
                return this.document;
            }
            set
            {
                this.document = value;
            }
        }

        [XmlArrayItem("Parameter", IsNullable = false)]
        public List<HeaderParameter> Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable = false)]
        public ExtensionType[] Extensions
        {
            get
            {
                return this.extensions;
            }
            set
            {
                this.extensions = value;
            }
        }

        public string Note
        {
            get
            {
                return this.note;
            }
            set
            {
                this.note = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("version")]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        [XmlAttribute("userAgent")]
        public string UserAgent
        {
            get
            {
                return this.userAgent;
            }
            set
            {
                this.userAgent = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("timeStamp")]
        public string TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }

        /// <summary>
        /// Adds a parameter to the collection before
        /// sending it to the specified system.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public void AddParameter(string name, string value)
        {
            HeaderParameter param = new HeaderParameter();

            param.Name = name;
            param.Value = value;

            if (this.Parameters == null)
            {
                this.Parameters = new List<HeaderParameter>();
            }

            this.Parameters.Add(param);
        }

        /// <summary>
        /// Gets the parameter value.
        /// </summary>
        /// <param name="name">The name.</param>
        public string GetParameterValue(string name)
        {
            if (this.Parameters != null)
            {
                foreach (HeaderParameter parameter in this.Parameters)
                {
                    if (parameter.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        return parameter.Value;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Saves this header to a specified file, <see cref="HeaderFileName"/>
        /// </summary>
        public void Save()
        {
            this.Save(_headerFileName);
        }

        /// <summary>
        /// Saves this header to a specified file.  New file path
        /// is set to the <see cref="HeaderFileName"/> property.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void Save(string filename)
        {
            if (log.IsDebugEnabled) { log.Debug("Saving header file."); }
 
            XmlSerializer serializer = new XmlSerializer(typeof(Header));

            XmlTextWriter tw = new XmlTextWriter(filename, null);

            serializer.Serialize(tw, this);

            tw.Close();

            this.HeaderFileName = filename;
        }

        public static Header LoadFromXML(string filename)
        {
            if (log.IsDebugEnabled) { log.DebugFormat("Loading header from {0}", filename); }
            
            FileInfo fileInfo = new FileInfo(filename);
            
            if (!fileInfo.Exists) 
            {
                throw new FileNotFoundException(filename);
            }

            FileStream fileStream = null;
            
            try
            {
                fileStream = fileInfo.OpenRead();

                XmlTextReader reader = new XmlTextReader(fileStream);
                reader.XmlResolver = null;
                XmlSerializer serializer = new XmlSerializer(typeof(Header));

                Header header = (Header)serializer.Deserialize(reader);

                header.HeaderFileName = filename;

                return header;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }

    /// <summary>
    /// TcpListener parsing wrapper
    /// </summary>
    public class Server
    {
        public const int DefaultPort = 7968; 

        /// <summary>
        /// Casted delegate of the AsyncOperation called when the ClientWorker has completed.
        /// </summary>
        private SendOrPostCallback _onClientTransactionCompletedDelegate;

        /// <summary>
        /// The tcp listener object 
        /// </summary>
        private TcpListener _serverListener;

        /// <summary>
        /// Services a single client connection; invoked asynchronously.
        /// </summary>
        /// <param name="asyncOperation">The operation holding the remote client.</param>
        private delegate void ClientWorkerEventHandler(AsyncOperation asyncOperation);

        /// <summary>
        /// Set while the server is listening for new connections.
        /// </summary>
        private bool _listeningActive;

        /// <summary>
        /// The client transfter has completed.
        /// </summary>
        public event CompleteEventHandler ClientTransactionCompleted;

        /// <summary>
        /// The authorization required event.
        /// </summary>
        public event AuthorizationRequiredEventHandler AuthorizationRequired;

        /// <summary>
        /// The connection established event.
        /// </summary>
        public event ConnectionEstablishedEventHandler ConnectionEstablished;

        /// <summary>
        /// The check system id event.
        /// </summary>
        public event CheckSystemIdEventHandler CheckSystemId;

        private List<AsyncOperation> activeAsyncOperations = new List<AsyncOperation>();

        public Directories Directories { get; set; }

        private string _userAgent = string.Empty;
        public string UserAgent
        {
            get { return _userAgent; }
            set
            {
                _userAgent = value;
                Networking.UserAgent = value;
            }
        }

        private int _timeout = Convert.ToInt32(Resources.DefaultTimeoutLength);
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        public Server() : this(Server.DefaultPort)
        {
        }

        /// <summary>
        /// Constructor for default parser. Send port number to use in communication.
        /// </summary>
        /// <param name="port">Port to listen for communication</param>
        public Server(Int32 port)
        {            
            _onClientTransactionCompletedDelegate = new SendOrPostCallback(DoClientTransactionCompleted);

            // Set the TcpListener on the given port.
            _serverListener = new TcpListener(IPAddress.Any, port);
        }

        /// <summary>
        /// Opens the listening port for communication and waits for a connection.
        /// </summary>
        /// <returns>Always true.</returns>
        public bool Start()
        {
            if (!_listeningActive)
            {
                log.Info("Opening listening socket.");

                _serverListener.Start();
            }

            // Async connection wait.
            _serverListener.BeginAcceptTcpClient(new AsyncCallback(AcceptTcpClientCallback), _serverListener);

            _listeningActive = true;

            log.Debug("Waiting for new connections...");

            return true;
        }

        /// <summary>
        /// Closes the listening port and stops communication.
        /// </summary>
        public void Stop()
        {
            _listeningActive = false;

            if (activeAsyncOperations.Count > 0)
            {
                log.Info("Waiting for active clients to complete transactions.");
                
                while (activeAsyncOperations.Count > 0)
                {
                    Thread.Sleep(1);
                }
            }

            log.Info("Closing listening socket...");

            _serverListener.Stop();
        }

        /// <summary>
        /// Used as the callback assigned when the tcpListener begins waiting for an incoming
        /// connection.  Then starts an operation to service the consuming client.  If the server
        /// is still listening, waits again for more connections.
        /// (Stop() sets the listening flag to false.)
        /// </summary>
        /// <param name="asyncResult"></param>
        public void AcceptTcpClientCallback(IAsyncResult asyncResult)
        {
            try
            {
                TcpClient client = ((TcpListener)asyncResult.AsyncState).EndAcceptTcpClient(asyncResult);

                log.Info("Accepting new connection");

                ServiceClientConnectionAsync(new RemoteClient(client));

                // This will essentially loop the connection service
                if (_listeningActive)
                {
                    Start();
                }
            }
            catch (ObjectDisposedException)
            {
                // The listener was closed when the listening service was
                // stopped while waiting for the next client to connect.
                // There are no more clients to service.
            }
        }

        private void ServiceClientConnectionAsync(RemoteClient remoteClient)
        {
            AsyncOperation asyncOperation = AsyncOperationManager.CreateOperation(remoteClient);

            // Add the AsyncOperation to the collection of active AOs
            // (before the worker starts, so a worker that completes at once finds it to remove)
            lock (activeAsyncOperations) { activeAsyncOperations.Add(asyncOperation); }

            // Invoke client worker asynchronously.
            new ClientWorkerEventHandler(ServiceClientConnection).BeginInvoke(asyncOperation, null, null);
        }

        /// <summary>
        /// Processes the command based on the command type given in the Command object.
        /// </summary>
        /// <param name="asyncOperation">The operation holding the remote client.</param>
        private void ServiceClientConnection(AsyncOperation asyncOperation)
        {
            RemoteClient remoteClient = (RemoteClient)asyncOperation.UserSuppliedState;

            // Set the identifier that we're going to be using for this thread
            // which will show up in the logs, this way we'll be able to follow
            // each thread's treatment to make sure they don't overlap.
            log4net.ThreadContext.Properties["Identifier"] = remoteClient.ToString();

            log.Info("Processing.");

            bool success = false;

            try
            {
                // Try to start the stream.  This could
                // fail for some reason so try and catch.
                try
                {
                    remoteClient.NetworkStream = remoteClient.TcpClient.GetStream();
                    remoteClient.NetworkStream.ReadTimeout = _timeout * 1000;
                }
                catch (Exception ex)
                {
                    log.Debug("Exception servicing client connection.");

                    if (log.IsDebugEnabled)
                    {
                        log.Debug(ex);
                    }

                    return;
                }

                Command command;

                try
                {
                    command = Networking.ReceiveCommand(remoteClient.NetworkStream);
                }
                catch (InvalidOperationException)
                {
                    // Send the response if it didn't work.
                    Networking.Send(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                    return;
                }

                log.DebugFormat("User-Agent: {0} (protocol version {1})", command.UserAgent, command.ProtocolVersion);

                remoteClient.Command = command;

                try
                {
                    decimal requestedVersion = Convert.ToDecimal(command.ProtocolVersion);
                    decimal supportedVersion = Convert.ToDecimal(Resources.DefaultProtocolVersion);

                    if (requestedVersion <= supportedVersion)
                    {
                        remoteClient.ProtocolVersion = command.ProtocolVersion;
                    }
                    else
                    {
                        remoteClient.ProtocolVersion = Resources.DefaultProtocolVersion;
                    }
                }
                catch (Exception ex)
                {
                    Networking.Send(StatusCode.VersionNotSupported, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                    log.ErrorFormat("Invalid or unsupported protocol version '{0}' ({1}).", command.ProtocolVersion, ex.Message);

                    if (log.IsDebugEnabled) { log.Debug(ex); }
                }

                if (IsAuthorized(remoteClient.IpAddress.ToString()) == false)
                {
                    log.Error("Client is not authorized.");

                    Networking.Send(StatusCode.AuthenticationError, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                    return;
                }
                else
                {
                    log.Debug("Client is authorized.");
                }

                switch (command.CommandType)
                {
                    case CommandType.Put:
                    case CommandType.Update:
                        {
                            success = this.ProcessPutOrUpdate(remoteClient);
                            break;
                        }
                    case CommandType.Get:
                        {
                            success = this.ProcessGet(remoteClient);
                            break;
                        }
                    case CommandType.PutMessage:
                    case CommandType.GetMessage:
                        log.WarnFormat("Invalid command: {0} (messages are not supported)", command.CommandType);
                        Networking.Send(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
                        break;
                    case CommandType.Move:
                        {
                            success = ProcessMove(remoteClient);
                            break;
                        }
                    default:
                        log.WarnFormat("Invalid command: {0}", command.CommandType);
                        Networking.Send(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
                        break;
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error servicing client ({0}).", ex.Message);

                if (log.IsDebugEnabled) { log.Error(ex); }

                Networking.Send(StatusCode.InternalError, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
            }
            finally
            {
                log.Debug("Closing connections.");

                // Null when GetStream failed above.
                if (remoteClient.NetworkStream != null)
                {
                    remoteClient.NetworkStream.Close();
                }
                remoteClient.TcpClient.Close();

                // Create the event args.
                CompleteEventArgs eventArgs = new CompleteEventArgs(remoteClient.Command, remoteClient.Header);
                
                eventArgs.ProcessedSuccessfully = success;
                eventArgs.AsyncOperation = asyncOperation;

                asyncOperation.PostOperationCompleted(_onClientTransactionCompletedDelegate, eventArgs);
            }
        }

        /// <summary>
        /// Processes the get.
        /// </summary>
        /// <param name="remoteClient">The remote client.</param>
        private bool ProcessGet(RemoteClient remoteClient)
        {
            log.Debug("Processing GET command.");

            if (string.IsNullOrEmpty(remoteClient.Command.DocumentId))
            {
                log.Error("GET failed.  Document ID not specified.");

                Networking.Send(new Status(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, "Document ID not specified"), remoteClient.NetworkStream);

                return false;
            }

            FileInfo sourceHeaderFile = new FileInfo(Path.Combine(Directories.Incoming, remoteClient.Command.DocumentId + ".xml"));

            if (!IsWithinDirectory(Directories.Incoming, sourceHeaderFile.FullName))
            {
                log.ErrorFormat("GET failed.  Invalid document ID: {0}.", remoteClient.Command.DocumentId);

                Networking.Send(new Status(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, "Invalid document ID"), remoteClient.NetworkStream);

                return false;
            }

            if (!sourceHeaderFile.Exists)
            {
                log.ErrorFormat("GET failed.  Source file does not exist: {0}.", sourceHeaderFile.FullName);

                Networking.Send(new Status(StatusCode.FileNotFound, remoteClient.ProtocolVersion, "Header file not found"), remoteClient.NetworkStream);

                return false;
            }
            else
            {
                log.DebugFormat("Found header: {0}.xml", remoteClient.Command.DocumentId);
            }

            Header sourceHeader = Header.LoadFromXML(sourceHeaderFile.FullName);

            remoteClient.Header = sourceHeader;

            if (!System.IO.File.Exists(sourceHeader.Document.LocalPath))
            {
                log.ErrorFormat("GET failed.  Document file does not exist: {0}.", sourceHeader.Document.LocalPath);

                Networking.Send(new Status(StatusCode.FileNotFound, remoteClient.ProtocolVersion, "Document file not found"), remoteClient.NetworkStream);

                return false;
            }
            else
            {
                log.DebugFormat("Found document: {0}", sourceHeader.Document.LocalPath);
            }

            Networking.Send(StatusCode.OK, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

            Status status = Networking.ReceiveStatus(remoteClient.NetworkStream);

            if (status.Code != StatusCode.ReadyForHeader)
            {
                log.ErrorFormat("GET failed.  Expected 'Ready for Header' status but received '{0}' (Code: {1}).", status.Message, status.Code);

                Networking.Send(new Status(StatusCode.InvalidStatus, remoteClient.ProtocolVersion, "Expected 'Reader for Header' status."), remoteClient.NetworkStream);

                return false;
            }

            Networking.Send(sourceHeader, remoteClient.NetworkStream);

            status = Networking.ReceiveStatus(remoteClient.NetworkStream);

            if (status.Code != StatusCode.ReadyForDocument)
            {
                log.ErrorFormat("GET failed.  Expected 'Ready for Document' status but received '{0}' (Code: {1}).", status.Message, status.Code);

                Networking.Send(new Status(StatusCode.InvalidStatus, remoteClient.ProtocolVersion, "Expected 'Reader for Document' status."), remoteClient.NetworkStream);

                return false;
            }

            Networking.Send(new FileInfo(sourceHeader.Document.LocalPath), remoteClient.NetworkStream);

            // The client acknowledges the stored document with Received; it is read before the
            // connection closes, so the acknowledgement does not meet a closed socket.
            Networking.ReceiveStatus(remoteClient.NetworkStream);

            return true;
        }

        /// <summary>
        /// Processes the file move operation.
        /// </summary>
        /// <param name="remoteClient">The remote client.</param>
        private bool ProcessMove(RemoteClient remoteClient)
        {
            log.Debug("Processing MOVE command.");

            if (string.IsNullOrEmpty(remoteClient.Command.DocumentId))
            {
                log.Error("MOVE failed.  Document ID not specified.");

                Networking.Send(new Status(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, "Document ID not specified"), remoteClient.NetworkStream);

                return false;
            }

            string source = Directories.GetPathFromParameter(remoteClient.Command.GetParameterValue("atlas.command.move.source"));
            string destination = Directories.GetPathFromParameter(remoteClient.Command.GetParameterValue("atlas.command.move.destination"));

            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(destination))
            {
                log.Error("MOVE failed.  Source or Destination not specified.");

                Networking.Send(new Status(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, "Source or Destination not specified"), remoteClient.NetworkStream);

                return false;
            }

            FileInfo sourceHeaderFile = new FileInfo(Path.Combine(source, remoteClient.Command.DocumentId + ".xml"));

            if (!IsWithinDirectory(source, sourceHeaderFile.FullName))
            {
                log.ErrorFormat("MOVE failed.  Invalid document ID: {0}.", remoteClient.Command.DocumentId);

                Networking.Send(new Status(StatusCode.InvalidCommand, remoteClient.ProtocolVersion, "Invalid document ID"), remoteClient.NetworkStream);

                return false;
            }

            if (!sourceHeaderFile.Exists)
            {
                log.ErrorFormat("MOVE failed.  Source file does not exist: {0}.", sourceHeaderFile.FullName);

                Networking.Send(new Status(StatusCode.FileNotFound, remoteClient.ProtocolVersion, "Header file not found"), remoteClient.NetworkStream);

                return false;
            }
            else
            {
                log.DebugFormat("Found header: {0}.xml", remoteClient.Command.DocumentId);
            }

            Header sourceHeader = Header.LoadFromXML(sourceHeaderFile.FullName);

            remoteClient.Header = sourceHeader;

            if (!System.IO.File.Exists(sourceHeader.Document.LocalPath))
            {
                log.ErrorFormat("MOVE failed.  Document file does not exist: {0}.", sourceHeader.Document.LocalPath);

                Networking.Send(new Status(StatusCode.FileNotFound, remoteClient.ProtocolVersion, "Document file not found"), remoteClient.NetworkStream);

                return false;
            }
            else
            {
                log.DebugFormat("Found document: {0}", sourceHeader.Document.LocalPath);
            }

            try
            {
                Utilities.MoveOdysseyFiles(sourceHeader, destination, string.Empty, true);

                Networking.Send(StatusCode.OK, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("MOVE failed.  Error moving files ({0}).", ex.Message);
                
                if (log.IsDebugEnabled){ log.Error(ex); } 

                Networking.Send(StatusCode.OperationFailed, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
            }

            return true;
        }

        /// <summary>
        /// Processes the an incoming odyssey PUT or UPDATE request.
        /// </summary>
        /// <param name="remoteClient">The remote client.</param>
        private bool ProcessPutOrUpdate(RemoteClient remoteClient)
        {
            if (log.IsDebugEnabled) { log.Debug("Processing PUT or UPDATE command."); }

            Networking.Send(StatusCode.ReadyForHeader, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

            Header header = Networking.ReceiveHeader(remoteClient.NetworkStream);

            remoteClient.Header = header;

            bool receipientIsLocal = DoCheckSystemId(header.Receiver.Id, SystemIdType.Local);
            bool senderIsLocal = DoCheckSystemId(header.Sender.Id, SystemIdType.Local);

            if (receipientIsLocal)
            {
                log.Debug("Recipient is local.");

                if (!DoCheckSystemId(header.Receiver.Id, SystemIdType.Receiver))
                {
                    log.Error("Rejecting Document.  Odyssey disabled by configuration.");

                    Networking.Send(StatusCode.AddressUnknownNoForwarding, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                    return false;
                }
            }
            else if (senderIsLocal)
            {
                log.Info("Sender is local, document will be forwarded.");
            }
            else
            {
                log.Warn("Rejecting Document.  Forwarding not allowed.");

                Networking.Send(StatusCode.AddressUnknownNoForwarding, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                return false;
            }

            // Save the header with a temporary name and extension.
            header.Save(Path.ChangeExtension(Utilities.GetTemporaryFileName("~od", Directories.TemporaryIncoming), ".xml"));

            Networking.Send(StatusCode.ReadyForDocument, remoteClient.ProtocolVersion, remoteClient.NetworkStream);


            FileInfo docFile = Networking.ReceiveFile(Utilities.GetTemporaryFileName("~od", Directories.TemporaryIncoming), header.Document.ContentLength, remoteClient.NetworkStream);

            // Set the correct file extension based on the content type header.
            // The file was just saved and we need to rename it to the correct file
            // extension.  Ex.  .pdf, .txt, .doc, etc.
            docFile.MoveTo(Path.ChangeExtension(docFile.FullName, Utilities.GetFileExtension(header.Document)));

            header.Document.LocalPath = docFile.FullName;
            header.Save(Path.ChangeExtension(docFile.FullName, ".xml"));

            Statistics statistics = new Statistics();

            statistics.End = DateTime.Now;
            statistics.Sender = header.Sender.Clone();
            statistics.Receiver = header.Receiver.Clone();
            statistics.Complete = false;

            // Check the checksum to make sure the
            // file was received properly.
            if (header.Document.IsSignatureValid())
            {
                statistics.Status = "Received";
                statistics.Save(Path.ChangeExtension(docFile.FullName, ".stats.xml"));

                Networking.Send(StatusCode.Received, remoteClient.ProtocolVersion, remoteClient.NetworkStream);
            }
            else
            {
                statistics.Status = "Checksum failure";
                statistics.Save(Path.ChangeExtension(docFile.FullName, ".stats.xml"));

                Networking.Send(StatusCode.DocumentIntegrityError, remoteClient.ProtocolVersion, remoteClient.NetworkStream);

                return false;
            }

            return true;
        }

        private static bool IsWithinDirectory(string directory, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);

            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }

            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private bool DoCheckSystemId(string systemId, SystemIdType type)
        {
            CheckSystemIdEventArgs args = new CheckSystemIdEventArgs(systemId, type);

            if (this.CheckSystemId != null)
            {
                this.CheckSystemId.Invoke(this, args);

                return args.Result;
            }
            else
            {
                log.Debug("Error checking System ID.  No clients subscribed to event.");
            }

            return false;
        }

        private void DoClientTransactionCompleted(object clientTransactionCompletedEventArgs)
        {
            CompleteEventArgs args = clientTransactionCompletedEventArgs as CompleteEventArgs;

            DoClientTransactionCompleted(args);
        }

        private void DoClientTransactionCompleted(CompleteEventArgs eventArgs)
        {
            // Remove the completed AO from the collection of active AOs
            lock (activeAsyncOperations) { activeAsyncOperations.Remove(eventArgs.AsyncOperation); }

            if (ClientTransactionCompleted != null && eventArgs.ProcessedSuccessfully && eventArgs.Command != null)
            {
                if (eventArgs.Command.CommandType == CommandType.Put || eventArgs.Command.CommandType == CommandType.Update)
                {
                    this.ClientTransactionCompleted.Invoke(this, eventArgs);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified ip address is authorized.
        /// </summary>
        /// <param name="ipAddress">The ip address.</param>
        private bool IsAuthorized(string ipAddress)
        {
            if (AuthorizationRequired != null)
            {
                // Make the event args.
                AuthorizationRequiredEventArgs args = new AuthorizationRequiredEventArgs(ipAddress);

                // Invoke the event.
                AuthorizationRequired.Invoke(this, args);

                return args.Allowed;
            }

            log.Debug("Automatically authorized.  Authorization handler not set.");

            return true;
        }

        /// <summary>
        /// Called when the server recieves a new connection.
        /// </summary>
        /// <param name="args"></param>
        private void DoConnectionEstablished(ConnectionEstablishedEventArgs args)
        {
            if (this.ConnectionEstablished != null)
            {
                this.ConnectionEstablished.Invoke(this, args);
            }
            else
            {
                log.Debug("OnConnectionEstablished is not assigned.");
            }
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private class RemoteClient
        {

            private string _identifier;

            private IPAddress _ipAddress;

            internal TcpClient TcpClient { get; set; }

            public IPAddress IpAddress
            {
                get { return _ipAddress; }
                set
                {
                    _ipAddress = value;
                    _identifier = value.ToString();
                }
            }

            public NetworkStream NetworkStream { get; set; }

            public Command Command { get; set; }

            public Header Header { get; set; }

            public string ProtocolVersion { get; set; }

            public RemoteClient(TcpClient tcpClient)
            {
                TcpClient = tcpClient;
                IpAddress = ((IPEndPoint)tcpClient.Client.RemoteEndPoint).Address;
            }

            public override string ToString()
            {
                return _identifier;
            }
        }
    }
}
