using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.Client.Borrowing;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.ILLiad.Events;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Configuration;
using RalbeTec.Scripting.LuaApi;
using Log = log4net.ILog;
using LogFactory = log4net.LogManager;

using RequestType = RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType;
namespace RalbeTec.ILLiad.Client.Borrowing
{
    /// <summary>
    ///     The form for checking in a new borrowing request.
    /// </summary>
    public partial class FormCheckInFromLibrary : XtraForm
    {
        #region Private Fields

        /// <summary>
        /// The request being checked in. Both check-in paths read its status and system id,
        /// overwrite its fields from the controls and call Save on it.
        /// </summary>
        private Transaction selectedTransaction;
        /// <summary>
        /// Read by HandleBillingForRequest to decide whether this request must be billed.
        /// </summary>
        private User currentUser;
        private bool lendingStringChanging;
        private bool _firstLenderDisplay = true;
        /// <summary>
        /// One logger shared by every instance of the form; the electronic delivery path writes its
        /// notification failures here.
        /// </summary>
        private static readonly Log log = LogFactory.GetLogger(typeof(FormCheckInFromLibrary));
        private SqlDataAdapter lenderAddressDataAdapter;
        /// <summary>
        /// Starts as the transaction number search box, set at the end of the constructor.
        /// </summary>
        private BarEditItem selectedEditor;

        /// <summary>
        /// Per-site settings created in the constructor only at runtime; they supply the OCLC
        /// credentials and the BillingActive flag.
        /// </summary>
        private Customization customization;
        /// <summary>
        /// OCLC client that exists only outside design mode; Dispose releases it and sets the field
        /// to null.
        /// </summary>
        private ResourceSharingService resourceSharingService;

        #endregion Private Fields

        #region Designer Fields

