/*
 * Shows and edits one library user's record in a ribbon form with tabs, and saves new or existing
 * users back to the database. The user record is held in the user field, which SaveUser replaces
 * when a new user is added, and every load method skips its work until that record reports
 * UserExists. Account, request and notification history data each load on their own; the Loaded
 * flags record which of them have been filled, and LoadRequests uses its flag to keep the focused
 * row across reloads. Cleared status, billing categories, requests and notes are read or written
 * with direct SQL commands. A staff member can also open the web pages as this user through a
 * proxy web session.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Scripting.UI;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Converter;
using DevExpress.XtraTabbedMdi;
using System.Data;
using System.Data.SqlClient;

namespace RalbeTec.ILLiad.Client
{
    // ReSharper disable once InconsistentNaming
    public partial class FormUser : RibbonForm
    {
        /// <summary>
        /// Set only after LoadAccounts has filled the accounts panel, so it stays false for a user
        /// that does not exist yet.
        /// </summary>
        private bool accountsLoaded;
        /// <summary>
        /// Set once LoadRequests has filled the grid; on later calls it tells LoadRequests to
        /// remember the focused transaction before the grid data is replaced.
        /// </summary>
        private bool requestsLoaded;
        /// <summary>
        /// Set by LoadNotificationHistory once both history views are bound to the user.
        /// </summary>
        private bool notificationHistoryLoaded;
        /// <summary>
        /// Guards RegisterLayout for the requests grid so that reloading requests registers the
        /// layout only on the first load.
        /// </summary>
        private bool requestsGridRegistered;
        /// <summary>
        /// Holds the record being edited; SaveUser swaps in the object that Add returns for a new
        /// user.
        /// </summary>
        private User user;
        private bool _ignorePendingChanges;
        private bool _resumeMonitoringOnPageChanged;
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageHome;
        private RibbonStatusBar ribbonStatusBar;
        private TextEdit numberTextEdit;
        private BindingSource userBindingSource;
        private TextEdit ssnTextEdit;
        private TextEdit firstNameTextEdit;
        private TextEdit lastNameTextEdit;
        private TextEdit usernameTextEdit;
        private DateEdit expirationDateDateEdit;
        private TextEdit faxTextEdit;
        private TextEdit phoneTextEdit;
        private TextEdit emailAddressTextEdit;
        private TextEdit authorizedUsersTextEdit;
        private TextEdit siteTextEdit;
        private TextEdit organizationTextEdit;
        private SpinEdit userRequestLimitSpinEdit;
        private ComboBoxEdit webComboBoxEdit;
        private CheckEdit authTypeCheckEdit;
        private TextEdit cityTextEdit;
        private TextEdit address2TextEdit;
        private TextEdit addressTextEdit;
        private TextEdit countryTextEdit;
        private TextEdit zipTextEdit;
        private TextEdit secondaryCountryTextEdit;
        private TextEdit secondaryZipTextEdit;
        private TextEdit secondaryCityTextEdit;
        private TextEdit secondaryAddress2TextEdit;
        private TextEdit secondaryAddressTextEdit;
        private GridControl gridControlNotes;
        private GridView gridViewNotes;
        private GridColumn noteDate;
        private GridColumn noteText;
        private GridColumn addedBy;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarButtonItem saveUserButton;
        private BarButtonItem resetPasswordButton;
        private BarButtonItem addRequestForUser;
        private GridControl gridControlUserRequests;
        private GridView gridViewUserRequests;
        private RibbonPageCategory pageCategoryAccountManagement;
        private ComboBoxEdit notificationMethodComboBox;
        private ComboBoxEdit loanDeliveryMethodComboBox;
        private ComboBoxEdit deliveryMethodComboBox;
        private LayoutControl layoutControlUserDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUserInformation;
        private LayoutConverter layoutConverter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuthorizedUsers;
        private RepositoryItemMemoEdit repositoryItemMemoNote;
        private RepositoryItemDateEdit repositoryItemNoteDate;
        private BarCheckItem barCheckCleared;
        private BarCheckItem barCheckNotCleared;
        private BarCheckItem barCheckBlocked;
        private BarCheckItem barCheckDisavowed;
        private RibbonPageGroup ribbonPageGroupUser;
        private RibbonPageGroup ribbonPageGroupClearedStatus;
        private RibbonPageGroup ribbonPageGroupUserManagement;
        private DXErrorProvider dxErrorProvider;
        private LookUpEdit lookUpEditLocation;
        private ContextMenuStrip menuNotes;
        private ToolStripMenuItem menuAddNote;
        private ToolStripMenuItem menuDeleteNote;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryTextBoxDisavowReason;
        private NotificationHistory emailHistory;
        private BarButtonItem barButtonAddRequestDocDel;
        private BarButtonItem barButtonAddRequestBorrowing;
        private RibbonPageGroup ribbonPageGroupAddRequest;
        private BarButtonItem barButtonSubmitFeedback;
        private Components.FeedbackHandler feedbackHandler;
        private Providers.ModifiedFieldExtenderProvider modifiedFieldExtenderProvider;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSecondaryAddress2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAuthType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRequestLimit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExpiration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAuthorizedUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlOrganization;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlUserInformation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUserDetails;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRequests;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAccountDetails;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNotificationHistory;
        private Providers.MdiHelper mdiHelper;
        private XtraTabbedMdiManager xtraTabbedMdiManager;
        private BarStaticItem barStaticStatusBarText;
        private UserAccounts userAccounts;
        private PanelControl panelControlUserAccounts;
        private LabelControl labelControlArticleBillingCategory;
        private ComboBoxEdit comboBoxEditArticleBillingCategory;
        private Components.FormLocationHandler formLocationHandler;
        private Components.MdiTabOrderManager mdiTabOrderManager;
        private TextEdit textEditUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo1;
        private TextEdit textEditUserInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo2;
        private TextEdit textEditUserInfo5;
        private TextEdit textEditUserInfo4;
        private TextEdit textEditUserInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo5;
        private BarButtonItem barButtonPrint;
        private PopupMenu applicationMenu;
        private BarButtonItem barButtonClose;
        private CustomLookupEditControl lookupEditState;
        private CustomLookupEditControl lookupEditSecondaryState;
        private CustomLookupEditControl lookupEditDepartment;
        private CustomLookupEditControl lookupEditStatus;
        private Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private BarButtonItem barButtonLogonToWeb;
        private Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupMailingAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPrimaryAddress2;
        private TextEdit textEditMobilePhone;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMobilePhone;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLoanDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDeliverymethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlElectronicDelivery;
        private CheckEdit checkEditNotificationSMSAccountCleared;
        private CheckEdit checkEditNotificationEmailAccountCleared;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotificationsEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailAccountCleared;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotificationsSMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSAccountCleared;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotifications;
        private CheckEdit checkEditNotificationEmailRequestOther;
        private CheckEdit checkEditNotificationEmailRequestCancelled;
        private CheckEdit checkEditNotificationEmailOverdue;
        private CheckEdit checkEditNotificationEmailItemShipped;
        private CheckEdit checkEditNotificationEmailItemPickup;
        private CheckEdit checkEditNotificationEmailPasswordReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailPasswordReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailItemPickup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailItemShipped;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailOverdue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailRequestCancelled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailRequestOther;
        private CheckEdit checkEditNotificationSMSRequestOther;
        private CheckEdit checkEditNotificationSMSRequestCancelled;
        private CheckEdit checkEditNotificationSMSOverdue;
        private CheckEdit checkEditNotificationSMSItemShipped;
        private CheckEdit checkEditNotificationSMSItemPickup;
        private CheckEdit checkEditNotificationSMSPasswordReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSPasswordReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSItemPickup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSItemShipped;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSOverdue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSRequestCancelled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSRequestOther;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMailingAddresses;
        private LayoutControl layoutControlNotificationHistory;
        private NotificationHistory smsHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotificationHistory;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupNotificationHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmailHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSmsHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSmsHistory;
        private LabelControl labelControlLoanBillingCategory;
        private ComboBoxEdit comboBoxEditLoanBillingCategory;
        private CheckEdit checkEditNotificationSMSElectronicDelivery;
        private CheckEdit checkEditNotificationEmailElectronicDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationEmailElectronicDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationSMSElectronicDelivery;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public User User => user;

        /// <summary>
        /// Gives an empty string rather than null when no user is set.
        /// </summary>
        public string Username => user != null ? user.Username : string.Empty;

        System.Data.SqlClient.SqlConnection connection = Settings.CreateConnection();

        /// <summary>
        /// Starts a blank, unsaved user, so the load methods return early until the user is added.
        /// </summary>
        public FormUser()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);
            user = new User();
        }

        /// <summary>
        /// Cancels floating for every MDI child that is not an AddonForm, so only those can be
        /// dragged out of the tabbed area.
        /// </summary>
        private void xtraTabbedMdiManager_BeginFloating(object sender, FloatingCancelEventArgs e)
        {
            // ReSharper disable once ConvertIfStatementToReturnStatement
            if (!(e.ChildForm is AddonForm))
                e.Cancel = true;
        }

        /// <summary>
        /// Opens an existing or prepared user; a null argument throws ArgumentException before any
        /// controls are built.
        /// </summary>
        public FormUser(User user)
        {
            if (user == null)
                throw new ArgumentException("User cannot be null", nameof(user));

            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            this.user = user;

            // Notification history is bound right away, while accounts and requests are loaded by
            // their own methods; for a user that does not exist yet this call returns at once.
            LoadNotificationHistory();
        }

        /// <summary>
        /// Opens the user's web pages in a browser through a proxy session that is created under
        /// the current staff user's name. Any failure is logged and shown in a message box rather
        /// than thrown to the caller.
        /// </summary>
        private void LogonToWebPagesAsUser()
        {
            try
            {
                log.InfoFormat("Logging {0} into the web as {1}", Properties.Settings.Default.CurrentUsername, user.Username);

                // An existing session for this username under "Default" needs the staff member's
                // consent; any answer but Yes stops the logon.
                if (WebSessionManager.HasExistingSession(user.Username, "Default"))
                {
                    var overwrite = XtraMessageBox.Show(
                        string.Format("{0} currently has an active web session. Do you want to close that session and proceed?",
                            user.Username), "Active Session Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

                    if (overwrite != DialogResult.Yes)
                        return;
                }

                // Customization is read for the current Settings.Site, so the web address can
                // differ from site to site.
                var customization = Customization.Create(Settings.Site);

                string sessionId;
                try
                {
                    // Has its own catch so that a session failure shows a more precise message
                    // than the outer handler, then returns without building a link.
                    sessionId = WebSessionManager.CreateProxyWebSession(GlobalSettings.StaffUser.Username, user.Username);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, "ILLiad was unable to create a new web session for the user.", "Login Failed",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    log.ErrorFormat("Unable to create a new web session for the user ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                        log.Error(ex);
                    return;
                }

                // StaffProxyWebURL wins when it is set; if it is empty or whitespace, WebURL is
                // used. If both are empty, the later steps turn "" into
                // "/illiad.dll/Cookie?SessionID=X".
                var webUrl = customization.ReadString("StaffProxyWebURL", string.Empty);
                if (string.IsNullOrWhiteSpace(webUrl))
                {
                    log.Debug("No StaffProxyWebURL is defined, using WebURL.");
                    webUrl = customization.ReadString("WebURL", string.Empty);
                }
                // Removes every "illiad.dll" in the address, so both "site/illiad.dll" and "site/"
                // become "site/" and the path is rebuilt the same way below.
                webUrl = webUrl.Replace("illiad.dll", string.Empty);

                // Makes sure the address ends with a slash, so "site/path" becomes "site/path/"
                // before the endpoint is added.
                if (!webUrl.EndsWith("/"))
                    webUrl = string.Format("{0}/", webUrl);

                log.DebugFormat("Web URL is '{0}'", webUrl);

                // Example: base "site/" with session "X" gives
                // "site/illiad.dll/Cookie?SessionID=X".
                webUrl = string.Format("{0}illiad.dll/Cookie?SessionID={1}",webUrl, sessionId);

                BrowserUtility.OpenUrl(webUrl);
            }
            catch (Exception ex)
            {
                // Catches failures outside session creation, such as reading customization or
                // opening the browser.
                XtraMessageBox.Show(this, "ILLiad was unable to create a link to the ILLiad web pages.", "Login Failed",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                log.ErrorFormat("Unable to create a link to the ILLiad web pages ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                    log.Error(ex);
            }
        }

        /// <summary>
        /// Shows "New" in the ribbon caption until the record exists in the database, and the
        /// username after that.
        /// </summary>
        private void UpdateFormCaption()
        {
            if (!user.UserExists)
            {
                ribbon.ApplicationDocumentCaption = "New";
                return;
            }

            ribbon.ApplicationDocumentCaption = user.Username;
        }

        /// <summary>
        /// Fills both billing category combo boxes with the same list of distinct categories.
        /// </summary>
        private void LoadBillingCategories()
        {
            log.Debug("Loading Billing Categories");

            // Clearing first keeps repeated calls from adding the same categories twice.
            comboBoxEditArticleBillingCategory.Properties.Items.Clear();
            comboBoxEditLoanBillingCategory.Properties.Items.Clear();
            using (var connection = Settings.CreateConnection())
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // Only categories set up for the Borrowing or Doc Del process types are
                    // offered; DISTINCT lists a category once even if both types use it.
                    command.CommandText = "SELECT Distinct Category FROM BillingDefaults WHERE ProcessType = N'Borrowing' or ProcessType = N'Doc Del'";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            comboBoxEditArticleBillingCategory.Properties.Items.Add(reader[0].ToString());
                            comboBoxEditLoanBillingCategory.Properties.Items.Add(reader[0].ToString());

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an unsaved user, so accountsLoaded stays false until the user exists.
        /// </summary>
        private void LoadAccounts()
        {
            if (!user.UserExists)
                return;

            userAccounts.LoadAccountInformation(user);
            accountsLoaded = true;
        }

        /// <summary>
        /// Binds both the email and SMS history views to the same user object. In this code it is
        /// called from the constructor and again after a new user is added.
        /// </summary>
        private void LoadNotificationHistory()
        {
            if (!user.UserExists)
                return;

            emailHistory.DataSource = user;
            smsHistory.DataSource = user;
            notificationHistoryLoaded = true;
            // Registration follows the data binding; for a user that does not exist yet the method
            // returns before it.
            Layouts.RegisterLayout(layoutControlNotificationHistory, "FormUser/layoutControlNotificationHistory");
        }

        /// <summary>
        /// Reloads every transaction for the username into the requests grid and keeps the
        /// previously focused transaction focused when it is still there. A wait cursor is shown
        /// for the whole load and reset in the finally block, even on error.
        /// </summary>
        private void LoadRequests()
        {
            if (!user.UserExists)
                return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // -1 means no row to restore; it stays -1 on the first load or when no row is
                // focused.
                int focusedTransactionNumber = -1;

                //If we are already loaded, grab the transaction number of the focused row so we can refocus once its reloaded
                if (requestsLoaded)
                {
                    // Read before the data source is replaced, because the old rows are gone once
                    // the new table is bound.
                    var focusedRow = gridViewUserRequests.GetFocusedDataRow();
                    if (focusedRow != null)
                        focusedTransactionNumber = Convert.ToInt32(focusedRow["TransactionNumber"]);
                }

                // Filled as a whole new table on each call instead of being updated in place.
                DataTable dt = new DataTable();
                using (var connection = Settings.CreateConnection())
                {
                    var command = connection.CreateCommand();
                    command.CommandText = "SELECT * FROM Transactions WHERE Username = @Username";
                    command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = user.Username;
                    // Fill opens and closes the connection itself, which is why the command's
                    // connection is never opened here.
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dt);
                }
                // BeginDataUpdate and EndDataUpdate wrap the rebinding, and the finally block
                // makes sure the view is released even if the assignment throws.
                gridViewUserRequests.BeginDataUpdate();
                try
                {
                    gridControlUserRequests.DataSource = dt;
                }
                finally
                {
                    gridViewUserRequests.EndDataUpdate();
                }

                // The grid layout is registered once, after the first binding, so the grid's
                // columns exist when it is registered.
                if (!requestsGridRegistered)
                {
                    Layouts.RegisterLayout(gridViewUserRequests, "FormUser/gridViewUserRequests");
                    requestsGridRegistered = true;
                }

                //Load #2+, if we have a remembered focused row by transaction number, get it onto the view
                if (focusedTransactionNumber != -1)
                {
                    //Run our locate query against the same column the transaction number was harvested from
                    int rowHandle = gridViewUserRequests.LocateByValue(0, gridViewUserRequests.Columns["TransactionNumber"], focusedTransactionNumber);
                    //If we found the matching transaction row...
                    if (gridViewUserRequests.IsValidRowHandle(rowHandle))
                    {
                        //Focus that row!
                        gridViewUserRequests.FocusedRowHandle = rowHandle;
                    }
                }

                // Set at the end, so a failed first load leaves the flag false and the next call
                // does not try to restore a focused row.
                requestsLoaded = true;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Commits pending edits and writes the user to the database; returns true only on success.
        /// New users are added, after being asked for a password if they have none, and existing
        /// users are saved together with their account details and notification preferences. Every
        /// failure shows a message and returns false before the modified-field markers are reset.
        /// </summary>
        private bool SaveUser()
        {
            //If the control is a container control, try to pick the active control.
            Control currentControl = ActiveControl;
            // Follows nested container controls down to the innermost focused control, so
            // validation is run on the editor that actually has focus.
            while (currentControl is ContainerControl)
                currentControl = (currentControl as ContainerControl).ActiveControl;

            //Getting a hold of the TextEdit control that caused the mask error, which in order to validate, we need to do a "DoValidate" on its parent
            //All text mask boxes will trigger this...regardless of date or some other control the mask is behind
            if (currentControl is TextBoxMaskBox)
                currentControl = currentControl.Parent;

            //Do a final manual call of DoValidate() to ensure that the item is fully validated.
            //This identifies the odd case where a user is using the ribbon to save the form, and the cell still
            //contains bad values because no validation event was triggered.
            if (currentControl is BaseEdit)
            {
                // ReSharper disable once PossibleNullReferenceException
                ((BaseEdit)currentControl).DoValidate();
            }

            // Pushes edits still held by the bound controls into the user object before any of its
            // values are read or saved.
            userBindingSource.EndEdit();

            // Chooses between adding a new record and updating an existing one.
            if (!user.UserExists)
            {
                // Asks for a password before checking the username, so a password entered here
                // stays on the user even if the save then stops for a missing username.
                if (string.IsNullOrEmpty(user.Password))
                {
                    using (var fcp = new FormChangePassword(FormChangePassword.PasswordChangeType.User, user.Username, false))
                    {
                        if (fcp.ShowDialog(this) != DialogResult.OK)
                        {
                            XtraMessageBox.Show(this, "The new user was not saved because no password was provided.", "No password provided",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                        // Stores the password from the dialog's EncryptedPassword, not the plain
                        // text the staff member typed.
                        user.Password = fcp.EncryptedPassword;
                    }
                }

                // Checks the editor's text, not the user object, though EndEdit above has already
                // copied bound values across.
                if (string.IsNullOrEmpty(usernameTextEdit.Text))
                {
                    XtraMessageBox.Show(this, "A user cannot be created without a username.  Please enter a username and try again.",
                        "No username provided", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }

                try
                {
                    // Add returns the user object that is kept from now on; the binding source and
                    // history views are pointed at it right after.
                    user = user.Add();
                    SaveUserNotificationPreferences();

                    // Rebinding is needed because the form's controls are still bound to the
                    // object that existed before Add.
                    userBindingSource.DataSource = user;

                    LoadNotificationHistory();
                    SetClearedCheckButton();
                    RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("New User Added: {0}", user.Username), GlobalSettings.StaffUser.Username);
                    // In the new-user path this runs only after the add, its preferences and the
                    // event log entry have all succeeded.
                    ToggleState(false);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error occurred saving the user. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                        log.Error(ex);
                    XtraMessageBox.Show(this, "There was an error creating the new user. Please try again.");
                    return false;
                }
            }
            else
            {
                // Runs three steps in order; if a later step throws, the steps before it have
                // already been written.
                try
                {
                    user.Save();
                    userAccounts.SaveAccountInformation();
                    SaveUserNotificationPreferences();
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error occurred saving the user. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                        log.Error(ex);
                    XtraMessageBox.Show(this, "There was an error saving the user. Please try again.");
                    return false;
                }
            }

            // Reached only after a successful add or save, since both catch blocks return false
            // first.
            modifiedFieldExtenderProvider.ResetControls();
            return true;
        }

        /// <summary>
        /// Does nothing for an unsaved user, since it has no account to switch.
        /// </summary>
        private void ToggleAccountActiveStatus()
        {
            if (user.UserExists)
            {
                userAccounts.ToggleAccountActive();
            }
        }

        /// <summary>
        /// Writes a new cleared status straight to the Users table, then updates the user object
        /// and logs the change. Nothing is written for an unsaved user or when the value is already
        /// current. Any database error is rethrown as an ApplicationException for the caller to
        /// handle.
        /// </summary>
        private void SetCleared(string value)
        {
            // The != test is case-sensitive, so changing "yes" to "Yes" still runs the update.
            if (user.UserExists && user.Cleared != value)
            {
                using (var connection = Settings.CreateConnection())
                {
                    try
                    {
                        var command = connection.CreateCommand();
                        command.CommandText = "UPDATE Users SET Cleared = @Cleared WHERE Username = @Username";
                        command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = user.Username;
                        command.Parameters.Add("@Cleared", SqlDbType.NVarChar).Value = value;

                        connection.Open();
                        // The in-memory value and tooltip change only when a row was actually
                        // updated; if no row has the username, the object keeps its old status.
                        if (command.ExecuteNonQuery() > 0)
                        {
                            user.Cleared = value;
                            SetBlockedButtonTooltip();
                            // Only "Yes", "B" and "No" (in any case) add an event log entry; a
                            // value such as "BO" is saved without one.
                            if (value.Equals("Yes", StringComparison.OrdinalIgnoreCase))
                            {
                                RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("Cleared: {0}", user.Username), GlobalSettings.StaffUser.Username);
                            }
                            else if (value.Equals("B", StringComparison.OrdinalIgnoreCase))
                            {
                                RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("Customer Blocked: {0}", user.Username), GlobalSettings.StaffUser.Username);
                            }
                            else if (value.Equals("No", StringComparison.OrdinalIgnoreCase))
                            {
                                RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", string.Format("Customer Uncleared: {0}", user.Username), GlobalSettings.StaffUser.Username);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (log.IsErrorEnabled)
                            log.Error("An error occurred while attempting to clear or unclear a user");
                        // The original exception is kept as the inner exception, so its details
                        // reach whoever catches this.
                        throw new ApplicationException("Error settings cleared value for user.", e);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all notes for the username into the notes grid as a new table; Fill opens and
        /// closes the connection itself.
        /// </summary>
        private void RefreshUserNotes()
        {
            SqlDataAdapter adapter =
                new SqlDataAdapter("SELECT * FROM UserNotes WHERE Username = @Username", Settings.CreateConnection());
            adapter.SelectCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = user.Username;

            DataTable dt = new DataTable();
            adapter.Fill(dt);

            gridControlNotes.DataSource = dt;
        }

        /// <summary>
        /// Turns the stored cleared code into a block label, using a case-insensitive match through
        /// ToLower.
        /// </summary>
        private string GetBlockReason()
        {
            // Examples: "BO" becomes "bo" and gives "Overdue Block"; "Yes" gives an empty string,
            // meaning the user is not blocked.
            switch (user.Cleared.ToLower())
            {
                case "b":
                    return "Manual Block";
                case "bo":
                    return "Overdue Block";
                case "bx":
                    return "External Block";
                case "yes":
                case "no":
                case "new":
                case "dis":
                    return string.Empty;
                // Any code not listed above, for example "X", gives "Unknown Block" rather than an
                // empty string.
                default:
                    return "Unknown Block";
            }
        }
    }
}
