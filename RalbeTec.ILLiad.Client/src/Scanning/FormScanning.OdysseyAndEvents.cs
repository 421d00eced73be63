/*
 * Delivers a scanned document through the Odyssey client and handles the scanning form's UI
 * events. SendViaOdyssey builds an Odyssey command and header from the current process type,
 * reading borrower and citation data from the database for Borrowing, and then starts an
 * asynchronous send. The outcome comes back through odysseyClient_TransferComplete, which routes
 * to DeliveryCancelled, DeliveryError (whose Retry calls SendViaOdyssey again) or
 * DeliveryComplete, which moves the sent file into a backup folder and then either clears or
 * closes the form. The shared flags isSendInProgress and closeAfterSend decide the button states
 * that UpdateButtonStates recomputes after each of these steps. The scanner control's events keep
 * the ribbon tools and status captions in step with the page count, the selection and whether the
 * file is a PDF.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.RequestDelivery;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Odyssey;
using DevExpress.XtraBars;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors;
using ProgressChangedEventArgs = System.ComponentModel.ProgressChangedEventArgs;

namespace RalbeTec.ILLiad.Client.Scanning
{
    public partial class FormScanning
    {
        // -- Methods

        private void SendViaOdyssey(string documentExtension)
        {
            // The progress handlers write percentages from 0 to 100 into the status bar, so the
            // bar's maximum is fixed at 100 before each send.
            repositoryItemProgressBar.Maximum = 100;

            // Failures while building the header or starting the send are caught below, which
            // re-enables the Odyssey button and clears isSendInProgress. Failures during the
            // asynchronous transfer itself arrive through odysseyClient_TransferComplete instead.
            try
            {
                var odysseyCommand = new Command(CommandType.Send);
                var odysseyHeader = new Header
                                    {
                                        Sender = new Site(),
                                        Receiver = new Site()
                                    };

                // The note is attached only when it has non-whitespace content, and the untrimmed
                // text is what gets stored.
                if (textEditNote.Text.Trim() != string.Empty)
                {
                    odysseyHeader.Note = textEditNote.Text;
                }

                // This value is used as both sender and receiver ID for DocDel and Lending, and as
                // the sender ID for Borrowing.
                var odysseySystemIDValue = cust.ReadString("OdysseySystemID"); // Note, this is the fallback when the receiving ILLiad doesn't return Schema 2.3 data with SystemID's

                // The document and its header share the transaction number as the file stem in the
                // temp folder, so transaction 12345 with ".pdf" gives 12345.pdf and 12345.xml.
                // DeliveryComplete relies on this pairing when it deletes the .xml beside the sent
                // file.
                var docPath = Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, string.Format("{0}{1}", textEditTransactionNumber.Text, documentExtension));
                var headerPath = Path.Combine(GlobalSettings.ElectronicDeliveryTempPath, string.Format("{0}.xml", textEditTransactionNumber.Text));

                // Process types other than these three attach no document to the header, and the
                // code below still starts the send.
                switch (currentProcessType)
                {
                    case ProcessType.DocDel:
                    case ProcessType.Lending:
                        {
                            // For DocDel and Lending, the local transaction number identifies the
                            // document on both ends of the transfer.
                            odysseyCommand.DocumentId = textEditTransactionNumber.Text;
                            odysseyHeader.Sender.Id = odysseySystemIDValue;
                            odysseyHeader.Receiver.Id = odysseySystemIDValue;
                            odysseyHeader.Sender.DocumentID = textEditTransactionNumber.Text;
                            odysseyHeader.Receiver.DocumentID = textEditTransactionNumber.Text;
                            odysseyHeader.Document = new Document(new FileInfo(docPath));

                            // The header XML is written to headerPath here. The Borrowing branch
                            // builds its header in memory only.
                            odysseyHeader.Save(headerPath);
                        }

                        break;

                    case ProcessType.Borrowing:
                        {
                            string odysseyIP;
                            string borrowerNVTGC;
                            int borrowerTN;
                            string sourceSystemId;
                            string odysseyPatron;
                            string odysseyILL;
                            string odysseyPhotoJournalTitle;
                            string odysseyPhotoArticleTitle;
                            string odysseyPhotoArticleAuthor;
                            string odysseyPhotoJournalMonth;
                            string odysseyPhotoJournalYear;
                            string odysseyPhotoJournalVolume;
                            string odysseyPhotoJournalIssue;
                            string odysseyPhotoJournalInclusivePages;

                            // Get Borrower data
                            using (var connection = Configuration.Settings.CreateConnection())
                            {
                                // This inner join returns no row unless the transaction, its user,
                                // the local info for that user's NVTGC and the matching lender
                                // address row all exist. The transaction number is bound as a
                                // parameter rather than placed into the SQL text.
                                var command = new SqlCommand("SELECT * FROM Transactions t, Users u, LocalInfo l, LenderAddresses a WHERE t.Username = U.Username AND t.TransactionNumber = @TransactionNumber AND l.NVTGC = u.NVTGC AND t.LendingLibrary = a.LenderString AND t.LenderAddressNumber = a.AddressNumber", connection);

                                command.Parameters.AddWithValue("@TransactionNumber", textEditTransactionNumber.Text);

                                connection.Open();

                                using (var reader = command.ExecuteReader())
                                {
                                    // A missing row, or a null OdysseyIP, BorrowerTN or
                                    // BorrowerNVTGC, shows an error and returns before any send is
                                    // started.
                                    if (!reader.Read() || reader["OdysseyIP"] == DBNull.Value || reader["BorrowerTN"] == DBNull.Value || reader["BorrowerNVTGC"] == DBNull.Value)
                                    {
                                        XtraMessageBox.Show(this, "An error occurred while retrieving information required for odyssey processing.", "Odyssey Send Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        log.Error("An error occurred while attempting to retrieve information required for odyssey processing.");
                                        return;
                                    }

                                    odysseyIP = reader["OdysseyIP"].ToString();
                                    borrowerNVTGC = reader["BorrowerNVTGC"].ToString();
                                    // BorrowerTN is cast directly, so the column must hold an int
                                    // value. The other fields use ToString, which turns DBNull
                                    // into an empty string, and the IsNullOrWhiteSpace checks
                                    // below then skip those empty values.
                                    borrowerTN = (int)reader["BorrowerTN"];
                                    sourceSystemId = reader["SystemID"].ToString();
                                    odysseyPatron = reader["Patron"].ToString();
                                    odysseyILL = reader["ILLNumber"].ToString();
                                    odysseyPhotoJournalTitle = reader["PhotoJournalTitle"].ToString();
                                    odysseyPhotoArticleTitle = reader["PhotoArticleTitle"].ToString();
                                    odysseyPhotoArticleAuthor = reader["PhotoArticleAuthor"].ToString();
                                    odysseyPhotoJournalMonth = reader["PhotoJournalMonth"].ToString();
                                    odysseyPhotoJournalYear = reader["PhotoJournalYear"].ToString();
                                    odysseyPhotoJournalVolume = reader["PhotoJournalVolume"].ToString();
                                    odysseyPhotoJournalIssue = reader["PhotoJournalIssue"].ToString();
                                    odysseyPhotoJournalInclusivePages = reader["PhotoJournalInclusivePages"].ToString();
                                }
                            }

                            odysseyCommand.DocumentId = borrowerTN.ToString();
                            odysseyHeader.Sender.Id = odysseySystemIDValue;
                            odysseyHeader.Sender.DocumentID = textEditTransactionNumber.Text;
                            // The receiver ID joins the Odyssey address and the borrower's NVTGC
                            // with a slash, so "host" and "ABC" give "host/ABC". The borrower's
                            // own transaction number is the document ID on the receiving side.
                            odysseyHeader.Receiver.Id = string.Format("{0}/{1}", odysseyIP, borrowerNVTGC);
                            odysseyHeader.Receiver.DocumentID = borrowerTN.ToString();
                            odysseyHeader.Document = new Document(new FileInfo(docPath));

                            // New Sender Symbol
                            switch (sourceSystemId)
                            {
                                // A sender symbol is added only for the four SystemID values
                                // listed. Any other value, including the empty string from a null
                                // column, adds no symbol.
                                case "OCLC":
                                    odysseyHeader.Sender.Symbols.Add(new Symbol("OCLC", cust.ReadString("SystemIDOCLCSymbol")));
                                    break;

                                case "DOC":
                                    odysseyHeader.Sender.Symbols.Add(new Symbol("DOC", cust.ReadString("SystemIDDOCSymbol")));
                                    break;

                                case "ISO":
                                    odysseyHeader.Sender.Symbols.Add(new Symbol("ISO", cust.ReadString("SystemIDISOSymbol")));
                                    break;

                                case "RAPID":
                                    odysseyHeader.Sender.Symbols.Add(new Symbol("RAPID", cust.ReadString("SystemIDRAPIDSymbol")));
                                    break;
                            }

                            // When the disable-trusted-sender toggle is pressed, the header
                            // carries a parameter asking the receiver for manual processing.
                            if (barButtonItemDisableTrustedSender.Down)
                            {
                                odysseyHeader.AddParameter("atlas.odyssey.processing", "Manual");
                            }

                            // Set up metadata parameters
                            if (!string.IsNullOrWhiteSpace(odysseyPatron))
                            {
                                // Each patron and citation field is sent as a parameter only when
                                // it has visible content, so blank columns produce no empty
                                // parameters.
                                odysseyHeader.AddParameter("atlas.patron.name", odysseyPatron);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyILL))
                            {
                                odysseyHeader.AddParameter("atlas.odyssey.ill", odysseyILL);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalTitle))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.title", odysseyPhotoJournalTitle);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoArticleTitle))
                            {
                                odysseyHeader.AddParameter("atlas.citation.article.title", odysseyPhotoArticleTitle);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoArticleAuthor))
                            {
                                odysseyHeader.AddParameter("atlas.citation.article.author", odysseyPhotoArticleAuthor);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalVolume))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.volume", odysseyPhotoJournalVolume);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalIssue))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.issue", odysseyPhotoJournalIssue);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalMonth))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.month", odysseyPhotoJournalMonth);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalYear))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.year", odysseyPhotoJournalYear);
                            }

                            if (!string.IsNullOrWhiteSpace(odysseyPhotoJournalInclusivePages))
                            {
                                odysseyHeader.AddParameter("atlas.citation.journal.pages", odysseyPhotoJournalInclusivePages);
                            }

                            if (textEditNote.Text.Trim() != string.Empty)
                            {
                                // Besides the header Note set earlier for every process type,
                                // Borrowing also sends the note as a parameter.
                                odysseyHeader.AddParameter("atlas.odyssey.note", textEditNote.Text);
                            }
                        }

                        break;
                }

                // The client is configured only when it is not yet set, so later sends and retries
                // reuse the same instance.
                if (odysseyClient == null)
                {
                    ConfigureOdysseyClient();
                }

                // The status is set before the asynchronous call. Progress and completion are
                // reported through the client events handled further down.
                SetStatus("Sending...");

                // Pass the Header and DocumentFile (by filename) to the Client for sending
                odysseyClient.SendFileAsync(odysseyCommand, odysseyHeader, null);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("An error occurred while attempting to deliver a request ({0}) via odyssey.", textEditTransactionNumber.Text), ex);

                XtraMessageBox.Show(this, "An error occurred while attempting to deliver the request.\n\n" + ex.Message, "Delivery Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Re-enabling the button lets the user try again after a failure in building or
                // starting the send.
                barButtonItemDeliverOdyssey.Enabled = true;

                isSendInProgress = false;
            }
        }

        /// <summary>
        /// Shows text in the ribbon status bar. It is used for the sending, cancelled and sent
        /// states.
        /// </summary>
        private void SetStatus(string statusText)
        {
            barStaticItemStatus.Caption = statusText;
        }

        /// <summary>
        /// The checks run in order: at least one page must exist. For Borrowing, a transaction and
        /// lender must also be loaded, the lender must have an Odyssey address, the borrower
        /// transaction number must be nonzero, and Odyssey must not be overridden for the lender.
        /// Each failure logs a warning and returns false, so other process types only need pages.
        /// </summary>
        private bool IsOdysseyEnabled()
        {
            if (scanningControl.ImageCount <= 0)
            {
                log.Warn("Odyssey is disabled because there are no pages to send.");
                return false;
            }

            // The null checks must come before the Borrowing block below, which reads properties
            // of both objects.
            if (currentProcessType == ProcessType.Borrowing
                && (_currentTransaction == null || _currentLender == null))
            {
                log.Warn("Odyssey is disabled because a borrower is not assigned.");
                return false;
            }

            if (currentProcessType == ProcessType.Borrowing)
            {
                if (_currentLender.OdysseyAddress == string.Empty)
                {
                    log.Warn("Odyssey is disabled because of a missing OdysseyIP");
                    return false;
                }

                // A null borrower TN and a TN of 0 both count as missing.
                if (!_currentTransaction.BorrowerTransactionNumber.HasValue || _currentTransaction.BorrowerTransactionNumber.Value == 0)
                {
                    log.Warn("Odyssey is disabled because of a missing Borrower TN");
                    return false;
                }

                if (_currentLender.IsOdysseyOverridden)
                {
                    log.Warn("Odyssey is disabled because Odyssey is overridden for the borrower.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Recomputes the enabled state of the Reset, delivery and view-transaction buttons from
        /// the transaction number text and the send flags. It runs at load, after every image list
        /// change and at the end of each delivery outcome.
        /// </summary>
        private void UpdateButtonStates()
        {
            // Reset stays disabled while a send runs and in single-transaction mode
            // (closeAfterSend), because the form closes itself after that send.
            barButtonItemReset.Enabled = textEditTransactionNumber.Text.Trim() != string.Empty && !closeAfterSend && !isSendInProgress;

            if (textEditTransactionNumber.Text.Trim() != string.Empty && !isSendInProgress)
            {
                barButtonItemDeliverOdyssey.Enabled = IsOdysseyEnabled();
                // Article Exchange needs only configuration and at least one page. Odyssey has the
                // fuller checks in IsOdysseyEnabled.
                barButtonItemDeliverArticleExchange.Enabled = _isArticleExchangeConfigured && scanningControl.ImageCount > 0;

                if (_isArticleExchangeConfigured)
                {
                    // The Article Exchange document type preference is reloaded on every refresh
                    // while a transaction number is entered.
                    LoadArticleExchangeDocumentTypePreference();
                }
                simpleButtonViewTransaction.Enabled = true;
            }
            else
            {
                // With no transaction number, or with a send running, every delivery option and
                // the transaction view are blocked.
                barButtonItemDeliverOdyssey.Enabled = false;
                barButtonItemDeliverArticleExchange.Enabled = false;
                simpleButtonViewTransaction.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true at once for a valid transaction number. Otherwise it asks the user with No
        /// as the default button, and only an explicit Yes lets the caller continue.
        /// </summary>
        private bool PromptOnInvalidTransactionNumber()
        {
            if (!_validTransactionNumber)
            {
                var result = FormConfirmationDialog.Show("ConfirmBadTNOk",
                                                          "There is no transaction number associated with this action.  Are you sure you wish to continue?",
                                                          "Proceed Without Transaction Number?",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxDefaultButton.Button2,
                                                          FormConfirmationDialog.MessageBoxInvalidSaveButtons.Button3);

                return result == DialogResult.Yes;
            }

            return true;
        }

        private void barButtonItemDeliver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Odyssey path goes through PerformSend, which eventually reaches SendViaOdyssey.
            PerformSend(DeliveryMethod.Odyssey);
        }

        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A chosen name ending in .pdf, in any letter case, is exported as PDF. Any other name
            // is saved through Save, and a name typed without an extension gets the default .tif.
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "tif";
                saveFileDialog.Filter = "TIFF File (*.tif)|*.tif|PDF File (*.pdf)|*.pdf";
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.CheckPathExists = true;

                DialogResult result = saveFileDialog.ShowDialog();

                // Any result other than Cancel is treated as a confirmed file name.
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                if (Path.GetExtension(saveFileDialog.FileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    scanningControl.ExportToPDF(saveFileDialog.FileName);
                }
                else
                {
                    scanningControl.Save(saveFileDialog.FileName);
                }
            }
        }

        private void barButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearForm();
        }

        private void barButtonSubmitFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            feedbackHandler.Collect();
        }

        private void FormScanning_KeyDown(object sender, KeyEventArgs e)
        {
            // The configurable quick-scan key acts like a click on Scan, but only while Scan is
            // enabled. ActiveSourceChanged and LoadScannerSources turn Scan off when there is no
            // usable source.
            if (e.KeyData == scanningControl.QuickScanKey && barButtonItemScan.Enabled)
            {
                barButtonItemScan.PerformClick();
            }
        }

        /// <summary>
        /// Ticks every 500 ms. FormScanning_Load calls this once, and each further call would add
        /// another Tick subscription.
        /// </summary>
        private void InitializeTimer()
        {
            _progressTimer.Interval = 500;
            _progressTimer.Tick += new EventHandler(progressTimer_Tick);
        }

        /// <summary>
        /// The order matters: form fields are filled and closeAfterSend is decided before
        /// UpdateButtonStates reads them, and scanner sources are loaded before the quick-scan key
        /// text is shown.
        /// </summary>
        private void FormScanning_Load(object sender, EventArgs e)
        {
            // Determines whether to collect feedback
            if (Settings.Default.CollectFeedback)
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Never;
            }

            // This unit of work is used here only to ask whether Article Exchange delivery is
            // enabled for the site.
            var unitOfWork = new UnitOfWork(Configuration.Settings.CreateConnection());

            string site = Configuration.Settings.Site;
            if (Configuration.Settings.IsSharedServer)
            {
                site = Configuration.Settings.Site;
            }
            _isArticleExchangeConfigured = new ArticleExchangeDeliveryStrategy(unitOfWork).IsEnabled(site);

            barStaticPage.Caption = "No Pages";

            InitializeFormFields();

            // A transactionNumber of -1 means none was supplied. Any other value puts the form in
            // single-transaction mode, where it closes after a successful send and Reset stays
            // disabled.
            if (transactionNumber != -1)
            {
                closeAfterSend = true;
                barButtonItemReset.Enabled = false;
            }
            else
            {
                closeAfterSend = false;
                barButtonItemReset.Enabled = true;
            }

            LoadScannerSources();

            // This must follow InitializeFormFields and the closeAfterSend assignment, because
            // UpdateButtonStates reads the transaction number text and closeAfterSend.
            UpdateButtonStates();

            Layouts.RegisterLayout(ribbon.Toolbar, "FormScanning/QuickAccessToolbar");

            InitializeTimer();
        }

        private void LoadScannerSources()
        {
            // A null Sources list disables all scanning buttons. An empty but non-null list still
            // takes the first branch.
            var sources = scanningControl.Sources;

            if (sources != null)
            {
                log.Debug("Adding scanning sources");
                comboBoxScanner.Properties.Items.AddRange(sources);

                log.Debug("Loading default scanner");
                scanningControl.LoadDefaultScanner();

                log.Debug("Saving default scanner");
                scanningControl.SaveDefaultScanner();

                // BarShortcut formats the quick-scan key as readable text for the key edit box.
                var shortcut = new BarShortcut(scanningControl.QuickScanKey);

                buttonEditQuickScanKey.Text = shortcut.ToString();

                barButtonScannerSettings.Enabled = true;
            }
            else
            {
                barButtonItemScan.Enabled = false;
                barButtonItemScanInsert.Enabled = false;
                barButtonScannerSettings.Enabled = false;
            }
        }

        /// <summary>
        /// Raised by the Odyssey client during a send. The percentage goes straight into the status
        /// bar progress item, whose maximum SendViaOdyssey set to 100.
        /// </summary>
        private void odysseyClient_FileProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetStatus("Sending...");
            barEditItemProgressBarStatus.EditValue = e.ProgressPercentage;
        }

        [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
        private void DeliveryCancelled()
        {
            SetStatus("Delivery Cancelled");
            isSendInProgress = false;
            UpdateButtonStates();
        }

        [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
        private void DeliveryComplete(string fileName)
        {
            try
            {
                var baseDirectory = GlobalSettings.ElectronicDeliveryTempPath;
                var backupDirectory = string.Format("{0}backup\\", baseDirectory);

                if (!Directory.Exists(backupDirectory))
                {
                    Directory.CreateDirectory(backupDirectory);
                }

                var sourceFile = string.Format("{0}{1}", baseDirectory, fileName);
                var destFile = string.Format("{0}{1}", backupDirectory, fileName);

                // Copying with overwrite and then deleting works as a move that replaces any
                // earlier backup of the same name. The header XML beside the document is deleted
                // rather than backed up.
                File.Copy(sourceFile, destFile, true);
                File.Delete(sourceFile);
                File.Delete(Path.ChangeExtension(sourceFile, ".xml"));

                // In reusable mode the form is cleared and focus returns to the transaction number
                // for the next document. In single-transaction mode the form keeps its contents
                // until it closes below.
                if (!closeAfterSend)
                {
                    ClearForm();
                    SetStatus("Document Sent");
                    textEditTransactionNumber.Focus();
                }
            }
            finally
            {
                // The flags are reset even when the file handling throws, but such an exception
                // still propagates and skips the close below.
                isSendInProgress = false;
                UpdateButtonStates();
            }

            // Closing comes after the finally, so the button states are updated first.
            // DialogResult.OK tells the caller the send succeeded.
            if (closeAfterSend)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
        private void DeliveryError(List<Exception> errors, Action retryAction)
        {
            log.Error("Error(s) occurred while delivering");

            var sb = new StringBuilder();

            foreach (Exception ex in errors)
            {
                log.Error(ex);
                sb.AppendLine(ex.Message);
            }

            DialogResult result = XtraMessageBox.Show(this,
                                                      string.Format("An error occurred while attempting to perform delivery.\n\n{0}", sb),
                                                      "Delivery Failed",
                                                      MessageBoxButtons.RetryCancel,
                                                      MessageBoxIcon.Error);
            if (result == DialogResult.Retry)
            {
                retryAction.Invoke();
            }
            else
            {
                isSendInProgress = false;
                UpdateButtonStates();
            }
        }


        /// <summary>
        /// The progress bar is reset before dispatching. Cancellation is checked before the error,
        /// so a cancelled transfer that also carries an error is treated as cancelled.
        /// </summary>
        private void odysseyClient_TransferComplete(object sender, TransferCompleteEventArgs e)
        {
            barEditItemProgressBarStatus.EditValue = 0;

            if (e.Cancelled)
            {
                DeliveryCancelled();
            }
            else if (e.Error != null)
            {
                // The retry reuses the extension of the sent document, so "12345.pdf" gives
                // ".pdf". It then rebuilds the header from the form's current transaction number
                // and reads the database again for Borrowing.
                DeliveryError(new List<Exception> { e.Error },
                              () => SendViaOdyssey(Path.GetExtension(e.Header.Document.Name)));
            }
            else
            {
                DeliveryComplete(e.Header.Document.Name);
            }
        }

        /// <summary>
        /// View tools (fit, zoom, pan, select) need only an image being edited. Editing tools
        /// (rotate, flip, deskew, undo, crop) also need a non-PDF file, undo needs CanUndo, and
        /// crop needs a selection.
        /// </summary>
        private void scanningControl_ImageChanged(object sender, ImageChangedEventArgs e)
        {
            barButtonRotateLeft.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonRotateRight.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemFlip.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;

            barButtonItemBestFit.Enabled = e.EditingImage;
            barButtonItemFitHeight.Enabled = e.EditingImage;
            barButtonItemFitWidth.Enabled = e.EditingImage;
            barButtonItemZoom.Enabled = e.EditingImage;
            barButtonItemPan.Enabled = e.EditingImage;

            barButtonItemDeskew.Enabled = e.EditingImage && scanningControl.FileType != FileType.PDF;
            barButtonItemUndo.Enabled = e.EditingImage && e.CanUndo && scanningControl.FileType != FileType.PDF;
            barButtonItemCrop.Enabled = e.EditingImage && e.Selected && scanningControl.FileType != FileType.PDF;
            barButtonItemSelect.Enabled = e.EditingImage;

            if (e.EditingImage)
            {
                // The zoom is shown rounded to one decimal, so 66.666 displays as "(66.7%)".
                barStaticZoom.Caption = string.Format("({0}%)", Math.Round(e.Zoom, 1));
                barStaticZoom.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barStaticZoom.Visibility = BarItemVisibility.Never;
            }

            // Set the scanningControl mouse mode back to the value we last knew about
            // but only if it is currently set to 'None'.
            if (e.EditingImage
                && scanningControl.MouseMode == MouseInteraction.None)
            {
                // The mouse mode is restored from whichever of the Select, Pan and Zoom buttons is
                // down, checked in that order. If none is down, the mode stays None.
                log.Debug("Restoring mouse mode");

                if (barButtonItemSelect.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Select;
                    return;
                }

                if (barButtonItemPan.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Pan;
                    return;
                }

                if (barButtonItemZoom.Down)
                {
                    scanningControl.MouseMode = MouseInteraction.Zoom;
                    return;
                }
            }
        }

        private void scanningControl_ImageListChanged(object sender, ImageListChangedEventArgs e)
        {
            // Export works for PDFs too. Every page-editing tool is disabled for PDF files.
            barButtonItemExport.Enabled = e.ImageCount > 0;
            barButtonItemDelete.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemDeleteAll.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemDeleteSelected.Enabled = e.SelectedCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemRotate.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipAll.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;

            barButtonItemFlipOdd.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            // Flipping even pages needs at least 2 pages, and flipping odd pages from page 3 needs
            // at least 3.
            barButtonItemFlipEven.Enabled = e.ImageCount > 1 && scanningControl.FileType != FileType.PDF;
            barButtonItemFlipOddStart3.Enabled = e.ImageCount > 2 && scanningControl.FileType != FileType.PDF;

            barButtonItemRotateAllLeft.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            barButtonItemRotateAllRight.Enabled = e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;

            if (e.ImageCount == 0)
            {
                // With no images, both the page and zoom captions are hidden.
                barStaticPage.Visibility = BarItemVisibility.Never;
                barStaticZoom.Visibility = BarItemVisibility.Never;
            }
            else if (e.SelectedCount > 0)
            {
                // SelectedImage is zero-based, so selecting the first of 3 images shows "1 of 3
                // Pages". A single image gets the singular "Page".
                barStaticPage.Caption = string.Format("{0} of {1} Page{2}", e.SelectedImage + 1, e.ImageCount, e.ImageCount > 1 ? "s" : string.Empty);
                barStaticPage.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barStaticPage.Caption = string.Format("{0} Page{1}", e.ImageCount, e.ImageCount > 1 ? "s" : string.Empty);
                barStaticPage.Visibility = BarItemVisibility.Always;
                barStaticZoom.Visibility = BarItemVisibility.Never;
            }
            // Scan-insert needs an active source, existing pages and a non-PDF file. The final
            // UpdateButtonStates call is needed because the page count decides Odyssey and Article
            // Exchange availability.
            barButtonItemScanInsert.Enabled = !string.IsNullOrEmpty(scanningControl.ActiveSource) && e.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            UpdateButtonStates();
        }

        private void scanningControl_ActiveSourceChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(scanningControl.ActiveSource))
            {
                // loadingScannerDefaults stays true only while the controls are filled from the
                // scanner. The finally clears it even if reading a scanner property throws.
                loadingScannerDefaults = true;

                try
                {
                    comboBoxScanner.SelectedItem = scanningControl.ActiveSource;

                    log.DebugFormat("Active source changed to ({0})", comboBoxScanner.Text);

                    comboBoxScannerPixelType.Properties.Items.Clear();
                    comboBoxScannerPixelType.Properties.Items.AddRange(scanningControl.PixelTypes);
                    comboBoxScannerPixelType.SelectedItem = scanningControl.ActivePixelType;

                    comboBoxScannerResolution.Properties.Items.Clear();
                    comboBoxScannerResolution.Properties.Items.AddRange(scanningControl.Resolutions);
                    comboBoxScannerResolution.SelectedItem = scanningControl.ActiveResolution;

                    checkScannerDocumentFeeder.Checked = scanningControl.UseDocumentFeeder;

                    checkScannerDuplex.Enabled = scanningControl.DuplexSupported;
                    // Duplex can be checked only when the scanner supports it, whatever the stored
                    // Duplex value is.
                    checkScannerDuplex.Checked = scanningControl.DuplexSupported && scanningControl.Duplex;

                    checkScannerUseInterface.Checked = scanningControl.UseInterface;
                }
                finally
                {
                    loadingScannerDefaults = false;
                }

                barButtonItemScan.Enabled = true;
                barButtonItemScanInsert.Enabled = scanningControl.ImageCount > 0 && scanningControl.FileType != FileType.PDF;
            }
            else
            {
                // With no active source, every scanner setting is cleared and disabled, and both
                // scan buttons are turned off.
                comboBoxScanner.SelectedIndex = -1;

                comboBoxScannerPixelType.Properties.Items.Clear();
                comboBoxScannerPixelType.SelectedIndex = -1;

                comboBoxScannerResolution.Properties.Items.Clear();
                comboBoxScannerResolution.SelectedIndex = -1;

                checkScannerDocumentFeeder.Checked = false;
                checkScannerDocumentFeeder.Enabled = false;

                checkScannerDuplex.Checked = false;
                checkScannerDuplex.Enabled = false;

                checkScannerUseInterface.Checked = false;
                checkScannerUseInterface.Enabled = false;

                barButtonItemScan.Enabled = false;
                barButtonItemScanInsert.Enabled = false;
            }
        }

        private void scanningControl_Progress(object sender, ProgressEventArgs e)
        {
            // Values below 100 are shown as they come. 100 or more resets the bar to 0, so a
            // finished scan leaves an empty bar.
            if (e.Percentage < 100)
            {
                barEditItemProgressBarStatus.EditValue = e.Percentage;
            }
            else
            {
                barEditItemProgressBarStatus.EditValue = 0;
            }
        }

        private void simpleButtonViewTransaction_Click(object sender, EventArgs e)
        {
            int transactionNbr;

            // Text that is not a number does nothing.
            if (int.TryParse(textEditTransactionNumber.Text, out transactionNbr))
            {
                FormUtility.OpenRequest(transactionNbr);
            }
        }

        private void textEditILLNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // The ILL number lookup runs only while the transaction number box is still editable,
            // that is, before a transaction has been loaded. A successful load locks that box, so
            // later lookups are ignored.
            if (e.KeyCode == Keys.Return && textEditTransactionNumber.Enabled)
            {
                var transactionNumber = GetTransactionNumberByILLNumber(textEditILLNumber.Text);

                // A result of -1 means no transaction was found at the expected status.
                if (transactionNumber == -1)
                {
                    XtraMessageBox.Show(this, "The ILL number specified could not be found or is not at the correct status.", "Invalid ILL Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                LoadTransactionResult result = LoadTransaction(transactionNumber);

                if (result == LoadTransactionResult.Success)
                {
                    simpleButtonViewTransaction.Enabled = true;
                    textEditTransactionNumber.Enabled = false;
                }
                else if (result == LoadTransactionResult.InvalidStatus || result == LoadTransactionResult.TransactionNotFound)
                {
                    XtraMessageBox.Show(this, "The transaction matching the specified ILL Number could not be found or is not at the correct status.", "Invalid Transaction", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void textEditTransactionNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter works only with non-empty text. Text that does not parse as an int keeps the
            // TransactionNotFound default and shows the same message as a missing transaction.
            if (e.KeyCode == Keys.Return && textEditTransactionNumber.EditValue != null && ((string)textEditTransactionNumber.EditValue).Length > 0)
            {
                int transactionNumber;
                LoadTransactionResult result = LoadTransactionResult.TransactionNotFound;

                if (int.TryParse((string)textEditTransactionNumber.EditValue, out transactionNumber))
                {
                    result = LoadTransaction(transactionNumber);
                }

                if (result == LoadTransactionResult.Success)
                {
                    simpleButtonViewTransaction.Enabled = true;
                    textEditTransactionNumber.Enabled = false;
                }
                else if (result == LoadTransactionResult.InvalidStatus || result == LoadTransactionResult.TransactionNotFound)
                {
                    XtraMessageBox.Show(this, "The transaction specified could not be found or is not at the correct status.", "Invalid Transaction", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the ribbon application button closes the form.
            Close();
        }
    }
}
