/*
 * Delivers scanned documents for transactions through the Odyssey client and keeps the form's four
 * work lists (not matched, not address matched, matched, print) in step with text files in the
 * temporary folder. SendDocument builds or reloads an XML header that sits beside the saved
 * document, saves it, and hands both to a configured client, reporting progress through one shared
 * state object. The attach-lender and deliver handlers first save the current document, then
 * update transaction rows and move the entry between lists, and finally clear the document and
 * rewrite the list files through SaveCurrentStatus. Background-worker events carry progress and
 * results back to the UI. ToggleProcessing and UpdateButtonStates decide which ribbon actions are
 * usable while isInProcessing is set.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using RalbeTec.Odyssey;
using CommandType = RalbeTec.Odyssey.CommandType;
using Exception = System.Exception;
#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sends the saved document for one transaction. Put starts a fresh header, while Update
        /// reads the header XML that an earlier save left beside the document. The header is
        /// written to disk before the transfer starts. On any send failure the state is set to
        /// Error and reported, and the exception goes back to the caller.
        /// </summary>
        private void SendDocument(ElectronicDeliveryProcessDeliveryState state, IProgress<ElectronicDeliveryProcessDeliveryState> progressIndicator, CommandType sendType)
        {
            if (log.IsDebugEnabled) log.DebugFormat("Sending document {0} (Command Type: {1}).", state.TnToUpdate, sendType);

            // The document path comes from edTempPath and the transaction number. The existence
            // check stops delivery before any header is written.
            string localBaseDocPath = GetFilePath(edTempPath, state.TnToUpdate.ToString());
            if (!File.Exists(localBaseDocPath))
            {
                throw new FileNotFoundException(string.Format("Unable to deliver transaction {0} due to missing file.", localBaseDocPath));
            }

            // The header shares the document's base name, so a document 12345.ext pairs with
            // 12345.xml in the same folder.
            string localOdyPath = Path.ChangeExtension(localBaseDocPath, ".xml");

            Header odyHeader;
            Command odyCommand;

            // Only Put and Update are accepted. Any other command type throws before anything is
            // written to disk.
            switch (sendType)
            {
                case CommandType.Put:
                    odyHeader = new Header();
                    break;
                case CommandType.Update:
                    odyHeader = Header.LoadFromXML(localOdyPath);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("sendType", "Only Put and Update are valid types.");
            }
            
            // The transaction number as text is the single ID used by the command and by both
            // sites below.
            odyCommand = new Command(sendType)
            {
                DocumentId = state.TnToUpdate.ToString()
            };

            // Sender and receiver are replaced with new sites even on Update. Both get the same
            // configured system ID and the transaction number as their document ID.
            odyHeader.Sender = new Site();
            odyHeader.Receiver = new Site();

            odyHeader.Sender.Id = cust.ReadString("OdysseySystemID");
            odyHeader.Receiver.Id = cust.ReadString("OdysseySystemID");
            
            odyHeader.Sender.DocumentID = state.TnToUpdate.ToString();
            odyHeader.Receiver.DocumentID = state.TnToUpdate.ToString();

            // Document details are taken from the file on disk, so they reflect the document as it
            // was last saved.
            odyHeader.Document = new Document(new FileInfo(localBaseDocPath));

            // Saving here means a later Update for this transaction can reload this header.
            odyHeader.Save(localOdyPath);

            // SendingDocument is reported before the transfer starts. A null progressIndicator
            // only skips the reporting.
            state.DeliveryState = DeliveryState.SendingDocument;
            if (progressIndicator != null) progressIndicator.Report(state);

            try
            {
                log.DebugFormat("Initiating Odyssey Send ({0})", odyCommand.CommandType);

                // Each client progress event copies its percentage into the same state object
                // before reporting it, so listeners see the current DeliveryState together with
                // the latest percentage.
                var progressChangedCallback = new System.ComponentModel.ProgressChangedEventHandler((sender, e) =>
                {
                    state.Percentage = e.ProgressPercentage;
                    progressIndicator.Report(state);
                    
                });

                // The client is built with the callback so that transfer progress flows into
                // state.
                RalbeTec.Odyssey.Client client = GetConfiguredClient(progressChangedCallback);


                // The dispatch mirrors the header choice above: Update goes through UpdateFile and
                // Put goes through SendFile.
                if (odyCommand.CommandType == CommandType.Update)
                {
                    client.UpdateFile(odyCommand, odyHeader);
                }
                else if (odyCommand.CommandType == CommandType.Put)
                {
                    client.SendFile(odyCommand, odyHeader);
                }


                // TransferComplete runs only after the client call returns without throwing, so a
                // failed transfer never reaches it or the DocumentSent state.
                this.TransferComplete(odyCommand);

                log.InfoFormat("Successfully delivered document for transaction {0}", state.TnToUpdate);
                    
                state.DeliveryState = DeliveryState.DocumentSent;
                if (progressIndicator != null) progressIndicator.Report(state);
            }
            catch (System.Exception ex)
            {
                
                // The message is always logged. The full exception is logged only at debug level.
                log.ErrorFormat("Error sending document to server ({0}).", ex.Message);
                if (log.IsDebugEnabled) log.Error(ex);

                // Error is reported before the rethrow so progress listeners see the failure even
                // though the caller also receives the exception.
                state.DeliveryState = DeliveryState.Error;
                if (progressIndicator != null) progressIndicator.Report(state);
                throw ex;
            }
        }

        /// <summary>
        /// Gives every file that shares the header document's base name the name newDocumentID,
        /// keeping each file's last extension. Each file is copied and then deleted. Copy or delete
        /// failures are logged and shown to the user, but they do not stop the loop. If an XML
        /// header exists under the new name afterwards, the header's document path is pointed at
        /// the new name and the header is saved over that file.
        /// </summary>
        private void RenameOdysseyFiles(Header header, string newDocumentID)
        {
            // There's no less-hacky way to truncate all extensions (file.tar.gz should become file)
            // Doesn't break on files without extensions, either.
            string originalDocumentId = Path.ChangeExtension(Path.GetFileName(header.Document.LocalPath), "").Trim('.');
            log.DebugFormat("Original Document ID: {0}",originalDocumentId);
            log.DebugFormat("New Document ID: {0}", newDocumentID);

            string path = Path.GetDirectoryName(header.Document.LocalPath);
            // Files are matched by prefix. For originalDocumentId 12345 both 12345.pdf and
            // 12345.xml are picked up.
            string[] docFiles = Directory.GetFiles(path, originalDocumentId + ".*");

            string newPath;
            foreach (var f in docFiles)
            {
                // Only the last extension is carried over. For newDocumentID 678 and a source file
                // 12345.xml in the same folder, the target is 678.xml.
                newPath = Path.Combine(path, newDocumentID + Path.GetExtension(f));

                try
                {
                    // When the ID has not changed, source and target are the same file. It must
                    // not be copied onto itself and then deleted, so it is skipped.
                    if (f.Equals(newPath, StringComparison.OrdinalIgnoreCase))
                    {
                        log.DebugFormat("Skipping copy of {0} since destination is the same.", f);
                        continue;
                    }
                    
                    log.DebugFormat("Copying {0} to {1}", f,newPath);
                    // Overwrite is on, so an existing file that already has the new name is
                    // replaced.
                    File.Copy(f, newPath, true);
                    // The delete runs only after a successful copy, so the data exists under at
                    // least one name if either step fails.
                    try
                    {
                        log.DebugFormat("Deleting {0}", Path.Combine(path, f));
                        File.Delete(Path.Combine(path, f));
                    }
                    catch (IOException ex)
                    {
                        log.Error(ex);
                        XtraMessageBox.Show(this, string.Format("{0} is unable to be removed.", Path.Combine(path, f)));
                    }
                }
                catch (IOException ex2)
                {
                    log.Error(ex2);
                    XtraMessageBox.Show(this, string.Format("{0} is unable to be copied to {1}.", f, newPath));
                }
            }

            // The header is rewritten only when an XML file now exists under the new ID. Its
            // document path takes the new ID and the old document extension, so folder/12345.pdf
            // becomes folder/678.pdf.
            if (File.Exists(Path.Combine(path, newDocumentID + ".xml")))
            {
                header.Document.LocalPath = Path.Combine(path, newDocumentID) + Path.GetExtension(header.Document.LocalPath);
                header.Save(Path.Combine(path, newDocumentID + ".xml"));
            }
        }

        /// <summary>
        /// Writes the four lists held by a processing state into the temporary folder, one entry
        /// per line. The overload below writes the same four files from the on-screen list boxes,
        /// so file names and their meaning must stay matched between the two.
        /// </summary>
        private void SaveCurrentStatus(ElectronicDeliveryProcessFilesState state)
        {
            // FileMode.Create truncates the file, so an empty list leaves an empty file rather
            // than stale entries.
            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "NotMatched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                // The writer is flushed explicitly before the stream is closed, because the writer
                // itself is not disposed.
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < state.NotMatchedList.Count; r++)
                {
                    writer.WriteLine(state.NotMatchedList[r]);
                }
                writer.Flush();
                stream.Close();
            }

            // Entries still waiting for a lender symbol go to NotAddressMatched.txt. The other
            // files hold the matched and print lists.
            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "NotAddressMatched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < state.NotAddressMatchedList.Count; r++)
                {
                    writer.WriteLine(state.NotAddressMatchedList[r]);
                }
                writer.Flush();
                stream.Close();
            }

            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "Matched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < state.MatchedList.Count; r++)
                {
                    writer.WriteLine(state.MatchedList[r]);
                }
                writer.Flush();
                stream.Close();
            }

            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, @"PrintBox.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < state.PrintList.Count; r++)
                {
                    writer.WriteLine(state.PrintList[r]);
                }
                writer.Flush();
                stream.Close();
            }
        }

        /// <summary>
        /// Writes the same four files as the state overload, but takes the entries from the list
        /// boxes. The files therefore reflect changes made after processing, such as entries moved
        /// by attaching lender info, printing or delivery.
        /// </summary>
        private void SaveCurrentStatus()
        {
            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "NotMatched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                // Each item is written in its string form. Matched and print entries are
                // transaction numbers, and not-address-matched entries have the form "number -
                // address".
                for (int r = 0; r < this.listBoxControlNoIllMatch.ItemCount; r++)
                {
                    writer.WriteLine(this.listBoxControlNoIllMatch.Items[r]);
                }
                writer.Flush();
                stream.Close();
            }

            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "NotAddressMatched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < this.listBoxControlNoLenderMatch.ItemCount; r++)
                {
                    writer.WriteLine(this.listBoxControlNoLenderMatch.Items[r]);
                }
                writer.Flush();
                stream.Close();
            }

            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, "Matched.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < this.listBoxControlMatched.ItemCount; r++)
                {
                    writer.WriteLine(this.listBoxControlMatched.Items[r]);
                }
                writer.Flush();
                stream.Close();
            }

            using (FileStream stream = new FileStream(Path.Combine(this.edTempPath, @"PrintBox.txt"), FileMode.Create, FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(stream);


                for (int r = 0; r < this.listBoxControlPrint.ItemCount; r++)
                {
                    writer.WriteLine(this.listBoxControlPrint.Items[r]);
                }
                writer.Flush();
                stream.Close();
            }
        }

        /// <summary>
        /// Writes the scanning control's images to fileName. A null or empty name is logged and
        /// ignored, so callers with no current document do nothing.
        /// </summary>
        private void SaveDocument(string fileName)
        {
            if (String.IsNullOrEmpty(fileName) == true)
            {
                log.Debug("Error.  Tried to save empty filename.");
                return;
            }

            if (log.IsDebugEnabled) log.DebugFormat("Saving {0}", fileName);
            this.scanningControl.Save(fileName);
        }

        private void SetStatus(string newStatus)
        {
            log.DebugFormat("Updating status: {0}", newStatus);
            this.barStaticItemStatus.Caption = newStatus;
        }

        /// <summary>
        /// Clears the request panel, then fills it from the transaction joined with its user and
        /// loads that transaction's notes, newest first. Nothing is queried when currentTransaction
        /// is empty or not an integer, so the fields stay blank. The lender button's Tag holds the
        /// lender address number, and -1 means none.
        /// </summary>
        private void ShowRequestInfo()
        {
            this.textEditRequestTitle.Text = "";
            this.textEditRequestAuthor.Text = "";
            this.textEditRequestILLNumber.Text = "";
            this.textEditRequestName.Text = "";
            this.textEditRequestTransactionNumber.Text = "";

            this.textEditRequestPages.Text = "";
            this.buttonEditRequestLender.Text = "";
            this.buttonEditRequestLender.Tag = -1;
            this.textEditRequestType.Text = "";

            int transNum;
            if (String.IsNullOrEmpty(currentTransaction) || int.TryParse(currentTransaction, out transNum) == false) return;

            using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
            {
                // This is an inner join on Username, so a transaction without a matching user row
                // returns nothing and the fields stay empty.
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND TransactionNumber = @TransactionNumber", sqlConnection);
                sqlCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transNum;

                sqlConnection.Open();
                SqlDataReader tranReader = sqlCommand.ExecuteReader(CommandBehavior.SingleResult);

                if (tranReader.Read())
                {
                    // A Loan request only triggers a warning; the fields are still filled.
                    if (tranReader["RequestType"] as string == "Loan")
                        XtraMessageBox.Show(this, "This was sent out as a Loan Request.  You will need to correct this on the request form.");

                    this.textEditRequestTransactionNumber.Text = Convert.ToInt32(tranReader["TransactionNumber"]).ToString();

                    // Each optional column is copied only when it is not NULL, so a missing value
                    // keeps the blank set above.
                    if (tranReader["PhotoArticleTitle"] != DBNull.Value)
                        this.textEditRequestTitle.Text = tranReader["PhotoArticleTitle"] as string;

                    if (tranReader["PhotoArticleAuthor"] != DBNull.Value)
                        this.textEditRequestAuthor.Text = tranReader["PhotoArticleAuthor"] as string;

                    if (tranReader["ILLNumber"] != DBNull.Value)
                        this.textEditRequestILLNumber.Text = tranReader["ILLNumber"] as string;

                    if (tranReader["LendingLibrary"] != DBNull.Value)
                        this.buttonEditRequestLender.Text = tranReader["LendingLibrary"] as string;

                    if (tranReader["LenderAddressNumber"] != DBNull.Value)
                        this.buttonEditRequestLender.Tag = Convert.ToInt32(tranReader["LenderAddressNumber"]);

                    if (tranReader["Pages"] != DBNull.Value)
                        this.textEditRequestPages.Text = ((int)tranReader["Pages"]).ToString();
                    // When Pages is NULL the scanned image count is used instead; a scan of 7
                    // images shows 7.
                    if (this.textEditRequestPages.Text == string.Empty)
                    {
                        this.textEditRequestPages.Text = this.scanningControl.ImageCount.ToString();
                    }
                    // The name is built even when a part is NULL, because DBNull formats as an
                    // empty string; a NULL first name gives " Smith".
                    this.textEditRequestName.Text = string.Format("{0} {1}", tranReader["FirstName"], tranReader["LastName"]);

                    // The document type is shown only when billing is turned on in customization.
                    if (cust.ReadBoolean("BillingActive", false) && tranReader["DocumentType"] != DBNull.Value)
                        this.textEditRequestType.Text = tranReader["DocumentType"] as string;
                }
            }

            // The notes grid is bound to a new table on each call, so notes from the previous
            // transaction do not remain.
            using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
            {
                SqlCommand sqlCommand = new SqlCommand("SELECT NoteDate, AddedBy, Note, NoteType FROM Notes WHERE TransactionNumber = @TransactionNumber ORDER BY NoteDate DESC", sqlConnection);
                sqlCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transNum;
                SqlDataAdapter noteAdapter = new SqlDataAdapter(sqlCommand);
                DataTable notesTable = new DataTable();
                noteAdapter.Fill(notesTable);
                this.gridControlRequestNotes.DataSource = notesTable;
            }
        }

        /// <summary>
        /// Sets the cursor and the isInProcessing flag that the deliver handler checks to refuse a
        /// second run, then refreshes the buttons. Turning processing off also resets the progress
        /// bar to 0.
        /// </summary>
        private void ToggleProcessing(bool processing)
        {
            if (processing) Cursor = Cursors.WaitCursor;
            else 
            {
                Cursor = Cursors.Default;
                this.barEditItemProgressBar.EditValue = 0;
            }
            
            isInProcessing = processing;
            UpdateButtonStates();
            
            
        }

        /// <summary>
        /// File processing is offered only until the files have been processed. Every other action
        /// needs processed files and a selection in its own list. Print check-in is also allowed
        /// without a selection when Print all is checked and the print list is not empty.
        /// </summary>
        private void UpdateButtonStates()
        {
            this.barButtonItemProcessElecDelFiles.Enabled = !elecDelFilesProcessed;
            this.barButtonItemAttachLenderInfo.Enabled = elecDelFilesProcessed && this.listBoxControlNoLenderMatch.SelectedIndex > -1;
            this.barButtonItemMatchIllNumber.Enabled = elecDelFilesProcessed && this.listBoxControlNoIllMatch.SelectedIndex > -1;
            this.barButtonItemPrintCheckIn.Enabled = elecDelFilesProcessed && (this.listBoxControlPrint.SelectedIndex > -1 || (this.listBoxControlPrint.Items.Count > 0 && this.checkEditPrintAll.Checked));
            this.barButtonItemDeliver.Enabled = elecDelFilesProcessed && this.listBoxControlMatched.SelectedIndex > -1;
        }

        /// <summary>
        /// Copies the two "all" checkbox states into user settings. The settings are saved only
        /// when either value differs from the stored one.
        /// </summary>
        private void PersistUserSettings()
        {
            bool settingsChanged = false;

            if (RalbeTec.ILLiad.Client.Properties.Settings.Default.ElectronicDeliveryPrintAllDefault != checkEditPrintAll.Checked)
            {
                RalbeTec.ILLiad.Client.Properties.Settings.Default.ElectronicDeliveryPrintAllDefault = checkEditPrintAll.Checked;
                settingsChanged = true;
            }
            if (RalbeTec.ILLiad.Client.Properties.Settings.Default.ElectronicDeliveryDeliverAllDefault != checkEditDeliverAll.Checked)
            {
                RalbeTec.ILLiad.Client.Properties.Settings.Default.ElectronicDeliveryDeliverAllDefault = checkEditDeliverAll.Checked;
                settingsChanged = true;
            }

            if (settingsChanged)
            {
                log.InfoFormat("Persisting Electronic Delivery Print/Deliver All settings.");
                RalbeTec.ILLiad.Client.Properties.Settings.Default.Save();
            }
            else
            {
                log.DebugFormat("Electronic Delivery Print/Deliver All settings have not changed.");
            }
        }

        #region backgroundWorker Events

        /// <summary>
        /// Runs on the worker thread. The argument state is handed back as Result so
        /// RunWorkerCompleted can tell print work from file processing by its type.
        /// </summary>
        void backgroundWorker_DoPrintItemWork(object sender, DoWorkEventArgs e)
        {
            Print((BackgroundWorker)sender, (ElectronicDeliveryPrintItemsState)e.Argument);
            e.Result = e.Argument;
        }

        void backgroundWorker_DoProcessFilesWork(object sender, DoWorkEventArgs e)
        {
            ProcessElecDelFiles((ElectronicDeliveryProcessFilesState)e.Argument);
            e.Result = e.Argument;
        }

        /// <summary>
        /// Runs on the UI thread. UserState decides the action: a printed transaction is removed
        /// from the print list, the list files are rewritten and Deliver is enabled. Strings and
        /// processing states update the status bar, and delivery exceptions are logged and shown.
        /// </summary>
        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A percentage of -1 means a status-only report and leaves the bar unchanged.
            if (e.ProgressPercentage != -1) this.barEditItemProgressBar.EditValue = e.ProgressPercentage;

            if (e.UserState != null)
            {
                if (e.UserState is ElectronicDeliveryPrintProgressChanged)
                {
                    var dataObject = (ElectronicDeliveryPrintProgressChanged)e.UserState;
                    log.Debug("ElectronicDeliveryPrintProgressChanged");
                    // The print list holds transaction numbers as strings, so removal matches on
                    // the printed number's ToString.
                    this.listBoxControlPrint.Items.Remove(dataObject.TransactionPrinted.ToString());
                    SaveCurrentStatus();
                    this.barButtonItemDeliver.Enabled = true;
                    SetStatus(dataObject.CurrentStatus);
                }
                else if (e.UserState is string)
                {
                    SetStatus(e.UserState.ToString());
                }
                else if (e.UserState is IProcessingState)
                {
                   
                    var dataObject = (IProcessingState)e.UserState;
                    SetStatus(dataObject.CurrentStatus);
                }
                else if (e.UserState is ElectronicDeliveryException)
                {
                    var ex = (ElectronicDeliveryException)e.UserState;
                    log.Error("An error occurred while processing electronic delivery files.", ex);
                    XtraMessageBox.Show(this, ex.Message, ex.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);    
                }
            }
        }

        /// <summary>
        /// An error takes precedence over cancellation, and cancellation takes precedence over
        /// results. In every case processing mode is switched off afterwards.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            log.Debug("Background worker completed");
            var selectNextItemInMatchedBox = false;

            if (e.Error != null)
            {
                log.Error(e.Error);
                XtraMessageBox.Show(this, e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);    
            }
            else if (e.Cancelled)
            {
                log.Warn("Background operation cancelled");
            }
            else if (e.Result is ElectronicDeliveryProcessFilesState)
            {
                log.Debug("ElectronicDeliveryProcessFilesState");
                this.FinalizeElecDelProcessing((ElectronicDeliveryProcessFilesState)e.Result);
            }
            else if (e.Result is ElectronicDeliveryPrintItemsState)
            {
                // When print work finishes, the status is cleared and the buttons are refreshed,
                // because printing removed entries from the print list.
                this.SetStatus(String.Empty);
                UpdateButtonStates();
            }

            ToggleProcessing(false);

            if (selectNextItemInMatchedBox)
            {
                this.SelectMatchRequest();
            }
        }

        #endregion

        #region barButtonItem events

        /// <summary>
        /// Links the selected not-address-matched entry to the lender symbol typed in
        /// textEditLender. It records the address-to-symbol mapping for the user's system ID and
        /// sets the lender fields on the transaction. It then moves the number to the matched or
        /// print list, clears the document and rewrites the list files.
        /// </summary>
        private void barButtonItemAttachLenderInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(currentFileName))
            {
                if (log.IsDebugEnabled) log.Debug("Attempting to attach lender info to a null or empty current filename");
                return;
            }

            // The current document is saved before its entry leaves the list.
            SaveDocument(currentFileName);
            string selectedEntry = (string)(this.listBoxControlNoLenderMatch).SelectedValue;

            // The entry has the form "number - address"; "12345 - xyz" gives transaction 12345. An
            // entry without " - " makes Substring throw, and a prefix that is not numeric makes
            // Parse throw.
            string transactionNumberText = selectedEntry.Substring(0, selectedEntry.IndexOf(" - "));
            int transactionNumber = int.Parse(transactionNumberText);

            // Removes the number and the three-character separator, so "12345 - xyz" leaves "xyz".
            selectedEntry = selectedEntry.Remove(0, selectedEntry.IndexOf(" - ") + 3);
            string senderAddress = selectedEntry;
            string username;
            string systemId;
            using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
            {
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM transactions t, users u WHERE t.Username = u.Username AND TransactionNumber = @TN", sqlConnection);
                sqlCommand.Parameters.Add("@TN", SqlDbType.Int).Value = transactionNumber;

                sqlConnection.Open();
                SqlDataReader userReader = sqlCommand.ExecuteReader(CommandBehavior.SingleResult);
                // When no joined row is found, username and systemId become empty strings, and the
                // address lookup below uses that empty system ID.
                if (userReader.Read())
                {
                    username = (string)userReader["Username"];
                    systemId = Convert.ToString(userReader["SystemId"]);
                }
                else
                {
                    username = "";
                    systemId = "";
                }
            }

            using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
            {
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM ElecDelAddresses WHERE Address = @Address AND SystemID = @SystemID", sqlConnection);
                sqlCommand.Parameters.Add("@Address", SqlDbType.NVarChar).Value = senderAddress;
                sqlCommand.Parameters.Add("@SystemID", SqlDbType.NVarChar).Value = systemId;

                sqlConnection.Open();
                SqlDataReader addressReader = sqlCommand.ExecuteReader();

                // No mapping exists yet for this address and system. The reader is closed and the
                // same command is reused for an INSERT, keeping @Address and @SystemID and adding
                // @Symbol.
                if (addressReader.Read() == false)
                {
                    addressReader.Close();
                    try
                    {
                        sqlCommand.CommandText = "INSERT INTO ElecDelAddresses (Address, Symbol, SystemID) VALUES (@Address, @Symbol, @SystemID)";
                        sqlCommand.Parameters.Add("@Symbol", SqlDbType.NVarChar).Value = this.textEditLender.Text;
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (SqlException dbException)
                    {
                        // An insert failure is shown and logged but does not end the method, so
                        // the transaction fields are still updated below.
                        var errorText = string.Format("An error occurred while trying to create a new electronic delivery record: " +
                            "{0}{1}" +
                            "If the address is too long, ILLiad may be unable to distinguish it from an existing truncated address already in the database.",
                            dbException.Message,
                            Environment.NewLine);
                        XtraMessageBox.Show(errorText, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        log.Error(errorText);
                        log.Debug(dbException);
                    }
                }
                else
                {
                    // An existing mapping with a different symbol is replaced only after the user
                    // confirms. @OldSymbol limits the UPDATE to the row just read.
                    if ((string)addressReader["Symbol"] != this.textEditLender.Text)
                    {
                        if (XtraMessageBox.Show(this, string.Format("An entry already exists for ElecDelAddresses for {0} ({1}) with the symbol {2}. \n\nDo you want to replace it with the symbol {3}?", senderAddress, systemId, addressReader["Symbol"], this.textEditLender.Text), "Confirm Replace In ElecDelAddresses", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            sqlCommand.CommandText = "UPDATE ElecDelAddresses SET Symbol = @Symbol WHERE Address = @Address AND Symbol = @OldSymbol AND SystemID = @SystemID";
                            sqlCommand.Parameters.Add("@OldSymbol", SqlDbType.NVarChar).Value = addressReader["Symbol"];
                            sqlCommand.Parameters.Add("@Symbol", SqlDbType.NVarChar).Value = this.textEditLender.Text;
                            // The reader has to be closed before another command runs on this
                            // connection, and the old symbol is copied out of it first.
                            addressReader.Close();

                            sqlCommand.ExecuteNonQuery();
                        }
                    }
                }
            }

            // The transaction's lender is set whatever happened with the address mapping.
            Transaction.SetFieldValue(transactionNumber, "LendingLibrary", this.textEditLender.Text);

            using (SqlConnection sqlConnection = Configuration.Settings.CreateConnection())
            {
                // The lowest address number registered for the symbol is stored. MIN over no rows
                // returns NULL, and that clears LenderAddressNumber.
                SqlCommand sqlCommand = new SqlCommand("SELECT Min(AddressNumber) AS MinAddy FROM LenderAddresses WHERE LenderString = @LenderString", sqlConnection);
                sqlCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = this.textEditLender.Text;

                sqlConnection.Open();
                object result = sqlCommand.ExecuteScalar();

                if (result != DBNull.Value)
                {
                    Transaction.SetFieldValue(transactionNumber, "LenderAddressNumber", Convert.ToInt32(result).ToString());
                }
                else
                {
                    Transaction.SetFieldValue(transactionNumber, "LenderAddressNumber", "");
                }

                Transaction.SetFieldValue(transactionNumber, "Pieces", "1");
            }

            // GetUserWebValue picks the destination: true puts the transaction in the matched list
            // for delivery, false puts it in the print list.
            if (this.GetUserWebValue(username, transactionNumber))
            {
                this.listBoxControlMatched.Items.Add(transactionNumber.ToString());
            }
            else
            {
                listBoxControlPrint.Items.Add(transactionNumber.ToString());
            }
            this.listBoxControlNoLenderMatch.Items.RemoveAt(this.listBoxControlNoLenderMatch.SelectedIndex);

            this.radioGroupLenderStrings.Properties.Items.Clear();
            this.textEditLender.Text = "";

            ClearDocument();
            SaveCurrentStatus();
        }

        private void barButtonItemBestFit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.scanningControl.ImageFit(RalbeTec.ILLiad.Client.Scanning.Fit.BestFit);
        }

        private void barButtonItemCrop_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.scanningControl.Crop();
        }

        private void barButtonItemDocumentDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteAll();
        }

        /// <summary>
        /// When a single image remains and a list entry is selected, the whole document goes
        /// through DeleteDocument. Otherwise only the selected images are removed. The handler
        /// below repeats this rule.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.scanningControl.ImageCount == 1 && this.currentBox.SelectedIndex > -1)
            {
                this.DeleteDocument();
            }
            else
            {
                this.scanningControl.DeleteSelected();
            }
        }

        /// <summary>
        /// With a list entry selected, the whole document goes through DeleteDocument. Otherwise
        /// only the images in the scanning control are cleared.
        /// </summary>
        private void DeleteAll()
        {
            if (this.currentBox.SelectedIndex > -1)
            {
                this.DeleteDocument();
            }
            else
            {
                this.scanningControl.DeleteAll();
            }
        }

        private void barButtonItemDeleteAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteAll();
        }

        private void barButtonItemDeleteSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.scanningControl.ImageCount == 1 && this.currentBox.SelectedIndex > -1)
            {
                this.DeleteDocument();
            }
            else
            {
                this.scanningControl.DeleteSelected();
            }
        }

        /// <summary>
        /// Delivers either the selected matched transaction or, when Deliver all is checked, every
        /// numeric entry in the matched list. A single delivery writes the page count to the
        /// transaction and passes ShowBillingDialog, while delivering all passes no billing
        /// delegate. DeliverFilesAsync returns the numbers that succeeded, and any shortfall
        /// against the requested list is logged and shown to the user.
        /// </summary>
        private async void barButtonItemDeliver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // isInProcessing stays set while the delivery is awaited, so a second click during
            // that time returns here.
            if (isInProcessing)
            {
                log.Warn("Already processing electronic delivery files.");
                return;
            }


            List<int> transactionsToDeliver = new List<int>();
            try
            {
                ToggleProcessing(true);

                // Save before trying to deliver the item, since we check the file exists
                this.SaveDocument(currentFileName);

                HandleBillingDelegate billingDelegate;

                if (checkEditDeliverAll.Checked == false)
                {
                    int transactionNumber = int.Parse((string)this.listBoxControlMatched.SelectedValue);
                    billingDelegate = ShowBillingDialog;
                    transactionsToDeliver.Add(transactionNumber);
                    // Pages is written from the request panel so the stored page count matches
                    // what the user sees.
                    Transaction.SetFieldValue(transactionNumber, "Pages", textEditRequestPages.Text);
                }
                else
                {
                    billingDelegate = null;
                    foreach (string item in this.listBoxControlMatched.Items)
                    {
                        int transactionNumber;
                        // Entries that are not numbers are skipped quietly, so they never count as
                        // failures.
                        if (int.TryParse(item, out transactionNumber))
                        {
                            transactionsToDeliver.Add(transactionNumber);
                        }
                    }
                }
                
                
                // A Progress created on the UI thread posts ReportProgress back to that thread
                // while the delivery runs.
                var progressCallback = new Progress<ElectronicDeliveryProcessDeliveryState>(ReportProgress);
                var transactionsDelivered = await DeliverFilesAsync(transactionsToDeliver, billingDelegate, progressCallback);
                
                
     
                this.SetStatus(string.Format("Delivered {0} documents.", transactionsDelivered.Count));
                log.InfoFormat("Delivered {0} documents successfully: Transactions {1}", transactionsDelivered.Count, string.Join(", ", transactionsDelivered));

                if (transactionsDelivered.Count != transactionsToDeliver.Count)
                {
                    // Except gives the requested numbers that were not delivered: requested 1, 2
                    // and 3 with 1 and 3 delivered lists 2. With a single failure the plural "s"
                    // is dropped from the message.
                    List<int> failedTransactions = transactionsToDeliver.Except(transactionsDelivered).ToList();
                    log.ErrorFormat("Failed to deliver {0} documents: Transactions {1}", failedTransactions.Count, string.Join(", ", failedTransactions));
                    XtraMessageBox.Show(string.Format("Errors were encountered while trying to deliver Transaction{0} {1}. Please check the log for details.", failedTransactions.Count > 1 ? "s" : string.Empty, string.Join(", ", failedTransactions)), "Delivery Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            finally //Let the finally block take over if there is an exception thrown out of the try, or bubbled up from the delegate (via the await operation).
            {
                ClearDocument();
                // The list files are rewritten so they match the lists as they stand after
                // delivery, whether it succeeded or threw.
                SaveCurrentStatus();

                ToggleProcessing(false);

                //Select the next Item in the Matched list if any documents were processed. We don't know which one, specifically, in case the user had changed the selection while the document was processing.
                SelectMatchRequest();
            }

        }


        #endregion
    }
}
