/*
 * A Windows Forms control that lists the notes attached to one request in a DevExpress grid. Staff
 * with write permission can add, delete and retype notes from a context menu, and each change is
 * written straight to the Notes table over SQL. Setting DataSource binds the grid, subscribes to
 * the request's Refreshed event and computes the writeable flag. Every edit handler checks that
 * flag first. After an add or a type change, the control asks the request to reload its notes.
 * After a delete, it removes the grid row itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class RequestNotes : XtraUserControl
    {
        /// <summary>
        /// One logger, named after the declaring type, is shared by all instances. It records
        /// failed permission checks, deletes and type changes.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private RequestData requestData;
        /// <summary>
        /// Gates the add, delete and change-type handlers and the enabled state of the context menu
        /// items. It is recomputed on every DataSource assignment and reset to false by Clear.
        /// </summary>
        private bool writeable;

        [Browsable(false)]
        public RequestData DataSource
        {
            get { return requestData; }
            // The grid is bound or cleared before the permission check runs, so the writeable
            // value set inside Clear is always replaced by the result of CheckPermission.
            // Assigning null leaves the grid as it was, and writeable ends up false because
            // CheckPermission rejects a null request.
            set
            {
                requestData = value;
                if (requestData != null)
                {
                    requestData.Refreshed += requestData_Refreshed;
                    DataTable notes = requestData["Notes"];
                    if (notes != null)
                        Refresh(notes);
                    else
                        Clear();
                }
                writeable = CheckPermission();
            }
        }

        private void requestData_Refreshed(object sender, RequestDataRefreshedEventArgs e)
        {
            // Refreshed carries a flag set. The grid reloads only when the Notes bit is present,
            // so a refresh of other request data leaves the grid and its focus untouched.
            if ((e.RefreshedInfo & RequestDataInfo.Notes) == RequestDataInfo.Notes)
                Refresh(requestData["Notes"]);
        }

        [Browsable(false)]
        public bool Writeable
        {
            get
            {
                // Reports the result of the last permission check, or false after Clear.
                return writeable;
            }
        }

        public RequestNotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears notes data and disables user input.
        /// </summary>
        public void Clear()
        {
            writeable = false;
            gridControlNotes.DataSource = null;
        }

        /// <summary>
        /// Refreshes the note grid with the given set of data.
        /// </summary>
        private void Refresh(DataTable table)
        {
            // BeginDataUpdate and EndDataUpdate bracket the rebind so the view repaints once. The
            // finally block ensures the view is never left in update mode if binding throws.
            gridViewNotes.BeginDataUpdate();
            try
            {
                // The focused handle is read before the new table replaces the old one. It is
                // restored only if the same handle still exists in the new data.
                int focusedRow = gridViewNotes.FocusedRowHandle;

                gridControlNotes.DataSource = table;

                // Make sure the correct note is still focused
                if (gridViewNotes.IsValidRowHandle(focusedRow))
                {
                    gridViewNotes.SelectRow(focusedRow);
                    gridViewNotes.FocusedRowHandle = focusedRow;
                }
            }
            finally
            {
                gridViewNotes.EndDataUpdate();
            }
        }

        /// <summary>
        /// Checks if the user has the correct permissions to use this control
        /// </summary>
        private bool CheckPermission()
        {
            try
            {
                // Any exception here, including a missing staff user, is logged and treated as no
                // permission.
                StaffUser su = GlobalSettings.StaffUser;
                ClientPermission permission = 0;

                if (requestData == null || requestData.Transaction == null || requestData.Transaction.ProcessType == null)
                    return false;

                // Borrowing, Lending and ArticleExchange each map to their own write permission.
                // Any other process type leaves permission at 0, and that value is passed to the
                // staff user's check as is.
                switch (requestData.Transaction.ProcessType)
                {
                    case ProcessType.Borrowing:
                        permission = ClientPermission.BorrowingWrite;
                        break;
                    case ProcessType.Lending:
                        permission = ClientPermission.LendingWrite;
                        break;
                    case ProcessType.ArticleExchange:
                        permission = ClientPermission.DocumentDeliveryWrite;
                        break;
                }
                
                return su.CheckPermission(permission);
            }
            catch(Exception ex)
            {
                log.Error(ex);
                return false;
            }
        }

        private void gridControlNotes_DoubleClick(object sender, EventArgs e)
        {
            // The cursor position is converted to grid coordinates to find what was
            // double-clicked. The note form opens only on a row indicator, an empty row or blank
            // space, not on a note cell.
            GridHitInfo hi = gridViewNotes.CalcHitInfo(gridControlNotes.PointToClient(Cursor.Position));
            if(hi.HitTest == GridHitTest.RowIndicator || hi.HitTest == GridHitTest.EmptyRow || hi.HitTest == GridHitTest.None)
            {
                this.ShowNoteForm();
            }
        }

        private void RequestNotes_Load(object sender, EventArgs e)
        {
            Layouts.RegisterLayout(gridViewNotes, "RequestNotes/gridViewNotes");
        }

        private void addNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowNoteForm();
        }

        private void deleteNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The note is identified in the database by the request's transaction number plus the
            // focused row's NoteDate.
            if (!writeable || requestData == null) return;
            if (XtraMessageBox.Show(this, "Are you sure you want to permanently delete the selected note?", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            DataRow row = gridViewNotes.GetDataRow(gridViewNotes.FocusedRowHandle);

            try
            {
                using (SqlConnection cn = Settings.CreateConnection())
                {
                    cn.Open();

                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM Notes WHERE TransactionNumber = @TransactionNumber AND NoteDate = @NoteDate";
                        cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = requestData.TransactionNumber;
                        cmd.Parameters.Add("@NoteDate", SqlDbType.DateTime).Value = row["NoteDate"];

                        cmd.ExecuteNonQuery();
                    }

                    cn.Close();
                }

                // Remove the note from the gridview
                gridViewNotes.DeleteRow(gridViewNotes.FocusedRowHandle);
            }
            catch(Exception ex)
            {
                log.Error("The selected note could not be removed");
                log.Error(ex.Message);
                log.Debug(ex);

                XtraMessageBox.Show(this, string.Format("The selected note could not be deleted:\r\n{0}", ex.Message), "Error Deleting Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Without write permission or a request, every edit item is disabled and no hit test
            // is done.
            if (!writeable || requestData == null)
            {
                this.toolStripMenuAddNote.Enabled = false;
                this.toolStripMenuDeleteNote.Enabled = false;
                this.toolStripMenuChangeNoteType.Enabled = false;

                return;
            }

            this.toolStripMenuAddNote.Enabled = true;

            GridHitInfo hi = gridViewNotes.CalcHitInfo(gridControlNotes.PointToClient(Cursor.Position));
            // Delete and change-type are enabled only when the menu opens over a data row.
            // Group and empty rows disable them.
            if(hi.InRow && gridViewNotes.IsDataRow(hi.RowHandle))
            {
                this.toolStripMenuDeleteNote.Enabled = true;
                this.toolStripMenuChangeNoteType.Enabled = true;

                DataRow row = gridViewNotes.GetDataRow(hi.RowHandle);
                // The note's current type is compared with each submenu item's text. For example,
                // a note of type ISO disables the ISO item and leaves Staff, ISO-REQ and Lender
                // enabled.
                string noteType = row["NoteType"] as string;
                if (!string.IsNullOrEmpty(noteType))
                {
                    foreach (ToolStripItem item in this.toolStripMenuChangeNoteType.DropDownItems)
                    {
                        item.Enabled = !item.Text.Equals(noteType);
                    }
                }               
            }
            else
            {
                this.toolStripMenuDeleteNote.Enabled = false; ;
                this.toolStripMenuChangeNoteType.Enabled = false;
            }
        }

        private void toolStripMenuChangeNoteType_Click(object sender, EventArgs e)
        {
            if (!writeable || requestData == null) return;
            if(sender is ToolStripItem)
            {
                ToolStripItem item = (ToolStripItem)sender;
                // The row acted on is the focused row, and the menu item's own text becomes the
                // new NoteType value.
                DataRow row = gridViewNotes.GetDataRow(gridViewNotes.FocusedRowHandle);

                if(XtraMessageBox.Show(this, string.Format("Are you sure you want to change the note from '{0}' to '{1}'?", row["NoteType"], item.Text), "Confirm Change Note Type", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                try
                {
                    using (SqlConnection cn = Settings.CreateConnection())
                    {
                        cn.Open();

                        // Reclassification runs before the row update. When changing to ISO-REQ,
                        // any earlier ISO-REQ notes on the transaction first become ISO, and then
                        // the chosen note becomes ISO-REQ. In the reverse order, the chosen note
                        // would be turned into ISO as well.
                        UpdateTransactionNoteTypes(requestData.TransactionNumber, item.Text, cn);

                        using (SqlCommand cmd = cn.CreateCommand())
                        {
                            cmd.CommandText = "UPDATE Notes SET NoteType = @NoteType WHERE TransactionNumber = @TransactionNumber AND NoteDate = @NoteDate";
                            cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = requestData.TransactionNumber;
                            cmd.Parameters.Add("@NoteType", SqlDbType.NVarChar).Value = item.Text;
                            cmd.Parameters.Add("@NoteDate", SqlDbType.DateTime).Value = row["NoteDate"];

                            cmd.ExecuteNonQuery();
                        }

                        cn.Close();
                    }

                    // Only the request's notes are reloaded. The grid follows through
                    // requestData_Refreshed when a Refreshed event carrying the Notes flag
                    // arrives.
                    requestData.Refresh(RequestDataInfo.Notes);
                }
                catch(Exception ex)
                {
                    log.Error("The note type could not be changed");
                    log.Error(ex.Message);
                    log.Debug(ex);

                    XtraMessageBox.Show(this, string.Format("The note type could not be changed:\r\n{0}", ex.Message), "Error Changing Note Type", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Show the add note/edit note form.
        /// </summary>
        private void ShowNoteForm()
        {
            if (!writeable || requestData == null) return;
            // The types offered in the form are the texts of the change-type submenu, so adding an
            // item there also adds it to the form's choices.
            System.Collections.Generic.List<string> noteTypes = new System.Collections.Generic.List<string>();
            foreach (ToolStripItem item in this.toolStripMenuChangeNoteType.DropDownItems)
            {
                noteTypes.Add(item.Text);
            }

            using (FormNote f = new FormNote(true))
            {
                f.NoteTypes = noteTypes;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    using(SqlConnection cn = Settings.CreateConnection())
                    {
                        try
                        {
                            cn.Open();

                            // Existing notes are retyped before the new note is added, so a new
                            // ISO-REQ note ends up as the only ISO-REQ note on the transaction.
                            // Errors from opening the connection or updating are not caught here,
                            // but the finally block still closes the connection.
                            this.UpdateTransactionNoteTypes(requestData.TransactionNumber, f.NoteType, cn);
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }

                    Transaction.AddNote(requestData.TransactionNumber, f.Note, Settings.StaffUsername, f.NoteType);
                    requestData.Refresh(RequestDataInfo.Notes);
                }
            }
        }

        /// <summary>
        /// Changes the note type for a given transaction
        /// </summary>
        /// <param name="connection">Open connection</param>
        private void UpdateTransactionNoteType(int transactionNumber, string originalType, string newType, SqlConnection connection)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                // Every note on the transaction whose type equals originalType is changed, not a
                // single row.
                cmd.CommandText = "UPDATE Notes SET NoteType = @NewType WHERE TransactionNumber = @TransactionNumber AND NoteType = @OriginalType";
                cmd.Parameters.AddWithValue("@OriginalType", originalType);
                cmd.Parameters.AddWithValue("@NewType", newType);
                cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = requestData.TransactionNumber;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates any notes that need to be tagged as a different note type
        /// </summary>
        /// <param name="connection">Open connection</param>
        private void UpdateTransactionNoteTypes(int transactionNumber, string noteType, SqlConnection connection)
        {
            // The comparison is an ordinal, case-sensitive match on the exact text ISO-REQ. Any
            // other type leaves existing notes unchanged.
            if (noteType.Equals("ISO-REQ"))
            {
                // Existing ISO-REQ notes become ISO
                this.UpdateTransactionNoteType(transactionNumber, "ISO-REQ", "ISO", connection);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the context menu, because the menu was created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four change-type items share one click handler, which reads the chosen type from the
        /// sender's Text. The transaction number column is never made visible. The Note column is a
        /// read-only, word-wrapped memo, and with RowAutoHeight, long notes make taller rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlNotes = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuAddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuDeleteNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuChangeNoteType = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuChangeNoteStaff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuChangeNoteIso = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuChangeNoteIsoReq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuChangeNoteLender = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAddedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlNotes
            // 
            this.gridControlNotes.ContextMenuStrip = this.contextMenuStrip;
            this.gridControlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNotes.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotes.MainView = this.gridViewNotes;
            this.gridControlNotes.Name = "gridControlNotes";
            this.gridControlNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlNotes.Size = new System.Drawing.Size(635, 116);
            this.gridControlNotes.TabIndex = 15;
            this.gridControlNotes.TabStop = false;
            this.gridControlNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotes});
            this.gridControlNotes.DoubleClick += new System.EventHandler(this.gridControlNotes_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAddNote,
            this.toolStripMenuDeleteNote,
            this.toolStripMenuSeparator,
            this.toolStripMenuChangeNoteType});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 98);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuAddNote
            // 
            this.toolStripMenuAddNote.Name = "toolStripMenuAddNote";
            this.toolStripMenuAddNote.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuAddNote.Text = "Add Note";
            this.toolStripMenuAddNote.Click += new System.EventHandler(this.addNoteToolStripMenuItem_Click);
            // 
            // toolStripMenuDeleteNote
            // 
            this.toolStripMenuDeleteNote.Name = "toolStripMenuDeleteNote";
            this.toolStripMenuDeleteNote.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuDeleteNote.Text = "Delete Note";
            this.toolStripMenuDeleteNote.Click += new System.EventHandler(this.deleteNoteToolStripMenuItem_Click);
            // 
            // toolStripMenuSeparator
            // 
            this.toolStripMenuSeparator.Name = "toolStripMenuSeparator";
            this.toolStripMenuSeparator.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripMenuChangeNoteType
            // 
            this.toolStripMenuChangeNoteType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuChangeNoteStaff,
            this.toolStripMenuChangeNoteIso,
            this.toolStripMenuChangeNoteIsoReq,
            this.toolStripMenuChangeNoteLender});
            this.toolStripMenuChangeNoteType.Name = "toolStripMenuChangeNoteType";
            this.toolStripMenuChangeNoteType.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuChangeNoteType.Text = "Change Note Type";
            // 
            // toolStripMenuChangeNoteStaff
            // 
            this.toolStripMenuChangeNoteStaff.Name = "toolStripMenuChangeNoteStaff";
            this.toolStripMenuChangeNoteStaff.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuChangeNoteStaff.Text = "Staff";
            this.toolStripMenuChangeNoteStaff.Click += new System.EventHandler(this.toolStripMenuChangeNoteType_Click);
            // 
            // toolStripMenuChangeNoteIso
            // 
            this.toolStripMenuChangeNoteIso.Name = "toolStripMenuChangeNoteIso";
            this.toolStripMenuChangeNoteIso.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuChangeNoteIso.Text = "ISO";
            this.toolStripMenuChangeNoteIso.Click += new System.EventHandler(this.toolStripMenuChangeNoteType_Click);
            // 
            // toolStripMenuChangeNoteIsoReq
            // 
            this.toolStripMenuChangeNoteIsoReq.Name = "toolStripMenuChangeNoteIsoReq";
            this.toolStripMenuChangeNoteIsoReq.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuChangeNoteIsoReq.Text = "ISO-REQ";
            this.toolStripMenuChangeNoteIsoReq.Click += new System.EventHandler(this.toolStripMenuChangeNoteType_Click);
            // 
            // toolStripMenuChangeNoteLender
            // 
            this.toolStripMenuChangeNoteLender.Name = "toolStripMenuChangeNoteLender";
            this.toolStripMenuChangeNoteLender.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuChangeNoteLender.Text = "Lender";
            this.toolStripMenuChangeNoteLender.Click += new System.EventHandler(this.toolStripMenuChangeNoteType_Click);
            // 
            // gridViewNotes
            // 
            this.gridViewNotes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionNumber,
            this.colNoteDate,
            this.colNote,
            this.colAddedBy,
            this.colNoteType});
            this.gridViewNotes.GridControl = this.gridControlNotes;
            this.gridViewNotes.Name = "gridViewNotes";
            this.gridViewNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNotes.OptionsView.RowAutoHeight = true;
            this.gridViewNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewNotes.OptionsView.ShowIndicator = false;
            // 
            // colTransactionNumber
            // 
            this.colTransactionNumber.Caption = "TransactionNumber";
            this.colTransactionNumber.FieldName = "TransactionNumber";
            this.colTransactionNumber.Name = "colTransactionNumber";
            // 
            // colNoteDate
            // 
            this.colNoteDate.Caption = "Date";
            this.colNoteDate.DisplayFormat.FormatString = "g";
            this.colNoteDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNoteDate.FieldName = "NoteDate";
            this.colNoteDate.Name = "colNoteDate";
            this.colNoteDate.OptionsColumn.AllowEdit = false;
            this.colNoteDate.Visible = true;
            this.colNoteDate.VisibleIndex = 0;
            this.colNoteDate.Width = 115;
            // 
            // colNote
            // 
            this.colNote.AppearanceCell.Options.UseTextOptions = true;
            this.colNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNote.Caption = "Note";
            this.colNote.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 1;
            this.colNote.Width = 346;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colAddedBy
            // 
            this.colAddedBy.Caption = "Added By";
            this.colAddedBy.FieldName = "AddedBy";
            this.colAddedBy.Name = "colAddedBy";
            this.colAddedBy.OptionsColumn.AllowEdit = false;
            this.colAddedBy.Visible = true;
            this.colAddedBy.VisibleIndex = 3;
            this.colAddedBy.Width = 79;
            // 
            // colNoteType
            // 
            this.colNoteType.Caption = "Type";
            this.colNoteType.FieldName = "NoteType";
            this.colNoteType.Name = "colNoteType";
            this.colNoteType.OptionsColumn.AllowEdit = false;
            this.colNoteType.Visible = true;
            this.colNoteType.VisibleIndex = 2;
            // 
            // RequestNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlNotes);
            this.Name = "RequestNotes";
            this.Size = new System.Drawing.Size(635, 116);
            this.Load += new System.EventHandler(this.RequestNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteType;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuAddNote;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDeleteNote;
        /// <summary>
        /// The texts of its dropdown items (Staff, ISO, ISO-REQ, Lender) are written to the
        /// database as NoteType values. They are also compared against each row's type when the
        /// menu opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeNoteType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeNoteStaff;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeNoteIso;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeNoteIsoReq;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChangeNoteLender;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator;
    }
}
