namespace RalbeTec.ILLiad.Client
{
    partial class FormRequestList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip70 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            this.gridControlRequestList = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequestList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new RalbeTec.ILLiad.Client.Controls.CustomRibbonControl();
            this.barStaticCount = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroupProcessTypes = new DevExpress.XtraBars.BarButtonGroup();
            this.barCheckSearchBorrowing = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchDocDel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchLending = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonGroupSearchLimits = new DevExpress.XtraBars.BarButtonGroup();
            this.barCheckSearchActive = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchCheckedOut = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchCancelled = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchFinished = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonSearchClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRoute = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancel = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlCancellation = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestCancellation = new RalbeTec.ILLiad.Client.Controls.RequestCancellation(this.components);
            this.barButtonOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonPrintSelectedRequests = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintAllRequests = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintLendingInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAppendInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearPrintQueues = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEmptyCancellationPrintQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchUserInfo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchUserInfo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonCriteriaUsername = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaLastName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaFirstName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaEmail = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaSsn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaLendingLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaUserAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchCitationInfo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchCitationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonCriteriaLoanTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaLoanAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaJournalTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaArticleTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaArticleAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaCallNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaCitationAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonCriteriaTransactionNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaIllNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaEspNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaInvoiceNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCriteriaNumberAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRouteToDocumentDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRouteFromBorrowingToDocDel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonEmailRoute = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEmailRoute = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItemAddFlag = new DevExpress.XtraBars.BarSubItem();
            this.barButtonRemoveFlag = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryRequests = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageProcess = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategorySearching = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageRequestsSearching = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearchRequests = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSearchProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEditSearchNumberx = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditSearchCitationInformationx = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenuRouteDocDel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRouteBorrowing = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRouteLending = new DevExpress.XtraBars.PopupMenu(this.components);
            this.backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            this.popupMenuCriteriaUser = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuCriteriaCitation = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuCriteriaNumber = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequestList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequestList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).BeginInit();
            this.popupControlCancellation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchCitationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteFromBorrowingToDocDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchNumberx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchCitationInformationx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteDocDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaCitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRequestList
            // 
            this.gridControlRequestList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlRequestList, true);
            this.gridControlRequestList.Location = new System.Drawing.Point(0, 141);
            this.gridControlRequestList.MainView = this.gridViewRequestList;
            this.gridControlRequestList.Name = "gridControlRequestList";
            this.gridControlRequestList.Size = new System.Drawing.Size(878, 281);
            this.gridControlRequestList.TabIndex = 0;
            this.gridControlRequestList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequestList});
            // 
            // gridViewRequestList
            // 
            this.gridViewRequestList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewRequestList.GridControl = this.gridControlRequestList;
            this.gridViewRequestList.Name = "gridViewRequestList";
            this.gridViewRequestList.OptionsBehavior.Editable = false;
            this.gridViewRequestList.OptionsLayout.StoreAllOptions = true;
            this.gridViewRequestList.OptionsLayout.StoreAppearance = true;
            this.gridViewRequestList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequestList.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewRequestList.OptionsSelection.MultiSelect = true;
            this.gridViewRequestList.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequestList.OptionsView.ShowIndicator = false;
            this.gridViewRequestList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRequestList_RowStyle);
            this.gridViewRequestList.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewRequestList_ShowGridMenu);
            this.gridViewRequestList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRequestList_SelectionChanged);
            this.gridViewRequestList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewRequestList_KeyDown);
            this.gridViewRequestList.DoubleClick += new System.EventHandler(this.gridViewRequestList_DoubleClick);
            this.gridViewRequestList.RowCountChanged += new System.EventHandler(this.gridViewRequestList_RowCountChanged);
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barStaticCount,
            this.barButtonGroupProcessTypes,
            this.barButtonGroupSearchLimits,
            this.barButtonSearch,
            this.barCheckSearchBorrowing,
            this.barCheckSearchDocDel,
            this.barCheckSearchLending,
            this.barCheckSearchActive,
            this.barCheckSearchCancelled,
            this.barCheckSearchFinished,
            this.barButtonSearchClear,
            this.barButtonRoute,
            this.barButtonCancel,
            this.barButtonOpen,
            this.barButtonView,
            this.barButtonExport,
            this.barButtonPrint,
            this.barButtonPrintSelectedRequests,
            this.barButtonPrintAllRequests,
            this.barButtonClearPrintQueues,
            this.barEditSearchUserInfo,
            this.barButtonCriteriaUsername,
            this.barButtonCriteriaLastName,
            this.barButtonCriteriaFirstName,
            this.barButtonCriteriaEmail,
            this.barButtonCriteriaSsn,
            this.barButtonCriteriaNumber,
            this.barButtonCriteriaOrganization,
            this.barButtonCriteriaLendingLibrary,
            this.barButtonCriteriaUserAll,
            this.barEditSearchCitationInfo,
            this.barButtonCriteriaLoanTitle,
            this.barButtonCriteriaLoanAuthor,
            this.barButtonCriteriaJournalTitle,
            this.barButtonCriteriaArticleTitle,
            this.barButtonCriteriaArticleAuthor,
            this.barButtonCriteriaCallNumber,
            this.barButtonCriteriaCitationAll,
            this.barEditSearchNumber,
            this.barButtonCriteriaTransactionNumber,
            this.barButtonCriteriaIllNumber,
            this.barButtonCriteriaEspNumber,
            this.barButtonCriteriaInvoiceNumber,
            this.barButtonCriteriaNumberAll,
            this.barButtonItemPrintLendingInvoices,
            this.barButtonItemAppendInvoices,
            this.barButtonRouteToDocumentDelivery,
            this.barCheckSearchCheckedOut,
            this.barButtonItemEmptyCancellationPrintQueue,
            this.barButtonEmailRoute,
            this.barSubItemAddFlag,
            this.barButtonRemoveFlag});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 68;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryRequests,
            this.ribbonPageCategorySearching});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditSearchNumberx,
            this.repositoryItemTextEditSearchCitationInformationx,
            this.repositoryItemSearchUserInfo,
            this.repositoryItemSearchCitationInfo,
            this.repositoryItemSearchNumber});
            this.ribbon.Size = new System.Drawing.Size(878, 141);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barStaticCount
            // 
            this.barStaticCount.Id = 0;
            this.barStaticCount.Name = "barStaticCount";
            this.barStaticCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonGroupProcessTypes
            // 
            this.barButtonGroupProcessTypes.Caption = "Process Types";
            this.barButtonGroupProcessTypes.Id = 7;
            this.barButtonGroupProcessTypes.ItemLinks.Add(this.barCheckSearchBorrowing, "B");
            this.barButtonGroupProcessTypes.ItemLinks.Add(this.barCheckSearchDocDel, "D");
            this.barButtonGroupProcessTypes.ItemLinks.Add(this.barCheckSearchLending, "L");
            this.barButtonGroupProcessTypes.Name = "barButtonGroupProcessTypes";
            toolTipTitleItem44.Text = "Process Types";
            superToolTip44.Items.Add(toolTipTitleItem44);
            this.barButtonGroupProcessTypes.SuperTip = superToolTip44;
            // 
            // barCheckSearchBorrowing
            // 
            this.barCheckSearchBorrowing.AllowAllUp = true;
            this.barCheckSearchBorrowing.BindableChecked = true;
            this.barCheckSearchBorrowing.Caption = "Borrowing";
            this.barCheckSearchBorrowing.Checked = true;
            this.barCheckSearchBorrowing.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing16;
            this.barCheckSearchBorrowing.Id = 16;
            this.barCheckSearchBorrowing.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing32;
            this.barCheckSearchBorrowing.Name = "barCheckSearchBorrowing";
            toolTipTitleItem45.Text = "Borrowing";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Limit search results to Borrowing requests.";
            superToolTip45.Items.Add(toolTipTitleItem45);
            superToolTip45.Items.Add(toolTipItem45);
            this.barCheckSearchBorrowing.SuperTip = superToolTip45;
            // 
            // barCheckSearchDocDel
            // 
            this.barCheckSearchDocDel.AllowAllUp = true;
            this.barCheckSearchDocDel.BindableChecked = true;
            this.barCheckSearchDocDel.Caption = "Document Delivery";
            this.barCheckSearchDocDel.Checked = true;
            this.barCheckSearchDocDel.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery16;
            this.barCheckSearchDocDel.Id = 17;
            this.barCheckSearchDocDel.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery32;
            this.barCheckSearchDocDel.Name = "barCheckSearchDocDel";
            toolTipTitleItem46.Text = "Document Delivery";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Limit search results to Document Delivery requests.";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipItem46);
            this.barCheckSearchDocDel.SuperTip = superToolTip46;
            // 
            // barCheckSearchLending
            // 
            this.barCheckSearchLending.AllowAllUp = true;
            this.barCheckSearchLending.BindableChecked = true;
            this.barCheckSearchLending.Caption = "Lending";
            this.barCheckSearchLending.Checked = true;
            this.barCheckSearchLending.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending16;
            this.barCheckSearchLending.Id = 18;
            this.barCheckSearchLending.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending32;
            this.barCheckSearchLending.Name = "barCheckSearchLending";
            toolTipTitleItem47.Text = "Lending";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Limit search results to Lending requests.";
            superToolTip47.Items.Add(toolTipTitleItem47);
            superToolTip47.Items.Add(toolTipItem47);
            this.barCheckSearchLending.SuperTip = superToolTip47;
            // 
            // barButtonGroupSearchLimits
            // 
            this.barButtonGroupSearchLimits.Caption = "Limits";
            this.barButtonGroupSearchLimits.Id = 8;
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchActive, "AC");
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchCheckedOut);
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchCancelled, "CA");
            this.barButtonGroupSearchLimits.ItemLinks.Add(this.barCheckSearchFinished, "FI");
            this.barButtonGroupSearchLimits.Name = "barButtonGroupSearchLimits";
            toolTipTitleItem48.Text = "Limits";
            superToolTip48.Items.Add(toolTipTitleItem48);
            this.barButtonGroupSearchLimits.SuperTip = superToolTip48;
            // 
            // barCheckSearchActive
            // 
            this.barCheckSearchActive.AllowAllUp = true;
            this.barCheckSearchActive.Caption = "Active";
            this.barCheckSearchActive.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit16;
            this.barCheckSearchActive.GroupIndex = 4;
            this.barCheckSearchActive.Id = 19;
            this.barCheckSearchActive.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barCheckSearchActive.Name = "barCheckSearchActive";
            toolTipTitleItem49.Text = "Active";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Limit search results to only active requests.";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipItem48);
            this.barCheckSearchActive.SuperTip = superToolTip49;
            // 
            // barCheckSearchCheckedOut
            // 
            this.barCheckSearchCheckedOut.AllowAllUp = true;
            this.barCheckSearchCheckedOut.Caption = "Checked Out";
            this.barCheckSearchCheckedOut.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut16;
            this.barCheckSearchCheckedOut.GroupIndex = 4;
            this.barCheckSearchCheckedOut.Id = 63;
            this.barCheckSearchCheckedOut.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckOut32;
            this.barCheckSearchCheckedOut.Name = "barCheckSearchCheckedOut";
            toolTipTitleItem50.Text = "Checked Out";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Limit search results to only checked out requests.";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipItem49);
            this.barCheckSearchCheckedOut.SuperTip = superToolTip50;
            // 
            // barCheckSearchCancelled
            // 
            this.barCheckSearchCancelled.AllowAllUp = true;
            this.barCheckSearchCancelled.Caption = "Cancelled";
            this.barCheckSearchCancelled.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barCheckSearchCancelled.GroupIndex = 4;
            this.barCheckSearchCancelled.Id = 20;
            this.barCheckSearchCancelled.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barCheckSearchCancelled.Name = "barCheckSearchCancelled";
            toolTipTitleItem51.Text = "Cancelled";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Limit search results to only cancelled requests.";
            superToolTip51.Items.Add(toolTipTitleItem51);
            superToolTip51.Items.Add(toolTipItem50);
            this.barCheckSearchCancelled.SuperTip = superToolTip51;
            // 
            // barCheckSearchFinished
            // 
            this.barCheckSearchFinished.AllowAllUp = true;
            this.barCheckSearchFinished.Caption = "Finished";
            this.barCheckSearchFinished.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Savings16;
            this.barCheckSearchFinished.GroupIndex = 4;
            this.barCheckSearchFinished.Id = 21;
            this.barCheckSearchFinished.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Savings32;
            this.barCheckSearchFinished.Name = "barCheckSearchFinished";
            toolTipTitleItem56.Text = "Finished";
            toolTipItem54.LeftIndent = 6;
            toolTipItem54.Text = "Limit search results to only finished requests.";
            superToolTip56.Items.Add(toolTipTitleItem56);
            superToolTip56.Items.Add(toolTipItem54);
            this.barCheckSearchFinished.SuperTip = superToolTip56;
            // 
            // barButtonSearch
            // 
            this.barButtonSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.DropDownControl = this.popupMenuSearch;
            this.barButtonSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearch.Id = 15;
            this.barButtonSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearch.Name = "barButtonSearch";
            toolTipTitleItem57.Text = "Search";
            superToolTip57.Items.Add(toolTipTitleItem57);
            this.barButtonSearch.SuperTip = superToolTip57;
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearch_ItemClick);
            // 
            // popupMenuSearch
            // 
            this.popupMenuSearch.ItemLinks.Add(this.barButtonSearchClear, "C");
            this.popupMenuSearch.Name = "popupMenuSearch";
            this.popupMenuSearch.Ribbon = this.ribbon;
            // 
            // barButtonSearchClear
            // 
            this.barButtonSearchClear.Caption = "Clear";
            this.barButtonSearchClear.Id = 22;
            this.barButtonSearchClear.Name = "barButtonSearchClear";
            toolTipTitleItem58.Text = "Clear";
            superToolTip58.Items.Add(toolTipTitleItem58);
            this.barButtonSearchClear.SuperTip = superToolTip58;
            this.barButtonSearchClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchClear_ItemClick);
            // 
            // barButtonRoute
            // 
            this.barButtonRoute.ActAsDropDown = true;
            this.barButtonRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonRoute.Caption = "Route";
            this.barButtonRoute.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonRoute.Id = 23;
            this.barButtonRoute.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonRoute.Name = "barButtonRoute";
            toolTipTitleItem59.Text = "Route";
            superToolTip59.Items.Add(toolTipTitleItem59);
            this.barButtonRoute.SuperTip = superToolTip59;
            // 
            // barButtonCancel
            // 
            this.barButtonCancel.ActAsDropDown = true;
            this.barButtonCancel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonCancel.Caption = "Cancel";
            this.barButtonCancel.DropDownControl = this.popupControlCancellation;
            this.barButtonCancel.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonCancel.Id = 24;
            this.barButtonCancel.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonCancel.Name = "barButtonCancel";
            toolTipTitleItem60.Text = "Cancel";
            superToolTip60.Items.Add(toolTipTitleItem60);
            this.barButtonCancel.SuperTip = superToolTip60;
            // 
            // popupControlCancellation
            // 
            this.popupControlCancellation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlCancellation.CloseOnOuterMouseClick = false;
            this.popupControlCancellation.Controls.Add(this.requestCancellation);
            this.popupControlCancellation.Location = new System.Drawing.Point(12, 250);
            this.popupControlCancellation.Name = "popupControlCancellation";
            this.popupControlCancellation.Ribbon = this.ribbon;
            this.popupControlCancellation.Size = new System.Drawing.Size(459, 111);
            this.popupControlCancellation.TabIndex = 4;
            this.popupControlCancellation.Visible = false;
            this.popupControlCancellation.Popup += new System.EventHandler(this.popupControlCancellation_Popup);
            // 
            // requestCancellation
            // 
            this.requestCancellation.CancellatioButtonText = "&Cancel Request";
            this.requestCancellation.CancelType = RalbeTec.ILLiad.Client.Controls.RequestCancellation.CancellationType.Cancel;
            this.requestCancellation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestCancellation.Location = new System.Drawing.Point(0, 0);
            this.requestCancellation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.requestCancellation.Name = "requestCancellation";
            this.requestCancellation.ProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.requestCancellation.ReasonLabelText = "&Reason for Cancellation";
            this.requestCancellation.ShowEmailCheckboxes = true;
            this.requestCancellation.ShowPrintCheckbox = true;
            this.requestCancellation.Size = new System.Drawing.Size(459, 111);
            this.requestCancellation.TabIndex = 4;
            this.requestCancellation.Transaction = null;
            this.requestCancellation.TransactionsToProcess = null;
            this.requestCancellation.RequestCancelled += new RalbeTec.ILLiad.Client.Controls.RequestCancelledEventHandler(this.requestCancellation_RequestCancelled);
            // 
            // barButtonOpen
            // 
            this.barButtonOpen.Caption = "Open";
            this.barButtonOpen.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record16;
            this.barButtonOpen.Id = 25;
            this.barButtonOpen.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
            this.barButtonOpen.Name = "barButtonOpen";
            toolTipTitleItem61.Text = "Open";
            superToolTip61.Items.Add(toolTipTitleItem61);
            this.barButtonOpen.SuperTip = superToolTip61;
            this.barButtonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpen_ItemClick);
            // 
            // barButtonView
            // 
            this.barButtonView.Caption = "View";
            this.barButtonView.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Find16;
            this.barButtonView.Id = 26;
            this.barButtonView.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Find32;
            this.barButtonView.Name = "barButtonView";
            toolTipTitleItem62.Text = "View";
            superToolTip62.Items.Add(toolTipTitleItem62);
            this.barButtonView.SuperTip = superToolTip62;
            this.barButtonView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonView_ItemClick);
            // 
            // barButtonExport
            // 
            this.barButtonExport.Caption = "Export";
            this.barButtonExport.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs16;
            this.barButtonExport.Id = 27;
            this.barButtonExport.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs32;
            this.barButtonExport.Name = "barButtonExport";
            toolTipTitleItem63.Text = "Export";
            superToolTip63.Items.Add(toolTipTitleItem63);
            this.barButtonExport.SuperTip = superToolTip63;
            this.barButtonExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExport_ItemClick);
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonPrint.Caption = "Print";
            this.barButtonPrint.DropDownControl = this.popupMenuPrint;
            this.barButtonPrint.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord16;
            this.barButtonPrint.Id = 28;
            this.barButtonPrint.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
            this.barButtonPrint.Name = "barButtonPrint";
            toolTipTitleItem64.Text = "Print";
            superToolTip64.Items.Add(toolTipTitleItem64);
            this.barButtonPrint.SuperTip = superToolTip64;
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.ItemLinks.Add(this.barButtonPrintSelectedRequests, "PR");
            this.popupMenuPrint.ItemLinks.Add(this.barButtonPrintAllRequests, "PI");
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemPrintLendingInvoices, true, "PN");
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemAppendInvoices, "AN");
            this.popupMenuPrint.ItemLinks.Add(this.barButtonClearPrintQueues, true, "C");
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemEmptyCancellationPrintQueue, "Q");
            this.popupMenuPrint.Name = "popupMenuPrint";
            this.popupMenuPrint.Ribbon = this.ribbon;
            // 
            // barButtonPrintSelectedRequests
            // 
            this.barButtonPrintSelectedRequests.Caption = "&Print Selected Requests";
            this.barButtonPrintSelectedRequests.Id = 33;
            this.barButtonPrintSelectedRequests.Name = "barButtonPrintSelectedRequests";
            toolTipTitleItem65.Text = "Print Selected Requests";
            superToolTip65.Items.Add(toolTipTitleItem65);
            this.barButtonPrintSelectedRequests.SuperTip = superToolTip65;
            this.barButtonPrintSelectedRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // barButtonPrintAllRequests
            // 
            this.barButtonPrintAllRequests.Caption = "Print &All Requests";
            this.barButtonPrintAllRequests.Id = 34;
            this.barButtonPrintAllRequests.Name = "barButtonPrintAllRequests";
            toolTipTitleItem66.Text = "Print All Requests";
            superToolTip66.Items.Add(toolTipTitleItem66);
            this.barButtonPrintAllRequests.SuperTip = superToolTip66;
            this.barButtonPrintAllRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintAllRequests_ItemClick);
            // 
            // barButtonItemPrintLendingInvoices
            // 
            this.barButtonItemPrintLendingInvoices.Caption = "Print &Invoices for Selected Requests";
            this.barButtonItemPrintLendingInvoices.Enabled = false;
            this.barButtonItemPrintLendingInvoices.Id = 60;
            this.barButtonItemPrintLendingInvoices.Name = "barButtonItemPrintLendingInvoices";
            toolTipTitleItem67.Text = "Append Invoices";
            superToolTip67.Items.Add(toolTipTitleItem67);
            this.barButtonItemPrintLendingInvoices.SuperTip = superToolTip67;
            this.barButtonItemPrintLendingInvoices.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonItemPrintLendingInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintLendingInvoices_ItemClick);
            // 
            // barButtonItemAppendInvoices
            // 
            this.barButtonItemAppendInvoices.Caption = "Append I&nvoices for Selected Requests";
            this.barButtonItemAppendInvoices.Enabled = false;
            this.barButtonItemAppendInvoices.Id = 61;
            this.barButtonItemAppendInvoices.Name = "barButtonItemAppendInvoices";
            toolTipTitleItem69.Text = "Append Invoices\r\n";
            superToolTip68.Items.Add(toolTipTitleItem69);
            this.barButtonItemAppendInvoices.SuperTip = superToolTip68;
            this.barButtonItemAppendInvoices.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonItemAppendInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAppendInvoices_ItemClick);
            // 
            // barButtonClearPrintQueues
            // 
            this.barButtonClearPrintQueues.Caption = "&Clear Print Queue";
            this.barButtonClearPrintQueues.Id = 35;
            this.barButtonClearPrintQueues.Name = "barButtonClearPrintQueues";
            toolTipTitleItem71.Text = "Clear Print Queue";
            superToolTip69.Items.Add(toolTipTitleItem71);
            this.barButtonClearPrintQueues.SuperTip = superToolTip69;
            this.barButtonClearPrintQueues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearPrintQueues_ItemClick);
            // 
            // barButtonItemEmptyCancellationPrintQueue
            // 
            this.barButtonItemEmptyCancellationPrintQueue.Caption = "&Empty Cancellation Print Queue";
            this.barButtonItemEmptyCancellationPrintQueue.Id = 64;
            this.barButtonItemEmptyCancellationPrintQueue.Name = "barButtonItemEmptyCancellationPrintQueue";
            toolTipTitleItem72.Text = "Empty the cancellation print queue";
            superToolTip70.Items.Add(toolTipTitleItem72);
            this.barButtonItemEmptyCancellationPrintQueue.SuperTip = superToolTip70;
            this.barButtonItemEmptyCancellationPrintQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEmptyCancellationPrintQueue_ItemClick);
            // 
            // barEditSearchUserInfo
            // 
            this.barEditSearchUserInfo.Caption = "User Information";
            this.barEditSearchUserInfo.Edit = this.repositoryItemSearchUserInfo;
            this.barEditSearchUserInfo.EditValue = "";
            this.barEditSearchUserInfo.EditWidth = 150;
            this.barEditSearchUserInfo.Id = 36;
            this.barEditSearchUserInfo.Name = "barEditSearchUserInfo";
            toolTipTitleItem73.Text = "User Information Search Criteria";
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Searches for requests using user information and lending symbol.";
            toolTipTitleItem75.LeftIndent = 6;
            toolTipTitleItem75.Text = "Username (U)\r\nLastName (LN)\r\nFirstName (FN)\r\nEmail (E)\r\nSSN (SSN)\r\nNumber (N)\r\nO" +
    "rganization (O)\r\nLendingLibrary (LL)";
            superToolTip73.Items.Add(toolTipTitleItem73);
            superToolTip73.Items.Add(toolTipItem60);
            superToolTip73.Items.Add(toolTipSeparatorItem12);
            superToolTip73.Items.Add(toolTipTitleItem75);
            this.barEditSearchUserInfo.SuperTip = superToolTip73;
            // 
            // repositoryItemSearchUserInfo
            // 
            this.repositoryItemSearchUserInfo.AutoHeight = false;
            this.repositoryItemSearchUserInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ALL", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance2, "", null, null, true)});
            this.repositoryItemSearchUserInfo.Name = "repositoryItemSearchUserInfo";
            this.repositoryItemSearchUserInfo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchUserInfo_ButtonClick);
            this.repositoryItemSearchUserInfo.EditValueChanged += new System.EventHandler(this.repositoryItemSearchUserInfo_EditValueChanged);
            this.repositoryItemSearchUserInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearch_KeyDown);
            // 
            // barButtonCriteriaUsername
            // 
            this.barButtonCriteriaUsername.AllowAllUp = true;
            this.barButtonCriteriaUsername.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaUsername.Caption = "Username (U)";
            this.barButtonCriteriaUsername.GroupIndex = 2;
            this.barButtonCriteriaUsername.Id = 37;
            this.barButtonCriteriaUsername.Name = "barButtonCriteriaUsername";
            this.barButtonCriteriaUsername.Tag = "U";
            this.barButtonCriteriaUsername.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaLastName
            // 
            this.barButtonCriteriaLastName.AllowAllUp = true;
            this.barButtonCriteriaLastName.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaLastName.Caption = "Last Name (LN)";
            this.barButtonCriteriaLastName.GroupIndex = 2;
            this.barButtonCriteriaLastName.Id = 38;
            this.barButtonCriteriaLastName.Name = "barButtonCriteriaLastName";
            this.barButtonCriteriaLastName.Tag = "LN";
            this.barButtonCriteriaLastName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaFirstName
            // 
            this.barButtonCriteriaFirstName.AllowAllUp = true;
            this.barButtonCriteriaFirstName.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaFirstName.Caption = "First Name (FN)";
            this.barButtonCriteriaFirstName.GroupIndex = 2;
            this.barButtonCriteriaFirstName.Id = 39;
            this.barButtonCriteriaFirstName.Name = "barButtonCriteriaFirstName";
            this.barButtonCriteriaFirstName.Tag = "FN";
            this.barButtonCriteriaFirstName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaEmail
            // 
            this.barButtonCriteriaEmail.AllowAllUp = true;
            this.barButtonCriteriaEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaEmail.Caption = "Email (E)";
            this.barButtonCriteriaEmail.GroupIndex = 2;
            this.barButtonCriteriaEmail.Id = 40;
            this.barButtonCriteriaEmail.Name = "barButtonCriteriaEmail";
            this.barButtonCriteriaEmail.Tag = "E";
            this.barButtonCriteriaEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaSsn
            // 
            this.barButtonCriteriaSsn.AllowAllUp = true;
            this.barButtonCriteriaSsn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaSsn.Caption = "SSN (SSN)";
            this.barButtonCriteriaSsn.GroupIndex = 2;
            this.barButtonCriteriaSsn.Id = 41;
            this.barButtonCriteriaSsn.Name = "barButtonCriteriaSsn";
            this.barButtonCriteriaSsn.Tag = "SSN";
            this.barButtonCriteriaSsn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaNumber
            // 
            this.barButtonCriteriaNumber.AllowAllUp = true;
            this.barButtonCriteriaNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaNumber.Caption = "Number (N)";
            this.barButtonCriteriaNumber.GroupIndex = 2;
            this.barButtonCriteriaNumber.Id = 42;
            this.barButtonCriteriaNumber.Name = "barButtonCriteriaNumber";
            this.barButtonCriteriaNumber.Tag = "N";
            this.barButtonCriteriaNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaOrganization
            // 
            this.barButtonCriteriaOrganization.AllowAllUp = true;
            this.barButtonCriteriaOrganization.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaOrganization.Caption = "Organization (O)";
            this.barButtonCriteriaOrganization.GroupIndex = 2;
            this.barButtonCriteriaOrganization.Id = 43;
            this.barButtonCriteriaOrganization.Name = "barButtonCriteriaOrganization";
            this.barButtonCriteriaOrganization.Tag = "O";
            this.barButtonCriteriaOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaLendingLibrary
            // 
            this.barButtonCriteriaLendingLibrary.AllowAllUp = true;
            this.barButtonCriteriaLendingLibrary.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaLendingLibrary.Caption = "Lending Library (LL)";
            this.barButtonCriteriaLendingLibrary.GroupIndex = 2;
            this.barButtonCriteriaLendingLibrary.Id = 44;
            this.barButtonCriteriaLendingLibrary.Name = "barButtonCriteriaLendingLibrary";
            this.barButtonCriteriaLendingLibrary.Tag = "LL";
            this.barButtonCriteriaLendingLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barButtonCriteriaUserAll
            // 
            this.barButtonCriteriaUserAll.AllowAllUp = true;
            this.barButtonCriteriaUserAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaUserAll.Caption = "All";
            this.barButtonCriteriaUserAll.Down = true;
            this.barButtonCriteriaUserAll.GroupIndex = 2;
            this.barButtonCriteriaUserAll.Id = 45;
            this.barButtonCriteriaUserAll.Name = "barButtonCriteriaUserAll";
            this.barButtonCriteriaUserAll.Tag = "ALL";
            this.barButtonCriteriaUserAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaUserInfo_ItemClick);
            // 
            // barEditSearchCitationInfo
            // 
            this.barEditSearchCitationInfo.Caption = "Citation Information";
            this.barEditSearchCitationInfo.Edit = this.repositoryItemSearchCitationInfo;
            this.barEditSearchCitationInfo.EditValue = "";
            this.barEditSearchCitationInfo.EditWidth = 150;
            this.barEditSearchCitationInfo.Id = 46;
            this.barEditSearchCitationInfo.Name = "barEditSearchCitationInfo";
            toolTipTitleItem77.Text = "Citation Information Search Criteria";
            toolTipItem55.LeftIndent = 6;
            toolTipItem55.Text = "Searches for requests using citation information.";
            toolTipTitleItem76.LeftIndent = 6;
            toolTipTitleItem76.Text = "LoanTitle (LT)\r\nLoanAuthor (LA)\r\nPhotoJournalTitle (JT)\r\nPhotoArticleTitle (AT)" +
    "\r\nPhotoArticleAuthor (AA)\r\nCallNumber (CN)";
            superToolTip74.Items.Add(toolTipTitleItem77);
            superToolTip74.Items.Add(toolTipItem55);
            superToolTip74.Items.Add(toolTipSeparatorItem10);
            superToolTip74.Items.Add(toolTipTitleItem76);
            this.barEditSearchCitationInfo.SuperTip = superToolTip74;
            // 
            // repositoryItemSearchCitationInfo
            // 
            this.repositoryItemSearchCitationInfo.AutoHeight = false;
            this.repositoryItemSearchCitationInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ALL", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, "", null, null, true)});
            this.repositoryItemSearchCitationInfo.Name = "repositoryItemSearchCitationInfo";
            this.repositoryItemSearchCitationInfo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchCitationInfo_ButtonClick);
            this.repositoryItemSearchCitationInfo.EditValueChanged += new System.EventHandler(this.repositoryItemSearchCitationInfo_EditValueChanged);
            this.repositoryItemSearchCitationInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearch_KeyDown);
            // 
            // barButtonCriteriaLoanTitle
            // 
            this.barButtonCriteriaLoanTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaLoanTitle.Caption = "Loan Title (LT)";
            this.barButtonCriteriaLoanTitle.GroupIndex = 3;
            this.barButtonCriteriaLoanTitle.Id = 47;
            this.barButtonCriteriaLoanTitle.Name = "barButtonCriteriaLoanTitle";
            this.barButtonCriteriaLoanTitle.Tag = "LT";
            this.barButtonCriteriaLoanTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaLoanAuthor
            // 
            this.barButtonCriteriaLoanAuthor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaLoanAuthor.Caption = "Loan Author (LA)";
            this.barButtonCriteriaLoanAuthor.GroupIndex = 3;
            this.barButtonCriteriaLoanAuthor.Id = 48;
            this.barButtonCriteriaLoanAuthor.Name = "barButtonCriteriaLoanAuthor";
            this.barButtonCriteriaLoanAuthor.Tag = "LA";
            this.barButtonCriteriaLoanAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaJournalTitle
            // 
            this.barButtonCriteriaJournalTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaJournalTitle.Caption = "Journal Title (JT)";
            this.barButtonCriteriaJournalTitle.GroupIndex = 3;
            this.barButtonCriteriaJournalTitle.Id = 49;
            this.barButtonCriteriaJournalTitle.Name = "barButtonCriteriaJournalTitle";
            this.barButtonCriteriaJournalTitle.Tag = "JT";
            this.barButtonCriteriaJournalTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaArticleTitle
            // 
            this.barButtonCriteriaArticleTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaArticleTitle.Caption = "Article Title (AT)";
            this.barButtonCriteriaArticleTitle.GroupIndex = 3;
            this.barButtonCriteriaArticleTitle.Id = 50;
            this.barButtonCriteriaArticleTitle.Name = "barButtonCriteriaArticleTitle";
            this.barButtonCriteriaArticleTitle.Tag = "AT";
            this.barButtonCriteriaArticleTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaArticleAuthor
            // 
            this.barButtonCriteriaArticleAuthor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaArticleAuthor.Caption = "Article Author (AA)";
            this.barButtonCriteriaArticleAuthor.GroupIndex = 3;
            this.barButtonCriteriaArticleAuthor.Id = 51;
            this.barButtonCriteriaArticleAuthor.Name = "barButtonCriteriaArticleAuthor";
            this.barButtonCriteriaArticleAuthor.Tag = "AA";
            this.barButtonCriteriaArticleAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaCallNumber
            // 
            this.barButtonCriteriaCallNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaCallNumber.Caption = "Call Number (CN)";
            this.barButtonCriteriaCallNumber.GroupIndex = 3;
            this.barButtonCriteriaCallNumber.Id = 52;
            this.barButtonCriteriaCallNumber.Name = "barButtonCriteriaCallNumber";
            this.barButtonCriteriaCallNumber.Tag = "CN";
            this.barButtonCriteriaCallNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barButtonCriteriaCitationAll
            // 
            this.barButtonCriteriaCitationAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaCitationAll.Caption = "All";
            this.barButtonCriteriaCitationAll.Down = true;
            this.barButtonCriteriaCitationAll.GroupIndex = 3;
            this.barButtonCriteriaCitationAll.Id = 53;
            this.barButtonCriteriaCitationAll.Name = "barButtonCriteriaCitationAll";
            this.barButtonCriteriaCitationAll.Tag = "ALL";
            this.barButtonCriteriaCitationAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaCitationInfo_ItemClick);
            // 
            // barEditSearchNumber
            // 
            this.barEditSearchNumber.Caption = "Number";
            this.barEditSearchNumber.Edit = this.repositoryItemSearchNumber;
            this.barEditSearchNumber.EditValue = "";
            this.barEditSearchNumber.EditWidth = 150;
            this.barEditSearchNumber.Id = 54;
            this.barEditSearchNumber.Name = "barEditSearchNumber";
            toolTipTitleItem78.Text = "Number Search Criteria";
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "Searches for requests with the specified number.";
            toolTipTitleItem79.LeftIndent = 6;
            toolTipTitleItem79.Text = "TransactionNumber (TN)\r\nILLNumber (ILL)\r\nESPNumber (SN)\r\nInvoiceNumber (IN)";
            superToolTip75.Items.Add(toolTipTitleItem78);
            superToolTip75.Items.Add(toolTipItem56);
            superToolTip75.Items.Add(toolTipSeparatorItem11);
            superToolTip75.Items.Add(toolTipTitleItem79);
            this.barEditSearchNumber.SuperTip = superToolTip75;
            // 
            // repositoryItemSearchNumber
            // 
            this.repositoryItemSearchNumber.AutoHeight = false;
            this.repositoryItemSearchNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "TN", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance1, "", null, null, true)});
            this.repositoryItemSearchNumber.Name = "repositoryItemSearchNumber";
            this.repositoryItemSearchNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchNumber_ButtonClick);
            this.repositoryItemSearchNumber.EditValueChanged += new System.EventHandler(this.repositoryItemSearchNumber_EditValueChanged);
            this.repositoryItemSearchNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearch_KeyDown);
            // 
            // barButtonCriteriaTransactionNumber
            // 
            this.barButtonCriteriaTransactionNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaTransactionNumber.Caption = "Transaction Number (TN)";
            this.barButtonCriteriaTransactionNumber.GroupIndex = 1;
            this.barButtonCriteriaTransactionNumber.Id = 55;
            this.barButtonCriteriaTransactionNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            this.barButtonCriteriaTransactionNumber.Name = "barButtonCriteriaTransactionNumber";
            this.barButtonCriteriaTransactionNumber.ShortcutKeyDisplayString = " ";
            this.barButtonCriteriaTransactionNumber.Tag = "TN";
            this.barButtonCriteriaTransactionNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaNumber_ItemClick);
            // 
            // barButtonCriteriaIllNumber
            // 
            this.barButtonCriteriaIllNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaIllNumber.Caption = "ILL Number (ILL)";
            this.barButtonCriteriaIllNumber.GroupIndex = 1;
            this.barButtonCriteriaIllNumber.Id = 56;
            this.barButtonCriteriaIllNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.I));
            this.barButtonCriteriaIllNumber.Name = "barButtonCriteriaIllNumber";
            this.barButtonCriteriaIllNumber.ShortcutKeyDisplayString = " ";
            this.barButtonCriteriaIllNumber.Tag = "ILL";
            this.barButtonCriteriaIllNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaNumber_ItemClick);
            // 
            // barButtonCriteriaEspNumber
            // 
            this.barButtonCriteriaEspNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaEspNumber.Caption = "System Number (SN)";
            this.barButtonCriteriaEspNumber.GroupIndex = 1;
            this.barButtonCriteriaEspNumber.Id = 57;
            this.barButtonCriteriaEspNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.barButtonCriteriaEspNumber.Name = "barButtonCriteriaEspNumber";
            this.barButtonCriteriaEspNumber.ShortcutKeyDisplayString = " ";
            this.barButtonCriteriaEspNumber.Tag = "SN";
            this.barButtonCriteriaEspNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaNumber_ItemClick);
            // 
            // barButtonCriteriaInvoiceNumber
            // 
            this.barButtonCriteriaInvoiceNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaInvoiceNumber.Caption = "Invoice Number (IN)";
            this.barButtonCriteriaInvoiceNumber.GroupIndex = 1;
            this.barButtonCriteriaInvoiceNumber.Id = 58;
            this.barButtonCriteriaInvoiceNumber.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N));
            this.barButtonCriteriaInvoiceNumber.Name = "barButtonCriteriaInvoiceNumber";
            this.barButtonCriteriaInvoiceNumber.ShortcutKeyDisplayString = " ";
            this.barButtonCriteriaInvoiceNumber.Tag = "IN";
            this.barButtonCriteriaInvoiceNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaNumber_ItemClick);
            // 
            // barButtonCriteriaNumberAll
            // 
            this.barButtonCriteriaNumberAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonCriteriaNumberAll.Caption = "All";
            this.barButtonCriteriaNumberAll.Down = true;
            this.barButtonCriteriaNumberAll.GroupIndex = 1;
            this.barButtonCriteriaNumberAll.Id = 59;
            this.barButtonCriteriaNumberAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            this.barButtonCriteriaNumberAll.Name = "barButtonCriteriaNumberAll";
            this.barButtonCriteriaNumberAll.ShortcutKeyDisplayString = " ";
            this.barButtonCriteriaNumberAll.Tag = "ALL";
            this.barButtonCriteriaNumberAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCriteriaNumber_ItemClick);
            // 
            // barButtonRouteToDocumentDelivery
            // 
            this.barButtonRouteToDocumentDelivery.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonRouteToDocumentDelivery.Caption = "Route to Document Delivery";
            this.barButtonRouteToDocumentDelivery.DropDownControl = this.popupMenuRouteFromBorrowingToDocDel;
            this.barButtonRouteToDocumentDelivery.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonRouteToDocumentDelivery.Id = 62;
            this.barButtonRouteToDocumentDelivery.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonRouteToDocumentDelivery.Name = "barButtonRouteToDocumentDelivery";
            toolTipTitleItem80.Text = "Route to Document Delivery";
            superToolTip76.Items.Add(toolTipTitleItem80);
            this.barButtonRouteToDocumentDelivery.SuperTip = superToolTip76;
            this.barButtonRouteToDocumentDelivery.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonRouteToDocumentDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRouteToDocumentDelivery_ItemClick);
            // 
            // popupMenuRouteFromBorrowingToDocDel
            // 
            this.popupMenuRouteFromBorrowingToDocDel.Name = "popupMenuRouteFromBorrowingToDocDel";
            this.popupMenuRouteFromBorrowingToDocDel.Ribbon = this.ribbon;
            // 
            // barButtonEmailRoute
            // 
            this.barButtonEmailRoute.ActAsDropDown = true;
            this.barButtonEmailRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonEmailRoute.Caption = "Send Notification";
            this.barButtonEmailRoute.DropDownControl = this.popupMenuEmailRoute;
            this.barButtonEmailRoute.Enabled = false;
            this.barButtonEmailRoute.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail16;
            this.barButtonEmailRoute.Id = 65;
            this.barButtonEmailRoute.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail32;
            this.barButtonEmailRoute.Name = "barButtonEmailRoute";
            toolTipTitleItem81.Text = "Send Notification";
            superToolTip77.Items.Add(toolTipTitleItem81);
            this.barButtonEmailRoute.SuperTip = superToolTip77;
            // 
            // popupMenuEmailRoute
            // 
            this.popupMenuEmailRoute.Name = "popupMenuEmailRoute";
            this.popupMenuEmailRoute.Ribbon = this.ribbon;
            // 
            // barSubItemAddFlag
            // 
            this.barSubItemAddFlag.Caption = "Add Flag";
            this.barSubItemAddFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag16;
            this.barSubItemAddFlag.Id = 66;
            this.barSubItemAddFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag32;
            this.barSubItemAddFlag.Name = "barSubItemAddFlag";
            toolTipTitleItem82.Text = "Add Flag";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Adds a new custom flag to the selected requests";
            superToolTip78.Items.Add(toolTipTitleItem82);
            superToolTip78.Items.Add(toolTipItem57);
            this.barSubItemAddFlag.SuperTip = superToolTip78;
            this.barSubItemAddFlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuAddFlag_ItemClick);
            // 
            // barButtonRemoveFlag
            // 
            this.barButtonRemoveFlag.Caption = "Remove Flag";
            this.barButtonRemoveFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveFlag16;
            this.barButtonRemoveFlag.Id = 67;
            this.barButtonRemoveFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveFlag32;
            this.barButtonRemoveFlag.Name = "barButtonRemoveFlag";
            toolTipTitleItem83.Text = "Remove Flag";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "Removes the flag from the selected requests";
            superToolTip79.Items.Add(toolTipTitleItem83);
            superToolTip79.Items.Add(toolTipItem58);
            this.barButtonRemoveFlag.SuperTip = superToolTip79;
            this.barButtonRemoveFlag.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonRemoveFlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuRemoveFlag_ItemClick);
            // 
            // ribbonPageCategoryRequests
            // 
            this.ribbonPageCategoryRequests.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryRequests.Name = "ribbonPageCategoryRequests";
            this.ribbonPageCategoryRequests.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageProcess});
            this.ribbonPageCategoryRequests.Text = "Process Type";
            // 
            // ribbonPageProcess
            // 
            this.ribbonPageProcess.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProcess});
            this.ribbonPageProcess.KeyTip = "P";
            this.ribbonPageProcess.Name = "ribbonPageProcess";
            this.ribbonPageProcess.Text = "Process";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonOpen, "O");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonView, "V");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonCancel, true, "C");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonRoute, true, "R");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonRouteToDocumentDelivery);
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barSubItemAddFlag, true, "AD");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonRemoveFlag, "RM");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonEmailRoute, true);
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonExport, true, "E");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonPrint, "PI");
            this.ribbonPageGroupProcess.KeyTip = "PR";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonPageCategorySearching
            // 
            this.ribbonPageCategorySearching.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategorySearching.Name = "ribbonPageCategorySearching";
            this.ribbonPageCategorySearching.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageRequestsSearching});
            this.ribbonPageCategorySearching.Text = "Searching";
            // 
            // ribbonPageRequestsSearching
            // 
            this.ribbonPageRequestsSearching.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearchRequests,
            this.ribbonPageGroupSearchProcess});
            this.ribbonPageRequestsSearching.KeyTip = "R";
            this.ribbonPageRequestsSearching.Name = "ribbonPageRequestsSearching";
            this.ribbonPageRequestsSearching.Text = "Requests";
            this.ribbonPageRequestsSearching.Visible = false;
            // 
            // ribbonPageGroupSearchRequests
            // 
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchNumber);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchUserInfo);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barEditSearchCitationInfo);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonGroupProcessTypes, true);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonGroupSearchLimits);
            this.ribbonPageGroupSearchRequests.ItemLinks.Add(this.barButtonSearch, true, "SA", "SR");
            this.ribbonPageGroupSearchRequests.KeyTip = "SE";
            this.ribbonPageGroupSearchRequests.Name = "ribbonPageGroupSearchRequests";
            this.ribbonPageGroupSearchRequests.ShowCaptionButton = false;
            this.ribbonPageGroupSearchRequests.Text = "Search Requests";
            // 
            // ribbonPageGroupSearchProcess
            // 
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonOpen, "O");
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonCancel, true, "CN");
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonRoute, true);
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonRouteToDocumentDelivery, "D");
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barSubItemAddFlag, true, "AD");
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonEmailRoute, true);
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonExport, true, "E");
            this.ribbonPageGroupSearchProcess.ItemLinks.Add(this.barButtonPrint, "PI", "PN");
            this.ribbonPageGroupSearchProcess.KeyTip = "PR";
            this.ribbonPageGroupSearchProcess.Name = "ribbonPageGroupSearchProcess";
            this.ribbonPageGroupSearchProcess.ShowCaptionButton = false;
            this.ribbonPageGroupSearchProcess.Text = "Process";
            // 
            // repositoryItemTextEditSearchNumberx
            // 
            this.repositoryItemTextEditSearchNumberx.AutoHeight = false;
            this.repositoryItemTextEditSearchNumberx.Mask.EditMask = "-?\\d*";
            this.repositoryItemTextEditSearchNumberx.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditSearchNumberx.Name = "repositoryItemTextEditSearchNumberx";
            this.repositoryItemTextEditSearchNumberx.EditValueChanged += new System.EventHandler(this.repositoryItemSearchNumber_EditValueChanged);
            this.repositoryItemTextEditSearchNumberx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearch_KeyDown);
            // 
            // repositoryItemTextEditSearchCitationInformationx
            // 
            this.repositoryItemTextEditSearchCitationInformationx.AutoHeight = false;
            this.repositoryItemTextEditSearchCitationInformationx.Name = "repositoryItemTextEditSearchCitationInformationx";
            this.repositoryItemTextEditSearchCitationInformationx.EditValueChanged += new System.EventHandler(this.repositoryItemSearchCitationInfo_EditValueChanged);
            this.repositoryItemTextEditSearchCitationInformationx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemSearch_KeyDown);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticCount, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 422);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(878, 23);
            // 
            // popupMenuRouteDocDel
            // 
            this.popupMenuRouteDocDel.Name = "popupMenuRouteDocDel";
            this.popupMenuRouteDocDel.Ribbon = this.ribbon;
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.Name = "popupMenuExport";
            this.popupMenuExport.Ribbon = this.ribbon;
            // 
            // popupMenuRouteBorrowing
            // 
            this.popupMenuRouteBorrowing.Name = "popupMenuRouteBorrowing";
            this.popupMenuRouteBorrowing.Ribbon = this.ribbon;
            // 
            // popupMenuRouteLending
            // 
            this.popupMenuRouteLending.Name = "popupMenuRouteLending";
            this.popupMenuRouteLending.Ribbon = this.ribbon;
            // 
            // backgroundWorkerRefresh
            // 
            this.backgroundWorkerRefresh.WorkerReportsProgress = true;
            this.backgroundWorkerRefresh.WorkerSupportsCancellation = true;
            this.backgroundWorkerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefresh_DoWork);
            this.backgroundWorkerRefresh.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRefresh_ProgressChanged);
            this.backgroundWorkerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRefresh_RunWorkerCompleted);
            // 
            // popupMenuCriteriaUser
            // 
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaUserAll, "UA");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaUsername, true, "U");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaLastName, "LN");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaFirstName, "F");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaEmail, "E");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaSsn, "S");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaNumber, "N");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaOrganization, "O");
            this.popupMenuCriteriaUser.ItemLinks.Add(this.barButtonCriteriaLendingLibrary, "LL");
            this.popupMenuCriteriaUser.Name = "popupMenuCriteriaUser";
            this.popupMenuCriteriaUser.Ribbon = this.ribbon;
            // 
            // popupMenuCriteriaCitation
            // 
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaCitationAll, "CA");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaLoanTitle, true, "LT");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaLoanAuthor, "LA");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaJournalTitle, "JT");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaArticleTitle, "AT");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaArticleAuthor, "AA");
            this.popupMenuCriteriaCitation.ItemLinks.Add(this.barButtonCriteriaCallNumber, "CN");
            this.popupMenuCriteriaCitation.Name = "popupMenuCriteriaCitation";
            this.popupMenuCriteriaCitation.Ribbon = this.ribbon;
            // 
            // popupMenuCriteriaNumber
            // 
            this.popupMenuCriteriaNumber.ItemLinks.Add(this.barButtonCriteriaNumberAll);
            this.popupMenuCriteriaNumber.ItemLinks.Add(this.barButtonCriteriaTransactionNumber, true);
            this.popupMenuCriteriaNumber.ItemLinks.Add(this.barButtonCriteriaIllNumber);
            this.popupMenuCriteriaNumber.ItemLinks.Add(this.barButtonCriteriaEspNumber);
            this.popupMenuCriteriaNumber.ItemLinks.Add(this.barButtonCriteriaInvoiceNumber);
            this.popupMenuCriteriaNumber.Name = "popupMenuCriteriaNumber";
            this.popupMenuCriteriaNumber.Ribbon = this.ribbon;
            // 
            // FormRequestList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(878, 445);
            this.Controls.Add(this.popupControlCancellation);
            this.Controls.Add(this.gridControlRequestList);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Name = "FormRequestList";
            this.Text = "Requests";
            this.Activated += new System.EventHandler(this.FormRequestList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRequestList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRequestList_FormClosed);
            this.Load += new System.EventHandler(this.FormRequestList_Load);
            this.Shown += new System.EventHandler(this.FormRequestList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequestList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequestList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).EndInit();
            this.popupControlCancellation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchCitationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteFromBorrowingToDocDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchNumberx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchCitationInformationx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteDocDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaCitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCriteriaNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