        private RibbonControl ribbon;
        private RibbonPage ribbonPageCheckIn;
        private RibbonPageGroup ribbonPageGroupProcess;
        private RibbonPageCategory ribbonPageCategoryCheckIn;
        private BarButtonItem barButtonCheckItemIn;
        private BarButtonItem barButtonReceivedPartialIncorrect;
        private BarButtonItem barButtonCancelRequest;
        private BarButtonItem barButtonNotifyElectronicDelivery;
        private RibbonPageGroup ribbonPageGroupSearch;
        private BarEditItem barEditSearchTransactionNumber;
        private RepositoryItemTextEdit repositoryTextEditSearchTransactionNumber;
        private BarEditItem barEditSearchIllNumber;
        private RepositoryItemTextEdit repositoryTextEditSearchIllNumber;
        private BarEditItem barEditSearchCitation;
        private RepositoryItemTextEdit repositoryTextEditSearchCitation;
        private BarButtonItem barButtonSearch;
        private BarButtonItem barButtonScanNow;
        private BarButtonItem barButtonScanLater;
        private GridControl gridControlRequests;
        private GridView gridViewRequests;
        private LayoutControl layoutControlDetails;
        private LayoutControlGroup layoutControlGroupCheckInDetails;
        private RadioGroup radioGroupLenderString;
        private CheckEdit checkEditAllowPhotocopies;
        private CheckEdit checkEditAllowRenewals;
        private CheckEdit checkEditLibraryUseOnly;
        private CheckEdit checkEditCopyWithCare;
        private CheckEdit checkEditRestrictedUse;
        private CheckEdit checkEditHandleWithCare;
        private RadioGroup radioGroupRequestType;
        private CheckEdit checkEditElectronicDelivery;
        private CheckEdit checkEditAcceptNonEnglish;
        private CheckEdit checkEditAcceptAlternateEnglish;
        private TextEdit textEditCustomerName;
        private TextEdit textEditILLNumber;
        private TextEdit textEditTransactionNumber;
        private TextEdit textEditDeliveryLocation;
        private LayoutControlItem layoutControlItemTransactionNumber;
        private LayoutControlItem layoutControlItemILLNumber;
        private LayoutControlItem layoutControlItemCustomerName;
        private LayoutControlItem layoutControlItemAcceptAlternateEnglish;
        private LayoutControlItem layoutControlItemAcceptNonEnglish;
        private LayoutControlItem layoutControlItemElectronicDelivery;
        private LayoutControlItem layoutControlItemDeliveryLocation;
        private LayoutControlItem layoutControlItemHandleWithCare;
        private LayoutControlItem layoutControlItemRestrictedUse;
        private LayoutControlItem layoutControlItemCopyWithCare;
        private LayoutControlItem layoutControlItemLibraryUseOnly;
        private LayoutControlItem layoutControlItemAllowRenewals;
        private LayoutControlItem layoutControlItemAllowPhotocopies;
        private GridControl gridControlLenders;
        private GridView gridViewLenders;
        private TextEdit textEditVolumeEdition;
        private TextEdit textEditYearDate;
        private TextEdit textEditTitle;
        private TextEdit textEditAuthor;
        private LayoutControlItem layoutControlItemRequests;
        private TextEdit textEditDocumentType;
        private TextEdit textEditPages;
        private TextEdit textEditInclusivePages;
        private TextEdit textEditSpecialInstructions;
        private TextEdit textEditPieces;
        private DateEdit dateEditDueDate;
        private RequestNotes requestNotes;
        private LayoutControlItem layoutControlItemNotesGrid;
        private LayoutControlItem layoutControlItemDueDate;
        private LayoutControlItem layoutControlItemDocumentType;
        private LayoutControlItem layoutControlItemPieces;
        private LayoutControlItem layoutControlItemSpecialInstructions;
        private LayoutControlItem layoutControlItemPages;
        private LayoutControlGroup layoutControlGroupLendingString;
        private LayoutControlItem layoutControlItemRequestType;
        private LayoutControlGroup layoutControlGroupPrimaryItemInformation;
        private LayoutControlGroup layoutControlGroupSecondaryItemInformation;
        private PanelControl panelControlLenderStringHolder;
        private LayoutControlItem layoutControlItemLendingString;
        private PanelControl panelControlLenderAddressSearchContainer;
        private TextEdit textEditLenderAddressSearch;
        private SimpleButton simpleButtonLenderAddressSearch;
        private BarButtonItem barButtonItemClear;
        private ButtonEdit buttonEditOCLCStatus;
        private LayoutControlItem layoutControlItemOCLCStatus;
        private RequestCancellation requestCancellationPopup;
        private PopupControlContainer popupControlCancellation;
        private PopupMenu popupMenuSearch;
        private BarStaticItem barStaticSpacer;
        private BarCheckItem barCheckSearchSentOnly;
        private GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private BindingSource transactionBindingSource;
        private BindingSource userBindingSource;
        private TextEdit textEditArticleExchangePassword;
        private TextEdit textEditArticleExchangeUrl;
        private LayoutControlItem layoutControlItemTitle;
        private LayoutControlItem layoutControlItemArticleExchangeUrl;
        private LayoutControlItem layoutControlItemArticleExchangePassword;
        private LayoutControlItem layoutControlItemAuthor;
        private LayoutControlItem layoutControlItemVolumeEdition;
        private LayoutControlItem layoutControlItemYearDate;
        private LayoutControlItem layoutControlItemInclusivePages;
        private BarButtonItem barButtonItemCheckIn;
        private TextEdit textEditItemInfo1;
        private LayoutControlItem layoutControlItemInfo1;
        private TextEdit textEditItemInfo2;
        private LayoutControlItem layoutControlItemInfo2;
        private TextEdit textEditItemInfo3;
        private LayoutControlItem layoutControlItemInfo3;
        private TextEdit textEditItemInfo4;
        private LayoutControlItem layoutControlItemInfo4;
        private TextEdit textEditItemInfo5;
        private LayoutControlItem layoutControlItemInfo5;
        private TextEdit textEditReferenceNumber;
        private TextEdit textEditItemNumber;
        private LayoutControlItem layoutControlItemNumber;
        private LayoutControlItem layoutControlReferenceNumber;

        #endregion Designer Fields

        #region Constructors and Destructors

