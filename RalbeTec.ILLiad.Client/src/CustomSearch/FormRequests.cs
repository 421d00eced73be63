/*
 * Shows the results of a request search in a grid and lets staff act on the selected rows: open
 * one, change status by queue, send a custom notification email, or add a custom flag. The base
 * form calls InitializeSearch to register the searchable tables and BuildQuery to turn the filter
 * into SQL, limited by the staff user's search permissions. Every selection change and refresh
 * goes through SetProcessingState. That method works out the single process type shared by the
 * selection, enables the ribbon buttons from it and the user's routing permission, and rebuilds
 * the route, email and flag menus that belong to that process type. Handlers that change data call
 * Refresh afterwards, which brings the grid and buttons back in line with the database.
 */
using RalbeTec.ILLiad.Client.EmailRouting;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.IO;
using DevExpress.Data.IO.ZipUtils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    public class FormRequests : FormBase, IRefreshable
    {
        /// <summary>
        /// Logger shared by all instances of the form.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private DataTable _emailRoutingTable;

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Ribbon buttons and popup menus added to the Process group in the constructor;
        /// SetProcessingState enables them and fills their menus.
        /// </summary>
        private BarButtonItem barButtonItemOpen;

        private BarButtonItem barButtonItemRoute;

        private PopupMenu popupMenuRouteBorrowing;

        private PopupMenu popupMenuRouteDocDel;

        private PopupMenu popupMenuRouteLending;

        private BarButtonItem barButtonEmailRoute;

        private PopupMenu popupMenuEmailRoute;

        private BarSubItem barSubItemAddFlag;

        public FormRequests()
        {
            this.InitializeComponent();
            // Tag holds the small search icon for this form.
            base.Tag = RalbeTec.ILLiad.Client.Properties.Resources.Find16;
            // The grid events are wired here in addition to the designer wiring, so the grid
            // drives opening, row colouring and button state.
            this.gridViewResults.DoubleClick += new EventHandler(this.gridViewResults_DoubleClick);
            this.gridViewResults.KeyDown += new KeyEventHandler(this.gridViewResults_KeyDown);
            this.gridViewResults.SelectionChanged += new SelectionChangedEventHandler(this.gridViewResults_SelectionChanged);
            this.gridViewResults.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewResults_RowStyle);
            // Multi-select lets routing, email and flag actions apply to several requests at once.
            this.gridViewResults.OptionsSelection.MultiSelect = true;
            // Inserting at indexes 0 to 3 puts Open, Route, Send Notification and Add Flag, in
            // that order, ahead of any items the base form already placed in the group.
            this.ribbonPageGroupProcess.ItemLinks.Insert(0, this.barButtonItemOpen);
            this.ribbonPageGroupProcess.ItemLinks.Insert(1, this.barButtonItemRoute);
            this.ribbonPageGroupProcess.ItemLinks.Insert(2, this.barButtonEmailRoute);
            this.ribbonPageGroupProcess.ItemLinks.Insert(3, this.barSubItemAddFlag);

            // Runs once before any search so the action buttons start out disabled while the grid
            // is empty.
            this.SetProcessingState();
        }

        /// <summary>
        /// Colours each data row's text by its ProcessType display text. An exact "Borrowing" match
        /// (any case) gets the borrowing colour, and any text that starts with "Lending" gets the
        /// lending colour. All other text, empty text included, gets the document delivery colour.
        /// </summary>
        private void gridViewResults_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Group rows have negative handles, so only data rows are styled.
            if (e.RowHandle >= 0)
            {
                var processType = view.GetRowCellDisplayText(e.RowHandle, "ProcessType");
                if (processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorBorrowing;
                }
                else if (processType.StartsWith("Lending", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorLending;
                }
                else
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorDocumentDelivery;
                }
            }
        }

        /// <summary>
        /// Recomputes which ribbon actions are available for the current selection. Open needs
        /// exactly one selected row. Export needs any selection. Route, Send Notification and Add
        /// Flag also need no group row selected, one process type shared by every selected row, and
        /// the user's routing permission for that type.
        /// </summary>
        private void SetProcessingState()
        {
            ProcessType? selectedProcessType = null;
            // Stays None when no process type is found, but then the routing buttons are disabled
            // anyway because selectedProcessType has no value.
            var permissionNeeded = ClientPermission.None;
            var staffUser = GlobalSettings.StaffUser;
            if (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount > 0)
            {
                selectedProcessType = this.GetSelectedProcessType();
                if (selectedProcessType.HasValue)
                {
                    switch (selectedProcessType.Value)
                    {
                        case ProcessType.Borrowing:
                            permissionNeeded = ClientPermission.BorrowingRouting;
                            break;

                        case ProcessType.DocumentDelivery:
                            permissionNeeded = ClientPermission.DocDelRouting;
                            break;

                        case ProcessType.Lending:
                            permissionNeeded = ClientPermission.LendingRouting;
                            break;
                    }
                }
            }

            // If any groups are selected, set the group flag to true
            bool groupSelected = false;
            // A selected group row stands for many requests, so it blocks every per-request action
            // except Export.
            foreach (var i in gridViewResults.GetSelectedRows())
            {
                if (gridViewResults.IsGroupRow(i))
                {
                    groupSelected = true;
                    break;
                }
            }

            barButtonItemOpen.Enabled = (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount == 1 && !groupSelected);
            barButtonItemRoute.Enabled = (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount > 0 && !groupSelected && selectedProcessType.HasValue && staffUser.CheckPermission(permissionNeeded));
            barButtonExport.Enabled = (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount > 0);
            barButtonEmailRoute.Enabled = (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount > 0 && !groupSelected && selectedProcessType.HasValue && staffUser.CheckPermission(permissionNeeded));
            barSubItemAddFlag.Enabled = (gridViewResults.RowCount > 0 && gridViewResults.SelectedRowsCount > 0 && !groupSelected && selectedProcessType.HasValue && staffUser.CheckPermission(permissionNeeded));
            // Menus are prepared even when the buttons are disabled; with no process type,
            // SetRouteMenu clears the route drop-down and SetEmailRouteMenu leaves the email menu
            // unchanged.
            this.SetRouteMenu(selectedProcessType);
            this.SetEmailRouteMenu(selectedProcessType);

            // The flag menu is reloaded from the database on every selection change that leaves
            // Add Flag enabled, so it reflects the current custom flags.
            if(barSubItemAddFlag.Enabled)
            {
                PopulateFlagMenus();
            }
        }

        /// <summary>
        /// Fills the Send Notification menu with the email routings for the given process type and
        /// wires each item to EmailRoutingOption_Clicked. Does nothing for a null type, when the
        /// button is disabled anyway.
        /// </summary>
        private void SetEmailRouteMenu(ProcessType? selectedProcessType)
        {
            if (selectedProcessType.HasValue)
            {
                // The client's ProcessType is mapped to the domain ProcessType by going through
                // its string form, so the enum member names must match.
                EmailRouting.EmailRouting.PopulatePopupMenu(popupMenuEmailRoute, ((Enum)selectedProcessType).ConvertToString().ToEnum<RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType>(), EmailRoutingOption_Clicked);
            }
        }


        /// <summary>
        /// Asks for confirmation, then sends the chosen custom email routing for every selected
        /// data row and reports how many notifications went out.
        /// </summary>
        private void ProcessCustomRoutingEmails(RalbeTec.ILLiad.DomainObjects.EmailRouting routing)
        {
            var dlgResult = FormConfirmationDialog.Show("CustomRequestSearchEmailRoute", "Are you sure you want to send notifications for the selected requests?", "Confirm Send Notification", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if(dlgResult == DialogResult.Yes)
            {
                var transactionNumbers = new List<int>();
                // Group rows are skipped, so only real requests contribute transaction numbers.
                foreach (var rowHandle in gridViewResults.GetSelectedRows())
                {
                    if (gridViewResults.IsDataRow(rowHandle))
                    {
                        transactionNumbers.Add(Convert.ToInt32(gridViewResults.GetRowCellValue(rowHandle, "TransactionNumber")));
                    }
                }

                log.DebugFormat("Attempting to route transactions using custom email routing {0}. {1}", routing.Name, string.Join(", ", transactionNumbers));
                // A fresh unit of work is resolved per send; the notification service and the
                // router share it.
                RalbeTec.ILLiad.DataInterfaces.IUnitOfWork unitOfWork = RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<RalbeTec.ILLiad.DataInterfaces.IUnitOfWork>();
                try
                {
                    var notificationService = new RalbeTec.ILLiad.DomainLogic.Notification.NotificationService(unitOfWork, RalbeTec.Configuration.Settings.StaffUsername);
                    var emailRouter = new RalbeTec.ILLiad.DomainLogic.Notification.Email.CustomEmailRoutingService(unitOfWork,notificationService);
                    var notificationsSent = emailRouter.RouteTransactions(routing, transactionNumbers);
                    // Pluralises the count: 1 gives "1 notification sent.", 0 or 4 give "0
                    // notifications sent." or "4 notifications sent.".
                    string message = string.Format("{0} notification{1} sent.", notificationsSent, notificationsSent == 1 ? string.Empty : "s");
                    // For example, 5 selected and 3 sent adds a second line that points the user
                    // to the client log.
                    if (notificationsSent < transactionNumbers.Count)
                    {
                        message = string.Format("{0}{1}Not all requests were successfully notified.  Check the ILLiad Client log for further details.", message, Environment.NewLine);
                    }
                    XtraMessageBox.Show(this, message, "Notifications sent", MessageBoxButtons.OK);
                    // The grid is refreshed only when something changed, which also re-evaluates
                    // the buttons through DoRefresh.
                    if (notificationsSent > 0)
                    {
                        ((IRefreshable)this).Refresh();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building or sending is logged; the full exception is
                    // logged only at debug level, then the user sees the message.
                    log.ErrorFormat("An error was encountered while routing transactions. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    XtraMessageBox.Show(this, string.Format("An error was encountered while trying to build the notification\r\n{0}", ex.Message), "Error Building Notification", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Menu items carry their EmailRouting in Tag; any other Tag is logged and ignored.
        /// </summary>
        private void EmailRoutingOption_Clicked(object sender, ItemClickEventArgs e)
        {
            if (!(e.Item.Tag is RalbeTec.ILLiad.DomainObjects.EmailRouting))
            {
                log.Error("Invalid email routing provided.");
                return;
            }

            var routing = (RalbeTec.ILLiad.DomainObjects.EmailRouting)e.Item.Tag;
            ProcessCustomRoutingEmails(routing);

        }
        /// <summary>
        /// Points the Route drop-down at the queue menu for the process type, building that menu on
        /// first use. System queues come first, then the custom queues after a separator. Each
        /// item's caption is the queue name, which barButtonItemRoute_ItemClick uses as the new
        /// status. A null type leaves the drop-down with no menu.
        /// </summary>
        private void SetRouteMenu(ProcessType? processType)
        {
            PopupMenu popMenu = null;

            if (processType.HasValue)
            {
                switch (processType.Value)
                {
                    case ProcessType.Borrowing:
                        popMenu = popupMenuRouteBorrowing;
                        break;

                    case ProcessType.DocumentDelivery:
                        popMenu = popupMenuRouteDocDel;
                        break;

                    case ProcessType.Lending:
                        popMenu = popupMenuRouteLending;
                        break;
                }

                // A non-empty menu is reused as-is, so the queues are read once per process type
                // while the form is open.
                if (popMenu.ItemLinks.Count == 0)
                {
                    BarItemLink firstItemLink = null;

                    BarButtonItem barButtonItem = null;
                    foreach (var queue in Queues.GetSystemQueues(processType.Value))
                    {
                        barButtonItem = new BarButtonItem();
                        barButtonItem.Caption = queue;
                        barButtonItem.Hint = queue;
                        barButtonItem.ItemClick += new ItemClickEventHandler(this.barButtonItemRoute_ItemClick);
                        firstItemLink = popMenu.AddItem(barButtonItem);
                    }

                    List<string> customQueues = null;
                    try
                    {
                        customQueues = Queues.GetCustomQueues(processType.Value);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                        log.Debug(ex);
                        // When custom queues cannot be loaded, the menu is emptied so it is filled
                        // again on a later selection, and the drop-down is cleared for now.
                        popMenu.ItemLinks.Clear();
                        barButtonItemRoute.DropDownControl = null;
                        return;
                    }

                    // Only the first custom queue item starts a group, drawing one separator
                    // between system and custom queues.
                    var isFirstItem = true;
                    foreach (var queue in customQueues)
                    {
                        barButtonItem = new BarButtonItem();
                        barButtonItem.Caption = queue;
                        barButtonItem.Hint = queue;
                        barButtonItem.ItemClick += new ItemClickEventHandler(this.barButtonItemRoute_ItemClick);
                        firstItemLink = popMenu.AddItem(barButtonItem);
                        if (isFirstItem)
                        {
                            firstItemLink.BeginGroup = true;
                            isFirstItem = false;
                        }
                    }
                }
            }

            barButtonItemRoute.DropDownControl = popMenu;
        }

        /// <summary>
        /// Returns the process type shared by all selected rows, or null. Null is returned when any
        /// row has an empty ProcessType, when two rows differ (for example "Borrowing" and
        /// "Lending"), when nothing is selected, or when the text cannot be converted to the enum.
        /// Values are compared case-insensitively, so "Borrowing" and "borrowing" both yield
        /// Borrowing.
        /// </summary>
        private ProcessType? GetSelectedProcessType()
        {
            var rows = gridViewResults.GetSelectedRows();
            var processType = string.Empty;
            foreach (var row in rows)
            {
                var processTypeString = gridViewResults.GetRowCellValue(row, "ProcessType") as string;
                if (string.IsNullOrEmpty(processTypeString))
                {
                    return null;
                }

                // The first non-empty value seen becomes the reference that every later row must
                // match.
                if (processType == string.Empty)
                {
                    processType = processTypeString;
                }
                else if (!processType.Equals(processTypeString, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }

            if (!string.IsNullOrEmpty(processType))
            {
                try
                {
                    // The type's converter parses the stored text by enum member name, and any
                    // parse failure falls through to null.
                    return (ProcessType)(TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(processType));
                }
                catch
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Enter opens the focused request with FormUtility.OpenRequest(transactionNumber), showing
        /// a wait cursor until the call returns.
        /// </summary>
        private void gridViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Cursor.Current = Cursors.WaitCursor;

                var row = gridViewResults.GetDataRow(gridViewResults.FocusedRowHandle);
                // GetDataRow returns null for group rows or no focus, so the cursor is restored
                // and nothing opens.
                if (row == null)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                int transactionNumber = Convert.ToInt32(row["TransactionNumber"]);

                try
                {
                    FormUtility.OpenRequest(transactionNumber);

                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the request in view mode. When the result is a FormRequest, it subscribes to
        /// ChangeTransactionClicked so the request form can step to the next or previous request in
        /// this grid.
        /// </summary>
        private void OpenRequest(int transactionNumber)
        {
            var frm = FormUtility.OpenRequest(transactionNumber, RequestFormType.View);
            if (frm is FormRequest)
            {
                var formRequest = (FormRequest)frm;
                formRequest.ChangeTransactionClicked += new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
            }
        }

        /// <summary>
        /// Opens the request under the double-clicked point; the stored click point is hit-tested
        /// because the DoubleClick event carries no coordinates.
        /// </summary>
        private void gridViewResults_DoubleClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var hi = gridViewResults.CalcHitInfo(this._doubleClickPoint);

            if (hi.InRow && gridViewResults.IsDataRow(hi.RowHandle))
            {
                var row = gridViewResults.GetDataRow(hi.RowHandle);
                int transactionNumber = Convert.ToInt32(row["TransactionNumber"]);

                try
                {
                    OpenRequest(transactionNumber);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Answers a request form's next/previous request by moving through this grid. It finds the
        /// row of the shown transaction, focuses it and moves one row. It sets NewTransactionNumber
        /// and Handled only when that lands on a data row with a different transaction number. For
        /// example, on the last row MoveNext leaves focus in place, the numbers match, and the
        /// event stays unhandled.
        /// </summary>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            // The request form can outlive this search form, so events after disposal are ignored.
            if (this.IsDisposed) { return; }

            // Store the transaction number of the form that was open
            var openedTransactionNum = e.CurrentTransactionNumber;

            // Find the row that has the transaction open in the form reflect that
            var rowHandle = gridViewResults.LocateByValue(0, gridViewResults.Columns["TransactionNumber"], openedTransactionNum);
            gridViewResults.FocusedRowHandle = rowHandle;
            if (gridViewResults.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                if (e.NextTransaction)
                {
                    gridViewResults.MoveNext();
                }
                else
                {
                    gridViewResults.MovePrev();
                }

                //If moving to the next/prev row does not update the transaction, don't update.
                //This ensures that we never go to an incorrect transaction
                if (gridViewResults.FocusedRowHandle != GridControl.InvalidRowHandle && gridViewResults.IsDataRow(gridViewResults.FocusedRowHandle))
                {
                    int transNumber = Convert.ToInt32(gridViewResults.GetFocusedRowCellValue("TransactionNumber"));
                    if (openedTransactionNum != transNumber)
                    {
                        e.NewTransactionNumber = transNumber;
                        e.Handled = true;
                    }
                }
                else
                {
                    // If the move leaves no valid data row, such as when it lands on a group row,
                    // the selection goes back to just the original row.
                    gridViewResults.ClearSelection();
                    gridViewResults.SelectRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Sets the saved-search name and file extension and registers the eight tables the filter
        /// editor may build conditions on, using one connection. A failure is logged and shown but
        /// leaves the form open with whatever tables were added before the error.
        /// </summary>
        protected override void InitializeSearch()
        {
            this.SearchName = "Request";
            this.FileExtension = "irrp";

            using (var cn = RalbeTec.Configuration.Settings.CreateConnection())
            {
                try
                {
                    cn.Open();
                    this.AddTableToFilter("Transactions", cn);
                    this.AddTableToFilter("Users", cn);
                    this.AddTableToFilter("History", cn);
                    this.AddTableToFilter("Tracking", cn);
                    this.AddTableToFilter("Notes", cn);
                    this.AddTableToFilter("LenderAddresses", cn);
                    this.AddTableToFilter("ShippingAddresses", cn);
                    this.AddTableToFilter("CustomFlags", cn);
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error adding tables to the filter control ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    XtraMessageBox.Show(this, "Error adding the tables to the search filter.", "Error initializing the filter.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    // The connection is closed even after an error; the using block also disposes
                    // it.
                    cn.Close();
                }
            }

        }

        /// <summary>
        /// Builds the SQL for a filter string. Transactions are always joined to Users and
        /// left-joined to LenderAddresses. The other tables are joined only when the filter
        /// mentions them. The user's search permissions then exclude the process types they may not
        /// see.
        /// </summary>
        protected override string BuildQuery(string filterString)
        {
            var staffUser = GlobalSettings.StaffUser;
            var permissionFilter = new StringBuilder();
            // Each missing search permission adds one exclusion joined with AND. Without Borrowing
            // and Lending rights this gives "(Transactions.ProcessType != N'Borrowing') AND
            // (Transactions.ProcessType != N'Lending')".
            if (!staffUser.CheckPermission(ClientPermission.BorrowingSearches))
            {
                permissionFilter.Append("(Transactions.ProcessType != N'Borrowing')");
            }

            if (!staffUser.CheckPermission(ClientPermission.DocDelSearches))
            {
                if (permissionFilter.Length > 0)
                    permissionFilter.Append(" AND ");

                permissionFilter.Append("(Transactions.ProcessType != N'Doc Del')");
            }

            if (!staffUser.CheckPermission(ClientPermission.LendingSearches))
            {
                if (permissionFilter.Length > 0)
                    permissionFilter.Append(" AND ");

                permissionFilter.Append("(Transactions.ProcessType != N'Lending')");
            }

            var query = new StringBuilder();
            query.AppendLine("SELECT * FROM Transactions");
            query.AppendLine("JOIN Users ON (Transactions.Username = Users.Username)");
            query.AppendLine("LEFT JOIN LenderAddresses ON (Transactions.LendingLibrary = LenderAddresses.LenderString AND Transactions.LenderAddressNumber = LenderAddresses.AddressNumber)");

            var localFilterString = filterString;

            // Joins are detected by the bracketed table prefix the filter uses, such as
            // "[History].", so an unreferenced table adds no join rows.
            if (localFilterString.Contains("[History]."))
            {
                query.AppendLine("LEFT JOIN History ON (Transactions.TransactionNumber = History.TransactionNumber)");
            }

            if (localFilterString.Contains("[Tracking]."))
            {
                query.AppendLine("LEFT JOIN Tracking ON (Transactions.TransactionNumber = Tracking.TransactionNumber)");
            }

            if (localFilterString.Contains("[ShippingAddresses]."))
            {
                query.AppendLine("LEFT JOIN ShippingAddresses ON (Transactions.TransactionNumber = ShippingAddresses.TransactionNumber)");
            }

            if (localFilterString.Contains("[Notes]."))
            {
                query.AppendLine("LEFT JOIN Notes ON (Transactions.TransactionNumber = Notes.TransactionNumber)");
            }

            // Custom flags link to transactions through TransactionFlags, so two joins are needed
            // to reach CustomFlags columns.
            if (localFilterString.Contains("[CustomFlags]."))
            {
                query.AppendLine("LEFT JOIN TransactionFlags ON (Transactions.TransactionNumber = TransactionFlags.TransactionNumber)");
                query.AppendLine("LEFT JOIN CustomFlags ON (TransactionFlags.FlagID = CustomFlags.ID)");
            }

            // With both parts present this yields WHERE (filter) AND (permissions); with no
            // filter, WHERE holds the permission clause alone; with neither, the query has no
            // WHERE.
            if (localFilterString.Length > 0)
            {
                query.Append("WHERE ");
                query.AppendLine(string.Format("({0})", localFilterString));

                if (permissionFilter.Length > 0)
                    query.AppendLine(string.Format(" AND ({0})", permissionFilter.ToString()));
            }
            else if (permissionFilter.Length > 0)
            {
                query.AppendLine(string.Format(" WHERE ({0})", permissionFilter.ToString()));
            }

            return query.ToString();
        }

        /// <summary>
        /// Opens the focused row; the button is only enabled when exactly one non-group row is
        /// selected.
        /// </summary>
        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenRequest(Convert.ToInt32(gridViewResults.GetFocusedRowCellValue("TransactionNumber")));
        }

        private void gridViewResults_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SetProcessingState();
        }

        /// <summary>
        /// Sets the status of every selected request to the clicked queue item's caption after
        /// confirmation. A row that fails is logged and left out of the count, and the loop goes on
        /// with the rest.
        /// </summary>
        private void barButtonItemRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show(this, "Are you sure you want to manually change the status of the selected requests?", "Confirm Manually Change Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                int updatedRequests = 0;

                int transNum = 0;
                // Group rows do not reach this loop because the Route button is disabled whenever
                // one is selected.
                foreach (var rowHandle in gridViewResults.GetSelectedRows())
                {
                    transNum = Convert.ToInt32(gridViewResults.GetRowCellValue(rowHandle, "TransactionNumber"));
                    try
                    {
                        Transaction.SetStatus(transNum, e.Item.Caption, RalbeTec.Configuration.Settings.StaffUsername);
                        updatedRequests++;
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error changing status for transaction {0}", transNum);
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                }

                // Reports the count with the same pluralisation as notifications, for example "1
                // request updated." or "3 requests updated.".
                XtraMessageBox.Show(this, string.Format("{0} request{1} updated.", updatedRequests, updatedRequests == 1 ? string.Empty : "s"), "Requests Updated", MessageBoxButtons.OK);
                if (updatedRequests > 0)
                {
                    ((IRefreshable)this).Refresh();
                }
            }
        }

        /// <summary>
        /// After the base refresh, button states and menus are rebuilt for whatever selection
        /// remains.
        /// </summary>
        protected override void DoRefresh()
        {
            this.SetProcessingState();
        }

        /// <summary>
        /// Gives the listed Transactions and Users fields a drop-down of the distinct values in
        /// their column; any other field uses the base form's column.
        /// </summary>
        protected override FilterColumn GetFilterColumnForField(string fieldName)
        {
            switch (fieldName)
            {
                case "Transactions.RequestType":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Transactions", "RequestType");

                case "Transactions.DocumentType":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Transactions", "DocumentType");

                case "Transactions.TransactionStatus":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Transactions", "TransactionStatus");

                case "Transactions.SystemID":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Transactions", "SystemID");

                case "Users.Department":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "Department");

                case "Users.Status":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "Status");

                case "Users.NVTGC":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "NVTGC");

                case "Users.NotificationMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "NotificationMethod");

                case "Users.DeliveryMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "DeliveryMethod");

                case "Users.LoanDeliveryMethod":
                    return GetDropDownFilterForDistinctFieldValues(fieldName, "Users", "LoanDeliveryMethod");

                default:
                    return base.GetFilterColumnForField(fieldName);
            }
        }

        /// <summary>
        /// Rebuilds the Add Flag submenu from the site's custom flags; ClearLinks first keeps
        /// repeated calls from duplicating items.
        /// </summary>
        private void PopulateFlagMenus()
        {
            this.barSubItemAddFlag.ClearLinks();

            try
            {
                log.Debug("Populating flag menu");
                IUnitOfWork dataContext = RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<RalbeTec.ILLiad.DataInterfaces.IUnitOfWork>();
                var customFlags = dataContext.CustomFlags.GetCustomFlags(RalbeTec.Configuration.Settings.Site, false);
                RalbeTec.ILLiad.Client.Utility.CustomFlagUtility.PopulateCustomFlags(this.barSubItemAddFlag, customFlags, this.barMenuAddFlag_ItemClick, null);
            }
            catch(Exception ex)
            {
                // When the flags cannot be loaded the submenu is disabled until the next
                // SetProcessingState enables and repopulates it.
                this.barSubItemAddFlag.Enabled = false;
                log.ErrorFormat("Error populating custom flags. {0}", ex.Message);
                if (log.IsErrorEnabled)
                {
                    log.Error(ex);
                }

            }
        }
        
        /// <summary>
        /// Flag items carry their CustomFlag in Tag; clicks on anything else are ignored.
        /// </summary>
        private void barMenuAddFlag_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag is RalbeTec.ILLiad.DomainObjects.CustomFlag)
            {
                AddFlag((RalbeTec.ILLiad.DomainObjects.CustomFlag)e.Item.Tag);
            }
        }

        /// <summary>
        /// Adds the flag to each selected request through one unit of work, with the cursor set to
        /// wait and then restored to its earlier shape. A failure on one request is shown for that
        /// request and the loop goes on. The outer catch covers failures before or after the loop.
        /// </summary>
        private void AddFlag(RalbeTec.ILLiad.DomainObjects.CustomFlag flag)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                IUnitOfWork dataContext = RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<RalbeTec.ILLiad.DataInterfaces.IUnitOfWork>();
                var requestFlagManager = new RalbeTec.ILLiad.DomainLogic.RequestFlagManager(dataContext);
                foreach (int row in gridViewResults.GetSelectedRows())
                {
                    int transactionNumber = Convert.ToInt32(gridViewResults.GetRowCellValue(row, "TransactionNumber"));
                    try
                    {
                        var trans = dataContext.Transactions.SingleOrDefault(transactionNumber);
                        requestFlagManager.AddFlag(trans, flag, RalbeTec.ILLiad.Client.Properties.Settings.Default.CurrentUsername);
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        XtraMessageBox.Show(this, string.Format("An error occurred while adding the flag ({0}) to request {1} .\r\n{2}", flag.FlagName, transactionNumber, ex.Message), "Error Adding Flag", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                // The flag menu is rebuilt after flagging.
                this.PopulateFlagMenus();


            }
            catch (Exception ex)
            {
                log.Error(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred while adding the flag ({0}) to the request.\r\n{1}", flag.FlagName, ex.Message), "Error Adding Flag", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        #region "Designer"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles its own
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRequests));
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRoute = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAddFlag = new DevExpress.XtraBars.BarSubItem();
            this.popupMenuRouteBorrowing = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuRouteDocDel = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuRouteLending = new DevExpress.XtraBars.PopupMenu();
            this.barButtonEmailRoute = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEmailRoute = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteDocDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEmailRoute});
            this.ribbon.MaxItemId = 16;
            this.ribbon.Size = new System.Drawing.Size(833, 142);
            // 
            // barButtonItemOpen
            // 
            this.barButtonItemOpen.Caption = "Open";
            this.barButtonItemOpen.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record16;
            this.barButtonItemOpen.Id = 12;
            this.barButtonItemOpen.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemRoute
            // 
            this.barButtonItemRoute.ActAsDropDown = true;
            this.barButtonItemRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRoute.Caption = "Route";
            this.barButtonItemRoute.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonItemRoute.Id = 13;
            this.barButtonItemRoute.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonItemRoute.Name = "barButtonItemRoute";
            // 
            // barSubItemAddFlag
            // 
            this.barSubItemAddFlag.Caption = "Add Flag";
            this.barSubItemAddFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag16;
            this.barSubItemAddFlag.Id = 14;
            this.barSubItemAddFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag32;
            this.barSubItemAddFlag.Name = "barSubItemAddFlag";
            this.barSubItemAddFlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuAddFlag_ItemClick);
            // 
            // popupMenuRouteBorrowing
            // 
            this.popupMenuRouteBorrowing.Name = "popupMenuRouteBorrowing";
            this.popupMenuRouteBorrowing.Ribbon = this.ribbon;
            // 
            // popupMenuRouteDocDel
            // 
            this.popupMenuRouteDocDel.Name = "popupMenuRouteDocDel";
            this.popupMenuRouteDocDel.Ribbon = this.ribbon;
            // 
            // popupMenuRouteLending
            // 
            this.popupMenuRouteLending.Name = "popupMenuRouteLending";
            this.popupMenuRouteLending.Ribbon = this.ribbon;
            // 
            // barButtonEmailRoute
            // 
            this.barButtonEmailRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonEmailRoute.Caption = "Send Notification";
            this.barButtonEmailRoute.DropDownControl = this.popupMenuEmailRoute;
            this.barButtonEmailRoute.Enabled = false;
            this.barButtonEmailRoute.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail16;
            this.barButtonEmailRoute.Id = 12;
            this.barButtonEmailRoute.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail32;
            this.barButtonEmailRoute.Name = "barButtonEmailRoute";
            toolTipTitleItem1.Text = "Send Notification";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonEmailRoute.SuperTip = superToolTip1;
            // 
            // popupMenuEmailRoute
            // 
            this.popupMenuEmailRoute.Name = "popupMenuEmailRoute";
            this.popupMenuEmailRoute.Ribbon = this.ribbon;
            // 
            // FormRequests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(833, 395);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRequests";
            this.Text = "FormRequests";
            this.Controls.SetChildIndex(this.ribbon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteDocDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
