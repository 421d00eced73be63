using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using RalbeTec.ILLiad.CustomizationManager.EventArguments;
using RalbeTec.ILLiad.EventArguments;
using RalbeTec.ILLiad.Interfaces;

namespace RalbeTec.ILLiad.CustomizationManager.Z3950
{
    /// <summary>
    /// Editor of one row of a Z39.50 table (a server or a search): a labelled text box per
    /// column, saved with INSERT or UPDATE, deleted after the user agrees. The editor raises
    /// ControlStateChanged with the states of the Save, Delete and Cancel buttons.
    /// </summary>
    public abstract class ZRecordControl : XtraUserControl, IManageChangeState
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Dictionary<string, TextEdit> editors = new Dictionary<string, TextEdit>(StringComparer.OrdinalIgnoreCase);
        private bool loading;
        private bool hasChanges;

        protected TableLayoutPanel layout;
        protected LabelControl labelTitle;
        protected DataTable table;
        protected DataRow record;
        protected string nvtgc;

        public event EventHandler<ControlStateChangedEventArgs> ControlStateChanged;
        public event EventHandler<SearchChangedEventArgs> SearchChanged;
        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        protected abstract string TableName { get; }
        protected abstract string IdColumn { get; }
        protected abstract string RecordKind { get; }

        protected ZRecordControl()
        {
            Dock = DockStyle.Fill;
            labelTitle = new LabelControl { Dock = DockStyle.Top, Height = 32 };
            labelTitle.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            labelTitle.Appearance.ForeColor = Color.Maroon;
            layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(layout);
            Controls.Add(labelTitle);
        }

        /// <summary>The row's number, or 0 while it is not saved.</summary>
        public int RecordNumber
        {
            get { return record == null || record.RowState == DataRowState.Added || record[IdColumn] == DBNull.Value ? 0 : Convert.ToInt32(record[IdColumn]); }
        }

        public bool IsNew
        {
            get { return record != null && record.RowState == DataRowState.Added; }
        }

        /// <summary>The text box of a column, for the derived editors and the tests.</summary>
        public TextEdit EditorFor(string column)
        {
            TextEdit editor;
            return editors.TryGetValue(column, out editor) ? editor : null;
        }

        /// <summary>
        /// Reads the row with the given number, or, for 0, the table's columns for a new row of
        /// the site.
        /// </summary>
        protected void LoadRecord(int number, string site)
        {
            nvtgc = site;
            table = new DataTable(TableName);
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter(string.Format("SELECT * FROM [{0}] WHERE [{1}] = @ID", TableName, IdColumn), connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ID", number);
                adapter.Fill(table);
            }

            if (table.Rows.Count > 0)
            {
                record = table.Rows[0];
            }
            else
            {
                record = table.NewRow();
                if (table.Columns.Contains("NVTGC")) record["NVTGC"] = site;
                table.Rows.Add(record);
            }

            if (editors.Count == 0) BuildEditors();
            ShowRecord();
        }

        /// <summary>
        /// Whether a column gets a text box; the derived editors take some columns over.
        /// </summary>
        protected virtual bool IsEditedAsText(string column)
        {
            return !column.Equals(IdColumn, StringComparison.OrdinalIgnoreCase) && !column.Equals("NVTGC", StringComparison.OrdinalIgnoreCase);
        }

        private void BuildEditors()
        {
            layout.SuspendLayout();
            foreach (DataColumn column in table.Columns)
            {
                if (!IsEditedAsText(column.ColumnName)) continue;
                TextEdit editor = new TextEdit { Dock = DockStyle.Fill, Name = "textEdit" + column.ColumnName };
                editor.EditValueChanged += (s, e) => OnValueEdited();
                layout.Controls.Add(new Label { Text = column.ColumnName, AutoSize = true, Anchor = AnchorStyles.Left });
                layout.Controls.Add(editor);
                editors.Add(column.ColumnName, editor);
            }
            AddExtraEditors();
            layout.ResumeLayout();
        }

        /// <summary>Adds the editors of the columns not edited as text.</summary>
        protected virtual void AddExtraEditors()
        {
        }

        /// <summary>Shows the extra editors' values from the record.</summary>
        protected virtual void ShowExtraValues()
        {
        }

        /// <summary>Writes the extra editors' values into the record.</summary>
        protected virtual void StoreExtraValues()
        {
        }

        /// <summary>Puts the record's values into the editors.</summary>
        protected void ShowRecord()
        {
            loading = true;
            try
            {
                foreach (KeyValuePair<string, TextEdit> pair in editors)
                {
                    object value = record[pair.Key];
                    pair.Value.Text = value == DBNull.Value ? string.Empty : Convert.ToString(value);
                    pair.Value.BackColor = Properties.Settings.Default.UnchangedControlColor;
                }
                ShowExtraValues();
                labelTitle.Text = IsNew ? "New " + RecordKind : Convert.ToString(record[table.Columns.Contains("Name") ? "Name" : "SearchName"]);
            }
            finally
            {
                loading = false;
            }
            SetChanged(IsNew);
        }

