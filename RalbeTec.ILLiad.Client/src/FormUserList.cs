using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormUserList : DevExpress.XtraEditors.XtraForm, IRefreshable
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private bool autoLoadSingleRecord = true;

        #region Constructor

        /// <summary>
        /// Constructs a new instance of this class.
        /// </summary>
        public FormUserList()
        {
            InitializeComponent();

            // Ribbon animations are turned off for this form when it is built.
            FormUtility.DisableRibbonAnimations(ribbon);
        }
        #endregion Constructor

        #region Public Methods

        public void RefreshList()
        {
            RefreshList(true);
        }

        public void RefreshList(bool newSearch)
        {
            // int.MinValue serves as the "no saved position" marker, so a new search never
            // restores an old focus.
            int originalFocusedRowHandle = int.MinValue;

            // Batches the data source swap and column formatting into one repaint; the finally
            // makes sure EndUpdate runs even if the query throws.
            gridViewUserList.BeginUpdate();
            try
            {
                if (!newSearch)
                {
                    log.Debug("Attempting to save position in list");
                    // Row handles are positions, so after a reload this restores the same position
                    // in the list, which may now hold a different user.
                    originalFocusedRowHandle = gridViewUserList.FocusedRowHandle;
                }

                // User SQL is not partitioned as this is an Administrative interface

                using (SqlConnection conn = Configuration.Settings.CreateConnection())
                {
                    SqlCommand command = conn.CreateCommand();
                    // Set once any condition is written, so later conditions start with AND
                    // instead of a second WHERE.
                    bool firstSearchParameter = false;

                    // Create the initial part of the queries
                    StringBuilder commandText = new StringBuilder();
                    commandText.AppendLine("SELECT * FROM Users");

                    // Add the username condition
                    if (!string.IsNullOrEmpty(SearchUsername.Trim()))
                    {
                        // Each term matches anywhere in the column, so "smi" is sent as "%smi%"
                        // and finds "Smith" and "Blacksmith".
                        command.Parameters.Add("@Username", SqlDbType.NVarChar).Value = string.Format("%{0}%", SearchUsername.Trim());
                        commandText.AppendLine("WHERE");
                        commandText.AppendLine("(Username LIKE @Username)");
                        firstSearchParameter = true;
                    }

                    // search for name information
                    if (!string.IsNullOrEmpty(SearchName))
                    {
                        List<string> names = SearchHelper.ParseCriteria(SearchName);
                        if (names.Count > 0 && !firstSearchParameter)
                        {
                            commandText.AppendLine("WHERE");
                        }
                        for (int x = 0; x < names.Count; x++)
                        {
                            if (!string.IsNullOrEmpty(names[x]))
                            {
                                // Each term gets its own parameter, indexed by its position in the
                                // parsed list, so "@Name0", "@Name1" and so on never collide
                                // within one command.
                                string nameParameter = string.Format("@Name{0}", x);
                                command.Parameters.Add(nameParameter, SqlDbType.NVarChar).Value = string.Format("%{0}%", names[x]);

                                // Terms are joined with AND, so every term must match at least one
                                // of first name, last name or email for a row to be returned.
                                if (x > 0 || firstSearchParameter)
                                {
                                    commandText.Append("AND ");
                                }

                                // The parentheses keep each term's OR group apart from the ANDs
                                // around it.
                                commandText.AppendFormat("((FirstName LIKE {0})", nameParameter);
                                commandText.AppendFormat(" OR (LastName LIKE {0})", nameParameter);
                                commandText.AppendFormat(" OR (EMailAddress LIKE {0}))", nameParameter);
                                firstSearchParameter = true;
                            }
                        }
                    }

                    // search for ID information
                    if (!string.IsNullOrEmpty(SearchId))
                    {
                        List<string> ids = SearchHelper.ParseCriteria(SearchId);
                        if (ids.Count > 0 && !firstSearchParameter)
                        {
                            commandText.AppendLine("WHERE");
                        }
                        for (int x = 0; x < ids.Count; x++)
                        {
                            if (!string.IsNullOrEmpty(ids[x]))
                            {
                                // ID terms follow the same pattern as names, with "@ID0", "@ID1"
                                // and so on.
                                string idParameter = string.Format("@ID{0}", x);
                                command.Parameters.Add(idParameter, SqlDbType.NVarChar).Value = string.Format("%{0}%", ids[x]);

                                if (x > 0 || firstSearchParameter)
                                {
                                    commandText.Append("AND ");
                                }

                                // Each ID term may match either the Number or the SSN column.
                                commandText.AppendFormat("((Number LIKE {0})", idParameter);
                                commandText.AppendFormat(" OR (SSN LIKE {0}))", idParameter);
                                firstSearchParameter = true;
                            }
                        }
                    }

                    command.CommandText = commandText.ToString();
                    command.CommandTimeout = RalbeTec.ILLiad.Client.Properties.Settings.Default.QueryTimeout;

                    // Load a data table, and then use that as the data source
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    // The DataTable keeps its rows after the connection is closed, so the grid can
                    // bind to it outside the using block.
                    adapter.Fill(dt);

                    gridControlUserList.DataSource = dt;
                }

                // Format all date columns
                foreach (GridColumn col in gridViewUserList.Columns)
                {
                    if (col.ColumnType == typeof(DateTime))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        // "g" is the general short date and short time pattern of the current
                        // culture.
                        col.DisplayFormat.FormatString = "g";
                    }
                }

                gridViewUserList.Focus();

                // The saved handle is checked against the new data, because the reload may return
                // fewer rows.
                if (!newSearch && gridViewUserList.IsValidRowHandle(originalFocusedRowHandle))
                {
                    gridViewUserList.FocusedRowHandle = originalFocusedRowHandle;
                    gridViewUserList.SelectRow(originalFocusedRowHandle);
                }
            }
            finally
            {
                gridViewUserList.EndUpdate();
            }

            // Scrolls the focused row into view only when the grid has one to focus.
            if (gridViewUserList.FocusedRowHandle != int.MinValue)
            {
                gridViewUserList.MakeRowVisible(gridViewUserList.FocusedRowHandle, true);
            }

            // If this is a new search and there's exactly one row in the grid, open it up
            if ((gridViewUserList.DataRowCount == 1) && AutoLoadSingleRecord && newSearch)
            {
                OpenFocusedUser();
            }

            // Export stays disabled while the grid is empty, matching its disabled state at design
            // time.
            barButtonItemExport.Enabled = gridViewUserList.RowCount > 0;
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Determines if the single record found by a search on the user list should auto open.
        /// </summary>
        public bool AutoLoadSingleRecord
        {
            get
            {
                return autoLoadSingleRecord;
            }
            set
            {
                autoLoadSingleRecord = value;
            }
        }

        /// <summary>
        /// Gets or sets the search ID information
        /// </summary>
        public string SearchId
        {
            get
            {
                // Each search getter returns an empty string instead of null, so callers can Trim
                // and parse without checking for null.
                if (barEditItemId.EditValue != null)
                {
                    return (string)barEditItemId.EditValue;
                }
                return string.Empty;
            }
            set
            {
                // A null assigned here is stored as an empty string, so the getter never sees null
                // from this setter.
                if (value == null)
                {
                    value = string.Empty;
                }
                barEditItemId.EditValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the search name text.
        /// </summary>
        public string SearchName
        {
            get
            {
                if (barEditItemName.EditValue != null)
                {
                    return (string)barEditItemName.EditValue;
                }
                return string.Empty;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                barEditItemName.EditValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the search username text.
        /// </summary>
        public string SearchUsername
        {
            get
            {
                if (barEditItemUsername.EditValue != null)
                {
                    return (string)barEditItemUsername.EditValue;
                }
                return string.Empty;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                barEditItemUsername.EditValue = value;
            }
        }
        #endregion Public Propeties

        #region Private Methods

        /// <summary>
        /// Opens the focused user in the grid.
        /// </summary>
        private void OpenFocusedUser()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataRow DR = gridViewUserList.GetDataRow(gridViewUserList.FocusedRowHandle);
                // A DBNull username comes back as null through "as", and such rows are never
                // opened.
                string username = DR["Username"] as string;
                if (string.IsNullOrEmpty(username))
                {
                    username = string.Empty;
                }
                if (!string.IsNullOrEmpty(username))
                {
                    Form frmUser = FormUtility.OpenUser(username);
                    // Hooking FormClosed lets the list refresh and show any changes made in the
                    // user form.
                    frmUser.FormClosed += new FormClosedEventHandler(formUser_FormClosed);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles a form being closed.
        /// </summary>
        /// <param name="sender">The object raising the event.</param>
        /// <param name="e">The event arguments.</param>
        private void formUser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The user form can close after this list has been closed, and refreshing a disposed
            // grid would fail.
            if (!IsDisposed && !Disposing)
            {
                RefreshList(false);
            }
        }
        #endregion Private Methods

        #region Private Event Methods

        #region IRefreshable Members

        /// <summary>
        /// Refreshes the form to display current information.
        /// </summary>
        void IRefreshable.Refresh()
        {
            RefreshList();
        }
        #endregion IRefreshable Members

        /// <summary>
        /// Handels clicking the clear option on the search menus
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void barButtonItemClearMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing the boxes and unbinding the grid leaves the status caption blank and does
            // not query the database.
            barEditItemId.EditValue = string.Empty;
            barEditItemUsername.EditValue = string.Empty;
            barEditItemName.EditValue = string.Empty;
            gridControlUserList.DataSource = null;
            gridViewUserList.RefreshData();
        }

        /// <summary>
        /// Handles the export button being clicked.
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void barButtonItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GridExporter.ExportGrid(gridViewUserList);
            }
            catch (Exception ex)
            {
                log.Error("Error exporting list");
                log.Error(ex.Message);
                log.Debug(ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Error exporting list:\r\n{0}", ex.Message), "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles clicking the "Search" menu item
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void barButtonItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The prompt appears only when all three boxes are blank, that is, when the query
            // would have no WHERE clause and would return every user.
            if (SearchUsername.Trim().Length == 0 && SearchHelper.ParseCriteria(SearchName).Count == 0 && SearchHelper.ParseCriteria(SearchId).Count == 0)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "This search could contain an excessive number of results and may take a long time to complete. Are you sure you want to continue?", "Confirm Search", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            RefreshList();
            ribbon.HideMinimizedRibbon();
        }

        /// <summary>
        /// The shown event for the FormUserList
        /// </summary>
        /// <param name="sender">The object raising the event.</param>
        /// <param name="e">The events arguments.</param>
        private void FormUserList_Shown(object sender, EventArgs e)
        {
            // The single record is opened below, so the list load itself does not open it.
            RefreshList(false);
            gridViewUserList.Focus();
            if (gridViewUserList.RowCount == 1)
            {
                if (autoLoadSingleRecord)
                {
                    OpenFocusedUser();
                }
                // no else as the user SHOULD clear the grid before attempeting to open a new user
            }

            // The layout is registered after the first load, once the grid has its columns from
            // the query.
            Layouts.RegisterLayout(gridViewUserList, "FormUserList/gridViewUserList");
        }

        /// <summary>
        /// Handles double-clicking on a row.
        /// </summary>
        /// <param name="sender">Tthe obect raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void gridViewUserList_DoubleClick(object sender, EventArgs e)
        {
            // The hit test limits opening to double-clicks on a row cell, so a double-click on a
            // column header or empty space does nothing.
            GridHitInfo info = gridViewUserList.CalcHitInfo(gridControlUserList.PointToClient(Cursor.Position));
            if (info.HitTest == GridHitTest.RowCell)
            {
                OpenFocusedUser();
            }

            // Disable double-clicking on columns
        }

        /// <summary>
        /// Handles a key press in the grid view.
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void gridViewUserList_KeyDown(object sender, KeyEventArgs e)
        {
            // IsDataRow leaves out group rows and other non-data handles, which have no DataRow to
            // open.
            if (e.KeyCode == Keys.Enter && gridViewUserList.IsDataRow(gridViewUserList.FocusedRowHandle))
            {
                OpenFocusedUser();
            }
        }

        private void gridViewUserList_RowCountChanged(object sender, EventArgs e)
        {
            // The count reads from the bound table, so after Clear, which sets the data source to
            // null, the caption is blank.
            DataTable dataTable = gridControlUserList.DataSource as DataTable;
            if (dataTable != null)
            {
                int actualRows = dataTable.Rows.Count;
                int displayedRows = gridViewUserList.DataRowCount;
                if (actualRows == displayedRows)
                {
                    // Gives "1 user" for one row and "5 users" otherwise, including "0 users".
                    barStaticCount.Caption = string.Format("{0} user{1}", dataTable.Rows.Count, dataTable.Rows.Count == 1 ? string.Empty : "s");
                }
                else
                {
                    // When a grid filter hides rows, the caption shows both counts, for example "3
                    // of 10 users (filtered)".
                    barStaticCount.Caption = string.Format("{0} of {1} user{2} (filtered)", displayedRows, actualRows, actualRows == 1 ? string.Empty : "s");
                }
            }
            else
            {
                barStaticCount.Caption = string.Empty;
            }
        }

        private void gridViewUserList_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Must check for row handle, or inconsistent results WILL result
            GridView view = sender as GridView;
            // Negative handles belong to group and other non-data rows, which have no Cleared
            // cell.
            if (e.RowHandle >= 0)
            {
                // disavowed or blocked
                string status = view.GetRowCellDisplayText(e.RowHandle, "Cleared");
                // The display text of the Cleared column decides the colour. Only the exact value
                // "dis" is coloured as disavowed, and any value starting with "b" is coloured as
                // blocked; neither check cares about case.
                if (status.Equals("dis", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = Properties.Settings.Default.ColorUserDisavowed;
                }
                else if (status.StartsWith("b", StringComparison.OrdinalIgnoreCase))
                {
                    e.Appearance.ForeColor = Properties.Settings.Default.ColorUserBlocked;
                }
            }
        }

        /// <summary>
        /// Handles the edit value changed for the username repository item below the bar sub item.
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void repositoryItemTextEditUsername_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the editor's text to the bar item as soon as it changes, so a search started
            // before the editor loses focus still reads the current text.
            barEditItemUsername.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Handles the edit value changed for the name repository item below the bar sub item.
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void repositoryItemTextEditName_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemName.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Handles the edit value changed for the id repository item below the bar sub item.
        /// </summary>
        /// <param name="sender">The object raising this event.</param>
        /// <param name="e">The event arguments.</param>
        private void repositoryItemTextEditId_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemId.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in one of the search boxes searches, as the Search button does.
        /// </summary>
        private void searchParameterBoxes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                barButtonItemSearch_ItemClick(sender, null);
                e.Handled = true;
            }
        }
        #endregion Private Event Methods
    }
}
