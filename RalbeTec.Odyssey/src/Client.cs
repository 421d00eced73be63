/*
 * Runs a client for a server reached over TCP, exchanging XML-serialized Command, Header and
 * Status messages, each ended by an empty line, plus raw document bytes. The synchronous transfers
 * MoveFile, SendFile/UpdateFile and GetFile each connect, walk a fixed request/response handshake,
 * and close the connection in a finally block. The matching Async methods record one
 * AsyncOperation in currentAsyncOperation, run a worker through a delegate's BeginInvoke, and hold
 * workerLock around the transfer. Completion and percentage progress are posted back through that
 * AsyncOperation. A downloaded document is written to a temporary file under BaseDirectory,
 * renamed to its real extension, and its header is saved beside it as an .xml file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using log4net;

namespace RalbeTec.Odyssey
{
    /// <summary>
    ///  Provides Odyssey client functionality and enables a client application
    ///  to connect, get status, send a request, and get documents..
    /// </summary>
    public class Client
    {

        //log4net object for the class
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #region Fields

        /// <summary>
        /// Built in every constructor through InitializeDelegates; AsyncOperation.Post and
        /// PostOperationCompleted invoke these on the context captured when the operation was
        /// created.
        /// </summary>
        SendOrPostCallback onProgressReportDelegate;
        SendOrPostCallback onCompletedDelegate;

        /// <summary>
        /// The single asynchronous operation in flight, or null when idle. The Async start methods
        /// set it, a non-cancelled completion clears it, and SearchAsyncCancel clears it early.
        /// Each worker compares its own operation with this field to tell whether it was cancelled.
        /// </summary>
        AsyncOperation currentAsyncOperation;

        /// <summary>
        /// After a cancel clears currentAsyncOperation, a new Async call can start while the old
        /// worker is still transferring. The lock makes the new worker wait, because both workers
        /// share tcpClient and netStream.
        /// </summary>
        readonly object workerLock = new object();

        /// <summary>
        /// In seconds, read once when the instance is created; NetStream multiplies it by 1000 for
        /// the stream's ReadTimeout.
        /// </summary>
        int timeout = Convert.ToInt32(Properties.Resources.DefaultTimeoutLength);

        string name;

        Url url;

        string userAgent;

        /// <summary>
        /// Per-connection state: Close nulls both, so the next Connect makes a new TcpClient and
        /// NetStream pulls a new stream from it.
        /// </summary>
        TcpClient tcpClient;
        NetworkStream netStream;

        //private members for public properties
        private string baseDirectory;

        #endregion

        #region Events

        /// <summary>
        /// In async transfers this is raised on the operation's captured context; in synchronous
        /// transfers it is raised directly on the calling thread.
        /// </summary>
        public event ProgressChangedEventHandler FileProgressChanged;

        /// <summary>
        /// Raised only for operations started through the Async methods, including failed and
        /// cancelled ones.
        /// </summary>
        public event TransferCompleteEventHandler TransferComplete;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Client()
        {
            InitializeDelegates();
        }

        /// <summary>
        /// Constructor that accepts a URL
        /// </summary>
        /// <param name="url">The target Odyssey server</param>
        public Client(Url url)
        {
            InitializeDelegates();
            this.url = url;
        }

        private void InitializeDelegates()
        {
            this.onProgressReportDelegate =
              new SendOrPostCallback(DoProgressChanged);
            this.onCompletedDelegate =
               new SendOrPostCallback(DoTransferCompleted);
        }

        #endregion

        #region Asynchronous Methods

        /// <summary>
        /// True from the moment an Async method starts until its completion clears the field or
        /// SearchAsyncCancel is called.
        /// </summary>
        public bool IsBusy
        {
            get { return currentAsyncOperation != null; }
        }

        /// <summary>
        /// Cancels the currently running asynchronous task.
        /// </summary>
        public void SearchAsyncCancel()
        {
            // Clearing the operation is the only cancellation signal. A worker that has not yet
            // begun skips its transfer; one already transferring runs to the end, and its
            // completion reports cancelled because the field no longer holds its operation. The
            // completion event is raised in both cases.
            currentAsyncOperation = null;
        }

        #endregion

        #region Synchronous Methods (Search, GetStatus, GetDocument, Occurance)

        #region High Level Connection Methods

        /// <summary>
        /// If a connection is already open, the new url is stored but Connect() returns early and
        /// keeps the existing connection.
        /// </summary>
        public void Connect(Url url)
        {
            this.url = url;
            Connect();
        }

        /// <summary>
        /// Creates a pending connection to the Url of the current Client object.
        /// </summary>
        public void Connect()
        {
            if (url == null)
            {
                throw new OdysseyUrlNullException();
            }

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Connecting to Odyssey server at {0}.", url.ToString());
            }

            // An open connection is reused; MoveFile, SendFile and GetFile all call Close in
            // finally, so each of them starts its next call on a fresh connection.
            if (tcpClient != null && tcpClient.Connected)
            {
                return;
            }

            try
            {
                // Connect blocks until the socket is open or fails. Each failure type is logged
                // with its own message and then rethrown to the caller.
                tcpClient = new TcpClient();
                tcpClient.Connect(url.Address, url.Port);
            }
            catch (ArgumentNullException argException)
            {
                log.ErrorFormat("Could not open tcp connection: Bad hostname ({0})", argException.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", argException);
                }

                throw argException;
            }
            catch (ArgumentOutOfRangeException rangeException)
            {
                log.ErrorFormat("Could not open tcp connection: Invalid port ({0})", rangeException.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", rangeException);
                }

                throw rangeException;
            }
            catch (SocketException socketException)
            {
                log.ErrorFormat("Could not open tcp connection: {0}", socketException.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", socketException);
                }

                throw socketException;
            }
        }

        /// <summary>
        /// Closes the network stream and resets TcpClient object.
        /// </summary>
        public void Close()
        {
            // Closes the socket and the TcpClient; the NetworkStream obtained from it is not
            // closed separately.
            if (tcpClient != null)
            {
                if (tcpClient.Client != null)
                {
                    tcpClient.Client.Close();
                }
                tcpClient.Close();
            }

            tcpClient = null;

            // Cleared so that NetStream obtains a stream from the next TcpClient rather than
            // returning one tied to the closed socket.
            netStream = null;
        }

        #endregion

        #region Client Methods

        /// <summary>
        /// Signature used to run MoveWorker through BeginInvoke.
        /// </summary>
        delegate void MoveWorkerEventHandler(
            Command command,
            AsyncOperation asyncOperation);

        /// <overloads>
        ///     <summary>
        ///         Moves an Odyssey Document on the server, asynchronously.
        ///     </summary>
        ///     <param name="command">
        ///         An odyssey command giving the criteria for moving a document
        ///     </param>
        ///     <param name="userState">
        ///         An object that uniquely identifies an asynchronous operation.
        ///     </param>
        ///     <seealso cref="Command"/>
        /// </overloads>
        public void MoveFileAsync(Command command)
        {
            MoveFileAsync(command, null);
        }

        public void MoveFileAsync(Command command, object userState)
        {
            // Begin an asynchronous move operation.
            if (this.currentAsyncOperation != null)
            {
                // Only one asynchronous operation per client at a time, covering move, send and
                // get together; a second start before completion or cancel fails here.
                throw new InvalidOperationException("A command is already in progress");
            }

            // CreateOperation captures the caller's current SynchronizationContext. For example, a
            // call from a UI thread gets its progress and completion callbacks back on that
            // thread.
            this.currentAsyncOperation =
                AsyncOperationManager.CreateOperation(userState);

            MoveWorkerEventHandler workerDelegate = MoveWorker;
            // Runs MoveWorker on a thread-pool thread. No callback or EndInvoke is used, so the
            // worker itself must catch every exception and report it through the completion event.
            workerDelegate.BeginInvoke(
                command,
                this.currentAsyncOperation,
                null,
                null);
        }

        private void MoveWorker(
            Command command,
            AsyncOperation asyncOperation)
        {
            Exception ex = null;
            Status status = null;

            // Skips the transfer if the operation was cancelled, or replaced, between BeginInvoke
            // and the worker starting; completion is still reported below.
            if (this.currentAsyncOperation == asyncOperation)
            {
                try
                {
                    lock (workerLock)
                    {
                        status = MoveFile(command, asyncOperation);
                    }
                }
                catch (Exception exception)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Exception in worker function.");
                        log.Debug(exception);
                    }
                    ex = exception;
                }
            }

            // The cancelled flag is computed after the transfer. A cancel made during the transfer
            // therefore marks a finished move as cancelled.
            GetCompletionMethod(
                    command,
                    status,
                    ex,
                    this.currentAsyncOperation != asyncOperation,
                    asyncOperation);
        }

        /// <summary>
        /// Clears the field only when not cancelled: if cancelled, the field is already null or may
        /// hold a newer operation that must not be dropped. Moves report a null header.
        /// </summary>
        private void GetCompletionMethod(
            Command command,
            Status response,
            Exception exception,
            bool cancelled,
            AsyncOperation asyncOperation)
        {
            if (!cancelled)
            {
                this.currentAsyncOperation = null;
            }

            TransferCompleteEventArgs eventArgs =
             new TransferCompleteEventArgs(command, null, response, exception, cancelled, asyncOperation.UserSuppliedState);

            // PostOperationCompleted ends the operation; DoTransferCompleted then raises
            // TransferComplete on the captured context.
            asyncOperation.PostOperationCompleted(onCompletedDelegate,
                                                        eventArgs);
        }

        /// <summary>
        /// Unlike the transfer methods, this neither connects nor closes. The caller must call
        /// Connect first, or NetStream throws ConnectionNotInitializedException, and the connection
        /// stays open afterwards.
        /// </summary>
        public string GetVersion()
        {
            try
            {
                Send(new Command(CommandType.GetVersion, "-1"));
                Status response = ReceiveStatus();

                return response.ImplementationVersion;
            }
            catch (Exception exception)
            {
                log.ErrorFormat("Error getting version of remote server ({0}).", exception.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error(exception);
                }

                throw;
            }          
        }

        /// <summary>
        /// Signature used to run SendWorker through BeginInvoke.
        /// </summary>
        delegate void SendWorkerEventHandler(
            Command command,
            Header header,
            AsyncOperation asyncOperation);

        /// <overloads>
        ///     <summary>
        ///         Sends an Odyssey Document to the server, asynchronously.
        ///     </summary>
        ///     <param name="command">
        ///         An odyssey command giving the search criteria for sending a document
        ///         or updating a document.  Documents can only be updated if the status
        ///         of the document is HeldForUpdate or HeldForOperator
        ///     </param>
        ///     <param name="header">
        ///         The header object that contains the document that is being sent.
        ///     </param>
        ///     <param name="userState">
        ///         An object that uniquely identifies an asynchronous operation.
        ///     </param>
        ///     <seealso cref="Command"/>
        ///     <seealso cref="Header"/>
        /// </overloads>
        public void UpdateFileAsync(Command command, Header header)
        {
            // Update and send share one code path; what distinguishes them is carried in the
            // command itself.
            SendFileAsync(command, header, null);
        }

        public void UpdateFileAsync(Command command, Header header, object userState)
        {
            SendFileAsync(command, header, userState);
        }

        public void SendFileAsync(Command command, Header header)
        {
            SendFileAsync(command, header, null);
        }

        public void SendFileAsync(Command command, Header header, object userState)
        {
            // Begin an asynchronous send operation.
            if (this.currentAsyncOperation != null)
            {
                throw new InvalidOperationException("A command is already in progress");
            }

            this.currentAsyncOperation =
                AsyncOperationManager.CreateOperation(userState);

            SendWorkerEventHandler workerDelegate = SendWorker;
            workerDelegate.BeginInvoke(
                command,
                header,
                this.currentAsyncOperation,
                null,
                null);
        }

        /// <summary>
        /// Same cancellation check and locking as MoveWorker, around the three-step SendFile
        /// handshake.
        /// </summary>
        private void SendWorker(
            Command command,
            Header header,
            AsyncOperation asyncOperation)
        {
            Exception ex = null;
            Status status = null;

            if (this.currentAsyncOperation == asyncOperation)
            {
                try
                {
                    lock (workerLock)
                    {
                        status = SendFile(command, header, asyncOperation);
                    }
                }
                catch (Exception exception)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Exception in worker function.");
                        log.Debug(exception);
                    }
                    ex = exception;
                }
            }

            SendCompletionMethod(
                    command,
                    header,
                    status,
                    ex,
                    this.currentAsyncOperation != asyncOperation,
                    asyncOperation);
        }

        /// <summary>
        /// Same clearing rule as the move completion, but the event args carry the sent header as
        /// well as the final status.
        /// </summary>
        private void SendCompletionMethod(
            Command command,
            Header header,
            Status response,
            Exception exception,
            bool cancelled,
            AsyncOperation asyncOperation)
        {
            if (!cancelled)
            {
                this.currentAsyncOperation = null;
            }

            TransferCompleteEventArgs eventArgs =
             new TransferCompleteEventArgs(command, header, response, exception, cancelled, asyncOperation.UserSuppliedState);

            asyncOperation.PostOperationCompleted(onCompletedDelegate,
                                                        eventArgs);
        }

        public Status MoveFile(Command command)
        {
            return MoveFile(command, null);
        }
        /// <summary>
        /// Handshake: send the command, then expect a ReadyToSend status, which is returned as is.
        /// Any other code throws UnexpectedResponseException carrying the received status.
        /// </summary>
        private Status MoveFile(
            Command command,
            AsyncOperation asyncOperation)
        {
            Status status;

            try
            {
                // Every exit path, including success, reaches the finally Close, so each MoveFile
                // call uses exactly one connection.
                Connect();

                Send(command);
                status = ReceiveStatus();

                if (status.Code != StatusCode.ReadyToSend)
                {
                    log.ErrorFormat("Error sending file.  The client was expecting a ReadyForHeader response, but received {0} instead.", status.Code);
                    throw new UnexpectedResponseException(String.Format("Error sending file.  The client was expecting a ReadyForHeader response, but received {0} instead.", status.Code), status);
                }

                return status;
            }
            catch (Exception exception)
            {
                log.ErrorFormat("Error sending file ({0}).", exception.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception", exception);
                }

                throw exception;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Identical to SendFile; the difference is in the command passed.
        /// </summary>
        public Status UpdateFile(Command command, Header header)
        {
            return SendFile(command, header, null);
        }

        public Status SendFile(Command command, Header header)
        {
            return SendFile(command, header, null);
        }

        /// <summary>
        /// Handshake: command, then ReadyForHeader; header, then ReadyForDocument; raw file bytes,
        /// then Received. Any other status code at a step throws UnexpectedResponseException with
        /// that status, and the connection is closed in finally either way.
        /// </summary>
        private Status SendFile(Command command, Header header, AsyncOperation asyncOperation)
        {
            Status status = null;

            try
            {
                Connect();

                Send(command);
                status = ReceiveStatus();

                if (status.Code != StatusCode.ReadyForHeader)
                {
                    log.ErrorFormat("Error sending file.  The client was expecting a ReadyForHeader response, but received {0} instead.", status.Code);
                    throw new UnexpectedResponseException(String.Format("Error sending file.  The client was expecting a ReadyForHeader response, but received {0} instead.", status.Code), status);
                }

                Send(header);
                status = ReceiveStatus();

                if (status.Code != StatusCode.ReadyForDocument)
                {
                    log.ErrorFormat("Error sending file.  The client was expecting a ReadyForDocument response, but received {0} instead.", status.Code);
                    throw new UnexpectedResponseException(String.Format("Error sending file.  The client was expecting a ReadyForDocument response, but received {0} instead.", status.Code), status);
                }

                // The bytes come from header.Document.LocalPath. A missing file throws
                // FileNotFoundException after the header was already accepted, and no document
                // bytes are written.
                Send(new FileInfo(header.Document.LocalPath), asyncOperation);
                status = ReceiveStatus();

                if (status.Code != StatusCode.Received)
                {
                    log.ErrorFormat("Error sending file.  The client was expecting a Received response, but received {0} instead.", status.Code);
                    throw new UnexpectedResponseException(String.Format("Error sending file.  The client was expecting a Received response, but received {0} instead.", status.Code), status);
                }

                return status;
            }
            catch (Exception exception)
            {
                log.ErrorFormat("Error sending file ({0}).", exception.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception", exception);
                }

                throw exception;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Signature used to run GetWorker through BeginInvoke.
        /// </summary>
        delegate void GetWorkerEventHandler(
            Command command,
            AsyncOperation asyncOperation);

        /// <overloads>
        /// <summary>
        ///     Gets an Odyssey Document from the server, asynchronously.
        /// </summary>
        /// <param name="command">
        ///     An odyssey command giving the search criteria for getting a document
        /// </param>
        /// <seealso cref="Command"/>
        /// <seealso cref="Header"/>
        /// </overloads>
        public void GetFileAsync(Command command)
        {
            GetFileAsync(command, null);
        }

        /// <summary>
        /// Same single-operation rule and context capture as the other Async starts.
        /// </summary>
        public void GetFileAsync(Command command, object userState)
        {
            if (this.currentAsyncOperation != null)
            {
                throw new InvalidOperationException("A command is already in progress");
            }

            this.currentAsyncOperation =
                AsyncOperationManager.CreateOperation(userState);

            GetWorkerEventHandler workerDelegate = GetWorker;
            workerDelegate.BeginInvoke(command, this.currentAsyncOperation, null, null);
        }

        /// <summary>
        /// Produces the downloaded Header, whose Document.LocalPath points at the saved file; it is
        /// null if the transfer was skipped or failed.
        /// </summary>
        private void GetWorker(Command command, AsyncOperation asyncOperation)
        {
            Exception ex = null;
            Header header = null;

            if (this.currentAsyncOperation == asyncOperation)
            {
                try
                {
                    lock (workerLock)
                    {
                        header = GetFile(command, asyncOperation);
                    }
                }
                catch (Exception exception)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Exception in worker function.");
                        log.Debug(exception);
                    }
                    ex = exception;
                }
            }

            GetCompletionMethod(
                    command,
                    header,
                    ex,
                    this.currentAsyncOperation != asyncOperation,
                    asyncOperation);
        }

        /// <summary>
        /// Get completions carry the header but a null status, mirroring the move overload, which
        /// carries the status but a null header.
        /// </summary>
        private void GetCompletionMethod(
            Command command,
            Header header,
            Exception exception,
            bool cancelled,
            AsyncOperation asyncOperation)
        {
            if (!cancelled)
            {
                this.currentAsyncOperation = null;
            }

            TransferCompleteEventArgs eventArgs =
             new TransferCompleteEventArgs(command, header, null, exception, cancelled, asyncOperation.UserSuppliedState);

            asyncOperation.PostOperationCompleted(onCompletedDelegate,
                                                        eventArgs);
        }

        public Header GetFile(Command command)
        {
            return GetFile(command, null);
        }

        /// <summary>
        /// Handshake with the client driving: command, then expect ReadyToSend; send
        /// ReadyForHeader, then read the header; send ReadyForDocument, then read ContentLength
        /// bytes; finally send Received as acknowledgement.
        /// </summary>
        private Header GetFile(Command command, AsyncOperation asyncOperation)
        {
            Header header = null;

            Status status = null;

            try
            {
                Connect();

                Send(command);
                status = ReceiveStatus();

                if (status.Code != StatusCode.ReadyToSend)
                {
                    log.ErrorFormat("Error sending file.  The client was expecting a Received response, but received {0} instead.", status.Code);
                    throw new UnexpectedResponseException(String.Format("Error receiving file.  The client was expecting a Received response, but received {0} instead.", status.Code), status);
                }

                Send(new Status(StatusCode.ReadyForHeader));
                header = ReceiveHeader();

                Send(new Status(StatusCode.ReadyForDocument));
                // Writes the document to disk and updates header.Document.LocalPath, so the
                // returned header describes the saved copy.
                ReceiveFile(header, asyncOperation);

                Send(new Status(StatusCode.Received));
            }
            catch (Exception exception)
            {
                log.ErrorFormat("Error receiving file ({0}).", exception.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error("Exception", exception);
                }

                throw exception;
            }
            finally
            {
                Close();
            }

            // Returned after the finally Close, so the caller gets the header with the connection
            // already released.
            return header;
        }

        /// <summary>
        /// Overwrites the command's UserAgent with the client's value, which may be null.
        /// XmlSerializer leaves the last closing tag without a newline; the first WriteLine ends
        /// that line and the second produces the empty line that marks the end of the message.
        /// </summary>
        private void Send(Command command)
        {
            command.UserAgent = userAgent;

            // The writer is flushed but not disposed, because disposing a StreamWriter also closes
            // the underlying network stream.
            TextWriter Tw = new StreamWriter(NetStream);
            if (log.IsDebugEnabled)
            {
                log.Debug("Sending Command");
            }

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Command));

            xmlSerializer.Serialize(Tw, command);
            Tw.WriteLine("");
            Tw.WriteLine("");
            Tw.Flush();

            if (log.IsDebugEnabled)
            {
                TextWriter stringWriter = new StringWriter();

                xmlSerializer.Serialize(stringWriter, command);
                // Logging serializes the object a second time into a string, so debug output costs
                // an extra serialization per message.
                log.Debug(stringWriter.ToString());
            }
        }

        /// <summary>
        /// Same framing as the command send: XML, then an empty line, with UserAgent stamped first.
        /// </summary>
        private void Send(Header header)
        {
            header.UserAgent = userAgent;

            TextWriter Tw = new StreamWriter(NetStream);
            if (log.IsDebugEnabled)
            {
                log.Debug("Sending header");
            }

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Header));

            xmlSerializer.Serialize(Tw, header);
            Tw.WriteLine("");
            Tw.WriteLine("");
            Tw.Flush();

            if (log.IsDebugEnabled)
            {
                TextWriter stringWriter = new StringWriter();

                xmlSerializer.Serialize(stringWriter, header);
                log.Debug(stringWriter.ToString());
            }
        }

        /// <summary>
        /// Used by GetFile to tell the server which stage to move to; same XML-plus-empty-line
        /// framing.
        /// </summary>
        private void Send(Status status)
        {
            status.UserAgent = userAgent;

            TextWriter Tw = new StreamWriter(NetStream);
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Sending status {0}", status.Message);
            }

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Status));
            xmlSerializer.Serialize(Tw, status);
            Tw.WriteLine("");
            Tw.WriteLine("");
            Tw.Flush();

            if (log.IsDebugEnabled)
            {
                TextWriter stringWriter = new StringWriter();

                xmlSerializer.Serialize(stringWriter, status);
                log.Debug(stringWriter.ToString());
            }
        }

        /// <summary>
        /// Streams the file in 2048-byte chunks straight to netStream, with no framing. A
        /// zero-length file writes nothing and raises no progress.
        /// </summary>
        private void Send(FileInfo file, AsyncOperation asyncOperation)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Sending file {0}", file.FullName);
            }

            if (!file.Exists)
            {
                throw new FileNotFoundException("Send failed.  File not found.", file.FullName);
            }

            long totalBytes = file.Length;
            long numOfBytes = 0;

            // Read till the end of the stream
            FileStream tempFile = null;
            try
            {
                tempFile = file.OpenRead();

                const int BUFFER_SIZE = 2048;
                byte[] b = new byte[BUFFER_SIZE];
                int n;

                int percentComplete = 0;
                while ((n = tempFile.Read(b, 0, BUFFER_SIZE)) > 0)
                {
                    netStream.Write(b, 0, n);
                    numOfBytes += n;

                    // Percent of bytes written, rounded. Example: a 5000-byte file gives 2048 as
                    // 41, 4096 as 82 and 5000 as 100, so three progress events.
                    int currentPercent = Convert.ToInt32((float)numOfBytes / (float)totalBytes * 100);

                    // Reported only when the rounded percent rises, so a transfer raises at most
                    // 100 progress events however many chunks it takes.
                    if (currentPercent > percentComplete)
                    {
                        // Async transfers post to the captured context; synchronous calls, where
                        // asyncOperation is null, raise the event directly on this thread.
                        if (asyncOperation != null)
                        {
                            ProgressChangedEventArgs args = new ProgressChangedEventArgs(currentPercent, asyncOperation.UserSuppliedState);
                            asyncOperation.Post(onProgressReportDelegate, args);
                        }
                        else
                        {
                            ProgressChangedEventArgs args = new ProgressChangedEventArgs(currentPercent, null);
                            OnFileProgressChanged(args);
                        }
                        percentComplete = currentPercent;
                    }
                }
            }
            finally
            {
                if (tempFile != null)
                {
                    tempFile.Close();
                }
            }
        }

        /// <summary>
        /// Reads lines until the first empty line or the end of the stream. The closing null is
        /// appended as an empty line, and Trim removes the trailing newlines before deserializing.
        /// If the stream ends with nothing read, the text is empty and deserialization throws.
        /// </summary>
        private Status ReceiveStatus()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Waiting for status response.");
            }

            //The status can span multiple lines.  We keep reading until we get an empty line.
            StringBuilder builder = new StringBuilder();

            // The reader is not disposed, since disposing it would close the network stream.
            TextReader Tr = new StreamReader(NetStream);

            string line;
            do
            {
                line = Tr.ReadLine();
                builder.AppendLine(line);
            }
            while (line != null && line != "");

            TextReader stringReader = new StringReader(builder.ToString().Trim());

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Status));

            Status status = (Status)xmlSerializer.Deserialize(stringReader);

            if (log.IsDebugEnabled)
            {
                TextWriter stringWriter = new StringWriter();
                xmlSerializer.Serialize(stringWriter, status);
                log.Debug(stringWriter.ToString());
            }

            return status;
        }

        /// <summary>
        /// Same empty-line framing and deserialization as ReceiveStatus, for a Header.
        /// </summary>
        private Header ReceiveHeader()
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Waiting for header.");
            }

            StringBuilder builder = new StringBuilder();

            TextReader Tr = new StreamReader(NetStream);

            string line;
            do
            {
                line = Tr.ReadLine();
                builder.AppendLine(line);
            }
            while (line != null && line != "");

            TextReader stringReader = new StringReader(builder.ToString().Trim());

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Header));

            Header header = (Header)xmlSerializer.Deserialize(stringReader);

            if (log.IsDebugEnabled)
            {
                TextWriter stringWriter = new StringWriter();
                xmlSerializer.Serialize(stringWriter, header);
                log.Debug(stringWriter.ToString());
            }

            return header;
        }

        /// <summary>
        /// The temporary name is created from the "~od" prefix in baseDirectory. The file keeps
        /// that name until the whole document has arrived, then it is renamed and its header saved.
        /// </summary>
        private void ReceiveFile(Header header, AsyncOperation asyncOperation)
        {
            string tempFileName = Utilities.GetTemporaryFileName("~od", baseDirectory);

            FileStream tempFile = new FileStream(tempFileName, FileMode.Create);

            TextReader Tr = new StreamReader(NetStream);

            try
            {
                // Read till the end of the stream
                const int BUFFER_SIZE = 2048;
                byte[] b = new byte[BUFFER_SIZE];
                int i = 0;

                int percentComplete = 0;
                // Stops once the file holds ContentLength bytes. A ContentLength of zero reads
                // nothing and yields an empty file.
                while (tempFile.Length < header.Document.ContentLength)
                {
                    i = NetStream.Read(b, 0, b.Length);
                    // A read of zero means the server closed the stream before the whole document
                    // arrived, so the download fails and nothing is renamed or saved.
                    if (i <= 0)
                    {
                        throw new IOException("The connection closed before the document was fully received.");
                    }

                    tempFile.Write(b, 0, i);

                    // Example: with ContentLength 3000, a first read of 2048 bytes gives 68 and
                    // the remaining 952 bytes give 100.
                    int currentPercent = Convert.ToInt32((float)tempFile.Length / (float)header.Document.ContentLength * 100);

                    if (currentPercent > percentComplete)
                    {
                        if (asyncOperation != null)
                        {
                            ProgressChangedEventArgs args = new ProgressChangedEventArgs(currentPercent, asyncOperation.UserSuppliedState);
                            asyncOperation.Post(onProgressReportDelegate, args);
                        }
                        else
                        {
                            ProgressChangedEventArgs args = new ProgressChangedEventArgs(currentPercent, null);
                            OnFileProgressChanged(args);
                        }
                        percentComplete = currentPercent;
                    }
                }
                tempFile.Flush();
            }
            finally
            {
                // Closed in finally so a failed download does not leave the temporary file open;
                // the partial file itself stays on disk.
                tempFile.Close();
            }

            // The actual extension of the file is not known until we have received the header.
            string fileName = Path.ChangeExtension(tempFileName, Utilities.GetFileExtension(header.Document));

            // File.Move throws if a file with the target name already exists. The header is then
            // saved as the same path with an .xml extension, next to the document.
            File.Move(tempFileName, fileName);

            // Set the local path on the header's document object so that it
            // will be consistent with the Document object.
            header.Document.LocalPath = fileName;

            //Save the header.  The header is going to be the same name as the file, just with a 
            //different file extension.
            header.Save(Path.ChangeExtension(fileName, ".xml"));
        }
        #endregion
        #endregion

        #region Member Variables

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public Url Url
        {
            get { return this.url; }
            set { this.url = value; }
        }

        /// <summary>
        /// Gets/Sets the address.
        /// </summary>
        public string Address
        {
            // Reads and writes through url, so it throws NullReferenceException while no Url has
            // been set.
            get { return url.Address; }
            set { url.Address = value; }
        }

        /// <summary>
        /// Stamped onto every outgoing Command, Header and Status before it is serialized.
        /// </summary>
        public string UserAgent
        {
            get { return this.userAgent; }
            set { this.userAgent = value; }
        }

        public int Port
        {
            get { return url.Port; }
            // Changes url in place; an already open connection is not affected.
            set { url.Port = value; }
        }

        public string Site
        {
            get { return url.Site; }
            set { url.Site = value; }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/sets the user configured timeout length. This affects
        /// the length of time that a read from the stream will block when
        /// waiting for data.  This is the length of time between packets sent,
        /// not the amount of time that a send will take to complete.
        /// </summary>
        public int Timeout
        {
            // Applied only when NetStream creates a stream, so a new value takes effect on the
            // next connection.
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Directory where downloads and their .xml headers are written.
        /// </summary>
        public string BaseDirectory
        {
            get { return baseDirectory; }
            set { baseDirectory = value; }
        }

        public NetworkStream NetStream
        {
            // Created lazily from tcpClient on first use after a Connect, and cached until Close
            // clears it.
            get
            {
                if (netStream == null)
                {
                    if (tcpClient == null)
                    {
                        throw new ConnectionNotInitializedException();
                    }
                    netStream = tcpClient.GetStream();
                    // Seconds to milliseconds, for example 30 becomes 30000. Only reads are
                    // bounded; writes have no timeout set here.
                    netStream.ReadTimeout = timeout * 1000;
                }
                return netStream;
            }
            set { netStream = value; }
        }

        #endregion

        #region Asynchronous Cancellation and Completion Methods

        // This method is invoked via the AsyncOperation object,
        // so it is guaranteed to be executed on the correct thread.
        private void DoTransferCompleted(object transferCompleteEventArgs)
        {
            // Runs on the context captured by the operation, so TransferComplete handlers can
            // touch objects bound to that thread.
            TransferCompleteEventArgs tcv = transferCompleteEventArgs as TransferCompleteEventArgs;
            OnTransferComplete(tcv);
        }

        private void OnTransferComplete(TransferCompleteEventArgs eventArgs)
        {
            // With no subscribers the completion is dropped silently.
            if (TransferComplete != null)
            {
                TransferComplete(this, eventArgs);
            }
        }

        private void DoProgressChanged(object progressChangedEventArgs)
        {
            // Reached only through AsyncOperation.Post, so the args are always the
            // ProgressChangedEventArgs built in Send or ReceiveFile.
            ProgressChangedEventArgs args = progressChangedEventArgs as ProgressChangedEventArgs;
            OnFileProgressChanged(args);
        }

        private void OnFileProgressChanged(ProgressChangedEventArgs eventArgs)
        {
            // Shared by posted progress and by synchronous transfers, which call this directly.
            if (FileProgressChanged != null)
            {
                FileProgressChanged(this, eventArgs);
            }
        }

        #endregion
    }
}
