/*
 * Exchanges XML protocol messages and raw file bytes over a NetworkStream that is already open.
 * Each receive method collects text lines until an empty line or the end of the stream, then
 * deserializes the text into a Command, Header or Status through a reader that prohibits DTDs. The
 * send methods write the shared static UserAgent onto outgoing headers and statuses, serialize
 * them as XML and add blank lines so the peer's line-based reader finds the end of the message.
 * Files are sent and received as bare bytes with no framing, so the receiver must be told their
 * length separately, as contentLength.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using System.Reflection;

namespace RalbeTec.Odyssey
{
    /// <summary>
    ///     Primary Network Functions
    /// </summary>
    internal static class Networking
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Received

        /// <summary>
        /// Shared by every Send of a Header or Status, which copy it into the outgoing message; set
        /// it before sending, otherwise an empty string goes out.
        /// </summary>
        public static string UserAgent = string.Empty;

        /// <summary>
        /// DTD processing is prohibited and no resolver is set, so a received message containing a
        /// DTD makes deserialization throw, and no external resource is loaded while parsing.
        /// </summary>
        private static XmlReader CreateSafeReader(TextReader reader)
        {
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(reader, settings);
        }

        /// <summary>
        ///     Accepts a strongly-typed command from the opened NetworkStream.
        /// </summary>
        /// <param name="networkStream"></param>
        /// <returns></returns>
        public static Command ReceiveCommand(NetworkStream networkStream)
        {
            if (log.IsDebugEnabled) log.Debug(@"Waiting for command.");

            // command
            var myReturnString = new StringBuilder();
            // The reader is deliberately left undisposed, since disposing a StreamReader also
            // closes the NetworkStream it wraps, which later exchanges still need.
            TextReader myReader = new StreamReader(networkStream);
            try
            {
                string msg;
                // The loop stops on an empty line or on null at end of stream; either way a final
                // line break is appended, and the Trim below removes it. For example, the lines
                // "<Command>", "</Command>", "" produce three lines of text, trimmed back to the
                // two tags.
                do
                {
                    msg = myReader.ReadLine();
                    myReturnString.AppendLine(msg);
                } while (!string.IsNullOrEmpty(msg));
            }
            catch (Exception)
            {
                log.Error(@"Error receiving command transmission:");
                if (log.IsDebugEnabled)
                {
                    log.Error(myReturnString.ToString());
                }
                // Rethrowing keeps the original exception and stack; the partial text is logged
                // only when debug logging is on.
                throw;
            }

            // transact
            string inputstring = myReturnString.ToString();

            // read it in
            if (log.IsDebugEnabled) log.Debug(@"Parsing received command.");

            TextReader reader = new StringReader(inputstring.Trim());
            var serializer = new XmlSerializer(typeof (Command));
            // XmlSerializer throws InvalidOperationException if the trimmed text is not a
            // well-formed Command document.
            var myCommand = (Command) serializer.Deserialize(CreateSafeReader(reader));

            // Serializing the parsed object back to text logs what was actually understood, not
            // the raw bytes received.
            if (log.IsDebugEnabled)
            {
                TextWriter writer = new StringWriter();
                serializer.Serialize(writer, myCommand);
                log.Debug(writer.ToString());
            }

            return myCommand;
        }

        /// <summary>
        ///     Accepts a file from the opened NetworkStream.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="contentLength"></param>
        /// <param name="networkStream"></param>
        /// <returns></returns>
        public static FileInfo ReceiveFile(string fileName, long contentLength, NetworkStream networkStream)
        {
            if (log.IsDebugEnabled) log.Debug(@"Receiving file.");
            const int bufferLength = 2048;
            // FileMode.Create replaces any existing file of that name, so an earlier copy is lost
            // even if the transfer later fails.
            var myDestinationFileStream = new FileStream(fileName, FileMode.Create);
            try
            {
                var buffer = new byte[bufferLength];
                int bytesRead = 0;
                // The bytes written so far are measured by the file's own length, so the loop ends
                // once it reaches contentLength; with contentLength 3000 and reads of 2048 and 952
                // bytes it ends after two passes.
                while (myDestinationFileStream.Length < contentLength)
                {
                    bytesRead = networkStream.Read(buffer, 0, buffer.Length);
                    // A zero return means the peer closed the connection; the loop ends without an
                    // error and the file may be shorter than contentLength, which callers can
                    // check through the returned FileInfo's Length.
                    if (bytesRead <= 0) break;
                    myDestinationFileStream.Write(buffer, 0, bytesRead);
                }
                myDestinationFileStream.Flush();
            }
                // cleanup
            finally
            {
                myDestinationFileStream.Close();
            }
            // Built after the stream is closed, so its Length reports the final size on disk.
            return new FileInfo(fileName);
        }

        /// <summary>
        ///     Accepts a strongly-typed header message from the opened NetworkStream.
        /// </summary>
        /// <param name="networkStream"></param>
        /// <returns></returns>
        public static Header ReceiveHeader(NetworkStream networkStream)
        {
            if (log.IsDebugEnabled) log.Debug(@"Waiting for header.");

            // header
            var myReturnString = new StringBuilder();
            // Same line-collecting scheme as ReceiveCommand: read until an empty line or end of
            // stream, then trim and parse as a Header.
            TextReader myReader = new StreamReader(networkStream);
            try
            {
                string msg;
                do
                {
                    msg = myReader.ReadLine();
                    myReturnString.AppendLine(msg);
                } while (!string.IsNullOrEmpty(msg));
            }
            catch (Exception)
            {
                log.Error(@"Error receiving header transmission:");
                if (log.IsDebugEnabled)
                {
                    log.Error(myReturnString.ToString());
                }
                throw;
            }

            // transact
            string inputstring = myReturnString.ToString();

            // read it in
            if (log.IsDebugEnabled) log.Debug(@"Parsing received header.");

            TextReader reader = new StringReader(inputstring.Trim());
            var serializer = new XmlSerializer(typeof (Header));
            var myHeader = (Header) serializer.Deserialize(CreateSafeReader(reader));

            if (log.IsDebugEnabled)
            {
                TextWriter writer = new StringWriter();
                serializer.Serialize(writer, myHeader);
                log.Debug(writer.ToString());
            }

            return myHeader;
        }

        /// <summary>
        ///     Accepts a strongly-typed status message from the opened NetworkStream
        /// </summary>
        /// <param name="networkStream"></param>
        /// <returns></returns>
        public static Status ReceiveStatus(NetworkStream networkStream)
        {
            if (log.IsDebugEnabled) log.Debug(@"Waiting for status response.");

            // status
            var myReturnString = new StringBuilder();
            // Same line-collecting scheme as ReceiveCommand, parsed as a Status.
            TextReader myReader = new StreamReader(networkStream);
            try
            {
                string msg;
                do
                {
                    msg = myReader.ReadLine();
                    myReturnString.AppendLine(msg);
                } while (!string.IsNullOrEmpty(msg));
            }
            catch (Exception)
            {
                log.Error(@"Error receiving command transmission:");
                if (log.IsDebugEnabled)
                {
                    log.Error(myReturnString.ToString());
                }
                throw;
            }

            // transact
            string inputstring = myReturnString.ToString();

            // read it in
            if (log.IsDebugEnabled) log.Debug(@"Parsing received status.");
            TextReader reader = new StringReader(inputstring.Trim());
            var serializer = new XmlSerializer(typeof (Status));
            var myStatus = (Status) serializer.Deserialize(CreateSafeReader(reader));
            if (log.IsDebugEnabled)
            {
                TextWriter writer = new StringWriter();
                serializer.Serialize(writer, myStatus);
                log.Debug(writer.ToString());
            }
            return myStatus;
        }

        #endregion

        #region Send

        /// <summary>
        ///     Sends a header message to the opened NetworkStream
        /// </summary>
        /// <param name="header"></param>
        /// <param name="networkStream"></param>
        public static void Send(Header header, NetworkStream networkStream)
        {
            // Any UserAgent already set on the header is overwritten.
            header.UserAgent = UserAgent;
            // Left undisposed so the NetworkStream stays open; the Flush below is what actually
            // pushes the buffered text onto the network.
            TextWriter writer = new StreamWriter(networkStream);
            if (log.IsDebugEnabled) log.Debug(@"Sending header");
            var serializer = new XmlSerializer(typeof (Header));
            serializer.Serialize(writer, header);
            // The serializer does not end its output with a line break, so the first WriteLine
            // finishes the closing-tag line and the second yields the empty line that the
            // line-collecting receive loops stop on.
            writer.WriteLine("");
            writer.WriteLine(""); // needed for javaclient
            writer.Flush();
            if (log.IsDebugEnabled)
            {
                TextWriter logWriter = new StringWriter();
                serializer.Serialize(logWriter, header);
                log.Debug(logWriter.ToString());
                log.Debug(@"Header sent.");
            }
        }

        
        /// <summary>
        ///     Sends a status message to the opened NetworkStream.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="protocolVersion"></param>
        /// <param name="networkStream"></param>
        public static void Send(StatusCode code, string protocolVersion, NetworkStream networkStream)
        {
            // Delegates to the Status overload, so the UserAgent stamping and framing there apply
            // here too.
            Send(new Status(code, protocolVersion), networkStream);
        }

        /// <summary>
        ///     Sends a status message to the opened NetworkStream.
        /// </summary>
        /// <param name="status"></param>
        /// <param name="networkStream"></param>
        public static void Send(Status status, NetworkStream networkStream)
        {
            // Any UserAgent already set on the status is overwritten.
            status.UserAgent = UserAgent;
            TextWriter writer = new StreamWriter(networkStream);
            if (log.IsDebugEnabled) log.DebugFormat(@"Sending status {0}", status.Message);
            var serializer = new XmlSerializer(typeof (Status));
            serializer.Serialize(writer, status);
            writer.WriteLine("");
            // As with headers, these two lines end the closing tag and supply the empty terminator
            // line.
            writer.WriteLine(""); // needed for javaclient
            writer.Flush();

            if (log.IsDebugEnabled)
            {
                TextWriter logWriter = new StringWriter();
                serializer.Serialize(logWriter, status);
                log.Debug(logWriter.ToString());
                log.Debug(@"Status sent.");
            }
        }

        /// <summary>
        ///     Sends a file to the opened NetworkStream.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="networkStream"></param>
        public static void Send(FileInfo file, NetworkStream networkStream)
        {
            if (log.IsDebugEnabled) log.DebugFormat(@"Sending file {0}", file.FullName);
            // Checked before opening so a missing file yields FileNotFoundException with its full
            // path.
            if (!file.Exists) throw new FileNotFoundException(@"Send failed.  File not found.", file.FullName);

            var totalBytesSent = 0L;

            FileStream reader = null;
            try
            {
                reader = file.OpenRead();
                const int bufferSize = 2048;
                var buffer = new byte[bufferSize];
                int count;
                // Copies in 2048-byte chunks until Read returns zero; no length prefix or
                // terminator is written, so the receiver has to know the byte count beforehand.
                while ((count = reader.Read(buffer, 0, bufferSize)) > 0)
                {
                    networkStream.Write(buffer, 0, count);
                    totalBytesSent += count;
                }
            }
                // cleanup
            finally
            {
                // The reader is null when OpenRead itself threw, so there is nothing to close in
                // that case.
                if (reader != null) reader.Close();
            }

            if (log.IsDebugEnabled) log.Debug(@"File sent.");
        }

        #endregion
    }
}
