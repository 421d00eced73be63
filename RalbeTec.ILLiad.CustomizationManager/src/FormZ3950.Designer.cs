namespace RalbeTec.ILLiad.CustomizationManager
{
    partial class FormZ3950
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZ3950));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubSelectServer = new DevExpress.XtraBars.BarSubItem();
            this.barSubNewServer = new DevExpress.XtraBars.BarSubItem();
            this.barSubSelectSearch = new DevExpress.XtraBars.BarSubItem();
            this.barButtonNewSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReorderSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerReorderZ3950 = new DevExpress.XtraBars.PopupControlContainer();
            this.zSearchReorderControl = new RalbeTec.ILLiad.CustomizationManager.Controls.ZSearchReorderControl();
            this.ribbonPageCategoryZ3950 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageZ3950 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupServers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSearches = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControlZ3950 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlDefaultPanelContent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerReorderZ3950)).BeginInit();
            this.popupControlContainerReorderZ3950.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ3950)).BeginInit();
            this.panelControlZ3950.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSave,
            this.barButtonDelete,
            this.barButtonCancel,
            this.barSubSelectServer,
            this.barSubNewServer,
            this.barSubSelectSearch,
            this.barButtonNewSearch,
            this.barButtonReorderSearch});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryZ3950});
            this.ribbon.Size = new System.Drawing.Size(880, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "Save";
            this.barButtonSave.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.save_16x16;
            this.barButtonSave.Id = 1;
            this.barButtonSave.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.save_32x32;
            this.barButtonSave.Name = "barButtonSave";
            toolTipTitleItem13.Text = "Save";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Saves pending changes";
            superToolTip3.Items.Add(toolTipTitleItem13);
            superToolTip3.Items.Add(toolTipItem13);
            this.barButtonSave.SuperTip = superToolTip3;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Delete";
            this.barButtonDelete.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_16x16;
            this.barButtonDelete.Id = 2;
            this.barButtonDelete.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_32x32;
            this.barButtonDelete.Name = "barButtonDelete";
            toolTipTitleItem14.Text = "Delete";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Deletes the current Z39.50 server or search being edited";
            superToolTip4.Items.Add(toolTipTitleItem14);
            superToolTip4.Items.Add(toolTipItem14);
            this.barButtonDelete.SuperTip = superToolTip4;
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonCancel
            // 
            this.barButtonCancel.Caption = "Cancel";
            this.barButtonCancel.Enabled = false;
            this.barButtonCancel.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.cancl_16x16;
            this.barButtonCancel.Id = 3;
            this.barButtonCancel.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.cancl_32x32;
            this.barButtonCancel.Name = "barButtonCancel";
            toolTipTitleItem15.Text = "Cancels";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Cancels pending changes";
            superToolTip5.Items.Add(toolTipTitleItem15);
            superToolTip5.Items.Add(toolTipItem15);
            this.barButtonCancel.SuperTip = superToolTip5;
            this.barButtonCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCancel_ItemClick);
            // 
            // barSubSelectServer
            // 
            this.barSubSelectServer.Caption = "Select Server";
            this.barSubSelectServer.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Database16;
            this.barSubSelectServer.Id = 4;
            this.barSubSelectServer.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.database_32;
            this.barSubSelectServer.Name = "barSubSelectServer";
            toolTipTitleItem16.Text = "Select Server";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Select a Z39.50 server configuration to edit";
            superToolTip6.Items.Add(toolTipTitleItem16);
            superToolTip6.Items.Add(toolTipItem16);
            this.barSubSelectServer.SuperTip = superToolTip6;
            // 
            // barSubNewServer
            // 
            this.barSubNewServer.Caption = "New";
            this.barSubNewServer.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.AddDatabase16;
            this.barSubNewServer.Id = 5;
            this.barSubNewServer.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.AddDatabase32;
            this.barSubNewServer.Name = "barSubNewServer";
            toolTipTitleItem17.Text = "New";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Create a new Z39.50 server configuration";
            superToolTip7.Items.Add(toolTipTitleItem17);
            superToolTip7.Items.Add(toolTipItem17);
            this.barSubNewServer.SuperTip = superToolTip7;
            // 
            // barSubSelectSearch
            // 
            this.barSubSelectSearch.Caption = "Select Search";
            this.barSubSelectSearch.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.FindAgain16;
            this.barSubSelectSearch.Id = 6;
            this.barSubSelectSearch.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.FindAgain32;
            this.barSubSelectSearch.Name = "barSubSelectSearch";
            toolTipTitleItem18.Text = "Select Search";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Select a Z39.50 search to edit";
            superToolTip8.Items.Add(toolTipTitleItem18);
            superToolTip8.Items.Add(toolTipItem18);
            this.barSubSelectSearch.SuperTip = superToolTip8;
            // 
            // barButtonNewSearch
            // 
            this.barButtonNewSearch.Caption = "New";
            this.barButtonNewSearch.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.ZoomIn16;
            this.barButtonNewSearch.Id = 8;
            this.barButtonNewSearch.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.ZoomIn32;
            this.barButtonNewSearch.Name = "barButtonNewSearch";
            toolTipTitleItem19.Text = "New";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Create a new Z39.50 search";
            superToolTip9.Items.Add(toolTipTitleItem19);
            superToolTip9.Items.Add(toolTipItem19);
            this.barButtonNewSearch.SuperTip = superToolTip9;
            this.barButtonNewSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNewSearch_ItemClick);
            // 
            // barButtonReorderSearch
            // 
            this.barButtonReorderSearch.ActAsDropDown = true;
            this.barButtonReorderSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonReorderSearch.Caption = "Reorder";
            this.barButtonReorderSearch.DropDownControl = this.popupControlContainerReorderZ3950;
            this.barButtonReorderSearch.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.aspectratio_16;
            this.barButtonReorderSearch.Id = 9;
            this.barButtonReorderSearch.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.aspectratio_32;
            this.barButtonReorderSearch.Name = "barButtonReorderSearch";
            toolTipTitleItem20.Text = "Reorder";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Reorders the Z39.50 searches";
            superToolTip10.Items.Add(toolTipTitleItem20);
            superToolTip10.Items.Add(toolTipItem20);
            this.barButtonReorderSearch.SuperTip = superToolTip10;
            // 
            // popupControlContainerReorderZ3950
            // 
            this.popupControlContainerReorderZ3950.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerReorderZ3950.CloseOnOuterMouseClick = false;
            this.popupControlContainerReorderZ3950.Controls.Add(this.zSearchReorderControl);
            this.popupControlContainerReorderZ3950.Location = new System.Drawing.Point(12, 21);
            this.popupControlContainerReorderZ3950.Name = "popupControlContainerReorderZ3950";
            this.popupControlContainerReorderZ3950.Ribbon = this.ribbon;
            this.popupControlContainerReorderZ3950.Size = new System.Drawing.Size(253, 493);
            this.popupControlContainerReorderZ3950.TabIndex = 9;
            this.popupControlContainerReorderZ3950.Visible = false;
            this.popupControlContainerReorderZ3950.Popup += new System.EventHandler(this.popupControlContainerReorderZ3950_Popup);
            // 
            // zSearchReorderControl
            // 
            this.zSearchReorderControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zSearchReorderControl.Location = new System.Drawing.Point(0, 0);
            this.zSearchReorderControl.Name = "zSearchReorderControl";
            this.zSearchReorderControl.Size = new System.Drawing.Size(253, 493);
            this.zSearchReorderControl.TabIndex = 0;
            this.zSearchReorderControl.Cancelled += new System.EventHandler(this.zSearchReorderControl_Cancelled);
            this.zSearchReorderControl.Saved += new System.EventHandler(this.zSearchReorderControl_Saved);
            // 
            // ribbonPageCategoryZ3950
            // 
            this.ribbonPageCategoryZ3950.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryZ3950.Name = "ribbonPageCategoryZ3950";
            this.ribbonPageCategoryZ3950.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageZ3950});
            this.ribbonPageCategoryZ3950.Text = "Z39.50";
            // 
            // ribbonPageZ3950
            // 
            this.ribbonPageZ3950.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupServers,
            this.ribbonPageGroupSearches,
            this.ribbonPageGroupEditing});
            this.ribbonPageZ3950.KeyTip = "Z";
            this.ribbonPageZ3950.Name = "ribbonPageZ3950";
            this.ribbonPageZ3950.Text = "Z39.50";
            // 
            // ribbonPageGroupServers
            // 
            this.ribbonPageGroupServers.ItemLinks.Add(this.barSubSelectServer, "SS");
            this.ribbonPageGroupServers.ItemLinks.Add(this.barSubNewServer, "NS");
            this.ribbonPageGroupServers.KeyTip = "ZS";
            this.ribbonPageGroupServers.Name = "ribbonPageGroupServers";
            this.ribbonPageGroupServers.ShowCaptionButton = false;
            this.ribbonPageGroupServers.Text = "Servers";
            // 
            // ribbonPageGroupSearches
            // 
            this.ribbonPageGroupSearches.ItemLinks.Add(this.barSubSelectSearch, "SR");
            this.ribbonPageGroupSearches.ItemLinks.Add(this.barButtonNewSearch, "NR");
            this.ribbonPageGroupSearches.ItemLinks.Add(this.barButtonReorderSearch, "RR");
            this.ribbonPageGroupSearches.KeyTip = "ZR";
            this.ribbonPageGroupSearches.Name = "ribbonPageGroupSearches";
            this.ribbonPageGroupSearches.ShowCaptionButton = false;
            this.ribbonPageGroupSearches.Text = "Searches";
            // 
            // ribbonPageGroupEditing
            // 
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonSave, "SV");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonDelete, "D");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonCancel, "C");
            this.ribbonPageGroupEditing.KeyTip = "E";
            this.ribbonPageGroupEditing.Name = "ribbonPageGroupEditing";
            this.ribbonPageGroupEditing.ShowCaptionButton = false;
            this.ribbonPageGroupEditing.Text = "Editing";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 691);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(880, 23);
            // 
            // panelControlZ3950
            // 
            this.panelControlZ3950.Controls.Add(this.labelControlDefaultPanelContent);
            this.panelControlZ3950.Controls.Add(this.popupControlContainerReorderZ3950);
            this.panelControlZ3950.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZ3950.Location = new System.Drawing.Point(0, 146);
            this.panelControlZ3950.Name = "panelControlZ3950";
            this.panelControlZ3950.Size = new System.Drawing.Size(880, 545);
            this.panelControlZ3950.TabIndex = 2;
            // 
            // labelControlDefaultPanelContent
            // 
            this.labelControlDefaultPanelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlDefaultPanelContent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlDefaultPanelContent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlDefaultPanelContent.Location = new System.Drawing.Point(167, 265);
            this.labelControlDefaultPanelContent.Name = "labelControlDefaultPanelContent";
            this.labelControlDefaultPanelContent.Size = new System.Drawing.Size(547, 13);
            this.labelControlDefaultPanelContent.TabIndex = 10;
            this.labelControlDefaultPanelContent.Text = "Select a server or search from the ribbon to modify.";
            // 
            // FormZ3950
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(880, 714);
            this.Controls.Add(this.panelControlZ3950);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormZ3950";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Z39.50";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormZ3950_FormClosing);
            this.Load += new System.EventHandler(this.FormZ3950_Load);
            this.Shown += new System.EventHandler(this.FormZ3950_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerReorderZ3950)).EndInit();
            this.popupControlContainerReorderZ3950.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ3950)).EndInit();
            this.panelControlZ3950.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageZ3950;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupServers;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryZ3950;
        private DevExpress.XtraEditors.PanelControl panelControlZ3950;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearches;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditing;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonCancel;
        private DevExpress.XtraBars.BarSubItem barSubSelectServer;
        private DevExpress.XtraBars.BarSubItem barSubNewServer;
        private DevExpress.XtraBars.BarSubItem barSubSelectSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonNewSearch;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerReorderZ3950;
        private DevExpress.XtraBars.BarButtonItem barButtonReorderSearch;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultPanelContent;
        private ILLiad.CustomizationManager.Controls.ZSearchReorderControl zSearchReorderControl;
    }
}
