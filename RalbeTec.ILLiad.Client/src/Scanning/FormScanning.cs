/*
 * Runs a scanning window for one ILLiad process type (Borrowing, Document Delivery or Lending),
 * where staff load a transaction, scan or import its pages and send them out. LoadTransaction
 * checks that the transaction belongs to this window's process type and sits in one of that type's
 * two scanning statuses. It then fills the detail fields and notes grid and preloads a matching
 * .tif or .pdf from the last import directory. PerformSend saves the pages into the electronic
 * delivery temp folder as PDF or TIFF, records any staff note, then passes the extension to the
 * Odyssey or Article Exchange send path. The flags _validTransactionNumber and isSendInProgress
 * are shared state that UpdateButtonStates reads, and ClearForm returns the window to its empty
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

using RalbeTec.Configuration;
using RalbeTec.Odyssey;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using log4net;

namespace RalbeTec.ILLiad.Client.Scanning
{
    public partial class FormScanning : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The value -1 means no transaction has been assigned yet; the TransactionNumber setter
        /// accepts a value only while this sentinel is still in place.
        /// </summary>
        private int transactionNumber = -1;
        private bool closeAfterSend = false;
        /// <summary>
        /// Set once in the constructor; it decides which statuses count as valid, which detail
        /// panel is shown and which SQL parameters GetTransactionNumberByILLNumber binds.
        /// </summary>
        private ProcessType currentProcessType;
        /// <summary>
        ///  Used to determine if we are running on a specific site
        /// </summary>
        private Customization cust = Customization.Create(RalbeTec.Configuration.Settings.Site);
        /// <summary>
        /// Raised at the start of PerformSend and read by UpdateButtonStates; a failed save lowers
        /// it again inside PerformSend.
        /// </summary>
        private bool isSendInProgress = false;
        /// <summary>
        /// Built by ConfigureOdysseyClient, which also attaches the progress and completion
        /// handlers.
        /// </summary>
        private RalbeTec.Odyssey.Client odysseyClient;

        private bool loadingScannerDefaults = false;
        /// <summary>
        /// True only after LoadTransaction has passed every check and filled the form; both
        /// ClearForm and the start of each load reset it to false.
        /// </summary>
        private bool _validTransactionNumber = false;
        /// <summary>
        /// Read by InitializeFormFields and LoadTransaction to decide whether the Article Exchange
        /// delivery button is shown for Lending.
        /// </summary>
        private bool _isArticleExchangeConfigured = false;
        /// <summary>
        /// Built by appending "\Settings\ArticleExchange" to the client's RegistryPath resource
        /// string.
        /// </summary>
        private string ArticleExchangeRegistryKey = string.Format(@"{0}\Settings\ArticleExchange", ILLiad.Client.Properties.Resources.RegistryPath);
        private int _progressPercentage = 0;
        /// <summary>
        /// Created in the constructor with the components container as its owner, so it is disposed
        /// along with the form.
        /// </summary>
        private readonly Timer _progressTimer;
        /// <summary>
        /// These three are cached by the last LoadTransaction call and set back to null at the
        /// start of each load; _currentLender is only filled for transactions that have a lending
        /// library and a lender address number.
        /// </summary>
        private Transaction _currentTransaction = null;
        private User _currentUser = null;
        private Lender _currentLender = null;

        /// <summary>
        /// Two filter entries: the first lists tif, tiff, jpg, bmp, png and pdf together, and the
        /// second accepts any file.
        /// </summary>
        private const string ImageImportFilter = "All supported image types|*.tif;*.tiff;*.jpg;*.bmp;*.png;*.pdf|All Files|*.*";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProcess;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeliverOdyssey;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReset;
        private DevExpress.XtraBars.BarButtonItem barButtonItemScan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemScanInsert;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupScanning;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPan;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeskew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBestFit;
        private DevExpress.XtraLayout.LayoutControl layoutControlScanning;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupScanning;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDocument;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.PopupMenu popupMenuRotate;
        private DevExpress.XtraBars.PopupMenu popupMenuDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonRotateLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonRotateRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlip;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlipAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlipOdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlipEven;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFlipOddStart3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotateAllLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotateAllRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteSelected;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFitHeight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFitWidth;
        private DevExpress.XtraEditors.TextEdit textEditEMail;
        private DevExpress.XtraGrid.GridControl gridControlNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotes;
        private DevExpress.XtraEditors.TextEdit textEditDepartment;
        private DevExpress.XtraEditors.TextEdit textEditStatus;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraEditors.TextEdit textEditSymbol;
        private DevExpress.XtraEditors.TextEdit textEditSystemID;
        private DevExpress.XtraEditors.TextEdit textEditLenderString;
        private DevExpress.XtraEditors.TextEdit textEditArticleAuthor;
        private DevExpress.XtraEditors.TextEdit textEditArticleTitle;
        private DevExpress.XtraEditors.TextEdit textEditJournalTitle;
        private DevExpress.XtraEditors.TextEdit textEditILLNumber;
        private DevExpress.XtraEditors.TextEdit textEditTransactionNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransactionNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemILLNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJournalTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticleTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticleAuthor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLenderString;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSystemID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSymbol;
        private DevExpress.XtraEditors.SimpleButton simpleButtonViewTransaction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewTransaction;
        private ScanningControl scanningControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScanning;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarEditItem barEditItemProgressBarStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarStatus;
        private DevExpress.XtraEditors.PanelControl panelControlBorrowingDocDelAdditionalInformation;
        private DevExpress.XtraEditors.LabelControl labelControlEMail;
        private DevExpress.XtraEditors.LabelControl labelControlDepartment;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private DevExpress.XtraEditors.LabelControl labelControlUsername;
        private DevExpress.XtraEditors.PanelControl panelControlAdditionalInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdditionalInformation;
        private DevExpress.XtraEditors.PanelControl panelControlLendingAdditionalInformation;
        private DevExpress.XtraEditors.TextEdit textEditLibraryServer;
        private DevExpress.XtraEditors.TextEdit textEditLibraryAddress3;
        private DevExpress.XtraEditors.TextEdit textEditLibraryAddress2;
        private DevExpress.XtraEditors.TextEdit textEditLibraryAddress;
        private DevExpress.XtraEditors.TextEdit textEditLibraryName;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraEditors.LabelControl labelControlLibraryAddress;
        private DevExpress.XtraEditors.LabelControl labelControlLibraryName;
        private DevExpress.XtraEditors.TextEdit textEditNote;
        private DevExpress.XtraGrid.GridControl gridControlLendingNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLendingNotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDisableTrustedSender;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitFeedback;
        private RalbeTec.ILLiad.Client.Components.FeedbackHandler feedbackHandler;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.BarStaticItem barStaticPage;
        private DevExpress.XtraBars.BarStaticItem barStaticZoom;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerScannerSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonScannerSettings;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxScanner;
        private DevExpress.XtraEditors.LabelControl labelDevice;
        private DevExpress.XtraEditors.LabelControl labelColor;
        private DevExpress.XtraEditors.LabelControl labelResolution;
        private DevExpress.XtraEditors.CheckEdit checkScannerUseInterface;
        private DevExpress.XtraEditors.CheckEdit checkScannerDuplex;
        private DevExpress.XtraEditors.CheckEdit checkScannerDocumentFeeder;
        private DevExpress.XtraEditors.LabelControl labelQuickScanKey;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxScannerResolution;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxScannerPixelType;
        private DevExpress.XtraEditors.ButtonEdit buttonEditQuickScanKey;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeliverArticleExchange;
        private RalbeTec.ILLiad.Client.Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraBars.PopupMenu popupMenuDocumentTypeFormats;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSendAsTiff;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSendAsPDF;


        /// <summary>
        /// The first assignment stores the number and loads that transaction; any later assignment
        /// throws.
        /// </summary>
        public int TransactionNumber
        {
            get { return transactionNumber; }
            set
            {
                // Once a real number is stored, the sentinel check fails and the else branch
                // throws. The LoadTransactionResult is not passed back to the caller, so
                // _validTransactionNumber is the only sign of whether the load succeeded.
                if (transactionNumber == -1)
                {
                    transactionNumber = value;
                    this.LoadTransaction(transactionNumber);
                }
                else
                    throw new InvalidOperationException("Transaction Number cannot be changed once it has been initialized.");
            }
        }

        public ProcessType CurrentProcessType
        {
            get { return currentProcessType; }
        }

        public FormScanning(ProcessType processType)
        {
            InitializeComponent();

            // If the designer code did not create a container, one is made here so the timer below
            // has an owner to be disposed with.
            if (components == null) components = new Container();

            _progressTimer = new Timer(components);
            FormUtility.DisableRibbonAnimations(ribbon);

            // The process type is stored after InitializeComponent; InitializeFormFields and the
            // SQL lookup read it later rather than during construction.
            currentProcessType = processType;
        }

        /// <summary>
        /// Empties every detail field, unbinds both notes grids, resets the scanned pages, and
        /// makes the number box editable again with the transaction marked invalid.
        /// UpdateButtonStates then runs so the buttons match that empty state.
        /// </summary>
        private void ClearForm()
        {
            this.textEditTransactionNumber.Text = "";
            this.textEditArticleAuthor.Text = "";
            this.textEditArticleTitle.Text = "";
            this.textEditILLNumber.Text = "";
            this.textEditJournalTitle.Text = "";
            this.textEditLenderString.Text = "";
            this.textEditSymbol.Text = "";
            this.textEditSystemID.Text = "";
            this.textEditUsername.Text = "";
            this.textEditStatus.Text = "";
            this.textEditDepartment.Text = "";
            this.textEditEMail.Text = "";
            this.textEditLibraryName.Text = "";
            this.textEditLibraryAddress.Text = "";
            this.textEditLibraryAddress2.Text = "";
            this.textEditLibraryAddress3.Text = "";
            this.textEditLibraryServer.Text = "";

            gridControlLendingNotes.DataSource = null;
            gridControlNotes.DataSource = null;
            scanningControl.Reset();

            textEditTransactionNumber.Enabled = true;
            _validTransactionNumber = false;
            this.UpdateButtonStates();
        }

        /// <summary>
        /// Builds a new Odyssey client from the site's server address. It uses the same temp folder
        /// that PerformSend saves into and sends a user agent of "ILLiad/" followed by the running
        /// assembly's version. Each call replaces the client and attaches the two handlers to the
        /// new instance.
        /// </summary>
        private void ConfigureOdysseyClient()
        {
            odysseyClient = new RalbeTec.Odyssey.Client(new RalbeTec.Odyssey.Url(cust.ReadString("ILLiadServerIP")));
            odysseyClient.BaseDirectory = GlobalSettings.ElectronicDeliveryTempPath;
            odysseyClient.UserAgent = string.Format(@"ILLiad/{0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            odysseyClient.TransferComplete += odysseyClient_TransferComplete;
            odysseyClient.FileProgressChanged += odysseyClient_FileProgressChanged;
        }

        /// <summary>
        /// Loads the notes for one transaction, newest first, into the main notes grid; the lending
        /// notes grid is not touched here. SqlDataAdapter.Fill opens and closes the connection
        /// itself, so no explicit Open is needed.
        /// </summary>
        private void FillNotes(int transactionNumber)
        {
            using (SqlConnection myconn = Settings.CreateConnection())
            {
                SqlDataAdapter adapter = new SqlDataAdapter(@"SELECT NoteDate, AddedBy, Note, Notetype FROM Notes WHERE TransactionNumber = @TN ORDER BY NoteDate DESC", myconn);
                adapter.SelectCommand.Parameters.Add(@"@TN", SqlDbType.Int).Value = transactionNumber;
                DataTable results = new DataTable();
                adapter.Fill(results);

                this.gridControlNotes.DataSource = results;
                this.gridViewNotes.RefreshData();
            }
        }

        /// <summary>
        /// Finds the transaction with the given ILL number that matches this window's process type
        /// and is in either of that type's two scanning statuses. It returns the first match, or -1
        /// when nothing matches.
        /// </summary>
        private int GetTransactionNumberByILLNumber(string illNumber)
        {
            using (SqlConnection myconn = Settings.CreateConnection())
            {
                SqlCommand query = new SqlCommand(@"SELECT TransactionNumber FROM Transactions WHERE ILLNumber = @ILLNumber AND ProcessType = @ProcessType AND ((TransactionStatus = @TransactionStatusScanning) OR (TransactionStatus = @TransactionStatusScanned))", myconn);
                query.Parameters.Add(@"@ILLNumber", SqlDbType.NVarChar).Value = illNumber;
                // The enum value is turned into text through its TypeConverter so that it can be
                // compared with the ProcessType column as a string.
                query.Parameters.Add(@"@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(this.currentProcessType);
                // Each process type binds its own pair of status texts. These are the same pairs
                // that LoadTransaction accepts, so a number found here passes that status check.
                switch (this.currentProcessType)
                {
                    case ProcessType.Borrowing:
                        query.Parameters.Add(@"@TransactionStatusScanning", SqlDbType.NVarChar).Value = "Awaiting Borrowing Scanning";
                        query.Parameters.Add(@"@TransactionStatusScanned", SqlDbType.NVarChar).Value = "Borrowing Article Scanned";
                        break;
                    case ProcessType.DocumentDelivery:
                        query.Parameters.Add(@"@TransactionStatusScanning", SqlDbType.NVarChar).Value = "Awaiting Doc Del Scanning";
                        query.Parameters.Add(@"@TransactionStatusScanned", SqlDbType.NVarChar).Value = "Doc Del Article Scanned";
                        break;
                    case ProcessType.Lending:
                        query.Parameters.Add(@"@TransactionStatusScanning", SqlDbType.NVarChar).Value = "Awaiting Lending Scanning";
                        query.Parameters.Add(@"@TransactionStatusScanned", SqlDbType.NVarChar).Value = "Lending Article Scanned";
                        break;
                }
                // The connection is opened by hand here because, unlike the adapter in FillNotes,
                // a command does not open it for you.
                myconn.Open();
                SqlDataReader results = query.ExecuteReader();
                
                // If several transactions match, the first one is opened.
                if (results.Read())
                {
                    // The second Read is only used to detect duplicates. When it finds another
                    // row, a warning is shown but the first number is still returned. The query
                    // has no ORDER BY, so which row comes first is up to the server.
                    int retVal = Convert.ToInt32(results["TransactionNumber"]);
                    if(results.Read())
                        XtraMessageBox.Show(this, "More than one transaction matched the specified ILL number.  The first transaction will be loaded.  Please verify it is the correct request.", "Invalid Transaction", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return retVal;
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// Borrowing and Document Delivery show the patron panel, and the trusted-sender and
        /// Article Exchange buttons are off. Every other type gets the lender panel with the
        /// trusted-sender button enabled, and Article Exchange is shown only if it is configured.
        /// The flag is read at call time, so it must already be set before this runs.
        /// </summary>
        private void InitializeFormFields()
        {
            switch (this.currentProcessType)
            {
                case ProcessType.Borrowing:
                case ProcessType.DocumentDelivery:
                    this.panelControlBorrowingDocDelAdditionalInformation.Visible = true;
                    this.panelControlLendingAdditionalInformation.Visible = false;
                    this.barButtonItemDisableTrustedSender.Enabled = false;
                    this.barButtonItemDeliverArticleExchange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    this.panelControlBorrowingDocDelAdditionalInformation.Visible = false;
                    this.panelControlLendingAdditionalInformation.Visible = true;
                    this.barButtonItemDisableTrustedSender.Enabled = true;
                    this.barButtonItemDeliverArticleExchange.Visibility = _isArticleExchangeConfigured ? BarItemVisibility.Always : BarItemVisibility.Never;
                    break;
            }
        }


        /// <summary>
        /// Checks the transaction, fills the form and returns the outcome. The cached objects and
        /// the valid flag are cleared first, so any early return leaves them null and false.
        /// </summary>
        private LoadTransactionResult LoadTransaction(int transactionNumber)
        {
            _currentTransaction = null;
            _currentUser = null;
            _currentLender = null;

            _validTransactionNumber = false;

            try
            {
                // Any exception from the Transaction constructor is logged and reported as
                // TransactionNotFound. Every other rejection below is reported as InvalidStatus.
                _currentTransaction = new Transaction(transactionNumber);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Attempt to load transaction {0} failed.", transactionNumber);
                log.Error(ex);

                return LoadTransactionResult.TransactionNotFound;
            }

            // A transaction that belongs to a different process type than this window is rejected
            // before its status is even looked at.
            if (_currentTransaction == null || _currentTransaction.ProcessType != this.currentProcessType) return LoadTransactionResult.InvalidStatus;

            // Each of the three checks allows only its type's waiting and scanned statuses. For
            // example, a Lending transaction in "Awaiting Lending Scanning" passes, while any
            // other status string returns InvalidStatus.
            if (_currentTransaction.ProcessType == ProcessType.Lending
                && _currentTransaction.TransactionStatus != "Awaiting Lending Scanning"
                && _currentTransaction.TransactionStatus != "Lending Article Scanned") return LoadTransactionResult.InvalidStatus;

            if (_currentTransaction.ProcessType == ProcessType.DocumentDelivery
                && _currentTransaction.TransactionStatus != "Awaiting Doc Del Scanning"
                && _currentTransaction.TransactionStatus != "Doc Del Article Scanned") return LoadTransactionResult.InvalidStatus;

            if (_currentTransaction.ProcessType == ProcessType.Borrowing
                && _currentTransaction.TransactionStatus != "Awaiting Borrowing Scanning"
                && _currentTransaction.TransactionStatus != "Borrowing Article Scanned") return LoadTransactionResult.InvalidStatus;

            // The user record is loaded for every process type, but only the Borrowing and
            // Document Delivery branch shows its department and email.
            _currentUser = new User(_currentTransaction.Username);

            switch (this.currentProcessType)
            {
                case ProcessType.Borrowing:
                case ProcessType.DocumentDelivery:
                    this.textEditUsername.Text = _currentTransaction.Username;
                    this.textEditStatus.Text = _currentTransaction.TransactionStatus;
                    this.textEditDepartment.Text = _currentUser.Department;
                    this.textEditEMail.Text = _currentUser.EmailAddress;
                    break;
                default:
                    // The Article Exchange button's visibility is set again here, using the flag's
                    // current value at load time.
                    this.barButtonItemDeliverArticleExchange.Visibility = _isArticleExchangeConfigured ? BarItemVisibility.Always : BarItemVisibility.Never;
                    // Lender details are looked up only when the transaction names a lending
                    // library and also has a lender address number.
                    if (!string.IsNullOrEmpty(_currentTransaction.LendingLibrary))
                    {
                        if (_currentTransaction.LenderAddressNumber.HasValue)
                        {
                            if (Settings.IsSharedServer)
                            {
                                // On a shared server the lender lookup also receives the site, so
                                // that it is scoped to that site.
                                _currentLender = new Lender(_currentTransaction.LendingLibrary, _currentTransaction.LenderAddressNumber.Value, Settings.Site);
                            }
                            else
                            {
                                _currentLender = new Lender(_currentTransaction.LendingLibrary, _currentTransaction.LenderAddressNumber.Value);
                            }
                                
                            String lendingOdysseyAddress = _currentLender.OdysseyAddress;
                            int portStart = lendingOdysseyAddress.IndexOfAny(new char[] { ':', '/' });
                            if (portStart > -1)
                                lendingOdysseyAddress = lendingOdysseyAddress.Remove(portStart);

                            this.textEditLibraryName.Text = _currentLender.LibraryName;
                            this.textEditLibraryAddress.Text = _currentLender.Address1;
                            this.textEditLibraryAddress2.Text = _currentLender.Address2;
                            this.textEditLibraryAddress3.Text = _currentLender.Address3;
                            // The server field shows the lender's full Odyssey address exactly as
                            // it is stored.
                            this.textEditLibraryServer.Text = _currentLender.OdysseyAddress;
                        }
                    }
                    break;
            }

            // These fields are filled for every process type once the checks above have passed.
            this.textEditTransactionNumber.Text = _currentTransaction.TransactionNumber.ToString();
            this.textEditArticleAuthor.Text = _currentTransaction.PhotoArticleAuthor;
            this.textEditArticleTitle.Text = _currentTransaction.PhotoArticleTitle;
            this.textEditILLNumber.Text = _currentTransaction.IllNumber;
            this.textEditJournalTitle.Text = _currentTransaction.PhotoJournalTitle;
            this.textEditLenderString.Text = _currentTransaction.LendingString;
            this.textEditSymbol.Text = _currentTransaction.LendingLibrary;
            this.textEditSystemID.Text = _currentTransaction.SystemId;
            FillNotes(transactionNumber);

            // Looks in the last import directory for a file named after the transaction number,
            // and a .tif wins over a .pdf. For example, for transaction 1234 the file 1234.tif is
            // imported if it exists; otherwise 1234.pdf is used, and at most one file is imported.
            if (File.Exists(Path.Combine(ILLiad.Client.Properties.Settings.Default.LastImportDirectory, _currentTransaction.TransactionNumber + ".tif")))
            {
                scanningControl.ImportFile(Path.Combine(ILLiad.Client.Properties.Settings.Default.LastImportDirectory, _currentTransaction.TransactionNumber + ".tif"));
            }
            else if (File.Exists(Path.Combine(ILLiad.Client.Properties.Settings.Default.LastImportDirectory, _currentTransaction.TransactionNumber + ".pdf")))
            {
                scanningControl.ImportFile(Path.Combine(ILLiad.Client.Properties.Settings.Default.LastImportDirectory, _currentTransaction.TransactionNumber + ".pdf"));
            }

            // The flag is set only after the form is fully filled, so the buttons become enabled
            // last.
            _validTransactionNumber = true;
            this.UpdateButtonStates();
            return LoadTransactionResult.Success;
        }

        /// <summary>
        /// Saves the current pages to the temp delivery folder and records any typed note. If the
        /// save succeeded, it sends the document by the chosen method. The send flag is raised and
        /// the buttons are refreshed before any file work starts.
        /// </summary>
        private void PerformSend(DeliveryMethod method, string documentTypePreference = "")
        {
            SetStatus("Preparing to send...");
            // Makes sure the Select tool button is the one pressed before the document is saved.
            if (!barButtonItemSelect.Down) barButtonItemSelect.Toggle();
            isSendInProgress = true;
            UpdateButtonStates();

            string tempPath = GlobalSettings.ElectronicDeliveryTempPath;
            string documentExtension = null;

            bool saveSuccess = false;
            try
            {
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // Because && binds tighter than ||, PDF is chosen when there is no preference and
                // the pages are already PDF, or when the preference is "PDF" in any letter case.
                // For example, a PDF document with preference "" gives .pdf, a PDF document with
                // preference "TIFF" gives .tif, and a TIFF document with "pdf" gives .pdf.
                if (scanningControl.FileType == FileType.PDF && string.IsNullOrWhiteSpace(documentTypePreference) || documentTypePreference.Equals("PDF", StringComparison.OrdinalIgnoreCase))
                {
                    documentExtension = ".pdf";
                    // The target path is built by plain string concatenation rather than
                    // Path.Combine, so any separator must already be at the end of the temp path.
                    // For example, with number 1234 the file name ends in "1234.pdf".
                    saveSuccess = scanningControl.ExportToPDF(tempPath + textEditTransactionNumber.Text + documentExtension);
                }

                else
                {
                    documentExtension = ".tif";
                    saveSuccess = scanningControl.Save(tempPath + textEditTransactionNumber.Text + documentExtension);
                }
            }
            catch (Exception ex)
            {
                // A save that throws is reported to the user and logged with the delivery method,
                // and then it is handled the same way as a save that returned false.
                XtraMessageBox.Show("An error occurred while attempting to save a scanned document prior to sending.  The document has not been sent.", "Error Saving Document", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                log.ErrorFormat("An error occurred while attempting to save a scanned document prior to delivering via {0}.", method.ToString());
                log.Error(ex);
                saveSuccess = false;
            }

            // The note is added whether or not the save succeeded. The transaction number is
            // parsed from the text box, which LoadTransaction filled.
            if (textEditNote.Text.Trim() != String.Empty)
                Transaction.AddNote(int.Parse(textEditTransactionNumber.Text), textEditNote.Text, Settings.StaffUsername, "Staff");

            // documentExtension holds only the extension (".pdf" or ".tif"), not a full path. The send
            // methods receive just that extension.
            if (saveSuccess)
            {
                // Only Odyssey and Article Exchange are handled; any other DeliveryMethod throws.
                switch (method)
                {
                    case DeliveryMethod.Odyssey:
                        this.SendViaOdyssey(documentExtension);
                        break;
                    case DeliveryMethod.ArticleExchange:
                        this.SendViaArticleExchange(documentExtension);
                        break;
                    default:
                        throw new ApplicationException("Invalid Delivery Method");
                }
            }
            else
            {
                // Only the failure path lowers the send flag here; after a successful save it
                // stays raised while SendViaOdyssey or SendViaArticleExchange runs.
                isSendInProgress = false;
                UpdateButtonStates();
            }
        }
    }
}
