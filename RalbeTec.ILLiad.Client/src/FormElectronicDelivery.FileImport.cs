/*
 * Imports electronic-delivery documents from an Ariel folder and an Odyssey server into the temp
 * folder `edTempPath`, matches them to borrowing transactions, and later prints them and moves
 * those transactions on. ProcessElecDelFiles is the entry point: it clears the backup folder and
 * runs the Ariel import if the folder exists. If UseOdyssey is set, it then runs the unmatched and
 * matched Odyssey imports, in that order. Each import sorts documents into the shared state's
 * matched, print, not-matched and not-address-matched lists and reports progress through
 * `backgroundWorker` with -1 and the state. Failures are reported as ElectronicDeliveryException
 * objects or message boxes. The print paths send a document to the printer, then call
 * PrintDocument to move it to backup and update the transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Scanning;
using HiComponents.IEvolution;
using RalbeTec.Odyssey;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery 
    {

        #region Ariel Methods

        /// <summary>
        /// Reads each Ariel file's first 2048 bytes as an ASCII header, pulls a record number, a
        /// sender address and an optional patron ID from it, and looks for a matching transaction
        /// in 'Request Sent'. The bytes after the header are written to a .tif named after the
        /// transaction number, or Temp plus a counter when there is no match. The source file is
        /// then deleted. A failure on one file is collected and reported at the end, and that file
        /// is left in place; a failure outside the per-file loop abandons the rest.
        /// </summary>
        private void ImportArielRequests(ElectronicDeliveryProcessFilesState state)
        {
            // ProcessElecDelFiles makes the same check, so this return only matters for other
            // callers.
            if (string.IsNullOrEmpty(arielPath) || !Directory.Exists(arielPath))
            {
                return;
            }

            int fileNum = 0;
            FileInfo[] files = null;

            List<string> unableToProcess = new List<string>();

            try
            {
                DirectoryInfo dir = new DirectoryInfo(arielPath);
                // The length test below is what selects Ariel files; the wildcard only narrows the
                // listing.
                files = dir.GetFiles("*.???", SearchOption.TopDirectoryOnly);

                state.CurrentStatus = "Retrieving Ariel documents...";
                backgroundWorker.ReportProgress(-1, state);

                // With rapid matching on, hyphens are kept in the record number, so a
                // transaction's ILLNumber can match a hyphenated value.
                bool allowRapidMatching = cust.ReadBoolean("ElecDelAllowRapidMatch", false);

                foreach (FileInfo fileinfo in files)
                {
                    log.DebugFormat("Processing Ariel file {0}", fileinfo.Name);
                    try
                    {
                        // Only names of exactly 12 characters are processed, for example an
                        // eight-character base, a dot and a three-character extension. Other files
                        // are not counted, not deleted and not reported.
                        if (fileinfo.Name.Length != 12)
                        {
                            continue;
                        }

                        // fileNum counts only accepted files and gives unmatched outputs their
                        // names, so the third accepted file that finds no transaction becomes
                        // Temp3.tif.
                        fileNum++;
                        using (FileStream fs = fileinfo.Open(FileMode.Open, FileAccess.Read))
                        {
                            // The stream stays open past the header, so the copy loop further down
                            // starts right after these 2048 bytes. The saved TIFF is therefore
                            // everything after the header block.
                            byte[] buffer = new byte[2048];
                            fs.Read(buffer, 0, 2048);

                            string fileContents = Encoding.ASCII.GetString(buffer);
                            
                            // advance past rcnm
                            int digits;

                            // The four characters after the RCNM tag give the length of the record
                            // number. For "RCNM0006123456", digits is 6 and recNum is "123456". A
                            // non-numeric length gives 0, so recNum is empty and the file is
                            // treated as unmatched. A Substring that runs off the header throws,
                            // and the per-file catch handles it.
                            if (!int.TryParse(fileContents.Substring(fileContents.IndexOf("RCNM") + 4, 4), out digits))
                            {
                                digits = 0;
                            }
                            
                            string recNum = fileContents.Substring(fileContents.IndexOf("RCNM") + 8, digits);
                            string recNumDigits = "";

                            // Keeps only digits (and hyphens with rapid matching), so "12 345-A"
                            // becomes "12345", or "12345-" with rapid matching.
                            for (int i = 0; i < recNum.Length; i++)
                            {
                                if ((recNum[i] >= '0' && recNum[i] <= '9') || (allowRapidMatching && recNum[i] == '-'))
                                {
                                    recNumDigits += recNum.Substring(i, 1);
                                }
                            }
                            recNum = recNumDigits;

                            string address = fileContents;

                            address = address.Remove(0, 104);
                            address = address.Substring(address.IndexOf(";F=(A=") + 6, 15);

                            string addressDigits = "";

                            for (int i = 0; i < address.Length; i++)
                            {
                                if ((address[i] >= '0' && address[i] <= '9') || address[i] == '.')
                                {
                                    addressDigits += address[i].ToString();
                                }
                            }
                            address = addressDigits;

                            string patronID = fileContents;
                            string patronIDnums = "";
                            string patronIDstripped = "";

                            // The ID is read as 7 characters starting 8 after the start of CLID,
                            // so the 4 characters after the tag are skipped; only digits survive.
                            // Without a CLID tag patronIDnums stays empty and the query below
                            // matches on the record number alone.
                            if (patronID.Contains("CLID"))
                            {
                                patronIDstripped = patronID.Substring(patronID.IndexOf("CLID") + 8, 7);
                            }

                            for (int i = 0; i < patronIDstripped.Length; i++)
                            {
                                if (patronIDstripped[i] >= '0' && patronIDstripped[i] <= '9')
                                {
                                    patronIDnums += patronIDstripped[i].ToString();
                                }
                            }

                            // Patron ID was found so try to identify the correct Transaction by its Patron ILLNumber in addition to
                            // the Transaction's primary key from the Ariel transaction number
                            string transCmd;
                            if (!string.IsNullOrEmpty(patronIDnums))
                            {
                                // A transaction matches if its ILLNumber equals either the record
                                // number or the patron number, as long as it is still in 'Request
                                // Sent'.
                                transCmd = "SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND (ILLNumber = @ILLNumber OR ILLNumber = @PatronIllNumber) AND TransactionStatus = N'Request Sent'";
                            }
                            else
                            {
                                transCmd = "SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND ILLNumber = @ILLNumber AND TransactionStatus = N'Request Sent'";
                            }

                            string systemID = string.Empty;
                            int transid;
                            using (var conn = Settings.CreateConnection())
                            {
                                SqlCommand cmd = new SqlCommand(transCmd, conn);
                                cmd.Parameters.Add("@ILLNumber", SqlDbType.NVarChar).Value = recNum;
                                // The patron parameter is always added; the record-number-only
                                // query simply does not reference it.
                                cmd.Parameters.Add("@PatronIllNumber", SqlDbType.NVarChar).Value = patronIDnums;
                                conn.Open();
                                SqlDataReader reader = cmd.ExecuteReader();
                                // Only the first returned row is used; transid -1 marks "no
                                // transaction".
                                if (!reader.Read())
                                {
                                    transid = -1;
                                }
                                else
                                {
                                    transid = Convert.ToInt32(reader["TransactionNumber"]);
                                    systemID = Convert.ToString(reader["SystemID"]);
                                }
                            }

                            string savePath;
                            // An empty record number is unmatched even if a row came back. The
                            // file is saved as Temp{n}.tif, and the list entry "Temp{n} - address"
                            // ties the list entry to that file.
                            if ((transid == -1) || string.IsNullOrEmpty(recNum))
                            {
                                log.Debug("Ariel file not matched");
                                state.NotMatchedList.Add(string.Format("Temp{0} - {1}", fileNum, address));
                                savePath = string.Format("{0}{1}.tif", Path.Combine(edTempPath, "Temp"), fileNum);
                            }
                            else
                            {
                                log.DebugFormat("Ariel file matched to transaction {0} ({1})", transid, recNum);
                                var lendersString = string.Empty;
                                using (var conn = Settings.CreateConnection())
                                {
                                    // The address lookup is limited to the transaction's SystemID,
                                    // and rows whose Symbol is '***' are ignored, so such an
                                    // address counts as unmatched.
                                    SqlCommand cmd = new SqlCommand("SELECT * FROM ElecDelAddresses WHERE Address = @Address AND SystemID = @SystemID AND NOT(Symbol = N'***')", conn);
                                    cmd.Parameters.Add("@Address", SqlDbType.NVarChar).Value = address;
                                    cmd.Parameters.Add("@SystemID", SqlDbType.NVarChar).Value = systemID;
                                    conn.Open();
                                    SqlDataReader reader = cmd.ExecuteReader();
                                    if (reader.Read() && reader["Symbol"] != DBNull.Value)
                                    {
                                        lendersString = (string)reader["Symbol"];
                                    }
                                }

                                // The transaction matched but the lender did not: the status still
                                // changes and the file is named by transaction number. The
                                // transaction goes only to the not-address-matched list, not to
                                // the matched or print lists.
                                if (string.IsNullOrEmpty(lendersString))
                                {
                                    log.Debug("Address not matched");
                                    state.NotAddressMatchedList.Add(string.Format("{0} - {1}", transid, address));
                                    Transaction.SetStatus(transid, "In Electronic Delivery Processing", Settings.StaffUsername);
                                    savePath = string.Format("{0}.tif", Path.Combine(edTempPath, transid.ToString()));
                                }
                                else
                                {
                                    log.Debug("Address matched");
                                    Transaction.SetFieldValue(transid, "LendingLibrary", lendersString);

                                    using (var conn = Settings.CreateConnection())
                                    {
                                        SqlCommand lenderAddressNumberQuery = conn.CreateCommand();
                                        // ISNULL(MIN(...), 0) yields 0 when the lender has no
                                        // address rows, and in that case LenderAddressNumber is
                                        // left unchanged.
                                        lenderAddressNumberQuery.CommandText = "SELECT ISNULL(MIN(AddressNumber), 0) as MinAddressNumber FROM LenderAddresses WHERE LenderString = @LenderString";
                                        lenderAddressNumberQuery.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = lendersString;

                                        conn.Open();
                                        int addressNumber = Convert.ToInt32(lenderAddressNumberQuery.ExecuteScalar());
                                        if (addressNumber > 0)
                                            Transaction.SetFieldValue(transid, "LenderAddressNumber", addressNumber.ToString());

                                        conn.Close();
                                    }

                                    Transaction.SetFieldValue(transid, "Pieces", "1");
                                    savePath = string.Format("{0}.tif", Path.Combine(edTempPath, transid.ToString()));
                                    log.DebugFormat("Output path set to {0}", savePath);
                                    // Get Username to determine the web value
                                    string username = string.Empty;
                                    // The username is read again by transaction number so
                                    // GetUserWebValue can decide whether this document goes to the
                                    // matched (web) list or the print list.
                                    using (var conn = Settings.CreateConnection())
                                    {
                                        SqlCommand cmd = new SqlCommand("SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND TransactionNumber = @TransactionNumber", conn);
                                        cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transid;
                                        conn.Open();
                                        SqlDataReader reader = cmd.ExecuteReader();
                                        if (reader.Read() && reader["Username"] != DBNull.Value)
                                        {
                                            username = (string)reader["Username"];
                                        }
                                    }
                                    if (GetUserWebValue(username, transid))
                                    {
                                        state.MatchedList.Add(transid.ToString());
                                    }
                                    else
                                    {
                                        state.PrintList.Add(transid.ToString());
                                    }
                                    Transaction.SetStatus(transid, "In Electronic Delivery Processing", Settings.StaffUsername);
                                }
                            }

                            log.Debug("Saving output file");
                            // Save TIFF image
                            using (FileStream fsOutput = File.Open(savePath, FileMode.Create, FileAccess.Write))
                            {
                                int bytesRead;
                                // Copies the remainder of the Ariel file in 2048-byte chunks,
                                // reusing the header buffer; an existing output file is
                                // overwritten because of FileMode.Create.
                                while ((bytesRead = fs.Read(buffer, 0, 2048)) > 0)
                                {
                                    fsOutput.Write(buffer, 0, bytesRead);
                                }
                            }
                            fs.Close();

                            // Remove Ariel file
                            log.DebugFormat("Deleting Ariel file");
                            // Deletion is only reached when every step above succeeded, so a file
                            // that failed stays in the Ariel folder for another attempt.
                            fileinfo.Delete();
                        }
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error processing Ariel file: {0}", fileinfo.Name);
                        log.Error(ex.Message);
                        log.Debug(ex);
                        // The full path is collected both for the summary message and to exclude
                        // this file from the received-table cleanup below.
                        unableToProcess.Add(fileinfo.FullName);
                    }
                }


                state.CurrentStatus = "Finished retrieving Ariel documents";
                backgroundWorker.ReportProgress(-1, state);

                // One combined error is reported after the loop instead of one per file.
                if (unableToProcess.Count > 0)
                {
                    string message = "An error occurred while processing the following Ariel files:\n\n";
                    foreach (string file in unableToProcess)
                    {
                        message += file + "\n";
                    }

                    message += "\nThese files will not be removed.";
                    ElectronicDeliveryException ex = new ElectronicDeliveryException("Ariel Processing Error", message);
                    backgroundWorker.ReportProgress(-1, ex);
                }

                // In "Query" mode the Ariel database's tblReceived rows are cleared instead of the
                // received.q file. Every file found by GetFiles, except those that failed
                // processing, has its rows deleted.
                if (cust.ReadString("ArielType") == "Query")
                {
                    if (files.Length != 0)
                    {
                        using (SqlConnection conn = GetArielConnection())
                        {
                            SqlCommand receivedDelete = new SqlCommand("DELETE FROM tblReceived WHERE Path LIKE @Path", conn);
                            // An open failure is reported but not rethrown; the state check below
                            // then skips all deletes.
                            try
                            {
                                conn.Open();
                            }
                            catch (Exception ex)
                            {
                                string message = string.Format("Ariel database connection could not be established.\n\n{0}", ex.Message);
                                ElectronicDeliveryException electronicDeliveryException = new ElectronicDeliveryException("Ariel Processing Error", message, ex);
                                backgroundWorker.ReportProgress(-1, electronicDeliveryException);
                            }

                            if (conn.State == ConnectionState.Open)
                            {
                                string fileReceivedSqlFailedDeletes = string.Empty;
                                for (int i = 0; i < files.Length; i++)
                                {
                                    try
                                    {
                                        if (unableToProcess.Contains(files[i].FullName))
                                        {
                                            continue;
                                        }

                                        receivedDelete.Parameters.Clear();
                                        // LIKE '%name' matches any stored path that ends with the
                                        // file name, whatever directory it records.
                                        receivedDelete.Parameters.Add("@Path", SqlDbType.NVarChar).Value = string.Format("%{0}", files[i].Name);
                                        receivedDelete.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error(ex);
                                        // Per-file delete failures are collected so one bad row
                                        // does not stop the remaining deletes.
                                        fileReceivedSqlFailedDeletes += string.Format("Unable to remove {0} from Ariel received table.\n", files[i].Name);
                                    }
                                }

                                if (fileReceivedSqlFailedDeletes != string.Empty)
                                {
                                    fileReceivedSqlFailedDeletes = string.Format("The following error(s) occurred while processing Ariel files: \n\n{0}", fileReceivedSqlFailedDeletes);
                                    ElectronicDeliveryException ex = new ElectronicDeliveryException("Ariel Processing Error", fileReceivedSqlFailedDeletes);
                                    backgroundWorker.ReportProgress(-1, ex);
                                }
                            }
                        }
                    }
                }
                else
                {
                    File.Delete(Path.Combine(arielPath, @"received.q"));
                }
            }
            catch (Exception ex)
            {
                log.Error("An error occurred while attempting to import Ariel requests.  Skipped remaining Ariel requests.", ex);
                string message = string.Format("An error occurred while attempting to import Ariel requests.\n\n{0}\n\nSkipping remaining Ariel requests.", ex.Message);
                ElectronicDeliveryException electronicDeliveryException = new ElectronicDeliveryException("Ariel Processing Error", message, ex);
                backgroundWorker.ReportProgress(-1, electronicDeliveryException);
            }
        }

        #endregion

        #region Odyssey Methods

        /// <summary>
        /// Downloads one Odyssey document and moves it within the directory of the downloaded file,
        /// renamed after the command's DocumentId. The ID is added to userState, which must be a
        /// List&lt;string&gt; (one of the state lists), before the move. Download progress is
        /// passed straight to `backgroundWorker` as a percentage. Errors are logged and rethrown so
        /// callers can count them.
        /// </summary>
        private void GetDocument(string document, object userState)
        {
            Command command = new Command(RalbeTec.Odyssey.CommandType.Get, document);
            System.ComponentModel.ProgressChangedEventHandler progressHandler = (sender, e) =>
                                                                               {
                                                                                   if (backgroundWorker != null)
                                                                                   {
                                                                                       backgroundWorker.ReportProgress(e.ProgressPercentage);
                                                                                   }
                                                                               };

            RalbeTec.Odyssey.Client client = GetConfiguredClient(progressHandler);

            try
            {
                Header header = client.GetFile(command);
                ((List<string>)userState).Add(command.DocumentId);
                // The destination is the directory of the downloaded file, so the move only
                // renames files there to the document ID.
                MoveOdysseyFiles(header, Path.GetDirectoryName(header.Document.LocalPath), command.DocumentId);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error downloading Odyssey file {0} ({1}).", document, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }

                // Rethrowing lets the import loops count the failure and skip the status change
                // for that transaction.
                throw;
            }
        }

        /// <summary>
        /// Returns the value of the first header parameter with exactly this name (case-sensitive),
        /// or an empty string when none matches.
        /// </summary>
        private string GetHeaderParameterValue(Header header, string parameterName)
        {
            foreach (HeaderParameter parameter in header.Parameters)
            {
                if (parameter.Name == parameterName)
                {
                    return parameter.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Decides whether a user is served electronically: true only when the Web column of the
        /// first row equals "Yes", ignoring case. With DeliveryMethodPerItem on, the row comes from
        /// that transaction joined to its user; otherwise it comes from the Users row alone. A
        /// missing row or a null Web gives false.
        /// </summary>
        private bool GetUserWebValue(string username, int transactionNumber)
        {
            using (var conn = Settings.CreateConnection())
            {
                SqlCommand cmd = conn.CreateCommand();
                if (cust.ReadBoolean("DeliveryMethodPerItem", false))
                {
                    cmd.CommandText = "SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND t.Username = @Username AND t.TransactionNumber = @TransactionNumber";
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = username;
                    cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                }
                else
                {
                    cmd.CommandText = "SELECT * From Users WHERE Username = @Username";
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = username;
                }

                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read() && reader["Web"] != DBNull.Value && ((string)reader["Web"]).Equals("Yes", StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }


            return false;
        }

        /// <summary>
        /// Downloads every transaction in 'Awaiting Odyssey Processing' into the matched or print
        /// list according to the user's web setting. Each success sets the transaction to 'In
        /// Electronic Delivery Processing'. A failed transaction keeps its old status, so a later
        /// run picks it up again.
        /// </summary>
        private void ImportOdysseyRequests(FormElectronicDelivery.ElectronicDeliveryProcessFilesState state)
        {
            state.CurrentStatus = "Retrieving Odyssey Documents";
            backgroundWorker.ReportProgress(-1, state);

            int errorCount = 0;
            using (SqlConnection conn = Settings.CreateConnection())
            {
                // Two statements in one batch: the count feeds the "i of N" status text, and
                // NextResult moves to the rows.
                SqlCommand cmd = new SqlCommand("SELECT Count(*) FROM Transactions t, Users u WHERE TransactionStatus = N'Awaiting Odyssey Processing' AND t.Username = u.Username; " +
                                                "SELECT * FROM Transactions t, Users u WHERE TransactionStatus = N'Awaiting Odyssey Processing' AND t.Username = u.Username", conn);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                // COUNT(*) always returns one row, so the else branch in practice means a count of
                // zero and only writes an event-log entry.
                if (reader.HasRows && reader.Read() && (int)reader[0] != 0)
                {
                    int i = 1;
                    int transactionCount = (int)reader[0];

                    reader.NextResult();
                    while (reader.Read())
                    {
                        state.CurrentStatus = string.Format("Retrieving Odyssey document ({0} of {1})...", i, transactionCount);
                        backgroundWorker.ReportProgress(-1, state);

                        int tn = Convert.ToInt32(reader["TransactionNumber"]);

                        try
                        {
                            bool web = GetUserWebValue((string)reader["Username"], tn);
                            if (web)
                            {
                                GetDocument(tn.ToString(), state.MatchedList);
                            }
                            else
                            {
                                GetDocument(tn.ToString(), state.PrintList);
                            }

                            Transaction.SetStatus(tn, "In Electronic Delivery Processing", Settings.StaffUsername);
                            // i only advances on success, so after a failure the next document
                            // shows the same position number.
                            i++;
                        }
                        catch (Exception ex)
                        {
                            errorCount++;
                            log.ErrorFormat("An error occurred while retrieving an odyssey document. {0}", ex.Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Error(ex);
                            }
                        }
                    }
                } 
                else 
                {
                    RalbeTec.ILLiad.Utility.AddEventLogEntry("Odyssey", "No records to import.", GlobalSettings.StaffUser.Username);
                }
            }

            if (errorCount > 0)
            {
                // The routine runs under backgroundWorker, which is not the UI thread, so the
                // message box is shown on the form's thread.
                Invoke((MethodInvoker)delegate { XtraMessageBox.Show(this, "There was an error importing odyssey documents.", "Odyssery Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); });
            }

            state.CurrentStatus = "Finished retrieving Odyssey documents";
            backgroundWorker.ReportProgress(-1, state);
        }

        /// <summary>
        /// Downloads the Odyssey documents recorded as 'Unmatched' for this site's receiver ID into
        /// the not-matched list. The receiver is OdysseySystemID normalized to address:port/site so
        /// it compares with the stored Receiver values. Failures are counted and shown once in a
        /// message box at the end.
        /// </summary>
        private void ImportOdysseyUnmatchedRequests(FormElectronicDelivery.ElectronicDeliveryProcessFilesState state)
        {
            state.CurrentStatus = "Retrieving unmatched Odyssey documents...";
            backgroundWorker.ReportProgress(-1, state);

            int errorCount = 0;
            using (SqlConnection conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand("SELECT Count(*) FROM OdysseyReceived WHERE Status = N'Unmatched' AND Receiver = @Receiver; " +
                    "SELECT * FROM OdysseyReceived WHERE Status = N'Unmatched' AND Receiver = @Receiver", conn);
                string odysseySystemId = cust.ReadString("OdysseySystemID", "");
                cmd.Parameters.Add("@Receiver", SqlDbType.NVarChar).Value = NormalizeOdysseyID(odysseySystemId);
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows && reader.Read() && (int)reader[0] != 0)
                {
                    int i = 0;
                    int Count = (int)reader[0];

                    reader.NextResult();
                    while (reader.Read())
                    {
                        // Unlike the matched import, i advances for every row, so the position
                        // text keeps moving even after a failure.
                        i++;
                        state.CurrentStatus = string.Format("Retrieving unmatched Odyssey document ({0} of {1})...", i, Count);
                        backgroundWorker.ReportProgress(-1, state);

                        try
                        {
                            GetDocument((string)reader["DocumentIDTemp"], state.NotMatchedList);
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Unable to import unmatched Odyssey document {0}. {1}", (string)reader["DocumentIDTemp"], ex.Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Error(ex);
                            }

                            errorCount++;
                        }
                    }
                }
                else
                {
                    RalbeTec.ILLiad.Utility.AddEventLogEntry("Odyssey", "No unmatched records to import.", GlobalSettings.StaffUser.Username);
                }
            }

            if (errorCount > 0)
            {
                Invoke((MethodInvoker)delegate { XtraMessageBox.Show(this, "There was an error retrieving unmatched odyssey documents.", "Odyssery Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); });
            }

            state.CurrentStatus = "Finished retrieving unmatched Odyssey documents.";
            backgroundWorker.ReportProgress(-1, state);
        }

        #endregion
        
        /// <summary>
        /// True when History already has at least one entry with exactly this text for the
        /// transaction.
        /// </summary>
        private bool InTracking(int transactionNumber, string entry)
        {
            using (var conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand("SELECT Count(Entry) AS EntryCount FROM History WHERE TransactionNumber = @TransactionNumber AND Entry = @Entry", conn);
                cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                cmd.Parameters.Add("@Entry", SqlDbType.NVarChar).Value = entry;
                conn.Open();
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Fills the four result list boxes, one line per item, from NotMatched.txt,
        /// NotAddressMatched.txt, Matched.txt and PrintBox.txt in edTempPath. Items are appended to
        /// whatever the boxes already hold. FileMode.Open throws if a file is missing, leaving any
        /// earlier boxes already filled.
        /// </summary>
        private void LoadCurrentState()
        {
            using (FileStream fs = new FileStream(Path.Combine(edTempPath, "NotMatched.txt"), FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                        listBoxControlNoIllMatch.Items.Add(line);

                    sr.Close();
                }
                fs.Close();
            }

            using (FileStream fs = new FileStream(Path.Combine(edTempPath, "NotAddressMatched.txt"), FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                        listBoxControlNoLenderMatch.Items.Add(line);

                    sr.Close();
                }
                fs.Close();
            }

            using (FileStream fs = new FileStream(Path.Combine(edTempPath, "Matched.txt"), FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                        listBoxControlMatched.Items.Add(line);

                    sr.Close();
                }
                fs.Close();
            }

            using (FileStream fs = new FileStream(Path.Combine(edTempPath, "PrintBox.txt"), FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                        listBoxControlPrint.Items.Add(line);

                    sr.Close();
                }
                fs.Close();
            }

            // elecDelFilesProcessed turns true if any box has an item; it is never set back to
            // false here.
            if ((listBoxControlMatched.Items.Count > 0) || (listBoxControlNoIllMatch.Items.Count > 0) ||
                (listBoxControlNoLenderMatch.Items.Count > 0) || (listBoxControlPrint.Items.Count > 0))
                elecDelFilesProcessed = true;
        }

        /// <summary>
        /// Renames every file sharing the downloaded document's base name to newDocumentID (or the
        /// base name if that is empty) inside destination. First the header's LocalPath is pointed
        /// at the new name and the header is saved as base.xml next to the original. That XML also
        /// matches base.* and moves with the rest.
        /// </summary>
        private void MoveOdysseyFiles(Header header, string destination, string newDocumentID)
        {
            // ChangeExtension with "" leaves a trailing dot, which Trim removes: "abc.tif" gives
            // "abc".
            string fileName = Path.ChangeExtension(Path.GetFileName(header.Document.LocalPath), "").Trim('.');
            if (string.IsNullOrEmpty(newDocumentID))
            {
                newDocumentID = fileName;
            }

            string sourceDirectory = Path.GetDirectoryName(header.Document.LocalPath);
            string localPath = header.Document.LocalPath;

            if (File.Exists(header.Document.LocalPath))
            {
                // The header's new path uses the lowercased extension, so "abc.TIF" with ID 123
                // becomes "123.tif" in destination.
                string newLocalPath = string.Format("{0}{1}", Path.Combine(destination, newDocumentID), Path.GetExtension(header.Document.LocalPath).ToLower());
                log.DebugFormat("Updating document local path to {0}. Previous value: {1}", newLocalPath, header.Document.LocalPath);
                header.Document.LocalPath = newLocalPath;
                log.DebugFormat("Saving header to {0}", Path.ChangeExtension(localPath, ".xml"));
                header.Save(Path.ChangeExtension(localPath, ".xml"));
            }
            else
            {
                log.WarnFormat("Header document local not found: {0}", header.Document.LocalPath);
            }

            // Move all files that have the same base filename
            foreach (string fullPath in Directory.GetFiles(sourceDirectory, fileName + ".*"))
            {
                string docFileName;
                // Stats files keep their ".stats" infix: "abc.stats.xml" becomes "123.stats.xml",
                // while "abc.tif" becomes "123.tif".
                if (fullPath.Contains(".stats"))
                {
                    docFileName = string.Format("{0}.stats{1}", Path.Combine(destination, newDocumentID), Path.GetExtension(fullPath));
                }
                else
                {
                    docFileName = string.Format("{0}{1}", Path.Combine(destination, newDocumentID), Path.GetExtension(fullPath));
                }

                // fullPath is already rooted, so Path.Combine with sourceDirectory returns
                // fullPath unchanged.
                log.DebugFormat("Moving {0} to {1}", Path.Combine(sourceDirectory, fullPath), docFileName);
                
                try
                {
                    // Check for existing file (update functionality)
                    if (File.Exists(docFileName))
                    {
                        log.InfoFormat("Deleting file: {0}", docFileName);
                        try
                        {
                            File.Delete(docFileName);
                        }
                        catch (Exception e)
                        {
                            log.ErrorFormat("Error deleting file {0}", docFileName);
                            log.Error(e);
                        }
                    }

                    // The target keeps the document ID's case, the name the header's LocalPath and
                    // the list of documents use. A failure is only logged, so the remaining files
                    // still move.
                    File.Move(Path.Combine(sourceDirectory, fullPath), Path.Combine(destination, Path.GetFileName(docFileName)));
                    File.Delete(Path.Combine(sourceDirectory, fullPath));
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Error moving {0} to {1}", Path.Combine(sourceDirectory, fullPath), docFileName);
                    log.Error(e);
                }
            }
        }

        /// <summary>
        /// Rewrites an Odyssey ID into "address:port/site" using the Url parser, the form compared
        /// against OdysseyReceived.Receiver.
        /// </summary>
        private string NormalizeOdysseyID(string id)
        {
            RalbeTec.Odyssey.Url url = new RalbeTec.Odyssey.Url(id);
            return string.Format("{0}:{1}/{2}", url.Address, url.Port, url.Site);
        }


        private void PrintDocument(int transactionNumber, bool showBilling)
        {
            string documentName = GetFilePath(edTempPath, transactionNumber.ToString());
            string savePath = Path.Combine(Path.Combine(edTempPath, "backup"), Path.GetFileName(GetFilePath(edTempPath, transactionNumber.ToString())));

            // File.Move fails if the target exists, so an older backup of the same transaction is
            // removed first.
            if (File.Exists(savePath))
            {
                File.Delete(savePath);
            }

            File.Move(documentName, savePath);

            // Retrieve necessary field values for web/billing
            string lendersString = "";
            string systemId = "";
            string ILLtransactionNumber = "";

            using (var conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND t.TransactionNumber = @TransactionNumber", conn);
                cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    if (reader["LendingLibrary"] != DBNull.Value)
                    {
                        lendersString = (string)reader["LendingLibrary"];
                    }
                    if (reader["SystemID"] != DBNull.Value)
                    {
                        systemId = (string)reader["SystemID"];
                    }
                    if (reader["ILLNumber"] != DBNull.Value)
                    {
                        ILLtransactionNumber = (string)reader["ILLNumber"];
                    }
                }
            }

            // set page field
            Transaction.SetFieldValue(transactionNumber, "Pages", this.textEditRequestPages.Text);

            // set trans field
            Transaction.SetStatus(transactionNumber, "Awaiting Post Receipt Processing", Settings.StaffUsername);

            // The billing form is modal, so processing waits until it is closed.
            if (showBilling && cust.ReadBoolean("BillingActive", false))
            {
                FormBilling billing = new FormBilling(transactionNumber, FormBilling.BillModes.Add);
                billing.ShowDialog();
                billing.Dispose();
            }

            using (var conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LenderString", conn);
                cmd.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = lendersString;
                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                // Only the lender's first address row is checked, and "Yes" must match exactly.
                if (reader.Read() && reader["CopyrightPayer"] != DBNull.Value && (string)reader["CopyrightPayer"] == "Yes")
                {
                    Transaction.SetFieldValue(transactionNumber, "CopyrightAlreadyPaid", "Yes");
                }
            }

            RalbeTec.ILLiad.Utility.AddEspUpdate(transactionNumber, ProcessType.Borrowing, systemId, ILLtransactionNumber, "Received");
        }

        /// <summary>
        /// Runs one full import pass: empties the backup folder that PrintDocument fills, imports
        /// Ariel files if the Ariel folder exists, and, when UseOdyssey is on, imports unmatched
        /// then matched Odyssey documents. The filled state is then passed to SaveCurrentStatus.
        /// </summary>
        private void ProcessElecDelFiles(ElectronicDeliveryProcessFilesState state)
        {
            // Clear backup directory
            state.CurrentStatus = "Clearing backup directory...";
            backgroundWorker.ReportProgress(-1, state);
            EmptyBackupDirectory();

            if (!string.IsNullOrEmpty(arielPath) && Directory.Exists(arielPath))
            {
                state.CurrentStatus = "Importing Ariel Requests...";
                backgroundWorker.ReportProgress(-1, state);
                ImportArielRequests(state);
            }

            if (cust.ReadBoolean("UseOdyssey", false))
            {
                state.CurrentStatus = "Importing Odyssey Requests...";
                backgroundWorker.ReportProgress(-1, state);
                ImportOdysseyUnmatchedRequests(state);
                ImportOdysseyRequests(state);
            }

            state.CurrentStatus = "Finished importing files to process";
            backgroundWorker.ReportProgress(-1, state);

            SaveCurrentStatus(state);
        }

        /// <summary>
        /// Prints a single transaction's document and then finishes it with billing offered. A
        /// printing error is only logged: PrintDocument still runs, so the file is moved to backup
        /// and the status advances anyway. A missing file is logged and nothing else happens.
        /// </summary>
        private void Print(int transactionNumber)
        {
            string documentName = GetFilePath(edTempPath, transactionNumber.ToString());
           
            using (var multi = new IEMulti())
            {
                if (File.Exists(documentName))
                {
                    try
                    {
                        ScanningControl.Print(documentName);
                    }
                    catch (Exception e)
                    {
                        log.Error(e);
                    }

                    PrintDocument(transactionNumber, true);
                }
                else
                {
                    log.WarnFormat("File not found: {0}", documentName);
                }
            }
            
        }

        /// <summary>
        /// Prints each transaction in the request list on the given worker, finishing each one
        /// without the billing dialog. A success or a missing file is reported as an
        /// ElectronicDeliveryPrintProgressChanged carrying the transaction number. When printing or
        /// finishing throws, the error is only logged, nothing is reported, and the loop goes on to
        /// the next transaction.
        /// </summary>
        private void Print(BackgroundWorker worker, ElectronicDeliveryPrintItemsState state)
        {
            string currentDocumentName;

            for (int i = 0; i < state.RequestsToUpdate.Count; i++)
            {
                // The percentage is i divided by the count, rounded down.
                worker.ReportProgress((int)Math.Floor((double)i / state.RequestsToUpdate.Count), string.Format("Printing Transaction {0}", state.RequestsToUpdate[i]));

                currentDocumentName = GetFilePath(edTempPath, state.RequestsToUpdate[i].ToString());

                if (File.Exists(currentDocumentName))
                {
                    try
                    {
                        ScanningControl.Print(currentDocumentName);
                        // PrintDocument only runs after printing succeeds, so a failed print
                        // leaves the file in place and the status unchanged.
                        PrintDocument(state.RequestsToUpdate[i], false);
                        worker.ReportProgress((int)Math.Floor((double)i / state.RequestsToUpdate.Count),
                            new FormElectronicDelivery.ElectronicDeliveryPrintProgressChanged(
                                string.Format("Document printed for Transaction {0}", state.RequestsToUpdate[i]), state.RequestsToUpdate[i]));
                    }
                    catch (Exception ex)
                    {
                        log.Error("An error occurred while attempting to load an image file");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                }
                else
                {
                    log.WarnFormat("File not found: {0}", currentDocumentName);
                    worker.ReportProgress((int)Math.Floor((double)i / state.RequestsToUpdate.Count),
                        new FormElectronicDelivery.ElectronicDeliveryPrintProgressChanged(
                            string.Format("Unable to print transaction {0}. File not found: {1}", state.RequestsToUpdate[i], currentDocumentName), state.RequestsToUpdate[i]));
                }
            }
        }
    }
}
