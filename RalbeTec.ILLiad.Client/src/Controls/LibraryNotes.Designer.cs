namespace RalbeTec.ILLiad.Client.Controls
{
    partial class LibraryNotes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlNotes = new DevExpress.XtraGrid.GridControl();
            this.menuNotes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteNote = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNoteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnAddedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).BeginInit();
            this.menuNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlNotes
            // 
            this.gridControlNotes.ContextMenuStrip = this.menuNotes;
            this.gridControlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNotes.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotes.MainView = this.gridViewNotes;
            this.gridControlNotes.Name = "gridControlNotes";
            this.gridControlNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlNotes.Size = new System.Drawing.Size(660, 150);
            this.gridControlNotes.TabIndex = 16;
            this.gridControlNotes.TabStop = false;
            this.gridControlNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotes});
            this.gridControlNotes.DoubleClick += new System.EventHandler(this.gridControlNotes_DoubleClick);
            // 
            // menuNotes
            // 
            this.menuNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddNote,
            this.menuDeleteNote});
            this.menuNotes.Name = "menuNotes";
            this.menuNotes.Size = new System.Drawing.Size(153, 70);
            // 
            // menuAddNote
            // 
            this.menuAddNote.Name = "menuAddNote";
            this.menuAddNote.Size = new System.Drawing.Size(152, 22);
            this.menuAddNote.Text = "Add Note";
            this.menuAddNote.Click += new System.EventHandler(this.menuAddNote_Click);
            // 
            // menuDeleteNote
            // 
            this.menuDeleteNote.Enabled = false;
            this.menuDeleteNote.Name = "menuDeleteNote";
            this.menuDeleteNote.Size = new System.Drawing.Size(152, 22);
            this.menuDeleteNote.Text = "Delete Note";
            this.menuDeleteNote.Click += new System.EventHandler(this.menuDeleteNote_Click);
            // 
            // gridViewNotes
            // 
            this.gridViewNotes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSymbol,
            this.gridColumnNvtgc,
            this.gridColumnNoteDate,
            this.gridColumnNote,
            this.gridColumnAddedBy});
            this.gridViewNotes.GridControl = this.gridControlNotes;
            this.gridViewNotes.Name = "gridViewNotes";
            this.gridViewNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNotes.OptionsView.RowAutoHeight = true;
            this.gridViewNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewNotes.OptionsView.ShowIndicator = false;
            this.gridViewNotes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewNotes_FocusedRowChanged);
            this.gridViewNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewNotes_KeyDown);
            this.gridViewNotes.RowCountChanged += new System.EventHandler(this.gridViewNotes_RowCountChanged);
            // 
            // gridColumnSymbol
            // 
            this.gridColumnSymbol.Caption = "Symbol";
            this.gridColumnSymbol.FieldName = "Symbol";
            this.gridColumnSymbol.Name = "gridColumnSymbol";
            // 
            // gridColumnNvtgc
            // 
            this.gridColumnNvtgc.Caption = "NVTGC";
            this.gridColumnNvtgc.FieldName = "NVTGC";
            this.gridColumnNvtgc.Name = "gridColumnNvtgc";
            // 
            // gridColumnNoteDate
            // 
            this.gridColumnNoteDate.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNoteDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNoteDate.Caption = "Date";
            this.gridColumnNoteDate.DisplayFormat.FormatString = "g";
            this.gridColumnNoteDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnNoteDate.FieldName = "NoteDate";
            this.gridColumnNoteDate.Name = "gridColumnNoteDate";
            this.gridColumnNoteDate.OptionsColumn.AllowEdit = false;
            this.gridColumnNoteDate.Visible = true;
            this.gridColumnNoteDate.VisibleIndex = 0;
            this.gridColumnNoteDate.Width = 115;
            // 
            // gridColumnNote
            // 
            this.gridColumnNote.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnNote.Caption = "Note";
            this.gridColumnNote.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnNote.FieldName = "Note";
            this.gridColumnNote.Name = "gridColumnNote";
            this.gridColumnNote.OptionsColumn.ReadOnly = true;
            this.gridColumnNote.Visible = true;
            this.gridColumnNote.VisibleIndex = 1;
            this.gridColumnNote.Width = 346;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnAddedBy
            // 
            this.gridColumnAddedBy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAddedBy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnAddedBy.Caption = "Added By";
            this.gridColumnAddedBy.FieldName = "AddedBy";
            this.gridColumnAddedBy.Name = "gridColumnAddedBy";
            this.gridColumnAddedBy.OptionsColumn.AllowEdit = false;
            this.gridColumnAddedBy.Visible = true;
            this.gridColumnAddedBy.VisibleIndex = 2;
            this.gridColumnAddedBy.Width = 79;
            // 
            // LibraryNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlNotes);
            this.Name = "LibraryNotes";
            this.Size = new System.Drawing.Size(660, 150);
            this.Load += new System.EventHandler(this.LibraryNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).EndInit();
            this.menuNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNoteDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAddedBy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNvtgc;
        private System.Windows.Forms.ContextMenuStrip menuNotes;
        private System.Windows.Forms.ToolStripMenuItem menuAddNote;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteNote;
    }
}
