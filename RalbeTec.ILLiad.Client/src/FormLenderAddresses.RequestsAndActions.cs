/*
 * Backs a ribbon form that shows one lender address. It fills the shipping method lists and lazily
 * loads the requests tied to the address into a grid, and it opens request forms and keeps that
 * grid in step with them. It also covers validating, deleting, printing and label queueing, adding
 * a lending request, and the prompt to save on close. The methods share _lenderAddress as the
 * record being shown, _requestsDisplayed as the flag that the grid has been filled, and
 * _customization for settings keys. Loading registers the form with LuaApi and a completed close
 * unregisters it.
 */
#region System Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using log4net;
#endregion

#region DevExpress Using Directives
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.Client.Providers;

using Configuration = RalbeTec.Configuration;
using RalbeTec.Scripting.DataObjects;
using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.Scripting.LuaApi;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormLenderAddresses : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Custom Properties
        /// <summary>
        /// One logger for every instance of the form, so messages from all open lender forms come
        /// under the same type name.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(FormLenderAddresses));
        #endregion

        #region Method: BuildShippingMethods
        /// <summary>
        /// Builds the Default Shipping Method dropdown box on this form.
        /// </summary>
        private void BuildShippingMethods()
        {
            // Both combo boxes are filled from the same reader pass, so they always offer the same
            // choices; a failure part way leaves whatever was already added and shows the user
            // nothing, only a log entry.
            try
            {
                // Clearing first lets this run again (for example after settings change) without
                // doubling the entries.
                this.comboBoxEditDefaultShippingLoan.Properties.Items.Clear();
                this.comboBoxEditDefaultShippingArticle.Properties.Items.Clear();
                // Calling the settings method CreateConnection as oppposed to creating the connection string here
                // so the connection string is always up to date (useful for settings updates and so forth)
                using (SqlConnection myConnection = Configuration.Settings.CreateConnection())
                {
                    // DISTINCT plus ORDER BY gives each Lending shipping method once in sorted
                    // order, e.g. fee rows Mail, Courier, Mail become the items Courier, Mail.
                    using (SqlCommand myCommand = new SqlCommand("SELECT DISTINCT ShippingMethod " +
                                                      "FROM BillingShippingFees " +
                                                      "WHERE ProcessType = N'Lending' " +
                                                      "ORDER BY ShippingMethod", myConnection))
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                this.comboBoxEditDefaultShippingLoan.Properties.Items.Add(myReader[0]);
                                this.comboBoxEditDefaultShippingArticle.Properties.Items.Add(myReader[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error("Unable to set Shipping Method options");

                // The summary line is always logged; the exception itself is written, at Error
                // level, only when debug logging is on.
                if (_log.IsDebugEnabled)
                {
                    _log.Error(e);
                }
            }
        }
        #endregion

        #region Method: FormLenderAddresses_FormClosing
        /// <summary>
        /// Checks for unsaved changes on the form and prompts to save if unsaved changes exist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLenderAddresses_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the modified-field provider reports an edited field;
            // Button3 makes Cancel the default, so pressing Enter keeps the form open.
            if (this.modifiedFieldExtenderProvider.IsFormChanged())
            {
                DialogResult myResult = XtraMessageBox.Show(this, "Changes have been made to the lender address.  Do you want to save these changes before closing?", "Save Lender Address Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (myResult == DialogResult.Yes)
                {
                    // A failed save cancels the close so the edits aren't lost; answering No falls
                    // through and closes without saving.
                    if (!this.SaveLender())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (myResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only when the close goes ahead, so a cancelled close leaves the form
            // registered with Lua; this pairs with RegisterForm in InitializeForm.
            LuaApi.UnregisterForm(this);
        }
        #endregion

        #region Method: RefreshRequests
        /// <summary>
        /// Reloads every transaction whose LendingLibrary and LenderAddressNumber match this
        /// address, binds them to the grid and puts focus back on the request that was focused
        /// before; on error it logs, shows a message and leaves the old data source in place.
        /// </summary>
        private void RefreshRequests()
        {
            // Store the focused request, mostly in case we're refreshing after closing a transaction.
            int transactionNumber = -1;

            try
            {
                // Before the first load the grid holds no requests, so nothing is read; -1 marks
                // that no focus needs restoring.
                if (_requestsDisplayed && gridViewRequests.FocusedRowHandle != GridControl.InvalidRowHandle)
                {
                    transactionNumber = System.Convert.ToInt32(gridViewRequests.GetFocusedDataRow()["TransactionNumber"]);
                }

                using (SqlConnection myConnection = Configuration.Settings.CreateConnection())
                {
                    myConnection.Open();

                    using (SqlCommand myCommand = myConnection.CreateCommand())
                    {
                        // The inner join drops transactions whose Username has no Users row; the
                        // TransactionNumber column from this result is what focus restoring and
                        // request opening read.
                        myCommand.CommandText = @"SELECT * FROM Transactions 
                                                INNER JOIN Users ON (Transactions.Username = Users.UserName) 
                                                WHERE LendingLibrary = @LendingLibrary AND LenderAddressNumber = @LenderAddressNumber";
                        myCommand.Parameters.Add("@LendingLibrary", SqlDbType.NVarChar).Value = _lenderAddress.LenderString;
                        myCommand.Parameters.Add("@LenderAddressNumber", SqlDbType.Int).Value = _lenderAddress.AddressNumber;

                        DataTable myTable = new DataTable();
                        SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter(myCommand);
                        // Fill leaves an already open connection open, so it is closed when the
                        // using block ends.
                        mySqlDataAdapter.Fill(myTable);

                        // Binding a new table replaces all rows, which is why the saved
                        // transaction number, not the old row handle, is used to find the row
                        // again.
                        gridControlRequests.DataSource = myTable;
                        if (!_requestsGridRegistered)
                        {
                            // Registers the view under the key
                            // FormLenderAddresses/gridControlRequests whenever
                            // _requestsGridRegistered is false.
                            Layouts.RegisterLayout(gridViewRequests, "FormLenderAddresses/gridControlRequests");
                        }

                        // If we stored a specific transaction number, locate it now and re-select it.
                        // This is to ensure we stay on the same request after a refresh, as often our request is updated!
                        if (transactionNumber != -1)
                        {
                            // Searches the TransactionNumber column from row handle 0; if the
                            // request no longer belongs to this address the handle is invalid and
                            // focus stays wherever the rebinding put it.
                            int result = this.gridViewRequests.LocateByValue(0, this.gridViewRequests.Columns["TransactionNumber"], transactionNumber);
                            if (this.gridViewRequests.IsValidRowHandle(result))
                            {
                                this.gridViewRequests.FocusedRowHandle = result;
                            }
                        }
                        // Set only after a successful load; mdiHelper_MdiTabSelected uses it to
                        // load on the first visit to the Requests tab, and the next refresh uses
                        // it to read the focused row.
                        _requestsDisplayed = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("An error occurred refreshing lender requests", ex);
                XtraMessageBox.Show("An error occurred when refreshing lender requests.");
            }
        }
        #endregion

        #region Method: OpenRequest
        /// <summary>
        /// Opens a request based on transaction number and sets up event handlers.
        /// </summary>
        /// <param name="transactionNumber"></param>
        private void OpenRequest(int transactionNumber)
        {
            // Only a FormRequest gets handlers; any other form type returned is left as is.
            var myForm = FormUtility.OpenRequest(transactionNumber, RequestFormType.View);

            FormRequest frmRequest = myForm as FormRequest;
            if (frmRequest != null)
            {
                frmRequest.ChangeTransactionClicked += formRequest_ChangeTransactionClicked;

                // Removing the handler before adding it keeps one VisibleChanged subscription from
                // this form even if the same form object comes back again, so each visibility
                // change causes one refresh.
                myForm.VisibleChanged -= formRequest_VisibleChanged;
                myForm.VisibleChanged += formRequest_VisibleChanged;
            }
        }
        #endregion

        #region Method: formRequest_VisibleChanged
        /// <summary>
        /// Handles refreshing requests if the request form has been hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            // Don't do this if we're getting disposed - causes issues.
            if (this.IsDisposed || this.Disposing)
            {
                // The refresh touches the grid, so it is skipped once this lender form is being
                // torn down.
                return;
            }

            Form form = sender as Form;
            // Any visibility change of a live request form, shown or hidden, reloads the grid, so
            // a request updated and then hidden shows its new values here.
            if (form != null && !form.IsDisposed && !form.Disposing) // If the form that sent the event is valid...
            {
                RefreshRequests();
            }
        }
        #endregion

        #region Method: formRequest_ChangeTransactionClicked
        /// <summary>
        /// Handles selecting a new transaction number in this form's grid xategory when another request's ChangeTransaction event is
        /// raised.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            // ignore if disposing (can cause issues?)
            if (this.IsDisposed)
            {
                // Only IsDisposed is checked here, unlike the visibility handler, which also
                // checks Disposing.
                return;
            }

            // Moves this grid from the request form's current transaction to its neighbour and
            // reports that number back through e. Example: rows 101, 102, 103, current 102 with
            // NextTransaction true focuses 103, sets NewTransactionNumber to 103 and Handled to
            // true.
            int currentTransaction = e.CurrentTransactionNumber;

            // Select the current transaction in this grid.
            int rowHandle = gridViewRequests.LocateByValue(0, gridViewRequests.Columns["TransactionNumber"], currentTransaction);
            // When the number isn't in this grid, LocateByValue gives an invalid handle, the check
            // below fails and e is left unchanged.
            gridViewRequests.FocusedRowHandle = rowHandle;

            // If a row is selected...
            if (gridViewRequests.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                // Move to the next one.
                if (e.NextTransaction)
                {
                    gridViewRequests.MoveNext();
                }
                else
                {
                    gridViewRequests.MovePrev();
                }

                // If we're still on a valid row...
                if (gridViewRequests.FocusedRowHandle != GridControl.InvalidRowHandle && gridViewRequests.IsDataRow(gridViewRequests.FocusedRowHandle))
                {
                    // Get the new transaction number for this transaction.
                    int newTransaction = System.Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber"));

                    // If the request form is requesting a new transaction number, and we're on a new transaction number,
                    // update the request form to use this new transaction number.
                    if (currentTransaction != newTransaction)
                    {
                        // If the move lands on the same transaction, as when no neighbour row
                        // exists in that direction, e is left untouched and the request form gets
                        // no new number.
                        e.NewTransactionNumber = newTransaction;
                        e.Handled = true;
                    }
                }
                else
                {
                    // We've tried to move to a request outside our existing grid, so just clear the selection and select the original row.
                    gridViewRequests.ClearSelection();
                    // Landing on a non-data row (such as a group row) restores the original
                    // selection and leaves Handled false.
                    gridViewRequests.SelectRow(rowHandle);
                }
            }
        }
        #endregion

        #region Method: gridControlRequests_KeyDown
        /// <summary>
        /// Modifiers == 0 limits the reload to plain F5, so Ctrl+F5 or Shift+F5 do nothing here.
        /// </summary>
        private void gridControlRequests_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                RefreshRequests();
            }
        }
        #endregion

        #region Method: gridViewRequests_RowStyle
        /// <summary>
        /// Colours each row by its ProcessType display text: "Borrowing" in any case gets the
        /// borrowing colour, any text beginning with "Lending" (e.g. "LendingResolutionShare") gets
        /// the lending colour, and everything else, empty text included, gets the document delivery
        /// colour.
        /// </summary>
        private void gridViewRequests_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Disregard if in adding mode.
            if (e.RowHandle >= 0)
            {
                // Negative handles, such as the new-item row or group rows, keep the default
                // appearance because they fail the check above.
                string processType = view.GetRowCellDisplayText(e.RowHandle, "ProcessType");
                // If this is a Borrowing.
                if (processType.Equals("Borrowing", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorBorrowing;
                }
                // if this is a Lending (Lending, LendingResolutionShare)
                else if (processType.StartsWith("Lending", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorLending;
                }
                // Otherwise
                else
                {
                    e.Appearance.ForeColor = RalbeTec.ILLiad.Client.Properties.Settings.Default.ColorDocumentDelivery;
                }
            }
        }
        #endregion

        #region Method: ValidateAddress
        /// <summary>
        /// Checks Symbol, then Library Name, then Shipping Address and stops at the first blank
        /// one, so a symbol of "  " shows only the Symbol message; whitespace-only text counts as
        /// empty.
        /// </summary>
        private bool ValidateAddress()
        {
            if (textEditSymbol.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show(this, "Symbol is a required field.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; ;
            }
            if (textEditLibraryName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show(this, "Library Name is a required field.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; ;
            }

            if (textEditShippingAddress1.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show(this, "Shipping Address is a required field.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; ;
            }

            return true;
        }
        #endregion

        #region Method: UpdateAllAddresses
        private void UpdateAllAddresses(string lenderString, string fieldName, object value)
        {
            using (SqlConnection myConnection = Configuration.Settings.CreateConnection())
            {
                // fieldName becomes part of the SQL text because column names cannot be
                // parameters, so it must be an existing LenderAddresses column; the update touches
                // every address number that shares the lender string.
                SqlCommand myCommand = new SqlCommand(string.Format("UPDATE LenderAddresses SET {0} = @Value WHERE LenderString = @LenderString", fieldName), myConnection);
    
                myCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = lenderString;
                // AddWithValue infers the SQL type from the runtime type of value.
                myCommand.Parameters.AddWithValue("@Value", value);
                myConnection.Open();
                // The affected row count is ignored, so a lender string with no rows changes
                // nothing and raises no error.
                myCommand.ExecuteNonQuery();
            }
        }
        #endregion

        #region EventHandler: barButtonChangePassword_ItemClick
        private void barButtonChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the symbol as currently typed, which may be an unsaved edit; the dialog is
            // modal and disposed when it closes.
            using (FormChangePassword f = new FormChangePassword(FormChangePassword.PasswordChangeType.LenderAddress, this.textEditSymbol.Text, true))
            {
                f.ShowDialog(this);
            }
        }
        #endregion

        #region EventHandler: barButtonItemPoliciesDirectory_ItemClick
        private void barButtonItemPoliciesDirectory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both credentials come from customization keys with empty defaults; the form is shown
            // before Search so the results appear in a visible window, and it is not disposed here
            // because it stays open.
            FormOclcPoliciesDirectory f = new FormOclcPoliciesDirectory(_customization.ReadString("OCLCILLAuthorization", ""), _customization.ReadString("OCLCILLPassword", ""));
            f.Show();
            f.Search(this.textEditSymbol.Text, FormOclcPoliciesDirectory.PolicyDirectorySearchType.Symbol);
        }
        #endregion

        #region EventHandler: barButtonItemAppendLabel_ItemClick
        private void barButtonItemAppendAddress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adds this address's rows to the ShipLabel.xlsx queue; when the query fails
            // CreatePrintTable has already shown the error and returns the table as it stands.
            Printing.AppendToQueue(this.CreatePrintTable(), "ShipLabel.xlsx");
        }
        #endregion

        #region EventHandler: barButtonItemClearQueue_ItemClick
        private void barButtonItemClearQueue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clone copies the columns but no rows, so the queue is refilled with an empty table
            // of the same shape; the query runs only to obtain that shape.
            var emptyTable = CreatePrintTable().Clone();
            Printing.FillPrintQueue(emptyTable, "ShipLabel.xlsx");
        }
        #endregion

        #region EventHandler: barButtonAddRequest_ItemClick
        /// <summary>
        /// Creates and saves a new lending transaction under this lender address, then opens it; an
        /// error at any step is logged and shown and no form is opened.
        /// </summary>
        private void barButtonAddRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // NVTGC is used for Borrowing records so it doesn't have a lot of use until we use site for Consortial Borrowing.
            // NVTGC should now be the transaction site prefix though the structure maintains the original implementation.
            string NVTGC = "Lending";

            // If this is a shared server, the site is probably the NVTGC we want.
            if (Configuration.Settings.IsSharedServer)
            {
                // On a shared server the configured site replaces the default "Lending" value.
                NVTGC = Configuration.Settings.Site;
            }

            // Check if the lender is blocked
            if (this._lenderAddress.IsBlocked == true)
            {
                // Inform the user the lender is blocked
                DialogResult res = XtraMessageBox.Show(this, "This lender is currently blocked. Add new request anyway?", "Lender Blocked", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                // If they don't want to create a new request, don't create one
                if (res != DialogResult.Yes)
                {
                    // The blocked prompt defaults to No, so only an explicit Yes adds a request
                    // for a blocked lender.
                    return;
                }
            }

            try
            {
                // The status marks the request as added by hand, distinct from requests arriving
                // by other routes.
                Transaction transaction = new Transaction(NVTGC, ProcessType.Lending);
                transaction.TransactionStatus = "Request Added Through Client";

                // Set lender library information so that the request will be added under this lender
                transaction.LendingLibrary = this.Lender.LenderString;
                // LendingLibrary and LenderAddressNumber are the same two values RefreshRequests
                // filters on, so the new request appears in this form's grid after a refresh.
                transaction.LenderAddressNumber = this.Lender.AddressNumber;
                // The request form reads the system of a request as it opens; a lending request
                // added by hand is of another system, as the request form sets it.
                transaction.SystemId = "OTH";

                // Initialize new request items
                if (!String.IsNullOrWhiteSpace(this.Lender.OdysseyAddress))
                {
                    // Both a non-blank OdysseyAddress and the OdysseyEnabledForManualRequests key
                    // (default false) are needed before the borrower fields are set to the default
                    // site and -1.
                    if (_customization.ReadBoolean("OdysseyEnabledForManualRequests", false))
                    {
                        _log.Debug("Initializing new transaction as Odyssey enabled");
                        transaction.BorrowerNvtgc = RalbeTec.ILLiad.Client.Properties.Resources.DefaultSite;
                        transaction.BorrowerTransactionNumber = -1;
                    }
                    else
                    {
                        _log.Debug("Odyssey is disabled by default for new requests based on the OdysseyEnabledForManualRequests customization key.");
                    }
                }
                else
                {
                    _log.DebugFormat("Odyssey Address is not set for Lender {0}/{1}. Odyssey is disabled for new request.", Lender.LenderString, Lender.AddressNumber);
                }

                // Save transaction
                transaction.Save();

                // Open the new request for editing
                FormUtility.OpenRequest(transaction.TransactionNumber);
            }
            catch (Exception ex)
            {
                // The message names the NVTGC value, not the lender, and the exception details go
                // to the log only when debug is on.
                _log.ErrorFormat("Error creating new lending request for {0} ({1}).", NVTGC, ex.Message);

                if (_log.IsDebugEnabled)
                {
                    _log.Error(ex);
                }

                XtraMessageBox.Show(this, "An error occurred trying to create a new request for this user (" + ex.Message + ").", "Error Creating Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Control Event Handlers
        #region Ribbon Events
        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region EventHandler: barButtonItemDelete_ItemClick
        /// <summary>
        /// Deletes the record identified by lender string, address number and NVTGC and closes the
        /// form only after the delete succeeds, so a failure leaves the form open with its data.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _log.Debug("Deleting lender address from lender details form.");

            try
            {
                RalbeTec.ILLiad.Client.Lender.Delete(_lenderAddress.LenderString, _lenderAddress.AddressNumber, _lenderAddress.Nvtgc);
                _log.Debug("Lender deleted.  Closing lender details form.");
                this.Close();
            }
            catch (InvalidOperationException InvOpEx)
            {
                // An InvalidOperationException is read as the address still being linked to
                // requests, which is what the user is told.
                _log.Debug("Deletion failed due to invalid operation exception.");
                _log.Error(InvOpEx);
                XtraMessageBox.Show(this, "This address cannot be deleted because it is currently associated with one or more requests.", "Error deleting lender address", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                _log.Debug("Deletion failed due to unknown exception.");
                _log.Error(ex);
                XtraMessageBox.Show(this, "An unknown error occurred while attempting to delete the lender address.", "Error deleting lender address", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region EventHandler: barButtonItemPrintAddress_ItemClick
        private void barButtonPrintAddress_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintAddress();
        }

        /// <summary>
        /// Reads this address joined with LocalInfo for its NVTGC; the LEFT JOIN keeps the address
        /// row when no LocalInfo matches, with those columns DBNull. Duplicate column names from
        /// SELECT * get a number appended by Fill, e.g. the second NVTGC becomes NVTGC1.
        /// </summary>
        private DataTable CreatePrintTable()
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection myConnection = Configuration.Settings.CreateConnection())
                {
                    SqlCommand myCommand = new SqlCommand("SELECT * FROM LenderAddresses LEFT JOIN LocalInfo ON LenderAddresses.NVTGC = LocalInfo.NVTGC WHERE LenderString = @LenderString AND AddressNumber = @AddressNumber", myConnection);
                    myCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = _lenderAddress.LenderString;
                    myCommand.Parameters.Add("@AddressNumber", SqlDbType.Int).Value = _lenderAddress.AddressNumber;

                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "An error occurred while getting the address information: " + ex.Message;

                _log.Error(errorMsg);
                _log.Debug(ex);
                XtraMessageBox.Show(this, errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // On error the message has already been shown and the table is returned anyway, so
            // callers go on printing or queueing with whatever it holds.
            return dt;
        }
        #region Method: PrintAddress
        /// <summary>
        /// Prints the current lender address to the configured template. See the PrintLenderAddressTemplate key.
        /// </summary>
        private void PrintAddress()
        {
            // With no address loaded, the button does nothing and shows no message.
            if (_lenderAddress != null)
            {
                try
                {
                    Configuration.Customization customizations = Configuration.Customization.Create();

                    // The template name comes from the PrintLenderAddressTemplate key, read
                    // through a fresh Customization object, with PrintAddress.doc as the default.
                    string template = customizations.ReadString("PrintLenderAddressTemplate", "PrintAddress.doc");
                    DataTable table = CreatePrintTable();

                    Printing.Print(table, "PrintAddress.xlsx", template);
                }
                catch (PrintException ex)
                {
                    // Template problems get the dedicated template error display; any other
                    // failure is logged and shown with its message.
                    Printing.ShowInvalidTemplateErrors(ex);
                }
                catch (Exception ex)
                {
                    string errorMsg = "An error occurred while attempting to print this address: " + ex.Message;

                    _log.Error(errorMsg);
                    _log.Debug(ex);
                    XtraMessageBox.Show(this, errorMsg, "Printing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #endregion
        #region EventHandler: barButtonItemSubmitFeedback_ItemClick
        /// <summary>
        /// Launches the feedback handler, which is responsible for feedback collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonSubmitFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.feedbackHandler.Collect();
        }
        #endregion
        #endregion
        #region Methods
        #region Method: SetInitialPermissions
        private void SetInitialPermissions()
        {
            // Either the general Change permission or AdminLenderData grants write access to
            // lender data.
            _writePermission = GlobalSettings.StaffUser.CheckPermission(ClientPermission.Change) ||
                                   GlobalSettings.StaffUser.CheckPermission(ClientPermission.AdminLenderData);
            
        }
        #endregion 
        #region Method: gridViewRequests_KeyDown
        private void gridViewRequests_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, open the selected request.
            if (e.KeyCode == Keys.Return && gridViewRequests.IsDataRow(gridViewRequests.FocusedRowHandle))
            {
                DataRow row = gridViewRequests.GetDataRow(gridViewRequests.FocusedRowHandle);

                OpenRequest(Convert.ToInt32(row["TransactionNumber"]));
            }
        }
        #endregion
        #region Method: gridViewRequests_DoubleClick
        private void gridViewRequests_DoubleClick(object sender, EventArgs e)
        {
            // If the grid is double clicked, estimate a row handle and see if it's actually a valid transaction.
            GridHitInfo hitInfo = this.gridViewRequests.CalcHitInfo(this.gridControlRequests.PointToClient(Cursor.Position));

            if (this.gridViewRequests.IsDataRow(hitInfo.RowHandle))
            {
                DataRow row = this.gridViewRequests.GetDataRow(hitInfo.RowHandle);

                OpenRequest(Convert.ToInt32(row["TransactionNumber"]));
            }
        }
        #endregion
        #region Method: checkEditBlocked_CheckedChanged
        private void checkEditBlocked_CheckedChanged(object sender, EventArgs e)
        {
            if (_lenderAddress != null)
            {
                // Writes straight to the loaded record, so barButtonAddRequest_ItemClick sees the
                // new blocked state before any save.
                _lenderAddress.IsBlocked = this.checkEditBlocked.Checked;
            }
        }
        #endregion
        #region Method: FormLenderAddresses_Load
        private void FormLenderAddresses_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Runs the set-up steps in order: the MDI helper, then the toolbar layout, then Lua
        /// registration, then tab order.
        /// </summary>
        private void InitializeForm()
        {
            // Initialize mdi helper
            mdiHelper.Initialize();

            // Enable layout
            Layouts.RegisterLayout(ribbon.Toolbar, "FormLenderAddresses/QuickAccessToolbar");

            // Initialize lua data objects
            var dataObjects = new System.Collections.Generic.Dictionary<string, IScriptDataObject>();

            // The Lua data objects include "Lender" only when an address is loaded; otherwise the
            // form registers with an empty set.
            if (_lenderAddress != null)
                dataObjects.Add("Lender", new ScriptIndexedObjectWrapper(_lenderAddress));

            // Register addon form with lua
            LuaApi.RegisterForm(this, ribbon, dataObjects);

            this.mdiTabOrderManager.Initialize(this, string.Empty);
        }
        #endregion
        #region Method: mdiHelper_MdiTabSelected
        private void mdiHelper_MdiTabSelected(object sender, MdiTabSelectedEventArgs e)
        {
            
            // The first visit to the Requests tab loads the grid; later visits only update the
            // count caption, so F5 or a request form change is needed to see new requests.
            if (e.IsTabPage && e.TabName == "Requests")
            {
                if (!_requestsDisplayed)
                {
                    RefreshRequests();
                }
                // The caption reports the view's RowCount after any load.
                this.barStaticItemRequestCount.Caption = string.Format("{0} requests.", gridViewRequests.RowCount);
            }
            else
            {
                this.barStaticItemRequestCount.Caption = "";
            }
        }
        #endregion
        #region Method: xtraTabbedMdiManager_BeginFloating
        private void xtraTabbedMdiManager_BeginFloating(object sender, DevExpress.XtraTabbedMdi.FloatingCancelEventArgs e)
        {
            // Only addon forms may float out of the tabbed area; every other child form stays
            // docked.
            if (!(e.ChildForm is RalbeTec.Scripting.UI.AddonForm))
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region Method: barButtonClose_ItemClick
        private void barButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
        #region Initialization/Destruction
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container, if any, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
