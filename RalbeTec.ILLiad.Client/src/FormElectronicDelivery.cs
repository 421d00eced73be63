using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using log4net;
using RalbeTec.Odyssey;
using RalbeTec.Copyright.CCC;
using SpreadsheetGear;
using DevExpress.XtraPrinting;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client {
    public partial class FormElectronicDelivery : RibbonForm {
        /// <summary>
        /// Only the error message goes to the log at error level; the full exception object is
        /// logged as well only when debug logging is on.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FormElectronicDelivery));
        /// <summary>
        /// Site customization supplies the BillingActive switch, the Ariel database settings and
        /// the ILLiadServerIP used below.
        /// </summary>
        private Customization cust = Customization.Create(Settings.Site);
        private string arielPath;

        /// <summary>
        /// The three current* fields describe the document on screen; ClearDocument blanks them,
        /// and DeleteDocument relies on currentBox and currentTransaction still being set.
        /// </summary>
        private string currentFileName;
        private string currentTransaction;
        private ListBoxControl currentBox;

        /// <summary>
        /// CreateElecDelFile and EmptyBackupDirectory join this path to names by plain
        /// concatenation, so it must end with a directory separator; the Path.Combine calls in
        /// DeleteDocument work either way.
        /// </summary>
        private string edTempPath;

        private bool elecDelFilesProcessed;

        /// <summary>
        /// Set through ToggleProcessing; while it is true, SelectMatchRequest returns without doing
        /// anything.
        /// </summary>
        private bool isInProcessing;
        private BackgroundWorker backgroundWorker;

        private Point currentMousePoint;
        private object dragSource;

        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageElectronicDelivery;
        private RibbonPageGroup ribbonPageGroupProcess;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private RibbonPageGroup ribbonPageGroupDocument;
        private GroupControl groupControlArielLender;
        private GroupControl groupControlILL;
        private GroupControl groupControlReviewPrint;
        private TextEdit textEditILLNumber;
        private TextEdit textEditTransactionNumber;
        private LabelControl labelControlILL;
        private LabelControl labelControlTN;
        private ListBoxControl listBoxControlNoIllMatch;
        private ListBoxControl listBoxControlPrint;
        private ListBoxControl listBoxControlMatched;
        private LabelControl labelControlPrint;
        private LabelControl labelControlReview;
        private TextEdit textEditLender;
        private LabelControl labelControlLender;
        private GroupControl groupControlLender;
        private ListBoxControl listBoxControlNoLenderMatch;
        private BarButtonItem barButtonItemProcessElecDelFiles;
        private BarButtonItem barButtonItemMatchIllNumber;
        private BarButtonItem barButtonItemAttachLenderInfo;
        private BarButtonItem barButtonItemDeliver;
        private BarButtonItem barButtonItemPrintCheckIn;
        private BarButtonItem barButtonItemSave;
        private BarButtonItem barButtonItemExport;
        private RibbonPageGroup ribbonPageGroupDocumentEditing;
        private BarButtonItem barButtonItemPrintDocument;
        private BarButtonItem barButtonItemSelect;
        private BarButtonItem barButtonItemPan;
        private BarButtonItem barButtonItemCrop;
        private BarButtonItem barButtonItemRotate;
        private BarButtonItem barButtonItemDeskew;
        private BarButtonItem barButtonItemUndo;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemZoom;
        private BarButtonItem barButtonItemBestFit;
        private BarButtonItem barButtonItemFitHeight;
        private BarButtonItem barButtonItemFitWidth;
        private PopupMenu popupMenuRotate;
        private PopupMenu popupMenuDelete;
        private BarButtonItem barButtonItemDeleteAll;
        private BarButtonItem barButtonItemDeleteSelected;
        private BarButtonItem barButtonItemRotateLeft;
        private BarButtonItem barButtonItemRotateRight;
        private BarButtonItem barButtonItemFlip;
        private BarButtonItem barButtonItemFlipAll;
        private BarButtonItem barButtonItemFlipOdd;
        private BarButtonItem barButtonItemFlipEven;
        private BarButtonItem barButtonItemFlipOddFrom3;
        private BarButtonItem barButtonItemRotateAllLeft;
        private BarButtonItem barButtonItemRotateAllRight;
        private CheckEdit checkEditPrintAll;
        private BarStaticItem barStaticItemStatus;
        private RadioGroup radioGroupLenderStrings;
        private BarEditItem barEditItemProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private BarButtonItem barButtonSubmitFeedback;
        private Components.FeedbackHandler feedbackHandler;
        private BarButtonItem barButtonItemPrintAll;
        private BarButtonItem barButtonItemPrintSelected;
        private PopupMenu popupMenuPrint;
        private LayoutControl layoutControlRequestInformationScan;
        private GridControl gridControlRequestNotes;
        private GridView gridViewRequestNotes;
        private SimpleButton simpleButtonView;
        private TextEdit textEditRequestName;
        private ButtonEdit buttonEditRequestLender;
        private TextEdit textEditRequestType;
        private TextEdit textEditRequestPages;
        private TextEdit textEditRequestILLNumber;
        private TextEdit textEditRequestTransactionNumber;
        private TextEdit textEditRequestAuthor;
        private TextEdit textEditRequestTitle;
        private LayoutControlGroup layoutControlGroupElecDel;
        private LayoutControlGroup layoutControlGroupRequestSubset;
        private LayoutControlItem layoutControlItemTitle;
        private LayoutControlItem layoutControlItemAuthor;
        private LayoutControlItem layoutControlItemTN;
        private LayoutControlItem layoutControlItemPages;
        private LayoutControlItem layoutControlItemILL;
        private LayoutControlItem layoutControlItemLender;
        private LayoutControlItem layoutControlItemType;
        private LayoutControlItem layoutControlItemView;
        private LayoutControlItem layoutControlItemName;
        private LayoutControlItem layoutControlItemNotes;
        private Scanning.ScanningControl scanningControl;
        private LayoutControlGroup layoutControlGroupDocument;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroupRequestInformation;
        private Providers.FormActivationProvider formActivationProvider;
        private BarButtonItem barButtonItemDocumentDelete;
        private CheckEdit checkEditDeliverAll;

        /// <summary>
        /// Ribbon animations are turned off once the designer has built the controls, because they
        /// only exist after InitializeComponent runs.
        /// </summary>
        public FormElectronicDelivery() {
            InitializeComponent();

            FormUtility.DisableRibbonAnimations(ribbon);
        }

        /// <summary>
        /// Runs only when there is a selection, it differs from the loaded transaction and no other
        /// selection is in progress. For example, clicking transaction "12345" again while it is on
        /// screen does not reload it.
        /// </summary>
        private void SelectMatchRequest() {
            try {
                if (listBoxControlMatched.SelectedIndex == -1) {
                    return;
                }

                if ((string)listBoxControlMatched.SelectedValue == currentTransaction) {
                    return;
                }

                if (isInProcessing) {
                    return;
                }

                ToggleProcessing(true);

                // Must run before currentTransaction is assigned, because ClearDocument resets it
                // to an empty string.
                ClearDocument();

                currentTransaction = (string)listBoxControlMatched.SelectedValue;
                currentFileName = GetFilePath(edTempPath, currentTransaction);


                scanningControl.ImportFile(currentFileName);

                // Records which list the document came from, so that DeleteDocument removes the
                // entry from that same list.
                currentBox = listBoxControlMatched;

                ShowRequestInfo();

                // Deselecting the other three lists leaves only the matched list showing a
                // selection.
                listBoxControlNoIllMatch.SelectedIndex = -1;
                listBoxControlNoLenderMatch.SelectedIndex = -1;
                listBoxControlPrint.SelectedIndex = -1;

                ToggleProcessing(false);
            } catch (Exception ex) {
                log.ErrorFormat("An error occurred while selecting a request. {0}", ex.Message);
                if (log.IsDebugEnabled) {
                    log.Error(ex);
                }

                // ToggleProcessing(false) is repeated here so that a failure partway through does
                // not leave the form locked in processing.
                ToggleProcessing(false);

                XtraMessageBox.Show(this, "An error occurred preventing the request from being selected.", "Error Selecting Request", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Resets the viewer, the current selection and every request field. Here the lender box's
        /// Tag is set to -1 rather than null.
        /// </summary>
        private void ClearDocument() {
            scanningControl.Reset();

            currentTransaction = "";
            currentFileName = "";
            currentBox = null;
            textEditTransactionNumber.Text = "";
            textEditILLNumber.Text = "";
            textEditLender.Text = "";
            textEditLender.Tag = -1;
            checkEditPrintAll.Checked = false;

            textEditRequestTransactionNumber.Text = "";
            textEditRequestTitle.Text = "";
            textEditRequestAuthor.Text = "";
            textEditRequestILLNumber.Text = "";
            textEditRequestName.Text = "";
            textEditRequestPages.Text = "";
            buttonEditRequestLender.EditValue = "";
            textEditRequestType.Text = "";
            gridControlRequestNotes.DataSource = null;
        }

        private void CreateDirectory(string path) {
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Creates an empty file only when none exists yet, making the temp directory first if it
        /// is missing. Close releases the handle at once. Errors are logged and not rethrown, so
        /// callers carry on.
        /// </summary>
        private void CreateElecDelFile(string fileName) {
            var filePath = edTempPath + fileName;

            try {
                if (!File.Exists(filePath)) {
                    CreateDirectory(edTempPath);
                    File.Create(filePath).Close();
                }
            } catch (Exception ex) {
                log.Error("An error occurred while attempting to create Electronic Delivery state files.", ex);
            }
        }

        private bool DeliverFile(ElectronicDeliveryProcessDeliveryState state, HandleBillingDelegate billingDelegate, IProgress<ElectronicDeliveryProcessDeliveryState> progressIndicator) {
            if (log.IsDebugEnabled) {
                log.DebugFormat("Delivering {0}", state.TnToUpdate);
            }

            state.DeliveryState = DeliveryState.PreparingDocument;
            
            if (progressIndicator != null) {
                progressIndicator.Report(state);
            }

            // Stays empty when the transaction row is missing or LendingLibrary is null, so the
            // lender lookup below then searches for an empty LenderString.
            string lender = "";

            using (var conn = Settings.CreateConnection()) {
                conn.Open();
                // The CASE picks the loan category only for RequestType 'Loan'; 'Article' and any
                // other type use ArticleBillingCategory.
                var cmd = new SqlCommand("SELECT t.*, u.*, " +
                    "CASE t.RequestType " +
                    "WHEN N'Article' THEN u.ArticleBillingCategory " +
                    "WHEN N'Loan' THEN u.LoanBillingCategory " +
                    "ELSE u.ArticleBillingCategory " +
                    "END AS UserBillingCategory " +
                    "FROM Transactions t, Users u WHERE t.Username = u.Username AND TransactionNumber = @TransactionNumber", conn);
                cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = state.TnToUpdate;
                var reader = cmd.ExecuteReader(CommandBehavior.SingleResult);

                if (reader.Read()) {
                    // Billing happens only when all four conditions hold, with BillingActive
                    // defaulting to false. Invoke runs the delegate on the form's UI thread and
                    // waits for it, so a modal billing dialog holds up delivery until it is
                    // closed.
                    if (cust.ReadBoolean("BillingActive", false) &&
                        reader["UserBillingCategory"] != DBNull.Value &&
                        (string)reader["UserBillingCategory"] != "Exempt" &&
                        billingDelegate != null) {

                        Invoke(billingDelegate, new object[] { state.TnToUpdate, FormBilling.BillModes.Add });
                    }
                    if (reader["LendingLibrary"] != DBNull.Value) {
                        lender = (string)reader["LendingLibrary"];
                    }
                } 
            }

            using (var conn = Settings.CreateConnection()) {
                var cmd = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LendingLibrary", conn);
                cmd.Parameters.Add("@LendingLibrary", SqlDbType.NVarChar).Value = lender;

                conn.Open();
                var lenderAddressReader = cmd.ExecuteReader();

                if (lenderAddressReader.Read() && lenderAddressReader["CopyrightPayer"] != DBNull.Value && (string)lenderAddressReader["CopyrightPayer"] == "Yes") {
                    Transaction.SetFieldValue(state.TnToUpdate, "CopyrightAlreadyPaid", "Yes");
                }

                try {
                    // A transaction still at the "Awaiting Odyssey Processing" tracking step goes
                    // out as a direct-from-route delivery; any other transaction uses the normal
                    // Odyssey delivery command.
                    var deliveryType = InTracking(state.TnToUpdate, "Awaiting Odyssey Processing") ? RalbeTec.Odyssey.CommandType.OdysseyDeliveryDirectlyFromRoute : RalbeTec.Odyssey.CommandType.OdysseyDelivery;

                    SendDocument(state, progressIndicator, deliveryType);
                    return true;
                } catch (Exception ex) {
                    log.ErrorFormat("Error delivering electronic delivery file to odyssey server. Transaction {0}", state.TnToUpdate);
                    log.Error(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Shows the billing form modally for one transaction and mode; the using block disposes it
        /// after it closes.
        /// </summary>
        private void ShowBillingDialog(int transactionNumber, FormBilling.BillModes mode) {
            using (var frm = new FormBilling(transactionNumber, mode)) {
                frm.ShowDialog();
            }
        }

        private void EmptyBackupDirectory() {
            // Deletes matching files only at the top level of the backup folder, leaving
            // subfolders alone. Directory.GetFiles throws if the backup folder does not exist.
            foreach (var instanceFile in Directory.GetFiles(edTempPath + "backup\\", "*.???", SearchOption.TopDirectoryOnly)) {
                File.Delete(instanceFile);
            }
        }

        /// <summary>
        /// Appends the finished sort results to the four lists without clearing them first, so
        /// entries already shown stay in place.
        /// </summary>
        private void FinalizeElecDelProcessing(ElectronicDeliveryProcessFilesState finalState) {
            listBoxControlMatched.Items.AddRange(finalState.MatchedList.ToArray());
            listBoxControlNoIllMatch.Items.AddRange(finalState.NotMatchedList.ToArray());
            listBoxControlNoLenderMatch.Items.AddRange(finalState.NotAddressMatchedList.ToArray());
            
            listBoxControlPrint.Items.AddRange(finalState.PrintList.ToArray());
        }

        /// <summary>
        /// Empty database name, user or password settings fall back to built-in defaults, and all
        /// values are trimmed first. Connect Timeout is 300 seconds. The connection comes back
        /// unopened, so the caller must open and dispose it.
        /// </summary>
        private SqlConnection GetArielConnection() {
            var arielAddress = cust.ReadString("ArielDatabaseAddress").Trim();
            var arielDatabaseName = cust.ReadString("ArielDatabaseName", String.Empty).Trim();
            var arielUsername = cust.ReadString("ArielDatabaseUser", String.Empty).Trim();
            var arielPassword = cust.ReadString("ArielDatabasePassword", String.Empty).Trim();

            if (string.IsNullOrEmpty(arielDatabaseName)) {
                arielDatabaseName = "ariel";
            }
            if (string.IsNullOrEmpty(arielUsername)) {
                arielUsername = "sa";
            }
            if (string.IsNullOrEmpty(arielPassword)) {
                arielPassword = "ariel";
            }

            var arielConnectionString = String.Format("Data Source={0};Initial Catalog={1};User ID={2};Connect Timeout=300;Password={3}",
                                                      arielAddress, arielDatabaseName, arielUsername, arielPassword);

            return new SqlConnection(arielConnectionString);
        }

        private RalbeTec.Odyssey.Client GetConfiguredClient(ProgressChangedEventHandler progressHandler) {
            var result = new RalbeTec.Odyssey.Client(new Url(cust.ReadString("ILLiadServerIP")));
            result.BaseDirectory = GlobalSettings.ElectronicDeliveryTempPath;
            result.UserAgent = String.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version);
            // Both handlers are attached to the new client, so it keeps reporting to the caller
            // and to this form for as long as it lives.
            result.FileProgressChanged += progressHandler;
            result.TransferComplete += odysseyClient_TransferComplete;

            return result;
        }

        /// <summary>
        /// Asks for confirmation, then removes the list entry and saves the status. The document
        /// file is copied to the backup folder and then deleted. Transactions whose ID contains "O"
        /// also have their XML file backed up and their OdysseyReceived row marked Deleted.
        /// </summary>
        private void DeleteDocument() {
            try {
                if (XtraMessageBox.Show(this, "Are you sure you want to delete this file?\n\n" +
                           "Warning: You will not be able to recover this file once deleted", "Confirm Delete",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    return;
                }

                // The entry is removed and the status saved before any file work, so a later file
                // error still leaves the entry gone from the list.
                currentBox.Items.RemoveAt(currentBox.SelectedIndex);
                SaveCurrentStatus();

                // Backup files
                string path = GetFilePath(edTempPath, currentTransaction);
                // The backup keeps the file's own name inside edTempPath\backup, and File.Copy
                // with overwrite true replaces an earlier backup of the same name.
                string backup = Path.Combine(Path.Combine(edTempPath, "backup"), Path.GetFileName(path));
                // The copy happens before the delete, so a failed delete leaves both files in
                // place. An IOException only shows a message, and the method carries on.
                if (File.Exists(path)) {
                    try {
                        File.Copy(path, backup, true);
                        File.Delete(path);
                    } catch (IOException e) {
                        log.Error(e);
                        XtraMessageBox.Show(string.Format("{0} was unable to be deleted at this time.", path), "Error");
                    }
                }

                // The check is case-sensitive, so only a capital "O" marks a document as an
                // Odyssey one with an XML file and a database row.
                if (currentTransaction.Contains("O")) {
                    path = Path.Combine(edTempPath, currentTransaction) + ".xml";
                    backup = Path.Combine(Path.Combine(edTempPath, "backup"), currentTransaction) + ".xml";
                    if (File.Exists(path)) {
                        try {
                            File.Copy(path, backup, true);
                            File.Delete(path);
                        } catch (IOException e) {
                            log.Error(e);
                            XtraMessageBox.Show(string.Format("{0} was unable to be deleted at this time.", path), "Error");
                        }
                    }
                    try {
                        using (var conn = Settings.CreateConnection()) {
                            // The row is found by DocumentIDTemp equal to the transaction string.
                            // If the update fails, a message is shown, but the files are already
                            // moved and the entry already removed.
                            var cmd = new SqlCommand("UPDATE OdysseyReceived SET Status = N'Deleted' WHERE DocumentIDTemp = @DocumentID", conn);
                            cmd.Parameters.Add("@DocumentID", SqlDbType.NVarChar).Value = currentTransaction;

                            conn.Open();
                            cmd.ExecuteNonQuery();
                        }
                    } catch (Exception ex) {
                        XtraMessageBox.Show(this, string.Format("An error occurred while setting the status of the Odyssey document to Deleted\n\n{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                // The selection is cleared before ClearDocument, which sets currentBox to null.
                currentBox.SelectedIndex = -1;
                ClearDocument();
            } catch (Exception ex) {
                log.Error(ex);
                XtraMessageBox.Show("An error occurred deleting all pages.");
            }
        }
    }
}
