/*
 * Builds and runs the request form's ribbon commands: the route, route-to-borrowing,
 * route-to-doc-delivery and email menus, plus save, refresh, renew, close and view-user actions.
 * The menu fillers read the process type of currentRequest.Transaction and the permissions of
 * GlobalSettings.StaffUser, then rebuild their menus from queue lists, so they can be run again
 * whenever the request changes. The merge and unmerge handlers bring a child form's selected
 * ribbon page and status bar into this form's ribbon. Actions that change data call SaveAnyChanges
 * first and stop if it returns false. Notification sending and closing a user form report back
 * through handlers that can reload data or close this form.
 */
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.EmailRouting;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Notification.Email;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Scripting.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region BarItemClick Methods

        /// <summary>
        /// Fills the dynamic route and return queues in the menu.
        /// </summary>
        private void FillQueueMenus()
        {
            var user = GlobalSettings.StaffUser;
            // The menus are cleared before any early return. A request with no transaction, no
            // staff user or no process type therefore shows empty menus, not the queues of the
            // previous request.
            barSubItemRoute.ClearLinks();
            popupMenuRouteToBorrowing.ClearLinks();
            popupMenuRouteToDocDel.ClearLinks();

            if (currentRequest == null ||
                currentRequest.Transaction == null ||
                user == null) return;

            // ProcessType.Value is read throughout the rest of the method, so without a process
            // type the method stops here and the menus stay empty.
            if (!currentRequest.Transaction.ProcessType.HasValue)
            {
                log.Debug("Attempted to load routing queues without a process type value.");
                return;
            }

            // These three variables are reused by every section below. The link variable always
            // holds the most recently added link, so BeginGroup can be set on it right after the
            // add.
            BarItemLink link = null;
            BarButtonItem barItem = null;
            BarSubItem siteSubItem = null;

            // Each process type needs its own permission: Borrowing needs RouteBorrowing,
            // ReDocRequest needs RouteLocalDocLender, and DocClientLending needs
            // RouteDocClientLender. Any other process type, or a missing permission, goes to the
            // else branch and disables the route submenu.
            if ((currentRequest.Transaction.ProcessType == ProcessType.Borrowing && user.CheckPermission(ClientPermission.RouteBorrowing)) ||
                (currentRequest.Transaction.ProcessType == ProcessType.ReDocRequest && user.CheckPermission(ClientPermission.RouteLocalDocLender)) ||
                (currentRequest.Transaction.ProcessType == ProcessType.DocClientLending && user.CheckPermission(ClientPermission.RouteDocClientLender)))
            {
                barSubItemRoute.Enabled = true;

                // The flag means "the next item added starts a new group". Each section sets it
                // from the current link count, and the section's first item clears it after
                // drawing the divider.
                bool firstItemAdded = false;

                // The "Route to Site" submenu appears only on a shared server, on the detail form,
                // for borrowing requests.
                if (Settings.IsSharedServer && requestFormType == RequestFormType.Detail && currentRequest.Transaction.ProcessType == ProcessType.Borrowing)
                {
                    siteSubItem = new BarSubItem();
                    siteSubItem.Caption = "Route to Site";
                    link = barSubItemRoute.AddItem(siteSubItem);

                    try
                    {
                        Sites sites = new Sites(TypeResolver.Resolve<IUnitOfWork>());

                        foreach (var site in sites.Parents)
                        {
                            // don't add current site
                            if (site == Settings.Site) continue;

                            // The caption shows the site code with its description, while Hint
                            // holds only the bare site code.
                            barItem = new BarButtonItem();
                            // GetDescription resolves a fresh IUnitOfWork for each site it looks
                            // up.
                            barItem.Caption = $"{site} - {Sites.GetDescription(TypeResolver.Resolve<IUnitOfWork>(), site)}";
                            barItem.Hint = site;
                            barItem.ItemClick += barSubItemRouteToSite_ItemClick;
                            link = siteSubItem.AddItem(barItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If loading fails, the site submenu stays in place and holds a single
                        // disabled placeholder item.
                        log.ErrorFormat("Error loading sites from the database for routing({0}).", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }

                        barItem = new BarButtonItem();
                        barItem.Caption = "Error loading sites.";
                        barItem.Enabled = false;
                        barItem.Hint = barItem.Caption;
                        link = siteSubItem.AddItem(barItem);
                    }
                }

                // Worked example: when the site submenu was added, Count is 1, so the first system
                // queue gets a divider separating it from "Route to Site". Without the submenu,
                // Count is 0 and no divider is drawn.
                firstItemAdded = barSubItemRoute.ItemLinks.Count > 0;

                try
                {
                    // Every system queue for the current process type becomes a button. Its
                    // caption is the queue name, and clicks go to barSubItemRoute_ItemClick.
                    foreach (var queue in Queues.GetSystemQueues(currentRequest.Transaction.ProcessType.Value))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = barItem.Caption;
                        barItem.ItemClick += barSubItemRoute_ItemClick;
                        link = barSubItemRoute.AddItem(barItem);
                        // Only the first link of the section gets BeginGroup, because the flag is
                        // cleared right after.
                        if (firstItemAdded)
                        {
                            link.BeginGroup = true;
                            firstItemAdded = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error loading system queues from the database ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    // When system queues fail to load, the disabled placeholder takes their place
                    // and also takes the divider.
                    barItem = new BarButtonItem();
                    barItem.Caption = "Error loading system queues";
                    barItem.Enabled = false;
                    barItem.Hint = barItem.Caption;
                    link = barSubItemRoute.AddItem(barItem);
                    if (firstItemAdded)
                    {
                        link.BeginGroup = true;
                        firstItemAdded = false;
                    }
                }

                // The count is recomputed so that Hold Request is set apart from whatever was
                // added above it.
                firstItemAdded = barSubItemRoute.ItemLinks.Count > 0;

                // Hold Request is offered only on the detail form.
                if (requestFormType == RequestFormType.Detail)
                {
                    barItem = new BarButtonItem();
                    barItem.Caption = "Hold Request";
                    barItem.Hint = "Hold Request";
                    barItem.ItemClick += barSubItemRoute_HoldRequest_ItemClick;
                    link = barSubItemRoute.AddItem(barItem);

                    if (firstItemAdded)
                    {
                        link.BeginGroup = true;
                        firstItemAdded = false;
                    }
                }

                try
                {
                    // The count is recomputed again for the custom queues. Example: on the detail
                    // form with system queues A and B, Count is 3 (A, B and Hold Request), so the
                    // first custom queue starts a new group.
                    firstItemAdded = barSubItemRoute.ItemLinks.Count > 0;
                    foreach (var queue in Queues.GetCustomQueues(currentRequest.Transaction.ProcessType.Value))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = barItem.Caption;
                        barItem.ItemClick += barSubItemRoute_ItemClick;
                        link = barSubItemRoute.AddItem(barItem);
                        if (firstItemAdded)
                        {
                            link.BeginGroup = true;
                            firstItemAdded = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    barItem = new BarButtonItem();
                    barItem.Caption = "Error loading custom queues";
                    barItem.Enabled = false;
                    barItem.Hint = barItem.Caption;
                    link = barSubItemRoute.AddItem(barItem);
                }
            }
            else
            {
                // Without the matching permission, the submenu is disabled, and it was cleared
                // above.
                barSubItemRoute.Enabled = false;
            }

            // Both cross-routing buttons are disabled first, and at most one is enabled again
            // below. DocClientLending requests never enable either button.
            barButtonItemRouteToBorrowing.Enabled = false;
            barButtonRouteToDocDel.Enabled = false;

            // A borrowing request with RouteBorrowing can be sent to doc delivery, so this popup
            // is filled with ReDocRequest queues.
            if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing && user.CheckPermission(ClientPermission.RouteBorrowing))
            {
                barButtonRouteToDocDel.Enabled = true;
                try
                {
                    // System and custom queues load inside one try block. If custom queues fail
                    // after system queues succeed, the placeholder is added after the system items
                    // already in the popup.
                    foreach (var queue in Queues.GetSystemQueues(ProcessType.ReDocRequest))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = barItem.Caption;
                        barItem.ItemClick += popupMenuRouteToDocDel_ItemClick;
                        link = popupMenuRouteToDocDel.AddItem(barItem);
                    }

                    // A divider between system and custom queues is drawn only when the system
                    // queues produced at least one link.
                    var firstItemAdded = popupMenuRouteToDocDel.ItemLinks.Count > 0;

                    foreach (var queue in Queues.GetCustomQueues(ProcessType.ReDocRequest))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = barItem.Caption;
                        barItem.ItemClick += popupMenuRouteToDocDel_ItemClick;
                        link = popupMenuRouteToDocDel.AddItem(barItem);
                        if (firstItemAdded)
                        {
                            link.BeginGroup = true;
                            firstItemAdded = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    barItem = new BarButtonItem();
                    barItem.Caption = "Error loading custom queues";
                    barItem.Enabled = false;
                    barItem.Hint = barItem.Caption;
                    link = popupMenuRouteToDocDel.AddItem(barItem);
                }
            }
            else if ((currentRequest.Transaction.ProcessType == ProcessType.ReDocRequest) && user.CheckPermission(ClientPermission.RouteLocalDocLender))
            {
                // This is the mirror case: a ReDocRequest with RouteLocalDocLender can go to
                // borrowing, so Borrowing queues fill the route-to-borrowing popup.
                barButtonItemRouteToBorrowing.Enabled = true;
                try
                {
                    foreach (var queue in Queues.GetSystemQueues(ProcessType.Borrowing))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = queue;
                        barItem.ItemClick += popupMenuRouteToBorrowing_ItemClick;
                        link = popupMenuRouteToBorrowing.AddItem(barItem);
                    }

                    var firstItemAdded = popupMenuRouteToBorrowing.ItemLinks.Count > 0;

                    foreach (var queue in Queues.GetCustomQueues(ProcessType.Borrowing))
                    {
                        barItem = new BarButtonItem();
                        barItem.Caption = queue;
                        barItem.Hint = barItem.Caption;
                        barItem.ItemClick += popupMenuRouteToBorrowing_ItemClick;
                        link = popupMenuRouteToBorrowing.AddItem(barItem);
                        if (firstItemAdded)
                        {
                            link.BeginGroup = true;
                            firstItemAdded = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    barItem = new BarButtonItem();
                    barItem.Caption = "Error loading custom queues";
                    barItem.Enabled = false;
                    barItem.Hint = barItem.Caption;
                    link = popupMenuRouteToBorrowing.AddItem(barItem);
                }
            }
        }

        /// <summary>
        /// Fills the email options in the menu.
        /// </summary>
        private void FillEmailOptions()
        {
            StaffUser user = GlobalSettings.StaffUser;

            // Each missing value is logged on its own. These early returns do not touch
            // popupMenuEmail or the enabled state of barButtonSendUserEmail.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                log.Debug("Attempted to load email routing options with a null transaction object.");
                return;
            }

            if (!currentRequest.Transaction.ProcessType.HasValue)
            {
                log.Debug("Attempted to load email routing options without a process type value.");
                return;
            }

            if (user == null)
            {
                log.Debug("Attempted to load email routing options without a staff user value.");
                return;
            }

            if (log.IsDebugEnabled) log.Debug("Loading email routing options");

            // This uses the same mapping of process type to permission as the route submenu in
            // FillQueueMenus.
            if ((currentRequest.Transaction.ProcessType == ProcessType.Borrowing && user.CheckPermission(ClientPermission.RouteBorrowing)) ||
                (currentRequest.Transaction.ProcessType == ProcessType.ReDocRequest && user.CheckPermission(ClientPermission.RouteLocalDocLender)) ||
                (currentRequest.Transaction.ProcessType == ProcessType.DocClientLending && user.CheckPermission(ClientPermission.RouteDocClientLender)))
            {
                barButtonSendUserEmail.Enabled = true;
                // The process type is converted through its string name into
                // DomainObjects.Enumerations.ProcessType. Every generated menu item reports its
                // click to buttonItemEmail_ItemClick.
                EmailRouting.EmailRouting.PopulatePopupMenu(popupMenuEmail, currentRequest.Transaction.ProcessType.Value.ConvertToString().ToEnum<DomainObjects.Enumerations.ProcessType>(), buttonItemEmail_ItemClick);
            }
            else
            {
                barButtonSendUserEmail.Enabled = false;
            }
        }

        #region MergedForm events
        /// <summary>
        /// Called when a firing notification is selected from the send email dropdown.
        /// </summary>
        private void buttonItemEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (currentRequest == null ||
                currentRequest.Transaction == null ||
                !currentRequest.Transaction.ProcessType.HasValue) return;

            // Pending edits are saved first because the transaction is reloaded from the unit of
            // work below. If saving fails or is declined, no notification is built.
            if (!SaveAnyChanges()) return;

            // The selected routing travels in the clicked item's Tag.
            var routing = (DomainObjects.EmailRouting)e.Item.Tag;
            try
            {
                // One unit of work is shared by the notification service, the routing service and
                // the transaction lookup.
                var unitOfWork = TypeResolver.Resolve<IUnitOfWork>();

                var notificationService = new NotificationService(unitOfWork, Settings.StaffUsername);

                var customEmailRoutingService = new CustomEmailRoutingService(unitOfWork, notificationService);
                // The transaction is reloaded by its number instead of using the copy held in
                // memory. A missing record is logged, and nothing is shown to the user.
                var transaction = unitOfWork.Transactions.SingleOrDefault(currentRequest.Transaction.TransactionNumber);

                if (transaction == null)
                {
                    log.Error("Unable to process custom email routing for request.");
                    return;
                }

                var notification = customEmailRoutingService.GenerateNotification(transaction: transaction, routing: routing);

                // If the custom email routing doesn't have a NotificationText, then do not show the
                // edit form. The customization overrode the notification behavior and chose not to
                // generate a notification.
                if (notification != null)
                {
                    // The edit form opens as an MDI child of this form, and SMS is hidden for
                    // DocClientLending. EmailSent is wired to
                    // formEditNotification_NotificationSent, which can close this form.
                    var editNotificationForm = new FormEditNotification(notificationService, notification, routing, true);
                    editNotificationForm.SMSVisible = !(transaction.ProcessType == DomainObjects.Enumerations.ProcessType.DocClientLending);
                    editNotificationForm.EmailSent += formEditNotification_NotificationSent;
                    editNotificationForm.MdiParent = this;
                    editNotificationForm.Show();
                }
                else
                {
                    log.DebugFormat("Notification was not generated due to user preference.");

                    // This informational dialog is identified by the form name
                    // "NotificationNotSet".
                    FormConfirmationDialog.Show(
                        formName: "NotificationNotSet",
                        formText: "A notification was not generated due to user preferences or missing template text.",
                        formCaption: "Notification Skipped",
                        buttons: MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                // The log names the transaction number and the caption of the clicked template.
                // The user sees only the exception message.
                log.ErrorFormat("An error was encountered while trying to show the notification edit form for transaction {0} and template {1} ({2}).", currentRequest.Transaction.TransactionNumber, e.Item.Caption, ex.Message);
                if (log.IsDebugEnabled) log.Error(ex);
                XtraMessageBox.Show(this, $"An error was encountered while trying to build the notification\r\n{ex.Message}", "Error Building Notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fired from the FormEditNotification, when it sends a notification, it holds a boolean flag signifying if a notification was sent
        /// This is used for custom email routing: if the email is sent, the form is closed.
        /// </summary>
        private void formEditNotification_NotificationSent(object source, FormEditNotification.NotificationSentEventArgs e)
        {
            // The form closes only when the notification routed the transaction. The flag is set
            // before Close() so it is already in place when the closing code runs.
            if (e.TransactionRouted)
            {
                skipTransactionStatusResetOnClose = true;
                Close();
            }
        }

        #endregion MergedForm events
        /// <summary>
        /// Refreshes the current focused child of the request tabs, if it's refreshable.
        /// </summary>
        private void RefreshRequest()
        {
            if (currentRequest == null || currentRequest.Transaction == null) return;

            // The focused tab refreshes first. Then the cancellation reasons for the process type,
            // the system ID elements, the user-cleared indicator and the Aeon buttons are
            // refreshed, in that order.
            RefreshFocusedChild();
            requestCancellation.RefreshReasons(currentRequest.Transaction.ProcessType.Value);
            UpdateSystemIdFormElements();
            SetUserClearedText();
            UpdateAeonRequestButtons();
        }

        /// <summary>
        /// Refreshes the current view.
        /// </summary>
        private void RefreshFocusedChild()
        {
            // The wait cursor is restored in the finally block even if Refresh throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Only a child that implements IRefreshable is refreshed; other children are left
                // as they are.
                var focusedChild = xtraTabbedMdiManager.SelectedPage.MdiChild;

                if (focusedChild is IRefreshable)
                {
                    ((IRefreshable)focusedChild).Refresh();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event fired when the save button is clicked.
        /// </summary>
        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save acts on the selected tab only, and only when its child implements ISaveable;
            // otherwise the click does nothing.
            if (xtraTabbedMdiManager.SelectedPage.MdiChild is ISaveable)
            {
                ((ISaveable)xtraTabbedMdiManager.SelectedPage.MdiChild).Save();
            }
        }
        #endregion ButtonItem Click Methods

        #region Ribbon Events
        /// <summary>
        /// When an MDI form with a custom ribbon/ribbon page is activated, copies the new form's ribbon pages into this form's ribbon
        /// </summary>
        private void ribbon_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            // Select the page that is selected in the merged child's ribbon.
            if (ribbon.MergedCategories.Count > 0)
            {
                // When merged categories exist, the page is found by the child's category text and
                // then by its page text.
                ribbon.SelectedPage = ribbon.MergedCategories[e.MergedChild.SelectedPage.Category.Text].Pages[e.MergedChild.SelectedPage.Text];
            }
            else
            {
                // Otherwise the category is looked up in this ribbon, preferring merged pages over
                // its own pages. If neither matches, the selected page does not change.
                var pageCategory = ribbon.PageCategories[e.MergedChild.SelectedPage.Category.Text];
                if (pageCategory != null)
                {
                    if (pageCategory.MergedPages[e.MergedChild.SelectedPage.Text] != null)
                    {
                        ribbon.SelectedPage = pageCategory.MergedPages[e.MergedChild.SelectedPage.Text];
                    }
                    else if (pageCategory.Pages[e.MergedChild.SelectedPage.Text] != null)
                    {
                        ribbon.SelectedPage = pageCategory.Pages[e.MergedChild.SelectedPage.Text];
                    }
                }
            }

            // Merge in the status bar of the ribbon
            var statusBarField = typeof(RibbonControl).GetField("statusBar", BindingFlags.NonPublic | BindingFlags.Instance);
            // The child's status bar is read from a non-public instance field named "statusBar" on
            // RibbonControl, using reflection.
            var statusBar = statusBarField.GetValue(e.MergedChild) as RibbonStatusBar;
            if (statusBar != null)
            {
                // If this isn't the first item within the status bar, start the group with a divider.
                if (statusBar.ItemLinks.Count > 0)
                    statusBar.ItemLinks[0].BeginGroup = true;

                // StatusBar.MergeStatusBar adds the child's bar into this form's status bar. The
                // BeginGroup set just above separates the child's items from this form's items.
                StatusBar.MergeStatusBar(statusBar);
            }

            // If this is being merged into a scripting AddonForm, the window should be
            // tracked so that it can be reopened on next login
            var childForm = e.MergedChild.FindForm();
            // Only AddonForm children are registered with FormLocationHandler, along with the tab
            // manager, the ribbon and the form's text.
            if (childForm is AddonForm)
            {
                Client.Components.FormLocationHandler.RegisterTabForm(childForm, xtraTabbedMdiManager, ribbon, childForm.Text);
            }
        }

        /// <summary>
        /// Unmerges all merged ribbon pages from this form's ribbon
        /// </summary>
        private void ribbon_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            // Only the status bar merge is undone here.
            StatusBar.UnMergeStatusBar();
        }

        /// <summary>
        /// Event fires when the ribbon customization menu appears 
        /// When a ribboned form is merged into this RequestForm, this add's the merged Form's ribbon to parent form.
        /// Built in customizations for the ribbon would not recognize a missing ribbon on the form, and should not allow an attemtpt to move/remove.
        /// This clears these customization menu options, based like the built in method for remove/move.
        /// </summary>
        private void ribbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            // Index 1 of the customization menu is hidden when the user right-clicks the Save,
            // Refresh, Show Previous Transaction or Show Next Transaction item. Example:
            // right-clicking "Refresh" hides it, while right-clicking an empty ribbon area (not an
            // Item hit) keeps it visible.
            if (e.HitInfo != null)
                e.CustomizationMenu.ItemLinks[1].Visible = e.HitInfo.HitTest != RibbonHitTest.Item || (e.HitInfo.Item.Caption != "Save" && e.HitInfo.Item.Caption != "Refresh" && e.HitInfo.Item.Caption != "Show Previous Transaction" && e.HitInfo.Item.Caption != "Show Next Transaction");
        }
        #endregion

        #region Other
        /// <summary>
        /// Event fires when refresh button clicked.
        /// </summary>
        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The request refreshes first, and then the OCLC item request state is updated.
            RefreshRequest();
            UpdateOclcItemRequest();
        }

        /// <summary>
        /// Event fires when the user button is clicked.
        /// </summary>
        private void barButtonItemViewUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A username of "Unmatched" (in any case) opens no user form.
            if (currentRequest != null && currentRequest.User != null && !currentRequest.User.Username.Equals("Unmatched", StringComparison.OrdinalIgnoreCase))
            {
                var frmUser = FormUtility.OpenUser(currentRequest.User.Username);
                if (frmUser is FormUser)
                {
                    // The handler is removed before it is added, so it stays attached only once
                    // even if OpenUser returns a form that already has it.
                    frmUser.FormClosed -= formUser_FormClosed;
                    frmUser.FormClosed += formUser_FormClosed;
                }
            }
        }

        /// <summary>
        /// Fires after form closes. This ensures the request was not dispoed.
        /// Saving here will attempt to access the DBs resulting in an exception.
        /// If user and request are open, refresh request.
        /// </summary>
        private void formUser_FormClosed(object sender, EventArgs e)
        {
            //Scenario:User Attached to request. Form loses focus, then regains.
            /*Request form load method will trigger refreshrequest when request is not disposed.
             * This will call formuser with user in constructor.
             * User is observable, and stays in form user.
             * attempting to set the user on request form updates the validations on formuser, black user box
             * calls set on usertextbox on user detail
             * fires reset on usertextbox on formuser -> fires workflow changed.
             * attempts to save fails due to username required.
             */
            if (!IsDisposed && !Disposing && Visible && currentRequest != null && currentRequest.User != null)
            {
                // The user is rebuilt from the username, and the bindings on the detail form are
                // updated. A "Username does not exist" ApplicationException shows an error and
                // closes this request form.
                try
                {
                    // reload user.
                    currentRequest.User = new User(currentRequest.User.Username);

                    // update information.
                    if (formDetail != null && !formDetail.IsDisposed)
                    {
                        formDetail.UpdateUserBinding();
                    }

                    // Update visual indicator.
                    SetUserClearedText();
                }
                catch (ApplicationException ex)
                {
                    if (ex.Message.Equals("Username does not exist", StringComparison.OrdinalIgnoreCase))
                    {
                        XtraMessageBox.Show(this, $"The user is no longer associated with {Settings.Site}.", "Invalid User", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Event fires when the close request button is clicked.
        /// </summary>
        private void barButtonCloseRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event fires when the requests selected page is changed.
        /// </summary>
        private void xtraTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            // While the request is loading, the Refresh and Save buttons are not changed.
            if (requestLoading == false)
            {
                // Refresh and Save are enabled according to whether the selected child implements
                // IRefreshable or ISaveable.
                barButtonRefresh.Enabled = xtraTabbedMdiManager.SelectedPage.MdiChild is IRefreshable;
                barButtonSave.Enabled = xtraTabbedMdiManager.SelectedPage.MdiChild is ISaveable;
            }
        }

        /// <summary>
        /// Event fires when renew request button is clicked.
        /// </summary>
        private void barButtonRenewRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            RenewRequest();
        }

        /// <summary>
        /// Renew the current request.
        /// </summary>
        private void RenewRequest()
        {
            // The checks run in order: transaction, process type, then due date. Only a missing
            // transaction is logged without telling the user.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                log.Error("Attempted to renew a null transaction.");
                return;
            }

            if (!currentRequest.Transaction.ProcessType.HasValue)
            {
                log.Error("Attempted to renew a request without a process type");
                XtraMessageBox.Show(this, "A request without a process type can not be renewed.", "Failed to Renew Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A renewal adds days to the current due date, so a due date is required.
            if (!currentRequest.Transaction.DueDate.HasValue)
            {
                log.Error("Attempted to renew a request without a due date value");
                XtraMessageBox.Show(this, "A request without a due date can not be renewed.", "Failed to Renew Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unsaved edits are saved first; if that fails, the renewal is not attempted.
            if (!SaveAnyChanges()) return;

            // Field monitoring is suspended for the programmatic changes below. The finally block
            // resumes it even when the renewal throws.
            formDetail.ModifiedFieldProvider.SuspendMonitoring();

            try
            {
                // The customization values are read for the current site and supply
                // BorrowingRenewalDays below.
                var cache = Customization.Create(Settings.Site);
                // An ISO borrowing request leaves the due date unchanged and only queues a "Renew"
                // ESP update. The save at the end still runs.
                if (currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase) && (currentRequest.Transaction.ProcessType == ProcessType.Borrowing))
                {
                    currentRequest.Transaction.AddEspUpdate("Renew");
                    XtraMessageBox.Show(this, "Renewal Request Sent", "Renewal Request Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing || currentRequest.Transaction.ProcessType == ProcessType.ReDocRequest)
                {
                    // If RenewalsAllowed is true, the renewal goes ahead directly. If it is null
                    // or false, the user is asked to override, with No as the default answer.
                    if ((currentRequest.Transaction.RenewalsAllowed.HasValue && currentRequest.Transaction.RenewalsAllowed.Value) ||
                        (XtraMessageBox.Show(this, "Renewals not allowed for this item. Do you want to override this restriction?",
                                    "Override Restriction", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes))
                    {
                        // The history entry records the original due date before it is
                        // overwritten.
                        History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, $"Renewal Processed. Original Due Date: {currentRequest.Transaction.DueDate.Value.ToString()}", Settings.StaffUsername));

                        // Example: when BorrowingRenewalDays is not configured, the default of 14
                        // moves the due date two weeks later.
                        currentRequest.Transaction.DueDate = currentRequest.Transaction.DueDate.Value.AddDays(cache.ReadInteger("BorrowingRenewalDays", 14));
                        // RenewalsAllowed is cleared, so a second renewal asks for an override.
                        // The last overdue notice date is reset as well.
                        currentRequest.Transaction.RenewalsAllowed = false;
                        currentRequest.Transaction.LastOverdueNoticeSent = null;
                        currentRequest.Transaction.TransactionStatus = $"Renewed by ILL Staff to {currentRequest.Transaction.DueDate.Value.ToShortDateString()}";

                        // OCLC requests also queue a "Renewal" ESP update, and their status is
                        // replaced with "Checked Out to Customer".
                        if (currentRequest.Transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase))
                        {
                            currentRequest.Transaction.AddEspUpdate("Renewal");
                            currentRequest.Transaction.TransactionStatus = "Checked Out to Customer";
                        }
                    }
                }

                // The save runs on every path through the try block, including when the override
                // was declined or the process type is neither Borrowing nor ReDocRequest.
                currentRequest.Transaction.Save();
            }
            catch (Exception ex)
            {
                // A failed renewal is logged, and the user is told it was not saved.
                log.ErrorFormat("An error occurred renewing the request. {0}", ex.Message);
                if (log.IsDebugEnabled) log.Error(ex);
                XtraMessageBox.Show(this, $"An error occurred renewing the request. The renewal was not saved.\r\n{ex.Message}", "Failed to Renew Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The editors take the renewed due date and status, so closing does not validate
                // the old ones back into the request.
                formDetail.transactionBindingSource.ResetBindings(false);
                // ResetControls runs while monitoring is still suspended, before ResumeMonitoring.
                formDetail.ModifiedFieldProvider.ResetControls();
                formDetail.ModifiedFieldProvider.ResumeMonitoring();
            }
        }
        #endregion ribbon events
    }
}
