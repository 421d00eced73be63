/*
 * Lists the users whose Cleared flag is 'No' and lets staff edit the focused one, then clear,
 * disavow or merge it with a similar user. When the form is shown, RefreshUsers loads the list on
 * a BackgroundWorker. Focusing a row calls LoadNewUser, which builds currentUser from the row's
 * username, binds it to the editors through userBindingSource, loads its accounts, fills the
 * Similar Users grid and applies default billing categories. Clear, disavow and a confirmed merge
 * each delete the focused row and call LoadNewUser again. The two notification toggles are read
 * from the current user's registry on Load and written back on FormClosed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Labels;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Microsoft.Win32;

namespace RalbeTec.ILLiad.Client {
    public partial class FormClearUser : DevExpress.XtraEditors.XtraForm, IRefreshable {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Worker started by the latest RefreshUsers call. A new worker replaces it on every
        /// refresh, and the previous one is asked to cancel if it is still busy.
        /// </summary>
        private BackgroundWorker currentBackgroundWorker;

        private bool _clearAllItemAdded;
        /// <summary>
        /// One unit of work shared by both notification services and by the user and
        /// default-account lookups in this form.
        /// </summary>
        private IUnitOfWork _unitOfWork;
        private NotificationTemplateService _templateService;
        private NotificationService _notificationService;

        /// <summary>
        /// The parameterless constructor resolves the unit of work through TypeResolver.
        /// </summary>
        public FormClearUser() : this(TypeResolver.Resolve<IUnitOfWork>()) { }

        /// <summary>
        /// The user currently bound to the editors. It starts as an empty User, LoadNewUser
        /// replaces it for each focused row, and it becomes null when no row is focused.
        /// </summary>
        private User currentUser = new User();
        /// <summary>
        /// InitializeComponent has to run first because it creates the ribbon that
        /// DisableRibbonAnimations works on. Both services are built on the injected unit of work,
        /// and the notification service also receives the staff username.
        /// </summary>
        public FormClearUser(IUnitOfWork unitOfWork) {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            // Initialize form objects
            _unitOfWork = unitOfWork;
            _templateService = new NotificationTemplateService(_unitOfWork);
            _notificationService = new NotificationService(_unitOfWork, Settings.StaffUsername);
        }

        #region User Methods
        /// <summary>
        /// Applies a changed location, saves the user as cleared together with its accounts, logs
        /// the event and then, if Send Notification is checked, builds and sends or edits the
        /// Cleared User notification.
        /// </summary>
        private void ClearUser() {
            // Change the users location first (if need be)
            if (lookUpEditLocation.EditValue != null) {
                // Location is skipped when the lookup is empty or holds the value the user already
                // has.
                string newProcessingSite = (string)lookUpEditLocation.EditValue;
                if (newProcessingSite != string.Empty && currentUser.Location != newProcessingSite) {
                    currentUser.ChangeUserLocation((string)lookUpEditLocation.EditValue);
                }
            }

            // Make user cleared and save
            userBindingSource.EndEdit();
            currentUser.Cleared = "Yes";
            currentUser.Save();
            userAccounts.SaveAccountInformation();

            RalbeTec.ILLiad.Utility.AddEventLogEntry("Customer", String.Format("Cleared: {0}", currentUser.Username), GlobalSettings.StaffUser.Username);

            // Every return inside this block still runs the finally below. An early return
            // therefore skips only the rest of the notification, and the cleared row is always
            // removed.
            try {
                if(barCheckSendNotification.Checked) {
                    // The user is read again through the unit of work because the template lookup
                    // needs that record's NVTGC site code.
                    var dataUser = _unitOfWork.Users.SingleOrDefault(currentUser.Username);
                    if(dataUser == null) {
                        log.ErrorFormat("User {0} could not be found to send ClearedCustomer notification.", currentUser.Username);
                        return;
                    }

                    // The template is looked up for the parent site of the user's NVTGC, with
                    // tryParentSite set.
                    var template = _templateService.RetrieveNotificationTemplate("Cleared User", RalbeTec.ILLiad.DomainLogic.Sites.GetParentSiteCode(_unitOfWork, dataUser.NVTGC), tryParentSite: true);
                    if(template == null) {
                        log.ErrorFormat("The {0} notification template could not be found for site {1}", "Cleared User", dataUser.NVTGC);
                        XtraMessageBox.Show(this, string.Format("User {0} has been cleared but was not notified. The ClearedCustomer notification template could not be found.", currentUser.Username), "Missing Notification Template", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    var notificationData = new UserNotificationTemplateData(_unitOfWork, dataUser, Settings.StaffUsername);
                    RalbeTec.ILLiad.DomainObjects.Models.Notification notification = null;
                    // When generation fails, the message is shown to staff, and the full exception
                    // is logged only when debug logging is on.
                    try {
                        notification = _notificationService.GenerateNotification(template, notificationData);
                    } catch(Exception ex) {
                        log.ErrorFormat("An error occurred generating the notification. {0}", ex.Message);
                        XtraMessageBox.Show(this, string.Format("Cleared notification could not be generated.\r\n\r\n{0}", ex.Message), "Error generating notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if(log.IsDebugEnabled) {
                            log.Error(ex);
                        }
                        return;
                    }

                    if(notification != null) {
                        // The edit form opens when staff asked to edit, or when an email exists
                        // with an empty recipient. For example, an EMailTo of "" opens the editor
                        // even when Edit Notification is unchecked, so the recipient can be filled
                        // in.
                        if(barCheckEditNotification.Checked || (notification.Email != null && string.IsNullOrEmpty(notification.Email.EMailTo))) {
                            using(FormEditNotification form = new FormEditNotification(_notificationService, notification, null, false)) {
                                form.ShowDialog();
                                return;
                            }
                        } else {
                            try {
                                _notificationService.SendNotification(notification);
                                return;
                            } catch(EmptyNotificationMessageBody) {
                                log.ErrorFormat("The body of the cleared notification to {0} was empty. Offering to open edit notification form to manually edit.", dataUser.UserName);
                                var result = XtraMessageBox.Show(this, "The notification being sent either has no body, or the template provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                                if(result == System.Windows.Forms.DialogResult.Yes) {
                                    using(FormEditNotification form = new FormEditNotification(_notificationService, notification, null, false)) {
                                        form.ShowDialog();
                                        return;
                                    }
                                }
                                return;
                            }
                        }
                    } else {
                        // A null notification means nothing was generated. A warning is logged and
                        // the confirmation dialog is shown instead.
                        log.WarnFormat("A notification was not generated for {0} due to notification preferences or missing template text.", dataUser.UserName);
                        FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
                        return;
                    }
                }
            } finally {
                // Removes the cleared user from the list. LoadNewUser then binds whichever row is
                // focused afterwards, or clears the editors when none is.
                gridViewUsersToClear.DeleteRow(gridViewUsersToClear.FocusedRowHandle);
                LoadNewUser();
            }
        }

        /// <summary>
        /// The confirmation form receives the current user after pending edits are committed. Its
        /// Edit option is passed only while Edit Notification is enabled, and the row is removed
        /// only if that form returns Yes.
        /// </summary>
        private void DisavowUser() {
            userBindingSource.EndEdit();

            using(var form = new FormDisavowUserConfirmation(currentUser)) {
                form.SendEmail = barCheckSendNotification.Checked;
                form.EditEmail = barCheckEditNotification.Enabled && barCheckEditNotification.Checked;
                if(form.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                    gridViewUsersToClear.DeleteRow(gridViewUsersToClear.FocusedRowHandle);
                    LoadNewUser();
                }
            }
        }

        /// <summary>
        /// When billing or document-delivery billing is active, fills empty article or loan billing
        /// categories from the default account for the user's status and location. Only empty
        /// values are replaced. For example, Article "Faculty" with an empty Loan category changes
        /// only Loan. The values land on currentUser and are saved with it when the user is
        /// cleared.
        /// </summary>
        private void InitializeBillingDefaultCategory() {
            Customization content;
            // On a shared server the customization is read for this site. Otherwise the default
            // customization is used.
            if(Settings.IsSharedServer) {
                content = Customization.Create(Settings.Site);
            } else {
                content = Customization.Create();
            }
            
            if(content.ReadBoolean("BillingActive", false) || content.ReadBoolean("BillingActiveDocDel", false)) {
                if(string.IsNullOrEmpty(currentUser.ArticleBillingCategory) || string.IsNullOrEmpty(currentUser.LoanBillingCategory)) {
                   var defaultAccount = _unitOfWork.DefaultAccounts.GetForStatusAndSite(currentUser.Status, currentUser.Location);
                    // With no default account for that status and location, both categories stay
                    // as they are.
                    if(defaultAccount == null) {
                        log.WarnFormat("Default Account could not be found for status and site for user {0}.", currentUser.Username);
                        return;
                    }

                    if(string.IsNullOrEmpty(currentUser.ArticleBillingCategory)) {
                        log.InfoFormat("Setting users article billing category to default account category. ({0})", defaultAccount.ArticleBillingCategory);
                        currentUser.ArticleBillingCategory = defaultAccount.ArticleBillingCategory;
                    } else {
                        log.DebugFormat("Article billing category is already set for user {0}. ({1})", currentUser.Username, currentUser.ArticleBillingCategory);
                    }


                    if(string.IsNullOrEmpty(currentUser.LoanBillingCategory)) {
                        log.InfoFormat("Setting users loan billing category to default account category. ({0})", defaultAccount.LoanBillingCategory);
                        currentUser.LoanBillingCategory = defaultAccount.LoanBillingCategory;
                    } else {
                        log.DebugFormat("Loan billing category is already set for user {0}. ({1})", currentUser.Username, currentUser.LoanBillingCategory);
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the editors to the focused row of the users-to-clear grid, or resets them when
        /// no row is focused. The wait cursor is restored even if loading throws.
        /// </summary>
        private void LoadNewUser() {
            Cursor.Current = Cursors.WaitCursor;

            try {
                barStaticStatus.Caption = "Loading similar users";
                if(gridViewUsersToClear.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) {

                    // The lookup sources are bound again on every load, before this user's own
                    // values are added to them.
                    InitializeDropdowns();

                    // Load user from database
                    var row = gridViewUsersToClear.GetDataRow(gridViewUsersToClear.FocusedRowHandle);
                    string username = row["Username"].ToString();

                    // The grid row supplies only the username. Every other field comes from the
                    // User built from it.
                    currentUser = new User(username);

                    //Add the users Status and Department, and State to there respective lists if they are not already there
                    LookUpEditHelper.AddEditValueToLookupSource(lookupEditStatus, currentUser.Status);
                    LookUpEditHelper.AddEditValueToLookupSource(lookupEditDepartment, currentUser.Department);
                    LookUpEditHelper.AddEditValueToLookupSource(lookupEditState, currentUser.SecondaryState);

                    // Accounts are loaded for the new user before the editors are rebound to it.
                    userAccounts.LoadAccountInformation(currentUser);
                    userAccounts.Enabled = true;

                    userBindingSource.DataSource = currentUser;

                    RefreshSimilarUsers(currentUser);
                    // Default billing categories are applied after binding and after the
                    // similar-user search.
                    InitializeBillingDefaultCategory();
                } else {
                    // With no focused row, the accounts control is disabled and the binding source
                    // goes back to the User type, so the editors show nothing.
                    currentUser = null;
                    userAccounts.User = null;
                    userAccounts.Enabled = false;

                    userBindingSource.DataSource = typeof(User);

                    RefreshSimilarUsers(null);
                }
                // Runs after the similar-user grid has been refilled, so the Merge button reflects
                // the new grid contents.
                ToggleMergeButton();
                barStaticStatus.Caption = String.Empty;
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds State, StatusGroup and Department as custom dropdowns, and Location from the
        /// locations table returned by DataUtility.
        /// </summary>
        private void InitializeDropdowns() {
            LookUpEditHelper.BindAsCustomDropDown(lookupEditState, "State", true);
            LookUpEditHelper.BindAsCustomDropDown(lookupEditStatus, "StatusGroup", true);
            LookUpEditHelper.BindAsCustomDropDown(lookupEditDepartment, "Department", true);

            DataTable transactionRouting = DataUtility.RetrieveLocations();
            LookUpEditHelper.BindAsDropDown(this.lookUpEditLocation, transactionRouting, "Value", "Symbol", false);
        }

        /// <summary>
        /// Clears both billing category combos and, only when billing is active, refills each with
        /// the distinct categories for the Borrowing and Doc Del process types. When billing is
        /// off, both combos stay empty. This runs once, from Load.
        /// </summary>
        private void RefreshBillingCategories() {
            comboBoxArticleBillingCategory.Properties.Items.Clear();
            comboBoxLoanBillingCategory.Properties.Items.Clear();

            Customization content;
            if(Settings.IsSharedServer) {
                content = Customization.Create(Settings.Site);
            } else {
                content = Customization.Create();
            }
            if(content.ReadBoolean("BillingActive", false) || content.ReadBoolean("BillingActiveDocDel", false)) {
                using(var connection = Settings.CreateConnection()) {
                    connection.Open();
                    using(var command = connection.CreateCommand()) {
                        command.CommandText = "SELECT DISTINCT Category FROM BillingDefaults WHERE ProcessType IN (N'Borrowing', N'Doc Del')";
                        SqlDataReader reader = command.ExecuteReader();
                        if(reader.HasRows) {
                            while(reader.Read()) {
                                comboBoxArticleBillingCategory.Properties.Items.Add(reader[0].ToString());
                                comboBoxLoanBillingCategory.Properties.Items.Add(reader[0].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds possible duplicates of the given user by OR-ing together whichever of last-name
        /// initial, SSN, number and email are set. It then focuses the row whose name sorts closest
        /// to the user's.
        /// </summary>
        protected void RefreshSimilarUsers(User user) {
            log.Debug("Refreshing similar users table.");
            //Clear out table
            gridControlSimilarUsers.DataSource = null;

            if(user == null) {
                //user is null, dataset is already cleared
                return;
            }

            // With all four values empty no query runs. The WHERE clause would otherwise be "()".
            if(string.IsNullOrEmpty(user.LastName) && string.IsNullOrEmpty(user.Ssn) && string.IsNullOrEmpty(user.Number) && string.IsNullOrEmpty(user.EmailAddress)) {
                //If the values being checked are all empty, we don't want to match any user.
                log.Debug("Selected user has no values to match on.  Similar users will not be populated.");
                return;
            }

            //Setup SQL Command for database
            using(SqlConnection connection = Settings.CreateConnection()) {
                connection.Open();
                using(SqlCommand command = connection.CreateCommand()) {
                    StringBuilder builder = new StringBuilder("SELECT * FROM Users WHERE (");
                    bool builderIsEmpty = true;

                    // Only the first letter of the last name is matched: "Smith" becomes "S%".
                    if(!string.IsNullOrEmpty(user.LastName)) {
                        builder.AppendLine("LastName LIKE @LastNameInitial");
                        command.Parameters.Add("@LastNameInitial", SqlDbType.NVarChar).Value = String.Format("{0}%", user.LastName.Substring(0, 1));
                        builderIsEmpty = false;
                    }

                    if(!string.IsNullOrEmpty(user.Ssn)) {
                        // " OR" is added only after an earlier clause. Last name plus email, for
                        // example, gives "(LastName LIKE @LastNameInitial OR EMailAddress =
                        // @EMailAddress)".
                        if(!builderIsEmpty) { builder.Append(" OR"); }
                        builder.AppendLine(" SSN = @SSN");
                        command.Parameters.Add("@SSN", SqlDbType.NVarChar).Value = user.Ssn;
                        builderIsEmpty = false;
                    }

                    if(!string.IsNullOrEmpty(user.Number)) {
                        if(!builderIsEmpty) { builder.Append(" OR"); }
                        builder.AppendLine(" Number = @IDNumber");
                        command.Parameters.Add("@IDNumber", SqlDbType.NVarChar).Value = user.Number;
                        builderIsEmpty = false;
                    }

                    if(!string.IsNullOrEmpty(user.EmailAddress)) {
                        if(!builderIsEmpty) { builder.Append(" OR"); }
                        builder.AppendLine(" EMailAddress = @EMailAddress");
                        command.Parameters.Add("@EMailAddress", SqlDbType.NVarChar).Value = user.EmailAddress;
                        builderIsEmpty = false;
                    }

                    // Closes the OR group. Disavowed users, the Lending and Unmatched accounts,
                    // delivery-location symbols and the user itself are excluded from the matches.
                    builder.AppendLine(@")
                                             AND Cleared <> N'DIS' AND Username <> N'Lending' AND Username <> N'Unmatched'
                                             AND Username NOT IN (SELECT Symbol FROM DeliveryLocations) AND Username <> @Username
                                             ORDER BY LastName, FirstName, Username");

                    command.CommandText = builder.ToString();

                    command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = user.Username;

                    SqlDataAdapter dataAdapter = new SqlDataAdapter(command);

                    DataTable usersTable = new DataTable();
                    dataAdapter.Fill(usersTable);

                    gridViewSimilarUsers.BeginDataUpdate();
                    try {
                        gridControlSimilarUsers.DataSource = usersTable;

                        // The layout is registered only once, after ForceInitialize has created
                        // the grid columns it stores.
                        if(!Layouts.Contains(gridViewSimilarUsers)) {
                            gridControlSimilarUsers.ForceInitialize();
                            Layouts.RegisterLayout(gridViewSimilarUsers, "FormClearUser/gridViewSimilarUsers");
                        }
                    } finally {
                        gridViewSimilarUsers.EndDataUpdate();
                    }
                    
                    // Characters other than letters, digits and whitespace become spaces on both
                    // sides of the comparison, so "O'Brien" is compared as "O Brien".
                    const string stripChars = @"[^A-Za-z0-9\s]";
                    const string replace = " ";

                    string lastName = user.LastName ?? string.Empty;
                    lastName = Regex.Replace(lastName, stripChars, replace);
                    string firstName = user.FirstName ?? string.Empty;
                    firstName = Regex.Replace(firstName, stripChars, replace);

                    log.Debug("Attempting to find similar user.");
                    // Defaults to the last row for a user whose name sorts after every row.
                    int foundIndex = usersTable.Rows.Count - 1;
                    for(int i = 0; i < usersTable.Rows.Count; i++) {
                        string currentFirstName = usersTable.Rows[i]["FirstName"] as string ?? string.Empty;
                        currentFirstName = Regex.Replace(currentFirstName, stripChars, replace);
                        string currentLastName = usersTable.Rows[i]["LastName"] as string ?? string.Empty;
                        currentLastName = Regex.Replace(currentLastName, stripChars, replace);

                        // Walks the rows in their SQL order, comparing lower-cased last names and
                        // then first names. It stops at an exact match or at the first row that
                        // sorts after the user, and takes the row before it. Example: with rows
                        // Adams, Baker, Cole and user Brown, "brown" is below "cole" at i = 2, so
                        // foundIndex = 1 (Baker).
                        var comparisonResult = lastName.ToLower().CompareTo(currentLastName.ToLower());
                        if(comparisonResult == 0)   //Equal
                        {
                            comparisonResult = firstName.ToLower().CompareTo(currentFirstName.ToLower());
                            if(comparisonResult == 0)   //Equal
                            {
                                foundIndex = i;
                                break;
                            } else if(comparisonResult < 0) //current user comes before this index
                              {
                                foundIndex = i - 1;
                                break;
                            } else {
                                // Same last name but a later first name: keep scanning.
                                continue;
                            }
                        } else if(comparisonResult < 0)  //current user comes before this index
                          {
                            foundIndex = i - 1;
                            break;
                        }
                    }

                    // A user who sorts before the first row gives i - 1 = -1, and an empty table
                    // gives Count - 1 = -1. Both are clamped to 0.
                    if(foundIndex < 0)
                        foundIndex = 0;

                    gridViewSimilarUsers.FocusedRowHandle = gridViewSimilarUsers.GetRowHandle(foundIndex);
                }
            }
        }

        /// <summary>
        /// Clears both grids and the editors, then starts a new worker that reloads the
        /// users-to-clear list. Cancelling a busy worker only sends it a request.
        /// </summary>
        private void RefreshUsers() {
            // Cancel the current background worker if it 
            // is still running
            if(currentBackgroundWorker != null && currentBackgroundWorker.IsBusy)
                currentBackgroundWorker.CancelAsync();

            //Clear out tables
            gridControlUsersToClear.DataSource = null;
            gridControlSimilarUsers.DataSource = null;
            userBindingSource.DataSource = typeof(User);

            barStaticStatus.Caption = "Loading users to clear";
            // Setup and start background worker
            currentBackgroundWorker = new BackgroundWorker();
            currentBackgroundWorker.WorkerSupportsCancellation = true;
            currentBackgroundWorker.DoWork += currentBackgroundWorker_DoWork;
            currentBackgroundWorker.RunWorkerCompleted += currentBackgroundWorker_RunWorkerCompleted;
            currentBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls. The filled table goes back to the UI
        /// thread through e.Result.
        /// </summary>
        private void currentBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            //Setup SQL Command for database
            using(SqlConnection conn = Settings.CreateConnection()) {
                conn.Open();
                using(SqlCommand command = conn.CreateCommand()) {
                    // Only uncleared users are loaded, excluding the Lending and Unmatched
                    // accounts and delivery-location symbols, in the same name order as the
                    // similar-user query.
                    command.CommandText = @"SELECT * FROM Users WHERE Cleared = N'No' AND Username <> N'Lending' 
                    AND Username <> N'Unmatched' AND Username NOT IN (SELECT Symbol FROM DeliveryLocations) ORDER BY LastName, FirstName, Username";
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(command);

                    DataTable usersTable = new DataTable();
                    dataAdapter.Fill(usersTable);

                    e.Result = usersTable;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. Errors are only logged, and the grid is left empty.
        /// </summary>
        private void currentBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if(e.Error != null) {
                log.Error("Error retrieving list of users to clear");
                log.Error(e.Error.Message);
                log.Debug(e.Error);
            } else if(e.Cancelled) {
                log.Debug("Retrieving list of users to clear was cancelled");
            } else {
                Cursor.Current = Cursors.WaitCursor;

                try {
                    // Create and setup new data source for listings
                    gridViewUsersToClear.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    gridViewUsersToClear.BeginDataUpdate();
                    try { 
                        gridControlUsersToClear.DataSource = e.Result;
                        if(!Layouts.Contains(gridViewUsersToClear)) {
                            gridControlUsersToClear.ForceInitialize();
                            Layouts.RegisterLayout(gridViewUsersToClear, "FormClearUser/gridViewUsersToClear");
                        }
                    } finally {
                        gridViewUsersToClear.EndDataUpdate();
                    }
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Reached on error, cancel and success alike.
            barStaticStatus.Caption = String.Empty;
        }

        private void ToggleMergeButton() {
            // Merge needs rows in both grids and a valid focused row in each, because MergeUser
            // reads the focused similar user and removes the focused user to clear.
            barButtonMergeUser.Enabled = gridViewSimilarUsers.RowCount > 0 && gridViewUsersToClear.RowCount > 0 && gridViewSimilarUsers.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && !(gridViewUsersToClear.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle);
        }

        private void LoadEmailSettings() {
            // Values are stored as the strings from bool.ToString and compared without case. A
            // missing key or value leaves the checkbox at its designer default: Send checked, Edit
            // unchecked.
            using(RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault"))) {
                if(key != null) {
                    string sendEmail = key.GetValue("SendClearUser") as string;
                    if(!string.IsNullOrEmpty(sendEmail)) {
                        log.DebugFormat("Send Clear User Email: {0}", sendEmail);
                        this.barCheckSendNotification.Checked = sendEmail.Equals("True", StringComparison.OrdinalIgnoreCase);
                    } else {
                        log.Debug("Unable to retrieve Send Clear User Email setting from registry");
                    }

                    sendEmail = key.GetValue("EditClearUser") as string;
                    if(!string.IsNullOrEmpty(sendEmail)) {
                        log.DebugFormat("Edit Clear User Email: {0}", sendEmail);
                        this.barCheckEditNotification.Checked = sendEmail.Equals("True", StringComparison.OrdinalIgnoreCase);
                    } else {
                        log.Debug("Unable to retrieve Edit Clear User Email setting from registry");
                    }

                    key.Close();
                } else {
                    log.Debug("Unable to retrieve email settings from registry");
                }
            }
        }

        private void SaveEmailSettings() {
            // CreateSubKey opens the key or creates it. Each value is written in its own try, so a
            // failure on one still lets the other be saved.
            using(var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault"))) {
                if(key != null) {
                    try {
                        key.SetValue("SendClearUser", barCheckSendNotification.Checked.ToString());
                    } catch(Exception ex) {
                        log.Error("Error saving Send Clear User Email setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }

                    try {
                        key.SetValue("EditClearUser", barCheckEditNotification.Checked.ToString());
                    } catch(Exception ex) {
                        log.Error("Error saving Edit Clear User Email setting");
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }

                    key.Close();
                } else {
                    log.Debug("Unable to retrieve email settings from registry");
                }
            }
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Sets up layouts, the billing combos and the notification toggles. The user list itself
        /// is loaded later, in Shown.
        /// </summary>
        private void FormClearUser_Load(object sender, EventArgs e) {
            layoutFieldCustomizationProvider.InitializeLayouts(this);
            Layouts.RegisterLayout(layoutControlMergeUser, "FormClearUser/layoutControlMergeUser");
            userAccounts.gridViewUserAccounts.OptionsView.ShowGroupPanel = false;
            RefreshBillingCategories();
            LoadEmailSettings();
        }

        /// <summary>
        /// The users are loaded once the form is visible. The query runs on the background worker,
        /// not in Load.
        /// </summary>
        private void FormClearUser_Shown(object sender, EventArgs e) {
            RefreshUsers();
        }

        private void FormClearUser_FormClosed(object sender, FormClosedEventArgs e) {
            SaveEmailSettings();
        }

        private void gridViewUsersToClear_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            log.DebugFormat("gridViewUsersToClear_FocusedRowChanged {0} to {1}", e.PrevFocusedRowHandle, e.FocusedRowHandle);
            try {
                // The invalid handle set during a refresh is ignored, and load failures are logged
                // but not shown.
                if(e.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) {
                    LoadNewUser();
                }
            } catch(Exception ex) {
                log.Error(ex);
            }
        }

        private void barButtonClearUser_ItemClick(object sender, ItemClickEventArgs e) {
            ClearUser();
        }

        private void barButtonDisavowUser_ItemClick(object sender, ItemClickEventArgs e) {
            DisavowUser();
        }

        /// <summary>
        /// Saves account changes and commits pending edits first. It then passes the focused
        /// similar user and currentUser to the compare dialog and removes the row only when that
        /// dialog returns OK.
        /// </summary>
        private void MergeUser() {
            userAccounts.SaveAccountInformation();
            userBindingSource.EndEdit();

            string username = gridViewSimilarUsers.GetDataRow(gridViewSimilarUsers.FocusedRowHandle)["Username"].ToString();
            User similar = new User(username);


            using(var mergeUserCompareDialog = new FormMergeUserCompareDialog(similar, currentUser)) {
                if(mergeUserCompareDialog.ShowDialog() == DialogResult.OK) {
                    gridViewUsersToClear.DeleteRow(gridViewUsersToClear.FocusedRowHandle);
                    LoadNewUser();
                }
            }
        }

        private void barButtonMergeUser_ItemClick(object sender, ItemClickEventArgs e) {
            MergeUser();
        }

        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            RefreshUsers();
        }

        private void barCheckSendNotification_CheckedChanged(object sender, ItemClickEventArgs e) {
            // Editing applies only when sending, so unchecking Send also disables and unchecks
            // Edit.
            barCheckEditNotification.Enabled = barCheckSendNotification.Checked;
            if(!barCheckEditNotification.Enabled) {
                barCheckEditNotification.Checked = false;
            }
        }

        private void gridViewUsersToClear_RowCountChanged(object sender, EventArgs e) {
            // Clear, Disavow and both information groups are usable only while the list has rows.
            barButtonClearUser.Enabled = gridViewUsersToClear.RowCount > 0;
            barButtonDisavowUser.Enabled = gridViewUsersToClear.RowCount > 0;
            layoutControlGroupUserInformation.Enabled = gridViewUsersToClear.RowCount > 0;
            layoutControlGroupContactInformation.Enabled = gridViewUsersToClear.RowCount > 0;
            ToggleMergeButton();
        }

        private void gridViewSimilarUsers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            ToggleMergeButton();
        }

        /// <summary>
        /// Wired to the Similar Users grid's RowCountChanged, so Merge follows that grid's row
        /// count.
        /// </summary>
        private void mergeUser_Enable(object sender, System.EventArgs e) {
            ToggleMergeButton();
        }

        private void OpenUserForm_DoubleClick(object sender, EventArgs e) {
            // Shared by both grids. The row is taken from a hit test at the cursor position
            // converted to grid coordinates, not from the focused row.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(System.Windows.Forms.Cursor.Position));
            if(hitInfo.InRow && gridView.IsDataRow(hitInfo.RowHandle) && gridView.IsDataRow(hitInfo.RowHandle)) {
                System.Data.DataRow row = gridView.GetDataRow(hitInfo.RowHandle);
                try {
                    FormUser form = (FormUser)FormUtility.OpenUser(row["Username"].ToString());
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The explicit IRefreshable implementation reloads the users-to-clear list.
        /// </summary>
        void IRefreshable.Refresh() {
            RefreshUsers();
        }

        private void gridViewSimilarUsers_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e) {
            // Adds "Show All" to the Similar Users grid menu whenever the event provides a menu.
            if(e.Menu != null) {
                DevExpress.Utils.Menu.DXMenuItem showAll = new DevExpress.Utils.Menu.DXMenuItem("Show All", (s, args) => {
                    ShowAllUsers();
                });
                e.Menu.Items.Add(showAll);
            }
        }

        private void ShowAllUsers() {
            // Replaces the similar-user results with every row of the Users table, with none of
            // the filters used in RefreshSimilarUsers.
            string queryString = "SELECT * FROM Users";

            using(SqlDataAdapter dataAdapter = new SqlDataAdapter(queryString, RalbeTec.Configuration.Settings.CreateConnection()))
            {
                DataTable usersTable = new DataTable();
                dataAdapter.Fill(usersTable);
                gridViewSimilarUsers.BeginDataUpdate();
                gridControlSimilarUsers.DataSource = usersTable;
                gridViewSimilarUsers.EndDataUpdate();
            }
        }
        #endregion
    }
}
