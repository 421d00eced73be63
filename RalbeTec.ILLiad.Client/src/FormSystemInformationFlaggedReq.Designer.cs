namespace RalbeTec.ILLiad.Client
{
    partial class FormSystemInformationFlaggedReq : IRefreshable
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridControlFlaggedRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewFlaggedRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonClearErrors = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryFlaggedRequests = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageFlaggedRequests = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFlaggedRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFlaggedRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFlaggedRequests
            // 
            this.gridControlFlaggedRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlFlaggedRequests, true);
            this.gridControlFlaggedRequests.Location = new System.Drawing.Point(0, 117);
            this.gridControlFlaggedRequests.MainView = this.gridViewFlaggedRequests;
            this.gridControlFlaggedRequests.Name = "gridControlFlaggedRequests";
            this.gridControlFlaggedRequests.Size = new System.Drawing.Size(679, 406);
            this.gridControlFlaggedRequests.TabIndex = 0;
            this.gridControlFlaggedRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFlaggedRequests});
            // 
            // gridViewFlaggedRequests
            // 
            this.gridViewFlaggedRequests.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFlaggedRequests.GridControl = this.gridControlFlaggedRequests;
            this.gridViewFlaggedRequests.Name = "gridViewFlaggedRequests";
            this.gridViewFlaggedRequests.OptionsBehavior.Editable = false;
            this.gridViewFlaggedRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFlaggedRequests.OptionsSelection.MultiSelect = true;
            this.gridViewFlaggedRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewFlaggedRequests.OptionsView.ShowIndicator = false;
            this.gridViewFlaggedRequests.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewFlaggedRequests_SelectionChanged);
            this.gridViewFlaggedRequests.DoubleClick += new System.EventHandler(this.gridViewFlaggedRequests_DoubleClick);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonClearErrors});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryFlaggedRequests});
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(679, 117);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonClearErrors
            // 
            this.barButtonClearErrors.Caption = "Clear Selected Errors";
            this.barButtonClearErrors.Enabled = false;
            this.barButtonClearErrors.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
            this.barButtonClearErrors.Id = 0;
            this.barButtonClearErrors.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barButtonClearErrors.Name = "barButtonClearErrors";
            toolTipTitleItem19.Text = "Clear Selected Errors";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonClearErrors.SuperTip = superToolTip19;
            this.barButtonClearErrors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearErrors_ItemClick);
            // 
            // ribbonPageCategoryFlaggedRequests
            // 
            this.ribbonPageCategoryFlaggedRequests.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryFlaggedRequests.Name = "ribbonPageCategoryFlaggedRequests";
            this.ribbonPageCategoryFlaggedRequests.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFlaggedRequests});
            this.ribbonPageCategoryFlaggedRequests.Text = "System Error Flags";
            // 
            // ribbonPageFlaggedRequests
            // 
            this.ribbonPageFlaggedRequests.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageFlaggedRequests.KeyTip = "F";
            this.ribbonPageFlaggedRequests.Name = "ribbonPageFlaggedRequests";
            this.ribbonPageFlaggedRequests.Text = "System Error Flags";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonClearErrors, "C");
            this.ribbonPageGroup1.KeyTip = "T";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Transactions";
            // 
            // FormSystemInformationFlaggedReq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(679, 523);
            this.Controls.Add(this.gridControlFlaggedRequests);
            this.Controls.Add(this.ribbon);
            this.Name = "FormSystemInformationFlaggedReq";
            this.Text = "System Error Flags";
            this.Load += new System.EventHandler(this.FormSystemInformationFlaggedReq_Load);
            this.Shown += new System.EventHandler(this.FormSystemInformationFlaggedReq_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFlaggedRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFlaggedRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFlaggedRequests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFlaggedRequests;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFlaggedRequests;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonClearErrors;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryFlaggedRequests;
        private Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
    }
}
