namespace RalbeTec.ILLiad.Client
{
    partial class FormUserList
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new RalbeTec.ILLiad.Client.Controls.CustomRibbonControl();
            this.barStaticItemUsername = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemUsername = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditUsername = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItemName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItemId = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemSearchMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticCount = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategorySearching = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageUsersSearching = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupUserSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlUserList = new DevExpress.XtraGrid.GridControl();
            this.gridViewUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barStaticItemUsername,
            this.barStaticItemName,
            this.barStaticItemId,
            this.barEditItemUsername,
            this.barEditItemName,
            this.barEditItemId,
            this.barButtonItemSearch,
            this.barButtonItemSearchMenuItem,
            this.barButtonItemClearMenuItem,
            this.barStaticCount,
            this.barButtonItemExport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategorySearching});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditUsername,
            this.repositoryItemTextEditName,
            this.repositoryItemTextEditId});
            this.ribbon.Size = new System.Drawing.Size(963, 141);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barStaticItemUsername
            // 
            this.barStaticItemUsername.Caption = "Username";
            this.barStaticItemUsername.Id = 0;
            this.barStaticItemUsername.Name = "barStaticItemUsername";
            this.barStaticItemUsername.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemName
            // 
            this.barStaticItemName.Caption = "Name";
            this.barStaticItemName.Id = 1;
            this.barStaticItemName.Name = "barStaticItemName";
            this.barStaticItemName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "ID";
            this.barStaticItemId.Id = 2;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemUsername
            // 
            this.barEditItemUsername.Edit = this.repositoryItemTextEditUsername;
            this.barEditItemUsername.Id = 3;
            this.barEditItemUsername.Name = "barEditItemUsername";
            toolTipTitleItem1.Text = "Username Search Criteria";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Searches for the specified username.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barEditItemUsername.SuperTip = superToolTip1;
            this.barEditItemUsername.Width = 150;
            // 
            // repositoryItemTextEditUsername
            // 
            this.repositoryItemTextEditUsername.AutoHeight = false;
            this.repositoryItemTextEditUsername.Name = "repositoryItemTextEditUsername";
            this.repositoryItemTextEditUsername.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditUsername_EditValueChanged);
            this.repositoryItemTextEditUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchParameterBoxes_KeyDown);
            // 
            // barEditItemName
            // 
            this.barEditItemName.Edit = this.repositoryItemTextEditName;
            this.barEditItemName.Id = 4;
            this.barEditItemName.Name = "barEditItemName";
            toolTipTitleItem2.Text = "Name Search Criteria";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Searches for users using name information.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "LastName\r\nFirstName\r\nEmail";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.barEditItemName.SuperTip = superToolTip2;
            this.barEditItemName.Width = 150;
            // 
            // repositoryItemTextEditName
            // 
            this.repositoryItemTextEditName.AutoHeight = false;
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            this.repositoryItemTextEditName.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditName_EditValueChanged);
            this.repositoryItemTextEditName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchParameterBoxes_KeyDown);
            // 
            // barEditItemId
            // 
            this.barEditItemId.Edit = this.repositoryItemTextEditId;
            this.barEditItemId.Id = 5;
            this.barEditItemId.Name = "barEditItemId";
            toolTipTitleItem4.Text = "ID Search Criteria";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Searches for users using ID information.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "SSN\r\nNumber";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.barEditItemId.SuperTip = superToolTip3;
            this.barEditItemId.Width = 150;
            // 
            // repositoryItemTextEditId
            // 
            this.repositoryItemTextEditId.AutoHeight = false;
            this.repositoryItemTextEditId.Name = "repositoryItemTextEditId";
            this.repositoryItemTextEditId.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditId_EditValueChanged);
            this.repositoryItemTextEditId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchParameterBoxes_KeyDown);
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemSearch.Caption = "Search";
            this.barButtonItemSearch.DropDownControl = this.popupMenuSearch;
            this.barButtonItemSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonItemSearch.Id = 6;
            this.barButtonItemSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            toolTipTitleItem6.Text = "Search";
            superToolTip4.Items.Add(toolTipTitleItem6);
            this.barButtonItemSearch.SuperTip = superToolTip4;
            this.barButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
            // 
            // popupMenuSearch
            // 
            this.popupMenuSearch.ItemLinks.Add(this.barButtonItemSearchMenuItem, "S");
            this.popupMenuSearch.ItemLinks.Add(this.barButtonItemClearMenuItem, "C");
            this.popupMenuSearch.Name = "popupMenuSearch";
            this.popupMenuSearch.Ribbon = this.ribbon;
            // 
            // barButtonItemSearchMenuItem
            // 
            this.barButtonItemSearchMenuItem.Caption = "Search";
            this.barButtonItemSearchMenuItem.Id = 7;
            this.barButtonItemSearchMenuItem.Name = "barButtonItemSearchMenuItem";
            toolTipTitleItem7.Text = "Search";
            superToolTip5.Items.Add(toolTipTitleItem7);
            this.barButtonItemSearchMenuItem.SuperTip = superToolTip5;
            this.barButtonItemSearchMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
            // 
            // barButtonItemClearMenuItem
            // 
            this.barButtonItemClearMenuItem.Caption = "Clear";
            this.barButtonItemClearMenuItem.Id = 8;
            this.barButtonItemClearMenuItem.Name = "barButtonItemClearMenuItem";
            toolTipTitleItem8.Text = "Clear";
            superToolTip6.Items.Add(toolTipTitleItem8);
            this.barButtonItemClearMenuItem.SuperTip = superToolTip6;
            this.barButtonItemClearMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearMenuItem_ItemClick);
            // 
            // barStaticCount
            // 
            this.barStaticCount.Id = 9;
            this.barStaticCount.Name = "barStaticCount";
            this.barStaticCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.Caption = "Export";
            this.barButtonItemExport.Enabled = false;
            this.barButtonItemExport.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs16;
            this.barButtonItemExport.Id = 10;
            this.barButtonItemExport.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs32;
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // 
            // ribbonPageCategorySearching
            // 
            this.ribbonPageCategorySearching.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategorySearching.Name = "ribbonPageCategorySearching";
            this.ribbonPageCategorySearching.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageUsersSearching});
            this.ribbonPageCategorySearching.Text = "Searching";
            // 
            // ribbonPageUsersSearching
            // 
            this.ribbonPageUsersSearching.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupUserSearch,
            this.ribbonPageGroupProcess});
            this.ribbonPageUsersSearching.KeyTip = "UF";
            this.ribbonPageUsersSearching.Name = "ribbonPageUsersSearching";
            this.ribbonPageUsersSearching.Text = "Users";
            // 
            // ribbonPageGroupUserSearch
            // 
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barStaticItemUsername, "U");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barStaticItemName, "N");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barStaticItemId, "I");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barEditItemUsername, "SU");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barEditItemName, "SN");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barEditItemId, "SI");
            this.ribbonPageGroupUserSearch.ItemLinks.Add(this.barButtonItemSearch, "SH", "SA");
            this.ribbonPageGroupUserSearch.KeyTip = "SEA";
            this.ribbonPageGroupUserSearch.Name = "ribbonPageGroupUserSearch";
            this.ribbonPageGroupUserSearch.ShowCaptionButton = false;
            this.ribbonPageGroupUserSearch.Text = "Search Users";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemExport, "E");
            this.ribbonPageGroupProcess.KeyTip = "P";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticCount, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 567);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(963, 23);
            // 
            // gridControlUserList
            // 
            this.gridControlUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlUserList, true);
            this.gridControlUserList.Location = new System.Drawing.Point(0, 141);
            this.gridControlUserList.MainView = this.gridViewUserList;
            this.gridControlUserList.Name = "gridControlUserList";
            this.gridControlUserList.Size = new System.Drawing.Size(963, 449);
            this.gridControlUserList.TabIndex = 1;
            this.gridControlUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUserList});
            // 
            // gridViewUserList
            // 
            this.gridViewUserList.GridControl = this.gridControlUserList;
            this.gridViewUserList.Name = "gridViewUserList";
            this.gridViewUserList.OptionsBehavior.Editable = false;
            this.gridViewUserList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUserList.OptionsView.ColumnAutoWidth = false;
            this.gridViewUserList.OptionsView.ShowIndicator = false;
            this.gridViewUserList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewUserList_RowStyle);
            this.gridViewUserList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewUserList_KeyDown);
            this.gridViewUserList.DoubleClick += new System.EventHandler(this.gridViewUserList_DoubleClick);
            this.gridViewUserList.RowCountChanged += new System.EventHandler(this.gridViewUserList_RowCountChanged);
            // 
            // FormUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(963, 590);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.gridControlUserList);
            this.Controls.Add(this.ribbon);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.User;
            this.Name = "FormUserList";
            this.Text = "Search Users Results";
            this.Shown += new System.EventHandler(this.FormUserList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RalbeTec.ILLiad.Client.Controls.CustomRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageUsersSearching;
        private DevExpress.XtraGrid.GridControl gridControlUserList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUserList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUserSearch;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUsername;
        private DevExpress.XtraBars.BarStaticItem barStaticItemName;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarEditItem barEditItemUsername;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUsername;
        private DevExpress.XtraBars.BarEditItem barEditItemName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraBars.BarEditItem barEditItemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditId;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        private DevExpress.XtraBars.PopupMenu popupMenuSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategorySearching;
        private DevExpress.XtraBars.BarStaticItem barStaticCount;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProcess;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
    }
}
