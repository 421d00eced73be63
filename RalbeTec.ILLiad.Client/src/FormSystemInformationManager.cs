/*
 * Shows the state of one background service, chosen by the Source string, in three parts: ribbon
 * labels filled from SystemInformation rows, a grid of Transactions rows whose error column is
 * non-empty (grouped by ProcessType and then by error), and a grid of Log rows. Each loader has a
 * parameterless overload that does nothing while its key string is empty and otherwise calls the
 * string overload. The Shown handler, IRefreshable.Refresh and the date filter drive these loads.
 * The logShown flag decides whether a log load or layout registration is still due. The error
 * query and its DataTable are built once and refilled in place, and selection is restored by
 * transaction number. Selection changes decide whether errors may be cleared, and clearing writes
 * empty strings and reloads. Double-clicking opens request windows, whose hiding reloads the
 * errors and whose next/previous navigation is answered from this grid's row order.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Text;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Configuration;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using log4net;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Providers;

#endregion
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Shows one background service's state. The ribbon holds its start, last and next run times,
    /// one tab lists the transactions whose error column is filled, and the other lists the
    /// service's log entries. Set Source, ErrorColumnName and ErrorFilter before the form is shown,
    /// because the first load happens in the Shown handler.
    /// </summary>
    public class FormSystemInformationManager : XtraForm, IRefreshable
    {
        #region Private Fields

        /// <summary>
        /// One logger shared by every instance of this form.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Empty until Source is set. While it is empty, the parameterless GetLog and
        /// GetServiceTimes load nothing.
        /// </summary>
        private string source = string.Empty;
        private string errorColumnName = string.Empty;
        /// <summary>
        /// Read by GetErrors, which loads nothing while this is false. The property setter keeps
        /// the Transactions tab and ribbon group in step with it.
        /// </summary>
        private bool showTransactions = true;
        /// <summary>
        /// Read by GetServiceTimes, which queries nothing while this is false.
        /// </summary>
        private bool showServiceTimes = true;
        /// <summary>
        /// Becomes true only after a log load completes without an exception. Until then, each
        /// entry to the Log tab tries again, Refresh skips the log, and the log layout is not yet
        /// registered.
        /// </summary>
        private bool logShown = false;
        /// <summary>
        /// SQL condition text read only by InitAdapter, so it matters only before the first error
        /// load.
        /// </summary>
        private string errorFilter = string.Empty;
        // Error Related Fields
        private SqlDataAdapter adapter = null;
        /// <summary>
        /// Created together with the error adapter and refilled in place on every load, so the grid
        /// stays bound to the same table object.
        /// </summary>
        private DataTable errorDataTable = null;
        /// <summary>
        /// Written by MouseDown and read by DoubleClick for the hit test.
        /// </summary>
        private Point mouseLocation = new Point(0, 0);

        /// <summary>
        /// Holds designer components that need disposal, among them the field customization
        /// provider.
        /// </summary>
        private IContainer components;

        protected GridControl gridControlLog;
        protected GridView gridViewLog;
        private GridColumn gridColumnLogId;
        private GridColumn gridColumnLogDateTime;
        private GridColumn gridColumnLogSource;
        private GridColumn gridColumnLogVersion;
        private GridColumn gridColumnLogType;
        private GridColumn gridColumnLogMessage;
        private GridColumn gridColumnLogIdentifier;
        private GridColumn gridColumnLogNvtgc;
        /// <summary>
        /// Unbound column whose icon comes from gridView_CustomUnboundColumnData rather than from a
        /// Log field.
        /// </summary>
        private GridColumn gridColumnLogImageDisplay;
        private RepositoryItemPictureEdit repositoryPictureEditLogType;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private BarStaticItem barLabelServiceStarted;
        private BarStaticItem barLabelLastRun;
        private BarStaticItem barLabelNextRun;
        /// <summary>
        /// The three value labels start with the caption "?" and are overwritten by GetServiceTimes
        /// when a matching row exists.
        /// </summary>
        private BarStaticItem barLabelStartedValue;
        private BarStaticItem barLabelLastRunValue;
        private BarStaticItem barLabelNextRunValue;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategorySystemInformation;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSystemInformation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDetails;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Its DateTime value is the lower bound for LogDateTime in the log query. A null value
        /// removes the date condition.
        /// </summary>
        private BarEditItem barDateEditLogFilter;
        private RepositoryItemDateEdit repositoryDateEditLogFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageLog;
        private BarButtonItem barButtonExportLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageTransactions;
        /// <summary>
        /// Disabled at design time. Only the SelectionChanged handler turns it on, through
        /// GetClearErrorsEnabled.
        /// </summary>
        private BarButtonItem barButtonClearErrors;
        protected GridControl gridControlTransactions;
        protected GridView gridViewTransactions;
        protected LayoutControl layoutSystemInformation;
        private DevExpress.XtraTab.XtraTabControl tabControlSystemInformation;
        private DevExpress.XtraTab.XtraTabPage tabTransactions;
        private DevExpress.XtraTab.XtraTabPage tabLog;
        private LayoutControlItem layoutControlSystemInformation;
        /// <summary>
        /// Enabled for the transactions grid and disabled for the log grid in InitializeComponent.
        /// </summary>
        private GridFieldCustomizationProvider gridFieldCustomizationProvider;

        #endregion

        public FormSystemInformationManager()
        {
            // Builds the controls and wires every designer handler, including Shown, which
            // performs the first load.
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);
            // The default filter shows the last two days. The handler is attached after the value
            // is set, so construction does not start a query before Source is known.
            barDateEditLogFilter.EditValue = DateTime.Today.AddDays(-2);
            barDateEditLogFilter.EditValueChanged += new EventHandler(barDateEditLogFilter_EditValueChanged);
        }

        #region Public Properties
        /// <summary>
        /// Besides captions, the value is the filter for the Log and SystemInformation queries and
        /// part of the keys under which both grid layouts are registered.
        /// </summary>
        public string Source
        {
            get { return source; }
            set
            {
                // Skipping an equal value avoids rewriting the window title and the ribbon
                // captions.
                if (source == value)
                {
                    return;
                }
                source = value;
                Text = source;
                ribbonPageCategorySystemInformation.Text = source;
                ribbonPageGroupDetails.Text = string.Format("{0} Details", source);
            }
        }

        /// <summary>
        /// The name is written into the SELECT and UPDATE text as a column identifier, not passed
        /// as a parameter, so it must name a column of the Transactions query. GetErrors also uses
        /// it to find the column to group on.
        /// </summary>
        public string ErrorColumnName
        {
            get
            {
                return errorColumnName;
            }
            set
            {
                if (errorColumnName == value)
                {
                    return;
                }
                errorColumnName = value;
                // A non-empty column name forces the Transactions tab on. Setting an empty name
                // does not hide it.
                if (!string.IsNullOrEmpty(errorColumnName))
                {
                    ShowTransactions = true;
                }
            }
        }

        /// <summary>
        /// Also decides whether the Shown handler loads the log at once or waits for the Log tab.
        /// </summary>
        public bool ShowTransactions
        {
            get
            {
                return showTransactions;
            }
            set
            {
                if (showTransactions == value)
                {
                    return;
                }
                showTransactions = value;
                ribbonPageTransactions.Visible = showTransactions;
                // The ribbon group and the tab page are shown or hidden together.
                if (!showTransactions) 
                {
                    tabTransactions.PageVisible = false;
                    return; 
                }
                tabTransactions.PageVisible = true;
                return;
            }
        }

        /// <summary>
        /// Hides the ribbon group that holds the Started, Last Run and Next Run labels.
        /// </summary>
        public bool ShowServiceTimes
        {
            get
            {
                return showServiceTimes;
            }
            set
            {
                if (showServiceTimes == value)
                {
                    return;
                }
                showServiceTimes = value;
                ribbonPageGroupDetails.Visible = showServiceTimes;
            }
        }

        /// <summary>
        /// A raw SQL condition that InitAdapter wraps in parentheses and joins with AND. Set it
        /// before the first GetErrors call, because the adapter is built only once.
        /// </summary>
        public string ErrorFilter
        {
            get
            {
                return errorFilter;
            }
            set
            {
                errorFilter = value;
            }
        }
        #endregion
        #region Protected and Private Methods
        /// <summary>
        /// With an empty source, nothing is queried and logShown stays false.
        /// </summary>
        protected void GetLog()
        {
            if (!string.IsNullOrEmpty(source))
            {
                GetLog(source);
            }
        }

        /// <summary>
        /// Clear Errors is enabled only when all of these hold: the selection is not empty, it does
        /// not mix group rows with data rows, and the staff user holds the permission matching
        /// every selected row's ProcessType.
        /// </summary>
        private bool GetClearErrorsEnabled()
        {
            // An empty selection disables the button right away.
            int[] selectedRows = gridViewTransactions.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return false;
            }
            // The StaffUser from GlobalSettings is read on every selection change.
            StaffUser staff = GlobalSettings.StaffUser;
            // A user with none of the three permissions is turned away before any row is checked.
            if (!staff.CheckPermission(ClientPermission.Borrowing) && !staff.CheckPermission(ClientPermission.Lending) && !staff.CheckPermission(ClientPermission.Copyright))
            {
                return false;
            }
            // Holds the permission required by the current row. It is reassigned for each row and
            // checked before moving on.
            var permission = ClientPermission.None;
            bool groupChecked = false;
            bool rowChecked = false;
            // Example: a Borrowing group row selected alone needs Borrowing permission, so it
            // passes. A Lending data row selected with that group row stops the loop at the second
            // row, because group and data rows are mixed.
            foreach (int rowHandle in selectedRows)
            {
                if (gridViewTransactions.IsGroupRow(rowHandle))
                {
                    groupChecked = true;
                }
                else if (gridViewTransactions.IsDataRow(rowHandle))
                {
                    rowChecked = true;
                }
                // Both flags persist across the loop, so a mixed selection is caught as soon as
                // the second kind of row appears.
                if (groupChecked && rowChecked)
                {
                    log.Info("Only Transaction Rows or Group Rows may be selected");
                    return false;
                }
                string processType = string.Empty;
                if (gridViewTransactions.IsGroupRow(rowHandle))
                {
                    // For a group row, ProcessType is read from its first data row. This works for
                    // both grouping levels, because ProcessType is the outermost group.
                    processType = gridViewTransactions.GetRowCellValue(gridViewTransactions.GetDataRowHandleByGroupRowHandle(rowHandle), "ProcessType") as string;
                }
                else
                {
                    processType = gridViewTransactions.GetRowCellValue(rowHandle, "ProcessType") as string;
                }
                // A row with no ProcessType value disables the button.
                if (string.IsNullOrEmpty(processType))
                {
                    return false;
                }
                // The switch has no default. A process type that matches no case leaves permission
                // as it was for the previous row, which is None on the first row.
                switch ((ProcessType)TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(processType))
                {
                    case ProcessType.Borrowing:
                        permission = ClientPermission.Borrowing;
                        break;
                    case ProcessType.Lending:
                        permission = ClientPermission.Lending;
                        break;
                    case ProcessType.Copyright:
                        permission = ClientPermission.Copyright;
                        break;
                }
                // Any single row that needs a permission the user lacks disables the button for
                // the whole selection.
                if (!staff.CheckPermission(permission))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the log grid with Log rows for logSource, newest first, honouring the site setting
        /// and the date filter. On success it registers the log layout the first time.
        /// </summary>
        protected void GetLog(string logSource)
        {
            try
            {
                using (SqlConnection conn = Settings.CreateConnection(true))
                {
                    conn.Open();
                    using (SqlCommand comm = conn.CreateCommand())
                    {
                        // Newest entries come first. The date filter is strict, so an entry
                        // stamped exactly at the chosen time is excluded.
                        StringBuilder queryBuilder = new StringBuilder("SELECT * FROM Log WHERE Source = @LogSource");
                        // Without a shared server, entries from every site are listed.
                        if (Settings.IsSharedServer)
                        {
                            // On a shared server, entries with no site are shown along with the
                            // current site's entries.
                            queryBuilder.Append(" AND ((ISNULL(NVTGC, N'') = N'') OR (NVTGC = @Site))");
                            comm.Parameters.Add("@Site", SqlDbType.NVarChar).Value = Settings.Site;
                        }
                        // Clearing the date editor leaves EditValue null, and then all entries for
                        // the source are fetched.
                        if (barDateEditLogFilter.EditValue != null)
                        {
                            queryBuilder.Append(" AND (LogDateTime > @LogDateTime)");
                            // The cast expects the editor to hold a DateTime.
                            comm.Parameters.Add("@LogDateTime", SqlDbType.DateTime).Value = (DateTime)barDateEditLogFilter.EditValue;
                        }
                        queryBuilder.Append(" ORDER BY ID DESC");
                        comm.CommandText = queryBuilder.ToString();
                        // Parameters are bound by name, so adding this one after CommandText is
                        // set works.
                        comm.Parameters.Add("@LogSource", SqlDbType.NVarChar).Value = logSource;
                        // This local adapter shadows the field of the same name, so the error
                        // adapter is not touched.
                        SqlDataAdapter adapter = new SqlDataAdapter(comm);
                        DataTable logTable = new DataTable();
                        adapter.Fill(logTable);
                        // Each load binds a new DataTable and replaces the previous rows
                        // completely.
                        gridControlLog.DataSource = logTable;
                    }
                }
                // Only register Log Grid Layout ONCE
                if (!logShown)
                {
                    // The key includes Source, so each service keeps its own saved log layout.
                    Layouts.RegisterLayout(gridViewLog, string.Format("FormSystemInformationManager/gridViewLog:{0}", Source));
                    logShown = true;
                }
            }
            catch (Exception exception)
            {
                // Load failures are only logged. The grid keeps whatever data it showed before.
                log.Error(exception);
            }
        }

        protected void GetServiceTimes()
        {
            if (!string.IsNullOrEmpty(source))
            {
                GetServiceTimes(source);
            }
        }

        /// <summary>
        /// The parameter shadows the source field. Exceptions are not caught here, so they reach
        /// the caller.
        /// </summary>
        protected void GetServiceTimes(string source)
        {
            if (showServiceTimes)
            {
                using (SqlConnection conn = Settings.CreateConnection(true))
                {
                    conn.Open();
                    using (SqlCommand comm = conn.CreateCommand())
                    {
                        comm.CommandText = "SELECT Type, Information FROM SystemInformation WHERE Source = @Source";
                        comm.Parameters.Add("@Source", SqlDbType.NVarChar).Value = source;
                        // Type names are matched without regard to case. Unknown types are
                        // ignored, and any label with no matching row keeps its designer caption
                        // "?".
                        SqlDataReader reader = comm.ExecuteReader();
                        // With no rows, all three value labels keep their current captions.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                if (reader[0].ToString().Equals("Started", StringComparison.OrdinalIgnoreCase))
                                {
                                    barLabelStartedValue.Caption = reader[1].ToString();
                                }
                                else if (reader[0].ToString().Equals("Next Run", StringComparison.OrdinalIgnoreCase))
                                {
                                    barLabelNextRunValue.Caption = reader[1].ToString();
                                }
                                else if (reader[0].ToString().Equals("Last Run", StringComparison.OrdinalIgnoreCase))
                                {
                                    barLabelLastRunValue.Caption = reader[1].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no error column set, nothing loads and the adapter stays null.
        /// </summary>
        protected void GetErrors()
        {
            if (!string.IsNullOrEmpty(errorColumnName))
            {
                GetErrors(errorColumnName);
            }
        }

        protected void GetErrors(string columnName)
        {
            // Marks the first load, which binds the grid and expands all groups.
            bool newTable = false;
            if (showTransactions)
            {
                try
                {
                    // Store stuff so it can be restored after the load
                    int focusHandle = gridViewTransactions.FocusedRowHandle;
                    List<int> transactionNumbers = new List<int>();
                    int[] selectedRows = gridViewTransactions.GetSelectedRows();
                    // Only data rows are remembered, as transaction numbers rather than handles.
                    // Row handles change after the table is refilled, so the numbers are used to
                    // select the same transactions again.
                    for (int index = selectedRows.Length - 1; index >= 0; index--)
                    {
                        if (gridViewTransactions.IsDataRow(selectedRows[index]))
                        {
                            DataRow row = gridViewTransactions.GetDataRow(selectedRows[index]);
                            transactionNumbers.Add(Convert.ToInt32(row["TransactionNumber"]));
                        }
                    }
                    // The adapter and its query are built only once, on the first load. Changing
                    // ErrorColumnName or ErrorFilter after that does not change which rows are
                    // fetched.
                    if (adapter == null)
                    {
                        // Builds both the adapter and errorDataTable, so both are non-null from
                        // here on.
                        InitAdapter(columnName);
                        newTable = true;
                    }
                    try
                    {
                        try
                        {
                            // Grid updates are suspended while the table is cleared and refilled.
                            // EndDataUpdate runs in finally, so a failed Fill does not leave the
                            // grid suspended.
                            gridViewTransactions.BeginDataUpdate();
                            // Fill appends to a table with no primary key, so without this Clear
                            // each refresh would add every row again.
                            errorDataTable.Clear();
                            adapter.Fill(errorDataTable);
                            if (newTable)
                            {
                                // The grid is bound once. Later loads refill the same table and
                                // only ask the grid to refresh.
                                gridControlTransactions.DataSource = errorDataTable;
                            }
                            else
                            {
                                gridControlTransactions.RefreshDataSource();
                            }
                        }
                        finally
                        {
                            gridViewTransactions.EndDataUpdate();
                        }
                        // Grid columns are looked up by their position in errorDataTable, not by
                        // name. This relies on the view having built its columns from the table in
                        // the same column order. A saved layout with different columns ends in the
                        // InvalidOperationException handler below.
                        var processTypeColumn = gridViewTransactions.Columns[errorDataTable.Columns.IndexOf("ProcessType")];
                        // ProcessType is the outer group and the error text the inner one. The
                        // check in GetClearErrorsEnabled relies on this order.
                        processTypeColumn.GroupIndex = 0;
                        processTypeColumn.Caption = "Process Type";
                        var errorColumn = gridViewTransactions.Columns[errorDataTable.Columns.IndexOf(errorColumnName)];
                        errorColumn.GroupIndex = 1;
                        errorColumn.Caption = "Error";
                        if (newTable)
                        {
                            // Groups are expanded only on the first load, so a user's collapsed
                            // groups survive later refreshes.
                            gridViewTransactions.ExpandAllGroups();
                        }
                        // Example: transactions 101 and 205 were selected and 205's error has
                        // since been cleared. Only 101 is selected again. If neither is found, the
                        // old focused handle is used.
                        gridViewTransactions.ClearSelection();
                        var transactionNumberColumn = gridViewTransactions.Columns[errorDataTable.Columns.IndexOf("TransactionNumber")];
                        foreach (var transactionNumber in transactionNumbers)
                        {
                            // LocateByValue starts at row 0 and returns InvalidRowHandle when the
                            // transaction is gone, for example after its error was cleared. Such
                            // numbers are skipped.
                            int handle = gridViewTransactions.LocateByValue(0, transactionNumberColumn, transactionNumber);
                            if (handle != GridControl.InvalidRowHandle)
                            {
                                gridViewTransactions.SelectRow(handle);
                            }
                        }
                        // The old focused handle is reused only when none of the remembered
                        // transactions could be reselected. After a refill that handle may now
                        // point at a different row.
                        if (gridViewTransactions.SelectedRowsCount == 0 && focusHandle != GridControl.InvalidRowHandle)
                        {
                            gridViewTransactions.FocusedRowHandle = focusHandle;
                            gridViewTransactions.SelectRow(focusHandle);
                            gridViewTransactions.MakeRowVisible(focusHandle, false);
                        }
                    }
                    catch (InvalidOperationException exception) // This occurs if a layout file from a table with different columns is loaded.
                    {
                        log.Error(exception);
                        // Later GetErrors calls then return without loading.
                        showTransactions = false;
                    }
                }
                catch (Exception exception)
                {
                    // Any other failure is only logged, and the grid keeps its previous rows.
                    log.Error(exception);
                }
            }
        }

        /// <summary>
        /// Builds the SELECT used by every later error load. Example: for a column C and the filter
        /// "ProcessType = 'Lending'", the text ends "ISNULL(C, N'') &lt;&gt; N'' AND (ProcessType =
        /// 'Lending') ORDER BY C".
        /// </summary>
        private void InitAdapter(string columnName)
        {
            // The connection is left closed. SqlDataAdapter.Fill opens a closed connection for
            // each fill and closes it again.
            SqlConnection conn = Settings.CreateConnection(true);
            SqlCommand command = conn.CreateCommand();
            // Only rows whose error column holds a non-null, non-empty value are returned.
            // Clearing an error writes N'', so cleared transactions drop out on the next fill. The
            // inner join on Users keeps only transactions whose Username matches a user row.
            var queryBuilder = new StringBuilder(string.Format(@"SELECT * FROM Transactions t JOIN Users u ON t.Username = u.Username LEFT JOIN LenderAddresses l ON t.LendingLibrary = l.LenderString and t.LenderAddressNumber = l.AddressNumber WHERE 
                                                                    ISNULL({0}, N'') <> N''", columnName));
            // The parentheses keep an OR inside the filter from getting round the error condition.
            if (!string.IsNullOrEmpty(errorFilter))
            {
                queryBuilder.Append(string.Format(" AND ({0})", errorFilter));
            }
            // Sorting by the error column keeps rows with the same error together inside each
            // ProcessType group.
            queryBuilder.Append(string.Format(" ORDER BY {0}", columnName));
            command.CommandText = queryBuilder.ToString();
            // Logs the full query text at debug level.
            log.DebugFormat("Error Query: {0}", queryBuilder.ToString());
            adapter = new SqlDataAdapter(command);
            // GetErrors binds this table on the first load and then refills it.
            errorDataTable = new DataTable();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Supplies the icon for the unbound Type Icon column from the row's Type text, compared in
        /// lower case. An unknown type yields null, which the picture editor shows as its NullText
        /// of a single space.
        /// </summary>
        void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumnLogImageDisplay)
            {
                // The view is taken from the sender. The column check above limits this to the log
                // grid's icon column.
                GridView view = sender as GridView;
                // The list source index is turned into a row handle to read the DataRow. A DBNull
                // Type becomes an empty string and matches no case.
                switch (view.GetDataRow(view.GetRowHandle(e.ListSourceRowIndex))["Type"].ToString().ToLower())
                {
                    case "information":
                    case "info":
                        e.Value = Resources.About16;
                        return;
                    case "error":
                        e.Value = Resources.Stop16;
                        return;
                    case "debug":
                        e.Value = Resources.Apps16;
                        return;
                    case "customization":
                        e.Value = Resources.Edit16;
                        return;
                    case "warn":
                        e.Value = Resources.Flag16;
                        return;
                }
                e.Value = null;
            }
        }

        /// <summary>
        /// When an opened request window is hidden, the error list is reloaded, because the request
        /// may have changed its error. The reload happens only while this form is the active MDI
        /// child. MdiParent is dereferenced, so the form is expected to live inside an MDI parent.
        /// </summary>
        private void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            // Request windows can outlive this form and still hold this handler, so a disposed
            // form does nothing.
            if (IsDisposed || Disposing)
            {
                return;
            }
            var formRequest = sender as Form;
            if (formRequest != null && !formRequest.IsDisposed && !formRequest.Disposing)
            {
                if (!formRequest.Visible && MdiParent.ActiveMdiChild == this)
                {
                    GetErrors();
                }
            }
        }

        /// <summary>
        /// Export failures only reach the log: a short message at Info and the exception at Debug.
        /// </summary>
        private void barButtonExportLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridExporter.ExportGrid(gridViewLog);
            }
            catch (Exception ex)
            {
                log.Info("An error occurred whiled attempting to export a grid view.");
                log.Debug(ex);
            }
        }

        private void gridViewTransactions_MouseDown(object sender, MouseEventArgs e)
        {
            // The position is kept because DoubleClick gives no coordinates. The hit test there
            // uses the last mouse-down point.
            mouseLocation = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Reloads the log for the new date and then shows the Log tab. A load that succeeds sets
        /// logShown first, so the tab switch does not load the log a second time.
        /// </summary>
        private void barDateEditLogFilter_EditValueChanged(object sender, EventArgs e)
        {
            GetLog();
            if (tabControlSystemInformation.SelectedTabPage != tabLog)
            {
                tabControlSystemInformation.SelectedTabPage = tabLog;
            }
        }

        private void gridViewTransactions_DoubleClick(object sender, EventArgs e)
        {
            // The stored mouse-down point is used because DoubleClick carries no coordinates.
            GridHitInfo info = gridViewTransactions.CalcHitInfo(mouseLocation);
            // Double-clicking a group row or empty space opens nothing.
            if (gridViewTransactions.IsDataRow(info.RowHandle))
            {
                // TransactionNumber is read by field name, so the lookup works whatever the column
                // order.
                int transactionNumber = Convert.ToInt32(gridViewTransactions.GetRowCellValue(info.RowHandle, "TransactionNumber"));
                // Only a FormRequest gets the navigation and visibility handlers. Any other
                // returned form is left alone.
                Form formRequest = FormUtility.OpenRequest(transactionNumber);
                if (formRequest is FormRequest)
                {
                    FormRequest request = (FormRequest)formRequest;
                    // The handlers are removed before being added. OpenRequest may return a
                    // request window that is already open, and this stops the same handler from
                    // being attached twice.
                    request.ChangeTransactionClicked -= new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
                    request.ChangeTransactionClicked += new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
                    request.VisibleChanged -= new EventHandler(formRequest_VisibleChanged);
                    request.VisibleChanged += new EventHandler(formRequest_VisibleChanged);
                }
            }
        }

        /// <summary>
        /// Opens the request with RequestFormType.View and subscribes only to navigation, not to
        /// VisibleChanged, so hiding that window does not reload the errors.
        /// </summary>
        private void OpenRequest(int transactionNumber)
        {
            Form formRequest = FormUtility.OpenRequest(transactionNumber, RequestFormType.View);
            if (formRequest is FormRequest)
            {
                FormRequest request = (FormRequest)formRequest;
                request.ChangeTransactionClicked += new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
            }
        }

        /// <summary>
        /// Moves to the next or previous transaction in this grid's order. NewTransactionNumber and
        /// Handled are set only when the move lands on a different data row.
        /// </summary>
        private void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            int transactionNumber = e.CurrentTransactionNumber;
            // LocateByValue searches from row 0 of the grid's current order, so navigation follows
            // the grouping and sorting the user sees.
            int selectedRow = gridViewTransactions.LocateByValue(0, gridViewTransactions.Columns["TransactionNumber"], transactionNumber);
            // An unknown transaction number sets focus to InvalidRowHandle, so the block below is
            // skipped and nothing is handled.
            gridViewTransactions.FocusedRowHandle = selectedRow;
            if (gridViewTransactions.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                if (e.NextTransaction)
                {
                    // The move can land on a group row. Example: from the last row of one error
                    // group, MoveNext reaches the next group's header, and the else branch below
                    // runs.
                    gridViewTransactions.MoveNext();
                }
                else
                {
                    gridViewTransactions.MovePrev();
                }
                if (gridViewTransactions.FocusedRowHandle != GridControl.InvalidRowHandle && gridViewTransactions.IsDataRow(gridViewTransactions.FocusedRowHandle))
                {
                    int newTransactionNumber = Convert.ToInt32(gridViewTransactions.GetFocusedRowCellValue("TransactionNumber"));
                    // When the move did not leave the row, for example at the end of the grid, the
                    // event is left unhandled.
                    if (transactionNumber != newTransactionNumber)
                    {
                        e.NewTransactionNumber = newTransactionNumber;
                        e.Handled = true;
                    }
                }
                else
                {
                    // After landing on a group row, the selection goes back to the starting row
                    // and the event stays unhandled.
                    gridViewTransactions.ClearSelection();
                    gridViewTransactions.SelectRow(selectedRow);
                }
            }
        }

        /// <summary>
        /// Collects the transaction numbers of every data row under a group, recursing through
        /// nested groups. Numbers already in the list are not added again. A handle that is not a
        /// group row adds nothing.
        /// </summary>
        public void getChildRows(GridView view, int groupRowHandle, List<int> transactionNumberList)
        {
            if (!view.IsGroupRow(groupRowHandle))
            {
                return;
            }
            // Children may be data rows or nested groups. With two grouping levels, a ProcessType
            // group holds error groups.
            var childCount = view.GetChildRowCount(groupRowHandle);
            for (int j = 0; j < childCount; j++)
            {
                int rowHandle = view.GetChildRowHandle(groupRowHandle, j);
                if (view.IsGroupRow(rowHandle))
                {
                    // Recursion reaches data rows at any depth and adds them to the same list.
                    getChildRows(view, rowHandle, transactionNumberList);
                }
                else
                {
                    int transactionNumber = Convert.ToInt32(view.GetDataRow(rowHandle)["TransactionNumber"]);
                    if (!transactionNumberList.Contains(transactionNumber))
                    {
                        transactionNumberList.Add(transactionNumber);
                    }
                }
            }
        }


        /// <summary>
        /// Collects the selected transactions, asks for confirmation, writes an empty string to the
        /// error column of each one and reloads the grid.
        /// </summary>
        private void barButtonClearErrors_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRows = gridViewTransactions.GetSelectedRows();
                List<int> transactionNumbers = new List<int>();
                // A group and some of its own rows can be selected together. The Contains checks
                // keep each transaction counted once, both in the prompt and in the updates.
                for (int index = selectedRows.Length - 1; index >= 0; index--)
                {

                    // A selected group adds every data row beneath it. Example: a group of three
                    // rows plus one of its own rows still counts as three transactions.
                    if (gridViewTransactions.IsGroupRow(selectedRows[index]))
                    {
                        getChildRows(gridViewTransactions, selectedRows[index], transactionNumbers);
                    }
                    else if (gridViewTransactions.IsDataRow(selectedRows[index]))
                    {
                        DataRow row = gridViewTransactions.GetDataRow(selectedRows[index]);
                        var transactionNumber = Convert.ToInt32(row["TransactionNumber"]);
                        if (!transactionNumbers.Contains(transactionNumber))
                        {
                            transactionNumbers.Add(transactionNumber);
                        }
                    }
                }
                // When nothing is collected, no prompt is shown and the database is not touched.
                if (transactionNumbers.Count > 0)
                {
                    // The default button is No, so pressing Enter does not clear the errors.
                    if (XtraMessageBox.Show(string.Format("Are you sure you want to clear the errors on the {0} selected transactions?", transactionNumbers.Count), "Clear Error Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        using (SqlConnection conn = Settings.CreateConnection(true))
                        {
                            conn.Open();
                            using (SqlCommand command = conn.CreateCommand())
                            {
                                // The command is built once and run once per transaction, with no
                                // enclosing transaction. If one update fails, the earlier rows
                                // stay cleared, and the exception is logged.
                                command.CommandText = string.Format("UPDATE Transactions SET {0} = N'' WHERE TransactionNumber = @TransactionNumber", errorColumnName);
                                // The parameter is typed once. Only its value changes on each pass
                                // of the loop.
                                command.Parameters.Add("@TransactionNumber", SqlDbType.Int);
                                foreach (int transactionNumber in transactionNumbers)
                                {
                                    command.Parameters["@TransactionNumber"].Value = transactionNumber;
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        // Reloading removes the cleared rows from the grid, because the query
                        // skips empty error values.
                        GetErrors();
                    }
                }
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
        }

        /// <summary>
        /// Errors and service times load at once. The log loads here only when the Transactions tab
        /// is hidden. Otherwise it waits until the Log tab is first selected.
        /// </summary>
        private void FormSystemInformationManager_Shown(object sender, EventArgs e)
        {
            GetErrors();
            // Service times load at once no matter which tab is showing.
            GetServiceTimes();
            if (!ShowTransactions)
            {
                GetLog();
            }
            // The transactions layout is registered after the first GetErrors call, so the grid's
            // columns exist before a saved layout is applied.
            Layouts.RegisterLayout(gridViewTransactions, string.Format("FormSystemInformationManager/gridViewTransactions:{0}", Source));
        }

        private void gridViewTransactions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Recomputed on every selection change, so the button state always matches the current
            // selection and the user's permissions.
            barButtonClearErrors.Enabled = GetClearErrorsEnabled();
        }
        #endregion

        #region IRefreshable Members

        /// <summary>
        /// The log is reloaded only if it has been loaded before, so a refresh never fetches a tab
        /// the user has not opened.
        /// </summary>
        void IRefreshable.Refresh()
        {
            // Errors load first, then service times, then the log if it has been shown before.
            GetErrors();
            GetServiceTimes();
            if (logShown)
            {
                GetLog();
            }
        }

        #endregion

        /// <summary>
        /// The log is loaded on first entry to its tab. After that, the date filter and refreshes
        /// keep it current.
        /// </summary>
        private void tabControlSystemInformation_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The load runs while the change is still pending, before the Log tab is shown.
            if (e.Page == tabLog && !logShown)
            {
                GetLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the GridFieldCustomizationProvider created
                // with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The log grid has fixed columns for the Log fields, with Source,
        /// Identifier and NVTGC hidden. The transactions grid has no predefined columns, so its
        /// columns come from errorDataTable, which the positional column lookup in GetErrors relies
        /// on. It enables multi-select and a count summary per group. The date filter's
        /// EditValueChanged handler is attached in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridControlLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLogId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogImageDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryPictureEditLogType = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutSystemInformation = new DevExpress.XtraLayout.LayoutControl();
            this.tabControlSystemInformation = new DevExpress.XtraTab.XtraTabControl();
            this.tabTransactions = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlTransactions = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabLog = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlSystemInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barLabelServiceStarted = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelLastRun = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelNextRun = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelStartedValue = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelLastRunValue = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelNextRunValue = new DevExpress.XtraBars.BarStaticItem();
            this.barDateEditLogFilter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryDateEditLogFilter = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonExportLog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearErrors = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategorySystemInformation = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageSystemInformation = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDetails = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTransactions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPictureEditLogType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSystemInformation)).BeginInit();
            this.layoutSystemInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSystemInformation)).BeginInit();
            this.tabControlSystemInformation.SuspendLayout();
            this.tabTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).BeginInit();
            this.tabLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSystemInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDateEditLogFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDateEditLogFilter.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLog
            // 
            this.gridControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlLog, false);
            this.gridControlLog.Location = new System.Drawing.Point(0, 0);
            this.gridControlLog.MainView = this.gridViewLog;
            this.gridControlLog.Name = "gridControlLog";
            this.gridControlLog.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryPictureEditLogType});
            this.gridControlLog.Size = new System.Drawing.Size(876, 473);
            this.gridControlLog.TabIndex = 2;
            this.gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogId,
            this.gridColumnLogDateTime,
            this.gridColumnLogSource,
            this.gridColumnLogVersion,
            this.gridColumnLogType,
            this.gridColumnLogMessage,
            this.gridColumnLogIdentifier,
            this.gridColumnLogNvtgc,
            this.gridColumnLogImageDisplay});
            this.gridViewLog.GridControl = this.gridControlLog;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsBehavior.Editable = false;
            this.gridViewLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLog.OptionsView.ColumnAutoWidth = false;
            this.gridViewLog.OptionsView.RowAutoHeight = true;
            this.gridViewLog.OptionsView.ShowIndicator = false;
            this.gridViewLog.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // gridColumnLogId
            // 
            this.gridColumnLogId.Caption = "ID";
            this.gridColumnLogId.FieldName = "ID";
            this.gridColumnLogId.Name = "gridColumnLogId";
            this.gridColumnLogId.Visible = true;
            this.gridColumnLogId.VisibleIndex = 1;
            this.gridColumnLogId.Width = 44;
            // 
            // gridColumnLogDateTime
            // 
            this.gridColumnLogDateTime.Caption = "Date/Time";
            this.gridColumnLogDateTime.DisplayFormat.FormatString = "G";
            this.gridColumnLogDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnLogDateTime.FieldName = "LogDateTime";
            this.gridColumnLogDateTime.Name = "gridColumnLogDateTime";
            this.gridColumnLogDateTime.Visible = true;
            this.gridColumnLogDateTime.VisibleIndex = 2;
            this.gridColumnLogDateTime.Width = 134;
            // 
            // gridColumnLogSource
            // 
            this.gridColumnLogSource.Caption = "Source";
            this.gridColumnLogSource.FieldName = "Source";
            this.gridColumnLogSource.Name = "gridColumnLogSource";
            // 
            // gridColumnLogVersion
            // 
            this.gridColumnLogVersion.Caption = "Version";
            this.gridColumnLogVersion.FieldName = "Version";
            this.gridColumnLogVersion.Name = "gridColumnLogVersion";
            this.gridColumnLogVersion.Visible = true;
            this.gridColumnLogVersion.VisibleIndex = 3;
            this.gridColumnLogVersion.Width = 59;
            // 
            // gridColumnLogType
            // 
            this.gridColumnLogType.Caption = "Type";
            this.gridColumnLogType.FieldName = "Type";
            this.gridColumnLogType.Name = "gridColumnLogType";
            this.gridColumnLogType.Visible = true;
            this.gridColumnLogType.VisibleIndex = 4;
            this.gridColumnLogType.Width = 92;
            // 
            // gridColumnLogMessage
            // 
            this.gridColumnLogMessage.Caption = "Message";
            this.gridColumnLogMessage.FieldName = "Message";
            this.gridColumnLogMessage.Name = "gridColumnLogMessage";
            this.gridColumnLogMessage.Visible = true;
            this.gridColumnLogMessage.VisibleIndex = 5;
            this.gridColumnLogMessage.Width = 590;
            // 
            // gridColumnLogIdentifier
            // 
            this.gridColumnLogIdentifier.Caption = "Identifier";
            this.gridColumnLogIdentifier.FieldName = "Identifier";
            this.gridColumnLogIdentifier.Name = "gridColumnLogIdentifier";
            // 
            // gridColumnLogNvtgc
            // 
            this.gridColumnLogNvtgc.Caption = "NVTGC";
            this.gridColumnLogNvtgc.FieldName = "NVTGC";
            this.gridColumnLogNvtgc.Name = "gridColumnLogNvtgc";
            // 
            // gridColumnLogImageDisplay
            // 
            this.gridColumnLogImageDisplay.Caption = "Type Icon";
            this.gridColumnLogImageDisplay.ColumnEdit = this.repositoryPictureEditLogType;
            this.gridColumnLogImageDisplay.FieldName = "gridColumnLogImageDisplay";
            this.gridColumnLogImageDisplay.Name = "gridColumnLogImageDisplay";
            this.gridColumnLogImageDisplay.OptionsColumn.ShowCaption = false;
            this.gridColumnLogImageDisplay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnLogImageDisplay.Visible = true;
            this.gridColumnLogImageDisplay.VisibleIndex = 0;
            this.gridColumnLogImageDisplay.Width = 33;
            // 
            // repositoryPictureEditLogType
            // 
            this.repositoryPictureEditLogType.Name = "repositoryPictureEditLogType";
            this.repositoryPictureEditLogType.NullText = " ";
            // 
            // layoutSystemInformation
            // 
            this.layoutSystemInformation.Controls.Add(this.tabControlSystemInformation);
            this.layoutSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutSystemInformation.Location = new System.Drawing.Point(0, 142);
            this.layoutSystemInformation.Name = "layoutSystemInformation";
            this.layoutSystemInformation.Root = this.layoutControlGroup1;
            this.layoutSystemInformation.Size = new System.Drawing.Size(906, 525);
            this.layoutSystemInformation.TabIndex = 4;
            this.layoutSystemInformation.Text = "System Information";
            // 
            // tabControlSystemInformation
            // 
            this.tabControlSystemInformation.Location = new System.Drawing.Point(12, 12);
            this.tabControlSystemInformation.Name = "tabControlSystemInformation";
            this.tabControlSystemInformation.SelectedTabPage = this.tabTransactions;
            this.tabControlSystemInformation.Size = new System.Drawing.Size(882, 501);
            this.tabControlSystemInformation.TabIndex = 5;
            this.tabControlSystemInformation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTransactions,
            this.tabLog});
            this.tabControlSystemInformation.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControlSystemInformation_SelectedPageChanging);
            // 
            // tabTransactions
            // 
            this.tabTransactions.Controls.Add(this.gridControlTransactions);
            this.tabTransactions.Name = "tabTransactions";
            this.tabTransactions.Size = new System.Drawing.Size(876, 473);
            this.tabTransactions.Text = "Transactions";
            // 
            // gridControlTransactions
            // 
            this.gridControlTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlTransactions, true);
            this.gridControlTransactions.Location = new System.Drawing.Point(0, 0);
            this.gridControlTransactions.MainView = this.gridViewTransactions;
            this.gridControlTransactions.Name = "gridControlTransactions";
            this.gridControlTransactions.Size = new System.Drawing.Size(876, 473);
            this.gridControlTransactions.TabIndex = 4;
            this.gridControlTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransactions});
            // 
            // gridViewTransactions
            // 
            this.gridViewTransactions.GridControl = this.gridControlTransactions;
            this.gridViewTransactions.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "({0} Errors)")});
            this.gridViewTransactions.Name = "gridViewTransactions";
            this.gridViewTransactions.OptionsBehavior.Editable = false;
            this.gridViewTransactions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTransactions.OptionsSelection.MultiSelect = true;
            this.gridViewTransactions.OptionsView.ColumnAutoWidth = false;
            this.gridViewTransactions.OptionsView.ShowGroupPanel = false;
            this.gridViewTransactions.OptionsView.ShowIndicator = false;
            this.gridViewTransactions.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewTransactions_SelectionChanged);
            this.gridViewTransactions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewTransactions_MouseDown);
            this.gridViewTransactions.DoubleClick += new System.EventHandler(this.gridViewTransactions_DoubleClick);
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.gridControlLog);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(876, 473);
            this.tabLog.Text = "Log";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlSystemInformation});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(906, 525);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlSystemInformation
            // 
            this.layoutControlSystemInformation.Control = this.tabControlSystemInformation;
            this.layoutControlSystemInformation.CustomizationFormText = "System Information";
            this.layoutControlSystemInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSystemInformation.Name = "layoutControlSystemInformation";
            this.layoutControlSystemInformation.Size = new System.Drawing.Size(886, 505);
            this.layoutControlSystemInformation.Text = "System Information";
            this.layoutControlSystemInformation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSystemInformation.TextToControlDistance = 0;
            this.layoutControlSystemInformation.TextVisible = false;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barLabelServiceStarted,
            this.barLabelLastRun,
            this.barLabelNextRun,
            this.barLabelStartedValue,
            this.barLabelLastRunValue,
            this.barLabelNextRunValue,
            this.barDateEditLogFilter,
            this.barButtonExportLog,
            this.barButtonClearErrors});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategorySystemInformation});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDateEditLogFilter});
            this.ribbon.Size = new System.Drawing.Size(906, 142);
            // 
            // barLabelServiceStarted
            // 
            this.barLabelServiceStarted.Caption = "Started";
            this.barLabelServiceStarted.Id = 0;
            this.barLabelServiceStarted.Name = "barLabelServiceStarted";
            this.barLabelServiceStarted.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelLastRun
            // 
            this.barLabelLastRun.Caption = "Last Run";
            this.barLabelLastRun.Id = 1;
            this.barLabelLastRun.Name = "barLabelLastRun";
            this.barLabelLastRun.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelNextRun
            // 
            this.barLabelNextRun.Caption = "Next Run";
            this.barLabelNextRun.Id = 2;
            this.barLabelNextRun.Name = "barLabelNextRun";
            this.barLabelNextRun.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelStartedValue
            // 
            this.barLabelStartedValue.Caption = "?";
            this.barLabelStartedValue.Id = 3;
            this.barLabelStartedValue.Name = "barLabelStartedValue";
            this.barLabelStartedValue.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelLastRunValue
            // 
            this.barLabelLastRunValue.Caption = "?";
            this.barLabelLastRunValue.Id = 4;
            this.barLabelLastRunValue.Name = "barLabelLastRunValue";
            this.barLabelLastRunValue.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelNextRunValue
            // 
            this.barLabelNextRunValue.Caption = "?";
            this.barLabelNextRunValue.Id = 5;
            this.barLabelNextRunValue.Name = "barLabelNextRunValue";
            this.barLabelNextRunValue.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDateEditLogFilter
            // 
            this.barDateEditLogFilter.Caption = "Show Entries After";
            this.barDateEditLogFilter.Edit = this.repositoryDateEditLogFilter;
            this.barDateEditLogFilter.Id = 6;
            this.barDateEditLogFilter.Name = "barDateEditLogFilter";
            toolTipTitleItem1.Text = "Show Entries After";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barDateEditLogFilter.SuperTip = superToolTip1;
            this.barDateEditLogFilter.Width = 100;
            // 
            // repositoryDateEditLogFilter
            // 
            this.repositoryDateEditLogFilter.AutoHeight = false;
            this.repositoryDateEditLogFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDateEditLogFilter.Name = "repositoryDateEditLogFilter";
            this.repositoryDateEditLogFilter.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonExportLog
            // 
            this.barButtonExportLog.Caption = "Export Log";
            this.barButtonExportLog.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ExportData16;
            this.barButtonExportLog.Id = 7;
            this.barButtonExportLog.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ExportData32;
            this.barButtonExportLog.Name = "barButtonExportLog";
            toolTipTitleItem2.Text = "Export";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonExportLog.SuperTip = superToolTip2;
            this.barButtonExportLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExportLog_ItemClick);
            // 
            // barButtonClearErrors
            // 
            this.barButtonClearErrors.Caption = "Clear Selected Errors";
            this.barButtonClearErrors.Enabled = false;
            this.barButtonClearErrors.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
            this.barButtonClearErrors.Id = 8;
            this.barButtonClearErrors.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.barButtonClearErrors.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barButtonClearErrors.Name = "barButtonClearErrors";
            toolTipTitleItem3.Text = "Clear Selected Errors";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonClearErrors.SuperTip = superToolTip3;
            this.barButtonClearErrors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearErrors_ItemClick);
            // 
            // ribbonPageCategorySystemInformation
            // 
            this.ribbonPageCategorySystemInformation.Name = "ribbonPageCategorySystemInformation";
            this.ribbonPageCategorySystemInformation.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageSystemInformation});
            this.ribbonPageCategorySystemInformation.Text = "System Information";
            // 
            // ribbonPageSystemInformation
            // 
            this.ribbonPageSystemInformation.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDetails,
            this.ribbonPageTransactions,
            this.ribbonPageLog});
            this.ribbonPageSystemInformation.KeyTip = "S";
            this.ribbonPageSystemInformation.Name = "ribbonPageSystemInformation";
            this.ribbonPageSystemInformation.Text = "System Information";
            // 
            // ribbonPageGroupDetails
            // 
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelServiceStarted, "ST");
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelLastRun, "LA");
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelNextRun, "N");
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelStartedValue, "TS");
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelLastRunValue, "TLR");
            this.ribbonPageGroupDetails.ItemLinks.Add(this.barLabelNextRunValue, "TNR");
            this.ribbonPageGroupDetails.KeyTip = "SE";
            this.ribbonPageGroupDetails.Name = "ribbonPageGroupDetails";
            this.ribbonPageGroupDetails.ShowCaptionButton = false;
            this.ribbonPageGroupDetails.Text = "Service Details";
            // 
            // ribbonPageTransactions
            // 
            this.ribbonPageTransactions.ItemLinks.Add(this.barButtonClearErrors, "C");
            this.ribbonPageTransactions.KeyTip = "TR";
            this.ribbonPageTransactions.Name = "ribbonPageTransactions";
            this.ribbonPageTransactions.ShowCaptionButton = false;
            this.ribbonPageTransactions.Text = "Transactions";
            // 
            // ribbonPageLog
            // 
            this.ribbonPageLog.ItemLinks.Add(this.barDateEditLogFilter, "SH");
            this.ribbonPageLog.ItemLinks.Add(this.barButtonExportLog, true, "E");
            this.ribbonPageLog.KeyTip = "LO";
            this.ribbonPageLog.Name = "ribbonPageLog";
            this.ribbonPageLog.ShowCaptionButton = false;
            this.ribbonPageLog.Text = "Log";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // FormSystemInformationManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(906, 667);
            this.Controls.Add(this.layoutSystemInformation);
            this.Controls.Add(this.ribbon);
            this.Name = "FormSystemInformationManager";
            this.Text = "Service Name";
            this.Shown += new System.EventHandler(this.FormSystemInformationManager_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPictureEditLogType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSystemInformation)).EndInit();
            this.layoutSystemInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSystemInformation)).EndInit();
            this.tabControlSystemInformation.ResumeLayout(false);
            this.tabTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).EndInit();
            this.tabLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSystemInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDateEditLogFilter.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDateEditLogFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
