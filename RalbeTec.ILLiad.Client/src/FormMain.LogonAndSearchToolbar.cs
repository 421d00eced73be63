/*
 * Drives staff logon and user switching for the main window, sets the ribbon and search toolbar
 * from the logged-in user's permissions, and opens or reuses tabbed MDI child forms for status
 * clicks, system information and searches. PerformLogin shows the logon dialog, and
 * formLogon_ValidatingUser decides who may enter. It then saves the remembered name to the
 * persisted settings, puts the user into GlobalSettings.StaffUser and calls UpdateLoggedInUser and
 * then CheckPermissions, both of which read that shared user. On the search toolbar, each editor
 * copies its text into its bar item and Enter clicks that toolbar's search button. The button
 * checks the criteria, opens a list form from the bar items' values and then clears the fields.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad;
using RalbeTec.ILLiad.DomainObjects;
using System;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Security.Database;
using RalbeTec.Security;

namespace RalbeTec.ILLiad.Client {
    public partial class FormMain : RibbonForm {
        /// <summary>
        /// Returns true once a new user is logged in and the UI is updated. It returns false if the
        /// save-layout prompt is cancelled, if the logon dialog is dismissed, or if a full logout
        /// logs the same user back in on the same site. For other logon types, the same-user check,
        /// the form closing and the status clearing are skipped, but settings, the current user,
        /// caches and permissions are still updated.
        /// </summary>
        private bool PerformLogin(string username, string logonAccountUsername, LogonType logonType) {
            // there are cases where (e.g. during upgrade) we don't want to check for unsaved
            // changes, because any in-memory changes will be lost.
            if (logonType == LogonType.Logout && GlobalSettings.StaffUser.CheckPermission(ClientPermission.EditLayouts) && Layouts.HasChanges) {
                // The prompt appears only for a full logout by a user who may edit layouts and has
                // unsaved layout changes. Yes saves and continues, No continues without saving
                // (the changes are lost when layouts reload), and Cancel aborts the whole login.
                DialogResult result = XtraMessageBox.Show(
                    this,
                    "Save layout changes?",
                    "Confirm Saving Layout Changes",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question
                    );

                if (result == DialogResult.Cancel)
                    return false;

                if (result == DialogResult.Yes) {
                    // The finally restores the cursor even if SaveLayouts throws; that exception
                    // then leaves PerformLogin, and the logon dialog is never shown.
                    Cursor.Current = Cursors.WaitCursor;
                    try {
                        Layouts.SaveLayouts();
                    } finally {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }

            try {
                string originalSite = Settings.Site;

                using (FormLogon logon = new FormLogon()) {
                    // Set up the dialog before ShowDialog; the ValidatingUser handler decides
                    // whether an authenticated user may use the client at all.
                    logon.ValidatingUser += formLogon_ValidatingUser;
                    logon.ApplicationName = "ILLiad Client";
                    logon.ApplicationVersion = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
                    logon.ApplicationImage = RalbeTec.ILLiad.Client.Properties.Resources.Client.ToBitmap();
                    logon.TypeOfLogin = logonType;

                    // On a shared server, the remembered logon account is preselected by an exact,
                    // case-sensitive username match, and the first match wins. If nothing matches,
                    // or no name was passed, no default account is set.
                    logon.DefaultUserName = username;
                    if (Settings.IsSharedServer && !string.IsNullOrEmpty(logonAccountUsername)) {
                        foreach (LogonAccount account in Settings.LogonSettings.LogonAccounts) {
                            if (account.Username.Equals(logonAccountUsername)) {
                                logon.DefaultLogonAccount = account;
                                break;
                            }
                        }
                    }
                    // The checkbox starts from the persisted choice and is written back after a
                    // successful logon.
                    logon.RememberUsername = Properties.Settings.Default.RememberUsername;

                    if (logon.ShowDialog() == DialogResult.OK) {
                        Cursor.Current = Cursors.WaitCursor;

                        // A site change can only be true on a shared server; on any other setup it
                        // is always false, so none of the site-switch resets run.
                        bool siteChanged = Settings.IsSharedServer && !originalSite.Equals(Settings.Site);

                        try {
                            // if the same user is logging in (full login and NOT a fast switch), then do nothing
                            if (logonType == LogonType.Logout) {
                                // The comparison ignores case, so "jsmith" logging in over
                                // "JSmith" counts as the same user. The method then returns false
                                // without closing forms or saving settings, although the finally
                                // still restores the cursor.
                                if (Settings.StaffUsername.Equals(logon.AuthenticatedStaffUser.Username, StringComparison.OrdinalIgnoreCase) && !siteChanged) {
                                    return false;
                                }
                                // Kill all the any open forms when switching sites only to reload
                                FormUtility.CloseOpenForms(siteChanged);
                                if (siteChanged) {
                                    // Email routing, web platform configuration and request forms
                                    // are reset only when the site changed. Request forms go back
                                    // to the count held in initializeRequestFormCount.
                                    RalbeTec.ILLiad.Client.EmailRouting.EmailRouting.Reset();
                                    LoadWebPlatformConfiguration();
                                    FormUtility.ResetRequestForms(initializeRequestFormCount);
                                }
                            }

                            // store username and last logon accoutn in settings
                            Properties.Settings.Default.RememberUsername = logon.RememberUsername;
                            // Both branches save the settings. A remembered logon stores the
                            // username and the logon account name, or an empty name when no
                            // account was used, while a forgotten one blanks both so the next
                            // dialog starts empty.
                            if (logon.RememberUsername == true) {
                                Properties.Settings.Default.CurrentUsername = logon.AuthenticatedStaffUser.Username;
                                if (logon.AuthenticatedLogonAccount != null) {
                                    Properties.Settings.Default.CurrentLogonAccountUsername = logon.AuthenticatedLogonAccount.Username;
                                }
                                else {
                                    Properties.Settings.Default.CurrentLogonAccountUsername = string.Empty;
                                }
                                Properties.Settings.Default.Save();
                            }
                            else {
                                Properties.Settings.Default.CurrentUsername = string.Empty;
                                Properties.Settings.Default.CurrentLogonAccountUsername = string.Empty;
                                Properties.Settings.Default.Save();
                            }

                            // if it is then we need to copy which user is logged in locally. We don't want to store 
                            // this in the settings file because this should only apply to this version of the client.
                            Settings.StaffUsername = logon.AuthenticatedStaffUser.Username;
                            // GlobalSettings.StaffUser must be assigned before UpdateLoggedInUser
                            // and CheckPermissions, because both read the new user from it rather
                            // than from the dialog.
                            GlobalSettings.StaffUser = logon.AuthenticatedStaffUser;

                            // Statuses are cleared only on a site switch during a full logout; a
                            // fast switch keeps the status tree as it is. Clearing happens before
                            // UpdateLoggedInUser refreshes the tree for the new site.
                            if (logonType == LogonType.Logout) {
                                if (siteChanged) {
                                    transactionStatuses.ClearStatuses();
                                }
                            }

                            // Caches and status trees are rebuilt first, and CheckPermissions runs
                            // last so the search checkboxes and ribbon pages match the new user.
                            UpdateLoggedInUser(logonType, siteChanged);

                            CheckPermissions();

                            return true;
                        }
                        finally {
                            Cursor.Current = Cursors.Default;
                        }
                    }

                    // Reached when the dialog closes with anything other than OK; no settings or
                    // user state have been changed by then.
                    return false;
                }
            } catch (Exception) {
                // The bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Valid only when CanAccessClient is true and the user has at least one of the six read or
        /// write permissions. For example, a user with CanAccessClient and only LendingRead passes,
        /// while a user with all six permissions but CanAccessClient false fails.
        /// </summary>
        private void formLogon_ValidatingUser(object sender, ValidatingStaffEventArgs e) {
            // At least one of these permissions is required to use the client
            if (e.StaffUser.CanAccessClient && (e.StaffUser.CheckPermission(ClientPermission.BorrowingRead) || e.StaffUser.CheckPermission(ClientPermission.BorrowingWrite) ||
                e.StaffUser.CheckPermission(ClientPermission.DocumentDeliveryRead) || e.StaffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite) ||
                e.StaffUser.CheckPermission(ClientPermission.LendingRead) || e.StaffUser.CheckPermission(ClientPermission.LendingWrite)))
                e.Valid = true;

            else
                e.Valid = false;
        }

        /// <summary>
        /// The status bar caption becomes "username/account" on a shared server with a logon
        /// account (for example "jsmith/branch1") and the bare username otherwise. The logon
        /// account comes from Settings, not from the dialog result.
        /// </summary>
        private void UpdateLoggedInUser(LogonType logonType, bool siteChanged) {
            string username = GlobalSettings.StaffUser.Username;
            LogonAccount logonAccount = Settings.LogonAccount;

            if (Settings.IsSharedServer && logonAccount != null) {
                barStaticItemUsername.Caption = string.Format("{0}/{1}", username, logonAccount.Username);
            }
            else {
                barStaticItemUsername.Caption = username;
            }

            // The current user is put at the top of the fast-switch list on every login, whatever
            // the logon type.
            AddUserToTopOfList(new FastSwitchStaffUser(GlobalSettings.StaffUser, logonAccount));

            // Field customisations, layouts and status trees are reloaded for the new user only on
            // a full logout; other logon types keep the caches as they are.
            if (logonType == LogonType.Logout) {
                // Clear out the field cache and load it with a user
                FieldCustomizations.LoadCache(GlobalSettings.StaffUser.Username);

                // Clear out the layout cache and load it like a user
                Layouts.LoadLayouts(username, GlobalSettings.StaffUser.CheckPermission(ClientPermission.EditLayouts));

                // Commit any new grid column changes that may have been discovered
                Layouts.CommitLayouts();

                // Reinitialize all the status trees
                if (transactionStatuses != null) {
                    // Refresh runs before ResetLayout, and both run before the second
                    // CommitLayouts so the rebuilt tree's layout is included in the commit.
                    transactionStatuses.RefreshStatuses();
                    transactionStatuses.ResetLayout();
                }

                // Commit everything that just loaded
                Layouts.CommitLayouts();

                // If they switched sites we need to reinitialize
                if (siteChanged) {
                    // Both failure counters are set back to zero before the OCLC initialisers run
                    // again for the new site, so failures counted on the old site carry no weight
                    // there.
                    failCountConstantData = 0;
                    failCountCustomHoldingsPaths = 0;

                    InitializeOclcResourceSharingService();
                    InitializeOclcConstantData(true);
                    InitializeOclcCustomHoldingsPaths(true);

                    InitializeCustomSearchListSupport();
                }
            }            
        }

        /// <summary>
        /// Each read permission decides whether that module's search checkbox is both checked and
        /// enabled, and each write permission decides whether that module's processing ribbon page
        /// is visible. Because granted modules are re-checked here, any checkbox the user had
        /// cleared earlier is checked again at every login.
        /// </summary>
        private void CheckPermissions() {
            StaffUser staffUser = GlobalSettings.StaffUser;

            // Check Borrowing Permissions
            if (!staffUser.CheckPermission(ClientPermission.BorrowingRead)) {
                barCheckSearchBorrowing.Checked = false;
                barCheckSearchBorrowing.Enabled = false;
            }
            else {
                barCheckSearchBorrowing.Checked = true;
                barCheckSearchBorrowing.Enabled = true;
            }

            if (!staffUser.CheckPermission(ClientPermission.BorrowingWrite)) {
                ribbonPageProcessingBorrowing.Visible = false;
            }
            else {
                ribbonPageProcessingBorrowing.Visible = true;
            }

            // Check Document Delivery Permissions
            if (!staffUser.CheckPermission(ClientPermission.DocumentDeliveryRead)) {
                barCheckSearchDocumentDelivery.Checked = false;
                barCheckSearchDocumentDelivery.Enabled = false;
            }
            else {
                barCheckSearchDocumentDelivery.Checked = true;
                barCheckSearchDocumentDelivery.Enabled = true;
            }

            if (!staffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite)) {
                ribbonPageProcessingDocDel.Visible = false;
            }
            else {
                ribbonPageProcessingDocDel.Visible = true;
            }

            // Check Lending Permissions
            if (!staffUser.CheckPermission(ClientPermission.LendingRead)) {
                barCheckSearchLending.Checked = false;
                barCheckSearchLending.Enabled = false;
            }
            else {
                barCheckSearchLending.Checked = true;
                barCheckSearchLending.Enabled = true;
            }

            if (!staffUser.CheckPermission(ClientPermission.LendingWrite)) {
                ribbonPageProcessingLending.Visible = false;
            }
            else {
                ribbonPageProcessingLending.Visible = true;
            }

            // Check Manage Add-ons Permissions
            if (staffUser.CheckPermission(ClientPermission.AddonManagement)) {
                barButtonItemManageAddons.Visibility = BarItemVisibility.Always;
            }
            else {
                barButtonItemManageAddons.Visibility = BarItemVisibility.Never;
            }

            // Resource Sharing settings
            barButtonItemResourceSharingSettings.Enabled = staffUser.CanAccessOclcResourceSharingSettings;

            // Check Policy Directory Access
            barButtonItemPoliciesDirectory.Enabled = (staffUser.CheckPermission(ClientPermission.BorrowingWrite) ||
                staffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite) ||
                staffUser.CheckPermission(ClientPermission.LendingWrite));

            // Group maintenance, like the policies directory, needs write permission in at least
            // one of the three modules.
            barButtonGroupsMaintenance.Enabled = (staffUser.CheckPermission(ClientPermission.BorrowingWrite) ||
                staffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite) ||
                staffUser.CheckPermission(ClientPermission.LendingWrite));

            // Clearing users needs borrowing or document delivery write permission, the same rule
            // ShowSystemInformation applies to "users to clear". Lending write alone is not
            // enough.
            barButtonItemClearUsers.Enabled = (staffUser.CheckPermission(ClientPermission.BorrowingWrite) ||
                staffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite));
        }

        /// <summary>
        /// Request, held and renewed statuses open a request list. A RequestFormType tag chooses
        /// the form type, and any other tag, or none, falls back to View. Only the Processing type
        /// first tries the special-status shortcuts. Flag statuses need both a process type and a
        /// CustomFlag tag, and all other status types are ignored.
        /// </summary>
        private void Statuses_Click(object sender, StatusClickEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (e.StatusType == StatusType.Requests || e.StatusType == StatusType.HeldRequests || e.StatusType == StatusType.RenewedRequests) {
                    if (e.Tag != null && e.Tag is RequestFormType) {
                        if ((RequestFormType)e.Tag == RequestFormType.Processing) {
                            // If the shortcut handled the click, the request list is not opened;
                            // otherwise the click falls through to ShowTransactionStatus.
                            if (e.ProcessType.HasValue && TryProcessSpecialStatusClick(e.StatusName, e.ProcessType.Value)) {
                                return;
                            }
                        }
                        ShowTransactionStatus(e.StatusName, (RequestFormType)e.Tag, e.ProcessType);
                    }
                    else {
                        ShowTransactionStatus(e.StatusName, RequestFormType.View, e.ProcessType);
                    }
                }
                else if (e.ProcessType.HasValue && e.StatusType == StatusType.Flag && e.Tag is CustomFlag) {
					ShowTransactionFlag(e.ProcessType.Value, (CustomFlag)e.Tag);
                }
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Processes clicks for special status items so that the user's cursor goes immediately to the 
        /// field on the request in question (barcode for scanning, customer contact details)
        /// </summary>
        /// <param name="status"></param>
        /// <param name="processType"></param>
        /// <returns>true if the click was handled as a special status, false if it doesn't match one</returns>
        private bool TryProcessSpecialStatusClick(string status, ProcessType processType) {

            // Status names are matched exactly and case-sensitively, and only within the given
            // process type. For example, "In Stacks Searching" under Lending clicks the lending
            // stacks search button, but the same name under Borrowing returns false.
            switch (processType) {
                case ProcessType.Borrowing:
                    switch (status) {
                        case "Awaiting Copyright Clearance":
                            barButtonProcessCopyright.PerformClick();
                            return true;

                        case "Awaiting Customer Contact":
                            barButtonItemContactCustomers.PerformClick();
                            return true;

                        case "Awaiting Borrowing Scanning":
                        case "Borrowing Article Scanned":
                            barButtonItemScanning.PerformClick();
                            return true;
                    }
                    break;

                case ProcessType.DocumentDelivery:
                    switch (status) {
                        // Document delivery uses its own status names ("Awaiting Doc Del Customer
                        // Contact", "In DD Stacks Searching"), so the borrowing and lending names
                        // do not match here.
                        case "Awaiting Doc Del Customer Contact":
                            barButtonItemDocDelContactCustomers.PerformClick();
                            return true;

                        case "In DD Stacks Searching":
                            barButtonDocDelUpdateStacksSearch.PerformClick();
                            return true;

                        case "Awaiting Doc Del Scanning":
                        case "Doc Del Article Scanned":
                            barButtonItemDocDelScanning.PerformClick();
                            return true;
                    }
                    break;

                case ProcessType.Lending:
                    switch (status) {
                        case "Awaiting Lending Scanning":
                        case "Lending Article Scanned":
                            barButtonLendingScanning.PerformClick();
                            return true;

                        case "In Stacks Searching":
                            barButtonLendingUpdateStacksSearch.PerformClick();
                            return true;
                    }
                    break;

            }

            // Reached for any unmatched status, or a process type with no shortcuts.
            return false;
        }

        private void ShowTransactionStatus(string transactionStatus, RequestFormType requestFormType, ProcessType? processType) {
            FormRequestList requestList = null;

            // An open tab is reused only if its child is exactly FormRequestList (subclasses don't
            // count) in Status mode with the same status, form type and process type. A null
            // process type matches only another null.
            foreach (XtraMdiTabPage tab in xtraTabbedMdiManagerDefault.Pages) {
                if (tab.MdiChild.GetType() == typeof(FormRequestList)) {
                    requestList = (FormRequestList)tab.MdiChild;
                    if (requestList.Mode == FormRequestList.RequestListMode.Status && requestList.TransactionStatus == transactionStatus && requestList.FormType == requestFormType && requestList.TransactionStatusProcessType == processType) {
                        xtraTabbedMdiManagerDefault.SelectedPage = tab;
                        return;
                    }
                }
            }

            // All properties are set before Show so the list loads with the right status, mode and
            // form type.
            requestList = new FormRequestList();
            requestList.Mode = FormRequestList.RequestListMode.Status;
            requestList.TransactionStatusProcessType = processType;
            requestList.FormType = requestFormType;
            requestList.TransactionStatus = transactionStatus;
            requestList.MdiParent = this;
            requestList.Show();
        }

        private void ShowTransactionFlag(ProcessType processType, CustomFlag flag) {
            // Flag lists are always opened in View form type as children of this window.
            Func<FormRequestList> createFormFunc = () => new FormRequestList(processType, flag) { FormType = RequestFormType.View, MdiParent = this };
            // An existing flag list is matched by Flag mode and flag ID only, so the same flag
            // under a different process type finds the same tab.
            Func<FormRequestList, bool> formSelector = (f) => f.Mode == FormRequestList.RequestListMode.Flag && f.CustomFlag.ID == flag.ID;

            var listForm = FormUtility.OpenForm<FormRequestList>(createFormFunc, formSelector);
            // Show is called only when OpenForm returns a form.
            if (listForm != null)
                listForm.Show();
        }


        private void SystemInformation_Click(object sender, SystemInformationClickEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;

            try {
                ShowSystemInformation(e.SystemInformationType);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The first switch maps the name, compared without case, to a form type and applies the
        /// permission check. Unknown names return silently. The second switch then builds the form
        /// when no matching tab is open.
        /// </summary>
        private void ShowSystemInformation(string systemInformationType) {
            Type type;

            switch (systemInformationType.ToLower()) {
                case "connection manager":
                case "odyssey manager":
                case "iso manager":
                    type = typeof(FormSystemInformationManager);
                    break;
                case "outgoing notifications":
                    type = typeof(FormSystemInformationNotification);
                    break;
                case "system error flags":
                    type = typeof(FormSystemInformationFlaggedReq);
                    break;

                case "users to clear":
                    // Without borrowing or document delivery write permission, the request is
                    // logged at info level and no form opens.
                    if (GlobalSettings.StaffUser.CheckPermission(ClientPermission.BorrowingWrite) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.DocumentDeliveryWrite)) {
                        type = typeof(FormClearUser);
                    }
                    else {
                        log.InfoFormat("{0} does not have borrowing write or document delivery write permissions which are required to clear users", GlobalSettings.StaffUser.Username);
                        return;
                    }
                    break;
                default:
                    return;
            }

            //Loop through the tab pages to see if we have one that is currently open
            foreach (XtraMdiTabPage tab in xtraTabbedMdiManagerDefault.Pages) {
                // A tab is reused only when both the child form's type and its caption match, with
                // the caption compared without case.
                if (tab.MdiChild.GetType() == type && tab.MdiChild.Text.Equals(systemInformationType, StringComparison.OrdinalIgnoreCase)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = tab;
                    return;
                }
            }

            switch (systemInformationType.ToLower()) {
                case "connection manager":
                case "odyssey manager":
                case "iso manager":
                    FormSystemInformationManager systemInfoForm = new FormSystemInformationManager();
                    systemInfoForm.MdiParent = this;
                    systemInfoForm.Source = systemInformationType;
                    systemInfoForm.ShowTransactions = true;
                    systemInfoForm.ShowServiceTimes = true;
                    // These comparisons are exact and case-sensitive. "Connection Manager",
                    // "Odyssey Manager" and "ISO Manager" each set their own error column, and
                    // only the connection manager adds a filter that leaves out statuses starting
                    // with "Retry". Any other capitalisation that passed the first switch leaves
                    // both unset.
                    if (systemInformationType.Equals("Connection Manager", StringComparison.Ordinal)) {
                        systemInfoForm.ErrorColumnName = "ConnectorErrorStatus";
                        systemInfoForm.ErrorFilter = "ConnectorErrorStatus not like 'Retry%'";
                    }
                    else if (systemInformationType.Equals("Odyssey Manager", StringComparison.Ordinal)) {
                        systemInfoForm.ErrorColumnName = "OdysseyErrorStatus";
                    }
                    else if (systemInformationType.Equals("ISO Manager", StringComparison.Ordinal)) {
                        systemInfoForm.ErrorColumnName = "ISOStatus";
                    }

                    // Tag holds a 16-pixel image resource for the form; each kind of system
                    // information form gets its own.
                    systemInfoForm.Tag = Properties.Resources.Table16;
                    systemInfoForm.Show();

                    break;

                case "outgoing notifications":
                    FormSystemInformationNotification sysInfoForm = new FormSystemInformationNotification();
                    sysInfoForm.Tag = Properties.Resources.Mail16;
                    // Only the notifications form gets its caption set here, from the requested
                    // name.
                    sysInfoForm.Text = systemInformationType;
                    sysInfoForm.MdiParent = this;
                    sysInfoForm.Show();
                    break;

                case "system error flags":
                    FormSystemInformationFlaggedReq sysFlagsForm = new FormSystemInformationFlaggedReq();
                    sysFlagsForm.Tag = Properties.Resources.Stop16;
                    sysFlagsForm.MdiParent = this;
                    sysFlagsForm.Show();
                    break;

                case "users to clear":
                    FormClearUser ClearUserForm = new FormClearUser();
                    ClearUserForm.Tag = Properties.Resources.Group16;
                    ClearUserForm.MdiParent = this;
                    ClearUserForm.Show();
                    break;
            }
        }

        private void barButtonItemPrinterSetup_ItemClick(object sender, ItemClickEventArgs e) {
            // The dialog is modal and is disposed as soon as it closes.
            using (FormPrintConfigurations printConfigurations = new FormPrintConfigurations()) {
                printConfigurations.ShowDialog();
            }
        }

        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e) {
            this.Close();
        }

        #region Tab Control

        private void xtraTabbedMdiManagerDefault_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e) {
            Form mdiChildForm = e.Page.MdiChild;
            // Only icons exactly 16 pixels wide become tab images; other icons leave the tab
            // without one.
            if (mdiChildForm.Icon != null && mdiChildForm.Icon.Width == 16) {
                e.Page.Image = mdiChildForm.Icon.ToBitmap();
            }

            // The statuses form's tab gets a tooltip naming it "Main" with its F12 shortcut.
            if (mdiChildForm is FormStatuses) {
                ToolTipTitleItem tip = new ToolTipTitleItem();
                tip.Text = "Main (F12)";

                e.Page.SuperTip = new SuperToolTip();
                e.Page.SuperTip.Items.Add(tip);
            }
        }

        private void xtraTabbedMdiManagerDefault_SelectedPageChanged(object sender, EventArgs e) {
            // Refresh is enabled only when a page is selected and its child implements
            // IRefreshable; the refresh click handler relies on this.
            barButtonItemRefresh.Enabled = xtraTabbedMdiManagerDefault.SelectedPage != null && xtraTabbedMdiManagerDefault.SelectedPage.MdiChild is IRefreshable;
        }

        #endregion

        #region Toolbar and Menu

        #region Services

        private void barButtonItemOclcSearch_ItemClick(object sender, ItemClickEventArgs e) {
            // The OCLC search form is opened as a standalone window, with no MDI parent set here.
            var oclcSearchForm = new FormOclc();
            oclcSearchForm.IsStandalone = true;
            oclcSearchForm.Show();
        }

        #endregion

        #region Search Toolbar

        #region Request Search

        private void barButtonItemSearchRequests_ItemClick(object sender, ItemClickEventArgs e) {
            // Nothing happens when no module checkbox is checked. When all three fields parse to
            // zero criteria, the user must confirm a possibly very large search, and No cancels
            // it.
            if (IsRequestSearchReady()) {
                if (
                    SearchHelper.ParseCriteria((string)barEditSearchRequestsNumber.EditValue).Count == 0
                    && SearchHelper.ParseCriteria((string)barEditSearchRequestsUserInfo.EditValue).Count == 0
                    && SearchHelper.ParseCriteria((string)barEditSearchRequestsCitationInfo.EditValue).Count == 0
                    && XtraMessageBox.Show(this, "This search could contain an excessive number of results and may take a long time to complete. Are you sure you want to continue?", "Confirm Search", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No
                    ) {
                    return;
                }

                int transactionNumber;
                // The integer check runs only when the number field's criteria tag is "TN" and the
                // value is not blank. "12a" is rejected, while " 123 " parses, because
                // int.TryParse accepts surrounding whitespace by default.
                if (!string.IsNullOrEmpty(((string)barEditSearchRequestsNumber.EditValue).Trim()) && "TN".Equals((string)barEditSearchRequestsNumber.Tag) && !int.TryParse((string)barEditSearchRequestsNumber.EditValue, out transactionNumber)) {
                    XtraMessageBox.Show(this, "This search is invalid as the TransactionNumber field can only contain numbers.", "Search Criteria Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SearchRequests();
            }
        }

        #endregion

        #region Users

        private void barButtonSearchUsers_ItemClick(object sender, ItemClickEventArgs e) {
            // Username is tested by trimmed length, but name and ID by parsed criteria count. A
            // username alone therefore skips the confirmation, and an empty search asks first.
            if (
                    // If no username is provided
                    ((string)barEditSearchUsersUsername.EditValue).Trim().Length == 0
                    // and no name is provided and no ID is provided
                    && SearchHelper.ParseCriteria((string)barEditSearchUsersName.EditValue).Count == 0 && SearchHelper.ParseCriteria((string)barEditSearchUsersId.EditValue).Count == 0
                    // and the user doesn't want to proceed
                    && XtraMessageBox.Show(this, "This search could contain an excessive number of results and may take a long time to complete. Are you sure you want to continue?", "Confirm Search", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                return;
            }

            SearchUsers();
        }

        #endregion

        #endregion

        #region XtraBars Event Handlers

        #region Search Toolbar Edits

        private void repositoryItemSearchRequestsNumber_EditValueChanged(object sender, EventArgs e) {
            // Each keystroke is copied into the bar item's EditValue, which the search handlers
            // read, so pressing Enter searches the text currently in the editor.
            barEditSearchRequestsNumber.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchRequestsUserInfo_EditValueChanged(object sender, EventArgs e) {
            barEditSearchRequestsUserInfo.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchRequestsCitationInfo_EditValueChanged(object sender, EventArgs e) {
            barEditSearchRequestsCitationInfo.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        #endregion

        #endregion

        #region Requests

        private bool IsRequestSearchReady() {
            // At least one module must be checked. CheckPermissions unchecks and disables modules
            // the user cannot read, so a user with no read permissions can never start a request
            // search.
            return barCheckSearchBorrowing.Checked || barCheckSearchDocumentDelivery.Checked || barCheckSearchLending.Checked;
        }

        private void barButtonRequestsClear_ItemClick(object sender, ItemClickEventArgs e) {
            // Fields are reset to empty strings rather than null so the later (string) casts and
            // Trim calls on EditValue keep working.
            barEditSearchRequestsNumber.EditValue = string.Empty;
            barEditSearchRequestsUserInfo.EditValue = string.Empty;
            barEditSearchRequestsCitationInfo.EditValue = string.Empty;
        }

        private void SearchRequests() {
            FormRequestList requestListForm = new FormRequestList();
            requestListForm.Mode = FormRequestList.RequestListMode.Search;
            requestListForm.FormType = RequestFormType.View;
            requestListForm.SearchBorrowing = barCheckSearchBorrowing.Checked;
            requestListForm.SearchDocumentDelivery = barCheckSearchDocumentDelivery.Checked;
            requestListForm.SearchLending = barCheckSearchLending.Checked;

            requestListForm.SearchNumber = (string)barEditSearchRequestsNumber.EditValue;
            // Each field's Tag holds its selected search criterion, which is passed along with the
            // text.
            requestListForm.CriteriaSelectionNumber = (string)barEditSearchRequestsNumber.Tag;
            requestListForm.SearchUserInformation = (string)barEditSearchRequestsUserInfo.EditValue;
            requestListForm.CriteriaSelectionUser = (string)barEditSearchRequestsUserInfo.Tag;
            requestListForm.SearchCitationInformation = (string)barEditSearchRequestsCitationInfo.EditValue;
            requestListForm.CriteriaSelectionCitation = (string)barEditSearchRequestsCitationInfo.Tag;

            // The first checked limit wins, in the order Active, CheckedOut, Cancelled, Finished;
            // if none is checked there is no limit.
            if (barCheckSearchRequestsActive.Checked) {
                requestListForm.SearchLimit = FormRequestList.RequestSearchLimit.Active;
            }
            else if (barCheckSearchRequestsCheckedOut.Checked) {
                requestListForm.SearchLimit = FormRequestList.RequestSearchLimit.CheckedOut;
            }
            else if (barCheckSearchRequestsCancelled.Checked) {
                requestListForm.SearchLimit = FormRequestList.RequestSearchLimit.Cancelled;
            }
            else if (barCheckSearchRequestsFinished.Checked) {
                requestListForm.SearchLimit = FormRequestList.RequestSearchLimit.Finished;
            }
            else {
                requestListForm.SearchLimit = FormRequestList.RequestSearchLimit.None;
            }

            requestListForm.MdiParent = this;
            // The fields are cleared only after the form has read their values.
            requestListForm.Show();
            
            try {
                // A failure while clearing is logged at debug level and swallowed, so the search
                // form that has already opened stays open.
                barButtonRequestsClear.PerformClick();
            } catch (Exception ex) {
                log.Debug("An exception occurred while attempting to programmatically click the Requests Clear button.", ex);
            }

            // The minimized ribbon is hidden after the search so the new result tab is not
            // covered.
            ribbon.HideMinimizedRibbon();
        }
        #endregion

        #region Users

        private void SearchUsers() {
            FormUserList userListForm = new FormUserList();
            // Same order as the request search: copy the values, show the list, then clear the
            // fields. Here, though, an exception from the clear click is not caught.
            userListForm.SearchUsername = (string)barEditSearchUsersUsername.EditValue;
            userListForm.SearchName = (string)barEditSearchUsersName.EditValue;
            userListForm.SearchId = (string)barEditSearchUsersId.EditValue;
            userListForm.MdiParent = this;
            userListForm.Show();

            barButtonUsersClear.PerformClick();

            ribbon.HideMinimizedRibbon();
        }

        #endregion

        #region Addresses

        private void SearchAddresses() {
            FormLenderList lenderListForm = new FormLenderList();
            // The lender search copies symbol, name and address into the list form before the
            // clear button empties them.
            lenderListForm.SearchSymbol = (string)barEditSearchAddressesSymbol.EditValue;
            lenderListForm.SearchName = (string)barEditSearchAddressesName.EditValue;
            lenderListForm.SearchAddress = (string)barEditSearchAddressesAddress.EditValue;
            lenderListForm.MdiParent = this;
            lenderListForm.Show();

            barButtonAddressesClear.PerformClick();

            ribbon.HideMinimizedRibbon();
        }
        #endregion

        #region Miscellaneous

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                // SelectedPage is not checked for null because the button is enabled only while a
                // refreshable page is selected.
                Form mdiChild = xtraTabbedMdiManagerDefault.SelectedPage.MdiChild;
                if (mdiChild is IRefreshable) {
                    ((IRefreshable)mdiChild).Refresh();
                }
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Help Menu

        private void barButtonItemKnowledgebase_ItemClick(object sender, ItemClickEventArgs e) {
            // The documentation address is read from the project resources and opened in the
            // browser.
            BrowserUtility.OpenUrl(Properties.Resources.UrlDocumentation);
        }
        #endregion

        #region Users Search

        private void repositoryItemSearchUsersUsername_EditValueChanged(object sender, EventArgs e) {
            // Mirrors each user search editor into its bar item, as the request editors do, so
            // Enter searches the latest text.
            barEditSearchUsersUsername.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchUsersName_EditValueChanged(object sender, System.EventArgs e) {
            barEditSearchUsersName.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchUsersId_EditValueChanged(object sender, System.EventArgs e) {
            barEditSearchUsersId.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }
        #endregion

        #region Addresses

        private void barButtonAddressesClear_ItemClick(object sender, ItemClickEventArgs e) {
            // Resets all three address fields to empty strings, which the address search reads
            // back through string casts.
            barEditSearchAddressesAddress.EditValue = string.Empty;
            barEditSearchAddressesSymbol.EditValue = string.Empty;
            barEditSearchAddressesName.EditValue = string.Empty;
        }

        private void repositoryItemSearchAddressesSymbol_EditValueChanged(object sender, EventArgs e) {
            barEditSearchAddressesSymbol.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchAddressesName_EditValueChanged(object sender, System.EventArgs e) {
            barEditSearchAddressesName.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        private void repositoryItemSearchAddressesAddress_EditValueChanged(object sender, System.EventArgs e) {
            barEditSearchAddressesAddress.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }
        #endregion

        #region Search Keys

        // Enter in a search field runs that toolbar's search.
        private void repositoryItemSearchRequestsNumber_KeyDown(object sender, KeyEventArgs e) {
            // PerformClick runs the full button handler, so Enter goes through the same permission
            // and empty-criteria checks as a mouse click.
            if (e.KeyCode == Keys.Enter) barButtonItemSearchRequests.PerformClick();
        }

        private void repositoryItemSearchRequestsUserInfo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) barButtonItemSearchRequests.PerformClick();
        }

        private void repositoryItemSearchRequestsCitationInfo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) barButtonItemSearchRequests.PerformClick();
        }

        private void repositoryItemSearchUsersUsername_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) barButtonSearchUsers.PerformClick();
        }

        private void repositoryItemSearchUsersName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) barButtonSearchUsers.PerformClick();
        }

        private void repositoryItemSearchUsersId_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) barButtonSearchUsers.PerformClick();
        }

        private void lenderSearchControl_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the lender search control clicks the lender search button.
            if (e.KeyCode == Keys.Enter) barButtonSearchLenders.PerformClick();
        }
        #endregion

        #endregion
    }
}
