/*
 * Takes the results of a background refresh, shows them in the request grid, restores the previous
 * selection and focus, attaches a saved grid layout, and can open the request when the search
 * found exactly one. The rest of the code acts on the grid's selected rows. It sets the search
 * criterion menus, prints or queues lending invoices through a SQL query, colours rows by process
 * type, routes borrowing requests into document delivery queues, and adds or removes custom flags.
 * Most actions read the TransactionNumber column of the selected rows. Several call RefreshList
 * afterwards, which starts the refresh again and ends in the completion handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;

namespace RalbeTec.ILLiad.Client {
    public partial class FormRequestList : XtraForm, IRefreshable {

        #region Search Refresh

        /// <summary>
        /// Runs when the refresh worker finishes. The worker's Result must be a SearchOptions
        /// holding the result table, the transaction numbers that were selected and the old focused
        /// row handle. The count caption is cleared first, so after an error it reads "Error" and
        /// otherwise stays empty.
        /// </summary>
        private void backgroundWorkerRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            barStaticCount.Caption = String.Empty;

            // A cancelled refresh returns here, before SetRibbonState(true) at the end.
            // FormClosing cancels the worker, so this path is taken when the form closes
            // mid-refresh.
            if(e.Cancelled) {
                log.Info("Refresh cancelled");
                return;
            }
            if(e.Error != null) {
                log.Error("Error refreshing the list");
                log.Error(e.Error.Message);
                log.Debug(e.Error);
                barStaticCount.Caption = "Error";
                XtraMessageBox.Show(this, String.Format("Error refreshing the list\r\n{0}", e.Error.Message), "Refresh Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                SearchOptions options = e.Result as SearchOptions;

                if(options != null) {

                    // In None and Flag modes an empty result closes the form. A null table does
                    // not count as empty and is bound as usual.
                    if(mode == RequestListMode.None || mode == RequestListMode.Flag) {
                        if(options.Table != null && options.Table.Rows.Count == 0) {
                            log.Info("Closing request list");
                            Close();
                            return;
                        }
                    }
                    // Optimization for databinding
                    gridViewRequestList.BeginUpdate();

                    try {
                        // Binding the table lets the grid create its columns. The date formats
                        // below depend on those columns, so they are set only after binding.
                        gridControlRequestList.DataSource = options.Table;


                        // DateTime columns show a short date if the field is DueDate (any letter
                        // case) and otherwise a general date with short time. For example, a
                        // DueDate value shows only its date, while any other date column shows the
                        // date followed by the time.
                        foreach(GridColumn c in gridViewRequestList.Columns) {
                            if(c.ColumnType == typeof(DateTime)) {
                                c.DisplayFormat.FormatType = FormatType.DateTime;

                                if("DueDate".Equals(c.FieldName, StringComparison.OrdinalIgnoreCase)) {
                                    c.DisplayFormat.FormatString = "d"; // Short Date
                                }
                                else {
                                    c.DisplayFormat.FormatString = "g"; // General Date (Short Date and Time)
                                }
                            }
                        }

                        // Selections
                        if(gridViewRequestList.RowCount > 0 && options.SelectedTransactions != null) {
                            gridViewRequestList.ClearSelection();
                            for(int i = 0; i < options.SelectedTransactions.Count; i++) {
                                // Searches from row handle 0 for the first row whose
                                // TransactionNumber equals the saved number. A request that is no
                                // longer in the results gives an invalid handle and is skipped, so
                                // only surviving requests are reselected.
                                int handle = gridViewRequestList.LocateByValue(0, gridViewRequestList.Columns["TransactionNumber"], options.SelectedTransactions[i]);
                                if(gridViewRequestList.IsValidRowHandle(handle)) {
                                    gridViewRequestList.SelectRow(handle);
                                }
                            }
                        }

                        // Focus goes to the first selected row unless the old focused handle is
                        // itself one of the selections. For example, selections [2,5,7] with old
                        // handle 5 focus row 5; with old handle 4 they focus row 2. Handles are
                        // row positions, not transaction numbers.
                        if(gridViewRequestList.SelectedRowsCount > 0) {

                            int[] selections = gridViewRequestList.GetSelectedRows();
                            gridViewRequestList.FocusedRowHandle = selections[0];

                            if(gridViewRequestList.IsValidRowHandle(options.FocusedRowHandle)) {
                                for(int i = 0; i < selections.Length; i++) {
                                    if(selections[i] == options.FocusedRowHandle) {
                                        gridViewRequestList.FocusedRowHandle = options.FocusedRowHandle;
                                        break;
                                    }
                                }
                            }
                        }
                        else {
                            //Focus and Select Previous Record
                            if(gridViewRequestList.IsValidRowHandle(options.FocusedRowHandle)) {
                                // When no saved selection survived, the old focused handle is
                                // focused and selected again if it is still a valid row. It may
                                // now point at a different request.
                                gridViewRequestList.FocusedRowHandle = options.FocusedRowHandle;
                                gridViewRequestList.SelectRow(options.FocusedRowHandle);

                            }
                        }
                    }
                    finally {
                        // EndUpdate runs in finally so the grid is never left in update mode if
                        // binding or formatting throws.
                        gridViewRequestList.EndUpdate();
                    }
                }
                else {
                    // Reached when the worker's Result was not a SearchOptions. The grid keeps
                    // whatever data it had before.
                    log.Error("Error refreshing the list");
                    log.Error("No options specified");
                    barStaticCount.Caption = "Error";
                    XtraMessageBox.Show(this, "Error refreshing the list\r\nNo options specified", "Refresh Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // A layout is attached only the first time this grid view is seen. ForceInitialize
                // makes sure columns exist before registration. In None mode the layout key
                // includes the status, but statuses beginning "Request Held until" or "Renewed by
                // Customer" share one key. For example, any held status maps to
                // "FormRequestList/gridViewRequestList:Request Held until". All other modes share
                // the plain key.
                if(!Layouts.Contains(gridViewRequestList)) {
                    gridControlRequestList.ForceInitialize();

                    if(mode == RequestListMode.None && !String.IsNullOrEmpty(transactionStatus)) {
                        String key;

                        if(transactionStatus.StartsWith("Request Held until")) {
                            key = "Request Held until";
                        }
                        else if(transactionStatus.StartsWith("Renewed by Customer")) {
                            key = "Renewed by Customer";
                        }
                        else {
                            key = transactionStatus;
                        }


                        Layouts.RegisterLayout(gridViewRequestList, String.Format("FormRequestList/gridViewRequestList:{0}", key));

                    }
                    else {
                        Layouts.RegisterLayout(gridViewRequestList, "FormRequestList/gridViewRequestList");
                    }
                }

                // int.MinValue is the grid's invalid row handle. The check skips scrolling when
                // nothing is focused.
                if(gridViewRequestList.FocusedRowHandle != int.MinValue) {
                    gridViewRequestList.MakeRowVisible(gridViewRequestList.FocusedRowHandle, true);
                }

                // Opens the request on its own only when the form allows it, the search asked for
                // it and exactly one data row came back. If the view is grouped, focus may be on a
                // group row. In that case the first child row supplies the transaction number.
                if(autoLoadSingleRecord && options != null && options.LoadSingleResult && gridViewRequestList.DataRowCount == 1) {
                    int transNum = -1;

                    if(gridViewRequestList.IsDataRow(gridViewRequestList.FocusedRowHandle)) {
                        transNum = Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber"));
                    }
                    else if(gridViewRequestList.IsGroupRow(gridViewRequestList.FocusedRowHandle)) {
                        int child = gridViewRequestList.GetChildRowHandle(gridViewRequestList.FocusedRowHandle, 0);
                        transNum = Convert.ToInt32(gridViewRequestList.GetRowCellValue(child, "TransactionNumber"));
                    }

                    // transNum stays -1 when the focused row is neither a data row nor a group
                    // row, and then nothing is opened.
                    if(transNum > -1) {
                        OpenRequest(transNum, formType);
                    }
                }
            }

            // Re-enables the ribbon after success, an error or a missing result. It is skipped on
            // cancellation and when the form closed on an empty result.
            SetRibbonState(true);
        }


        #endregion

        #region Search Criteria Options

        /// <summary>
        /// Each criterion menu item carries its criterion text in Tag. The text is stored for the
        /// next search and shown as the caption of the search box's first button. A non-string Tag
        /// stores null.
        /// </summary>
        private void barButtonCriteriaNumber_ItemClick(object sender, ItemClickEventArgs e) {
            string searchString = e.Item.Tag as string;

            //criteriaSelection defined in form
            criteriaSelectionNumber = searchString;
            this.repositoryItemSearchNumber.Buttons[0].Caption = searchString;

        }

        /// <summary>
        /// The criterion popup opens at the cursor, not anchored to the button.
        /// </summary>
        /// <summary>
        /// Enter in a search box runs the search.
        /// </summary>
        private void repositoryItemSearch_KeyDown(object sender, KeyEventArgs e) {
            // Enter runs the same handler as the Search button with null event args, so that
            // handler must not rely on its args. Marking the key handled stops the editor from
            // processing Enter itself.
            if (e.KeyCode == Keys.Enter) {
                barButtonSearch_ItemClick(sender, null);
                e.Handled = true;
            }
        }

        private void repositoryItemSearchNumber_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // The popup opens at the current mouse position rather than under the button.
            this.popupMenuCriteriaNumber.ShowPopup(Control.MousePosition);
        }

        private void barButtonCriteriaUserInfo_ItemClick(object sender, ItemClickEventArgs e) {
            string searchString = e.Item.Tag as string;

            //criteriaSelection defined in form
            criteriaSelectionUser = searchString;
            this.repositoryItemSearchUserInfo.Buttons[0].Caption = searchString;

        }

        private void repositoryItemSearchUserInfo_ButtonClick(object sender, ButtonPressedEventArgs e) {
            this.popupMenuCriteriaUser.ShowPopup(Control.MousePosition);
        }

        private void barButtonCriteriaCitationInfo_ItemClick(object sender, ItemClickEventArgs e) {
            string searchString = e.Item.Tag as string;

            //criteriaSelection defined in form
            criteriaSelectionCitation = searchString;
            this.repositoryItemSearchCitationInfo.Buttons[0].Caption = searchString;

        }

        private void repositoryItemSearchCitationInfo_ButtonClick(object sender, ButtonPressedEventArgs e) {
            this.popupMenuCriteriaCitation.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region Printing Lending Invoices

        /// <summary>
        /// Collects the selected rows' transaction numbers into a comma list, for example rows 101
        /// and 205 give "101,205", which fills the IN clause of one query. The query joins
        /// transactions to billing, billing details, lender address and local info. Rows are
        /// ordered by transaction and charge date so each request's charges come out together. The
        /// table then goes to the LendBill.xlsx template, either appended to the print queue or
        /// printed at once.
        /// </summary>
        private void PrintLendingInvoices(bool append) {
            if(gridViewRequestList.GetSelectedRows().Length > 0) {
                string reportPath = String.Empty;
                StringBuilder idList = new StringBuilder();

                foreach(int selectedRow in gridViewRequestList.GetSelectedRows()) {
                    DataRow dr = gridViewRequestList.GetDataRow(selectedRow);

                    if(idList.Length > 0) {
                        idList.Append(",");
                    }
                    idList.Append(dr["TransactionNumber"].ToString());
                }

                // A FileNotFoundException from printing is shown to the user. Any other failure,
                // including connection or query errors, is only logged and shows no message.
                try {
                    using(SqlConnection conn = Configuration.Settings.CreateConnection()) {
                        conn.Open();

                        using(SqlCommand comm = conn.CreateCommand()) {
                            reportPath = "LendBill.xlsx";


                            // The select list comes from PrintQueryHelper for the five tables in
                            // lending context, so the report columns are not listed here.
                            string tablesString = PrintQueryHelper.BuildColumnString(new string[]{ "Transactions", "Billing", "LenderAddresses", "BillingDetails", "LocalInfo"}, RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Lending);
                            comm.CommandText = String.Format(@"SELECT {0} FROM Transactions, Billing, Lenderaddresses, Billingdetails, LocalInfo
            		    		    		                                            WHERE Transactions.transactionnumber = Billing.transactionnumber AND Transactions.transactionnumber = BillingDetails.transactionnumber
            		    		    		                                            AND Transactions.LendingLibrary = Lenderaddresses.LenderString AND Transactions.LenderAddressNumber = Lenderaddresses.AddressNumber
            		                                                                        AND Transactions.TransactionNumber in ({1})
            		                                                                        AND Transactions.username = LocalInfo.nvtgc ORDER BY Transactions.transactionnumber, BillingDetails.chargedate", tablesString, idList.ToString());

                            // Timeout comes from the user's settings, so large selections can be
                            // given more time.
                            comm.CommandTimeout = Settings.Default.QueryTimeout;

                            SqlDataAdapter da = new SqlDataAdapter(comm);
                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            try {
                                // Both branches report the same queue message. The count is the
                                // number of rows in the table, not the number of requests, and one
                                // request with several charges adds several rows.
                                if(append) {
                                    if(Utility.Printing.AppendToQueue(dt, reportPath)) {
                                        XtraMessageBox.Show(this, String.Format("{0} records moved to the Lending Billing print queue", dt.Rows.Count));
                                    }
                                    else {
                                        XtraMessageBox.Show(this, "Error occurred moving records moved to the Lending Billing print queue");
                                    }
                                }
                                else {
                                    if(Utility.Printing.Print(dt, reportPath, string.Empty, false)) {
                                        XtraMessageBox.Show(this, String.Format("{0} records moved to the Lending Billing print queue", dt.Rows.Count));
                                    }
                                    else {
                                        XtraMessageBox.Show(this, "Error occurred moving records moved to the Lending Billing print queue");
                                    }
                                }
                            }
                            catch(FileNotFoundException ex) {
                                XtraMessageBox.Show(String.Format("Error occurred moving records moved to the Lending Billing print queue.{0}Error: {1}", Environment.NewLine, ex.Message), "Print Error");
                            }
                        }
                    }
                }
                catch(Exception ex) {
                    log.Error(ex);
                }
            }
        }

        public void barButtonItemPrintLendingInvoices_ItemClick(object sender, ItemClickEventArgs e) {
            log.Debug("Printing Invoices");
            PrintLendingInvoices(false);
        }

        private void barButtonItemAppendInvoices_ItemClick(object sender, ItemClickEventArgs e) {
            log.Debug("Append Invoices");
            PrintLendingInvoices(true);
        }

        #endregion

        #region Grid Events

        #region Row

        /// <summary>
        /// Colours each data row by the display text of its ProcessType. Exactly "Borrowing" (any
        /// case) gets the borrowing colour and any text starting with "Lending" gets the lending
        /// colour. Everything else, including empty text, gets the document delivery colour.
        /// Negative handles such as group rows keep their default appearance.
        /// </summary>
        private void gridViewRequestList_RowStyle(object sender, RowStyleEventArgs e) {
            GridView view = sender as GridView;

            if(e.RowHandle >= 0) {
                string processType = view.GetRowCellDisplayText(e.RowHandle, "ProcessType");

                if(processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase)) {
                    e.Appearance.ForeColor = Settings.Default.ColorBorrowing;
                }
                else if(processType.StartsWith("Lending", StringComparison.OrdinalIgnoreCase)) {
                    e.Appearance.ForeColor = Settings.Default.ColorLending;
                }
                else {
                    e.Appearance.ForeColor = Settings.Default.ColorDocumentDelivery;
                }
            }
        }

        #endregion

        #region Cancellations

        /// <summary>
        /// Builds the route menu only while it is empty, so later calls reuse it. System document
        /// delivery queues come first, then custom queues. A separator goes before the first custom
        /// queue only if system queues were added. If both lists are empty the menu stays empty and
        /// the next call tries again.
        /// </summary>
        private void InitializeRouteFromBorrowingToDocDelMenu() {
            if(popupMenuRouteFromBorrowingToDocDel.ItemLinks.Count == 0) {
                try {
                    string[] queues = Queues.GetSystemQueues(ProcessType.Document_Delivery).ToArray();

                    BarButtonItem button;
                    BarItemLink link;

                    foreach(string qStatus in queues) {
                        button = new BarButtonItem();
                        button.Caption = qStatus;
                        button.Hint = qStatus;
                        button.ItemClick += buttonRouteFromBorrowingToDocDel_ItemClick;

                        link = popupMenuRouteFromBorrowingToDocDel.AddItem(button);
                    }

                    bool addGroup = (popupMenuRouteFromBorrowingToDocDel.ItemLinks.Count > 0);

                    queues = Queues.GetCustomQueues(ProcessType.Document_Delivery).ToArray();

                    foreach(String qStatus in queues) {
                        button = new BarButtonItem();
                        button.Caption = qStatus;
                        button.Hint = button.Caption;
                        button.ItemClick += buttonRouteFromBorrowingToDocDel_ItemClick;

                        link = popupMenuRouteFromBorrowingToDocDel.AddItem(button);
                        if(addGroup) {
                            link.BeginGroup = true;
                            addGroup = false;
                        }
                    }


                }
                catch(Exception ex) {
                    log.ErrorFormat("Error loading Doc Del queues from the database ({0}).", ex.Message);
                    if(log.IsDebugEnabled) {
                        log.Error(ex);
                    }

                    // The disabled error item makes the menu non-empty, so loading is not tried
                    // again while the form is open.
                    BarButtonItem button;
                    BarItemLink link;

                    button = new BarButtonItem();
                    button.Caption = "Error loading queues";
                    button.Enabled = false;
                    button.Hint = button.Caption;
                    link = popupMenuRouteFromBorrowingToDocDel.AddItem(button);
                }
            }
        }

        /// <summary>
        /// Each queue button's caption is the exact status that will be assigned.
        /// </summary>
        private void buttonRouteFromBorrowingToDocDel_ItemClick(object sender, ItemClickEventArgs e) {
            RouteFromBorrowingToDocDel(e.Item.Caption);
        }

        /// <summary>
        /// Asks for confirmation with No as the default, then loads, updates and saves each
        /// selected request one at a time. Each request gets document delivery as its process type
        /// and newStatus as its final status. A failing request is logged and skipped, so some
        /// requests can be updated while others are not.
        /// </summary>
        private void RouteFromBorrowingToDocDel(string newStatus) {
            DialogResult result = FormConfirmationDialog.Show(
                "RequestListRoute",
                "Are you sure you want to route these requests to document delivery?",
                "Confirm Manually Change Status",
                MessageBoxButtons.YesNo,
                MessageBoxDefaultButton.Button2
                );
            
            if (result == DialogResult.Yes) {
                int sucessCount = 0;
                int transactionNumber = 0;
                foreach (int row in gridViewRequestList.GetSelectedRows()) {
                    transactionNumber = Convert.ToInt32(gridViewRequestList.GetRowCellValue(row, "TransactionNumber"));
                    try {
                        Transaction transaction = new Transaction(transactionNumber);
                        transaction.TransactionStatus = "Routed from Borrowing";
                        transaction.TransactionStatus = newStatus;
                        transaction.ProcessType = ProcessType.Document_Delivery;
                        transaction.Save();
                        sucessCount++;
                    }
                    catch (Exception ex) {
                        log.ErrorFormat("Error changing status for transaction {0}", transactionNumber);
                        log.Error(ex.Message);
                        log.Debug(ex);
                    }
                }
                // The message adds "s" unless exactly one saved: 1 gives "1 request updated." and
                // 3 gives "3 requests updated.".
                XtraMessageBox.Show(this, String.Format("{0} request{1} updated.", sucessCount, (sucessCount == 1 ? string.Empty : "s")), "Requests Updated", MessageBoxButtons.OK);

                // The list is refreshed only if something changed. The refresh may close the form
                // in None or Flag mode if no rows remain.
                if(sucessCount > 0) {
                    RefreshList();
                }
            }
        }


        private void barButtonRouteToDocumentDelivery_ItemClick(object sender, ItemClickEventArgs e) {
            // The ribbon button routes to the default document delivery status, not to a queue
            // chosen from the menu.
            RouteFromBorrowingToDocDel("Awaiting Document Delivery Processing");
        }

        private void barButtonItemEmptyCancellationPrintQueue_ItemClick(object sender, ItemClickEventArgs e) {
            // EmptyCancellationPrintQueue returns a message to show. A null or empty result means
            // there is nothing to report.
            string result = EmptyCancellationPrintQueue();
            if(!String.IsNullOrEmpty(result)) {
                XtraMessageBox.Show(result, "Cancellation Queue");
            }
        }

        #endregion

        #endregion

        #region Form Override

        /// <summary>
        /// Detaches this form's handlers from every request form it opened. Those forms could
        /// outlive the list and would otherwise keep calling back into a closed form. Clearing the
        /// list drops the references.
        /// </summary>
        private void FormRequestList_FormClosed(object sender, FormClosedEventArgs e) {
            if(_openedForms != null) {
                foreach(Form form in _openedForms) {
                    if(form != null) {
                        if(form is FormRequest) {
                            ((FormRequest)form).ChangeTransactionClicked -= new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
                        }

                        form.VisibleChanged -= new EventHandler(formRequest_VisibleChanged);
                    }
                }
                _openedForms = null;
            }
        }

        private void FormRequestList_FormClosing(object sender, FormClosingEventArgs e) {
            // Cancels a running refresh only once. The completion handler then sees Cancelled and
            // returns without touching the grid.
            if(backgroundWorkerRefresh != null && backgroundWorkerRefresh.IsBusy && !backgroundWorkerRefresh.CancellationPending) {
                backgroundWorkerRefresh.CancelAsync();
            }
        }

        #endregion

        #region Flags

        /// <summary>
        /// Rebuilds the add-flag menu from the site's custom flags, leaving out system flags. The
        /// predicate is true for every flag outside Flag mode. In Flag mode it is true only for
        /// flags other than the one the list shows, and for none if CustomFlag is null. Errors are
        /// logged and leave the menu cleared.
        /// </summary>
        private void PopulateFlagMenus() {
            barSubItemAddFlag.ClearLinks();

            try {
                log.Debug("Populating flag menu");
                var flags = _unitOfWork.CustomFlags.GetCustomFlags(Configuration.Settings.Site, includeSystemFlags: false);

                Utility.CustomFlagUtility.PopulateCustomFlags(barSubItemAddFlag, flags, barMenuAddFlag_ItemClick,
                    flag => {return Mode != RequestListMode.Flag || (CustomFlag != null && CustomFlag.ID != flag.ID); });
            }
            catch(Exception ex) {
                log.ErrorFormat("Error populating custom flags. {0}", ex.Message);
                if(log.IsErrorEnabled) {
                    log.Error(ex);
                }
            }
        }

        private void barMenuRemoveFlag_ItemClick(object sender, ItemClickEventArgs e) {
            RemoveFlag();
        }

        /// <summary>
        /// Flag menu items carry their CustomFlag in Tag. Items without one do nothing.
        /// </summary>
        private void barMenuAddFlag_ItemClick(object sender, ItemClickEventArgs e) {
            RalbeTec.ILLiad.DomainObjects.CustomFlag flag = e.Item.Tag as RalbeTec.ILLiad.DomainObjects.CustomFlag;
            if(flag != null) {
                AddFlag(flag);
            }
        }

        /// <summary>
        /// Removes the flag this list is showing from all selected requests in one
        /// RequestFlagManager call, after a confirmation whose default is No. The list is then
        /// refreshed, so requests that lost the flag drop out of a Flag-mode list. The wait cursor
        /// is restored in finally on every path.
        /// </summary>
        private void RemoveFlag() {
            if(CustomFlag == null) {
                log.Error("Invalid Custom Flag");
            }

            if(DialogResult.Yes == XtraMessageBox.Show("Are you sure you want to remove the flag from the selected requests?", "Confirm Flag Removal",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                var previousCursor = Cursor.Current;

                try {
                    Cursor.Current = Cursors.WaitCursor;

                    var flagManager = new RequestFlagManager(_unitOfWork);
                    var transNumbers = new List<int>();

                    foreach(int selectedRow in gridViewRequestList.GetSelectedRows()) {
                        int transactionNumber = Convert.ToInt32(gridViewRequestList.GetRowCellValue(selectedRow, "TransactionNumber"));
                        transNumbers.Add(transactionNumber);
                    }

                    try {
                        flagManager.RemoveFlag(transNumbers, CustomFlag, Settings.Default.CurrentUsername);
                        RefreshList();
                    }
                    catch(Exception ex) {
                        log.ErrorFormat("Error removing the flag from selected items. {0}", ex.Message);
                        if(log.IsDebugEnabled) {
                            log.Error(ex);
                        }
                        XtraMessageBox.Show(this, "An error occurred removing the flag from the selected requests.", "Error Removing Flag", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally {
                    Cursor.Current = previousCursor;
                }
            }
        }

        /// <summary>
        /// Adds the flag to each selected request separately. A failure shows one message box per
        /// failing request and moves on, so five failures mean five boxes. The flag menus are
        /// rebuilt afterwards. The list itself is not refreshed here.
        /// </summary>
        private void AddFlag(RalbeTec.ILLiad.DomainObjects.CustomFlag flag) {
            var previousCursor = Cursor.Current;

            try {
                Cursor.Current = Cursors.WaitCursor;

                var flagManager = new RequestFlagManager(_unitOfWork);

                foreach(int selectedRow in gridViewRequestList.GetSelectedRows()) {
                    int transactionNumber = Convert.ToInt32(gridViewRequestList.GetRowCellValue(selectedRow, "TransactionNumber"));
                    try {
                        var transaction = _unitOfWork.Transactions.SingleOrDefault(transactionNumber);
                        flagManager.AddFlag(transaction, flag, Settings.Default.CurrentUsername);
                    }
                    catch(Exception ex) {
                        log.Error(ex);
                        XtraMessageBox.Show(this, string.Format("An error occurred while adding the flag ({0}) to request {1} .\r\n{2}", flag.FlagName, transactionNumber.ToString(), ex.Message),
                            "Error Adding Flag", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                PopulateFlagMenus();
            }
            catch(Exception ex) {
                log.Error(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred while adding the flag ({0}) to the request.\r\n{1}", flag.FlagName, ex.Message),
                    "Error Adding Flag", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor.Current = previousCursor;
            }
        }

        #endregion
    }

}
