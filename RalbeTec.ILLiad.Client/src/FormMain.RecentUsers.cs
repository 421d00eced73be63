/*
 * Manages the fast-switch list of recent staff users and handles many main-form ribbon and menu
 * events. AddUserToTopOfList keeps userList in most-recent-first order, and RefreshUserListDisplay
 * turns it into clickable labels in the application menu. A label click, a digit hotkey or Login
 * As ends in SwitchUsers or PerformLogin, which either asks for a password or writes the new user
 * into Settings and GlobalSettings directly. Most window buttons first look for an open MDI tab of
 * the same form type and select it, and create a new child only when none exists. Print buttons
 * run Printing.PrintRequests and then refresh the dashboard, while the two billing helpers move
 * Billing rows into and out of the 'PRI' state with SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web;
using System.Windows.Forms;

using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.BatchProcessing;
using RalbeTec.ILLiad.Client.Borrowing;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.CustomSearch;
using RalbeTec.ILLiad.Client.Lending;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Scripting;
using RalbeTec.Scripting.UI;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using log4net;
using RalbeTec.Security;

namespace RalbeTec.ILLiad.Client {
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Moves the user to index 0 and removes any earlier entry first, so the list holds each
        /// user once under FastSwitchStaffUser's own equality. For example, [A, B, C] with B added
        /// becomes [B, A, C]. The labels are rebuilt after every change.
        /// </summary>
        public void AddUserToTopOfList(FastSwitchStaffUser staffUser) {
            if (userList.Contains(staffUser))
                userList.Remove(staffUser);

            userList.Insert(0, staffUser);
            RefreshUserListDisplay();
        }

        public void RefreshUserListDisplay() {
            // Clearing first keeps a rebuild from piling a second set of labels onto the old ones.
            panelControlUserListDisplay.Controls.Clear();

            // WinForms docks the last-added control first, which puts it at the top. Walking
            // backwards from Count-1 to 0 therefore shows the labels in userList order, with index
            // 0, the most recent user, at the top.
            for (int i = userList.Count - 1; i >= 0; i--) {
                string username = userList[i].StaffUser.Username;

                DevExpress.XtraBars.Ribbon.AppMenuFileLabel label = new DevExpress.XtraBars.Ribbon.AppMenuFileLabel();
                // Only the first ten entries get a mnemonic caption, "&" followed by the
                // index. For example, index 2 shows as "&2".
                if (i < 10)
                    label.Caption = String.Format("&{0}", i);

                // On a shared server the logon account is shown too, as in "staff1 (SITE2)".
                // SwitchUsers treats the same staff name under a different account as a real
                // switch, so the two entries must be told apart.
                if (Settings.IsSharedServer) {
                    string logonAccountUsername = userList[i].LogonAccount.Username;
                    label.Text = String.Format("{0} ({1})", username, logonAccountUsername);
                } else
                    label.Text = username;

                label.AutoHeight = true;
                label.Dock = DockStyle.Top;
                // The Tag holds the list entry itself, so UserList_LabelClick can recover the user
                // from the clicked label without an index lookup.
                label.Click += new EventHandler(UserList_LabelClick);
                label.Tag = userList[i];

                panelControlUserListDisplay.Controls.Add(label);
            }
        }

        private void barButtonSearchLenders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The && chain short-circuits, so the confirmation appears only when the symbol is
            // blank and neither the name nor the address parses into any criteria. If any field
            // has criteria, or the user answers Yes, the search runs.
            if (((string)barEditSearchAddressesSymbol.EditValue).Trim().Length == 0 &&
                SearchHelper.ParseCriteria((string)barEditSearchAddressesName.EditValue).Count == 0 &&
                SearchHelper.ParseCriteria((string)barEditSearchAddressesAddress.EditValue).Count == 0 &&
                DialogResult.No == XtraMessageBox.Show(this, "This search could contain an excessive number of results and may take a long time to complete. " +
                    "Are you sure you want to continue?", "Confirm Search", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)) {
                return;
            }

            SearchAddresses();
        }

        private void barButtonDatabaseInformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The using block disposes the modal dialog once ShowDialog returns.
            using (FormDatabaseInfo frm = new FormDatabaseInfo())
                frm.ShowDialog(this);
        }

        private void barButtonItemScanning_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The scanning form comes from FormUtility for the Borrowing process and is shown as a
            // separate window, not as an MDI child of this form.
            FormScanning formScanning = FormUtility.InitializeScanningForm(ProcessType.Borrowing);
            formScanning.BringToFront();
            formScanning.Show();
        }

        private void barButtonDocDelStacksSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The match is on the exact runtime type, so a subclass of FormDocDelStacksSearch
            // would not count. Selecting the existing tab and returning keeps just one instance
            // open.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormDocDelStacksSearch)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            // Setting MdiParent before Show makes the tabbed MDI manager host the form as a new
            // tab.
            FormDocDelStacksSearch frm = new FormDocDelStacksSearch();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItemCheckInFromLendingLibrary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Same single-instance check as the other window buttons: select an open
            // FormCheckInFromLibrary tab if one exists.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormCheckInFromLibrary)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormCheckInFromLibrary frm = new FormCheckInFromLibrary();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItemProcessCopyright_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Raises the click of barButtonProcessCopyright, so both ribbon items run through that
            // button's handlers.
            barButtonProcessCopyright.PerformClick();
        }

        private void barButtonbProcessCopyright_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Only one FormCopyright is kept open; a second click selects its tab.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormCopyright)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormCopyright frm = new FormCopyright();
            // The Forms16 resource is placed in Tag before the form joins the MDI manager.
            frm.Tag = Properties.Resources.Forms16;
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonSubmitCopyrightOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            OpenCopyrightOrderForm(ProcessType.Borrowing);
        }

        private void barButtonSubmitDocDelCopyrightOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Document Delivery uses the same form as borrowing, told apart only by its
            // ProcessType.
            OpenCopyrightOrderForm(ProcessType.DocumentDelivery);
        }

        private void OpenCopyrightOrderForm(ProcessType processType) {
            // Find an open form of the correct process type and select it if one exists.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormCopyrightOrder) && (((FormCopyrightOrder)page.MdiChild).ProcessType == processType)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormCopyrightOrder frm = new FormCopyrightOrder(processType);
            frm.Tag = Properties.Resources.Cart16;
            frm.MdiParent = this;
            frm.Show();
        }

        private void ribbon_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e) {
            DevExpress.XtraBars.Ribbon.RibbonControl mergedChild = e.MergedChild;
            // Both the category lookup and the page lookup are null-checked. A child page with no
            // merged category or page of the same captions leaves the main ribbon's selection as
            // it was.
            if (ribbon.MergedCategories[mergedChild.SelectedPage.Category.Text] != null &&
                ribbon.MergedCategories[mergedChild.SelectedPage.Category.Text].Pages[mergedChild.SelectedPage.Text] != null) {
                ribbon.SelectedPage = ribbon.MergedCategories[mergedChild.SelectedPage.Category.Text].Pages[mergedChild.SelectedPage.Text];
            }

            // Only children that have their own status bar add items to the main one.
            if (e.MergedChild.StatusBar != null)
                ribbonStatusBar.MergeStatusBar(e.MergedChild.StatusBar);

            // Addon forms are registered with FormLocationHandler under their window title once
            // their ribbon has merged.
            Form childForm = e.MergedChild.FindForm();
            if (childForm is AddonForm)
                FormLocationHandler.RegisterTabForm(childForm, xtraTabbedMdiManagerDefault, ribbon, childForm.Text);
        }

        private void ribbon_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e) {
            // Undoes the MergeStatusBar from ribbon_Merge when a child's ribbon leaves.
            ribbonStatusBar.UnMergeStatusBar();
        }

        private void barButtonCheckOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Selects an open FormBorrowingCheckOut tab, or opens the first one.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormBorrowingCheckOut)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormBorrowingCheckOut frm = new FormBorrowingCheckOut();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonCheckIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Forwards to barButtonMenuCheckIn, so both items share that button's click handling.
            barButtonMenuCheckIn.PerformClick();
        }

        private void barButtonLendingReturns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Single-instance check for the lending returns window.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormLendingReturns)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormLendingReturns frm = new FormLendingReturns();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonCloseAllWindows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration. Status and addon windows are skipped and stay open.
            foreach (Form form in this.MdiChildren) {
                if (!(form is FormStatuses) && !(form is FormAddons)) {
                    form.Close();
                }
            }
        }

        private void barButtonLendingUpdateStacksSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Single-instance check for the update stacks search window.
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                if (page.MdiChild.GetType() == typeof(FormUpdateStacksSearch)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormUpdateStacksSearch frm = new FormUpdateStacksSearch();
            frm.MdiParent = this;
            frm.Show();
        }

        private void UserList_LabelClick(object sender, EventArgs e) {
            // The menu is hidden before the switch begins. The label's Tag was set to its
            // FastSwitchStaffUser in RefreshUserListDisplay.
            applicationMenuDefault.HidePopup();
            DevExpress.XtraBars.Ribbon.AppMenuFileLabel label = (DevExpress.XtraBars.Ribbon.AppMenuFileLabel)sender;
            SwitchUsers((FastSwitchStaffUser)label.Tag);
        }

        /// <summary>
        /// Login As clicked. Perform login to allow the user
        /// to close the current staff user and start as another one.
        /// </summary>
        private void simpleButtonLoginAs_Click(object sender, EventArgs e) {
            applicationMenuDefault.HidePopup();
            // Unlike SwitchUsers, no staff name is filled in; only the current logon account
            // username is passed along.
            PerformLogin(string.Empty, Properties.Settings.Default.CurrentLogonAccountUsername, LogonType.SwitchStaff);
        }

        private void SwitchUsers(FastSwitchStaffUser fastSwitchUser) {
            // A logon change is needed only on a shared server, when the target has no logon
            // account or its account name differs from Settings.Site. For example, with Site
            // "MAIN" and a target account "BRANCH", switchLogon is true. This comparison is
            // case-sensitive.
            bool switchLogon = Settings.IsSharedServer && (fastSwitchUser.LogonAccount == null || !Settings.Site.Equals(fastSwitchUser.LogonAccount.Username));

            // Choosing the user already logged in does nothing, with names compared ignoring case,
            // unless the logon account must change as well.
            if (Settings.StaffUsername.Equals(fastSwitchUser.StaffUser.Username, StringComparison.OrdinalIgnoreCase) &&
                !switchLogon)
                return;

            // The customization value defaults to true, so a password is asked for unless the
            // setting is turned off. A null logon account passes a null account name to the login.
            if (Customization.Create().ReadBoolean("RequirePasswordOnStaffSwitch", true)) {
                string logonAccountUsername = null;

                if (fastSwitchUser.LogonAccount != null)
                    logonAccountUsername = fastSwitchUser.LogonAccount.Username;

                PerformLogin(fastSwitchUser.StaffUser.Username, logonAccountUsername, LogonType.SwitchStaff);
            } else {
                // Without a password step, the staff name, logon account and global staff user are
                // set first, because UpdateLoggedInUser and CheckPermissions run after them
                // against the new user.
                Settings.StaffUsername = fastSwitchUser.StaffUser.Username;
                Settings.LogonAccount = fastSwitchUser.LogonAccount;
                GlobalSettings.StaffUser = fastSwitchUser.StaffUser;

                // switchLogon tells the update whether the logon account changed as well as the
                // staff user.
                UpdateLoggedInUser(LogonType.SwitchStaff, switchLogon);

                CheckPermissions();
            }
        }

        /// <summary>
        /// Process key presses that affect the FastSwitch user display.
        /// </summary>
        private void ProcessSwitchStaffHotkey(Keys keyCode) {
            // Check if login as is activated
            if (keyCode == Keys.L) {
                // L acts like clicking Login As while the menu is open.
                simpleButtonLoginAs.PerformClick();
            } else {
                // -1 marks a key that maps to no list slot and fails the range check below.
                int fastSwitch = -1;

                // Check if a 1 - 9 key was pressed
                switch (keyCode) {
                    case Keys.D1:
                        fastSwitch = 1;
                        break;
                    case Keys.D2:
                        fastSwitch = 2;
                        break;
                    case Keys.D3:
                        fastSwitch = 3;
                        break;
                    case Keys.D4:
                        fastSwitch = 4;
                        break;
                    case Keys.D5:
                        fastSwitch = 5;
                        break;
                    case Keys.D6:
                        fastSwitch = 6;
                        break;
                    case Keys.D7:
                        fastSwitch = 7;
                        break;
                    case Keys.D8:
                        fastSwitch = 8;
                        break;
                    case Keys.D9:
                        fastSwitch = 9;
                        break;
                    default:
                        fastSwitch = -1;
                        break;
                }

                // Check that FastSwitch value is valid
                if (fastSwitch >= 0 && fastSwitch < userList.Count) {
                    // Close popup menu and switch
                    applicationMenuDefault.HidePopup();
                    // Keys 1 to 9 pick the list index of the same number, which matches the "&n"
                    // captions. Index 0, the top label, has no digit key here. With three users,
                    // pressing 2 switches to userList[2], while pressing 3 is ignored because 3 is
                    // not less than Count.
                    SwitchUsers(userList[fastSwitch]);
                }
            }
        }

        /// <summary>
        /// Hotkeys act only while the application menu is open, so digit and L keys typed elsewhere
        /// reach the other controls as usual.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e) {
            // Check that popup window is open
            if (applicationMenuDefault.Opened)
                ProcessSwitchStaffHotkey(e.KeyCode);
        }

        private void barButtonEventLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                // Single-instance check for the event log window.
                if (page.MdiChild.GetType() == typeof(FormEventLog)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormEventLog frm = new FormEventLog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItemResourceSharingSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                // Single-instance check for the OCLC resource sharing settings window.
                if (page.MdiChild.GetType() == typeof(FormOclcResourceSharingSettings)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormOclcResourceSharingSettings frm = new FormOclcResourceSharingSettings();
            frm.MdiParent = this;
            frm.Show();
        }

        private void ShowOverduesForm(ProcessType processType) {
            // The predicate matches an overdues form by its process type, so borrowing and lending
            // overdues are kept apart. The resolver builds a new one already parented to this
            // form.
            Func<FormOverdues, bool> formPredicate = (FormOverdues form) => { return form.OverduesProcessType == processType; };
            Func<FormOverdues> formResolver = () => { return new FormOverdues(processType) { MdiParent = this }; };

            // FormUtility.OpenForm receives the factory and the predicate, and the form it returns
            // is then shown.
            FormOverdues frmOverdues = FormUtility.OpenForm<FormOverdues>(formResolver, formPredicate);
            frmOverdues.Show();
        }

        private void barButtonItemBorrowingOverdues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ShowOverduesForm(ProcessType.Borrowing);
        }

        private void barButtonItemLendingOverdues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ShowOverduesForm(ProcessType.Lending);
        }

        private void barButtonItemPoliciesDirectory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The OCLC credentials are read from this site's customization. A missing
            // authorization value becomes an empty string.
            Customization customization = Customization.Create(Settings.Site);
            string clientId = customization.ReadString("OCLCILLAuthorization", string.Empty);
            string secret = customization.ReadString("OCLCILLPassword");

            // The directory opens as a separate window, not an MDI tab, and Search runs after
            // Show, once the form is on screen.
            FormOclcPoliciesDirectory frm = new FormOclcPoliciesDirectory(clientId, secret);
            frm.Show();
            frm.Search();
        }

        private void barButtonGroupsMaintenance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                // Single-instance check for groups maintenance, with the AddressBook16 resource
                // placed in Tag.
                if (page.MdiChild.GetType() == typeof(FormGroupsMaintenance)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormGroupsMaintenance frm = new FormGroupsMaintenance();
            frm.Tag = Properties.Resources.AddressBook16;
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonImportDoclineLendingRequests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                // Single-instance check for the DOCLINE lending import window.
                if (page.MdiChild.GetType() == typeof(FormDoclineLendingImporting)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormDoclineLendingImporting frm = new FormDoclineLendingImporting();
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonUpdateDoclineLendingRequests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages) {
                // Single-instance check for the DOCLINE lending update window.
                if (page.MdiChild.GetType() == typeof(FormDoclineLendingUpdating)) {
                    xtraTabbedMdiManagerDefault.SelectedPage = page;
                    return;
                }
            }

            FormDoclineLendingUpdating frm = new FormDoclineLendingUpdating();
            frm.MdiParent = this;
            frm.Show();
        }

        private void ribbonPageGroupSearchRequests_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
            // The caption button opens a popup menu at the current cursor position instead of a
            // window.
            popupMenuCaptionSearchRequests.ShowPopup(Control.MousePosition);
        }

        private void ribbonPageGroupSearchUsers_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
            ShowCustomUserSearch();
        }

        private void ShowCustomUserSearch()
        {
            // The wait cursor is put back in finally, which also runs on the early return when an
            // existing tab is selected.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
                {
                    if (page.MdiChild.GetType() == typeof(RalbeTec.ILLiad.Client.CustomSearch.FormUsers))
                    {
                        xtraTabbedMdiManagerDefault.SelectedPage = page;
                        return;
                    }
                }
                CustomSearch.FormUsers frm = new CustomSearch.FormUsers();
    
                frm.MdiParent = this;
                frm.Show();

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void ribbonPageGroupLenders_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
            ShowCustomLenderAddressSearch();
        }

        private void ShowCustomLenderAddressSearch()
        {
            // Same pattern as ShowCustomUserSearch: a wait cursor, a single-instance tab check,
            // and the cursor reset in finally.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage page in xtraTabbedMdiManagerDefault.Pages)
                {
                    if (page.MdiChild.GetType() == typeof(RalbeTec.ILLiad.Client.CustomSearch.FormLenderAddresses))
                    {
                        xtraTabbedMdiManagerDefault.SelectedPage = page;
                        return;
                    }
                }
                CustomSearch.FormLenderAddresses frm = new CustomSearch.FormLenderAddresses();
                frm.MdiParent = this;
                frm.Show();

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void BorrowingPrintReceives_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // A printing error is shown as its message text, and the dashboard is refreshed
                // afterwards either way.
                Utility.Printing.PrintRequests("Borrowing Receives", 0, true, true, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonItemPrintReturns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Borrowing Returns" report with this handler's own flag values, and the
                // dashboard is refreshed even if printing fails.
                Printing.PrintRequests("Borrowing Returns", 0, false, true, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonPrintLendingStacksSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Lending Stacks" report with all three flags set to true.
                Printing.PrintRequests("Lending Stacks", 0, true, true, true);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonLendingPrintShippingLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Lending Shipping" report, following the same error and refresh
                // pattern.
                Printing.PrintRequests("Lending Shipping", 0, true, true, true);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonBorrowingPrintALA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Borrowing ALAs" report, following the same error and refresh pattern.
                Printing.PrintRequests("Borrowing ALAs", 0, true, true, true);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonPrintDocDelPullSlips_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Doc Del Pull Slips" report with the same flag values as the borrowing
                // receives button.
                Printing.PrintRequests("Doc Del Pull Slips", 0, true, true, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonBorrowingReceivesPrintArticles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Borrowing Receives" report with its second flag turned off, in
                // contrast to the loans button below.
                Printing.PrintRequests("Borrowing Receives", 0, true, false, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonBorrowingReceivesPrintLoans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                Printing.PrintRequests("Borrowing Receives", 0, false, true, false);
                // RefreshDashboard sits inside the try here, so it runs only after printing
                // succeeds, and an error from the refresh itself also ends up in the message box.
                RefreshDashboard();
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonLendingStackSearchPrintArticles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Lending Stacks" report with only its first flag set to true.
                Printing.PrintRequests("Lending Stacks", 0, true, false, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void barButtonLendingStacksSearchPrintLoans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Uses the "Lending Stacks" report with only its second flag set to true.
                Printing.PrintRequests("Lending Stacks", 0, false, true, false);
            } catch (Exception ex) {
                XtraMessageBox.Show(this, ex.Message);
            }

            RefreshDashboard();
        }

        private void EmptyBillingPrintQueue(ProcessType processType) {
            // Reads the 'PRI' transactions for one process type, then marks each one 'Yes' over
            // the same open connection, which the using block closes.
            using (SqlConnection connection = Settings.CreateConnection()) {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand()) {
                    // DISTINCT returns each transaction once, even when it has several billing
                    // rows, so each one is updated once.
                    command.CommandText = @"SELECT DISTINCT t.transactionnumber FROM transactions t, billing b
                                            WHERE t.transactionnumber = b.transactionnumber AND b.processed = N'PRI' AND t.ProcessType = @ProcessType";
                    // The enum's TypeConverter turns the value into its name, for example
                    // ProcessType.Lending into "Lending", to compare with the ProcessType column.
                    command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType);

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable table = new DataTable();

                    adapter.Fill(table);

                    // When nothing is queued, no update runs and no message is shown.
                    if (table.Rows.Count > 0) {
                        // The update matches on TransactionNumber alone, so every Billing row of a
                        // selected transaction is set to 'Yes'.
                        using (SqlCommand statusCommand = new SqlCommand("UPDATE Billing SET Processed = N'Yes' WHERE TransactionNumber = @TransactionNumber", connection)) {
                            statusCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int);

                            int updateCount = 0;
                            foreach (DataRow row in table.Rows) {
                                // The query returns the column as "transactionnumber". DataRow
                                // name lookup falls back to a case-insensitive match, so
                                // "TransactionNumber" still finds it.
                                statusCommand.Parameters["@TransactionNumber"].Value = (int)row["TransactionNumber"];
                                statusCommand.ExecuteNonQuery();
                                updateCount++;
                            }

                            // The count is of transactions cleared, not of Billing rows changed.
                            XtraMessageBox.Show(this, $"{updateCount} records cleared from print queue.", "Records Cleared", MessageBoxButtons.OK);
                        }

                    }
                }
            }
        }

        private void barButtonLendingEmptyInvoicePrintQueue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Only lending invoices are cleared from the print queue by this button.
            EmptyBillingPrintQueue(ProcessType.Lending);
        }

        /// <summary>
        /// Marks billing rows as printed by setting Processed to 'PRI' and InvoiceDate to the
        /// server's getdate(), using a connection the caller has already opened. It adds an
        /// "Invoice Printed" history entry for each transaction and returns how many transactions
        /// were updated; an empty table returns 0.
        /// </summary>
        private static int UpdateBillingInvoices(SqlConnection connection, DataTable table) {
            SqlCommand command = connection.CreateCommand();
            command.CommandText = "UPDATE Billing SET Processed = N'PRI', InvoiceDate = getdate() WHERE TransactionNumber = @TransactionNumber";
            command.Parameters.Add("@TransactionNumber", SqlDbType.Int);

            // -1 starts the run tracking so the first row always differs from it, as long as no
            // row has -1 as its transaction number.
            int tran = -1;
            int counter = 0;
            foreach (DataRow row in table.Rows) {
                // Only consecutive repeats are skipped, so rows must be grouped by the
                // "Transactions.TransactionNumber" column for each transaction to be updated once.
                // For example, the rows 5, 5, 7 give two updates and return 2.
                if (tran != Convert.ToInt32(row["Transactions.TransactionNumber"])) {
                    command.Parameters["@TransactionNumber"].Value = Convert.ToInt32(row["Transactions.TransactionNumber"]);
                    command.ExecuteNonQuery();

                    // The history entry is recorded under the staff user logged in at the time of
                    // the update.
                    History.Add(new HistoryEntry(Convert.ToInt32(row["Transactions.TransactionNumber"]), "Invoice Printed", Settings.StaffUsername));

                    counter++;
                    tran = Convert.ToInt32(row["Transactions.TransactionNumber"]);
                }
            }

            return counter;
        }
    }
}
