/*
 * Turns the results of a background search refresh into grid contents, and drives the actions a
 * user takes on those results. When the refresh finishes, the result table is bound to
 * gridViewRequestList, date columns are formatted, and the saved selection and focus are restored;
 * a lone result may then be opened automatically. Other handlers cover the cancellation popup and
 * its notification outcomes, queuing selected or all rows for printing, printing or appending
 * lending invoices through a direct SQL query, clearing the borrowing and lending print queues,
 * exporting, opening a request and triggering a search with Enter. The refresh handler and every
 * print path share gridViewRequestList and its data source, and they report through log and
 * message boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.PrintStrategies;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.Utility;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestSearch : XtraForm, RalbeTec.IRefreshable
    {
        #region Private Events

        /// <summary>
        /// Runs after the refresh worker ends and takes one of three branches: cancelled (log
        /// only), worker error (log and show), or result. The result must be a SearchOptions
        /// carrying the new table, the transaction numbers that were selected and the focused row
        /// handle. SetRibbonState(true) sits after all three branches, so the ribbon is re-enabled
        /// whether or not the refresh succeeded.
        /// </summary>
        private void backgroundWorkerRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The caption is cleared first and set to "Error" only on the failing branches.
            barStaticCount.Caption = string.Empty;

            if (e.Cancelled)
            {
                log.Info("Refresh cancelled");
            }
            else if (e.Error != null)
            {
                log.Error("Error refreshing the list");
                log.Error(e.Error.Message);
                log.Debug(e.Error);

                barStaticCount.Caption = "Error";
                XtraMessageBox.Show(this, string.Format("Error refreshing the list\r\n{0}", new object[] { e.Error.Message }), "Refresh Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The as-cast yields null for a null result or any other type, and that case goes
                // to the "No options specified" error branch further down.
                SearchOptions options = e.Result as SearchOptions;

                if (options != null)
                {
                    // BeginUpdate holds back repainting while the view is rebound, reformatted and
                    // reselected. The matching EndUpdate sits in finally, so the view is released
                    // even if one of these steps throws.
                    gridViewRequestList.BeginUpdate();
                    try
                    {
                        gridControlRequestList.DataSource = options.Table;

                        foreach (GridColumn column in gridViewRequestList.Columns)
                        {
                            if (column.ColumnType == typeof(DateTime))
                            {
                                // DueDate is shown with the short date pattern "d", date only.
                                // Every other DateTime column uses "g", short date plus short
                                // time. The field name is compared case-insensitively.
                                column.DisplayFormat.FormatType = FormatType.DateTime;

                                if ("DueDate".Equals(column.FieldName, StringComparison.OrdinalIgnoreCase))
                                {
                                    column.DisplayFormat.FormatString = "d";
                                }
                                else
                                {
                                    column.DisplayFormat.FormatString = "g";
                                }
                            }
                        }

                        // Reselect Rows/Unselect Rows if we have selections and data
                        if (gridViewRequestList.RowCount > 0 && options.SelectedTransactions != null)
                        {
                            // Clearing first means only rows whose transaction numbers survive in
                            // the new table end up selected. Each saved number is searched for in
                            // the TransactionNumber column from row 0. A number missing from the
                            // new results gives an invalid handle and is skipped.
                            gridViewRequestList.ClearSelection();

                            for (int i = 0; i < options.SelectedTransactions.Count; i++)
                            {
                                int rowHandle = gridViewRequestList.LocateByValue(0, gridViewRequestList.Columns["TransactionNumber"], options.SelectedTransactions[i]);
                                if (gridViewRequestList.IsValidRowHandle(rowHandle))
                                {
                                    gridViewRequestList.SelectRow(rowHandle);
                                }
                            }
                        }

                        // Focus goes by default to the first selected row, and the saved focused
                        // handle wins only if it is one of the selected rows. For example, with
                        // selected handles [2, 5, 7] a saved focus of 5 gives focus 5, while a
                        // saved focus of 9 gives focus 2. The saved value is a row handle, not a
                        // transaction number, so it names a position in the new table.
                        if (gridViewRequestList.SelectedRowsCount > 0)
                        {
                            int[] selectedRows = gridViewRequestList.GetSelectedRows();
                            gridViewRequestList.FocusedRowHandle = selectedRows[0];
                            if (gridViewRequestList.IsValidRowHandle(options.FocusedRowHandle))
                            {
                                for (int i = 0; i < selectedRows.Length; i++)
                                {
                                    if (selectedRows[i] == options.FocusedRowHandle)
                                    {
                                        gridViewRequestList.FocusedRowHandle = options.FocusedRowHandle;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (gridViewRequestList.IsValidRowHandle(options.FocusedRowHandle))
                        {
                            // With nothing reselected, the saved focused handle, if it is still
                            // valid, is both focused and selected.
                            gridViewRequestList.FocusedRowHandle = options.FocusedRowHandle;
                            gridViewRequestList.SelectRow(options.FocusedRowHandle);
                        }
                    }
                    finally
                    {
                        gridViewRequestList.EndUpdate();
                    }
                }
                else
                {
                    // Reached when the worker finished without error but its result was not a
                    // SearchOptions.
                    log.Error("Error refreshing the list");
                    log.Error("No options specified");

                    barStaticCount.Caption = "Error";
                    XtraMessageBox.Show(this, "Error refreshing the list\r\nNo options specified", "Refresh Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The layout is registered only the first time, and the Contains check keeps later
                // refreshes from registering the same view again. This also runs when options was
                // null.
                if (!Layouts.Contains(gridViewRequestList))
                {
                    gridControlRequestList.ForceInitialize();
                    Layouts.RegisterLayout(gridViewRequestList, "FormRequestSearch/gridViewRequestList");
                }

                gridViewRequestList.Focus();
                // DevExpress uses int.MinValue as the invalid row handle, so scrolling is skipped
                // when no row has focus.
                if (gridViewRequestList.FocusedRowHandle != int.MinValue)
                {
                    gridViewRequestList.MakeRowVisible(gridViewRequestList.FocusedRowHandle, true);
                }

                // A lone result is opened automatically only when user link state is not
                // disregarded, the form's autoLoadSingleRecord flag is on, the search asked for
                // it, and there is exactly one data row. DataRowCount counts data rows only, so
                // group rows do not count toward the one.
                if (!this.DisregardUserLinkState && autoLoadSingleRecord && options != null && options.LoadSingleResult && (gridViewRequestList.DataRowCount == 1))
                {
                    int focusedTransaction = -1;
                    if (gridViewRequestList.IsDataRow(gridViewRequestList.FocusedRowHandle))
                    {
                        focusedTransaction = Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber"));
                    }
                    else if (gridViewRequestList.IsGroupRow(gridViewRequestList.FocusedRowHandle))
                    {
                        // When the grid is grouped, focus can rest on the group row, so the
                        // transaction number is read from that group's first child row. If neither
                        // kind of row is focused, focusedTransaction stays -1 and nothing is
                        // opened.
                        int childFocusedRowHandle = gridViewRequestList.GetChildRowHandle(gridViewRequestList.FocusedRowHandle, 0);
                        focusedTransaction = Convert.ToInt32(gridViewRequestList.GetRowCellValue(childFocusedRowHandle, "TransactionNumber"));
                    }

                    if (focusedTransaction > -1)
                    {
                        OpenRequest(focusedTransaction);
                    }
                }
            }

            SetRibbonState(true);
        }

        private void popupControlCancellation_Popup(object sender, EventArgs e)
        {
            // Builds the transaction from the focused data row and gives it to the cancellation
            // control, whose reasons are reloaded for that transaction's process type. ProcessType
            // is read with .Value, so it must have a value.
            Transaction focusedTransaction = new Transaction(gridViewRequestList.GetFocusedDataRow());

            requestCancellation.Transaction = focusedTransaction;
            requestCancellation.RefreshReasons(focusedTransaction.ProcessType.Value);
        }

        /// <summary>
        /// Hides the popup, then deals with the notification outcome of the cancellation and
        /// finally reloads the list. Any exception along the way is logged and reported with a
        /// generic message, and RefreshList is then not reached.
        /// </summary>
        private void requestCancellation_RequestCancelled(object sender, RequestCancelledEventArgs e)
        {
            popupControlCancellation.HidePopup();

            try
            {
                if (e.SendErrors)
                {
                    // GetType() is compared exactly, so only EmptyNotificationMessageBody itself
                    // offers the manual editor; any other error, subclasses included, gets the
                    // generic message.
                    if (e.Exception != null && e.Exception.GetType() == typeof(EmptyNotificationMessageBody))
                    {
                        DialogResult messageResult = XtraMessageBox.Show(this, "The notification being sent either has no body, or the template file provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the email)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (messageResult == DialogResult.Yes)
                        {
                            // The editor is modal here and disposed by the using block once the
                            // user closes it.
                            using (FormEditNotification formEdit = new FormEditNotification(e.NotificationService, e.Notification, null, false))
                            {
                                // The SMS option is shown only when the process type is known and
                                // is not Lending.
                                formEdit.SMSVisible = e.Transaction.ProcessType.HasValue && e.Transaction.ProcessType != ProcessType.Lending;
                                formEdit.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "The request was cancelled but errors were encountered when sending the cancellation notification");
                    }
                }

                if (e.EditNotification)
                {
                    if (e.Notification != null)
                    {
                        // Unlike the editor above, this one is shown modelessly with Show, so the
                        // handler goes on to RefreshList without waiting for the user.
                        FormEditNotification form = new FormEditNotification(e.NotificationService, e.Notification, null, false);
                        form.SMSVisible = e.Transaction.ProcessType.HasValue && e.Transaction.ProcessType != ProcessType.Lending;
                        form.Show();
                    }
                    else
                    {
                        // A null notification with EditNotification set means nothing was
                        // generated; this is logged with the transaction number and shown through
                        // the confirmation dialog keyed "NotificationNotSet".
                        log.WarnFormat("A notification was not generated for TN {0} due to notification preferences or missing template text.", e.Transaction.TransactionNumber);
                        FormConfirmationDialog.Show(
                            "NotificationNotSet",
                            "A notification was not generated due to user preferences or missing template text.",
                            "Notification Skipped",
                            MessageBoxButtons.OK);
                    }
                }

                // The list is reloaded after both notification checks and only if neither one
                // threw.
                RefreshList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "An error occurred cancelling the request");
                log.Error(ex);
            }
        }

        /// <summary>
        /// Queues each selected row through PrintRow and counts how many rows went to each returned
        /// output file. For example, if three rows go to file A and one to file B, the message
        /// lists "3 requests added to A" and "1 requests added to B". The wait cursor is reset in
        /// finally.
        /// </summary>
        private void barButtonPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Returns only when the view has no rows and nothing is selected.
                if (gridViewRequestList.RowCount == 0 && gridViewRequestList.SelectedRowsCount == 0)
                {
                    log.Info("No requests selected for printing");
                    return;
                }


                Dictionary<string, int> printCounts = new Dictionary<string, int>();

                foreach (int rowHandle in gridViewRequestList.GetSelectedRows())
                {
                    DataRow row = gridViewRequestList.GetDataRow(rowHandle);
                    string fileName = PrintRow(row);

                    // PrintRow returns an empty string on failure, so failed rows are left out of
                    // the counts.
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        if (printCounts.ContainsKey(fileName))
                        {
                            printCounts[fileName] += 1;
                        }
                        else
                        {
                            printCounts.Add(fileName, 1);
                        }
                    }
                }

                StringBuilder results = new StringBuilder();
                foreach (KeyValuePair<string, int> pair in printCounts)
                {
                    results.AppendLine(string.Format("{0} requests added to {1}", pair.Value.ToString(), pair.Key));
                }

                // An empty summary means no row was queued, and a fixed message is shown in its
                // place.
                if (!string.IsNullOrEmpty(results.ToString()))
                {
                    XtraMessageBox.Show(results.ToString());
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
        /// Queues every row of the bound DataTable, not just the rows the view shows, so rows
        /// hidden by a grid filter are queued too. The per-file tally matches the selected-rows
        /// handler.
        /// </summary>
        private void barButtonPrintAllRequests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

                // The data source is read as the DataTable bound by the refresh handler.
                foreach (DataRow row in (gridControlRequestList.DataSource as DataTable).Rows)
                {
                    string fileName = PrintRow(row);

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        if (printCounts.ContainsKey(fileName))
                        {
                            printCounts[fileName] += 1;
                        }
                        else
                        {
                            printCounts.Add(fileName, 1);
                        }
                    }
                }

                StringBuilder results = new StringBuilder();
                foreach (KeyValuePair<string, int> pair in printCounts)
                {
                    results.AppendLine(string.Format("{0} requests added to {1}", pair.Value.ToString(), pair.Key));
                }

                XtraMessageBox.Show(results.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        void barButtonItemPrintLendingInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            log.Debug("Printing Invoices");

            // false sends the invoices straight to Print; the append handler below passes true to
            // add them to the existing queue instead.
            PrintLendingInvoices(false);
        }

        void barButtonItemAppendInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            log.Debug("Append Invoices");

            PrintLendingInvoices(true);
        }

        /// <summary>
        /// Clears the borrowing queue, then the lending queue, each through its own delete
        /// strategy, which is disposed straight after use. Non-empty responses from both are
        /// gathered into one message, and nothing is shown if both are empty.
        /// </summary>
        static void ClearPrintQueues()
        {
            StringBuilder responses = new StringBuilder();

            foreach (ProcessType type in new ProcessType[] { ProcessType.ILLBorrowing, ProcessType.Lending })
            {
                string response;
                using (var printStrategy = new DeleteTransactionPrintQueueStrategy(type))
                    response = Utility.Printing.DeletePrintQueue(printStrategy);

                if (!string.IsNullOrEmpty(response))
                {
                    responses.AppendLine(response);
                }
            }

            string result = responses.ToString();
            if (!string.IsNullOrEmpty(result))
            {
                XtraMessageBox.Show(result);
            }
        }

        void barButtonClearPrintQueues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearPrintQueues();
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it queries billing line items for the
        /// selected transactions and either prints them to LendBill.xlsx or appends them to that
        /// queue. Both paths show the same row-count message on success.
        /// </summary>
        private void PrintLendingInvoices(bool append)
        {
            // Get the selected rows
            if (gridViewRequestList.GetSelectedRows().Length != 0)
            {
                string outputFile = string.Empty;
                // Get a select statement including the requeste selected row headers and the lending info columns
                StringBuilder selectedValues = new StringBuilder();
                // Builds the IN list, for example "101,205,309" from three selected rows. Each
                // value passes through Convert.ToInt32, so the list holds only integers and
                // commas.
                foreach (int rowHandle in gridViewRequestList.GetSelectedRows())
                {
                    DataRow row = gridViewRequestList.GetDataRow(rowHandle);
                    if (selectedValues.Length > 0)
                    {
                        selectedValues.Append(",");
                    }
                    selectedValues.Append(Convert.ToInt32(row["TransactionNumber"]).ToString());
                }

                // Get the actual line items
                // Unlike with the lending requests all line items should be printed at once and even already printed line items should be shown
                try
                {
                    using (SqlConnection connection = Settings.CreateConnection())
                    {
                        connection.Open();
                        using (SqlCommand command = connection.CreateCommand())
                        {
                            outputFile = "LendBill.xlsx";
                            // The column list for the five joined tables comes from
                            // BuildColumnString for the Lending process type.
                            string columns = Utility.PrintQueryHelper.BuildColumnString(new string[] { "Transactions", "Billing", "LenderAddresses", "BillingDetails", "LocalInfo" }, ProcessType.Lending);
                            // Each transaction is joined to its billing rows, its lender address
                            // (by lender string and address number) and its LocalInfo row (by
                            // username). Ordering by transaction number and then charge date keeps
                            // each transaction's line items together and in date order.
                            command.CommandText = string.Format(@"SELECT {0} FROM Transactions, Billing, Lenderaddresses, Billingdetails, LocalInfo
            		    		                            WHERE Transactions.transactionnumber = Billing.transactionnumber AND Transactions.transactionnumber = BillingDetails.transactionnumber
            		    		                            AND Transactions.LendingLibrary = Lenderaddresses.LenderString AND Transactions.LenderAddressNumber = Lenderaddresses.AddressNumber
                                                            AND Transactions.TransactionNumber in ({1})
                                                            AND Transactions.username = LocalInfo.nvtgc ORDER BY Transactions.transactionnumber, BillingDetails.chargedate", columns, selectedValues.ToString());
                            // The query timeout comes from application settings rather than the
                            // command's default.
                            command.CommandTimeout = Properties.Settings.Default.QueryTimeout;

                            SqlDataAdapter adapt = new SqlDataAdapter(command);
                            DataTable sqlData = new DataTable();
                            adapt.Fill(sqlData);
                            // Only FileNotFoundException is caught here and shown with the title
                            // "Print Error". Any other exception reaches the outer catch, which
                            // logs it without telling the user.
                            try
                            {
                                if (append)
                                {
                                    if (Utility.Printing.AppendToQueue(sqlData, outputFile))
                                    {
                                        XtraMessageBox.Show(this, string.Format("{0} records moved to the Lending Billing print queue", sqlData.Rows.Count));
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "Error occurred moving records moved to the Lending Billing print queue");
                                    }
                                }
                                else
                                {
                                    if (Utility.Printing.Print(sqlData, outputFile, string.Empty, false))
                                    {
                                        XtraMessageBox.Show(this, string.Format("{0} records moved to the Lending Billing print queue", sqlData.Rows.Count));
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "Error occurred moving records moved to the Lending Billing print queue");
                                    }
                                }
                            }
                            catch (FileNotFoundException ex)
                            {
                                XtraMessageBox.Show(string.Format("Error occurred moving records moved to the Lending Billing print queue.{0}Error: {1}", Environment.NewLine, ex.Message), "Print Error");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        private string PrintRow(DataRow row)
        {
            // The Transaction is built from the row's TransactionNumber alone.
            Transaction trans = new Transaction(Convert.ToInt32(row["TransactionNumber"]));

            try
            {
                // PrintQueue receives AppendPrintQueue as its callback. The strategy is disposed
                // when the using block ends, after its output file name has been read for the
                // return value.
                using (var printStrategy = new TransactionPrintQueueStrategy(trans))
                {
                    Utility.Printing.PrintQueue(AppendPrintQueue, printStrategy);

                    return printStrategy.XlsOutputFile;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and returned as an empty string, which both print handlers
                // skip when counting.
                log.Error(ex.Message);

                return string.Empty;
            }
        }

        private void AppendPrintQueue(IPrintStrategy printStrategy)
        {
            // Called back by Printing.PrintQueue; it logs the target file and then appends the
            // strategy's output to the queue.
            log.DebugFormat("Appending Transaction to Print Queue ({0})", printStrategy.XlsOutputFile);
            Utility.Printing.AppendToQueue(printStrategy);
        }

        private void barButtonExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Any export failure is logged three ways (summary, message, full exception at
                // debug level) and then shown in a dialog.
                Utility.GridExporter.ExportGrid(gridViewRequestList);
            }
            catch (Exception ex)
            {
                log.Error("Error exporting list");
                log.Error(ex.Message);
                log.Debug(ex);

                XtraMessageBox.Show(this, string.Format("Error exporting list:\r\n{0}", new object[] { ex.Message }), "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the transaction in the focused row; the TransactionNumber cell value is
            // converted to an int first.
            OpenRequest(Convert.ToInt32(gridViewRequestList.GetFocusedRowCellValue("TransactionNumber")));
        }

        private void textEditSearchCriteria_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a search only while the search button is enabled, just as a click
            // would.
            if (e.KeyCode == Keys.Return && barButtonSearch.Enabled)
            {
                barButtonSearch.PerformClick();
            }
        }

        private void repositoryItemCheckEditStatusSelect_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor writes the checkbox value to the status grid as soon as it changes,
                // instead of waiting for the cell to lose focus. Any exception it raises is
                // swallowed.
                gridViewStatusSelection.PostEditor();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when called from Dispose rather than from a
            // finalizer, then hands off to the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
