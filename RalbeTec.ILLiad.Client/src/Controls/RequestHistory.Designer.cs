namespace RalbeTec.ILLiad.Client.Controls
{
    partial class RequestHistory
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditHistory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlHistory
            // 
            this.gridControlHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHistory.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistory.MainView = this.gridViewHistory;
            this.gridControlHistory.Name = "gridControlHistory";
            this.gridControlHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditHistory});
            this.gridControlHistory.Size = new System.Drawing.Size(462, 182);
            this.gridControlHistory.TabIndex = 0;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
            // 
            // gridViewHistory
            // 
            this.gridViewHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionNumber1,
            this.colDateTime1,
            this.colEntry,
            this.colUsername});
            this.gridViewHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewHistory.GridControl = this.gridControlHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHistory.OptionsView.ColumnAutoWidth = false;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewHistory.OptionsView.ShowIndicator = false;
            this.gridViewHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDateTime1, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colTransactionNumber1
            // 
            this.colTransactionNumber1.Caption = "TransactionNumber";
            this.colTransactionNumber1.FieldName = "TransactionNumber";
            this.colTransactionNumber1.Name = "colTransactionNumber1";
            // 
            // colDateTime1
            // 
            this.colDateTime1.Caption = "Date Changed";
            this.colDateTime1.ColumnEdit = this.repositoryItemTextEditHistory;
            this.colDateTime1.DisplayFormat.FormatString = "g";
            this.colDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateTime1.FieldName = "DateTime";
            this.colDateTime1.Name = "colDateTime1";
            this.colDateTime1.OptionsColumn.ReadOnly = true;
            this.colDateTime1.Visible = true;
            this.colDateTime1.VisibleIndex = 0;
            this.colDateTime1.Width = 104;
            // 
            // repositoryItemTextEditHistory
            // 
            this.repositoryItemTextEditHistory.AutoHeight = false;
            this.repositoryItemTextEditHistory.Name = "repositoryItemTextEditHistory";
            // 
            // colEntry
            // 
            this.colEntry.Caption = "Entry";
            this.colEntry.ColumnEdit = this.repositoryItemTextEditHistory;
            this.colEntry.FieldName = "Entry";
            this.colEntry.Name = "colEntry";
            this.colEntry.OptionsColumn.ReadOnly = true;
            this.colEntry.Visible = true;
            this.colEntry.VisibleIndex = 1;
            this.colEntry.Width = 244;
            // 
            // colUsername
            // 
            this.colUsername.Caption = "Username";
            this.colUsername.ColumnEdit = this.repositoryItemTextEditHistory;
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.ReadOnly = true;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 2;
            this.colUsername.Width = 106;
            // 
            // RequestHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlHistory);
            this.Name = "RequestHistory";
            this.Size = new System.Drawing.Size(462, 182);
            this.Load += new System.EventHandler(this.RequestHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colEntry;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditHistory;
    }
}