        protected void OnValueEdited()
        {
            if (loading) return;
            foreach (KeyValuePair<string, TextEdit> pair in editors)
            {
                object value = record[pair.Key];
                string stored = value == DBNull.Value ? string.Empty : Convert.ToString(value);
                pair.Value.BackColor = pair.Value.Text != stored ? Properties.Settings.Default.ChangedControlColor : Properties.Settings.Default.UnchangedControlColor;
            }
            SetChanged(true);
        }

        private void SetChanged(bool changed)
        {
            hasChanges = changed;
            ControlStateChanged?.Invoke(this, new ControlStateChangedEventArgs(changed, !IsNew, changed, !IsNew));
            ChangeStateUpdated?.Invoke(this, new ChangeStateUpdatedEventArgs(changed));
        }

        protected void OnSearchChanged(int searchNumber)
        {
            SearchChanged?.Invoke(this, new SearchChangedEventArgs(searchNumber));
        }

        /// <summary>
        /// Writes the editors' values to the table. Returns false when the database refused them.
        /// </summary>
        protected bool SaveRecord()
        {
            try
            {
                foreach (KeyValuePair<string, TextEdit> pair in editors)
                {
                    DataColumn column = table.Columns[pair.Key];
                    string text = pair.Value.Text;
                    record[column] = string.IsNullOrEmpty(text) && column.DataType != typeof(string) ? DBNull.Value : Convert.ChangeType(text, column.DataType);
                }
                StoreExtraValues();
            }
            catch (FormatException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            List<string> columns = new List<string>();
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlCommand command = connection.CreateCommand())
            {
                int n = 0;
                foreach (DataColumn column in table.Columns)
                {
                    if (column.ColumnName == IdColumn) continue;
                    columns.Add(column.ColumnName);
                    command.Parameters.AddWithValue("@p" + n++, record[column]);
                }

                if (IsNew)
                {
                    command.CommandText = string.Format("INSERT INTO [{0}] ([{1}]) VALUES ({2}); SELECT CONVERT(int, SCOPE_IDENTITY())",
                        TableName, string.Join("], [", columns), string.Join(", ", columns.ConvertAll(c => "@p" + columns.IndexOf(c))));
                }
                else
                {
                    command.CommandText = string.Format("UPDATE [{0}] SET {1} WHERE [{2}] = @ID",
                        TableName, string.Join(", ", columns.ConvertAll(c => string.Format("[{0}] = @p{1}", c, columns.IndexOf(c)))), IdColumn);
                    command.Parameters.AddWithValue("@ID", RecordNumber);
                }

                try
                {
                    connection.Open();
                    object id = command.ExecuteScalar();
                    if (IsNew) record[IdColumn] = Convert.ToInt32(id);
                }
                catch (SqlException ex)
                {
                    log.Error(string.Format("Could not save the {0}.", RecordKind), ex);
                    XtraMessageBox.Show(this, string.Format("Customization Manager could not save the {0}:\n\n{1}", RecordKind, ex.Message), "Error saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            table.AcceptChanges();
            ShowRecord();
            return true;
        }

        /// <summary>
        /// Deletes the row after the user agrees; returns whether it was deleted.
        /// </summary>
        protected bool DeleteRecord()
        {
            if (IsNew) return false;
            if (XtraMessageBox.Show(this, string.Format("Delete the {0} '{1}'?", RecordKind, labelTitle.Text), "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(string.Format("DELETE FROM [{0}] WHERE [{1}] = @ID", TableName, IdColumn), connection))
            {
                command.Parameters.AddWithValue("@ID", RecordNumber);
                connection.Open();
                command.ExecuteNonQuery();
            }
            hasChanges = false;
            Enabled = false;
            ControlStateChanged?.Invoke(this, new ControlStateChangedEventArgs(false, false, false, false));
            return true;
        }

        /// <summary>Puts the editors back to the values read.</summary>
        public void CancelPendingChanges()
        {
            if (record != null) ShowRecord();
        }

        /// <summary>The save step after the user's answer; overridden by the derived editors.</summary>
        protected abstract void SaveFromCheck();

        /// <summary>
        /// Asks whether to save pending changes: Yes saves, No drops them, Cancel keeps the editor.
        /// </summary>
        public bool PerformSaveCheck()
        {
            if (!hasChanges) return true;
            DialogResult result = XtraMessageBox.Show(this, string.Format("Do you wish to save your changes to this {0}?", RecordKind), "There are unsaved changes.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                SaveFromCheck();
                return !hasChanges;
            }
            if (result == DialogResult.No)
            {
                CancelPendingChanges();
                hasChanges = false;
                return true;
            }
            return false;
        }

        #region IManageChangeState

        public bool HasChanges
        {
            get { return hasChanges; }
        }

        public void ResetChangeState()
        {
            CancelPendingChanges();
            hasChanges = false;
        }

        public bool CanProceedWithoutFinalize()
        {
            return PerformSaveCheck();
        }

        public void FinalizeChanges()
        {
            SaveFromCheck();
        }

        #endregion
    }
}
