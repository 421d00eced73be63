namespace RalbeTec.ILLiad.Client
{
    partial class FormEventLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.bindingSourceLogData = new System.Windows.Forms.BindingSource(this.components);
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditStartDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditEndDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonExportLog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonQueryDay = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWeek = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMonth = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryEventLog = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageEventLog = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupConstraints = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlEventLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewEventLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStartDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEventLog)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditStartDate,
            this.barEditEndDate,
            this.barButtonExportLog,
            this.barButtonQueryDay,
            this.barButtonWeek,
            this.barButtonMonth});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryEventLog});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStartDate,
            this.repositoryItemEndDate});
            this.ribbon.SelectedPage = this.ribbonPageEventLog;
            this.ribbon.Size = new System.Drawing.Size(974, 143);
            // 
            // barEditStartDate
            // 
            this.barEditStartDate.AutoHideEdit = false;
            this.barEditStartDate.Caption = "Show Events After";
            this.barEditStartDate.CausesValidation = true;
            this.barEditStartDate.Edit = this.repositoryItemStartDate;
            this.barEditStartDate.Id = 3;
            this.barEditStartDate.Name = "barEditStartDate";
            toolTipTitleItem1.Text = "Show Events After";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barEditStartDate.SuperTip = superToolTip1;
            this.barEditStartDate.Width = 100;
            this.barEditStartDate.EditValueChanged += new System.EventHandler(this.barEditStartDate_EditValueChanged);
            // 
            // repositoryItemStartDate
            // 
            this.repositoryItemStartDate.AutoHeight = false;
            this.repositoryItemStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStartDate.Name = "repositoryItemStartDate";
            this.repositoryItemStartDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditEndDate
            // 
            this.barEditEndDate.AutoHideEdit = false;
            this.barEditEndDate.Caption = "Show Events Before";
            this.barEditEndDate.CausesValidation = true;
            this.barEditEndDate.Edit = this.repositoryItemEndDate;
            this.barEditEndDate.Id = 4;
            this.barEditEndDate.Name = "barEditEndDate";
            toolTipTitleItem2.Text = "Show Events Before";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barEditEndDate.SuperTip = superToolTip2;
            this.barEditEndDate.Width = 100;
            this.barEditEndDate.EditValueChanged += new System.EventHandler(this.barEditEndDate_EditValueChanged);
            // 
            // repositoryItemEndDate
            // 
            this.repositoryItemEndDate.AutoHeight = false;
            this.repositoryItemEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEndDate.Name = "repositoryItemEndDate";
            this.repositoryItemEndDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonExportLog
            // 
            this.barButtonExportLog.Caption = "Export";
            this.barButtonExportLog.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ExportData16;
            this.barButtonExportLog.Id = 5;
            this.barButtonExportLog.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ExportData32;
            this.barButtonExportLog.Name = "barButtonExportLog";
            toolTipTitleItem3.Text = "Export";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonExportLog.SuperTip = superToolTip3;
            this.barButtonExportLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExportLog_ItemClick);
            // 
            // barButtonQueryDay
            // 
            this.barButtonQueryDay.Caption = "Last 24 Hours";
            this.barButtonQueryDay.Id = 6;
            this.barButtonQueryDay.Name = "barButtonQueryDay";
            toolTipTitleItem4.Text = "Last 24 Hours";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonQueryDay.SuperTip = superToolTip4;
            this.barButtonQueryDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonQueryDay_ItemClick);
            // 
            // barButtonWeek
            // 
            this.barButtonWeek.Caption = "Last 7 Days";
            this.barButtonWeek.Id = 7;
            this.barButtonWeek.Name = "barButtonWeek";
            toolTipTitleItem5.Text = "Last 7 days";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonWeek.SuperTip = superToolTip5;
            this.barButtonWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWeek_ItemClick);
            // 
            // barButtonMonth
            // 
            this.barButtonMonth.Caption = "Last 30 Days";
            this.barButtonMonth.Id = 8;
            this.barButtonMonth.Name = "barButtonMonth";
            toolTipTitleItem6.Text = "Last 30 days";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonMonth.SuperTip = superToolTip6;
            this.barButtonMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMonth_ItemClick);
            // 
            // ribbonPageCategoryEventLog
            // 
            this.ribbonPageCategoryEventLog.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ribbonPageCategoryEventLog.Name = "ribbonPageCategoryEventLog";
            this.ribbonPageCategoryEventLog.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageEventLog});
            this.ribbonPageCategoryEventLog.Text = "Event Log";
            // 
            // ribbonPageEventLog
            // 
            this.ribbonPageEventLog.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupConstraints,
            this.ribbonPageGroupLog});
            this.ribbonPageEventLog.KeyTip = "E";
            this.ribbonPageEventLog.Name = "ribbonPageEventLog";
            this.ribbonPageEventLog.Text = "Event Log";
            // 
            // ribbonPageGroupConstraints
            // 
            this.ribbonPageGroupConstraints.ItemLinks.Add(this.barButtonQueryDay, "LA");
            this.ribbonPageGroupConstraints.ItemLinks.Add(this.barButtonMonth, "LS");
            this.ribbonPageGroupConstraints.ItemLinks.Add(this.barEditStartDate, true, "SH");
            this.ribbonPageGroupConstraints.ItemLinks.Add(this.barEditEndDate, "SO");
            this.ribbonPageGroupConstraints.KeyTip = "C";
            this.ribbonPageGroupConstraints.Name = "ribbonPageGroupConstraints";
            this.ribbonPageGroupConstraints.ShowCaptionButton = false;
            this.ribbonPageGroupConstraints.Text = "Constraints";
            // 
            // ribbonPageGroupLog
            // 
            this.ribbonPageGroupLog.ItemLinks.Add(this.barButtonExportLog, "E");
            this.ribbonPageGroupLog.KeyTip = "LO";
            this.ribbonPageGroupLog.Name = "ribbonPageGroupLog";
            this.ribbonPageGroupLog.ShowCaptionButton = false;
            this.ribbonPageGroupLog.Text = "Log";
            // 
            // gridControlEventLog
            // 
            this.gridControlEventLog.DataSource = this.bindingSourceLogData;
            this.gridControlEventLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEventLog.Location = new System.Drawing.Point(0, 143);
            this.gridControlEventLog.MainView = this.gridViewEventLog;
            this.gridControlEventLog.Name = "gridControlEventLog";
            this.gridControlEventLog.Size = new System.Drawing.Size(974, 335);
            this.gridControlEventLog.TabIndex = 1;
            this.gridControlEventLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEventLog});
            // 
            // gridViewEventLog
            // 
            this.gridViewEventLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDate,
            this.gridColumnStaff,
            this.gridColumnSubject,
            this.gridColumnStatus});
            this.gridViewEventLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewEventLog.GridControl = this.gridControlEventLog;
            this.gridViewEventLog.Name = "gridViewEventLog";
            this.gridViewEventLog.OptionsBehavior.Editable = false;
            this.gridViewEventLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEventLog.OptionsView.ShowIndicator = false;
            // 
            // gridColumnDate
            // 
            this.gridColumnDate.Caption = "Date";
            this.gridColumnDate.DisplayFormat.FormatString = "g";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDate.FieldName = "Date";
            this.gridColumnDate.Name = "gridColumnDate";
            this.gridColumnDate.Visible = true;
            this.gridColumnDate.VisibleIndex = 0;
            this.gridColumnDate.Width = 121;
            // 
            // gridColumnStaff
            // 
            this.gridColumnStaff.Caption = "Staff";
            this.gridColumnStaff.FieldName = "Staff";
            this.gridColumnStaff.Name = "gridColumnStaff";
            this.gridColumnStaff.Visible = true;
            this.gridColumnStaff.VisibleIndex = 1;
            this.gridColumnStaff.Width = 132;
            // 
            // gridColumnSubject
            // 
            this.gridColumnSubject.Caption = "Subject";
            this.gridColumnSubject.FieldName = "Subject";
            this.gridColumnSubject.Name = "gridColumnSubject";
            this.gridColumnSubject.Visible = true;
            this.gridColumnSubject.VisibleIndex = 2;
            this.gridColumnSubject.Width = 136;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnStatus.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 3;
            this.gridColumnStatus.Width = 581;
            // 
            // FormEventLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(974, 478);
            this.Controls.Add(this.gridControlEventLog);
            this.Controls.Add(this.ribbon);
            this.Name = "FormEventLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Event Log";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormEventLog_Load);
            this.Shown += new System.EventHandler(this.FormEventLog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStartDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEventLog)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceLogData;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageEventLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupConstraints;
        private DevExpress.XtraBars.BarEditItem barEditStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemStartDate;
        private DevExpress.XtraBars.BarEditItem barEditEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemEndDate;
        private DevExpress.XtraBars.BarButtonItem barButtonExportLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLog;
        private DevExpress.XtraBars.BarButtonItem barButtonQueryDay;
        private DevExpress.XtraBars.BarButtonItem barButtonWeek;
        private DevExpress.XtraBars.BarButtonItem barButtonMonth;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryEventLog;
        private DevExpress.XtraGrid.GridControl gridControlEventLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEventLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
    }
}