        /// <summary>
        /// Builds the designer controls, then, only at runtime, reads site settings and configures
        /// the OCLC client with its URL, credentials, user agent and status completion handler.
        /// </summary>
        public FormCheckInFromLibrary()
        {
            InitializeComponent();
            // The designer may leave components null when it registered nothing, so a container is
            // created here so that the cancellation popup can be added to it.
            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
            // Adding the popup to components means the components.Dispose call in Dispose also
            // releases it.
            components.Add(requestCancellationPopup);
            FormUtility.DisableRibbonAnimations(ribbon);

            // Design mode skips this block, so the designer never reads site settings or creates
            // the network client.
            if (!DesignMode)
            {
                customization = Customization.Create(Settings.Site);
                resourceSharingService = new ResourceSharingService();
                resourceSharingService.Url = GlobalSettings.OclcUrl;
                // The user name and password come from the OCLCILLAuthorization and
                // OCLCILLPassword site settings.
                resourceSharingService.Credentials = new System.Net.NetworkCredential(customization.ReadString("OCLCILLAuthorization"), customization.ReadString("OCLCILLPassword"));
                // The user agent is "ILLiad/" followed by the version of the executing assembly.
                resourceSharingService.UserAgent = "ILLiad/" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // The completion event is wired here so that results of the asynchronous status
                // call reach this form.
                resourceSharingService.RetrieveWorldshareStatusCompleted += resourceSharingService_RetrieveWorldshareStatusCompleted;
            }

            // Search input is routed to the transaction number editor until another editor is
            // chosen.
            selectedEditor = barEditSearchTransactionNumber;
        }

        /// <summary>
        /// Releases the designer components, including the cancellation popup, and the OCLC client.
        /// Setting the client field to null makes a second Dispose call skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && resourceSharingService != null)
            {
                resourceSharingService.Dispose();
                resourceSharingService = null;
            }
            base.Dispose(disposing);
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        /// Scan later passes false to ProcessScanning, while scan now passes true.
        /// </summary>
        private void barButtonScanLater_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcessScanning(false);
        }

