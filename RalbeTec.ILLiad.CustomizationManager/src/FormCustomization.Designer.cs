using DevExpress.XtraEditors;
namespace RalbeTec.ILLiad.CustomizationManager
{
    partial class FormCustomization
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomization));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemSearchMRU = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemKeys = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItemValues = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItemDescriptions = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndoChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefreshTable = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZ3950 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemZ3950ServerList = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemZ3950Searches = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemZ3950SearchNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZ3950SearchSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZ3950SearchDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZ3950ServerSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZ3950ServerDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemZ3950ServerNew = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItemSearchTableKeys = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemReorderSearches = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerReorderZ3950 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.panelControlZSearchReorderPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControlZSearchPanelListBox = new DevExpress.XtraEditors.PanelControl();
            this.listBoxControlSearchReorder = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControlZSearchPanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.labelControlZSearchReorderDirections = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonZSearchReorderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZSearchReorderSave = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItemTableRowSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTableRowCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenericSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenericDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenericCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemTrackingLast30Days = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemTrackingLast7Days = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemTrackingLast365Days = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowChangeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuChangeHistoryOptions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barCheckItemTrackingShowAll = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemCopyTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewEmailTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFavorites = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuFavorites = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonRemoveFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddFavorite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizardControlFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizardControlBack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizardControlForward = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizardControlLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizardControlClose = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemSetupWizards = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemResetTableFilter = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryZ3950 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageZ3950Servers = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZ3950Servers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZ3950ServerOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageZ3950Searches = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZ3950Searches = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZ3950SearchesOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategoryTableEditing = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageTableRowEditing = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageTableEditing = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageCategoryKeyOptions = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageKeyEditing = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageCategoryWizards = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageSetupWizard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupWizardsControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWizardEditTableOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWizardButtonOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupEditTableOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupGenericEditingOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupMaintenance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSetup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageZ3950Combined = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupCombinedServers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCombinedSearches = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTemplates = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTemplates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTemplatesEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControlMainView = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlNavigationPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControlBasic = new DevExpress.XtraEditors.PanelControl();
            this.treeListBasicDisplay = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollectionSelectImages = new DevExpress.Utils.ImageCollection(this.components);
            this.imageListItems = new DevExpress.Utils.ImageCollection(this.components);
            this.splitterControlNavigation = new DevExpress.XtraEditors.SplitterControl();
            this.panelControlSearch = new DevExpress.XtraEditors.PanelControl();
            this.treeListSearchDisplay = new DevExpress.XtraTreeList.TreeList();
            this.popupControlContainerAddFavorite = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.pictureBoxFavorite = new System.Windows.Forms.PictureBox();
            this.simpleButtonCancelAddFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAddFavorite = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFavoriteName = new DevExpress.XtraEditors.LabelControl();
            this.textEditFavoriteName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDefaultPanelContent = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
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
            this.popupMenuFavoriteNode = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRegularNode = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerReorderZ3950)).BeginInit();
            this.popupControlContainerReorderZ3950.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchReorderPanel)).BeginInit();
            this.panelControlZSearchReorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelListBox)).BeginInit();
            this.panelControlZSearchPanelListBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSearchReorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelButtons)).BeginInit();
            this.panelControlZSearchPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeHistoryOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavorites)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMainView)).BeginInit();
            this.splitContainerControlMainView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNavigationPanel)).BeginInit();
            this.panelControlNavigationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBasic)).BeginInit();
            this.panelControlBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBasicDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSelectImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).BeginInit();
            this.panelControlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSearchDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerAddFavorite)).BeginInit();
            this.popupControlContainerAddFavorite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFavorite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFavoriteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavoriteNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRegularNode)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.AutoSizeItems = true;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditItemSearchMRU,
            this.barButtonItemSearch,
            this.barEditItemKeys,
            this.barEditItemValues,
            this.barEditItemDescriptions,
            this.barButtonItemSave,
            this.barButtonItemUndoChanges,
            this.barButtonItemNewRecord,
            this.barButtonItemCopyRecord,
            this.barButtonItemDeleteRecord,
            this.barButtonItemRefreshItem,
            this.barButtonItemRefreshTable,
            this.barButtonItemZ3950,
            this.barSubItemZ3950ServerList,
            this.barSubItemZ3950Searches,
            this.barButtonItemZ3950SearchNew,
            this.barButtonItemZ3950SearchSave,
            this.barButtonItemZ3950SearchDelete,
            this.barButtonItemZ3950ServerSave,
            this.barButtonItemZ3950ServerDelete,
            this.barSubItemZ3950ServerNew,
            this.barStaticItemSearchTableKeys,
            this.barButtonItemReorderSearches,
            this.barButtonItemTableRowSave,
            this.barButtonItemTableRowCancel,
            this.barButtonItemGenericSave,
            this.barButtonItemGenericDelete,
            this.barButtonItemGenericCancel,
            this.barCheckItemTrackingLast30Days,
            this.barCheckItemTrackingLast7Days,
            this.barCheckItemTrackingLast365Days,
            this.barButtonItemShowChangeHistory,
            this.barCheckItemTrackingShowAll,
            this.barButtonItemCopyTemplate,
            this.barButtonItemEditTemplate,
            this.barButtonExit,
            this.barButtonNewEmailTemplate,
            this.barButtonItemFavorites,
            this.barButtonRemoveFavorite,
            this.barButtonAddFavorite,
            this.barButtonWizardControlFirst,
            this.barButtonWizardControlBack,
            this.barButtonWizardControlForward,
            this.barButtonWizardControlLast,
            this.barButtonWizardControlClose,
            this.barSubItemSetupWizards,
            this.barButtonItemResetTableFilter});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 110;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryZ3950,
            this.ribbonPageCategoryTableEditing,
            this.ribbonPageCategoryKeyOptions,
            this.ribbonPageCategoryWizards});
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome,
            this.ribbonPageZ3950Combined,
            this.ribbonPageTemplates});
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
            this.repositoryItemMRUEdit2,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12});
            this.ribbon.Size = new System.Drawing.Size(992, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barButtonExit);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barButtonExit
            // 
            this.barButtonExit.Caption = "Exit";
            this.barButtonExit.Id = 96;
            this.barButtonExit.Name = "barButtonExit";
            this.barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);
            // 
            // barEditItemSearchMRU
            // 
            this.barEditItemSearchMRU.Edit = this.repositoryItemMRUEdit2;
            this.barEditItemSearchMRU.EditWidth = 250;
            this.barEditItemSearchMRU.Id = 25;
            this.barEditItemSearchMRU.Name = "barEditItemSearchMRU";
            this.barEditItemSearchMRU.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemMRUEdit2
            // 
            this.repositoryItemMRUEdit2.AutoHeight = false;
            this.repositoryItemMRUEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Search", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemMRUEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Search keys, tables, values and descriptions", "", null, false)});
            this.repositoryItemMRUEdit2.Name = "repositoryItemMRUEdit2";
            this.repositoryItemMRUEdit2.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemMRUEdit2_ButtonPressed);
            this.repositoryItemMRUEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEdit2_KeyDown);
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.Caption = "Perform Search";
            this.barButtonItemSearch.Id = 26;
            this.barButtonItemSearch.LargeWidth = 200;
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            this.barButtonItemSearch.SmallWithoutTextWidth = 200;
            this.barButtonItemSearch.SmallWithTextWidth = 200;
            // 
            // barEditItemKeys
            // 
            this.barEditItemKeys.Caption = "Keys";
            this.barEditItemKeys.Edit = this.repositoryItemCheckEdit10;
            this.barEditItemKeys.Id = 27;
            this.barEditItemKeys.Name = "barEditItemKeys";
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // barEditItemValues
            // 
            this.barEditItemValues.Caption = "Values";
            this.barEditItemValues.Edit = this.repositoryItemCheckEdit11;
            this.barEditItemValues.Id = 28;
            this.barEditItemValues.Name = "barEditItemValues";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // barEditItemDescriptions
            // 
            this.barEditItemDescriptions.Caption = "Descriptions";
            this.barEditItemDescriptions.Edit = this.repositoryItemCheckEdit12;
            this.barEditItemDescriptions.Id = 29;
            this.barEditItemDescriptions.Name = "barEditItemDescriptions";
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = " Save Change";
            this.barButtonItemSave.Enabled = false;
            this.barButtonItemSave.Id = 31;
            this.barButtonItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.LargeGlyph")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemUndoChanges
            // 
            this.barButtonItemUndoChanges.Caption = " Undo  Change";
            this.barButtonItemUndoChanges.Enabled = false;
            this.barButtonItemUndoChanges.Id = 32;
            this.barButtonItemUndoChanges.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndoChanges.LargeGlyph")));
            this.barButtonItemUndoChanges.Name = "barButtonItemUndoChanges";
            this.barButtonItemUndoChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndoChanges_ItemClick);
            // 
            // barButtonItemNewRecord
            // 
            this.barButtonItemNewRecord.Caption = " New   Record";
            this.barButtonItemNewRecord.Id = 33;
            this.barButtonItemNewRecord.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewRecord.LargeGlyph")));
            this.barButtonItemNewRecord.Name = "barButtonItemNewRecord";
            toolTipTitleItem1.Text = "New Record";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Creates a new record for the customization table being edited";
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            this.barButtonItemNewRecord.SuperTip = superToolTip2;
            this.barButtonItemNewRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewRecord_ItemClick);
            // 
            // barButtonItemCopyRecord
            // 
            this.barButtonItemCopyRecord.Caption = "  Copy   Record";
            this.barButtonItemCopyRecord.Id = 35;
            this.barButtonItemCopyRecord.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopyRecord.LargeGlyph")));
            this.barButtonItemCopyRecord.Name = "barButtonItemCopyRecord";
            this.barButtonItemCopyRecord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem2.Text = "Copy Record";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Makes a copy of the selected record in the customization table being edited";
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.Items.Add(toolTipItem2);
            this.barButtonItemCopyRecord.SuperTip = superToolTip1;
            this.barButtonItemCopyRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyRecord_ItemClick);
            // 
            // barButtonItemDeleteRecord
            // 
            this.barButtonItemDeleteRecord.Caption = "Delete Record";
            this.barButtonItemDeleteRecord.Id = 36;
            this.barButtonItemDeleteRecord.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteRecord.LargeGlyph")));
            this.barButtonItemDeleteRecord.Name = "barButtonItemDeleteRecord";
            // 
            // barButtonItemRefreshItem
            // 
            this.barButtonItemRefreshItem.Caption = "Refresh Item";
            this.barButtonItemRefreshItem.Id = 37;
            this.barButtonItemRefreshItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefreshItem.LargeGlyph")));
            this.barButtonItemRefreshItem.Name = "barButtonItemRefreshItem";
            this.barButtonItemRefreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefreshItem_ItemClick);
            // 
            // barButtonItemRefreshTable
            // 
            this.barButtonItemRefreshTable.Caption = "Refresh Table";
            this.barButtonItemRefreshTable.Id = 38;
            this.barButtonItemRefreshTable.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefreshTable.LargeGlyph")));
            this.barButtonItemRefreshTable.Name = "barButtonItemRefreshTable";
            this.barButtonItemRefreshTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefreshTable_ItemClick);
            // 
            // barButtonItemZ3950
            // 
            this.barButtonItemZ3950.Caption = "Z39.50";
            this.barButtonItemZ3950.Id = 40;
            this.barButtonItemZ3950.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950.LargeGlyph")));
            this.barButtonItemZ3950.Name = "barButtonItemZ3950";
            // 
            // barSubItemZ3950ServerList
            // 
            this.barSubItemZ3950ServerList.Caption = "Select Server";
            this.barSubItemZ3950ServerList.Id = 41;
            this.barSubItemZ3950ServerList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemZ3950ServerList.LargeGlyph")));
            this.barSubItemZ3950ServerList.Name = "barSubItemZ3950ServerList";
            // 
            // barSubItemZ3950Searches
            // 
            this.barSubItemZ3950Searches.Caption = "Select Search";
            this.barSubItemZ3950Searches.Id = 42;
            this.barSubItemZ3950Searches.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemZ3950Searches.LargeGlyph")));
            this.barSubItemZ3950Searches.Name = "barSubItemZ3950Searches";
            // 
            // barButtonItemZ3950SearchNew
            // 
            this.barButtonItemZ3950SearchNew.Caption = "New";
            this.barButtonItemZ3950SearchNew.Id = 43;
            this.barButtonItemZ3950SearchNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950SearchNew.LargeGlyph")));
            this.barButtonItemZ3950SearchNew.Name = "barButtonItemZ3950SearchNew";
            // 
            // barButtonItemZ3950SearchSave
            // 
            this.barButtonItemZ3950SearchSave.Caption = "Save";
            this.barButtonItemZ3950SearchSave.Enabled = false;
            this.barButtonItemZ3950SearchSave.Id = 44;
            this.barButtonItemZ3950SearchSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950SearchSave.LargeGlyph")));
            this.barButtonItemZ3950SearchSave.Name = "barButtonItemZ3950SearchSave";
            // 
            // barButtonItemZ3950SearchDelete
            // 
            this.barButtonItemZ3950SearchDelete.Caption = "Delete";
            this.barButtonItemZ3950SearchDelete.Id = 45;
            this.barButtonItemZ3950SearchDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950SearchDelete.LargeGlyph")));
            this.barButtonItemZ3950SearchDelete.Name = "barButtonItemZ3950SearchDelete";
            // 
            // barButtonItemZ3950ServerSave
            // 
            this.barButtonItemZ3950ServerSave.Caption = "Save";
            this.barButtonItemZ3950ServerSave.Enabled = false;
            this.barButtonItemZ3950ServerSave.Id = 47;
            this.barButtonItemZ3950ServerSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950ServerSave.LargeGlyph")));
            this.barButtonItemZ3950ServerSave.Name = "barButtonItemZ3950ServerSave";
            // 
            // barButtonItemZ3950ServerDelete
            // 
            this.barButtonItemZ3950ServerDelete.Caption = "Delete";
            this.barButtonItemZ3950ServerDelete.Id = 48;
            this.barButtonItemZ3950ServerDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZ3950ServerDelete.LargeGlyph")));
            this.barButtonItemZ3950ServerDelete.Name = "barButtonItemZ3950ServerDelete";
            // 
            // barSubItemZ3950ServerNew
            // 
            this.barSubItemZ3950ServerNew.Caption = "New";
            this.barSubItemZ3950ServerNew.Id = 49;
            this.barSubItemZ3950ServerNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItemZ3950ServerNew.LargeGlyph")));
            this.barSubItemZ3950ServerNew.Name = "barSubItemZ3950ServerNew";
            // 
            // barStaticItemSearchTableKeys
            // 
            this.barStaticItemSearchTableKeys.Caption = "Search All Tables and Keys";
            this.barStaticItemSearchTableKeys.Id = 50;
            this.barStaticItemSearchTableKeys.Name = "barStaticItemSearchTableKeys";
            this.barStaticItemSearchTableKeys.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItemSearchTableKeys.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemReorderSearches
            // 
            this.barButtonItemReorderSearches.ActAsDropDown = true;
            this.barButtonItemReorderSearches.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemReorderSearches.Caption = "Reorder";
            this.barButtonItemReorderSearches.DropDownControl = this.popupControlContainerReorderZ3950;
            this.barButtonItemReorderSearches.Id = 51;
            this.barButtonItemReorderSearches.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemReorderSearches.LargeGlyph")));
            this.barButtonItemReorderSearches.Name = "barButtonItemReorderSearches";
            // 
            // popupControlContainerReorderZ3950
            // 
            this.popupControlContainerReorderZ3950.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerReorderZ3950.CloseOnOuterMouseClick = false;
            this.popupControlContainerReorderZ3950.Controls.Add(this.panelControlZSearchReorderPanel);
            this.popupControlContainerReorderZ3950.Location = new System.Drawing.Point(441, 6);
            this.popupControlContainerReorderZ3950.Name = "popupControlContainerReorderZ3950";
            this.popupControlContainerReorderZ3950.Ribbon = this.ribbon;
            this.popupControlContainerReorderZ3950.Size = new System.Drawing.Size(253, 493);
            this.popupControlContainerReorderZ3950.TabIndex = 8;
            this.popupControlContainerReorderZ3950.Visible = false;
            // 
            // panelControlZSearchReorderPanel
            // 
            this.panelControlZSearchReorderPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZSearchReorderPanel.Controls.Add(this.panelControlZSearchPanelListBox);
            this.panelControlZSearchReorderPanel.Controls.Add(this.panelControlZSearchPanelButtons);
            this.panelControlZSearchReorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZSearchReorderPanel.Location = new System.Drawing.Point(0, 0);
            this.panelControlZSearchReorderPanel.Name = "panelControlZSearchReorderPanel";
            this.panelControlZSearchReorderPanel.Size = new System.Drawing.Size(253, 493);
            this.panelControlZSearchReorderPanel.TabIndex = 5;
            // 
            // panelControlZSearchPanelListBox
            // 
            this.panelControlZSearchPanelListBox.Controls.Add(this.listBoxControlSearchReorder);
            this.panelControlZSearchPanelListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZSearchPanelListBox.Location = new System.Drawing.Point(0, 0);
            this.panelControlZSearchPanelListBox.Name = "panelControlZSearchPanelListBox";
            this.panelControlZSearchPanelListBox.Size = new System.Drawing.Size(253, 426);
            this.panelControlZSearchPanelListBox.TabIndex = 1;
            // 
            // listBoxControlSearchReorder
            // 
            this.listBoxControlSearchReorder.AllowDrop = true;
            this.listBoxControlSearchReorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControlSearchReorder.Location = new System.Drawing.Point(2, 2);
            this.listBoxControlSearchReorder.Name = "listBoxControlSearchReorder";
            this.listBoxControlSearchReorder.Size = new System.Drawing.Size(249, 422);
            this.listBoxControlSearchReorder.TabIndex = 0;
            // 
            // panelControlZSearchPanelButtons
            // 
            this.panelControlZSearchPanelButtons.Controls.Add(this.labelControlZSearchReorderDirections);
            this.panelControlZSearchPanelButtons.Controls.Add(this.simpleButtonZSearchReorderCancel);
            this.panelControlZSearchPanelButtons.Controls.Add(this.simpleButtonZSearchReorderSave);
            this.panelControlZSearchPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlZSearchPanelButtons.Location = new System.Drawing.Point(0, 426);
            this.panelControlZSearchPanelButtons.Name = "panelControlZSearchPanelButtons";
            this.panelControlZSearchPanelButtons.Size = new System.Drawing.Size(253, 67);
            this.panelControlZSearchPanelButtons.TabIndex = 0;
            // 
            // labelControlZSearchReorderDirections
            // 
            this.labelControlZSearchReorderDirections.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlZSearchReorderDirections.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlZSearchReorderDirections.Location = new System.Drawing.Point(16, 6);
            this.labelControlZSearchReorderDirections.Name = "labelControlZSearchReorderDirections";
            this.labelControlZSearchReorderDirections.Size = new System.Drawing.Size(217, 13);
            this.labelControlZSearchReorderDirections.TabIndex = 2;
            this.labelControlZSearchReorderDirections.Text = "Drag name up or down to change order.";
            // 
            // simpleButtonZSearchReorderCancel
            // 
            this.simpleButtonZSearchReorderCancel.Location = new System.Drawing.Point(142, 30);
            this.simpleButtonZSearchReorderCancel.Name = "simpleButtonZSearchReorderCancel";
            this.simpleButtonZSearchReorderCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZSearchReorderCancel.TabIndex = 1;
            this.simpleButtonZSearchReorderCancel.Text = "Cancel";
            this.simpleButtonZSearchReorderCancel.Click += new System.EventHandler(this.simpleButtonZSearchReorderCancel_Click);
            // 
            // simpleButtonZSearchReorderSave
            // 
            this.simpleButtonZSearchReorderSave.Location = new System.Drawing.Point(31, 31);
            this.simpleButtonZSearchReorderSave.Name = "simpleButtonZSearchReorderSave";
            this.simpleButtonZSearchReorderSave.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZSearchReorderSave.TabIndex = 0;
            this.simpleButtonZSearchReorderSave.Text = "Save";
            // 
            // barButtonItemTableRowSave
            // 
            this.barButtonItemTableRowSave.Caption = "Save";
            this.barButtonItemTableRowSave.Enabled = false;
            this.barButtonItemTableRowSave.Id = 52;
            this.barButtonItemTableRowSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemTableRowSave.LargeGlyph")));
            this.barButtonItemTableRowSave.Name = "barButtonItemTableRowSave";
            this.barButtonItemTableRowSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTableRowSave_ItemClick);
            // 
            // barButtonItemTableRowCancel
            // 
            this.barButtonItemTableRowCancel.Caption = "Cancel";
            this.barButtonItemTableRowCancel.Id = 53;
            this.barButtonItemTableRowCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemTableRowCancel.LargeGlyph")));
            this.barButtonItemTableRowCancel.Name = "barButtonItemTableRowCancel";
            this.barButtonItemTableRowCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTableRowCancel_ItemClick);
            // 
            // barButtonItemGenericSave
            // 
            this.barButtonItemGenericSave.Caption = "Save";
            this.barButtonItemGenericSave.Id = 57;
            this.barButtonItemGenericSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemGenericSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGenericSave.LargeGlyph")));
            this.barButtonItemGenericSave.Name = "barButtonItemGenericSave";
            toolTipTitleItem3.Text = "Save";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Saves pending changes";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemGenericSave.SuperTip = superToolTip3;
            this.barButtonItemGenericSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenericSave_ItemClick);
            // 
            // barButtonItemGenericDelete
            // 
            this.barButtonItemGenericDelete.Caption = "Delete";
            this.barButtonItemGenericDelete.Id = 58;
            this.barButtonItemGenericDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGenericDelete.LargeGlyph")));
            this.barButtonItemGenericDelete.Name = "barButtonItemGenericDelete";
            toolTipTitleItem4.Text = "Delete";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Deletes the selected record or customization key";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemGenericDelete.SuperTip = superToolTip4;
            this.barButtonItemGenericDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenericDelete_ItemClick);
            // 
            // barButtonItemGenericCancel
            // 
            this.barButtonItemGenericCancel.Caption = "Cancel";
            this.barButtonItemGenericCancel.Id = 59;
            this.barButtonItemGenericCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGenericCancel.LargeGlyph")));
            this.barButtonItemGenericCancel.Name = "barButtonItemGenericCancel";
            toolTipTitleItem5.Text = "Cancel";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Cancels pending changes";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemGenericCancel.SuperTip = superToolTip5;
            this.barButtonItemGenericCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenericCancel_ItemClick);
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
            // 
            // barCheckItemTrackingLast7Days
            // 
            this.barCheckItemTrackingLast7Days.Caption = "Last 7 Days";
            this.barCheckItemTrackingLast7Days.GroupIndex = 1;
            this.barCheckItemTrackingLast7Days.Id = 63;
            this.barCheckItemTrackingLast7Days.Name = "barCheckItemTrackingLast7Days";
            this.barCheckItemTrackingLast7Days.Tag = 7;
            // 
            // barCheckItemTrackingLast365Days
            // 
            this.barCheckItemTrackingLast365Days.Caption = "Last 365 Days";
            this.barCheckItemTrackingLast365Days.GroupIndex = 1;
            this.barCheckItemTrackingLast365Days.Id = 64;
            this.barCheckItemTrackingLast365Days.Name = "barCheckItemTrackingLast365Days";
            this.barCheckItemTrackingLast365Days.Tag = 365;
            // 
            // barButtonItemShowChangeHistory
            // 
            this.barButtonItemShowChangeHistory.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemShowChangeHistory.Caption = "Show Change History";
            this.barButtonItemShowChangeHistory.DropDownControl = this.popupMenuChangeHistoryOptions;
            this.barButtonItemShowChangeHistory.Id = 66;
            this.barButtonItemShowChangeHistory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowChangeHistory.LargeGlyph")));
            this.barButtonItemShowChangeHistory.Name = "barButtonItemShowChangeHistory";
            this.barButtonItemShowChangeHistory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            // 
            // barButtonItemCopyTemplate
            // 
            this.barButtonItemCopyTemplate.Caption = "Copy";
            this.barButtonItemCopyTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopyTemplate.Glyph")));
            this.barButtonItemCopyTemplate.Id = 69;
            this.barButtonItemCopyTemplate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopyTemplate.LargeGlyph")));
            this.barButtonItemCopyTemplate.Name = "barButtonItemCopyTemplate";
            // 
            // barButtonItemEditTemplate
            // 
            this.barButtonItemEditTemplate.ActAsDropDown = true;
            this.barButtonItemEditTemplate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemEditTemplate.Caption = "Edit";
            this.barButtonItemEditTemplate.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditTemplate.Glyph")));
            this.barButtonItemEditTemplate.Id = 76;
            this.barButtonItemEditTemplate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditTemplate.LargeGlyph")));
            this.barButtonItemEditTemplate.Name = "barButtonItemEditTemplate";
            // 
            // barButtonNewEmailTemplate
            // 
            this.barButtonNewEmailTemplate.Caption = "New";
            this.barButtonNewEmailTemplate.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Docs16;
            this.barButtonNewEmailTemplate.Id = 97;
            this.barButtonNewEmailTemplate.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Docs32;
            this.barButtonNewEmailTemplate.Name = "barButtonNewEmailTemplate";
            // 
            // barButtonItemFavorites
            // 
            this.barButtonItemFavorites.ActAsDropDown = true;
            this.barButtonItemFavorites.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemFavorites.Caption = "Favorites";
            this.barButtonItemFavorites.DropDownControl = this.popupMenuFavorites;
            this.barButtonItemFavorites.Enabled = false;
            this.barButtonItemFavorites.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.favs_16x16;
            this.barButtonItemFavorites.Id = 98;
            this.barButtonItemFavorites.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.favs_32x32;
            this.barButtonItemFavorites.Name = "barButtonItemFavorites";
            this.barButtonItemFavorites.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupMenuFavorites
            // 
            this.popupMenuFavorites.Name = "popupMenuFavorites";
            this.popupMenuFavorites.Ribbon = this.ribbon;
            // 
            // barButtonRemoveFavorite
            // 
            this.barButtonRemoveFavorite.Caption = "Remove Favorite";
            this.barButtonRemoveFavorite.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_16x16;
            this.barButtonRemoveFavorite.Id = 99;
            this.barButtonRemoveFavorite.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_32x32;
            this.barButtonRemoveFavorite.Name = "barButtonRemoveFavorite";
            this.barButtonRemoveFavorite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRemoveFavorite_ItemClick);
            // 
            // barButtonAddFavorite
            // 
            this.barButtonAddFavorite.Caption = "Add Favorite";
            this.barButtonAddFavorite.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.adfav_16x16;
            this.barButtonAddFavorite.Id = 100;
            this.barButtonAddFavorite.Name = "barButtonAddFavorite";
            this.barButtonAddFavorite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddFavorite_ItemClick);
            // 
            // barButtonWizardControlFirst
            // 
            this.barButtonWizardControlFirst.Caption = "First";
            this.barButtonWizardControlFirst.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.SkipBack16;
            this.barButtonWizardControlFirst.Id = 103;
            this.barButtonWizardControlFirst.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.SkipBack32;
            this.barButtonWizardControlFirst.Name = "barButtonWizardControlFirst";
            toolTipTitleItem6.Text = "First";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Move to the first customization key or table for this feature";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonWizardControlFirst.SuperTip = superToolTip6;
            this.barButtonWizardControlFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizardNavigationButton_ItemClick);
            // 
            // barButtonWizardControlBack
            // 
            this.barButtonWizardControlBack.Caption = "Back";
            this.barButtonWizardControlBack.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Rewind16;
            this.barButtonWizardControlBack.Id = 104;
            this.barButtonWizardControlBack.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Rewind32;
            this.barButtonWizardControlBack.Name = "barButtonWizardControlBack";
            toolTipTitleItem7.Text = "Back";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Move to the previous customization key or table for this feature";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonWizardControlBack.SuperTip = superToolTip7;
            this.barButtonWizardControlBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizardNavigationButton_ItemClick);
            // 
            // barButtonWizardControlForward
            // 
            this.barButtonWizardControlForward.Caption = "Forward";
            this.barButtonWizardControlForward.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.FastForward16;
            this.barButtonWizardControlForward.Id = 105;
            this.barButtonWizardControlForward.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.FastForward32;
            this.barButtonWizardControlForward.Name = "barButtonWizardControlForward";
            toolTipTitleItem8.Text = "Forward";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Move to the next customization key or table for this feature";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonWizardControlForward.SuperTip = superToolTip8;
            this.barButtonWizardControlForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizardNavigationButton_ItemClick);
            // 
            // barButtonWizardControlLast
            // 
            this.barButtonWizardControlLast.Caption = "Last";
            this.barButtonWizardControlLast.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.SkipForward16;
            this.barButtonWizardControlLast.Id = 106;
            this.barButtonWizardControlLast.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.SkipForward32;
            this.barButtonWizardControlLast.Name = "barButtonWizardControlLast";
            toolTipTitleItem9.Text = "Last";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Move to the last customization key or table for this feature";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonWizardControlLast.SuperTip = superToolTip9;
            this.barButtonWizardControlLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizardNavigationButton_ItemClick);
            // 
            // barButtonWizardControlClose
            // 
            this.barButtonWizardControlClose.Caption = "Close";
            this.barButtonWizardControlClose.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.StopPlay16;
            this.barButtonWizardControlClose.Id = 107;
            this.barButtonWizardControlClose.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.StopPlay32;
            this.barButtonWizardControlClose.Name = "barButtonWizardControlClose";
            toolTipTitleItem10.Text = "Close";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Close setup wizard";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonWizardControlClose.SuperTip = superToolTip10;
            this.barButtonWizardControlClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizardControlClose_ItemClick);
            // 
            // barSubItemSetupWizards
            // 
            this.barSubItemSetupWizards.Caption = "Setup Wizards";
            this.barSubItemSetupWizards.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Wizard16;
            this.barSubItemSetupWizards.Id = 108;
            this.barSubItemSetupWizards.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Wizard32;
            this.barSubItemSetupWizards.Name = "barSubItemSetupWizards";
            toolTipTitleItem11.Text = "Setup Wizards";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Select the feature you wish to configure and a setup wizard will guide you through the necessary customizations";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barSubItemSetupWizards.SuperTip = superToolTip11;
            // 
            // barButtonItemResetTableFilter
            // 
            this.barButtonItemResetTableFilter.Caption = "Reset Filter";
            this.barButtonItemResetTableFilter.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.filter_16;
            this.barButtonItemResetTableFilter.Id = 109;
            this.barButtonItemResetTableFilter.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.filter_32;
            this.barButtonItemResetTableFilter.Name = "barButtonItemResetTableFilter";
            this.barButtonItemResetTableFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetTableFilter_ItemClick);
            // 
            // ribbonPageCategoryZ3950
            // 
            this.ribbonPageCategoryZ3950.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryZ3950.Name = "ribbonPageCategoryZ3950";
            this.ribbonPageCategoryZ3950.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageZ3950Servers,
            this.ribbonPageZ3950Searches});
            this.ribbonPageCategoryZ3950.Text = "                Z39.50 Configuration";
            this.ribbonPageCategoryZ3950.Visible = false;
            // 
            // ribbonPageZ3950Servers
            // 
            this.ribbonPageZ3950Servers.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZ3950Servers,
            this.ribbonPageGroupZ3950ServerOptions});
            this.ribbonPageZ3950Servers.Name = "ribbonPageZ3950Servers";
            this.ribbonPageZ3950Servers.Text = "Server Settings";
            this.ribbonPageZ3950Servers.Visible = false;
            // 
            // ribbonPageGroupZ3950Servers
            // 
            this.ribbonPageGroupZ3950Servers.ItemLinks.Add(this.barSubItemZ3950ServerList);
            this.ribbonPageGroupZ3950Servers.Name = "ribbonPageGroupZ3950Servers";
            this.ribbonPageGroupZ3950Servers.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950Servers.Text = "Servers";
            // 
            // ribbonPageGroupZ3950ServerOptions
            // 
            this.ribbonPageGroupZ3950ServerOptions.ItemLinks.Add(this.barSubItemZ3950ServerNew);
            this.ribbonPageGroupZ3950ServerOptions.ItemLinks.Add(this.barButtonItemZ3950ServerSave);
            this.ribbonPageGroupZ3950ServerOptions.ItemLinks.Add(this.barButtonItemZ3950ServerDelete);
            this.ribbonPageGroupZ3950ServerOptions.Name = "ribbonPageGroupZ3950ServerOptions";
            this.ribbonPageGroupZ3950ServerOptions.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950ServerOptions.Text = "Options";
            // 
            // ribbonPageZ3950Searches
            // 
            this.ribbonPageZ3950Searches.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZ3950Searches,
            this.ribbonPageGroupZ3950SearchesOptions});
            this.ribbonPageZ3950Searches.Name = "ribbonPageZ3950Searches";
            this.ribbonPageZ3950Searches.Text = "Search Settings";
            this.ribbonPageZ3950Searches.Visible = false;
            // 
            // ribbonPageGroupZ3950Searches
            // 
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barSubItemZ3950Searches);
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemReorderSearches);
            this.ribbonPageGroupZ3950Searches.Name = "ribbonPageGroupZ3950Searches";
            this.ribbonPageGroupZ3950Searches.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950Searches.Text = "Searches";
            // 
            // ribbonPageGroupZ3950SearchesOptions
            // 
            this.ribbonPageGroupZ3950SearchesOptions.ItemLinks.Add(this.barButtonItemZ3950SearchNew);
            this.ribbonPageGroupZ3950SearchesOptions.ItemLinks.Add(this.barButtonItemZ3950SearchSave);
            this.ribbonPageGroupZ3950SearchesOptions.ItemLinks.Add(this.barButtonItemZ3950SearchDelete);
            this.ribbonPageGroupZ3950SearchesOptions.Name = "ribbonPageGroupZ3950SearchesOptions";
            this.ribbonPageGroupZ3950SearchesOptions.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950SearchesOptions.Text = "Options";
            // 
            // ribbonPageCategoryTableEditing
            // 
            this.ribbonPageCategoryTableEditing.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryTableEditing.Name = "ribbonPageCategoryTableEditing";
            this.ribbonPageCategoryTableEditing.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageTableRowEditing,
            this.ribbonPageTableEditing});
            this.ribbonPageCategoryTableEditing.Text = "  Table Options";
            this.ribbonPageCategoryTableEditing.Visible = false;
            // 
            // ribbonPageTableRowEditing
            // 
            this.ribbonPageTableRowEditing.Name = "ribbonPageTableRowEditing";
            this.ribbonPageTableRowEditing.Text = " Row Editing ";
            this.ribbonPageTableRowEditing.Visible = false;
            // 
            // ribbonPageTableEditing
            // 
            this.ribbonPageTableEditing.Name = "ribbonPageTableEditing";
            this.ribbonPageTableEditing.Text = "Table Editing";
            this.ribbonPageTableEditing.Visible = false;
            // 
            // ribbonPageCategoryKeyOptions
            // 
            this.ribbonPageCategoryKeyOptions.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryKeyOptions.Name = "ribbonPageCategoryKeyOptions";
            this.ribbonPageCategoryKeyOptions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageKeyEditing});
            this.ribbonPageCategoryKeyOptions.Text = "Key Options";
            this.ribbonPageCategoryKeyOptions.Visible = false;
            // 
            // ribbonPageKeyEditing
            // 
            this.ribbonPageKeyEditing.Name = "ribbonPageKeyEditing";
            this.ribbonPageKeyEditing.Text = "  Editing  ";
            this.ribbonPageKeyEditing.Visible = false;
            // 
            // ribbonPageCategoryWizards
            // 
            this.ribbonPageCategoryWizards.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryWizards.Name = "ribbonPageCategoryWizards";
            this.ribbonPageCategoryWizards.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageSetupWizard});
            this.ribbonPageCategoryWizards.Text = "Setup Wizard";
            this.ribbonPageCategoryWizards.Visible = false;
            // 
            // ribbonPageSetupWizard
            // 
            this.ribbonPageSetupWizard.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupWizardsControl,
            this.ribbonPageGroupWizardEditTableOptions,
            this.ribbonPageGroupWizardButtonOptions});
            this.ribbonPageSetupWizard.Name = "ribbonPageSetupWizard";
            this.ribbonPageSetupWizard.Text = "Setup Wizard";
            this.ribbonPageSetupWizard.Visible = false;
            // 
            // ribbonPageGroupWizardsControl
            // 
            this.ribbonPageGroupWizardsControl.ItemLinks.Add(this.barButtonWizardControlFirst);
            this.ribbonPageGroupWizardsControl.ItemLinks.Add(this.barButtonWizardControlBack);
            this.ribbonPageGroupWizardsControl.ItemLinks.Add(this.barButtonWizardControlForward);
            this.ribbonPageGroupWizardsControl.ItemLinks.Add(this.barButtonWizardControlLast);
            this.ribbonPageGroupWizardsControl.ItemLinks.Add(this.barButtonWizardControlClose);
            this.ribbonPageGroupWizardsControl.Name = "ribbonPageGroupWizardsControl";
            this.ribbonPageGroupWizardsControl.ShowCaptionButton = false;
            this.ribbonPageGroupWizardsControl.Text = "Setup Wizard Steps";
            // 
            // ribbonPageGroupWizardEditTableOptions
            // 
            this.ribbonPageGroupWizardEditTableOptions.ItemLinks.Add(this.barButtonItemNewRecord);
            this.ribbonPageGroupWizardEditTableOptions.ItemLinks.Add(this.barButtonItemCopyRecord);
            this.ribbonPageGroupWizardEditTableOptions.Name = "ribbonPageGroupWizardEditTableOptions";
            this.ribbonPageGroupWizardEditTableOptions.ShowCaptionButton = false;
            this.ribbonPageGroupWizardEditTableOptions.Text = "Table Options";
            // 
            // ribbonPageGroupWizardButtonOptions
            // 
            this.ribbonPageGroupWizardButtonOptions.ItemLinks.Add(this.barButtonItemGenericSave);
            this.ribbonPageGroupWizardButtonOptions.ItemLinks.Add(this.barButtonItemGenericDelete);
            this.ribbonPageGroupWizardButtonOptions.ItemLinks.Add(this.barButtonItemGenericCancel);
            this.ribbonPageGroupWizardButtonOptions.Name = "ribbonPageGroupWizardButtonOptions";
            this.ribbonPageGroupWizardButtonOptions.ShowCaptionButton = false;
            this.ribbonPageGroupWizardButtonOptions.Text = "Editing Options";
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupEditTableOptions,
            this.ribbonPageGroupGenericEditingOptions,
            this.ribbonPageGroupMaintenance,
            this.ribbonPageGroupSearch,
            this.ribbonPageGroupSetup});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "    Home    ";
            // 
            // ribbonPageGroupEditTableOptions
            // 
            this.ribbonPageGroupEditTableOptions.ItemLinks.Add(this.barButtonItemNewRecord);
            this.ribbonPageGroupEditTableOptions.ItemLinks.Add(this.barButtonItemCopyRecord);
            this.ribbonPageGroupEditTableOptions.ItemLinks.Add(this.barButtonItemResetTableFilter);
            this.ribbonPageGroupEditTableOptions.Name = "ribbonPageGroupEditTableOptions";
            this.ribbonPageGroupEditTableOptions.ShowCaptionButton = false;
            this.ribbonPageGroupEditTableOptions.Text = "Table Options";
            // 
            // ribbonPageGroupGenericEditingOptions
            // 
            this.ribbonPageGroupGenericEditingOptions.ItemLinks.Add(this.barButtonItemGenericSave);
            this.ribbonPageGroupGenericEditingOptions.ItemLinks.Add(this.barButtonItemGenericDelete);
            this.ribbonPageGroupGenericEditingOptions.ItemLinks.Add(this.barButtonItemGenericCancel);
            this.ribbonPageGroupGenericEditingOptions.Name = "ribbonPageGroupGenericEditingOptions";
            this.ribbonPageGroupGenericEditingOptions.ShowCaptionButton = false;
            this.ribbonPageGroupGenericEditingOptions.Text = "Editing Options";
            // 
            // ribbonPageGroupMaintenance
            // 
            this.ribbonPageGroupMaintenance.ItemLinks.Add(this.barButtonItemShowChangeHistory);
            this.ribbonPageGroupMaintenance.Name = "ribbonPageGroupMaintenance";
            this.ribbonPageGroupMaintenance.ShowCaptionButton = false;
            this.ribbonPageGroupMaintenance.Text = "Maintenance";
            this.ribbonPageGroupMaintenance.Visible = false;
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barStaticItemSearchTableKeys);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditItemSearchMRU);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonItemFavorites);
            this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
            this.ribbonPageGroupSearch.ShowCaptionButton = false;
            this.ribbonPageGroupSearch.Text = "Search";
            this.ribbonPageGroupSearch.Visible = false;
            // 
            // ribbonPageGroupSetup
            // 
            this.ribbonPageGroupSetup.AllowTextClipping = false;
            this.ribbonPageGroupSetup.ItemLinks.Add(this.barSubItemSetupWizards);
            this.ribbonPageGroupSetup.Name = "ribbonPageGroupSetup";
            this.ribbonPageGroupSetup.ShowCaptionButton = false;
            this.ribbonPageGroupSetup.Text = "Setup";
            // 
            // ribbonPageZ3950Combined
            // 
            this.ribbonPageZ3950Combined.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCombinedServers,
            this.ribbonPageGroupCombinedSearches,
            this.ribbonPageGroupEditing});
            this.ribbonPageZ3950Combined.Name = "ribbonPageZ3950Combined";
            this.ribbonPageZ3950Combined.Text = "Z39.50";
            this.ribbonPageZ3950Combined.Visible = false;
            // 
            // ribbonPageGroupCombinedServers
            // 
            this.ribbonPageGroupCombinedServers.ItemLinks.Add(this.barSubItemZ3950ServerList);
            this.ribbonPageGroupCombinedServers.ItemLinks.Add(this.barSubItemZ3950ServerNew);
            this.ribbonPageGroupCombinedServers.Name = "ribbonPageGroupCombinedServers";
            this.ribbonPageGroupCombinedServers.ShowCaptionButton = false;
            this.ribbonPageGroupCombinedServers.Text = "Servers";
            // 
            // ribbonPageGroupCombinedSearches
            // 
            this.ribbonPageGroupCombinedSearches.ItemLinks.Add(this.barSubItemZ3950Searches);
            this.ribbonPageGroupCombinedSearches.ItemLinks.Add(this.barButtonItemZ3950SearchNew);
            this.ribbonPageGroupCombinedSearches.ItemLinks.Add(this.barButtonItemReorderSearches);
            this.ribbonPageGroupCombinedSearches.Name = "ribbonPageGroupCombinedSearches";
            this.ribbonPageGroupCombinedSearches.ShowCaptionButton = false;
            this.ribbonPageGroupCombinedSearches.Text = "Searches";
            // 
            // ribbonPageGroupEditing
            // 
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemGenericSave);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemGenericDelete);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemGenericCancel);
            this.ribbonPageGroupEditing.Name = "ribbonPageGroupEditing";
            this.ribbonPageGroupEditing.ShowCaptionButton = false;
            this.ribbonPageGroupEditing.Text = "Editing";
            // 
            // ribbonPageTemplates
            // 
            this.ribbonPageTemplates.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTemplates,
            this.ribbonPageGroupTemplatesEditing});
            this.ribbonPageTemplates.Name = "ribbonPageTemplates";
            this.ribbonPageTemplates.Text = "Email Templates";
            this.ribbonPageTemplates.Visible = false;
            // 
            // ribbonPageGroupTemplates
            // 
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonNewEmailTemplate);
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonItemEditTemplate);
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonItemCopyTemplate);
            this.ribbonPageGroupTemplates.Name = "ribbonPageGroupTemplates";
            this.ribbonPageGroupTemplates.ShowCaptionButton = false;
            this.ribbonPageGroupTemplates.Text = "Templates";
            // 
            // ribbonPageGroupTemplatesEditing
            // 
            this.ribbonPageGroupTemplatesEditing.ItemLinks.Add(this.barButtonItemGenericSave);
            this.ribbonPageGroupTemplatesEditing.ItemLinks.Add(this.barButtonItemGenericDelete);
            this.ribbonPageGroupTemplatesEditing.ItemLinks.Add(this.barButtonItemGenericCancel);
            this.ribbonPageGroupTemplatesEditing.Name = "ribbonPageGroupTemplatesEditing";
            this.ribbonPageGroupTemplatesEditing.ShowCaptionButton = false;
            this.ribbonPageGroupTemplatesEditing.Text = "Editing";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 717);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(992, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.splitContainerControlMainView);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 143);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(992, 574);
            this.clientPanel.TabIndex = 2;
            // 
            // splitContainerControlMainView
            // 
            this.splitContainerControlMainView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMainView.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlMainView.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControlMainView.Name = "splitContainerControlMainView";
            // 
            // splitContainerControlMainView.Panel1
            // 
            this.splitContainerControlMainView.Panel1.Controls.Add(this.panelControlNavigationPanel);
            this.splitContainerControlMainView.Panel1.MinSize = 282;
            // 
            // splitContainerControlMainView.Panel2
            // 
            this.splitContainerControlMainView.Panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerControlMainView.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControlMainView.Panel2.Controls.Add(this.popupControlContainerAddFavorite);
            this.splitContainerControlMainView.Panel2.Controls.Add(this.popupControlContainerReorderZ3950);
            this.splitContainerControlMainView.Panel2.Controls.Add(this.labelControlDefaultPanelContent);
            this.splitContainerControlMainView.Panel2.Text = "Panel2";
            this.splitContainerControlMainView.Size = new System.Drawing.Size(992, 574);
            this.splitContainerControlMainView.SplitterPosition = 282;
            this.splitContainerControlMainView.TabIndex = 0;
            // 
            // panelControlNavigationPanel
            // 
            this.panelControlNavigationPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlNavigationPanel.Controls.Add(this.panelControlBasic);
            this.panelControlNavigationPanel.Controls.Add(this.splitterControlNavigation);
            this.panelControlNavigationPanel.Controls.Add(this.panelControlSearch);
            this.panelControlNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlNavigationPanel.Location = new System.Drawing.Point(0, 0);
            this.panelControlNavigationPanel.Name = "panelControlNavigationPanel";
            this.panelControlNavigationPanel.Size = new System.Drawing.Size(282, 574);
            this.panelControlNavigationPanel.TabIndex = 0;
            // 
            // panelControlBasic
            // 
            this.panelControlBasic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBasic.Controls.Add(this.treeListBasicDisplay);
            this.panelControlBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlBasic.Location = new System.Drawing.Point(0, 0);
            this.panelControlBasic.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlBasic.Name = "panelControlBasic";
            this.panelControlBasic.Size = new System.Drawing.Size(282, 293);
            this.panelControlBasic.TabIndex = 2;
            // 
            // treeListBasicDisplay
            // 
            this.treeListBasicDisplay.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.treeListBasicDisplay.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeListBasicDisplay.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListBasicDisplay.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListBasicDisplay.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.treeListBasicDisplay.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeListBasicDisplay.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListBasicDisplay.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeListBasicDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListBasicDisplay.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListBasicDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListBasicDisplay.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.treeListBasicDisplay.Location = new System.Drawing.Point(0, 0);
            this.treeListBasicDisplay.Name = "treeListBasicDisplay";
            this.treeListBasicDisplay.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeListBasicDisplay.OptionsBehavior.Editable = false;
            this.treeListBasicDisplay.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListBasicDisplay.OptionsView.ShowColumns = false;
            this.treeListBasicDisplay.OptionsView.ShowHorzLines = false;
            this.treeListBasicDisplay.OptionsView.ShowIndicator = false;
            this.treeListBasicDisplay.OptionsView.ShowVertLines = false;
            this.treeListBasicDisplay.SelectImageList = this.imageCollectionSelectImages;
            this.treeListBasicDisplay.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeListBasicDisplay.Size = new System.Drawing.Size(282, 293);
            this.treeListBasicDisplay.StateImageList = this.imageListItems;
            this.treeListBasicDisplay.TabIndex = 0;
            this.treeListBasicDisplay.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            this.treeListBasicDisplay.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeListBasicDisplay_GetSelectImage);
            this.treeListBasicDisplay.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeListBasicDisplay_BeforeFocusNode);
            this.treeListBasicDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListBasicDisplay_MouseUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 49;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imageCollectionSelectImages
            // 
            this.imageCollectionSelectImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSelectImages.ImageStream")));
            this.imageCollectionSelectImages.Images.SetKeyName(0, "favs_16x16.png");
            // 
            // imageListItems
            // 
            this.imageListItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageListItems.ImageStream")));
            this.imageListItems.Images.SetKeyName(0, "copyrecord_16x16.png");
            this.imageListItems.Images.SetKeyName(1, "record_16x16.png");
            this.imageListItems.Images.SetKeyName(2, "table_16x16.png");
            this.imageListItems.Images.SetKeyName(3, "Key_20x20.png");
            this.imageListItems.Images.SetKeyName(4, "Lock16.png");
            // 
            // splitterControlNavigation
            // 
            this.splitterControlNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControlNavigation.Location = new System.Drawing.Point(0, 293);
            this.splitterControlNavigation.Name = "splitterControlNavigation";
            this.splitterControlNavigation.Size = new System.Drawing.Size(282, 5);
            this.splitterControlNavigation.TabIndex = 1;
            this.splitterControlNavigation.TabStop = false;
            // 
            // panelControlSearch
            // 
            this.panelControlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSearch.Controls.Add(this.treeListSearchDisplay);
            this.panelControlSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlSearch.Location = new System.Drawing.Point(0, 298);
            this.panelControlSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlSearch.Name = "panelControlSearch";
            this.panelControlSearch.Size = new System.Drawing.Size(282, 276);
            this.panelControlSearch.TabIndex = 0;
            // 
            // treeListSearchDisplay
            // 
            this.treeListSearchDisplay.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.treeListSearchDisplay.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeListSearchDisplay.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListSearchDisplay.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListSearchDisplay.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeListSearchDisplay.Appearance.Row.Options.UseForeColor = true;
            this.treeListSearchDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListSearchDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSearchDisplay.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.treeListSearchDisplay.Location = new System.Drawing.Point(0, 0);
            this.treeListSearchDisplay.Name = "treeListSearchDisplay";
            this.treeListSearchDisplay.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeListSearchDisplay.OptionsBehavior.Editable = false;
            this.treeListSearchDisplay.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSearchDisplay.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListSearchDisplay.OptionsView.ShowColumns = false;
            this.treeListSearchDisplay.OptionsView.ShowHorzLines = false;
            this.treeListSearchDisplay.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListSearchDisplay.OptionsView.ShowIndicator = false;
            this.treeListSearchDisplay.OptionsView.ShowRoot = false;
            this.treeListSearchDisplay.OptionsView.ShowVertLines = false;
            this.treeListSearchDisplay.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeListSearchDisplay.Size = new System.Drawing.Size(282, 276);
            this.treeListSearchDisplay.StateImageList = this.imageListItems;
            this.treeListSearchDisplay.TabIndex = 0;
            this.treeListSearchDisplay.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListSearch_GetStateImage);
            this.treeListSearchDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListSearchDisplay_MouseUp);
            // 
            // popupControlContainerAddFavorite
            // 
            this.popupControlContainerAddFavorite.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupControlContainerAddFavorite.Controls.Add(this.pictureBoxFavorite);
            this.popupControlContainerAddFavorite.Controls.Add(this.simpleButtonCancelAddFavorite);
            this.popupControlContainerAddFavorite.Controls.Add(this.simpleButtonAddFavorite);
            this.popupControlContainerAddFavorite.Controls.Add(this.labelControlAddFavorite);
            this.popupControlContainerAddFavorite.Controls.Add(this.labelControlFavoriteName);
            this.popupControlContainerAddFavorite.Controls.Add(this.textEditFavoriteName);
            this.popupControlContainerAddFavorite.Location = new System.Drawing.Point(42, 107);
            this.popupControlContainerAddFavorite.Name = "popupControlContainerAddFavorite";
            this.popupControlContainerAddFavorite.Ribbon = this.ribbon;
            this.popupControlContainerAddFavorite.Size = new System.Drawing.Size(380, 96);
            this.popupControlContainerAddFavorite.TabIndex = 5;
            this.popupControlContainerAddFavorite.Visible = false;
            // 
            // pictureBoxFavorite
            // 
            this.pictureBoxFavorite.Image = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.favs_32x32;
            this.pictureBoxFavorite.Location = new System.Drawing.Point(7, 3);
            this.pictureBoxFavorite.Name = "pictureBoxFavorite";
            this.pictureBoxFavorite.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxFavorite.TabIndex = 5;
            this.pictureBoxFavorite.TabStop = false;
            // 
            // simpleButtonCancelAddFavorite
            // 
            this.simpleButtonCancelAddFavorite.Location = new System.Drawing.Point(297, 68);
            this.simpleButtonCancelAddFavorite.Name = "simpleButtonCancelAddFavorite";
            this.simpleButtonCancelAddFavorite.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancelAddFavorite.TabIndex = 4;
            this.simpleButtonCancelAddFavorite.Text = "Cancel";
            this.simpleButtonCancelAddFavorite.Click += new System.EventHandler(this.simpleButtonCancelAddFavorite_Click);
            // 
            // simpleButtonAddFavorite
            // 
            this.simpleButtonAddFavorite.Location = new System.Drawing.Point(216, 68);
            this.simpleButtonAddFavorite.Name = "simpleButtonAddFavorite";
            this.simpleButtonAddFavorite.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAddFavorite.TabIndex = 3;
            this.simpleButtonAddFavorite.Text = "Add";
            this.simpleButtonAddFavorite.Click += new System.EventHandler(this.simpleButtonAddFavorite_Click);
            // 
            // labelControlAddFavorite
            // 
            this.labelControlAddFavorite.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControlAddFavorite.Location = new System.Drawing.Point(50, 8);
            this.labelControlAddFavorite.Name = "labelControlAddFavorite";
            this.labelControlAddFavorite.Size = new System.Drawing.Size(105, 23);
            this.labelControlAddFavorite.TabIndex = 2;
            this.labelControlAddFavorite.Text = "Add Favorite";
            // 
            // labelControlFavoriteName
            // 
            this.labelControlFavoriteName.Location = new System.Drawing.Point(6, 43);
            this.labelControlFavoriteName.Name = "labelControlFavoriteName";
            this.labelControlFavoriteName.Size = new System.Drawing.Size(27, 13);
            this.labelControlFavoriteName.TabIndex = 1;
            this.labelControlFavoriteName.Text = "Name";
            // 
            // textEditFavoriteName
            // 
            this.textEditFavoriteName.Location = new System.Drawing.Point(37, 39);
            this.textEditFavoriteName.MenuManager = this.ribbon;
            this.textEditFavoriteName.Name = "textEditFavoriteName";
            this.textEditFavoriteName.Size = new System.Drawing.Size(335, 20);
            this.textEditFavoriteName.TabIndex = 0;
            // 
            // labelControlDefaultPanelContent
            // 
            this.labelControlDefaultPanelContent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlDefaultPanelContent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlDefaultPanelContent.Location = new System.Drawing.Point(77, 281);
            this.labelControlDefaultPanelContent.Name = "labelControlDefaultPanelContent";
            this.labelControlDefaultPanelContent.Size = new System.Drawing.Size(547, 13);
            this.labelControlDefaultPanelContent.TabIndex = 0;
            this.labelControlDefaultPanelContent.Text = "Select an item from the left to modify.";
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
            this.checkEdit3.Size = new System.Drawing.Size(82, 19);
            this.checkEdit3.TabIndex = 3;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(54, 31);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Values";
            this.checkEdit2.Size = new System.Drawing.Size(62, 19);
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
            this.checkEdit1.Size = new System.Drawing.Size(50, 19);
            this.checkEdit1.TabIndex = 1;
            // 
            // mruEditSearch
            // 
            this.mruEditSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mruEditSearch.Location = new System.Drawing.Point(4, 2);
            this.mruEditSearch.Name = "mruEditSearch";
            this.mruEditSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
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
            // popupMenuFavoriteNode
            // 
            this.popupMenuFavoriteNode.ItemLinks.Add(this.barButtonRemoveFavorite);
            this.popupMenuFavoriteNode.Name = "popupMenuFavoriteNode";
            this.popupMenuFavoriteNode.Ribbon = this.ribbon;
            // 
            // popupMenuRegularNode
            // 
            this.popupMenuRegularNode.ItemLinks.Add(this.barButtonAddFavorite);
            this.popupMenuRegularNode.Name = "popupMenuRegularNode";
            this.popupMenuRegularNode.Ribbon = this.ribbon;
            // 
            // FormCustomization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 748);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCustomization";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Customization";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCustomization_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCustomization_FormClosed);
            this.Load += new System.EventHandler(this.FormCustomization_Load);
            this.Shown += new System.EventHandler(this.FormCustomization_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerReorderZ3950)).EndInit();
            this.popupControlContainerReorderZ3950.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchReorderPanel)).EndInit();
            this.panelControlZSearchReorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelListBox)).EndInit();
            this.panelControlZSearchPanelListBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSearchReorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelButtons)).EndInit();
            this.panelControlZSearchPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChangeHistoryOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavorites)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMainView)).EndInit();
            this.splitContainerControlMainView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNavigationPanel)).EndInit();
            this.panelControlNavigationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBasic)).EndInit();
            this.panelControlBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListBasicDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSelectImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).EndInit();
            this.panelControlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSearchDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerAddFavorite)).EndInit();
            this.popupControlContainerAddFavorite.ResumeLayout(false);
            this.popupControlContainerAddFavorite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFavorite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFavoriteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFavoriteNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRegularNode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonExit;
        private DevExpress.XtraBars.BarEditItem barEditItemSearchMRU;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        private DevExpress.XtraBars.BarEditItem barEditItemKeys;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraBars.BarEditItem barEditItemValues;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraBars.BarEditItem barEditItemDescriptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndoChanges;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefreshItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefreshTable;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950;
        private DevExpress.XtraBars.BarSubItem barSubItemZ3950ServerList;
        private DevExpress.XtraBars.BarSubItem barSubItemZ3950Searches;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950SearchNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950SearchSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950SearchDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950ServerSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZ3950ServerDelete;
        private DevExpress.XtraBars.BarSubItem barSubItemZ3950ServerNew;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSearchTableKeys;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReorderSearches;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerReorderZ3950;
        private DevExpress.XtraEditors.PanelControl panelControlZSearchReorderPanel;
        private DevExpress.XtraEditors.PanelControl panelControlZSearchPanelListBox;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlSearchReorder;
        private DevExpress.XtraEditors.PanelControl panelControlZSearchPanelButtons;
        private DevExpress.XtraEditors.LabelControl labelControlZSearchReorderDirections;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZSearchReorderCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZSearchReorderSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTableRowSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTableRowCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenericSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenericDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenericCancel;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast30Days;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast7Days;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingLast365Days;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowChangeHistory;
        private DevExpress.XtraBars.PopupMenu popupMenuChangeHistoryOptions;
        private DevExpress.XtraBars.BarCheckItem barCheckItemTrackingShowAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonNewEmailTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFavorites;
        private DevExpress.XtraBars.PopupMenu popupMenuFavorites;
        private DevExpress.XtraBars.BarButtonItem barButtonRemoveFavorite;
        private DevExpress.XtraBars.BarButtonItem barButtonAddFavorite;
        private DevExpress.XtraBars.BarButtonItem barButtonWizardControlFirst;
        private DevExpress.XtraBars.BarButtonItem barButtonWizardControlBack;
        private DevExpress.XtraBars.BarButtonItem barButtonWizardControlForward;
        private DevExpress.XtraBars.BarButtonItem barButtonWizardControlLast;
        private DevExpress.XtraBars.BarButtonItem barButtonWizardControlClose;
        private DevExpress.XtraBars.BarSubItem barSubItemSetupWizards;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetTableFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryZ3950;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageZ3950Servers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950Servers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950ServerOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageZ3950Searches;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950Searches;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950SearchesOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryTableEditing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTableRowEditing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTableEditing;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryKeyOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageKeyEditing;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryWizards;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSetupWizard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWizardsControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWizardEditTableOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWizardButtonOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditTableOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupGenericEditingOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupMaintenance;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSetup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageZ3950Combined;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCombinedServers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCombinedSearches;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemplatesEditing;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMainView;
        private DevExpress.XtraEditors.PanelControl panelControlNavigationPanel;
        private DevExpress.XtraEditors.PanelControl panelControlBasic;
        private DevExpress.XtraTreeList.TreeList treeListBasicDisplay;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageCollectionSelectImages;
        private DevExpress.Utils.ImageCollection imageListItems;
        private DevExpress.XtraEditors.SplitterControl splitterControlNavigation;
        private DevExpress.XtraEditors.PanelControl panelControlSearch;
        private DevExpress.XtraTreeList.TreeList treeListSearchDisplay;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerAddFavorite;
        private System.Windows.Forms.PictureBox pictureBoxFavorite;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelAddFavorite;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddFavorite;
        private DevExpress.XtraEditors.LabelControl labelControlAddFavorite;
        private DevExpress.XtraEditors.LabelControl labelControlFavoriteName;
        private DevExpress.XtraEditors.TextEdit textEditFavoriteName;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultPanelContent;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.MRUEdit mruEditSearch;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.PopupMenu popupMenuFavoriteNode;
        private DevExpress.XtraBars.PopupMenu popupMenuRegularNode;

    }
}
