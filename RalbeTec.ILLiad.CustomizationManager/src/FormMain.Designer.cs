namespace RalbeTec.ILLiad.CustomizationManager
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItemSearchMRU;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.MRUEdit mruEditSearch;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNVTGC;
        private DevExpress.XtraBars.BarSubItem barSubItemNVTGC;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHelp;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSearchLabel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReorderSearches;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTableRowSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchKB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenericRefresh;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast7Days;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast30Days;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast365Days;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowChangeHistory;
        private DevExpress.XtraBars.PopupMenu popupMenuChangeHistoryOptions;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingShowAll;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFavorites;
        private DevExpress.XtraBars.PopupMenu popupMenuFavorites;
        private DevExpress.Utils.ImageCollection imageCollectionSelectImages;
        private DevExpress.XtraBars.PopupMenu popupMenuFavoriteNode;
        private DevExpress.XtraBars.PopupMenu popupMenuRegularNode;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveFavorite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFavorite;
        private DevExpress.XtraBars.PopupMenu popupMenuEditTemplates;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupMaintenance;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearch;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItemSearchMRU = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditSearch = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barSubItemNVTGC = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItemSearchLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemReorderSearches = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTableRowSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchKB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenericRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemTrackingLast30Days = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemTrackingLast7Days = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemTrackingLast365Days = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowChangeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuChangeHistoryOptions = new DevExpress.XtraBars.PopupMenu();
            this.barCheckItemTrackingShowAll = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuFavorites = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemRemoveFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEditTemplates = new DevExpress.XtraBars.PopupMenu();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNVTGC = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupMaintenance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.imageCollectionSelectImages = new DevExpress.Utils.ImageCollection();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.mruEditSearch = new DevExpress.XtraEditors.MRUEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.ribbonPageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupMenuFavoriteNode = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuRegularNode = new DevExpress.XtraBars.PopupMenu();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeHistoryOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavorites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSelectImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavoriteNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRegularNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditItemSearchMRU,
            this.barSubItemNVTGC,
            this.barStaticItemSearchLabel,
            this.barButtonItemReorderSearches,
            this.barButtonItemTableRowSave,
            this.barButtonItemSearchKB,
            this.barButtonItemGenericRefresh,
            this.barCheckItemTrackingLast30Days,
            this.barCheckItemTrackingLast7Days,
            this.barCheckItemTrackingLast365Days,
            this.barButtonItemShowChangeHistory,
            this.barCheckItemTrackingShowAll,
            this.barButtonItemFavorites,
            this.barButtonItemRemoveFavorite,
            this.barButtonItemFavorite});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 92;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonItemSearchKB);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMRUEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemRadioGroup2,
            this.repositoryItemMRUEditSearch,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12});
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.Size = new System.Drawing.Size(994, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItemGenericRefresh);
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            this.ribbon.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_Merge);
            this.ribbon.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_UnMerge);
            // 
            // barEditItemSearchMRU
            // 
            this.barEditItemSearchMRU.Edit = this.repositoryItemMRUEditSearch;
            this.barEditItemSearchMRU.EditWidth = 250;
            this.barEditItemSearchMRU.Id = 25;
            this.barEditItemSearchMRU.Name = "barEditItemSearchMRU";
            // 
            // repositoryItemMRUEditSearch
            // 
            this.repositoryItemMRUEditSearch.AutoHeight = false;
            this.repositoryItemMRUEditSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.srch_13x13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Search keys, tables, values and descriptions", "", null, false)});
            this.repositoryItemMRUEditSearch.Name = "repositoryItemMRUEditSearch";
            this.repositoryItemMRUEditSearch.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemMRUEditSearch_ButtonPressed);
            this.repositoryItemMRUEditSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditSearch_KeyDown);
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // barSubItemNVTGC
            // 
            this.barSubItemNVTGC.Caption = "ILL";
            this.barSubItemNVTGC.Id = 30;
            this.barSubItemNVTGC.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemNVTGC.LargeGlyph")));
            this.barSubItemNVTGC.Name = "barSubItemNVTGC";
            // 
            // barStaticItemSearchLabel
            // 
            this.barStaticItemSearchLabel.Caption = "Search All Tables and Keys";
            this.barStaticItemSearchLabel.Id = 50;
            this.barStaticItemSearchLabel.Name = "barStaticItemSearchLabel";
            this.barStaticItemSearchLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // barButtonItemReorderSearches
            // 
            this.barButtonItemReorderSearches.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemReorderSearches.Caption = "Reorder";
            this.barButtonItemReorderSearches.Id = 51;
            this.barButtonItemReorderSearches.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.aspectratio_32;
            this.barButtonItemReorderSearches.Name = "barButtonItemReorderSearches";
            // 
            // barButtonItemTableRowSave
            // 
            this.barButtonItemTableRowSave.Caption = "Save";
            this.barButtonItemTableRowSave.Enabled = false;
            this.barButtonItemTableRowSave.Id = 52;
            this.barButtonItemTableRowSave.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.save_32x32;
            this.barButtonItemTableRowSave.Name = "barButtonItemTableRowSave";
            // 
            // barButtonItemSearchKB
            // 
            this.barButtonItemSearchKB.Caption = "Search KB";
            this.barButtonItemSearchKB.Description = "Search KB";
            this.barButtonItemSearchKB.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.help_16;
            this.barButtonItemSearchKB.Hint = "Search KB";
            this.barButtonItemSearchKB.Id = 55;
            this.barButtonItemSearchKB.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItemSearchKB.Name = "barButtonItemSearchKB";
            this.barButtonItemSearchKB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // barButtonItemGenericRefresh
            // 
            this.barButtonItemGenericRefresh.Caption = "Refresh";
            this.barButtonItemGenericRefresh.Description = "Refresh";
            this.barButtonItemGenericRefresh.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.ref_32x32;
            this.barButtonItemGenericRefresh.Hint = "Refresh";
            this.barButtonItemGenericRefresh.Id = 56;
            this.barButtonItemGenericRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemGenericRefresh.Name = "barButtonItemGenericRefresh";
            this.barButtonItemGenericRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenericRefresh_ItemClick);
            // 
            // barCheckItemTrackingLast30Days
            // 
            this.barCheckItemTrackingLast30Days.BindableChecked = true;
            this.barCheckItemTrackingLast30Days.Caption = "Last 30 Days";
            this.barCheckItemTrackingLast30Days.Checked = true;
            this.barCheckItemTrackingLast30Days.GroupIndex = 1;
            this.barCheckItemTrackingLast30Days.Id = 62;
            this.barCheckItemTrackingLast30Days.Name = "barCheckItemTrackingLast30Days";
            this.barCheckItemTrackingLast30Days.Tag = 30;
            this.barCheckItemTrackingLast30Days.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowChangeHistory_ItemClick);
            // 
            // barCheckItemTrackingLast7Days
            // 
            this.barCheckItemTrackingLast7Days.Caption = "Last 7 Days";
            this.barCheckItemTrackingLast7Days.GroupIndex = 1;
            this.barCheckItemTrackingLast7Days.Id = 63;
            this.barCheckItemTrackingLast7Days.Name = "barCheckItemTrackingLast7Days";
            this.barCheckItemTrackingLast7Days.Tag = 7;
            this.barCheckItemTrackingLast7Days.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowChangeHistory_ItemClick);
            // 
            // barCheckItemTrackingLast365Days
            // 
            this.barCheckItemTrackingLast365Days.Caption = "Last 365 Days";
            this.barCheckItemTrackingLast365Days.GroupIndex = 1;
            this.barCheckItemTrackingLast365Days.Id = 64;
            this.barCheckItemTrackingLast365Days.Name = "barCheckItemTrackingLast365Days";
            this.barCheckItemTrackingLast365Days.Tag = 365;
            this.barCheckItemTrackingLast365Days.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowChangeHistory_ItemClick);
            // 
            // barButtonItemShowChangeHistory
            // 
            this.barButtonItemShowChangeHistory.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemShowChangeHistory.Caption = "Show Change History";
            this.barButtonItemShowChangeHistory.DropDownControl = this.popupMenuChangeHistoryOptions;
            this.barButtonItemShowChangeHistory.Id = 66;
            this.barButtonItemShowChangeHistory.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.category_32x32;
            this.barButtonItemShowChangeHistory.Name = "barButtonItemShowChangeHistory";
            this.barButtonItemShowChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowChangeHistory_ItemClick);
            // 
            // popupMenuChangeHistoryOptions
            // 
            this.popupMenuChangeHistoryOptions.ItemLinks.Add(this.barCheckItemTrackingLast7Days);
            this.popupMenuChangeHistoryOptions.ItemLinks.Add(this.barCheckItemTrackingLast30Days);
            this.popupMenuChangeHistoryOptions.ItemLinks.Add(this.barCheckItemTrackingLast365Days);
            this.popupMenuChangeHistoryOptions.ItemLinks.Add(this.barCheckItemTrackingShowAll);
            this.popupMenuChangeHistoryOptions.Name = "popupMenuChangeHistoryOptions";
            this.popupMenuChangeHistoryOptions.Ribbon = this.ribbon;
            // 
            // barCheckItemTrackingShowAll
            // 
            this.barCheckItemTrackingShowAll.Caption = "Show All";
            this.barCheckItemTrackingShowAll.GroupIndex = 1;
            this.barCheckItemTrackingShowAll.Id = 67;
            this.barCheckItemTrackingShowAll.Name = "barCheckItemTrackingShowAll";
            this.barCheckItemTrackingShowAll.Tag = 0;
            this.barCheckItemTrackingShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowChangeHistory_ItemClick);
            // 
            // barButtonItemFavorites
            // 
            this.barButtonItemFavorites.ActAsDropDown = true;
            this.barButtonItemFavorites.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemFavorites.Caption = "Favorites";
            this.barButtonItemFavorites.DropDownControl = this.popupMenuFavorites;
            this.barButtonItemFavorites.Enabled = false;
            this.barButtonItemFavorites.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.favs_16x16;
            this.barButtonItemFavorites.Id = 70;
            this.barButtonItemFavorites.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.favs_32x32;
            this.barButtonItemFavorites.Name = "barButtonItemFavorites";
            // 
            // popupMenuFavorites
            // 
            this.popupMenuFavorites.Name = "popupMenuFavorites";
            this.popupMenuFavorites.Ribbon = this.ribbon;
            // 
            // barButtonItemRemoveFavorite
            // 
            this.barButtonItemRemoveFavorite.Caption = "Remove Favorite";
            this.barButtonItemRemoveFavorite.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.remov_16x16;
            this.barButtonItemRemoveFavorite.Id = 72;
            this.barButtonItemRemoveFavorite.Name = "barButtonItemRemoveFavorite";
            // 
            // barButtonItemFavorite
            // 
            this.barButtonItemFavorite.Caption = "Add Favorite";
            this.barButtonItemFavorite.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.adfav_16x16;
            this.barButtonItemFavorite.Id = 73;
            this.barButtonItemFavorite.Name = "barButtonItemFavorite";
            // 
            // popupMenuEditTemplates
            // 
            this.popupMenuEditTemplates.Name = "popupMenuEditTemplates";
            this.popupMenuEditTemplates.Ribbon = this.ribbon;
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupNVTGC,
            this.ribbonPageGroupMaintenance,
            this.ribbonPageGroupSearch});
            this.ribbonPageHome.KeyTip = "H";
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "    Home    ";
            // 
            // ribbonPageGroupNVTGC
            // 
            this.ribbonPageGroupNVTGC.ItemLinks.Add(this.barSubItemNVTGC);
            this.ribbonPageGroupNVTGC.Name = "ribbonPageGroupNVTGC";
            this.ribbonPageGroupNVTGC.ShowCaptionButton = false;
            this.ribbonPageGroupNVTGC.Text = "NVTGC";
            this.ribbonPageGroupNVTGC.Visible = false;
            // 
            // ribbonPageGroupMaintenance
            // 
            this.ribbonPageGroupMaintenance.ItemLinks.Add(this.barButtonItemShowChangeHistory);
            this.ribbonPageGroupMaintenance.Name = "ribbonPageGroupMaintenance";
            this.ribbonPageGroupMaintenance.ShowCaptionButton = false;
            this.ribbonPageGroupMaintenance.Text = "Maintenance";
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barStaticItemSearchLabel);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditItemSearchMRU);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonItemFavorites, true);
            this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
            this.ribbonPageGroupSearch.ShowCaptionButton = false;
            this.ribbonPageGroupSearch.Text = "Search";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("test", "test"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("test 2", "test 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("test 4", "test 4")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 725);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(994, 23);
            // 
            // imageCollectionSelectImages
            // 
            this.imageCollectionSelectImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSelectImages.ImageStream")));
            this.imageCollectionSelectImages.Images.SetKeyName(0, "favs_16x16.png");
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "copyrecord_16x16.png");
            this.imageCollection.Images.SetKeyName(1, "record_16x16.png");
            this.imageCollection.Images.SetKeyName(2, "table_16x16.png");
            this.imageCollection.Images.SetKeyName(3, "Key_20x20.png");
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "RalbeTec Default";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(114, 31);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Descriptions";
            this.checkEdit3.Size = new System.Drawing.Size(82, 17);
            this.checkEdit3.TabIndex = 3;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(54, 31);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Values";
            this.checkEdit2.Size = new System.Drawing.Size(62, 17);
            this.checkEdit2.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(200, 28);
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(65, 22);
            this.simpleButton1.TabIndex = 4;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 31);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Keys";
            this.checkEdit1.Size = new System.Drawing.Size(50, 17);
            this.checkEdit1.TabIndex = 1;
            // 
            // mruEditSearch
            // 
            this.mruEditSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mruEditSearch.Location = new System.Drawing.Point(4, 2);
            this.mruEditSearch.Name = "mruEditSearch";
            this.mruEditSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditSearch.Size = new System.Drawing.Size(262, 20);
            this.mruEditSearch.TabIndex = 0;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(238, 56);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(100, 20);
            this.buttonEdit1.TabIndex = 0;
            // 
            // ribbonPageGroupHelp
            // 
            this.ribbonPageGroupHelp.Name = "ribbonPageGroupHelp";
            this.ribbonPageGroupHelp.ShowCaptionButton = false;
            this.ribbonPageGroupHelp.Text = "Help";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Help";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Help";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Help";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 92;
            // 
            // popupMenuFavoriteNode
            // 
            this.popupMenuFavoriteNode.ItemLinks.Add(this.barButtonItemRemoveFavorite);
            this.popupMenuFavoriteNode.Name = "popupMenuFavoriteNode";
            this.popupMenuFavoriteNode.Ribbon = this.ribbon;
            // 
            // popupMenuRegularNode
            // 
            this.popupMenuRegularNode.ItemLinks.Add(this.barButtonItemFavorite);
            this.popupMenuRegularNode.Name = "popupMenuRegularNode";
            this.popupMenuRegularNode.Ribbon = this.ribbon;
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next | DevExpress.XtraTab.TabButtons.Close;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager_SelectedPageChanged);
            this.xtraTabbedMdiManager.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageAdded);
            // 
            // FormMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(994, 748);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1000, 715);
            this.Name = "FormMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "ILLiad Customization Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeHistoryOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavorites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSelectImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavoriteNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRegularNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
