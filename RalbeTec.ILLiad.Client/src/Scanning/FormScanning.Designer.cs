namespace RalbeTec.ILLiad.Client.Scanning
{
    partial class FormScanning
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemDeliverOdyssey = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemScan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemScanInsert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCrop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotate = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRotate = new DevExpress.XtraBars.PopupMenu();
            this.barButtonRotateLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRotateRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlip = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipOdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipEven = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipOddStart3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateAllLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateAllRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeskew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDelete = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoom = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFitHeight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFitWidth = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgressBarStatus = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBarStatus = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItemDisableTrustedSender = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticPage = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticZoom = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonScannerSettings = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerScannerSettings = new DevExpress.XtraBars.PopupControlContainer();
            this.buttonEditQuickScanKey = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxScanner = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDevice = new DevExpress.XtraEditors.LabelControl();
            this.labelColor = new DevExpress.XtraEditors.LabelControl();
            this.labelResolution = new DevExpress.XtraEditors.LabelControl();
            this.checkScannerUseInterface = new DevExpress.XtraEditors.CheckEdit();
            this.checkScannerDuplex = new DevExpress.XtraEditors.CheckEdit();
            this.checkScannerDocumentFeeder = new DevExpress.XtraEditors.CheckEdit();
            this.labelQuickScanKey = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxScannerResolution = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxScannerPixelType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barButtonItemDeliverArticleExchange = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDocumentTypeFormats = new DevExpress.XtraBars.PopupMenu();
            this.barCheckItemSendAsTiff = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSendAsPDF = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupScanning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar3 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlScanning = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlAdditionalInformation = new DevExpress.XtraEditors.PanelControl();
            this.panelControlLendingAdditionalInformation = new DevExpress.XtraEditors.PanelControl();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLibraryAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLibraryName = new DevExpress.XtraEditors.LabelControl();
            this.textEditNote = new DevExpress.XtraEditors.TextEdit();
            this.gridControlLendingNotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewLendingNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditLibraryServer = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.panelControlBorrowingDocDelAdditionalInformation = new DevExpress.XtraEditors.PanelControl();
            this.gridControlNotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControlEMail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDepartment = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUsername = new DevExpress.XtraEditors.LabelControl();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.textEditStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditDepartment = new DevExpress.XtraEditors.TextEdit();
            this.textEditEMail = new DevExpress.XtraEditors.TextEdit();
            this.scanningControl = new RalbeTec.ILLiad.Client.Scanning.ScanningControl();
            this.simpleButtonViewTransaction = new DevExpress.XtraEditors.SimpleButton();
            this.textEditSymbol = new DevExpress.XtraEditors.TextEdit();
            this.textEditSystemID = new DevExpress.XtraEditors.TextEdit();
            this.textEditLenderString = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditJournalTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupScanning = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTransactionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemILLNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemJournalTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLenderString = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemViewTransaction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdditionalInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDocument = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemScanning = new DevExpress.XtraLayout.LayoutControlItem();
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler();
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerScannerSettings)).BeginInit();
            this.popupControlContainerScannerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditQuickScanKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScanner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerUseInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerDuplex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerDocumentFeeder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScannerResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScannerPixelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocumentTypeFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScanning)).BeginInit();
            this.layoutControlScanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdditionalInformation)).BeginInit();
            this.panelControlAdditionalInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLendingAdditionalInformation)).BeginInit();
            this.panelControlLendingAdditionalInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLendingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLendingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBorrowingDocDelAdditionalInformation)).BeginInit();
            this.panelControlBorrowingDocDelAdditionalInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJournalTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLenderString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanning)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Client32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemDeliverOdyssey,
            this.barButtonItemImport,
            this.barButtonItemReset,
            this.barButtonItemScan,
            this.barButtonItemScanInsert,
            this.barButtonItemSelect,
            this.barButtonItemPan,
            this.barButtonItemCrop,
            this.barButtonItemRotate,
            this.barButtonItemDeskew,
            this.barButtonItemBestFit,
            this.barButtonItemDelete,
            this.barButtonItemUndo,
            this.barButtonRotateLeft,
            this.barButtonRotateRight,
            this.barButtonItemFlip,
            this.barButtonItemFlipAll,
            this.barButtonItemFlipOdd,
            this.barButtonItemFlipEven,
            this.barButtonItemFlipOddStart3,
            this.barButtonItemRotateAllLeft,
            this.barButtonItemRotateAllRight,
            this.barButtonItemDeleteAll,
            this.barButtonItemDeleteSelected,
            this.barButtonItemZoom,
            this.barButtonItemFitHeight,
            this.barButtonItemFitWidth,
            this.barStaticItemStatus,
            this.barEditItemProgressBarStatus,
            this.barButtonItemDisableTrustedSender,
            this.barButtonSubmitFeedback,
            this.barButtonItemExport,
            this.barStaticPage,
            this.barStaticZoom,
            this.barButtonScannerSettings,
            this.barButtonItemDeliverArticleExchange,
            this.barCheckItemSendAsTiff,
            this.barCheckItemSendAsPDF});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 65;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar,
            this.repositoryItemTextEdit1,
            this.repositoryItemProgressBar1,
            this.repositoryItemProgressBar2,
            this.repositoryItemProgressBar3,
            this.repositoryItemProgressBarStatus});
            this.ribbon.Size = new System.Drawing.Size(990, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItemReset, "R");
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // barButtonItemDeliverOdyssey
            // 
            this.barButtonItemDeliverOdyssey.Caption = "Send via Odyssey";
            this.barButtonItemDeliverOdyssey.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Odyssey16));
            this.barButtonItemDeliverOdyssey.Id = 0;
            this.barButtonItemDeliverOdyssey.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItemDeliverOdyssey.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Odyssey32;
            this.barButtonItemDeliverOdyssey.Name = "barButtonItemDeliverOdyssey";
            toolTipTitleItem1.Text = "Send via Odyssey";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItemDeliverOdyssey.SuperTip = superToolTip1;
            this.barButtonItemDeliverOdyssey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliver_ItemClick);
            // 
            // barButtonItemImport
            // 
            this.barButtonItemImport.Caption = "Import Document";
            this.barButtonItemImport.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Open16));
            this.barButtonItemImport.Id = 1;
            this.barButtonItemImport.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Open32;
            this.barButtonItemImport.Name = "barButtonItemImport";
            toolTipTitleItem2.Text = "Import Document";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Imports an image or PDF";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            this.barButtonItemImport.SuperTip = superToolTip2;
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // barButtonItemReset
            // 
            this.barButtonItemReset.Caption = "Reset";
            this.barButtonItemReset.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh16));
            this.barButtonItemReset.Id = 3;
            this.barButtonItemReset.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh32;
            this.barButtonItemReset.Name = "barButtonItemReset";
            toolTipTitleItem3.Text = "Reset";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonItemReset.SuperTip = superToolTip3;
            this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
            // 
            // barButtonItemScan
            // 
            this.barButtonItemScan.Caption = "Scan";
            this.barButtonItemScan.Enabled = false;
            this.barButtonItemScan.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Import16));
            this.barButtonItemScan.Id = 4;
            this.barButtonItemScan.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonItemScan.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import32;
            this.barButtonItemScan.Name = "barButtonItemScan";
            toolTipTitleItem4.Text = "Scan";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonItemScan.SuperTip = superToolTip4;
            this.barButtonItemScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScan_ItemClick);
            // 
            // barButtonItemScanInsert
            // 
            this.barButtonItemScanInsert.Caption = "Scan && Insert";
            this.barButtonItemScanInsert.Enabled = false;
            this.barButtonItemScanInsert.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Import16));
            this.barButtonItemScanInsert.Id = 5;
            this.barButtonItemScanInsert.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItemScanInsert.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Import32;
            this.barButtonItemScanInsert.Name = "barButtonItemScanInsert";
            toolTipTitleItem5.Text = "Scan && Insert";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonItemScanInsert.SuperTip = superToolTip5;
            this.barButtonItemScanInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemScanInsert_ItemClick);
            // 
            // barButtonItemSelect
            // 
            this.barButtonItemSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemSelect.Caption = "Select";
            this.barButtonItemSelect.Down = true;
            this.barButtonItemSelect.Enabled = false;
            this.barButtonItemSelect.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.select16));
            this.barButtonItemSelect.GroupIndex = 1;
            this.barButtonItemSelect.Id = 9;
            this.barButtonItemSelect.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.select32;
            this.barButtonItemSelect.Name = "barButtonItemSelect";
            this.barButtonItemSelect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem6.Text = "Select";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonItemSelect.SuperTip = superToolTip6;
            this.barButtonItemSelect.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelect_DownChanged);
            // 
            // barButtonItemPan
            // 
            this.barButtonItemPan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemPan.Caption = "Pan";
            this.barButtonItemPan.Enabled = false;
            this.barButtonItemPan.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.pan_16));
            this.barButtonItemPan.GroupIndex = 1;
            this.barButtonItemPan.Id = 10;
            this.barButtonItemPan.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.pan_32;
            this.barButtonItemPan.Name = "barButtonItemPan";
            this.barButtonItemPan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem7.Text = "Pan";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonItemPan.SuperTip = superToolTip7;
            this.barButtonItemPan.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_DownChanged);
            // 
            // barButtonItemCrop
            // 
            this.barButtonItemCrop.AllowAllUp = true;
            this.barButtonItemCrop.Caption = "Crop";
            this.barButtonItemCrop.Enabled = false;
            this.barButtonItemCrop.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.crop_16));
            this.barButtonItemCrop.Id = 11;
            this.barButtonItemCrop.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.crop_32;
            this.barButtonItemCrop.Name = "barButtonItemCrop";
            this.barButtonItemCrop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem8.Text = "Crop";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItemCrop.SuperTip = superToolTip8;
            this.barButtonItemCrop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrop_ItemClick);
            // 
            // barButtonItemRotate
            // 
            this.barButtonItemRotate.AllowAllUp = true;
            this.barButtonItemRotate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRotate.Caption = "Rotate";
            this.barButtonItemRotate.DropDownControl = this.popupMenuRotate;
            this.barButtonItemRotate.Enabled = false;
            this.barButtonItemRotate.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.loop_16));
            this.barButtonItemRotate.Id = 12;
            this.barButtonItemRotate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_32;
            this.barButtonItemRotate.Name = "barButtonItemRotate";
            this.barButtonItemRotate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem9.Text = "Rotate";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonItemRotate.SuperTip = superToolTip9;
            this.barButtonItemRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotate_ItemClick);
            // 
            // popupMenuRotate
            // 
            this.popupMenuRotate.ItemLinks.Add(this.barButtonRotateLeft, "L");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonRotateRight, "RI");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlip, "FL");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipAll, true, "FI");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipOdd, "FP");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipEven, "FE");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipOddStart3, "FO");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateAllLeft, true, "RO");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateAllRight, "RT");
            this.popupMenuRotate.Name = "popupMenuRotate";
            this.popupMenuRotate.Ribbon = this.ribbon;
            // 
            // barButtonRotateLeft
            // 
            this.barButtonRotateLeft.Caption = "Left";
            this.barButtonRotateLeft.Enabled = false;
            this.barButtonRotateLeft.Id = 25;
            this.barButtonRotateLeft.Name = "barButtonRotateLeft";
            toolTipTitleItem10.Text = "Rotate Left";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonRotateLeft.SuperTip = superToolTip10;
            this.barButtonRotateLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLeft_ItemClick);
            // 
            // barButtonRotateRight
            // 
            this.barButtonRotateRight.Caption = "Right";
            this.barButtonRotateRight.Enabled = false;
            this.barButtonRotateRight.Id = 26;
            this.barButtonRotateRight.Name = "barButtonRotateRight";
            toolTipTitleItem11.Text = "Rotate Right";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonRotateRight.SuperTip = superToolTip11;
            this.barButtonRotateRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateRight_ItemClick);
            // 
            // barButtonItemFlip
            // 
            this.barButtonItemFlip.Caption = "Flip";
            this.barButtonItemFlip.Enabled = false;
            this.barButtonItemFlip.Id = 27;
            this.barButtonItemFlip.Name = "barButtonItemFlip";
            toolTipTitleItem12.Text = "Flip";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonItemFlip.SuperTip = superToolTip12;
            this.barButtonItemFlip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlip_ItemClick);
            // 
            // barButtonItemFlipAll
            // 
            this.barButtonItemFlipAll.Caption = "Flip All Pages";
            this.barButtonItemFlipAll.Enabled = false;
            this.barButtonItemFlipAll.Id = 28;
            this.barButtonItemFlipAll.Name = "barButtonItemFlipAll";
            toolTipTitleItem13.Text = "Flip All Pages";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonItemFlipAll.SuperTip = superToolTip13;
            this.barButtonItemFlipAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipAll_ItemClick);
            // 
            // barButtonItemFlipOdd
            // 
            this.barButtonItemFlipOdd.Caption = "Flip Odd Pages";
            this.barButtonItemFlipOdd.Enabled = false;
            this.barButtonItemFlipOdd.Id = 29;
            this.barButtonItemFlipOdd.Name = "barButtonItemFlipOdd";
            toolTipTitleItem14.Text = "Flip Odd Pages";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.barButtonItemFlipOdd.SuperTip = superToolTip14;
            this.barButtonItemFlipOdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipOdd_ItemClick);
            // 
            // barButtonItemFlipEven
            // 
            this.barButtonItemFlipEven.Caption = "Flip Even Pages";
            this.barButtonItemFlipEven.Enabled = false;
            this.barButtonItemFlipEven.Id = 30;
            this.barButtonItemFlipEven.Name = "barButtonItemFlipEven";
            toolTipTitleItem15.Text = "Flip Even Pages";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barButtonItemFlipEven.SuperTip = superToolTip15;
            this.barButtonItemFlipEven.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipEven_ItemClick);
            // 
            // barButtonItemFlipOddStart3
            // 
            this.barButtonItemFlipOddStart3.Caption = "Flip Odd Pages - Starting with 3";
            this.barButtonItemFlipOddStart3.Enabled = false;
            this.barButtonItemFlipOddStart3.Id = 31;
            this.barButtonItemFlipOddStart3.Name = "barButtonItemFlipOddStart3";
            toolTipTitleItem16.Text = "Flip Odd Pages - Starting with 3";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.barButtonItemFlipOddStart3.SuperTip = superToolTip16;
            this.barButtonItemFlipOddStart3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipOddStart3_ItemClick);
            // 
            // barButtonItemRotateAllLeft
            // 
            this.barButtonItemRotateAllLeft.Caption = "Rotate All Pages Left";
            this.barButtonItemRotateAllLeft.Enabled = false;
            this.barButtonItemRotateAllLeft.Id = 32;
            this.barButtonItemRotateAllLeft.Name = "barButtonItemRotateAllLeft";
            toolTipTitleItem17.Text = "Rotate All Pages Left";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.barButtonItemRotateAllLeft.SuperTip = superToolTip17;
            this.barButtonItemRotateAllLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateAllLeft_ItemClick);
            // 
            // barButtonItemRotateAllRight
            // 
            this.barButtonItemRotateAllRight.Caption = "Rotate All Pages Right";
            this.barButtonItemRotateAllRight.Enabled = false;
            this.barButtonItemRotateAllRight.Id = 33;
            this.barButtonItemRotateAllRight.Name = "barButtonItemRotateAllRight";
            toolTipTitleItem18.Text = "Rotate All Pages Right";
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonItemRotateAllRight.SuperTip = superToolTip18;
            this.barButtonItemRotateAllRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateAllRight_ItemClick);
            // 
            // barButtonItemDeskew
            // 
            this.barButtonItemDeskew.AllowAllUp = true;
            this.barButtonItemDeskew.Caption = "Deskew";
            this.barButtonItemDeskew.Enabled = false;
            this.barButtonItemDeskew.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard16));
            this.barButtonItemDeskew.Id = 13;
            this.barButtonItemDeskew.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard32;
            this.barButtonItemDeskew.Name = "barButtonItemDeskew";
            this.barButtonItemDeskew.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem19.Text = "Deskew";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonItemDeskew.SuperTip = superToolTip19;
            this.barButtonItemDeskew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeskew_ItemClick);
            // 
            // barButtonItemBestFit
            // 
            this.barButtonItemBestFit.AllowAllUp = true;
            this.barButtonItemBestFit.Caption = "Best Fit";
            this.barButtonItemBestFit.Enabled = false;
            this.barButtonItemBestFit.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.aspectratio_16));
            this.barButtonItemBestFit.Id = 14;
            this.barButtonItemBestFit.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.aspectratio_32;
            this.barButtonItemBestFit.Name = "barButtonItemBestFit";
            this.barButtonItemBestFit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem20.Text = "Best Fit";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonItemBestFit.SuperTip = superToolTip20;
            this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.DropDownControl = this.popupMenuDelete;
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16));
            this.barButtonItemDelete.Id = 22;
            this.barButtonItemDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem21.Text = "Delete";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.barButtonItemDelete.SuperTip = superToolTip21;
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // popupMenuDelete
            // 
            this.popupMenuDelete.ItemLinks.Add(this.barButtonItemDeleteAll, "DE");
            this.popupMenuDelete.ItemLinks.Add(this.barButtonItemDeleteSelected, "DL");
            this.popupMenuDelete.Name = "popupMenuDelete";
            this.popupMenuDelete.Ribbon = this.ribbon;
            // 
            // barButtonItemDeleteAll
            // 
            this.barButtonItemDeleteAll.Caption = "Delete All Pages";
            this.barButtonItemDeleteAll.Enabled = false;
            this.barButtonItemDeleteAll.Id = 34;
            this.barButtonItemDeleteAll.Name = "barButtonItemDeleteAll";
            toolTipTitleItem22.Text = "Delete All Pages";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.barButtonItemDeleteAll.SuperTip = superToolTip22;
            this.barButtonItemDeleteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteAll_ItemClick);
            // 
            // barButtonItemDeleteSelected
            // 
            this.barButtonItemDeleteSelected.Caption = "Delete Selected Pages";
            this.barButtonItemDeleteSelected.Enabled = false;
            this.barButtonItemDeleteSelected.Id = 35;
            this.barButtonItemDeleteSelected.Name = "barButtonItemDeleteSelected";
            toolTipTitleItem23.Text = "Delete Selected Pages";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.barButtonItemDeleteSelected.SuperTip = superToolTip23;
            this.barButtonItemDeleteSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteSelected_ItemClick);
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.Caption = "Undo";
            this.barButtonItemUndo.Enabled = false;
            this.barButtonItemUndo.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Undo16));
            this.barButtonItemUndo.Id = 23;
            this.barButtonItemUndo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo32;
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            this.barButtonItemUndo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem24.Text = "Undo";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.barButtonItemUndo.SuperTip = superToolTip24;
            this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
            // 
            // barButtonItemZoom
            // 
            this.barButtonItemZoom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemZoom.Caption = "Zoom";
            this.barButtonItemZoom.Enabled = false;
            this.barButtonItemZoom.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.ZoomIn16));
            this.barButtonItemZoom.GroupIndex = 1;
            this.barButtonItemZoom.Id = 36;
            this.barButtonItemZoom.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ZoomIn32;
            this.barButtonItemZoom.Name = "barButtonItemZoom";
            this.barButtonItemZoom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem25.Text = "Zoom";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.barButtonItemZoom.SuperTip = superToolTip25;
            this.barButtonItemZoom.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoom_DownChanged);
            // 
            // barButtonItemFitHeight
            // 
            this.barButtonItemFitHeight.Caption = "Fit Height";
            this.barButtonItemFitHeight.Enabled = false;
            this.barButtonItemFitHeight.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.fitheigth_16));
            this.barButtonItemFitHeight.Id = 39;
            this.barButtonItemFitHeight.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitheigth_32;
            this.barButtonItemFitHeight.Name = "barButtonItemFitHeight";
            this.barButtonItemFitHeight.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem26.Text = "Fit Height";
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.barButtonItemFitHeight.SuperTip = superToolTip26;
            this.barButtonItemFitHeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitHeight_ItemClick);
            // 
            // barButtonItemFitWidth
            // 
            this.barButtonItemFitWidth.Caption = "Fit Width";
            this.barButtonItemFitWidth.Enabled = false;
            this.barButtonItemFitWidth.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.fitwidth_16));
            this.barButtonItemFitWidth.Id = 40;
            this.barButtonItemFitWidth.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitwidth_32;
            this.barButtonItemFitWidth.Name = "barButtonItemFitWidth";
            this.barButtonItemFitWidth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem27.Text = "Fit Width";
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.barButtonItemFitWidth.SuperTip = superToolTip27;
            this.barButtonItemFitWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitWidth_ItemClick);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 44;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemProgressBarStatus
            // 
            this.barEditItemProgressBarStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgressBarStatus.Edit = this.repositoryItemProgressBarStatus;
            this.barEditItemProgressBarStatus.EditWidth = 150;
            this.barEditItemProgressBarStatus.Id = 45;
            this.barEditItemProgressBarStatus.Name = "barEditItemProgressBarStatus";
            // 
            // repositoryItemProgressBarStatus
            // 
            this.repositoryItemProgressBarStatus.Name = "repositoryItemProgressBarStatus";
            // 
            // barButtonItemDisableTrustedSender
            // 
            this.barButtonItemDisableTrustedSender.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDisableTrustedSender.Caption = "Disable Trusted Sender";
            this.barButtonItemDisableTrustedSender.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Security16));
            this.barButtonItemDisableTrustedSender.Id = 47;
            this.barButtonItemDisableTrustedSender.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Security32;
            this.barButtonItemDisableTrustedSender.Name = "barButtonItemDisableTrustedSender";
            toolTipTitleItem28.Text = "Disable Trusted Sender";
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.barButtonItemDisableTrustedSender.SuperTip = superToolTip28;
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16));
            this.barButtonSubmitFeedback.Id = 48;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipTitleItem29.Text = "Save Feedback";
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.barButtonSubmitFeedback.SuperTip = superToolTip29;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.Caption = "Export";
            this.barButtonItemExport.Enabled = false;
            this.barButtonItemExport.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs16));
            this.barButtonItemExport.Id = 49;
            this.barButtonItemExport.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs32;
            this.barButtonItemExport.Name = "barButtonItemExport";
            toolTipTitleItem30.Text = "Export";
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.barButtonItemExport.SuperTip = superToolTip30;
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // 
            // barStaticPage
            // 
            this.barStaticPage.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticPage.Id = 50;
            this.barStaticPage.Name = "barStaticPage";
            this.barStaticPage.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticPage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticZoom
            // 
            this.barStaticZoom.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticZoom.Id = 51;
            this.barStaticZoom.Name = "barStaticZoom";
            this.barStaticZoom.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonScannerSettings
            // 
            this.barButtonScannerSettings.ActAsDropDown = true;
            this.barButtonScannerSettings.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonScannerSettings.Caption = "Settings";
            this.barButtonScannerSettings.DropDownControl = this.popupControlContainerScannerSettings;
            this.barButtonScannerSettings.Enabled = false;
            this.barButtonScannerSettings.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.Confg16));
            this.barButtonScannerSettings.Id = 52;
            this.barButtonScannerSettings.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Confg32;
            this.barButtonScannerSettings.Name = "barButtonScannerSettings";
            // 
            // popupControlContainerScannerSettings
            // 
            this.popupControlContainerScannerSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerScannerSettings.CloseOnLostFocus = false;
            this.popupControlContainerScannerSettings.CloseOnOuterMouseClick = false;
            this.popupControlContainerScannerSettings.Controls.Add(this.buttonEditQuickScanKey);
            this.popupControlContainerScannerSettings.Controls.Add(this.comboBoxScanner);
            this.popupControlContainerScannerSettings.Controls.Add(this.labelDevice);
            this.popupControlContainerScannerSettings.Controls.Add(this.labelColor);
            this.popupControlContainerScannerSettings.Controls.Add(this.labelResolution);
            this.popupControlContainerScannerSettings.Controls.Add(this.checkScannerUseInterface);
            this.popupControlContainerScannerSettings.Controls.Add(this.checkScannerDuplex);
            this.popupControlContainerScannerSettings.Controls.Add(this.checkScannerDocumentFeeder);
            this.popupControlContainerScannerSettings.Controls.Add(this.labelQuickScanKey);
            this.popupControlContainerScannerSettings.Controls.Add(this.comboBoxScannerResolution);
            this.popupControlContainerScannerSettings.Controls.Add(this.comboBoxScannerPixelType);
            this.popupControlContainerScannerSettings.Location = new System.Drawing.Point(532, 121);
            this.popupControlContainerScannerSettings.Name = "popupControlContainerScannerSettings";
            this.popupControlContainerScannerSettings.Ribbon = this.ribbon;
            this.popupControlContainerScannerSettings.Size = new System.Drawing.Size(305, 138);
            this.popupControlContainerScannerSettings.TabIndex = 5;
            this.popupControlContainerScannerSettings.Visible = false;
            this.popupControlContainerScannerSettings.CloseUp += new System.EventHandler(this.popupControlContainerScannerOptions_CloseUp);
            // 
            // buttonEditQuickScanKey
            // 
            this.buttonEditQuickScanKey.Location = new System.Drawing.Point(90, 110);
            this.buttonEditQuickScanKey.MenuManager = this.ribbon;
            this.buttonEditQuickScanKey.Name = "buttonEditQuickScanKey";
            this.buttonEditQuickScanKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.buttonEditQuickScanKey.Size = new System.Drawing.Size(207, 20);
            this.buttonEditQuickScanKey.TabIndex = 23;
            this.buttonEditQuickScanKey.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditQuickScanKey_ButtonClick);
            this.buttonEditQuickScanKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEditQuickScanKey_KeyDown);
            // 
            // comboBoxScanner
            // 
            this.comboBoxScanner.EditValue = "";
            this.comboBoxScanner.Location = new System.Drawing.Point(88, 8);
            this.comboBoxScanner.Name = "comboBoxScanner";
            this.comboBoxScanner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxScanner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxScanner.Size = new System.Drawing.Size(209, 20);
            this.comboBoxScanner.TabIndex = 13;
            this.comboBoxScanner.SelectedIndexChanged += new System.EventHandler(this.comboBoxScanner_SelectedIndexChanged);
            // 
            // labelDevice
            // 
            this.labelDevice.Location = new System.Drawing.Point(50, 11);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(32, 13);
            this.labelDevice.TabIndex = 10;
            this.labelDevice.Text = "Device";
            // 
            // labelColor
            // 
            this.labelColor.Location = new System.Drawing.Point(57, 37);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(25, 13);
            this.labelColor.TabIndex = 11;
            this.labelColor.Text = "Color";
            // 
            // labelResolution
            // 
            this.labelResolution.Location = new System.Drawing.Point(32, 64);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(50, 13);
            this.labelResolution.TabIndex = 12;
            this.labelResolution.Text = "Resolution";
            // 
            // checkScannerUseInterface
            // 
            this.checkScannerUseInterface.Location = new System.Drawing.Point(209, 87);
            this.checkScannerUseInterface.Name = "checkScannerUseInterface";
            this.checkScannerUseInterface.Properties.Caption = "Use Interface";
            this.checkScannerUseInterface.Size = new System.Drawing.Size(88, 17);
            this.checkScannerUseInterface.TabIndex = 21;
            this.checkScannerUseInterface.CheckedChanged += new System.EventHandler(this.checkScannerUseInterface_CheckedChanged);
            // 
            // checkScannerDuplex
            // 
            this.checkScannerDuplex.Location = new System.Drawing.Point(140, 87);
            this.checkScannerDuplex.Name = "checkScannerDuplex";
            this.checkScannerDuplex.Properties.Caption = "Duplex";
            this.checkScannerDuplex.Size = new System.Drawing.Size(63, 17);
            this.checkScannerDuplex.TabIndex = 20;
            this.checkScannerDuplex.CheckedChanged += new System.EventHandler(this.checkScannerDuplex_CheckedChanged);
            // 
            // checkScannerDocumentFeeder
            // 
            this.checkScannerDocumentFeeder.Location = new System.Drawing.Point(88, 87);
            this.checkScannerDocumentFeeder.Name = "checkScannerDocumentFeeder";
            this.checkScannerDocumentFeeder.Properties.Caption = "ADF";
            this.checkScannerDocumentFeeder.Size = new System.Drawing.Size(46, 17);
            this.checkScannerDocumentFeeder.TabIndex = 19;
            this.checkScannerDocumentFeeder.CheckedChanged += new System.EventHandler(this.checkScannerDocumentFeeder_CheckedChanged);
            // 
            // labelQuickScanKey
            // 
            this.labelQuickScanKey.Location = new System.Drawing.Point(9, 113);
            this.labelQuickScanKey.Name = "labelQuickScanKey";
            this.labelQuickScanKey.Size = new System.Drawing.Size(73, 13);
            this.labelQuickScanKey.TabIndex = 16;
            this.labelQuickScanKey.Text = "Quick Scan Key";
            // 
            // comboBoxScannerResolution
            // 
            this.comboBoxScannerResolution.Location = new System.Drawing.Point(88, 61);
            this.comboBoxScannerResolution.Name = "comboBoxScannerResolution";
            this.comboBoxScannerResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxScannerResolution.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxScannerResolution.Size = new System.Drawing.Size(209, 20);
            this.comboBoxScannerResolution.TabIndex = 18;
            this.comboBoxScannerResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxScannerResolution_SelectedIndexChanged);
            // 
            // comboBoxScannerPixelType
            // 
            this.comboBoxScannerPixelType.Location = new System.Drawing.Point(88, 34);
            this.comboBoxScannerPixelType.Name = "comboBoxScannerPixelType";
            this.comboBoxScannerPixelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxScannerPixelType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxScannerPixelType.Size = new System.Drawing.Size(209, 20);
            this.comboBoxScannerPixelType.TabIndex = 17;
            this.comboBoxScannerPixelType.SelectedIndexChanged += new System.EventHandler(this.comboBoxScannerPixelType_SelectedIndexChanged);
            // 
            // barButtonItemDeliverArticleExchange
            // 
            this.barButtonItemDeliverArticleExchange.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemDeliverArticleExchange.Caption = "Send via Article Exchange";
            this.barButtonItemDeliverArticleExchange.DropDownControl = this.popupMenuDocumentTypeFormats;
            this.barButtonItemDeliverArticleExchange.Glyph = ((System.Drawing.Image)(global::RalbeTec.ILLiad.Client.Properties.Resources.artex_icon_16));
            this.barButtonItemDeliverArticleExchange.Id = 54;
            this.barButtonItemDeliverArticleExchange.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.artex_icon_32;
            this.barButtonItemDeliverArticleExchange.Name = "barButtonItemDeliverArticleExchange";
            toolTipTitleItem31.Text = "Send via Article Exchange\r\n";
            superToolTip31.Items.Add(toolTipTitleItem31);
            this.barButtonItemDeliverArticleExchange.SuperTip = superToolTip31;
            this.barButtonItemDeliverArticleExchange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemDeliverArticleExchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliverArticleExchange_ItemClick);
            // 
            // popupMenuDocumentTypeFormats
            // 
            this.popupMenuDocumentTypeFormats.ItemLinks.Add(this.barCheckItemSendAsTiff);
            this.popupMenuDocumentTypeFormats.ItemLinks.Add(this.barCheckItemSendAsPDF);
            this.popupMenuDocumentTypeFormats.Name = "popupMenuDocumentTypeFormats";
            this.popupMenuDocumentTypeFormats.Ribbon = this.ribbon;
            // 
            // barCheckItemSendAsTiff
            // 
            this.barCheckItemSendAsTiff.Caption = "TIFF";
            this.barCheckItemSendAsTiff.GroupIndex = 1;
            this.barCheckItemSendAsTiff.Id = 62;
            this.barCheckItemSendAsTiff.Name = "barCheckItemSendAsTiff";
            this.barCheckItemSendAsTiff.Tag = "TIFF";
            this.barCheckItemSendAsTiff.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ArticleExchangeDocumentTypePreference_CheckedChanged);
            // 
            // barCheckItemSendAsPDF
            // 
            this.barCheckItemSendAsPDF.BindableChecked = true;
            this.barCheckItemSendAsPDF.Caption = "PDF";
            this.barCheckItemSendAsPDF.Checked = true;
            this.barCheckItemSendAsPDF.GroupIndex = 1;
            this.barCheckItemSendAsPDF.Id = 64;
            this.barCheckItemSendAsPDF.Name = "barCheckItemSendAsPDF";
            this.barCheckItemSendAsPDF.Tag = "PDF";
            this.barCheckItemSendAsPDF.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ArticleExchangeDocumentTypePreference_CheckedChanged);
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProcess,
            this.ribbonPageGroupScanning,
            this.ribbonPageGroupEditing});
            this.ribbonPageHome.KeyTip = "H";
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemDeliverOdyssey, "DE");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemDisableTrustedSender, "DI");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemDeliverArticleExchange, true);
            this.ribbonPageGroupProcess.KeyTip = "PR";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonPageGroupScanning
            // 
            this.ribbonPageGroupScanning.ItemLinks.Add(this.barButtonItemScan, "SA");
            this.ribbonPageGroupScanning.ItemLinks.Add(this.barButtonItemScanInsert, "SN");
            this.ribbonPageGroupScanning.ItemLinks.Add(this.barButtonScannerSettings, true);
            this.ribbonPageGroupScanning.ItemLinks.Add(this.barButtonItemImport, true, "I");
            this.ribbonPageGroupScanning.ItemLinks.Add(this.barButtonItemExport, true, "EX");
            this.ribbonPageGroupScanning.KeyTip = "SC";
            this.ribbonPageGroupScanning.Name = "ribbonPageGroupScanning";
            this.ribbonPageGroupScanning.ShowCaptionButton = false;
            this.ribbonPageGroupScanning.Text = "Scanning";
            // 
            // ribbonPageGroupEditing
            // 
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemSelect, "SE");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemPan, "PA");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemZoom);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemBestFit, true);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemFitHeight);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemFitWidth);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemCrop, true, "C");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemRotate, "RO", "RT");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemDeskew, "DS");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemUndo, "U");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonItemDelete, "DL", "DT");
            this.ribbonPageGroupEditing.KeyTip = "ED";
            this.ribbonPageGroupEditing.Name = "ribbonPageGroupEditing";
            this.ribbonPageGroupEditing.ShowCaptionButton = false;
            this.ribbonPageGroupEditing.Text = "Image";
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            // 
            // repositoryItemProgressBar3
            // 
            this.repositoryItemProgressBar3.Name = "repositoryItemProgressBar3";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticPage);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticZoom);
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItemProgressBarStatus);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 668);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(990, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.layoutControlScanning);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 143);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(990, 525);
            this.clientPanel.TabIndex = 2;
            // 
            // layoutControlScanning
            // 
            this.layoutControlScanning.AllowCustomization = false;
            this.layoutControlScanning.Controls.Add(this.panelControlAdditionalInformation);
            this.layoutControlScanning.Controls.Add(this.scanningControl);
            this.layoutControlScanning.Controls.Add(this.simpleButtonViewTransaction);
            this.layoutControlScanning.Controls.Add(this.textEditSymbol);
            this.layoutControlScanning.Controls.Add(this.textEditSystemID);
            this.layoutControlScanning.Controls.Add(this.textEditLenderString);
            this.layoutControlScanning.Controls.Add(this.textEditArticleAuthor);
            this.layoutControlScanning.Controls.Add(this.textEditArticleTitle);
            this.layoutControlScanning.Controls.Add(this.textEditJournalTitle);
            this.layoutControlScanning.Controls.Add(this.textEditILLNumber);
            this.layoutControlScanning.Controls.Add(this.textEditTransactionNumber);
            this.layoutControlScanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlScanning.Location = new System.Drawing.Point(0, 0);
            this.layoutControlScanning.Name = "layoutControlScanning";
            this.layoutControlScanning.Root = this.layoutControlGroupScanning;
            this.layoutControlScanning.Size = new System.Drawing.Size(990, 525);
            this.layoutControlScanning.TabIndex = 0;
            this.layoutControlScanning.Text = "layoutControlScanning";
            // 
            // panelControlAdditionalInformation
            // 
            this.panelControlAdditionalInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAdditionalInformation.Controls.Add(this.panelControlLendingAdditionalInformation);
            this.panelControlAdditionalInformation.Controls.Add(this.panelControlBorrowingDocDelAdditionalInformation);
            this.panelControlAdditionalInformation.Location = new System.Drawing.Point(7, 212);
            this.panelControlAdditionalInformation.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlAdditionalInformation.Name = "panelControlAdditionalInformation";
            this.panelControlAdditionalInformation.Size = new System.Drawing.Size(252, 306);
            this.panelControlAdditionalInformation.TabIndex = 23;
            // 
            // panelControlLendingAdditionalInformation
            // 
            this.panelControlLendingAdditionalInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlLendingAdditionalInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLendingAdditionalInformation.Controls.Add(this.labelControlNote);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.labelControlServer);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.labelControlLibraryAddress);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.labelControlLibraryName);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditNote);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.gridControlLendingNotes);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditLibraryServer);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditLibraryAddress3);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditLibraryAddress2);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditLibraryAddress);
            this.panelControlLendingAdditionalInformation.Controls.Add(this.textEditLibraryName);
            this.panelControlLendingAdditionalInformation.Location = new System.Drawing.Point(0, 0);
            this.panelControlLendingAdditionalInformation.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlLendingAdditionalInformation.Name = "panelControlLendingAdditionalInformation";
            this.panelControlLendingAdditionalInformation.Size = new System.Drawing.Size(255, 310);
            this.panelControlLendingAdditionalInformation.TabIndex = 23;
            // 
            // labelControlNote
            // 
            this.labelControlNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlNote.Location = new System.Drawing.Point(7, 291);
            this.labelControlNote.Name = "labelControlNote";
            this.labelControlNote.Size = new System.Drawing.Size(23, 13);
            this.labelControlNote.TabIndex = 10;
            this.labelControlNote.Text = "Note";
            // 
            // labelControlServer
            // 
            this.labelControlServer.Location = new System.Drawing.Point(2, 102);
            this.labelControlServer.Name = "labelControlServer";
            this.labelControlServer.Size = new System.Drawing.Size(32, 13);
            this.labelControlServer.TabIndex = 9;
            this.labelControlServer.Text = "Server";
            // 
            // labelControlLibraryAddress
            // 
            this.labelControlLibraryAddress.Location = new System.Drawing.Point(2, 27);
            this.labelControlLibraryAddress.Name = "labelControlLibraryAddress";
            this.labelControlLibraryAddress.Size = new System.Drawing.Size(39, 13);
            this.labelControlLibraryAddress.TabIndex = 8;
            this.labelControlLibraryAddress.Text = "Address";
            // 
            // labelControlLibraryName
            // 
            this.labelControlLibraryName.Location = new System.Drawing.Point(2, 8);
            this.labelControlLibraryName.Name = "labelControlLibraryName";
            this.labelControlLibraryName.Size = new System.Drawing.Size(63, 13);
            this.labelControlLibraryName.TabIndex = 7;
            this.labelControlLibraryName.Text = "Library Name";
            // 
            // textEditNote
            // 
            this.textEditNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditNote.Location = new System.Drawing.Point(36, 287);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.Size = new System.Drawing.Size(217, 20);
            this.textEditNote.TabIndex = 6;
            // 
            // gridControlLendingNotes
            // 
            this.gridControlLendingNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlLendingNotes.Location = new System.Drawing.Point(2, 123);
            this.gridControlLendingNotes.MainView = this.gridViewLendingNotes;
            this.gridControlLendingNotes.Name = "gridControlLendingNotes";
            this.gridControlLendingNotes.Size = new System.Drawing.Size(250, 161);
            this.gridControlLendingNotes.TabIndex = 5;
            this.gridControlLendingNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLendingNotes});
            // 
            // gridViewLendingNotes
            // 
            this.gridViewLendingNotes.GridControl = this.gridControlLendingNotes;
            this.gridViewLendingNotes.Name = "gridViewLendingNotes";
            this.gridViewLendingNotes.OptionsBehavior.Editable = false;
            this.gridViewLendingNotes.OptionsView.ColumnAutoWidth = false;
            this.gridViewLendingNotes.OptionsView.ShowColumnHeaders = false;
            this.gridViewLendingNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewLendingNotes.OptionsView.ShowIndicator = false;
            // 
            // textEditLibraryServer
            // 
            this.textEditLibraryServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLibraryServer.Location = new System.Drawing.Point(73, 99);
            this.textEditLibraryServer.Name = "textEditLibraryServer";
            this.textEditLibraryServer.Size = new System.Drawing.Size(179, 20);
            this.textEditLibraryServer.TabIndex = 4;
            // 
            // textEditLibraryAddress3
            // 
            this.textEditLibraryAddress3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLibraryAddress3.Location = new System.Drawing.Point(73, 75);
            this.textEditLibraryAddress3.Name = "textEditLibraryAddress3";
            this.textEditLibraryAddress3.Size = new System.Drawing.Size(179, 20);
            this.textEditLibraryAddress3.TabIndex = 3;
            // 
            // textEditLibraryAddress2
            // 
            this.textEditLibraryAddress2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLibraryAddress2.Location = new System.Drawing.Point(73, 51);
            this.textEditLibraryAddress2.Name = "textEditLibraryAddress2";
            this.textEditLibraryAddress2.Size = new System.Drawing.Size(179, 20);
            this.textEditLibraryAddress2.TabIndex = 2;
            // 
            // textEditLibraryAddress
            // 
            this.textEditLibraryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLibraryAddress.Location = new System.Drawing.Point(73, 27);
            this.textEditLibraryAddress.Name = "textEditLibraryAddress";
            this.textEditLibraryAddress.Size = new System.Drawing.Size(179, 20);
            this.textEditLibraryAddress.TabIndex = 1;
            // 
            // textEditLibraryName
            // 
            this.textEditLibraryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLibraryName.Location = new System.Drawing.Point(73, 3);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.textEditLibraryName.Size = new System.Drawing.Size(179, 20);
            this.textEditLibraryName.TabIndex = 0;
            // 
            // panelControlBorrowingDocDelAdditionalInformation
            // 
            this.panelControlBorrowingDocDelAdditionalInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.gridControlNotes);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.labelControlEMail);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.labelControlDepartment);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.labelControlStatus);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.labelControlUsername);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.textEditUsername);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.textEditStatus);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.textEditDepartment);
            this.panelControlBorrowingDocDelAdditionalInformation.Controls.Add(this.textEditEMail);
            this.panelControlBorrowingDocDelAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlBorrowingDocDelAdditionalInformation.Location = new System.Drawing.Point(0, 0);
            this.panelControlBorrowingDocDelAdditionalInformation.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlBorrowingDocDelAdditionalInformation.Name = "panelControlBorrowingDocDelAdditionalInformation";
            this.panelControlBorrowingDocDelAdditionalInformation.Size = new System.Drawing.Size(252, 306);
            this.panelControlBorrowingDocDelAdditionalInformation.TabIndex = 22;
            // 
            // gridControlNotes
            // 
            this.gridControlNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlNotes.Location = new System.Drawing.Point(2, 108);
            this.gridControlNotes.MainView = this.gridViewNotes;
            this.gridControlNotes.Name = "gridControlNotes";
            this.gridControlNotes.Size = new System.Drawing.Size(247, 193);
            this.gridControlNotes.TabIndex = 18;
            this.gridControlNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotes});
            // 
            // gridViewNotes
            // 
            this.gridViewNotes.GridControl = this.gridControlNotes;
            this.gridViewNotes.Name = "gridViewNotes";
            this.gridViewNotes.OptionsBehavior.Editable = false;
            this.gridViewNotes.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotes.OptionsView.ShowColumnHeaders = false;
            this.gridViewNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewNotes.OptionsView.ShowIndicator = false;
            // 
            // labelControlEMail
            // 
            this.labelControlEMail.Location = new System.Drawing.Point(2, 86);
            this.labelControlEMail.Name = "labelControlEMail";
            this.labelControlEMail.Size = new System.Drawing.Size(24, 13);
            this.labelControlEMail.TabIndex = 22;
            this.labelControlEMail.Text = "EMail";
            // 
            // labelControlDepartment
            // 
            this.labelControlDepartment.Location = new System.Drawing.Point(2, 60);
            this.labelControlDepartment.Name = "labelControlDepartment";
            this.labelControlDepartment.Size = new System.Drawing.Size(57, 13);
            this.labelControlDepartment.TabIndex = 21;
            this.labelControlDepartment.Text = "Department";
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Location = new System.Drawing.Point(2, 34);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new System.Drawing.Size(31, 13);
            this.labelControlStatus.TabIndex = 20;
            this.labelControlStatus.Text = "Status";
            // 
            // labelControlUsername
            // 
            this.labelControlUsername.Location = new System.Drawing.Point(2, 8);
            this.labelControlUsername.Name = "labelControlUsername";
            this.labelControlUsername.Size = new System.Drawing.Size(48, 13);
            this.labelControlUsername.TabIndex = 19;
            this.labelControlUsername.Text = "Username";
            // 
            // textEditUsername
            // 
            this.textEditUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditUsername.Location = new System.Drawing.Point(73, 4);
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.Size = new System.Drawing.Size(176, 20);
            this.textEditUsername.TabIndex = 15;
            // 
            // textEditStatus
            // 
            this.textEditStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditStatus.Location = new System.Drawing.Point(73, 30);
            this.textEditStatus.Name = "textEditStatus";
            this.textEditStatus.Size = new System.Drawing.Size(176, 20);
            this.textEditStatus.TabIndex = 16;
            // 
            // textEditDepartment
            // 
            this.textEditDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditDepartment.Location = new System.Drawing.Point(73, 56);
            this.textEditDepartment.Name = "textEditDepartment";
            this.textEditDepartment.Size = new System.Drawing.Size(176, 20);
            this.textEditDepartment.TabIndex = 17;
            // 
            // textEditEMail
            // 
            this.textEditEMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditEMail.Location = new System.Drawing.Point(73, 82);
            this.textEditEMail.Name = "textEditEMail";
            this.textEditEMail.Size = new System.Drawing.Size(176, 20);
            this.textEditEMail.TabIndex = 6;
            // 
            // scanningControl
            // 
            this.scanningControl.ActivePixelType = RalbeTec.ILLiad.Client.Scanning.PixelType.BlackWhite;
            this.scanningControl.ActiveResolution = 0F;
            this.scanningControl.Location = new System.Drawing.Point(269, 28);
            this.scanningControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.scanningControl.Name = "scanningControl";
            this.scanningControl.Size = new System.Drawing.Size(712, 489);
            this.scanningControl.TabIndex = 20;
            this.scanningControl.ActiveSourceChanged += new System.EventHandler(this.scanningControl_ActiveSourceChanged);
            this.scanningControl.Progress += new System.EventHandler<RalbeTec.ILLiad.Client.Scanning.ProgressEventArgs>(this.scanningControl_Progress);
            this.scanningControl.ImageChanged += new System.EventHandler<RalbeTec.ILLiad.Client.Scanning.ImageChangedEventArgs>(this.scanningControl_ImageChanged);
            this.scanningControl.ImageListChanged += new System.EventHandler<RalbeTec.ILLiad.Client.Scanning.ImageListChangedEventArgs>(this.scanningControl_ImageListChanged);
            // 
            // simpleButtonViewTransaction
            // 
            this.simpleButtonViewTransaction.Location = new System.Drawing.Point(210, 28);
            this.simpleButtonViewTransaction.Name = "simpleButtonViewTransaction";
            this.simpleButtonViewTransaction.Size = new System.Drawing.Size(47, 22);
            this.simpleButtonViewTransaction.StyleController = this.layoutControlScanning;
            this.simpleButtonViewTransaction.TabIndex = 19;
            this.simpleButtonViewTransaction.Text = "View";
            this.simpleButtonViewTransaction.Click += new System.EventHandler(this.simpleButtonViewTransaction_Click);
            // 
            // textEditSymbol
            // 
            this.textEditSymbol.Location = new System.Drawing.Point(78, 191);
            this.textEditSymbol.Name = "textEditSymbol";
            this.textEditSymbol.Size = new System.Drawing.Size(179, 20);
            this.textEditSymbol.StyleController = this.layoutControlScanning;
            this.textEditSymbol.TabIndex = 14;
            // 
            // textEditSystemID
            // 
            this.textEditSystemID.Location = new System.Drawing.Point(78, 168);
            this.textEditSystemID.Name = "textEditSystemID";
            this.textEditSystemID.Size = new System.Drawing.Size(179, 20);
            this.textEditSystemID.StyleController = this.layoutControlScanning;
            this.textEditSystemID.TabIndex = 13;
            // 
            // textEditLenderString
            // 
            this.textEditLenderString.Location = new System.Drawing.Point(78, 145);
            this.textEditLenderString.Name = "textEditLenderString";
            this.textEditLenderString.Size = new System.Drawing.Size(179, 20);
            this.textEditLenderString.StyleController = this.layoutControlScanning;
            this.textEditLenderString.TabIndex = 12;
            // 
            // textEditArticleAuthor
            // 
            this.textEditArticleAuthor.Location = new System.Drawing.Point(78, 122);
            this.textEditArticleAuthor.Name = "textEditArticleAuthor";
            this.textEditArticleAuthor.Size = new System.Drawing.Size(179, 20);
            this.textEditArticleAuthor.StyleController = this.layoutControlScanning;
            this.textEditArticleAuthor.TabIndex = 11;
            // 
            // textEditArticleTitle
            // 
            this.textEditArticleTitle.Location = new System.Drawing.Point(78, 99);
            this.textEditArticleTitle.Name = "textEditArticleTitle";
            this.textEditArticleTitle.Size = new System.Drawing.Size(179, 20);
            this.textEditArticleTitle.StyleController = this.layoutControlScanning;
            this.textEditArticleTitle.TabIndex = 10;
            // 
            // textEditJournalTitle
            // 
            this.textEditJournalTitle.Location = new System.Drawing.Point(78, 76);
            this.textEditJournalTitle.Name = "textEditJournalTitle";
            this.textEditJournalTitle.Size = new System.Drawing.Size(179, 20);
            this.textEditJournalTitle.StyleController = this.layoutControlScanning;
            this.textEditJournalTitle.TabIndex = 9;
            // 
            // textEditILLNumber
            // 
            this.textEditILLNumber.Location = new System.Drawing.Point(78, 53);
            this.textEditILLNumber.Name = "textEditILLNumber";
            this.textEditILLNumber.Size = new System.Drawing.Size(179, 20);
            this.textEditILLNumber.StyleController = this.layoutControlScanning;
            this.textEditILLNumber.TabIndex = 8;
            this.textEditILLNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditILLNumber_KeyDown);
            // 
            // textEditTransactionNumber
            // 
            this.textEditTransactionNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textEditTransactionNumber.Location = new System.Drawing.Point(78, 28);
            this.textEditTransactionNumber.Name = "textEditTransactionNumber";
            this.textEditTransactionNumber.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.textEditTransactionNumber.Properties.Mask.EditMask = "[0-9]*";
            this.textEditTransactionNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditTransactionNumber.Properties.Mask.ShowPlaceHolders = false;
            this.textEditTransactionNumber.Size = new System.Drawing.Size(128, 20);
            this.textEditTransactionNumber.StyleController = this.layoutControlScanning;
            this.textEditTransactionNumber.TabIndex = 7;
            this.textEditTransactionNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditTransactionNumber_KeyDown);
            // 
            // layoutControlGroupScanning
            // 
            this.layoutControlGroupScanning.CustomizationFormText = "Scanning Group";
            this.layoutControlGroupScanning.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDetails,
            this.layoutControlGroupDocument});
            this.layoutControlGroupScanning.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupScanning.Name = "Root";
            this.layoutControlGroupScanning.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupScanning.Size = new System.Drawing.Size(990, 525);
            this.layoutControlGroupScanning.Text = "Scanning";
            this.layoutControlGroupScanning.TextVisible = false;
            // 
            // layoutControlGroupDetails
            // 
            this.layoutControlGroupDetails.AllowCustomizeChildren = false;
            this.layoutControlGroupDetails.CustomizationFormText = "Details Group";
            this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTransactionNumber,
            this.layoutControlItemILLNumber,
            this.layoutControlItemJournalTitle,
            this.layoutControlItemArticleTitle,
            this.layoutControlItemArticleAuthor,
            this.layoutControlItemLenderString,
            this.layoutControlItemSystemID,
            this.layoutControlItemSymbol,
            this.layoutControlItemViewTransaction,
            this.layoutControlItemAdditionalInformation});
            this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            this.layoutControlGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupDetails.Size = new System.Drawing.Size(260, 519);
            this.layoutControlGroupDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupDetails.Text = "Details";
            // 
            // layoutControlItemTransactionNumber
            // 
            this.layoutControlItemTransactionNumber.Control = this.textEditTransactionNumber;
            this.layoutControlItemTransactionNumber.CustomizationFormText = "Transaction";
            this.layoutControlItemTransactionNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransactionNumber.Name = "layoutControlItemTransactionNumber";
            this.layoutControlItemTransactionNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTransactionNumber.Size = new System.Drawing.Size(201, 25);
            this.layoutControlItemTransactionNumber.Text = "Transaction";
            this.layoutControlItemTransactionNumber.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemILLNumber
            // 
            this.layoutControlItemILLNumber.Control = this.textEditILLNumber;
            this.layoutControlItemILLNumber.CustomizationFormText = "ILL Number";
            this.layoutControlItemILLNumber.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemILLNumber.Name = "layoutControlItemILLNumber";
            this.layoutControlItemILLNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemILLNumber.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemILLNumber.Text = "ILL Number";
            this.layoutControlItemILLNumber.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemJournalTitle
            // 
            this.layoutControlItemJournalTitle.Control = this.textEditJournalTitle;
            this.layoutControlItemJournalTitle.CustomizationFormText = "Journal Title";
            this.layoutControlItemJournalTitle.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemJournalTitle.Name = "layoutControlItemJournalTitle";
            this.layoutControlItemJournalTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemJournalTitle.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemJournalTitle.Text = "Journal Title";
            this.layoutControlItemJournalTitle.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemArticleTitle
            // 
            this.layoutControlItemArticleTitle.Control = this.textEditArticleTitle;
            this.layoutControlItemArticleTitle.CustomizationFormText = "Article Title";
            this.layoutControlItemArticleTitle.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemArticleTitle.Name = "layoutControlItemArticleTitle";
            this.layoutControlItemArticleTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleTitle.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemArticleTitle.Text = "Article Title";
            this.layoutControlItemArticleTitle.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemArticleAuthor
            // 
            this.layoutControlItemArticleAuthor.Control = this.textEditArticleAuthor;
            this.layoutControlItemArticleAuthor.CustomizationFormText = "Article Author";
            this.layoutControlItemArticleAuthor.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItemArticleAuthor.Name = "layoutControlItemArticleAuthor";
            this.layoutControlItemArticleAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleAuthor.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemArticleAuthor.Text = "Article Author";
            this.layoutControlItemArticleAuthor.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemLenderString
            // 
            this.layoutControlItemLenderString.Control = this.textEditLenderString;
            this.layoutControlItemLenderString.CustomizationFormText = "Lender String";
            this.layoutControlItemLenderString.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItemLenderString.Name = "layoutControlItemLenderString";
            this.layoutControlItemLenderString.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLenderString.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemLenderString.Text = "Lender String";
            this.layoutControlItemLenderString.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemSystemID
            // 
            this.layoutControlItemSystemID.Control = this.textEditSystemID;
            this.layoutControlItemSystemID.CustomizationFormText = "System ID";
            this.layoutControlItemSystemID.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemSystemID.Name = "layoutControlItemSystemID";
            this.layoutControlItemSystemID.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSystemID.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemSystemID.Text = "System ID";
            this.layoutControlItemSystemID.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemSymbol
            // 
            this.layoutControlItemSymbol.Control = this.textEditSymbol;
            this.layoutControlItemSymbol.CustomizationFormText = "Symbol";
            this.layoutControlItemSymbol.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItemSymbol.Name = "layoutControlItemSymbol";
            this.layoutControlItemSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSymbol.Size = new System.Drawing.Size(252, 23);
            this.layoutControlItemSymbol.Text = "Symbol";
            this.layoutControlItemSymbol.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemViewTransaction
            // 
            this.layoutControlItemViewTransaction.Control = this.simpleButtonViewTransaction;
            this.layoutControlItemViewTransaction.CustomizationFormText = "View Transaction";
            this.layoutControlItemViewTransaction.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItemViewTransaction.Name = "layoutControlItemViewTransaction";
            this.layoutControlItemViewTransaction.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemViewTransaction.Size = new System.Drawing.Size(51, 25);
            this.layoutControlItemViewTransaction.Text = "View Transaction";
            this.layoutControlItemViewTransaction.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemViewTransaction.TextVisible = false;
            // 
            // layoutControlItemAdditionalInformation
            // 
            this.layoutControlItemAdditionalInformation.Control = this.panelControlAdditionalInformation;
            this.layoutControlItemAdditionalInformation.CustomizationFormText = "Additional Information";
            this.layoutControlItemAdditionalInformation.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemAdditionalInformation.Name = "layoutControlItemAdditionalInformation";
            this.layoutControlItemAdditionalInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemAdditionalInformation.Size = new System.Drawing.Size(252, 306);
            this.layoutControlItemAdditionalInformation.Text = "Additional Information";
            this.layoutControlItemAdditionalInformation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdditionalInformation.TextVisible = false;
            this.layoutControlItemAdditionalInformation.TrimClientAreaToControl = false;
            // 
            // layoutControlGroupDocument
            // 
            this.layoutControlGroupDocument.CustomizationFormText = "Document";
            this.layoutControlGroupDocument.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemScanning});
            this.layoutControlGroupDocument.Location = new System.Drawing.Point(260, 0);
            this.layoutControlGroupDocument.Name = "layoutControlGroupDocument";
            this.layoutControlGroupDocument.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupDocument.Size = new System.Drawing.Size(724, 519);
            this.layoutControlGroupDocument.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupDocument.Text = "Document";
            // 
            // layoutControlItemScanning
            // 
            this.layoutControlItemScanning.Control = this.scanningControl;
            this.layoutControlItemScanning.CustomizationFormText = "Scanning Interface";
            this.layoutControlItemScanning.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemScanning.Name = "layoutControlItemScanning";
            this.layoutControlItemScanning.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemScanning.Size = new System.Drawing.Size(716, 492);
            this.layoutControlItemScanning.Text = "Scanning Interface";
            this.layoutControlItemScanning.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemScanning.TextVisible = false;
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // FormScanning
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(990, 699);
            this.Controls.Add(this.popupControlContainerScannerSettings);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.Client;
            this.KeyPreview = true;
            this.Name = "FormScanning";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Scanning";
            this.Load += new System.EventHandler(this.FormScanning_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormScanning_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerScannerSettings)).EndInit();
            this.popupControlContainerScannerSettings.ResumeLayout(false);
            this.popupControlContainerScannerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditQuickScanKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScanner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerUseInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerDuplex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScannerDocumentFeeder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScannerResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxScannerPixelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocumentTypeFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScanning)).EndInit();
            this.layoutControlScanning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdditionalInformation)).EndInit();
            this.panelControlAdditionalInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLendingAdditionalInformation)).EndInit();
            this.panelControlLendingAdditionalInformation.ResumeLayout(false);
            this.panelControlLendingAdditionalInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLendingNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLendingNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBorrowingDocDelAdditionalInformation)).EndInit();
            this.panelControlBorrowingDocDelAdditionalInformation.ResumeLayout(false);
            this.panelControlBorrowingDocDelAdditionalInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJournalTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLenderString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScanning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
