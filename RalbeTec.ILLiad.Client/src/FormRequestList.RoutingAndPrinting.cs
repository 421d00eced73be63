/*
 * Drives the ribbon and popup menus of a request list grid. SetRibbonState reads the selection,
 * gets one shared process type from GetSelectedProcessType and maps it to a cancel permission.
 * From those it enables buttons and builds the manual-routing and e-mail-routing drop-downs, whose
 * item clicks change the status of, or send e-mails for, each selected row and then refresh the
 * list. Print handlers load each row's transaction, queue it through a print strategy and report
 * how many rows went into each output file. A background worker fills a DataTable from the command
 * carried in SearchOptions and hands the same options object back as its result.
 */
using RalbeTec.ILLiad.Client.EmailRouting;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.PrintStrategies;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Notification.Email;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A list of requests based on a status (ex. Awaiting Cancellation)
    /// </summary>
    public partial class FormRequestList : XtraForm, IRefreshable
    {
        // Enable Ribbon Buttons depending on various conditions
        private void SetRibbonState(bool enabled)
        {
            // permission stays None unless the selected rows share a Borrowing, DocumentDelivery
            // or Lending process type; the cancel, route, flag and e-mail buttons below all test
            // the user against this one value.
            ClientPermission permission = ClientPermission.None;
            ProcessType? selectedProcessType;
            StaffUser user = GlobalSettings.StaffUser;

            // The process type is only derived when something is selected; with no rows or no
            // selection it is null, which disables every button that tests it.
            if (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0)
            {
                selectedProcessType = GetSelectedProcessType();
                if (selectedProcessType.HasValue)
                {
                    switch (selectedProcessType.Value)
                    {
                        case ProcessType.Borrowing:
                            permission = ClientPermission.CancelOwnBorrowingRequests;
                            break;
                        case ProcessType.DocumentDelivery:
                            permission = ClientPermission.CancelOwnDocumentDeliveryRequests;
                            break;
                        case ProcessType.Lending:
                            permission = ClientPermission.CancelOwnLendingRequests;
                            break;
                    }
                }
            }
            else selectedProcessType = null;

            // Status mode has no search controls to toggle, so only Search mode changes them.
            switch (mode)
            {
                case RequestListMode.Status:
                    break;
                case RequestListMode.Search:
                    barEditSearchNumber.Enabled = enabled;
                    barEditSearchUserInfo.Enabled = enabled;
                    barEditSearchCitationInfo.Enabled = enabled;
                    // Search stays disabled until IsSearchReady agrees, even while the ribbon as a
                    // whole is enabled.
                    barButtonSearch.Enabled = enabled && IsSearchReady();
                    barCheckSearchBorrowing.Enabled = enabled;
                    barCheckSearchDocDel.Enabled = enabled;
                    barCheckSearchLending.Enabled = enabled;
                    // CheckPermissions runs only when enabling and after the three process-type
                    // checkboxes are set, so any state it gives them is not overwritten later in
                    // this method.
                    if (enabled) {
                        CheckPermissions();
                    }
                    barCheckSearchActive.Enabled = enabled;
                    barCheckSearchCheckedOut.Enabled = enabled;
                    barCheckSearchCancelled.Enabled = enabled;
                    barCheckSearchFinished.Enabled = enabled;
                    break;
                default:
                    break;
            }

            // Open and View need exactly one selected row because they act on the focused row's
            // transaction number.
            barButtonOpen.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount == 1);
            barButtonView.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount == 1);
            // Cancel allows one row of a known process type, or several rows only when all are
            // Lending, which matches popupControlCancellation_Popup treating a multi-row selection
            // as Lending. Example: three Borrowing rows leave Cancel disabled; three Lending rows
            // enable it if the user holds CancelOwnLendingRequests.
            barButtonCancel.Enabled = enabled && gridViewRequestList.RowCount > 0 && selectedProcessType != null &&
                ((gridViewRequestList.SelectedRowsCount == 1 || (gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType.Value == ProcessType.Lending)) &&
                user.CheckPermission(permission));
            barButtonRoute.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && user.CheckPermission(permission));
            // Routing to document delivery is offered only when the selection is Borrowing.
            barButtonRouteToDocumentDelivery.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && user.CheckPermission(permission) && selectedProcessType.Value == ProcessType.Borrowing);
            barSubItemAddFlag.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && user.CheckPermission(permission));
            // Export needs rows but no selection, since it exports the grid view as a whole.
            barButtonExport.Enabled = enabled && gridViewRequestList.RowCount > 0;
            barButtonPrint.Enabled = enabled && gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0;
            // The invoice buttons need every selected row to be Lending; no permission is tested
            // for them.
            barButtonItemPrintLendingInvoices.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && selectedProcessType.Value == ProcessType.Lending);
            barButtonItemAppendInvoices.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && selectedProcessType.Value == ProcessType.Lending);            
            // SetEmailRoutingMenu below can turn this off again if its popup ends up with no
            // items.
            barButtonEmailRoute.Enabled = enabled && (gridViewRequestList.RowCount > 0 && gridViewRequestList.SelectedRowsCount > 0 && selectedProcessType != null && user.CheckPermission(permission));

            if (selectedProcessType != null && selectedProcessType == ProcessType.Borrowing)
            {
                InitializeRouteFromBorrowingToDocDelMenu();
            }

            // The menus are set after the Enabled flags so that SetEmailRoutingMenu can override
            // the e-mail button's state.
            SetRouteMenu(selectedProcessType);
            SetEmailRoutingMenu(selectedProcessType);
            // Flag menus are filled only when the flag submenu is usable.
            if (barSubItemAddFlag.Enabled) PopulateFlagMenus();
        }
        #region Custom Routing

        /// <summary>
        /// Shared click handler for every queue item that SetRouteMenu builds; the clicked item's
        /// caption is the queue name, which is written as the new status.
        /// </summary>
        private void barButtonRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result = FormConfirmationDialog.Show("RequestListRoute", "Are you sure you want to manually change the status of the selected requests?", "Confirm Manually Change Status", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                int updatedCount = 0;
                int transactionNumber = 0;

                // Each row is updated on its own, and a failure is logged and skipped, so one bad
                // transaction does not stop the rest and the count holds only successes. Example:
                // five rows with one failure show "4 requests updated."
                foreach (int rh in gridViewRequestList.GetSelectedRows())
                {
                    transactionNumber = Convert.ToInt32(gridViewRequestList.GetRowCellValue(rh, "TransactionNumber"));
                    try
                    {
                        Transaction.SetStatus(transactionNumber, e.Item.Caption, Configuration.Settings.StaffUsername);
                        updatedCount++;
                    }
                    catch (Exception err)
                    {
                        log.ErrorFormat("Error changing status for transaction {0}", transactionNumber);
                        log.Error(err.Message);
                        log.Debug(err);
                    }
                }

                // The plural suffix is dropped only when exactly one row was updated, so zero
                // reads "0 requests updated."
                XtraMessageBox.Show(this, string.Format("{0} request{1} updated.", updatedCount, updatedCount == 1 ? string.Empty : "s"), "Requests Updated", MessageBoxButtons.OK);
                // The list is reloaded only when at least one status changed.
                if (updatedCount > 0) RefreshList();
            }
        }

        /// <summary>
        /// Each process type has its own popup, and items are added only while its ItemLinks is
        /// empty, so later calls reuse the items built before. System queues come first, then
        /// custom queues as a separate group. A null process type leaves routeMenu null, which
        /// removes the drop-down from the route button.
        /// </summary>
        private void SetRouteMenu(ProcessType? processType)
        {
            PopupMenu routeMenu = null;

            if (processType != null)
            {
                switch (processType.Value)
                {
                    case ProcessType.Borrowing:
                        routeMenu = popupMenuRouteBorrowing;
                        break;
                    case ProcessType.DocumentDelivery:
                        routeMenu = popupMenuRouteDocDel;
                        break;
                    case ProcessType.Lending:
                        routeMenu = popupMenuRouteLending;
                        break;
                }

                // An empty item list marks a menu that still has to be built.
                if (routeMenu.ItemLinks.Count == 0)
                {

                    DevExpress.XtraBars.BarItemLink link = null;
                    DevExpress.XtraBars.BarButtonItem buttonItem = null;

                    // System queue items go in first, with no group separator.
                    foreach (string queue in Queues.GetSystemQueues(processType.Value))
                    {
                        buttonItem = new DevExpress.XtraBars.BarButtonItem();
                        buttonItem.Caption = queue;
                        buttonItem.Hint = queue;
                        buttonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonRoute_ItemClick);

                        link = routeMenu.AddItem(buttonItem);
                    }

                    List<string> customQueueNames = null;
                    try
                    {
                        customQueueNames = Queues.GetCustomQueues(processType.Value);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading custom queues from the database ({0}).", ex.Message);
                        log.Debug(ex);
                        // If custom queues fail to load, the partly built menu is emptied so it is
                        // built again on the next call, and no drop-down is shown meanwhile.
                        routeMenu.ItemLinks.Clear();
                        barButtonRoute.DropDownControl = null;
                        return;
                    }

                    // Only the first custom queue gets BeginGroup, which draws one separator
                    // between system and custom queues; with no custom queues there is no
                    // separator.
                    bool firstCustomQueue = true;

                    foreach (string queue in customQueueNames)
                    {
                        buttonItem = new DevExpress.XtraBars.BarButtonItem();
                        buttonItem.Caption = queue;
                        buttonItem.Hint = queue;
                        buttonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonRoute_ItemClick);

                        link = routeMenu.AddItem(buttonItem);
                        if (firstCustomQueue)
                        {
                            link.BeginGroup = true;
                            firstCustomQueue = false;
                        }
                    }
                }
            }

            // With no process type selected this assigns null and detaches the drop-down.
            barButtonRoute.DropDownControl = routeMenu;
        }

        /// <summary>
        /// Passes the popup and a click callback to the e-mail routing helper, converting the
        /// selected ProcessType through its string name into the DomainObjects enumeration.
        /// Afterwards an empty popup disables the e-mail route button, overriding what
        /// SetRibbonState set.
        /// </summary>
        private void SetEmailRoutingMenu(ProcessType? selectedProcessType)
        {
            if (selectedProcessType != null)
            {
                EmailRouting.EmailRouting.PopulatePopupMenu(popupMenuEmailRoute, EnumExtension.ToEnum<DomainObjects.Enumerations.ProcessType>(EnumExtension.ConvertToString(selectedProcessType.Value)), emailRouteItem_Clicked);
            }

            if (popupMenuEmailRoute.ItemLinks.Count == 0)
            {
                barButtonEmailRoute.Enabled = false;
            }
        }

        private void emailRouteItem_Clicked(object sender, ItemClickEventArgs e)
        {
            // Each menu item carries its EmailRouting in Tag; an item without one is logged and
            // ignored.
            if (!(e.Item.Tag is DomainObjects.EmailRouting))
            {
                log.Error("Invalid custom email routing");
                return;
            }

            DomainObjects.EmailRouting routing = (DomainObjects.EmailRouting)e.Item.Tag;

            DialogResult result = FormConfirmationDialog.Show("RequestListEmailRoute", "Are you sure you want to send e-mails for the selected requests?", "Confirm Send E-mail", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                List<int> transactionNumbers = new List<int>();
                // Only data rows are collected, so group rows in the selection are skipped and the
                // count compared below is the number of actual requests.
                foreach (int rowHandle in gridViewRequestList.GetSelectedRows())
                {
                    if (gridViewRequestList.IsDataRow(rowHandle))
                    {
                        transactionNumbers.Add(Convert.ToInt32(gridViewRequestList.GetRowCellValue(rowHandle, "TransactionNumber")));
                    }
                }

                // One unit of work is shared by the notification and routing services for this
                // batch.
                IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                NotificationService notificationService = new NotificationService(unitOfWork, Configuration.Settings.StaffUsername);
                CustomEmailRoutingService routingService = new CustomEmailRoutingService(unitOfWork, notificationService);
                // RouteTransactions returns the number of notifications sent; a count below the
                // number of collected transactions adds a warning line to the message.
                int notificationsSent = routingService.RouteTransactions(routing, transactionNumbers);

                string message = string.Format("{0} notification{1} sent.", notificationsSent, notificationsSent == 1 ? string.Empty : "s");
                if (notificationsSent < transactionNumbers.Count)
                {
                    message = string.Format("{0}{1}Not all requests were successfully notified.  Check the ILLiad Client log for further details.", message, Environment.NewLine);
                }

                XtraMessageBox.Show(this, message, "Notifications sent", MessageBoxButtons.OK);
                // The cast calls the IRefreshable Refresh rather than the Control.Refresh repaint
                // that the form also has.
                if (notificationsSent > 0) ((IRefreshable)this).Refresh();
            }
        }
        #endregion

        // Determine the ProcessType of the selected rows in the gridview (Borrowing, Lending, or Document Delivery)
        private ProcessType? GetSelectedProcessType()
        {
            // In Status mode the list shows a single status, so the process type stored for that
            // status is returned without reading any rows.
            if (mode == RequestListMode.Status) return transactionStatusProcessType;

            int[] selectedRows = gridViewRequestList.GetSelectedRows();

            string processType = string.Empty;

            // Every row must carry the same process type, compared without regard to case; the
            // first blank value or mismatch returns null. Example: Lending then lending gives
            // Lending; Lending then Borrowing gives null.
            foreach (int rh in selectedRows)
            {
                string rowProcessType = gridViewRequestList.GetRowCellValue(rh, "ProcessType") as string;
                if (string.IsNullOrEmpty(rowProcessType)) return null;

                if (processType == string.Empty)
                {
                    processType = rowProcessType;
                }
                else
                {
                    if (!processType.Equals(rowProcessType, StringComparison.OrdinalIgnoreCase)) return null;
                }
            }

            // An empty selection leaves processType empty and returns null. The text is parsed
            // with the enum's type converter, and a name it cannot parse yields null instead of an
            // exception.
            if (!string.IsNullOrEmpty(processType))
            {
                try
                {
                    return (ProcessType)TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(processType);
                }
                catch
                {
                    return null;
                }
            }
            else return null;
        }

        /// <summary>
        /// Status mode opens the form type this list holds in formType; Search mode always opens
        /// RequestFormType.View.
        /// </summary>
        private void barButtonOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (mode)
            {
                case RequestListMode.Status:
                    OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")), formType);
                    break;
                case RequestListMode.Search:
                    OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")), RequestFormType.View);
                    break;
                default:
                    break;
            }
        }

        private void barButtonView_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")), RequestFormType.View);
        }

        private void barButtonExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridExporter.ExportGrid(gridViewRequestList);
            }
            catch (Exception ex)
            {
                log.Error("Error exporting list");
                log.Error(ex.Message);
                log.Debug(ex);
                XtraMessageBox.Show(this, string.Format("Error exporting list:\r\n{0}", ex.Message), "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares the cancellation control as its popup opens. One row sets a single Transaction
        /// and loads the reasons for its process type; several rows are passed as an array and load
        /// Lending reasons, matching SetRibbonState, which enables multi-row cancel only for
        /// Lending.
        /// </summary>
        private void popupControlCancellation_Popup(object sender, EventArgs e)
        {
            if (gridViewRequestList.SelectedRowsCount == 1)
            {
                Transaction transaction = new Transaction(gridViewRequestList.GetFocusedDataRow());
                requestCancellation.Transaction = transaction;
                requestCancellation.RefreshReasons(transaction.ProcessType.Value);
            }
            else if (gridViewRequestList.SelectedRowsCount > 1)
            {
                List<Transaction> transactions = new List<Transaction>();

                foreach (int rh in gridViewRequestList.GetSelectedRows())
                {
                    transactions.Add(new Transaction(gridViewRequestList.GetDataRow(rh)));
                }

                requestCancellation.TransactionsToProcess = transactions.ToArray();
                requestCancellation.RefreshReasons(ProcessType.Lending);
            }
        }

        /// <summary>
        /// The popup is hidden first. Send errors are handled next, then the optional notification
        /// editor, and the list is refreshed last; any exception along the way skips the refresh
        /// and shows a general error.
        /// </summary>
        private void requestCancellation_RequestCancelled(object sender, RequestCancelledEventArgs e)
        {
            popupControlCancellation.HidePopup();

            try
            {
                if (e.SendErrors)
                {
                    // Only an EmptyNotificationMessageBody, matched by its exact type, offers
                    // manual editing; any other send error just reports that the cancel went
                    // through.
                    if (e.Exception != null && e.Exception.GetType() == typeof(EmptyNotificationMessageBody))
                    {
                        DialogResult result = XtraMessageBox.Show(this, "The notification being sent either has no body, or the template provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (result == DialogResult.Yes)
                        {
                            // This editor is modal and disposed when it closes, unlike the
                            // non-modal editor opened below.
                            using (FormEditNotification form = new FormEditNotification(e.NotificationService, e.Notification, null, false))
                            {
                                // SMS is offered only when the process type is known and is not
                                // Lending.
                                form.SMSVisible = e.Transaction.ProcessType != null && e.Transaction.ProcessType.Value != ProcessType.Lending;
                                form.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "The request was cancelled but errors were encountered when sending the cancellation notification.");
                    }
                }

                if (e.EditNotification)
                {
                    if (e.Notification != null)
                    {
                        // Opened with Show, so it stays open and is not disposed here while the
                        // list refreshes.
                        FormEditNotification form = new FormEditNotification(e.NotificationService, e.Notification, null, false);
                        form.SMSVisible = e.Transaction.ProcessType != null && e.Transaction.ProcessType.Value != ProcessType.Lending;
                        form.Show();
                    }
                    else
                    {
                        // A null notification when editing was asked for means none was generated,
                        // so this is logged and shown instead of an editor.
                        log.WarnFormat("A notification was not generated for TN {0} due to notification preferences or missing template text.", e.Transaction.TransactionNumber);
                        FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
                    }

                }

                RefreshList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "An error occurred cancelling the request");
                log.Error(ex);
            }
        }

        /// <summary>
        /// Loads the row's transaction by its number and runs it through a print-queue strategy,
        /// with AppendPrintQueue as the callback. Returns the strategy's output file name so
        /// callers can count rows per file, or an empty string on any failure, which callers leave
        /// out of their counts.
        /// </summary>
        private string PrintRow(DataRow row)
        {
            Transaction document = new Transaction(Convert.ToInt32(row["TransactionNumber"]));

            try
            {
                using (TransactionPrintQueueStrategy printStrategy = new TransactionPrintQueueStrategy(document))
                {
                    Utility.Printing.PrintQueue(AppendPrintQueue, printStrategy);
                    // The file name is read before the using block disposes the strategy.
                    return printStrategy.XlsOutputFile;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Callback handed to Printing.PrintQueue: it logs the target file and passes the strategy
        /// to Printing.AppendToQueue.
        /// </summary>
        private void AppendPrintQueue(IPrintStrategy printStrategy)
        {
            log.DebugFormat("Appending Transaction to Print Queue ({0})", printStrategy.XlsOutputFile);
            Client.Utility.Printing.AppendToQueue(printStrategy);
        }
        private void barButtonPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Returns early with no message; the finally block still restores the cursor.
                if (gridViewRequestList.RowCount == 0 && gridViewRequestList.SelectedRowsCount == 0)
                {
                    log.Info("No requests selected for printing");
                    return;
                }

                // Rows are counted per output file because different transactions can go to
                // different queue files. Example: three rows sharing one file and one row in
                // another give two lines, with counts 3 and 1.
                Dictionary<string, int> printCounts = new Dictionary<string, int>();
                foreach (int rh in gridViewRequestList.GetSelectedRows())
                {
                    DataRow row = gridViewRequestList.GetDataRow(rh);
                    string fileName = PrintRow(row);
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        if (printCounts.ContainsKey(fileName))
                        {
                            printCounts[fileName]++;
                        }
                        else
                        {
                            printCounts.Add(fileName, 1);
                        }
                    }
                }

                StringBuilder message = new StringBuilder();
                foreach (KeyValuePair<string, int> count in printCounts)
                {
                    message.AppendLine(string.Format("{0} requests added to {1}", count.Value.ToString(), count.Key));
                }

                // An empty message means no row produced a file name, so a single notice replaces
                // the list.
                if (!string.IsNullOrEmpty(message.ToString()))
                {
                    XtraMessageBox.Show(message.ToString());
                }
                else
                {
                    XtraMessageBox.Show("No requests were added to the print queue");
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the Borrowing and then the Lending print queue, each with its own strategy that
        /// is disposed before the next starts. Non-empty results are joined one per line and shown
        /// together; nothing is shown if both are empty.
        /// </summary>
        private static void ClearPrintQueues()
        {
            StringBuilder message = new StringBuilder();
            foreach (ProcessType pType in new ProcessType[] { ProcessType.Borrowing, ProcessType.Lending })
            {
                string result;
                using (DeleteTransactionPrintQueueStrategy printStrategy = new DeleteTransactionPrintQueueStrategy(pType))
                {
                    result = Client.Utility.Printing.DeletePrintQueue(printStrategy);
                }

                if (!string.IsNullOrEmpty(result)) message.AppendLine(result);
            }

            string printQueueResults = message.ToString();
            if (!string.IsNullOrEmpty(printQueueResults)) XtraMessageBox.Show(printQueueResults);
        }

        private void barButtonClearPrintQueues_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearPrintQueues();
        }
        /// <summary>
        /// Clears the BCancel.xlsx queue by passing FillPrintQueue an empty table that still has
        /// the columns of the joined transaction, user and local-info rows plus the computed
        /// DeliveryMethod, Web and LastNote columns. Returns a message on success and an empty
        /// string on failure or exception.
        /// </summary>
        private string EmptyCancellationPrintQueue()
        {
            try
            {
                log.Debug("Beginning to clear the cancellation print queue.");
                DataTable dataTable = new DataTable();
                using (SqlConnection connection = Configuration.Settings.CreateConnection())
                {
                    // No row can satisfy t.transactionnumber <> t.transactionnumber (a NULL
                    // compares as unknown), so the table gets its columns but no rows.
                    SqlCommand command = new SqlCommand("SELECT COALESCE(t.DeliveryMethod, u.DeliveryMethod) as DeliveryMethod, COALESCE(t.Web, u.Web) as Web, *, (SELECT Top 1 note FROM notes WHERE transactionnumber = t.transactionnumber ORDER BY notedate DESC) as LastNote\r\n                                                               FROM Transactions t, Users u LEFT JOIN LocalInfo i ON u.nvtgc = i.nvtgc\r\n                                                               WHERE t.transactionnumber <> t.transactionnumber\r\n                                                               AND t.username = u.username", connection);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataTable);
                }

                bool success = Client.Utility.Printing.FillPrintQueue(dataTable, Path.Combine(Client.Utility.Printing.DataSourcePath, "BCancel.xlsx"));
                if (success)
                {
                    log.Info("Successfully cleared BCancel.xlsx print queue.");
                    return "Cleared BCancel.xlsx print queue";
                }

                log.Debug("The attempt to clear BCancel.xlsx print queue was unsuccessful.");
                return string.Empty;
            }
            catch (Exception ex)
            {
                log.Error("Unable to clear BCancel.xlsx print queue.");
                // The short error line is always logged; the exception itself is logged only when
                // debug logging is on.
                if (log.IsDebugEnabled) log.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the selected-rows print, this walks every row of the bound DataTable, not just
        /// the selected ones, and shows the message even when it is empty.
        /// </summary>
        private void barButtonPrintAllRequests_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (gridViewRequestList.RowCount == 0)
                {
                    log.Info("No requests available for printing");
                    return;
                }

                Dictionary<string, int> printCounts = new Dictionary<string, int>();
                foreach (DataRow row in (gridControlRequestList.DataSource as DataTable).Rows)
                {
                    string fileName = PrintRow(row);
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        if (printCounts.ContainsKey(fileName))
                        {
                            printCounts[fileName]++;
                        }
                        else
                        {
                            printCounts.Add(fileName, 1);
                        }
                    }
                }

                StringBuilder message = new StringBuilder();
                foreach (KeyValuePair<string, int> count in printCounts)
                {
                    message.AppendLine(string.Format("{0} requests added to {1}", count.Value.ToString(), count.Key));
                }

                XtraMessageBox.Show(message.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. It opens its own connection, attaches
        /// it to the SearchOptions command with the configured timeout, fills a new DataTable and
        /// returns the same options object as the result. A missing argument throws, and
        /// BackgroundWorker passes that exception to RunWorkerCompleted as the error.
        /// </summary>
        private void backgroundWorkerRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            SearchOptions options = e.Argument as SearchOptions;
            if (options == null) throw new ApplicationException("Refresh options cannot be null");

            using (SqlConnection connection = Configuration.Settings.CreateConnection())
            {
                options.Command.Connection = connection;
                options.Command.CommandTimeout = Properties.Settings.Default.QueryTimeout;
                // Each run gets a new table, so rows from an earlier refresh are not mixed into
                // the result.
                options.Table = new DataTable();

                using (SqlDataAdapter adapter = new SqlDataAdapter(options.Command))
                {
                    adapter.Fill(options.Table);
                }
            }

            e.Result = options;
        }

        /// <summary>
        /// Does nothing; progress reports from the worker are ignored.
        /// </summary>
        private void backgroundWorkerRefresh_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
    }
}
