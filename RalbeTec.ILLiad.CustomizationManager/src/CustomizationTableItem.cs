/*
 * Loads the database table named by the item into a DataTable, shows it in a grid through a
 * DataView, and writes edits back with generated SQL. InitializeControl builds the grid once and
 * reloads the table on every call. Events on the loaded table call UpdateChangeState, which sets
 * isValueChanged and updates the form's buttons. Inserted and copied records go through
 * AddAndFocus. SaveChanges walks every row and runs the INSERT, UPDATE or DELETE that BuildCommand
 * chooses by row state, all in one transaction, then reloads. DeleteExistingRecord is different:
 * it deletes from the database at once, outside SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager
{
    /// <summary>
    /// Editor of one customization table: its rows in a grid, where records are added, copied,
    /// changed and deleted, then written back to the table. Tables with an NVTGC column can show
    /// the rows of the work group only (the default table filter).
    /// </summary>
    public class CustomizationTableItem : BaseCustomizationItem
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only takes effect when the loaded table also has an NVTGC column; see
        /// DefaultTableFilter.
        /// </summary>
        private readonly bool filterBySite;
        /// <summary>
        /// When null or empty, IdentityColumn falls back to a column named "ID" if the table has
        /// one.
        /// </summary>
        private readonly string keyColumn;

        /// <summary>
        /// Replaced by a new table on each reload, along with the view over it.
        /// </summary>
        private DataTable table;
        private DataView view;
        private GridControl gridControl;
        private GridView gridView;
        private LabelControl labelControlTableName;
        /// <summary>
        /// Set once the controls exist; until then UpdateFormButtons does nothing.
        /// </summary>
        private bool isControlInitialized;

        /// <summary>
        /// Extra SQL condition on the rows shown (for example "IsSystem = 0").
        /// </summary>
        public string AdditionalCriteria { get; set; }

        /// <summary>
        /// Columns kept out of the grid.
        /// </summary>
        public List<string> ColumnsToHide { get; set; }

        /// <param name="tableName">The database table.</param>
        /// <param name="filterBySite">Whether the rows start filtered to the work group shown.</param>
        /// <param name="category">Navigation category.</param>
        /// <param name="subCategory">Navigation subcategory.</param>
        /// <param name="keyColumn">The table's identity column, when it is not named ID.</param>
        public CustomizationTableItem(string tableName, bool filterBySite, string category, string subCategory, string keyColumn)
            : base(CustomizationItemType.Table, tableName, category, subCategory)
        {
            this.filterBySite = filterBySite;
            this.keyColumn = keyColumn;
            this.ColumnsToHide = new List<string>();
        }

        /// <summary>The rows read from the table, with the edits not saved yet.</summary>
        public DataTable Table
        {
            get { return table; }
        }

        /// <summary>The rows the grid shows: the table through the current filter.</summary>
        public DataView View
        {
            get { return view; }
        }

        private string IdentityColumn
        {
            get
            {
                // An explicit key column wins. With neither a key column nor an ID column the
                // result is null: copies then keep every column, and UPDATE and DELETE match the
                // row on all of its original values.
                if (!string.IsNullOrEmpty(keyColumn)) return keyColumn;
                return table != null && table.Columns.Contains("ID") ? "ID" : null;
            }
        }

        private string DefaultTableFilter
        {
            get
            {
                if (filterBySite && table != null && table.Columns.Contains("NVTGC"))
                {
                    // Single quotes are doubled so the value stays a valid DataView string
                    // literal; for example, A'B becomes [NVTGC] = 'A''B'.
                    return string.Format("[NVTGC] = '{0}'", FormMain.CurrentNVTGC.Replace("'", "''"));
                }
                // An empty filter shows every row and also disables the reset-filter button.
                return string.Empty;
            }
        }

        public override void InitializeControl()
        {
            // The label and grid are built only on the first call; later calls only reload, which
            // drops any unsaved edits.
            if (!isControlInitialized)
            {
                labelControlTableName = new LabelControl();
                labelControlTableName.Dock = DockStyle.Top;
                labelControlTableName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
                labelControlTableName.Appearance.ForeColor = System.Drawing.Color.Maroon;
                labelControlTableName.Text = ItemName;

                gridControl = new GridControl();
                gridView = new GridView(gridControl);
                gridControl.MainView = gridView;
                gridControl.Dock = DockStyle.Fill;
                gridView.OptionsView.ShowGroupPanel = false;

                Controls.Add(gridControl);
                Controls.Add(labelControlTableName);
                isControlInitialized = true;
            }

            RefreshDataFromDatabase();
            UpdateFormButtons();
        }

        /// <summary>
        /// Reads the table again; edits not saved are dropped.
        /// </summary>
        public override void RefreshDataFromDatabase()
        {
            // The table name comes from ItemName, and AdditionalCriteria is appended as written,
            // not as a parameter.
            string sql = string.Format("SELECT * FROM [{0}]", ItemName);
            if (!string.IsNullOrEmpty(AdditionalCriteria))
            {
                sql += " WHERE " + AdditionalCriteria;
            }

            DataTable loaded = new DataTable(ItemName);
            try
            {
                using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
                {
                    adapter.Fill(loaded);
                }
            }
            catch (SqlException ex)
            {
                log.Error(string.Format("Could not read the table {0}.", ItemName), ex);
                MessageBox.Show(this, string.Format("Customization Manager could not read the table {0}.", ItemName), "Error reading table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a failed read the previous table, view and change state stay as they were.
                return;
            }

            // The current filter is read before the view is replaced, so a filter the user set
            // survives the reload. Only the first load, when there is no view yet, gets the
            // default filter.
            string filter = view != null ? view.RowFilter : null;
            table = loaded;
            // The handlers are attached to each newly loaded table; the previous table is dropped
            // together with its handlers.
            table.RowChanged += (s, e) => UpdateChangeState();
            table.RowDeleted += (s, e) => UpdateChangeState();
            table.TableNewRow += (s, e) => UpdateChangeState();
            view = new DataView(table);
            view.RowFilter = filter ?? DefaultTableFilter;

            if (gridControl != null)
            {
                gridControl.DataSource = view;
                foreach (string hidden in ColumnsToHide)
                {
                    // Names with no matching grid column are ignored.
                    if (gridView.Columns[hidden] != null) gridView.Columns[hidden].Visible = false;
                }
            }
            // A freshly read table has no pending changes.
            isValueChanged = false;
            UpdateFormButtons();
        }

        public override void ResetUIDataFields()
        {
            if (table != null)
            {
                // Removes added rows and restores modified and deleted rows to their values as
                // read.
                table.RejectChanges();
            }
            UpdateChangeState();
        }

        /// <summary>
        /// Adds an empty record (with the work group as its NVTGC) and focuses it.
        /// </summary>
        public void InsertNewRecord()
        {
            if (table == null) return;
            DataRow row = table.NewRow();
            if (table.Columns.Contains("NVTGC"))
            {
                // Gives the new record the work group, so it also passes the default site filter
                // and stays visible.
                row["NVTGC"] = FormMain.CurrentNVTGC;
            }
            AddAndFocus(row);
        }

        /// <summary>
        /// Adds a record holding the focused record's values, less its identity.
        /// </summary>
        public void InsertRecordCopy()
        {
            // FocusedRow is null when there is no table or no focused record, so the table is
            // known to be non-null below.
            DataRow source = FocusedRow;
            if (source == null) return;
            DataRow row = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                // The identity is left unset so the database can assign one; when IdentityColumn
                // is null, every column is copied.
                if (column.ColumnName != IdentityColumn)
                {
                    row[column] = source[column];
                }
            }
            AddAndFocus(row);
        }

        /// <summary>
        /// Writes the added, changed and deleted records to the table in one transaction.
        /// </summary>
        public override void SaveChanges()
        {
            // Closing the editor first lets a value still being typed into a cell reach the table
            // before changes are checked.
            if (gridView != null) gridView.CloseEditor();
            // GetChanges returns null when no row is added, modified or deleted.
            if (table == null || table.GetChanges() == null) return;

            try
            {
                using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
                {
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        // The list is a snapshot of all rows, including rows in the Deleted state,
                        // which stay in Rows until changes are accepted. Unchanged rows give no
                        // command and are skipped.
                        foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
                        {
                            SqlCommand command = BuildCommand(row);
                            if (command == null) continue;
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();
                        }
                        // If a command throws, Commit is never reached and the transaction is
                        // disposed uncommitted. The table keeps its pending changes, so the save
                        // can be tried again.
                        transaction.Commit();
                    }
                }
            }
            catch (SqlException ex)
            {
                log.Error(string.Format("Could not save the changes to the table {0}.", ItemName), ex);
                MessageBox.Show(this, string.Format("Customization Manager could not save your changes to {0}:\n\n{1}", ItemName, ex.Message), "Error saving changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Read back, so new records show the values the database gave them.
            RefreshDataFromDatabase();
        }

        /// <summary>
        /// Puts the focused record back as it was read (a new one is removed).
        /// </summary>
        public void CancelRowChanges()
        {
            DataRow row = FocusedRow;
            if (row != null)
            {
                // An added record is removed from the table; a modified one gets its read values
                // back.
                row.RejectChanges();
            }
            UpdateChangeState();
        }

        /// <summary>
        /// Deletes the focused record from the table after the user agrees.
        /// </summary>
        public void DeleteExistingRecord()
        {
            DataRow row = FocusedRow;
            if (row == null) return;

            if (MessageBox.Show(this, "Delete the selected record?", "Delete record", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // A record that was never saved only needs to leave the local table.
            if (row.RowState == DataRowState.Added)
            {
                row.RejectChanges();
                UpdateChangeState();
                return;
            }

            // Pending edits on this record are dropped first, then the delete runs at once on its
            // own connection, separate from SaveChanges. The WHERE clause uses the original
            // values.
            row.RejectChanges();
            row.Delete();
            try
            {
                using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
                {
                    SqlCommand command = BuildCommand(row);
                    command.Connection = connection;
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                // Accepting a deleted row removes it from the table, so a later SaveChanges does
                // not send the DELETE again.
                row.AcceptChanges();
            }
            catch (SqlException ex)
            {
                // On failure the record returns to its values as read; its earlier unsaved edits
                // were already discarded.
                row.RejectChanges();
                log.Error(string.Format("Could not delete a record of the table {0}.", ItemName), ex);
                MessageBox.Show(this, string.Format("Customization Manager could not delete the record:\n\n{0}", ex.Message), "Error deleting record", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UpdateChangeState();
        }

        /// <summary>
        /// Puts the grid's filter back to the default: the work group's rows where the table has
        /// an NVTGC column and is filtered by site, else every row.
        /// </summary>
        public void ResetDefaultTableFilter()
        {
            if (view != null)
            {
                view.RowFilter = DefaultTableFilter;
            }
        }

        private DataRow FocusedRow
        {
            get
            {
                if (gridView == null || table == null) return null;
                DataRowView rowView = gridView.GetFocusedRow() as DataRowView;
                return rowView == null ? null : rowView.Row;
            }
        }

        private void AddAndFocus(DataRow row)
        {
            table.Rows.Add(row);
            if (gridView != null)
            {
                // The view is searched because the filter can place the row at a different
                // position. If the filter hides it, for example a copy with another NVTGC, focus
                // does not move.
                for (int i = 0; i < view.Count; i++)
                {
                    if (view[i].Row == row)
                    {
                        gridView.FocusedRowHandle = gridView.GetRowHandle(i);
                        break;
                    }
                }
            }
            UpdateChangeState();
        }

        /// <summary>
        /// The INSERT, UPDATE or DELETE for a record with changes, or null for an unchanged one.
        /// Values go in as parameters; a record is found by its identity where the table has one,
        /// else by all the values it was read with.
        /// </summary>
        private SqlCommand BuildCommand(DataRow row)
        {
            SqlCommand command = new SqlCommand();
            StringBuilder sql = new StringBuilder();
            // Numbers the @v parameters so each name is unique within the command.
            int n = 0;

            switch (row.RowState)
            {
                case DataRowState.Added:
                    List<string> names = new List<string>();
                    List<string> values = new List<string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        // Identity and null columns are left out, so the database fills them. For
                        // example, with only Name set the command is INSERT INTO [T] ([Name])
                        // VALUES (@v0). A record with every value null gets no command.
                        if (column.ColumnName == IdentityColumn || row[column] == DBNull.Value) continue;
                        names.Add("[" + column.ColumnName + "]");
                        values.Add("@v" + n);
                        command.Parameters.AddWithValue("@v" + n++, row[column]);
                    }
                    if (names.Count == 0) return null;
                    sql.AppendFormat("INSERT INTO [{0}] ({1}) VALUES ({2})", ItemName, string.Join(", ", names), string.Join(", ", values));
                    break;

                case DataRowState.Modified:
                    List<string> sets = new List<string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        // Every non-identity column is written back, not only the ones that
                        // changed.
                        if (column.ColumnName == IdentityColumn) continue;
                        sets.Add(string.Format("[{0}] = @v{1}", column.ColumnName, n));
                        command.Parameters.AddWithValue("@v" + n++, row[column]);
                    }
                    sql.AppendFormat("UPDATE [{0}] SET {1}", ItemName, string.Join(", ", sets));
                    AppendWhere(sql, command, row);
                    break;

                // A deleted row has no current values, so only the WHERE clause, built from
                // original values, is needed.
                case DataRowState.Deleted:
                    sql.AppendFormat("DELETE FROM [{0}]", ItemName);
                    AppendWhere(sql, command, row);
                    break;

                default:
                    return null;
            }

            command.CommandText = sql.ToString();
            return command;
        }

        private void AppendWhere(StringBuilder sql, SqlCommand command, DataRow row)
        {
            List<string> conditions = new List<string>();
            // The separate @o prefix keeps these names from clashing with the @v parameters of an
            // UPDATE.
            int n = 0;
            foreach (DataColumn column in table.Columns)
            {
                // With an identity only that column is matched; otherwise every column is. A null
                // uses IS NULL, because = NULL never matches. For example, a row read as Name 'A'
                // with Note null, and no identity, gives WHERE [Name] = @o0 AND [Note] IS NULL.
                if (IdentityColumn != null && column.ColumnName != IdentityColumn) continue;
                object original = row[column, DataRowVersion.Original];
                if (original == DBNull.Value)
                {
                    conditions.Add(string.Format("[{0}] IS NULL", column.ColumnName));
                }
                else
                {
                    conditions.Add(string.Format("[{0}] = @o{1}", column.ColumnName, n));
                    command.Parameters.AddWithValue("@o" + n++, original);
                }
            }
            sql.Append(" WHERE ").Append(string.Join(" AND ", conditions));
        }

        private void UpdateChangeState()
        {
            // True while any row is added, modified or deleted but not yet saved or rejected.
            isValueChanged = table != null && table.GetChanges() != null;
            UpdateFormButtons();
        }

        private void UpdateFormButtons()
        {
            FormCustomization form = FormCustomization.GetInstance();
            // Nothing is done when no form instance exists or before the controls are built.
            if (form == null || !isControlInitialized) return;
            form.TableEditRibbonPageVisible = true;
            form.TableEditNewRecordEnabled = true;
            form.TableEditCopyRecordEnabled = true;
            form.RecordDelButtonEnabled = true;
            // Resetting the filter is offered only when a default filter exists for this table.
            form.ResetTableFilterEnabled = !string.IsNullOrEmpty(DefaultTableFilter);
            form.SaveButtonEnabled = isValueChanged;
            form.GenericCancelButtonEnabled = isValueChanged;
        }
    }
}