        private void barButtonScanNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcessScanning(true);
        }

        /// <summary>
        /// Handles the billing for the request (if necessary)
        /// </summary>
        private void HandleBillingForRequest()
        {
            // Billing is offered only when the BillingActive setting is true, which defaults to
            // false when it is missing, and the current user requires billing for this request.
            // The dialog opens in add mode for the transaction number, is modal, and is disposed
            // when it closes.
            if (customization.ReadBoolean("BillingActive", false) && currentUser.IsBillingRequiredForRequest(selectedTransaction))
            {
                using (var f = new FormBilling(selectedTransaction.TransactionNumber, FormBilling.BillModes.Add))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks in the selected transaction.
        /// </summary>
        private void CheckIn()
        {
            // If validation fails, the method returns before any field of the transaction is
            // touched.
            if (!ValidateCheckIn())
                return;

            string newStatus = "Awaiting Post Receipt Processing";

            if (!string.IsNullOrEmpty(textEditArticleExchangeUrl.Text.Trim()) && !string.IsNullOrEmpty(textEditArticleExchangePassword.Text.Trim()))
                newStatus = "Awaiting Article Exchange Retrieval";

            int transactionNo;
            // A transaction number box that does not parse as an integer ends the check-in
            // silently, before anything is changed or saved.
            if (!int.TryParse(textEditTransactionNumber.Text, out transactionNo))
            {
                return;
            }

            // Site settings read here supply BorrowingDueDateDays for the due date below.
            var customization = Customization.Create(Settings.Site);

            // A blocked user only triggers a notice, and check-in continues.
            if (UserBlocked(selectedTransaction.Username))
            {
                XtraMessageBox.Show(this, "This user is currently blocked.", "User Blocked", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // A partial or incorrect item is only reported, and processing continues as normal.
            if (selectedTransaction.TransactionStatus == "Received Partial/Incorrect Item")
            {
                XtraMessageBox.Show(this, "This item was at \"Received Incorrect/Partial Item\" status.", "Status Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // For a cancelled request, the staff are told to return the item, Received and then
            // Returned ESP updates are queued in that order, and the method returns before the
            // field copy, Save and ClearForm.
            if (selectedTransaction.TransactionStatus == "Cancelled by Customer" || selectedTransaction.TransactionStatus == "Cancelled by ILL Staff")
            {
                XtraMessageBox.Show(this, "This item was at \"Cancelled by Customer or ILL Staff\" status. Return to lending library.", "Transaction Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                selectedTransaction.AddEspUpdate("Received");
                selectedTransaction.AddEspUpdate("Returned");
                return;
            }

            if (radioGroupRequestType.SelectedIndex == 1)
            {
                DateTime dueDate;
                if (DateTime.TryParse(dateEditDueDate.Text, out dueDate))
                {
                    dueDate = dueDate.AddDays(customization.ReadInteger("BorrowingDueDateDays", 0) * -1);
                    selectedTransaction.DueDate = dueDate;
                }
            }

            selectedTransaction.SpecialInstructions = textEditSpecialInstructions.Text;

            int tempInt;
            if (Int32.TryParse(textEditPieces.Text, out tempInt))
            {
                selectedTransaction.Pieces = tempInt;
            }

            selectedTransaction.Pieces = Int32.Parse(textEditPieces.Text);

            if (Int32.TryParse(textEditPages.Text, out tempInt))
            {
                selectedTransaction.Pages = Int32.Parse(textEditPages.Text);
            }
            // The six handling flags are copied straight from their check boxes, so an unchecked
            // box clears a flag that was set before.
            selectedTransaction.LibraryUseOnly = checkEditLibraryUseOnly.Checked;
            selectedTransaction.AllowPhotocopies = checkEditAllowPhotocopies.Checked;
            selectedTransaction.RenewalsAllowed = checkEditAllowRenewals.Checked;
            selectedTransaction.HandleWithCare = checkEditHandleWithCare.Checked;
            selectedTransaction.CopyWithCare = checkEditCopyWithCare.Checked;
            selectedTransaction.RestrictedUse = checkEditRestrictedUse.Checked;

            selectedTransaction.ArticleExchangeUrl = textEditArticleExchangeUrl.Text;
            selectedTransaction.ArticleExchangePassword = textEditArticleExchangePassword.Text;

            UpdateSelectedTransactionCommonFields();

            // Only index 0 gives Article. Any other index, including no selection, gives Loan.
            if (radioGroupRequestType.SelectedIndex == 0)
            {
                selectedTransaction.RequestType = RequestType.Article;
            }
            else
            {
                selectedTransaction.RequestType = RequestType.Loan;
            }

            // The lender is reset first, so when no grid row is focused the transaction ends up
            // with an empty library and address number 0 rather than older values.
            selectedTransaction.LendingLibrary = string.Empty;
            selectedTransaction.LenderAddressNumber = 0;
            // Int32.MinValue is the DevExpress invalid row handle, which the grid reports when no
            // row is focused.
            if (gridViewLenders.FocusedRowHandle != Int32.MinValue)
            {
                object selectedRadioButtonValue = gridViewLenders.GetRowCellValue(gridViewLenders.FocusedRowHandle, "LenderString");

                // A null or DBNull cell leaves the reset value in place.
                if (selectedRadioButtonValue != null && !selectedRadioButtonValue.Equals(DBNull.Value))
                {
                    selectedTransaction.LendingLibrary = (string)selectedRadioButtonValue;
                }

                selectedRadioButtonValue = gridViewLenders.GetRowCellValue(gridViewLenders.FocusedRowHandle, "AddressNumber");

                if (selectedRadioButtonValue != null && !selectedRadioButtonValue.Equals(DBNull.Value))
                {
                    // Convert.ToInt32 accepts whatever numeric type the AddressNumber column
                    // holds.
                    selectedTransaction.LenderAddressNumber = Convert.ToInt32(selectedRadioButtonValue);
                }
            }
            // The billing dialog is modal, so it finishes before the status changes and the save.
            HandleBillingForRequest();

            #region ESP

            //We want to send a Receive update when we check in so customers see this
            if (newStatus != "Awaiting Article Exchange Retrieval" &&
                (selectedTransaction.SystemId == "OCLC" || selectedTransaction.SystemId == "ISO"))
            {
                selectedTransaction.AddEspUpdate("Received");
            }

            #endregion

            selectedTransaction.TransactionStatus = newStatus;

            using (var connection = Settings.CreateConnection())
            {
                //Check if this institution has a payer, or is a payer, in which cash we don't want to charge the fee.
                //The fee would have already been raised
                var sqlCommand = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LenderString", connection);

                string libraryString = null;

                // For DOC requests, the lender address search text takes precedence when it is
                // non-empty; otherwise the selected lender radio value is used.
                if (selectedTransaction.SystemId == "DOC" && textEditLenderAddressSearch.Text != string.Empty)
                {
                    libraryString = textEditLenderAddressSearch.Text;
                }
                else if (radioGroupLenderString.EditValue != null)
                {
                    libraryString = (string)radioGroupLenderString.EditValue;
                }
                else
                {
                    libraryString = string.Empty;
                }

                // The lender string is passed as an NVarChar parameter rather than being joined
                // into the SQL text.
                sqlCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = libraryString;

                connection.Open();
                SqlDataReader firstReader = sqlCommand.ExecuteReader();

                if (firstReader.Read() && firstReader["CopyrightPayer"] != DBNull.Value && (string)firstReader["CopyrightPayer"] == "Yes")
                {
                    selectedTransaction.CopyrightAlreadyPaid = "Yes";
                }
            }

            // The current cursor is kept so that the finally block restores it even when Save or
            // the scripting event throws.
            Cursor defaultCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedTransaction.Save();
                // The event is raised after Save, with scripting data looked up by transaction
                // number and event arguments that carry the request type.
                LuaApi.TriggerSystemEvent("BorrowingRequestCheckedInFromLibrary", ScriptingData.GetScriptingRequestDataObjects(selectedTransaction.TransactionNumber, RequestDataInfo.Transaction), new TransactionProcessedEventArgs(selectedTransaction.TransactionNumber, selectedTransaction.RequestType));
            }
            finally
            {
                Cursor.Current = defaultCursor;
            }

            //Only clear the form after a successful save to keep the info in the form if there was an error in saving
            ClearForm(true);
        }

        /// <summary>
        /// The ribbon check-in button runs the full CheckIn flow.
        /// </summary>
        private void barButtonCheckIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckIn();
        }

        /// <summary>
        /// The clear button only calls ClearSearch.
        /// </summary>
        private void barButtonClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearSearch();
        }

        /// <summary>
        /// Applies the same field copy as CheckIn without the status notices, then, after
        /// confirmation when needed, sends the electronic delivery notification, records history,
        /// sets the delivered status, queues the ESP update, offers billing and saves.
        /// </summary>
        private void barButtonNotifyElectronicDelivery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If validation fails, nothing is changed or saved.
            if (!ValidateCheckIn())
                return;
            var customization = Customization.Create(Settings.Site);

            // Loan requests get the picked due date moved earlier by BorrowingDueDateDays, as in
            // CheckIn.
            if (radioGroupRequestType.SelectedIndex == 1)
            {
                DateTime dueDate;
                if (DateTime.TryParse(dateEditDueDate.Text, out dueDate))
                {
                    dueDate = dueDate.AddDays(customization.ReadInteger("BorrowingDueDateDays", 0) * -1);
                    selectedTransaction.DueDate = dueDate;
                }
            }

            selectedTransaction.SpecialInstructions = textEditSpecialInstructions.Text;
            // ValidateCheckIn has checked Pieces; as in CheckIn, an empty or non-numeric Pages
            // field leaves Pages unchanged.
            selectedTransaction.Pieces = Int32.Parse(textEditPieces.Text);
            int tempInt;
            if (Int32.TryParse(textEditPages.Text, out tempInt))
            {
                selectedTransaction.Pages = tempInt;
            }
            // The handling flags are copied as in CheckIn. The Article Exchange fields are not
            // copied on this path.
            selectedTransaction.LibraryUseOnly = checkEditLibraryUseOnly.Checked;
            selectedTransaction.AllowPhotocopies = checkEditAllowPhotocopies.Checked;
            selectedTransaction.RenewalsAllowed = checkEditAllowRenewals.Checked;
            selectedTransaction.HandleWithCare = checkEditHandleWithCare.Checked;
            selectedTransaction.CopyWithCare = checkEditCopyWithCare.Checked;
            selectedTransaction.RestrictedUse = checkEditRestrictedUse.Checked;

            // The common fields are applied at the same point as in CheckIn, after the flags and
            // before the request type.
            UpdateSelectedTransactionCommonFields();

            if (radioGroupRequestType.SelectedIndex == 0)
            {
                selectedTransaction.RequestType = RequestType.Article;
            }
            else
            {
                selectedTransaction.RequestType = RequestType.Loan;
            }

            // The lender reset and the read from the focused row follow CheckIn exactly.
            selectedTransaction.LendingLibrary = string.Empty;
            selectedTransaction.LenderAddressNumber = 0;
            if (gridViewLenders.FocusedRowHandle != Int32.MinValue)
            {
                object selectedRadioButtonValue = gridViewLenders.GetRowCellValue(gridViewLenders.FocusedRowHandle, "LenderString");

                if (selectedRadioButtonValue != null && !selectedRadioButtonValue.Equals(DBNull.Value))
                {
                    selectedTransaction.LendingLibrary = (string)selectedRadioButtonValue;
                }

                selectedRadioButtonValue = gridViewLenders.GetRowCellValue(gridViewLenders.FocusedRowHandle, "AddressNumber");

                if (selectedRadioButtonValue != null && !selectedRadioButtonValue.Equals(DBNull.Value))
                {
                    selectedTransaction.LenderAddressNumber = Convert.ToInt32(selectedRadioButtonValue);
                }
            }

            //Check if this institution has a payer, or is a payer, in which cash we don't want to charge the fee.
            //The fee would have already been raised
            using (var connection = Settings.CreateConnection())
            {
                var sqlCommand = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LenderString", connection);

                string libraryString = null;

                if (selectedTransaction.SystemId == "DOC" && textEditLenderAddressSearch.Text != string.Empty)
                {
                    libraryString = textEditLenderAddressSearch.Text;
                }
                else if (radioGroupLenderString.EditValue != null)
                {
                    libraryString = (string)radioGroupLenderString.EditValue;
                }
                else
                {
                    libraryString = string.Empty;
                }

                sqlCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = libraryString;

                connection.Open();
                SqlDataReader firstReader = sqlCommand.ExecuteReader();

                if (firstReader.Read() && firstReader["CopyrightPayer"] != DBNull.Value && (string)firstReader["CopyrightPayer"] == "Yes")
                {
                    selectedTransaction.CopyrightAlreadyPaid = "Yes";
                }
            }

            // The outer catch logs any exception from the delivery branch, and execution still
            // reaches Save below. A failure after some status changes therefore saves whatever was
            // applied up to that point.
            try
            {
                // The question is asked only when the customer did not request electronic
                // delivery, because the || stops at a checked box. Answering No skips the
                // notification, status, ESP and billing steps, but Save and ClearForm still run.
                if (checkEditElectronicDelivery.Checked || XtraMessageBox.Show(this, "This customer has not requested Electronic Delivery. Are you sure you want to do this?", "Electronic Delivery Not Requested", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // When staff override the customer's choice, the lending library is taken from
                    // the lender radio group, replacing the value read from the grid.
                    if (!checkEditElectronicDelivery.Checked)
                    {
                        selectedTransaction.LendingLibrary = (string)radioGroupLenderString.EditValue;
                    }

                    try
                    {
                        // The notification is built from the transaction as fetched by number
                        // through the resolved unit of work.
                        var unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                        var requestTransaction = unitOfWork.Transactions.SingleOrDefault(selectedTransaction.TransactionNumber);
                        // A transaction that cannot be found is logged and reported, and return
                        // leaves the whole method, so nothing is saved and the form is not
                        // cleared.
                        if (requestTransaction == null)
                        {
                            log.ErrorFormat("Transaction {0} could not be found to generate a notification.", selectedTransaction.TransactionNumber);
                            XtraMessageBox.Show(this, "There was an error generating the notification.", "Notification Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The template is looked up for the parent site of the transaction's
                        // delivery location.
                        var siteCode = Sites.GetParentSiteCode(unitOfWork, unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(requestTransaction.TransactionNumber));
                        var notificationName = NotificationTemplateName.ElectronicDeliveryTemplate(requestTransaction);
                        var ndtService = new NotificationTemplateService(unitOfWork);
                        var notificationTemplate = ndtService.RetrieveNotificationTemplate(notificationName, siteCode, true);
                        // A missing template also returns before the history entry, the status
                        // change and Save.
                        if (notificationTemplate == null)
                        {
                            log.ErrorFormat("The {0} notification template could not be found for site {1}", notificationName, siteCode);
                            XtraMessageBox.Show(this, string.Format("Error generating notification. The {0} notification template could not be found.", notificationName), "Missing Notification Template", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The template data carries the staff user name, and the service is
                        // created with the staff user's name.
                        var dataSource = new RequestNotificationTemplateData(unitOfWork, requestTransaction, Settings.StaffUsername);
                        var notificationGeneratorService = new NotificationService(unitOfWork, GlobalSettings.StaffUser.Username);
                        var generatedNotification = notificationGeneratorService.GenerateNotification(notificationTemplate, dataSource);

                        // A null result means no notification was produced; staff get a
                        // confirmation dialog keyed NotificationNotSet, and processing continues.
                        if (generatedNotification != null)
                        {
                            try
                            {
                                notificationGeneratorService.SendNotification(generatedNotification);
                            }
                            catch (Exception ex)
                            {
                                if (ex is EmptyNotificationMessageBody || ex is InvalidOperationException)
                                {
                                    var dialogResult = XtraMessageBox.Show(this, "The notification being sent either has no body or an invalid To address.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                                    if (dialogResult == DialogResult.Yes)
                                    {
                                        // The edit dialog is given the service and the generated
                                        // notification and runs modally before processing
                                        // continues.
                                        using (var f = new FormEditNotification(notificationGeneratorService, generatedNotification, null, false))
                                        {
                                            f.ShowDialog();
                                        }
                                    }
                                }
                                else
                                {
                                    // The rethrow keeps the stack trace, and the inner catch below
                                    // reports the error.
                                    throw;
                                }
                            }
                        }
                        else
                        {
                            log.WarnFormat("A notification was not generated for TN {0} due to notification preferences or missing template text.", selectedTransaction.TransactionNumber);
                            FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed send is shown, logged and written to the event log, after which
                        // processing falls through to the history and status steps, so check-in
                        // continues even when the notification fails.
                        XtraMessageBox.Show(this, string.Format("An error occurred while sending the notification.\n\n{0}", ex.Message), "Error Sending Notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        log.ErrorFormat("An error occurred while sending a notification for an electronic delivery check in.", ex.Message);

                        // The full exception with its stack trace is logged only when debug
                        // logging is enabled.
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }

                        // The event log entry records the transaction number and the exception
                        // message under the staff user's name.
                        RalbeTec.ILLiad.Utility.AddEventLogEntry("Notification", string.Format("Error when sending doc del notification for TN: {0} - {1}", selectedTransaction.TransactionNumber, ex.Message), GlobalSettings.StaffUser.Username);
                    }

                    // The history entry is written whenever the notification step ends without one
                    // of the early returns, whether the send worked, was skipped or failed.
                    History.Add(new HistoryEntry(selectedTransaction.TransactionNumber, "Notify Electronic Delivery from Client", Settings.StaffUsername));

                    //Important to notify before changing status to avoid notifications that might use the user's email address.
                    selectedTransaction.TransactionStatus = "In Electronic Delivery Processing";
                    // This later assignment is the status that Save writes.
                    selectedTransaction.TransactionStatus = "Delivered to Web";
                    // Unlike CheckIn, the Received ESP update is queued here whatever the system
                    // id.
                    selectedTransaction.AddEspUpdate("Received");
                    // Billing is offered after the status change, still before Save.
                    HandleBillingForRequest();
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here; the exception with its stack trace follows when
                // debug logging is on.
                log.ErrorFormat("An error occurred while attempting to send a notification for an electronic delivery check in. {0}", ex.Message);

                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
            // Save runs outside both try blocks, so it also runs after a declined prompt or a
            // logged failure, and an exception from Save itself skips ClearForm.
            selectedTransaction.Save();

            //Only clear the form after a successful save to keep the info in the form if there was an error in saving
            ClearForm(true);
        }

        #endregion Methods
    }
}
