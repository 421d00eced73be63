/*
 * Lists every transaction whose FlagType is non-empty, joined with its user row, in a grid grouped
 * by ProcessType, FlagType and FlagNote, and lets staff clear those flags. The DataTable in
 * requestData is cleared and refilled by RefreshData, while RefreshList wraps that reload to
 * restore the selection, focus and expanded groups by transaction number. Selection changes re-run
 * the permission check that enables the clear button, and clearing saves each transaction and then
 * reloads the list. Double-clicking a row opens a request form whose next/previous buttons step
 * through this grid, and hiding that form reloads the list again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormSystemInformationFlaggedReq : XtraForm, IRefreshable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One table reused for the form's lifetime: RefreshData clears and refills it and
        /// reassigns it as the grid's data source.
        /// </summary>
        DataTable requestData;

        public FormSystemInformationFlaggedReq()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);
            this.requestData = new DataTable();
        }
        
        private void FormSystemInformationFlaggedReq_Load(object sender, EventArgs e)
        {
            // Fills the grid first, so the columns built from the query result already exist when
            // the view's layout is registered under this key.
            RefreshList();
            Layouts.RegisterLayout(this.gridViewFlaggedRequests, "FormSystemInformationFlaggedReq/gridViewFlaggedRequests");
        }

        /// <summary>
        /// Reloads the data but remembers the selection by TransactionNumber, because row handles
        /// can point at other rows after a reload. Restored rows are reselected and their groups
        /// expanded. Focus goes to the old focused handle if it is among them, otherwise to the
        /// first restored row. If nothing was selected, focus is just reset to handle 0 with all
        /// groups expanded.
        /// </summary>
        public void RefreshList()
        {
            // This is a row handle, not a transaction number, so after the reload it may refer to
            // a different request.
            int lastRowHandle = this.gridViewFlaggedRequests.FocusedRowHandle;

            List<int> selectedTransactionNumbers = new List<int>();
            if (this.gridViewFlaggedRequests.SelectedRowsCount > 0)
            {
                int[] handles = this.gridViewFlaggedRequests.GetSelectedRows();
                for (int n = 0; n < handles.Length; n++)
                {
                    // Group rows have no TransactionNumber and are skipped; if only group rows
                    // were selected the list stays empty and no selection is restored.
                    if (this.gridViewFlaggedRequests.IsDataRow(handles[n]))
                        selectedTransactionNumbers.Add(Convert.ToInt32(this.gridViewFlaggedRequests.GetRowCellValue(handles[n], "TransactionNumber")));
                }
            }

            RefreshData();
            
            this.gridViewFlaggedRequests.ClearSelection();
            this.gridViewFlaggedRequests.FocusedRowHandle = 0;

            gridViewFlaggedRequests.ExpandAllGroups();

            if (selectedTransactionNumbers.Count > 0)
            {
                if (this.gridViewFlaggedRequests.RowCount > 0 && selectedTransactionNumbers.Count > 0)
                {
                    this.gridViewFlaggedRequests.ClearSelection();
                    for (int n = 0; n < selectedTransactionNumbers.Count; n++)
                    {
                        // Searches from handle 0 for the first row with this transaction number; a
                        // transaction whose flag was cleared meanwhile is no longer returned by
                        // the query, so it is not found and drops out of the selection.
                        int handle = this.gridViewFlaggedRequests.LocateByValue(0, this.gridViewFlaggedRequests.Columns["TransactionNumber"], selectedTransactionNumbers[n]);
                        if (this.gridViewFlaggedRequests.IsValidRowHandle(handle))
                        {
                            this.gridViewFlaggedRequests.SelectRow(handle);
                            // Expands every group above the found row so the restored selection is
                            // visible.
                            ExpandContainingGroup(this.gridViewFlaggedRequests, handle);
                        }
                    }
                }

                if (this.gridViewFlaggedRequests.SelectedRowsCount > 0)
                {
                    int[] handles = this.gridViewFlaggedRequests.GetSelectedRows();
                    // Focus first goes to the earliest restored row and is then moved to the old
                    // focused handle if that handle is one of the selected rows.
                    this.gridViewFlaggedRequests.FocusedRowHandle = handles[0];

                    if (this.gridViewFlaggedRequests.IsValidRowHandle(lastRowHandle))
                    {
                        for (int n = 0; n < handles.Length; n++)
                        {
                            if (handles[n] == lastRowHandle)
                                this.gridViewFlaggedRequests.FocusedRowHandle = lastRowHandle;
                        }
                    }
                }
                else
                {
                    // None of the previously selected transactions remain; focus and select the
                    // old focused handle if it is still valid, otherwise handle 0.
                    int newHandle = 0;
                    if (this.gridViewFlaggedRequests.IsValidRowHandle(lastRowHandle))
                        newHandle = lastRowHandle;
                    else if (this.gridViewFlaggedRequests.RowCount > 0)
                        newHandle = 0;

                    this.gridViewFlaggedRequests.FocusedRowHandle = newHandle;
                    this.gridViewFlaggedRequests.SelectRow(newHandle);

                    ExpandContainingGroup(this.gridViewFlaggedRequests, newHandle);
                }
            }

            this.gridViewFlaggedRequests.Focus();
        }

        /// <summary>
        /// Walks up the parent chain recursively, expanding each group row, and stops once
        /// GetParentRowHandle gives an invalid handle at the top level. With the three grouping
        /// levels set in the Shown handler, a data row gets its FlagNote, FlagType and ProcessType
        /// groups expanded.
        /// </summary>
        public void ExpandContainingGroup (GridView view, int rowHandle)
        {
            int parentRowHandle = view.GetParentRowHandle(rowHandle);

            if (view.IsValidRowHandle(parentRowHandle))
            {
                view.ExpandGroupRow(parentRowHandle);
                ExpandContainingGroup(view, parentRowHandle);
            }
        }

        /// <summary>
        ///  retrieves a list of requests with flags set by the system
        ///  and updates the grid with the information.
        /// </summary>
        public void RefreshData()
        {
            // The wait cursor is reset in the finally block, so a failing query still restores the
            // default cursor.
            Cursor.Current = Cursors.WaitCursor;

            if (log.IsDebugEnabled)
                log.Debug("Querying for system error flag data");

            // Cleared before the query, so if the query fails the grid shows no rows rather than
            // stale ones.
            this.requestData.Clear();
            try
            {
                // The connection is disposed by the using block once the adapter has filled the
                // table.
                using (var conn = Settings.CreateConnection())
                {
                    StringBuilder sqlCmd = new StringBuilder();
                    sqlCmd.AppendLine("SELECT * FROM Transactions t JOIN Users u ON (t.Username = u.Username)");

                    // Add the Where clause to only return requests that have a flag.
                    sqlCmd.AppendLine("WHERE ISNULL(FlagType, N'') <> N''");

                    sqlCmd.AppendLine("ORDER BY TransactionNumber");

                    System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd.ToString(), conn);
                    // Fill appends the rows, and on the first call creates the columns, in the
                    // shared table.
                    dataAdapter.Fill(this.requestData);

                    this.gridControlFlaggedRequests.DataSource = this.requestData;
                    this.gridViewFlaggedRequests.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown but not rethrown, so RefreshList still goes on
                // to restore the selection against whatever the table holds.
                log.ErrorFormat("An error was encountered while querying the database for system error flagged requests ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                    log.Error("Exception:", ex);
                XtraMessageBox.Show(this, String.Format("An error was encountered while querying the database for system error flagged requests ({0}).", ex.Message), "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables clearing only when rows are selected, the staff user holds at least one of the
        /// three clear permissions, and the selection is all data rows or all group rows, never a
        /// mix. Group rows are expanded to the data rows beneath them. A user with all three
        /// permissions passes at once; otherwise each row's ProcessType must map to a permission
        /// the user holds. For example, a user with only the circulation permission who selects a
        /// Borrowing row and a Lending row fails on the Lending row.
        /// </summary>
        private bool GetClearErrorsEnabled()
        {
            // Check for a selection.
            int[] selectedRows = this.gridViewFlaggedRequests.GetSelectedRows();
            if (selectedRows.Length == 0)
                return false;

            // Make sure the current user has permission to clear the error.
            StaffUser staff = GlobalSettings.StaffUser;
            if (!staff.CheckPermission(ClientPermission.CanClearCirculationSystemErrors) &&
                !staff.CheckPermission(ClientPermission.CanClearDocSuppSystemErrors) &&
                !staff.CheckPermission(ClientPermission.CanClearRouterSystemErrors))
            {
                return false;
            }

            List<int> dataRowHandles = new List<int>();
            // These two flags reject a selection that mixes data rows and group rows, whichever
            // kind comes first.
            bool gotNonDataRow = false;
            bool gotDataRow = false;
            foreach (int rowHandle in selectedRows)
            {
                if (this.gridViewFlaggedRequests.IsDataRow(rowHandle))
                {
                    if (gotNonDataRow)
                        return false;
                    gotDataRow = true;

                    dataRowHandles.Add(rowHandle);
                }
                else
                {
                    if (gotDataRow)
                        return false;
                    gotNonDataRow = true;

                    // If it isn't a data row, it is a group row.
                    // In this case, find all the child data rows so it will select all data rows under the group row
                    FindChildRows(this.gridViewFlaggedRequests, rowHandle, dataRowHandles);
                }
            }

            // We already know the the user has permission to Clear errors.
            // In most cases, this will be all we need to check and we can return early.
            if (staff.CheckPermission(ClientPermission.CanClearCirculationSystemErrors) &&
                staff.CheckPermission(ClientPermission.CanClearDocSuppSystemErrors) &&
                staff.CheckPermission(ClientPermission.CanClearRouterSystemErrors))
            {
                return true;
            }

            // If there are any unrelated errors, the user must have permission to clear every error.
            ClientPermission requiredClientPermission = ClientPermission.None;
            foreach (int rowHandle in dataRowHandles)
            {
                string processType = this.gridViewFlaggedRequests.GetRowCellValue(rowHandle, "ProcessType") as string;
                // A row without a ProcessType cannot be matched to a permission, so it disables
                // clearing for the whole selection.
                if (String.IsNullOrEmpty(processType))
                {
                    return false;
                }

                var processTypeEnum = (ProcessType)TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(processType);
                switch (processTypeEnum)
                {
                    case ProcessType.Borrowing:
                        requiredClientPermission = ClientPermission.CanClearCirculationSystemErrors;
                        break;
                    case ProcessType.DocSup:
                        requiredClientPermission = ClientPermission.CanClearDocSuppSystemErrors;
                        break;
                    case ProcessType.Lending:
                        requiredClientPermission = ClientPermission.CanClearRouterSystemErrors;
                        break;
                    // Don't bother checking other process types. A system flag shouldn't exist for any other process types.
                }

                // One row the user may not clear is enough to disable the button for the whole
                // selection.
                if (!staff.CheckPermission(requiredClientPermission))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Collects, depth first, every data row under a group row, recursing into nested groups.
        /// Handles already in the list are skipped, so selecting a ProcessType group and one of its
        /// FlagType subgroups adds each data row only once.
        /// </summary>
        private void FindChildRows(GridView view, int groupRowHandle, List<int> rowList)
        {
            int childRows = view.GetChildRowCount(groupRowHandle);
            for (int n = 0; n < childRows; n++)
            {
                int childRowHandle = view.GetChildRowHandle(groupRowHandle, n);
                if (view.IsDataRow(childRowHandle))
                {
                    if (!rowList.Contains(childRowHandle))
                        rowList.Add(childRowHandle);
                }
                else // group row
                {
                    FindChildRows(view, childRowHandle, rowList);
                }
            }
        }

        #region IRefreshable Members

        /// <summary>
        /// Explicit interface implementation that runs the same reload as RefreshList.
        /// </summary>
        void IRefreshable.Refresh()
        {
            RefreshList();
        }

        #endregion

        /// <summary>
        /// Runs once the form is shown, when the query has created the columns, and groups the view
        /// by ProcessType, then FlagType, then FlagNote; the three names differ, so each column
        /// gets at most one group index.
        /// </summary>
        private void FormSystemInformationFlaggedReq_Shown(object sender, EventArgs e)
        {
            foreach (GridColumn col in this.gridViewFlaggedRequests.Columns)
            {
                if (col.FieldName.Equals("ProcessType", StringComparison.OrdinalIgnoreCase))
                    col.GroupIndex = 0;
                if (col.FieldName.Equals("FlagType", StringComparison.OrdinalIgnoreCase))
                    col.GroupIndex = 1;
                else if (col.FieldName.Equals("FlagNote", StringComparison.OrdinalIgnoreCase))
                    col.GroupIndex = 2;
            }
            this.gridViewFlaggedRequests.ExpandAllGroups();
        }

        /// <summary>
        ///  opens given transactionnumber
        /// </summary>
        /// <param name="transactionNumber"></param>
        private void OpenRequest(int transactionNumber)
        {
            // Each handler is removed before it is added, so opening the same request form again
            // does not attach it twice.
            Form f = FormUtility.OpenRequest(transactionNumber, RequestFormType.View);
            if (f is FormRequest)
            {
                var formRequest = (FormRequest)f;
                formRequest.ChangeTransactionClicked -= formRequest_ChangeTransactionClicked;
                formRequest.ChangeTransactionClicked += formRequest_ChangeTransactionClicked;

                formRequest.VisibleChanged -= formRequest_VisibleChanged;
                formRequest.VisibleChanged += formRequest_VisibleChanged;
            }
        }

        /// <summary>
        /// When a request form opened from here is hidden while this form is the active MDI child,
        /// the list is reloaded, and this form closes once no flagged requests remain.
        /// </summary>
        void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
                return;
            
            Form child = sender as Form;
            if (child != null && 
                !child.IsDisposed && 
                !child.Disposing && 
                !child.Visible && 
                ReferenceEquals(this.MdiParent.ActiveMdiChild, this))
            {
                this.RefreshList();
                if (this.gridViewFlaggedRequests.RowCount == 0)
                    this.Close();
            }
        }

        /// <summary>
        /// The hit test limits opening to double clicks on a data cell, not on headers, empty space
        /// or group rows, and it takes the TransactionNumber from the focused row.
        /// </summary>
        private void gridViewFlaggedRequests_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridViewFlaggedRequests.CalcHitInfo(this.gridControlFlaggedRequests.PointToClient(Cursor.Position));
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                OpenRequest(Convert.ToInt32(this.gridViewFlaggedRequests.GetFocusedRowCellValue("TransactionNumber")));
            }
        }

        /// <summary>
        ///  This even catches and handles the ChangeTransactionClicked event on
        ///  formrequest so the next/previous buttons work correctly.
        /// </summary>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            if (this.IsDisposed)
                return;
            
            // handle is the grid row handle.
            int currentTransactionNumber = e.CurrentTransactionNumber;
            // Finds the request shown in the child form by its number; the result becomes the
            // focused handle before it is checked.
            int handle = this.gridViewFlaggedRequests.LocateByValue(0, this.gridViewFlaggedRequests.Columns["TransactionNumber"], currentTransactionNumber);
            this.gridViewFlaggedRequests.FocusedRowHandle = handle;
            // The grid's invalid row handle is returned when the request is not in this list. In
            // that case the event is left unhandled.
            if (this.gridViewFlaggedRequests.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                // Steps focus one row in the chosen direction. On the last row MoveNext stays put,
                // the numbers match, and the event stays unhandled.
                if (e.NextTransaction)
                    this.gridViewFlaggedRequests.MoveNext();
                else
                    this.gridViewFlaggedRequests.MovePrev();

                if (this.gridViewFlaggedRequests.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && this.gridViewFlaggedRequests.IsDataRow(this.gridViewFlaggedRequests.FocusedRowHandle))
                {
                    int newTransactionNumber = Convert.ToInt32(this.gridViewFlaggedRequests.GetFocusedRowCellValue("TransactionNumber"));
                    if (currentTransactionNumber != newTransactionNumber)
                    {
                        e.NewTransactionNumber = newTransactionNumber;
                        e.Handled = true;
                    }
                }
                else
                {
                    // Focus ended on a group row or an invalid handle, so the event is left
                    // unhandled and only the original row is selected again.
                    this.gridViewFlaggedRequests.ClearSelection();
                    this.gridViewFlaggedRequests.SelectRow(handle);
                }
            }
        }

        private void gridViewFlaggedRequests_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Re-evaluated on every selection change, so the button reflects the current selection
            // and permissions.
            this.barButtonClearErrors.Enabled = GetClearErrorsEnabled();
        }

        /// <summary>
        /// Clears the flags of the selected requests after confirmation. If the first selected row
        /// is a data row, the selected handles are used as they are. Otherwise each selected group
        /// is expanded to its data rows.
        /// </summary>
        private void barButtonClearErrors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRows = this.gridViewFlaggedRequests.GetSelectedRows();
                if (selectedRows.Length == 0)
                    return;

                List<int> transactionHandles = new List<int>(); // Contains the handles of the transactions that have their flags removed.

                // Get the selected transactions
                if (this.gridViewFlaggedRequests.IsDataRow(selectedRows[0]))
                {
                    transactionHandles.AddRange(selectedRows);
                }
                else
                {
                    // If the selected row is a dummy row, find all the child data rows so it will select all data rows under the group row
                    foreach (int row in selectedRows)
                        FindChildRows(this.gridViewFlaggedRequests, row, transactionHandles);
                }
            
                // The second button, No, is the default, so pressing Enter does not clear
                // anything.
                if (XtraMessageBox.Show(string.Format("Are you sure you want to clear the errors on the {0} selected requests?", transactionHandles.Count), "Clear Error Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Walks the collected handles from last to first; each transaction is loaded
                    // by number, its flag is set to None with an empty note, it is saved, and a
                    // history entry is written under the current staff username.
                    for (int n = transactionHandles.Count; n > 0; n--)
                    {
                        var row = this.gridViewFlaggedRequests.GetDataRow(transactionHandles[n - 1]);
                        var trans = new Transaction(Convert.ToInt32(row["TransactionNumber"]));
                        trans.Flag = new TransactionFlag(TransactionFlagType.None, string.Empty);
                        trans.Save();

                        History.Add(new HistoryEntry(trans.TransactionNumber, "Cleared followup flag", Settings.StaffUsername));
                    }
                    // Reloads after every save, so the cleared requests drop out, since the query
                    // returns only rows with a non-empty FlagType.
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, without a message box, and transactions saved before
                // the failure stay cleared.
                log.Error(ex);
            }
        }
    }
}
