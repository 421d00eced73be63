/*
 * Handles the electronic delivery form's ribbon buttons and list boxes: it moves received
 * documents through the No ILL Match, No Lender Match, Matched and Print lists, and it forwards
 * image commands to scanningControl. Clicking a list entry loads that entry's file into
 * scanningControl, records it in currentTransaction, currentFileName and currentBox, and clears
 * the selection in the other lists. Matching ties a No ILL Match entry to a transaction found by
 * transaction or ILL number, then tries to match a lender from the sender address. A matched
 * lender sends the entry to Matched or Print; otherwise it goes to No Lender Match. Long work runs
 * on a BackgroundWorker or a Task, and isInProcessing, set through ToggleProcessing, stops
 * handlers from starting while a run is active.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.Odyssey;
using RalbeTec.ILLiad.Client.Scanning;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Applies one progress report to the form, so it runs on whatever context the IProgress
        /// object posts to. A Percentage of -1 leaves the bar as it is, and a DocumentSent state
        /// takes the transaction out of the review list.
        /// </summary>
        private void ReportProgress(ElectronicDeliveryProcessDeliveryState processingState)
        {
            if (processingState.Percentage != -1)
            {
                barEditItemProgressBar.EditValue = processingState.Percentage;
            }
            this.SetStatus(processingState.CurrentStatus);

            if (processingState.DeliveryState == FormElectronicDelivery.DeliveryState.DocumentSent)
            {
                if (log.IsDebugEnabled) log.DebugFormat("Removing Transaction {0} from Review box", processingState.TnToUpdate);
                // Matched entries are stored as the transaction number's string form, because the
                // matching handler adds them with ToString, so removal must use that same string.
                listBoxControlMatched.Items.Remove(processingState.TnToUpdate.ToString());
            }
        }

        /// <summary>
        /// Delivers each transaction in turn on a thread-pool task and returns the numbers whose
        /// DeliverFile call reported success, in input order. A failed delivery is logged and
        /// skipped rather than thrown, so one bad transaction does not stop the rest. An empty
        /// input list gives an empty result.
        /// </summary>
        private async Task<List<int>> DeliverFilesAsync(List<int> transactionNumbers,
            HandleBillingDelegate billingDelegate, IProgress<ElectronicDeliveryProcessDeliveryState> progressIndicator)
        {
            // Task.Run takes the loop off the UI thread, so any UI updates made during delivery
            // have to go through progressIndicator.
            return await Task.Run(() =>
            {
                var localResult = new List<int>();
                for (int i = 0; i < transactionNumbers.Count; i++)
                {
                    var transactionNumber = transactionNumbers[i];
                    // The position is 1-based: for three transactions, the second is sent with
                    // (its number, 2, 3), which lets the state report its place out of the total.
                    var successfulDelivery = this.DeliverFile(
                        new ElectronicDeliveryProcessDeliveryState(
                            transactionNumber,
                            i + 1,
                            transactionNumbers.Count),
                            billingDelegate,
                            progressIndicator);
                    if (successfulDelivery)
                    {
                        localResult.Add(transactionNumber);
                    }
                    else
                    {
                        log.ErrorFormat("Error processing Transaction {0}", transactionNumber);
                    }
                }
                return localResult;
            });
        }

        /// <summary>
        /// Occurs when the Deskew button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemDeskew_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Deskew();
        }

        /// <summary>
        /// Occurs when the Export button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "tif";
                sfd.Filter = "TIFF File (*.tif)|*.tif|PDF File (*.pdf)|*.pdf";
                sfd.OverwritePrompt = true;
                sfd.CheckPathExists = true;
                DialogResult result = sfd.ShowDialog();
                // Cancelling closes the dialog without saving or exporting anything.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                // The chosen extension, compared without regard to case, picks the format. Only a
                // name ending in .pdf is exported as PDF, and any other name, such as report.TIF,
                // is written by Save.
                if (Path.GetExtension(sfd.FileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    scanningControl.ExportToPDF(sfd.FileName);
                }
                else
                {
                    scanningControl.Save(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Occurs when the Fit Height button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFitHeight_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.ImageFit(Fit.FitHeight);
        }

        /// <summary>
        /// Occurs when the Fit Width button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFitWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.ImageFit(Fit.FitWidth);
        }

        /// <summary>
        /// Occurs when the Flip button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFlip_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Flip, RotationTargets.Selected);
        }

        /// <summary>
        /// Occurs when the Flip All button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFlipAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Flip, RotationTargets.All);
        }

        /// <summary>
        /// Occurs when the Flip Even button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFlipEven_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Flip, RotationTargets.Even);
        }

        /// <summary>
        /// Occurs when the Flip Odd button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFlipOdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Flip, RotationTargets.Odd);
        }

        /// <summary>
        /// Occurs when the Flip Odd From 3 button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemFlipOddFrom3_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Flip, RotationTargets.OddStartingAtThree);
        }

        /// <summary>
        /// Occurs when the Match ILL Number button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemMatchIllNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Matching needs a document loaded from a No ILL Match entry, so with no current file
            // the handler returns without touching the database.
            if (string.IsNullOrEmpty(currentFileName))
            {
                if (log.IsDebugEnabled) log.Debug("Attempting to attach lender info to a null or empty current filename");
                return;
            }

            if (log.IsDebugEnabled) log.DebugFormat("Matching ILL Number for {0}.", currentFileName);
            // The document is saved before the input is checked, so image edits made to help the
            // match are kept even when the handler returns early.
            SaveDocument(currentFileName);
            if (textEditTransactionNumber.Text == string.Empty && textEditILLNumber.Text == string.Empty)
            {
                XtraMessageBox.Show(this, "You must enter a value to match this record to.");
                textEditTransactionNumber.Focus();
                return;
            }

            string field = "";
            object value;
            // When both boxes are filled, the transaction number wins and the ILL number is
            // ignored. The number is parsed first so the query parameter goes out as an integer,
            // while an ILL number is sent as text.
            if (textEditTransactionNumber.Text != string.Empty)
            {
                field = "t.TransactionNumber";
                int parsedTransactionNumber;
                if (!Int32.TryParse(textEditTransactionNumber.Text, out parsedTransactionNumber))
                {
                    XtraMessageBox.Show(this, "The transaction number entered is invalid.  Please enter a valid transaction number.");
                    textEditTransactionNumber.Focus();
                    return;
                }
                value = parsedTransactionNumber;
            }
            else
            {
                field = "t.ILLNumber";
                value = textEditILLNumber.Text;
            }

            // Only the column name is formatted into the SQL, and it is one of two fixed strings;
            // the user's value travels as @MatchValue. A transaction matches only while its status
            // is Request Sent or Received Partial/Incorrect Item, and only the first row read is
            // used.
            string sql = string.Format("SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND {0} = @MatchValue AND ((t.TransactionStatus = N'Request Sent') OR(t.TransactionStatus = N'Received Partial/Incorrect Item'))", field);
            // -1 marks that no transaction was found; the empty strings are the defaults for the
            // lender, system and user values.
            int transactionNumber = -1;
            string lendingString = "";
            string systemID = "";
            string username = "";
            using (SqlConnection conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@MatchValue", value);
                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    transactionNumber = Convert.ToInt32(dr["TransactionNumber"]);
                    // NULL columns become empty strings, so the later Split, the SystemID
                    // parameter and the GetUserWebValue call all get a string.
                    if (dr["LendingString"] != DBNull.Value)
                    {
                        lendingString = (string) dr["LendingString"];
                    }
                    else
                    {
                        lendingString = "";
                    }

                    if (dr["SystemID"] != DBNull.Value)
                    {
                        systemID = (string) dr["SystemID"];
                    }
                    else
                    {
                        systemID = "";
                    }

                    if (dr["Username"] != DBNull.Value)
                    {
                        username = (string) dr["Username"];
                    }
                    else
                    {
                        username = "";
                    }
                }
                else
                {
                    // With no row, nothing has changed in the database yet; only the document was
                    // saved.
                    XtraMessageBox.Show(this, "Item does not match or is at the incorrect status.");
                    return;
                }
            }

            if (transactionNumber != -1)
            {
                // A No ILL Match entry must be selected before any status or row is updated, so
                // returning here also leaves the database untouched.
                if (listBoxControlNoIllMatch.SelectedIndex == -1 || listBoxControlNoIllMatch.SelectedValue == null)
                {
                    XtraMessageBox.Show(this, "Select an item from the No ILL Match list to match this record to.");
                    return;
                }
                // The status change comes first, and the document is saved again before its files
                // are moved or renamed below.
                Transaction.SetStatus(transactionNumber, "In Electronic Delivery Processing", Settings.StaffUsername);
                SaveDocument(currentFileName);
                bool lenderMatched = false;
                // Builds the transaction's candidate lender symbols: asterisks are removed, the
                // text is split on commas, and empty pieces are dropped. For example,
                // "ABC,*DEF,,GHI" gives ABC, DEF and GHI. Spaces are not trimmed, so "ABC, DEF"
                // yields " DEF".
                List<string> lenderStrings = new List<string>(lendingString.Replace("*", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                // Odyssey entries start with "O", and other entries use the form "key - sender";
                // the branch below is chosen by that first character.
                var selectedValue = (string)listBoxControlNoIllMatch.SelectedValue;

                // Odyssey Match
                if (selectedValue.IndexOf("O") == 0)
                {
                    // Marks the received Odyssey row, found by the entry's temporary document ID,
                    // as Matched to this transaction. TransferComplete later moves rows from
                    // Matched to Delivered.
                    using (SqlConnection conn = Settings.CreateConnection())
                    {
                        SqlCommand cmd = new SqlCommand("UPDATE OdysseyReceived SET Status = N'Matched', TransactionNumber = @TransactionNumber WHERE DocumentIDTemp = @DocIdTemp", conn);
                        cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                        cmd.Parameters.Add("@DocIdTemp", SqlDbType.NVarChar).Value = selectedValue;
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }

                    // The entry's header XML sits in edTempPath under the entry's name; its
                    // Document.LocalPath names the image file.
                    var header = Header.LoadFromXML(Path.Combine(edTempPath, selectedValue) + ".xml");

                    // The edited image is written back to the header's file and the viewer is
                    // reset before the rename, so the renamed files carry the edits.
                    scanningControl.Save(header.Document.LocalPath);
                    scanningControl.Reset();
                    // After RenameOdysseyFiles, the header is reloaded from an XML file named
                    // after the transaction number, so this reload depends on the rename having
                    // produced that file.
                    RenameOdysseyFiles(header, transactionNumber.ToString());

                    header = Header.LoadFromXML(Path.Combine(edTempPath, transactionNumber.ToString()) + ".xml");

                    scanningControl.ImportFile(header.Document.LocalPath);

                    // The lender is looked up by the address part of the sender's Id.
                    string senderAddress = new Url(header.Sender.Id).Address;

                    using (SqlConnection conn = Settings.CreateConnection())
                    {
                        // First attempt: the LenderAddresses rows with this OdysseyIP are scanned,
                        // and the first LenderString that is in the transaction's lending list
                        // becomes the LendingLibrary, with Pieces set to 1.
                        SqlCommand cmd = new SqlCommand("SELECT * FROM LenderAddresses WHERE OdysseyIP = @SenderAddress", conn);
                        cmd.Parameters.Add("@SenderAddress", SqlDbType.NVarChar).Value = senderAddress;
                        conn.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                if (lenderStrings.Contains((string) dr["LenderString"]))
                                {
                                    Transaction.SetFieldValue(transactionNumber, "LendingLibrary",
                                        (string) dr["LenderString"]);
                                    Transaction.SetFieldValue(transactionNumber, "Pieces", "1");
                                    lenderMatched = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Fallback: the electronic delivery address table for the same address and the
                    // transaction's SystemID, with rows whose Symbol is *** left out. Only the
                    // first returned row is compared.
                    if (!lenderMatched)
                    {
                        using (SqlConnection conn = Settings.CreateConnection())
                        {
                            SqlCommand cmd = new SqlCommand("SELECT * FROM ElecDelAddresses WHERE Address = @SenderAddress AND SystemID = @SystemID AND NOT(Symbol = N'***')", conn);
                            cmd.Parameters.Add("@SenderAddress", SqlDbType.NVarChar).Value = senderAddress;
                            cmd.Parameters.Add("@SystemID", SqlDbType.NVarChar).Value = systemID;
                            conn.Open();
                            SqlDataReader dr = cmd.ExecuteReader();
                            // With no rows, or when cust reports the ElecDelNoAutoIPMatching key,
                            // the transaction goes to No Lender Match as "number - address". The
                            // No Lender Match click handler later reads the number back from the
                            // text before " - ".
                            if (!dr.HasRows || cust.Exists("ElecDelNoAutoIPMatching"))
                            {
                                listBoxControlNoLenderMatch.Items.Add(string.Format("{0} - {1}", transactionNumber, senderAddress));
                            }
                            else
                            {
                                dr.Read();
                                if (lenderStrings.Contains((string)dr["Symbol"]))
                                {
                                    Transaction.SetFieldValue(transactionNumber, "LendingLibrary", (string)dr["Symbol"]);
                                    Transaction.SetFieldValue(transactionNumber, "Pieces", "1");
                                    lenderMatched = true;
                                }
                                else
                                {
                                    listBoxControlNoLenderMatch.Items.Add(string.Format("{0} - {1}", transactionNumber, senderAddress));

                                }
                            }
                        }
                    }

                }
                else // EDD Match
                {
                    // Splits an entry such as "key - sender": selectedValue keeps the text after "
                    // - ", and tempFileKey keeps the text before it, so this branch requires the
                    // separator.
                    selectedValue = selectedValue.Remove(0, selectedValue.IndexOf(" - ") + 3);
                    string tempFileKey = ((string) listBoxControlNoIllMatch.SelectedValue).Substring(0, ((string) listBoxControlNoIllMatch.SelectedValue).IndexOf(" - "));
                    string oldFileLocation = Path.Combine(edTempPath, tempFileKey) + ".tif";
                    string newFileLocation = Path.Combine(edTempPath, transactionNumber.ToString()) + ".tif";
                    // The image is renamed to the transaction number before the lender lookup,
                    // because the Print and No Lender Match handlers later find files through
                    // GetFilePath by transaction number.
                    File.Move(oldFileLocation, newFileLocation);
                    using (SqlConnection conn = Settings.CreateConnection())
                    {
                        // The same address-table rule as the Odyssey fallback, keyed here by the
                        // sender text taken from the entry: only the first row is used, and a
                        // symbol outside the lending list sends the transaction to No Lender
                        // Match.
                        SqlCommand cmd = new SqlCommand("SELECT * FROM ElecDelAddresses WHERE Address = @Address AND SystemID = @SystemID AND NOT(Symbol = N'***')", conn);
                        cmd.Parameters.Add("@Address", SqlDbType.NVarChar).Value = selectedValue;
                        cmd.Parameters.Add("@SystemID", SqlDbType.NVarChar).Value = systemID;
                        conn.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (!dr.HasRows || cust.Exists("ElecDelNoAutoIPMatching"))
                        {
                            listBoxControlNoLenderMatch.Items.Add(string.Format("{0} - {1}", transactionNumber, selectedValue));
                        }
                        else
                        {
                            dr.Read();
                            if (lenderStrings.Contains((string)dr["Symbol"]))
                            {
                                Transaction.SetFieldValue(transactionNumber, "LendingLibrary", (string)dr["Symbol"]);
                                Transaction.SetFieldValue(transactionNumber, "Pieces", "1");
                                lenderMatched = true;
                            }
                            else
                            {
                                listBoxControlNoLenderMatch.Items.Add(string.Format("{0} - {1}", transactionNumber, selectedValue));
                            }
                        }
                    }
                }
                // A matched lender routes the transaction by GetUserWebValue: true puts it in the
                // Matched list, and false puts it in the Print list.
                if (lenderMatched)
                {
                    bool webServiceRequest = GetUserWebValue(username, transactionNumber);
                    if (webServiceRequest)
                    {
                        listBoxControlMatched.Items.Add(transactionNumber.ToString());
                    }
                    else
                    {
                        listBoxControlPrint.Items.Add(transactionNumber.ToString());
                    }
                }
                // The No ILL Match entry is removed whether or not a lender was matched, because
                // an unmatched transaction is already listed under No Lender Match. The match
                // boxes and the viewer are then cleared.
                listBoxControlNoIllMatch.Items.RemoveAt(listBoxControlNoIllMatch.SelectedIndex);
                textEditILLNumber.Text = "";
                textEditTransactionNumber.Text = "";
                ClearDocument();
                SaveCurrentStatus();
            }
        }

        /// <summary>
        /// Occurs when the Print Check In button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemPrintCheckIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returning while a run is active stops two print runs from overlapping.
            // ToggleProcessing(true) is undone here only on the single-item path, not on the
            // print-all path.
            if (isInProcessing) return;

            ToggleProcessing(true);
            scanningControl.Reset();
            // Print all uses a new BackgroundWorker each time with the shared progress and
            // completion handlers. Selections and the viewer are cleared first so no list entry
            // stays loaded while printing runs.
            if (checkEditPrintAll.Checked)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoPrintItemWork);
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                listBoxControlPrint.SelectedIndex = -1;
                listBoxControlNoLenderMatch.SelectedIndex = -1;
                listBoxControlNoIllMatch.SelectedIndex = -1;
                listBoxControlMatched.SelectedIndex = -1;
                ClearDocument();
                List<int> transactionNumbers = new List<int>();
                // The Print list's numbers are copied into a plain list on the UI thread, and the
                // worker gets that list inside its state object instead of reading the control.
                for (int i = 0; i < listBoxControlPrint.Items.Count; i++)
                {
                    transactionNumbers.Add(Convert.ToInt32(listBoxControlPrint.Items[i]));
                }
                backgroundWorker.RunWorkerAsync(new ElectronicDeliveryPrintItemsState(transactionNumbers));
            }
            else
            {
                // Single-item mode with nothing selected undoes the processing flag and does
                // nothing else.
                if (listBoxControlPrint.SelectedIndex == -1)
                {
                    ToggleProcessing(false);
                    return;
                }
                // Print entries are transaction numbers stored as strings; after printing, the
                // entry is removed by that same string and SaveCurrentStatus is called.
                int transactionNumber = int.Parse((string) listBoxControlPrint.SelectedValue);
                Print(transactionNumber);
                listBoxControlPrint.Items.Remove(transactionNumber.ToString());
                SaveCurrentStatus();
                ToggleProcessing(false);
            }
        }

        /// <summary>
        /// Occurs when Print Document button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemPrintDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PerformClick runs the Print All item's click handler, so this button and Print All
            // print the same way.
            this.barButtonItemPrintAll.PerformClick();
        }

        /// <summary>
        /// Occurs when the print all button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemPrintAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.scanningControl.Print();
        }

        private void barButtonItemPrintSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.scanningControl.Print(true);
        }

        /// <summary>
        /// Occurs when the Process Elec Del Files button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemProcessElecDelFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (isInProcessing) return;

            // They're allowed to manipulate the images to help determine how to match
            // ie, flip odd/even, rotate, etc
            // so we have to process the ElecDel Files EVERY time this button is clicked.
            elecDelFilesProcessed = true;

            // The ElecDel files are processed on a new BackgroundWorker that replaces the field
            // and shares the same progress and completion handlers as print-all.
            ToggleProcessing(true);
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoProcessFilesWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(new ElectronicDeliveryProcessFilesState());
        }

        /// <summary>
        /// Occurs when the Submit Feedback button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonSubmitFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            feedbackHandler.Collect();
        }

        /// <summary>
        /// Occurs when the request lender button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void buttonEditRequestLender_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A blank lender box does nothing, and the request's transaction number must parse as
            // an int before the lender dialog opens.
            if (buttonEditRequestLender.Text.Trim() == string.Empty)
            {
                return;
            }
            int tn;
            if (!int.TryParse(textEditRequestTransactionNumber.Text, out tn))
            {
                XtraMessageBox.Show(this, "The transaction number entered is invalid.  Please enter a valid transaction number.");
                return;
            }
            using (FormLenderSelection frm = new FormLenderSelection())
            {
                // Parsing again cannot fail, because TryParse above accepted the same text. The
                // button's Tag supplies the address number and must hold an int.
                frm.TransactionNumber = int.Parse(textEditRequestTransactionNumber.Text);
                frm.AddressNumber = (int)buttonEditRequestLender.Tag;
                frm.IllNumber = textEditRequestILLNumber.Text;
                frm.Symbol = buttonEditRequestLender.Text;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Occurs when the items in the listbox for matched transactions is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void listBoxControlMatched_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectMatchRequest();
        }

        /// <summary>
        /// Occurs when the No ILL Match list box is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void listBoxControlNoIllMatch_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the entry that is already loaded returns early, so the document is not
            // reloaded and its unsaved view changes are kept. The isInProcessing check comes after
            // these two guards.
            if (listBoxControlNoIllMatch.SelectedIndex == -1)
            {
                return;
            }

            if ((string)listBoxControlNoIllMatch.SelectedValue == currentTransaction)
            {
                return;
            }

            if (isInProcessing) return;
            ToggleProcessing(true);
            ClearDocument();

            // Entries starting with "O" are Odyssey documents. Their header path is built by
            // joining edTempPath and the name directly, so edTempPath must end with a directory
            // separator for this to point inside it.
            if (((string)listBoxControlNoIllMatch.SelectedValue)[0] == 'O')
            {
                currentFileName = (string)listBoxControlNoIllMatch.SelectedValue;
                currentTransaction = (string)listBoxControlNoIllMatch.SelectedValue;
                Header header = Header.LoadFromXML(string.Format("{0}{1}.xml", edTempPath, currentFileName));

                // A book title fills title and author. A journal title then overrides both, and an
                // article title is appended after " - ", so journal "J" with article "A" shows "J
                // - A".
                string title = GetHeaderParameterValue(header, "atlas.citation.book.title");
                if (!string.IsNullOrEmpty(title))
                {
                    textEditRequestTitle.Text = title;
                    textEditRequestAuthor.Text = GetHeaderParameterValue(header, "atlas.citation.book.author");
                }

                title = GetHeaderParameterValue(header, "atlas.citation.journal.title");
                if (!string.IsNullOrEmpty(title))
                {
                    textEditRequestTitle.Text = title;
                    title = GetHeaderParameterValue(header, "atlas.citation.article.title");
                    if (!string.IsNullOrEmpty(title))
                    {
                        textEditRequestTitle.Text = textEditRequestTitle.Text + " - " + title;
                    }
                    textEditRequestAuthor.Text = GetHeaderParameterValue(header, "atlas.citation.article.author");
                }

                textEditRequestILLNumber.Text = GetHeaderParameterValue(header, "atlas.odyssey.ill");
                textEditRequestName.Text = GetHeaderParameterValue(header, "atlas.patron.name");
                // For Odyssey entries, the transaction number box shows the receiver's DocumentID
                // from the header, not a database value.
                textEditRequestTransactionNumber.Text = header.Receiver.DocumentID;
                textEditRequestPages.Text = GetHeaderParameterValue(header, "atlas.document.pages");
                textEditLender.Text = header.Sender.Symbols.DefaultSymbolName;
                textEditLender.Tag = -1;
                textEditRequestType.Text = "";
                // currentFileName becomes the header's image path while currentTransaction keeps
                // the list entry, so the next click on the same entry is still recognised.
                currentFileName = header.Document.LocalPath;
            }
            else
            {
                // For other entries, the key before " - " identifies both the transaction and,
                // through GetFilePath, the image. The request fields are blanked because these
                // entries carry no header.
                currentTransaction =
                    ((string)listBoxControlNoIllMatch.SelectedValue).Substring(0,
                        ((string)listBoxControlNoIllMatch.SelectedValue).IndexOf(" - "));
                textEditRequestTitle.Text = "";
                textEditRequestAuthor.Text = "";
                textEditRequestILLNumber.Text = "";
                textEditRequestName.Text = "";
                textEditRequestTransactionNumber.Text = "";
                textEditRequestPages.Text = "";
                textEditLender.Text = "";
                textEditLender.Tag = -1;
                textEditRequestType.Text = "";
                currentFileName = GetFilePath(edTempPath, currentTransaction);
            }

            // Loading the file and marking this list as currentBox comes before the other
            // selections are cleared, so only one list shows a selected entry.
            scanningControl.ImportFile(currentFileName);
            currentBox = listBoxControlNoIllMatch;
            listBoxControlNoLenderMatch.SelectedIndex = -1;
            listBoxControlPrint.SelectedIndex = -1;
            listBoxControlMatched.SelectedIndex = -1;
            ToggleProcessing(false);
        }

        /// <summary>
        /// Occurs when the No Lender Match list box is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void listBoxControlNoLenderMatch_MouseClick(object sender, MouseEventArgs e)
        {
            // Here the processing flag is checked first, before the selection guards.
            if (isInProcessing) return;
            if (listBoxControlNoLenderMatch.SelectedIndex == -1)
            {
                return;
            }

            if ((string)listBoxControlNoLenderMatch.SelectedValue == currentTransaction)
            {
                return;
            }

            ToggleProcessing(true);
            ClearDocument();
            this.radioGroupLenderStrings.Properties.Items.Clear();
            this.textEditLender.Text = string.Empty;
            currentBox = listBoxControlNoLenderMatch;
            // No Lender Match entries read "number - address", so the text before " - " is the
            // transaction number used for the file and the query.
            currentTransaction = ((string)listBoxControlNoLenderMatch.SelectedValue).Substring(0, ((string)listBoxControlNoLenderMatch.SelectedValue).IndexOf(" - "));
            currentFileName = GetFilePath(edTempPath, currentTransaction);
            scanningControl.ImportFile(currentFileName);
            ShowRequestInfo();
            using (SqlConnection conn = Settings.CreateConnection())
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM Transactions t, Users u WHERE t.Username = u.Username AND TransactionNumber = @TransactionNumber", conn);

                cmd.Parameters.Add("@TransactionNumber", SqlDbType.NVarChar).Value = Convert.ToInt32(currentTransaction);

                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleResult);
                if (dr.Read())
                {
                    string possibleMatches = "";
                    // Unless the SystemID is DOC, the lending string becomes radio options for the
                    // user to choose from; for DOC the lending string is shown directly in the
                    // lender box.
                    if (Convert.ToString(dr["SystemID"]) != "DOC")
                    {
                        if (dr["Lendingstring"] != DBNull.Value)
                        {
                            possibleMatches = ((string)dr["LendingString"]).Replace("*", "");
                            this.radioGroupLenderStrings.Properties.Items.Clear();
                        }

                        var espSupport = cust.ReadBoolean("ESPSupport", false);

                        // Takes comma-separated symbols off the front one at a time; for example,
                        // "AAA,BBB" gives AAA and then BBB. An empty piece between two commas, as
                        // in "AAA,,BBB", becomes an option with an empty description.
                        while (possibleMatches != string.Empty)
                        {
                            RadioGroupItem lenderItem = new RadioGroupItem();
                            if (possibleMatches.Contains(","))
                            {
                                lenderItem.Description = possibleMatches.Substring(0, possibleMatches.IndexOf(","));
                                possibleMatches = possibleMatches.Remove(0, possibleMatches.IndexOf(",") + 1);
                            }
                            else
                            {
                                lenderItem.Description = possibleMatches;
                                possibleMatches = "";
                            }
                            lenderItem.Value = lenderItem.Description;
                            this.radioGroupLenderStrings.Properties.Items.Add(lenderItem);
                        }
                        // No option is preselected and the lender box is emptied, so a lender has
                        // to be picked explicitly.
                        this.radioGroupLenderStrings.SelectedIndex = -1;
                        textEditLender.Text = "";
                    }
                    else
                    {
                        if (dr["Lendingstring"] != DBNull.Value)
                        {
                            this.textEditLender.Text = (string)dr["LendingString"];
                        }
                        else
                        {
                            this.textEditLender.Text = "";
                        }
                    }
                }
            }
            listBoxControlMatched.SelectedIndex = -1;
            listBoxControlNoIllMatch.SelectedIndex = -1;
            listBoxControlPrint.SelectedIndex = -1;
            ToggleProcessing(false);
        }

        /// <summary>
        /// Occurs when a request is selected in the Ready to Print list box is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void listBoxControlPrint_MouseClick(object sender, MouseEventArgs e)
        {
            if (listBoxControlPrint.SelectedIndex == -1)
            {
                return;
            }

            // Print entries are plain transaction numbers, so the selected text serves as both the
            // transaction key and the GetFilePath key.
            if ((string)listBoxControlPrint.SelectedValue == currentTransaction)
            {
                return;
            }

            if (isInProcessing) return;
            ToggleProcessing(true);
            ClearDocument();
            currentTransaction = (string)listBoxControlPrint.SelectedValue;
            currentFileName = GetFilePath(edTempPath, currentTransaction);
            scanningControl.ImportFile(currentFileName);
            currentBox = listBoxControlPrint;
            ShowRequestInfo();
            listBoxControlMatched.SelectedIndex = -1;
            listBoxControlNoIllMatch.SelectedIndex = -1;
            listBoxControlNoLenderMatch.SelectedIndex = -1;
            ToggleProcessing(false);
        }

        /// <summary>
        /// Occurs upon a successful completed client transfer
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Transfer complete information</param>
        private void odysseyClient_TransferComplete(object sender, TransferCompleteEventArgs e)
        {
            // For SendReport commands, a failed transfer is dropped without changes. On success,
            // the document ID is appended to the List<string> that the caller passed as UserState,
            // and the files are moved within the header's directory. Every other command type goes
            // to TransferComplete.
            if (e.Command.CommandType == RalbeTec.Odyssey.CommandType.SendReport)
            {
                if (e.Error != null)
                {
                    return;
                }
                ((List<string>)e.UserState).Add(e.Command.DocumentId);
                this.MoveOdysseyFiles(e.Header, Path.GetDirectoryName(e.Header.Document.LocalPath), e.Command.DocumentId);
            }
            else
            {
                TransferComplete(e.Command);
            }
        }

        private void TransferComplete(RalbeTec.Odyssey.Command command)
        {
            if (log.IsDebugEnabled) log.Debug("Transfer Complete");
            try
            {
                // The image is copied to the backup folder under edTempPath, overwriting any
                // earlier copy, before the image and its XML are deleted. An exception stops the
                // remaining steps, so the status stays Matched if the files could not be handled.
                string filepath = GetFilePath(edTempPath, command.DocumentId);
                string xmlFilepath = Path.ChangeExtension(filepath, "xml");

                // Move image to backup folder
                string destFile = string.Format("{0}{1}", Path.Combine(Path.Combine(edTempPath, @"backup\"), command.DocumentId), Path.GetExtension(filepath));
                File.Copy(filepath, destFile, true);

                // Delete image and xml files
                File.Delete(filepath);
                File.Delete(xmlFilepath);

                // Rows for this document's transaction move from Matched, as set by the matching
                // handler, to Delivered; rows in other statuses are left as they are.
                using (SqlConnection conn = Settings.CreateConnection())
                {
                    SqlCommand cmd =
                        new SqlCommand("UPDATE OdysseyReceived SET Status = N'Delivered' WHERE TransactionNumber = @Transactionnumber AND Status = N'Matched'", conn);
                    cmd.Parameters.AddWithValue("@TransactionNumber", command.DocumentId);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failure never leaves this event
                // handler. Steps already done before the failure, such as the backup copy, remain.
                log.Error("Error completing Odyssey client transfer");
                log.Error(ex.Message);
                log.Debug(ex);
            }
        }

        /// <summary>
        /// Occurs when the Rotate button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Left, RotationTargets.Selected);
        }

        /// <summary>
        /// Occurs when the Rotate All Left button is clicked
        /// </summary>
        /// <param name="sender">Calling control</param>
        /// <param name="e">Event information</param>
        private void barButtonItemRotateAllLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            scanningControl.Rotate(Rotation.Left, RotationTargets.All);
        }

    }
}
