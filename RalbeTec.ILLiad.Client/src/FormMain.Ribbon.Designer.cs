namespace RalbeTec.ILLiad.Client
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Ribbon item Ids must stay unique and below MaxItemId, 233.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new RalbeTec.ILLiad.Client.Controls.CustomRibbonControl();
            this.applicationMenuDefault = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.popupControlContainerAppDefaultFooter = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.simpleButtonOptions = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLoginAs = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItemPrinterSetup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintSessions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveLayouts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerUsers = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControlRecentUsers = new DevExpress.XtraEditors.LabelControl();
            this.panelControlUserListDisplay = new DevExpress.XtraEditors.PanelControl();
            this.panelControlUserListMargin = new DevExpress.XtraEditors.PanelControl();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItemWindows = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barButtonItemOclcSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemUsername = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemProcessCopyright = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCopyright = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonProcessCopyright = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitBorrowingCopyrightOrders = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCheckInFromLendingLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemScanning = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElectronicDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuElectronicDelivery = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemProcessElectronicDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearElectronicDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintReceives = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuBorrowingReceives = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonBorrowingReceivesPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBorrowingReceivesPrintArticles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBorrowingReceivesPrintLoans = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemContactCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuBorrowingContactCustomer = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonBorrowingInTransitItemsReceived = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBorrowingManualNotify = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCheckIn = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonMenuCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMenuMarkInTransit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintReturns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchLenders = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearchAddresses = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonAddressesClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchReviewStatuses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSpecialMessages = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoliciesDirectory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResourceSharingSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrowingOverdues = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSendOclcRenewalRequests = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRalbeTec = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCommunityPortal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemILLiadLogon = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemILLiadReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOclcIlliad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKnowledgebase = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWebAlerts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearUsers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchRequests = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearchRequests = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonRequestsClear = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticSearchRequestsNumber = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchRequestUserInformation = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchRequestCitationInformation = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchUsersUsername = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchUsersName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchUsersId = new DevExpress.XtraBars.BarStaticItem();
            this.barEditSearchUsersUsername = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchUsersUsername = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchUsersName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchUsersName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchUsersId = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchUsersId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticSearchAddressesSymbol = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchAddressesName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSearchAddressesAddress = new DevExpress.XtraBars.BarStaticItem();
            this.barEditSearchAddressesSymbol = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchAddressesSymbol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchAddressesName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchAddressesName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchAddressesAddress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchAddressesAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonSearchUsers = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearchUsers = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonUsersClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDatabaseInformation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocDelUpdateStacksSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBatchLendingComplete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewAddress = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWindows = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuWindows = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonCloseAllWindows = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintLendingStacksSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuLendingStacksSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonLendingStacksSearchPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingStackSearchPrintArticles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingStacksSearchPrintLoans = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintRapidStacksSearchItems = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingUpdateStacksSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingScanning = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingPrintShippingLabels = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuLendingPrintShippingLabels = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonLendingShippingLabelsPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingShippingLabelsPrintArticles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingShippingLabelsPrintLoans = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLendingOverdues = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingReturns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingBillingMoveInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingEmptyInvoicePrintQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckSearchBorrowing = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchLending = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchDocumentDelivery = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonGroupsMaintenance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportDoclineLendingRequests = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUpdateDoclineLendingRequests = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBorrowingPrintALA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintDocDelPullSlips = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintSecondaryItems = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuLendingSecondary = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonLendingPrintSecondary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingPrintSecondaryArticles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingPrintSecondaryLoans = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEmptySecondaryPrintQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLendingEmptySecondaryArticles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLendingEmptySecondaryLoans = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEmptySecondary = new DevExpress.XtraBars.BarSubItem();
            this.barButtonLendingEmptySecondary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocDelPrintInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveDocDelToBorrowing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocDelContactCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDocDelContactCustomer = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonDocDelInTransitItemsReceived = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocDelManuallyNotify = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroupSearchRequestsProcess = new DevExpress.XtraBars.BarButtonGroup();
            this.barCheckSearchRequestsActive = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonGroupSearchLimits = new DevExpress.XtraBars.BarButtonGroup();
            this.barCheckSearchRequestsCheckedOut = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchRequestsCancelled = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchRequestsFinished = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemDocDelScanning = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProcessRenewals = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchRequestsNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchRequestsNumber = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonRequestsCriteriaTransactionNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaIllNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaSystemNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaInvoiceNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaNumberAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchRequestsUserInfo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchRequestsUserInfo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonRequestsCriteriaUsername = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaLastName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaFirstName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaEmail = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaSsn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaLendingLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaUserInfoAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchRequestsCitationInfo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchRequestsCitationInfo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonRequestsCriteriaLoanTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaLoanAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaJournalTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaArticleTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaArticleAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaCallNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestsCriteriaCitationInfoAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCustomRequestSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManageAddons = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitDocDelCopyrightOrders = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectBorrowingTab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectDocDelTab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectLendingTab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPerformLoginShortcut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt0 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt9 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticClientUpdate = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticEndOfSupport = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticEndOfSupportSoon = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearchRequests = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSearchUsers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLenders = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessingBorrowing = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBorrowingNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingReceiveRequests = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingCirculation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingReturns = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessingDocDel = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDocDelNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelSearchStacks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentDeliveryProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentDeliveryBilling = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessingLending = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLendingNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingSearchStacks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingReceives = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingBilling = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupUsresProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOclc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWeb = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHiddenShortcutButtons = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDashboardShortcuts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupMiscHiddenButtons = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemSearchRequestsUserInformation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSearchRequestsCitationInformation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabbedMdiManagerDefault = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler(this.components);
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.popupMenuRequestsCriteriaNumber = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRequestsCriteriaUserInfo = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRequestsCriteriaCitation = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuCaptionSearchRequests = new DevExpress.XtraBars.PopupMenu(this.components);
            this.formLocationHandler = new RalbeTec.ILLiad.Client.Components.FormLocationHandler(this.components);
            this.mdiTabOrderManager = new RalbeTec.ILLiad.Client.Components.MdiTabOrderManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerAppDefaultFooter)).BeginInit();
            this.popupControlContainerAppDefaultFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerUsers)).BeginInit();
            this.popupControlContainerUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUserListDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUserListMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBorrowingReceives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBorrowingContactCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCheckIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchUsersId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchAddressesAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingStacksSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingPrintShippingLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLendingSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDocDelContactCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsCitationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsUserInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchRequestsCitationInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManagerDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRequestsCriteriaCitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCaptionSearchRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuDefault;
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Client32;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Request Criteria", new System.Guid("bcd4f431-fdc1-4ed4-83b1-33c70f4fb36f"))});
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemRefresh,
            this.barMdiChildrenListItemWindows,
            this.barButtonItemOclcSearch,
            this.barButtonItemExit,
            this.barButtonItemPrintSessions,
            this.barButtonItemChangePassword,
            this.barStaticItemUsername,
            this.barButtonItemProcessCopyright,
            this.barButtonItemCheckInFromLendingLibrary,
            this.barButtonItemScanning,
            this.barButtonItemElectronicDelivery,
            this.barButtonItemPrintReceives,
            this.barButtonItemContactCustomers,
            this.barButtonCheckOut,
            this.barButtonCheckIn,
            this.barButtonItemPrintReturns,
            this.barButtonSearchLenders,
            this.barButtonItemManageGroups,
            this.barButtonItemSearchReviewStatuses,
            this.barButtonItemSpecialMessages,
            this.barButtonItemPoliciesDirectory,
            this.barButtonItemResourceSharingSettings,
            this.barButtonItemBorrowingOverdues,
            this.barButtonItemSendOclcRenewalRequests,
            this.barButtonItemRalbeTec,
            this.barButtonItemCommunityPortal,
            this.barButtonItemILLiadLogon,
            this.barButtonItemILLiadReports,
            this.barButtonItemOclcIlliad,
            this.barButtonItemKnowledgebase,
            this.barButtonItemWebAlerts,
            this.barButtonItemClearElectronicDelivery,
            this.barButtonItemClearUsers,
            this.barButtonItemProcessElectronicDelivery,
            this.barButtonItemPrinterSetup,
            this.barButtonItemSearchRequests,
            this.barStaticSearchRequestsNumber,
            this.barStaticSearchRequestUserInformation,
            this.barStaticSearchRequestCitationInformation,
            this.barStaticSearchUsersUsername,
            this.barStaticSearchUsersName,
            this.barStaticSearchUsersId,
            this.barEditSearchUsersUsername,
            this.barEditSearchUsersName,
            this.barEditSearchUsersId,
            this.barStaticSearchAddressesSymbol,
            this.barStaticSearchAddressesName,
            this.barStaticSearchAddressesAddress,
            this.barEditSearchAddressesSymbol,
            this.barEditSearchAddressesName,
            this.barEditSearchAddressesAddress,
            this.barButtonSearchUsers,
            this.barButtonRequestsClear,
            this.barButtonUsersClear,
            this.barButtonAddressesClear,
            this.barButtonDatabaseInformation,
            this.barButtonDocDelUpdateStacksSearch,
            this.barButtonSubmitBorrowingCopyrightOrders,
            this.barButtonProcessCopyright,
            this.barButtonBatchLendingComplete,
            this.barButtonNewUser,
            this.barButtonNewAddress,
            this.barButtonWindows,
            this.barButtonCloseAllWindows,
            this.barButtonPrintLendingStacksSearch,
            this.barButtonLendingUpdateStacksSearch,
            this.barButtonLendingScanning,
            this.barButtonLendingPrintShippingLabels,
            this.barButtonItemLendingOverdues,
            this.barButtonLendingReturns,
            this.barButtonLendingBillingMoveInvoices,
            this.barButtonLendingEmptyInvoicePrintQueue,
            this.barButtonEventLog,
            this.barCheckSearchBorrowing,
            this.barCheckSearchLending,
            this.barCheckSearchDocumentDelivery,
            this.barButtonGroupsMaintenance,
            this.barButtonImportDoclineLendingRequests,
            this.barButtonUpdateDoclineLendingRequests,
            this.barButtonBorrowingPrintALA,
            this.barButtonPrintDocDelPullSlips,
            this.barButtonBorrowingReceivesPrint,
            this.barButtonBorrowingReceivesPrintArticles,
            this.barButtonBorrowingReceivesPrintLoans,
            this.barButtonLendingStacksSearchPrint,
            this.barButtonLendingStackSearchPrintArticles,
            this.barButtonLendingStacksSearchPrintLoans,
            this.barButtonLendingShippingLabelsPrint,
            this.barButtonLendingShippingLabelsPrintArticles,
            this.barButtonLendingShippingLabelsPrintLoans,
            this.barButtonPrintSecondaryItems,
            this.barButtonLendingPrintSecondary,
            this.barButtonLendingPrintSecondaryArticles,
            this.barButtonLendingPrintSecondaryLoans,
            this.barSubItemEmptySecondary,
            this.barButtonLendingEmptySecondary,
            this.barButtonLendingEmptySecondaryArticles,
            this.barButtonItemLendingEmptySecondaryLoans,
            this.barButtonDocDelPrintInvoices,
            this.barButtonDocumentDeliveryEmptyInvoicePrintQueue,
            this.barButtonPrintRapidStacksSearchItems,
            this.barButtonItemEmptySecondaryPrintQueue,
            this.barButtonMoveDocDelToBorrowing,
            this.barButtonItemDocDelContactCustomers,
            this.barButtonGroupSearchRequestsProcess,
            this.barCheckSearchRequestsActive,
            this.barButtonGroupSearchLimits,
            this.barCheckSearchRequestsCancelled,
            this.barCheckSearchRequestsFinished,
            this.barButtonItemDocDelScanning,
            this.barButtonSubmitFeedback,
            this.barButtonItemProcessRenewals,
            this.barEditSearchRequestsNumber,
            this.barButtonRequestsCriteriaTransactionNumber,
            this.barButtonRequestsCriteriaIllNumber,
            this.barButtonRequestsCriteriaSystemNumber,
            this.barButtonRequestsCriteriaInvoiceNumber,
            this.barButtonRequestsCriteriaNumberAll,
            this.barEditSearchRequestsUserInfo,
            this.barButtonRequestsCriteriaUsername,
            this.barButtonRequestsCriteriaLastName,
            this.barButtonRequestsCriteriaFirstName,
            this.barButtonRequestsCriteriaEmail,
            this.barButtonRequestsCriteriaSsn,
            this.barButtonRequestsCriteriaNumber,
            this.barButtonRequestsCriteriaOrganization,
            this.barButtonRequestsCriteriaLendingLibrary,
            this.barButtonRequestsCriteriaUserInfoAll,
            this.barEditSearchRequestsCitationInfo,
            this.barButtonRequestsCriteriaLoanTitle,
            this.barButtonRequestsCriteriaLoanAuthor,
            this.barButtonRequestsCriteriaJournalTitle,
            this.barButtonRequestsCriteriaArticleTitle,
            this.barButtonRequestsCriteriaArticleAuthor,
            this.barButtonRequestsCriteriaCallNumber,
            this.barButtonRequestsCriteriaCitationInfoAll,
            this.barButtonMenuCheckIn,
            this.barButtonMenuMarkInTransit,
            this.barButtonSaveLayouts,
            this.barButtonRequestSearch,
            this.barButtonCustomRequestSearch,
            this.barCheckSearchRequestsCheckedOut,
            this.barButtonItemManageAddons,
            this.barButtonSubmitDocDelCopyrightOrders,
            this.barButtonItemSelectBorrowingTab,
            this.barButtonItemSelectDocDelTab,
            this.barButtonItemSelectLendingTab,
            this.barButtonItemSelectDashboard,
            this.barButtonItemPerformLoginShortcut,
            this.barButtonItemAlt0,
            this.barButtonItemAlt1,
            this.barButtonItemAlt2,
            this.barButtonItemAlt3,
            this.barButtonItemAlt4,
            this.barButtonItemAlt5,
            this.barButtonItemAlt6,
            this.barButtonItemAlt7,
            this.barButtonItemAlt8,
            this.barButtonItemAlt9,
            this.barStaticClientUpdate,
            this.barButtonBorrowingInTransitItemsReceived,
            this.barButtonBorrowingManualNotify,
            this.barButtonDocDelInTransitItemsReceived,
            this.barButtonDocDelManuallyNotify,
            this.barStaticEndOfSupport,
            this.barStaticEndOfSupportSoon});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 233;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonDatabaseInformation);
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonItemKnowledgebase);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome,
            this.ribbonPageProcessingBorrowing,
            this.ribbonPageProcessingDocDel,
            this.ribbonPageProcessingLending,
            this.ribbonPageSystem,
            this.ribbonPageHiddenShortcutButtons});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchRequestsUserInformation,
            this.repositoryItemSearchRequestsCitationInformation,
            this.repositoryItemSearchUsersUsername,
            this.repositoryItemSearchUsersName,
            this.repositoryItemSearchUsersId,
            this.repositoryItemSearchAddressesSymbol,
            this.repositoryItemSearchAddressesName,
            this.repositoryItemSearchAddressesAddress,
            this.repositoryItemSearchRequestsNumber,
            this.repositoryItemSearchRequestsUserInfo,
            this.repositoryItemSearchRequestsCitationInfo});
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.Size = new System.Drawing.Size(1488, 221);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItemRefresh, "R");
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonWindows, "W");
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            this.ribbon.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_Merge);
            this.ribbon.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_UnMerge);
            // 
            // applicationMenuDefault
            // 
            this.applicationMenuDefault.BottomPaneControlContainer = this.popupControlContainerAppDefaultFooter;
            this.applicationMenuDefault.ItemLinks.Add(this.barButtonItemPrinterSetup, true, "PR");
            this.applicationMenuDefault.ItemLinks.Add(this.barButtonItemPrintSessions, "PI");
            this.applicationMenuDefault.ItemLinks.Add(this.barButtonSaveLayouts, true);
            this.applicationMenuDefault.ItemLinks.Add(this.barButtonItemChangePassword, true, "C");
            this.applicationMenuDefault.ItemLinks.Add(this.barButtonItemExit, true, "E");
            this.applicationMenuDefault.Name = "applicationMenuDefault";
            this.applicationMenuDefault.Ribbon = this.ribbon;
            this.applicationMenuDefault.RightPaneControlContainer = this.popupControlContainerUsers;
            this.applicationMenuDefault.ShowRightPane = true;
            this.applicationMenuDefault.BeforePopup += new System.ComponentModel.CancelEventHandler(this.applicationMenuDefault_BeforePopup);
            // 
            // popupControlContainerAppDefaultFooter
            // 
            this.popupControlContainerAppDefaultFooter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupControlContainerAppDefaultFooter.Appearance.Options.UseBackColor = true;
            this.popupControlContainerAppDefaultFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerAppDefaultFooter.Controls.Add(this.simpleButtonOptions);
            this.popupControlContainerAppDefaultFooter.Controls.Add(this.simpleButtonLoginAs);
            this.popupControlContainerAppDefaultFooter.Location = new System.Drawing.Point(834, 374);
            this.popupControlContainerAppDefaultFooter.Margin = new System.Windows.Forms.Padding(4);
            this.popupControlContainerAppDefaultFooter.Name = "popupControlContainerAppDefaultFooter";
            this.popupControlContainerAppDefaultFooter.Ribbon = this.ribbon;
            this.popupControlContainerAppDefaultFooter.Size = new System.Drawing.Size(300, 42);
            this.popupControlContainerAppDefaultFooter.TabIndex = 13;
            this.popupControlContainerAppDefaultFooter.Visible = false;
            // 
            // simpleButtonOptions
            // 
            this.simpleButtonOptions.Location = new System.Drawing.Point(4, 6);
            this.simpleButtonOptions.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonOptions.Name = "simpleButtonOptions";
            this.simpleButtonOptions.Size = new System.Drawing.Size(134, 32);
            this.simpleButtonOptions.TabIndex = 4;
            this.simpleButtonOptions.Text = "Options";
            this.simpleButtonOptions.Click += new System.EventHandler(this.simpleButtonOptions_Click);
            // 
            // simpleButtonLoginAs
            // 
            this.simpleButtonLoginAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonLoginAs.Location = new System.Drawing.Point(162, 6);
            this.simpleButtonLoginAs.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButtonLoginAs.Name = "simpleButtonLoginAs";
            this.simpleButtonLoginAs.Size = new System.Drawing.Size(134, 32);
            this.simpleButtonLoginAs.TabIndex = 3;
            this.simpleButtonLoginAs.Text = "&Login As...";
            this.simpleButtonLoginAs.Click += new System.EventHandler(this.simpleButtonLoginAs_Click);
            // 
            // barButtonItemPrinterSetup
            // 
            this.barButtonItemPrinterSetup.Caption = "Printer Setup";
            this.barButtonItemPrinterSetup.Description = "Configure default printer settings.";
            this.barButtonItemPrinterSetup.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonItemPrinterSetup.Id = 51;
            this.barButtonItemPrinterSetup.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonItemPrinterSetup.Name = "barButtonItemPrinterSetup";
            toolTipTitleItem1.Text = "Printer Setup";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItemPrinterSetup.SuperTip = superToolTip1;
            this.barButtonItemPrinterSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrinterSetup_ItemClick);
            // 
            // barButtonItemPrintSessions
            // 
            this.barButtonItemPrintSessions.Caption = "Print Sessions";
            this.barButtonItemPrintSessions.Description = "Display previous print sessions.";
            this.barButtonItemPrintSessions.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Account16;
            this.barButtonItemPrintSessions.Id = 9;
            this.barButtonItemPrintSessions.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Account32;
            this.barButtonItemPrintSessions.Name = "barButtonItemPrintSessions";
            toolTipTitleItem2.Text = "Print Sessions";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItemPrintSessions.SuperTip = superToolTip2;
            this.barButtonItemPrintSessions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintSessions_ItemClick);
            // 
            // barButtonSaveLayouts
            // 
            this.barButtonSaveLayouts.Caption = "Save Layouts";
            this.barButtonSaveLayouts.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonSaveLayouts.Id = 205;
            this.barButtonSaveLayouts.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonSaveLayouts.Name = "barButtonSaveLayouts";
            this.barButtonSaveLayouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveLayouts_ItemClick);
            // 
            // barButtonItemChangePassword
            // 
            this.barButtonItemChangePassword.Caption = "Change Password";
            this.barButtonItemChangePassword.Description = "Change the password you use to log onto ILLiad.";
            this.barButtonItemChangePassword.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock16;
            this.barButtonItemChangePassword.Id = 10;
            this.barButtonItemChangePassword.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock32;
            this.barButtonItemChangePassword.Name = "barButtonItemChangePassword";
            toolTipTitleItem3.Text = "Change Password";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonItemChangePassword.SuperTip = superToolTip3;
            this.barButtonItemChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangePassword_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "E&xit";
            this.barButtonItemExit.Description = "Close the ILLiad client.";
            this.barButtonItemExit.Id = 7;
            this.barButtonItemExit.Name = "barButtonItemExit";
            toolTipTitleItem4.Text = "Exit";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonItemExit.SuperTip = superToolTip4;
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // popupControlContainerUsers
            // 
            this.popupControlContainerUsers.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupControlContainerUsers.Appearance.Options.UseBackColor = true;
            this.popupControlContainerUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerUsers.Controls.Add(this.labelControlRecentUsers);
            this.popupControlContainerUsers.Controls.Add(this.panelControlUserListDisplay);
            this.popupControlContainerUsers.Controls.Add(this.panelControlUserListMargin);
            this.popupControlContainerUsers.Location = new System.Drawing.Point(351, 374);
            this.popupControlContainerUsers.Margin = new System.Windows.Forms.Padding(4);
            this.popupControlContainerUsers.Name = "popupControlContainerUsers";
            this.popupControlContainerUsers.Ribbon = this.ribbon;
            this.popupControlContainerUsers.Size = new System.Drawing.Size(378, 243);
            this.popupControlContainerUsers.TabIndex = 10;
            this.popupControlContainerUsers.Visible = false;
            // 
            // labelControlRecentUsers
            // 
            this.labelControlRecentUsers.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlRecentUsers.Location = new System.Drawing.Point(18, 6);
            this.labelControlRecentUsers.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlRecentUsers.Name = "labelControlRecentUsers";
            this.labelControlRecentUsers.Size = new System.Drawing.Size(112, 21);
            this.labelControlRecentUsers.TabIndex = 2;
            this.labelControlRecentUsers.Text = "Recent Staff:";
            // 
            // panelControlUserListDisplay
            // 
            this.panelControlUserListDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlUserListDisplay.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlUserListDisplay.Appearance.Options.UseBackColor = true;
            this.panelControlUserListDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlUserListDisplay.Location = new System.Drawing.Point(16, 33);
            this.panelControlUserListDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlUserListDisplay.Name = "panelControlUserListDisplay";
            this.panelControlUserListDisplay.Size = new System.Drawing.Size(352, 176);
            this.panelControlUserListDisplay.TabIndex = 1;
            // 
            // panelControlUserListMargin
            // 
            this.panelControlUserListMargin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlUserListMargin.Appearance.Options.UseBackColor = true;
            this.panelControlUserListMargin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlUserListMargin.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlUserListMargin.Location = new System.Drawing.Point(0, 0);
            this.panelControlUserListMargin.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlUserListMargin.Name = "panelControlUserListMargin";
            this.panelControlUserListMargin.Size = new System.Drawing.Size(15, 243);
            this.panelControlUserListMargin.TabIndex = 0;
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh16;
            this.barButtonItemRefresh.Id = 3;
            this.barButtonItemRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemRefresh.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh32;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            toolTipTitleItem5.Text = "Refresh (F5)";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonItemRefresh.SuperTip = superToolTip5;
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barMdiChildrenListItemWindows
            // 
            this.barMdiChildrenListItemWindows.Caption = "Windows";
            this.barMdiChildrenListItemWindows.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.TabControl;
            this.barMdiChildrenListItemWindows.Id = 4;
            this.barMdiChildrenListItemWindows.Name = "barMdiChildrenListItemWindows";
            this.barMdiChildrenListItemWindows.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem6.Text = "Windows";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barMdiChildrenListItemWindows.SuperTip = superToolTip6;
            // 
            // barButtonItemOclcSearch
            // 
            this.barButtonItemOclcSearch.Caption = "WorldCat Search";
            this.barButtonItemOclcSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.WorldCat16;
            this.barButtonItemOclcSearch.Id = 6;
            this.barButtonItemOclcSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.WorldCat32;
            this.barButtonItemOclcSearch.Name = "barButtonItemOclcSearch";
            toolTipTitleItem7.Text = "Search OCLC WorldCat";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Search OCLC WorldCat for items.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem1);
            this.barButtonItemOclcSearch.SuperTip = superToolTip7;
            this.barButtonItemOclcSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOclcSearch_ItemClick);
            // 
            // barStaticItemUsername
            // 
            this.barStaticItemUsername.Caption = "staffuser";
            this.barStaticItemUsername.Id = 12;
            this.barStaticItemUsername.Name = "barStaticItemUsername";
            this.barStaticItemUsername.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemProcessCopyright
            // 
            this.barButtonItemProcessCopyright.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemProcessCopyright.Caption = "Process Copyright";
            this.barButtonItemProcessCopyright.DropDownControl = this.popupMenuCopyright;
            this.barButtonItemProcessCopyright.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forms16;
            this.barButtonItemProcessCopyright.Id = 17;
            this.barButtonItemProcessCopyright.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forms32;
            this.barButtonItemProcessCopyright.Name = "barButtonItemProcessCopyright";
            toolTipTitleItem8.Text = "Process Copyright";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItemProcessCopyright.SuperTip = superToolTip8;
            this.barButtonItemProcessCopyright.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProcessCopyright_ItemClick);
            // 
            // popupMenuCopyright
            // 
            this.popupMenuCopyright.ItemLinks.Add(this.barButtonProcessCopyright, "P");
            this.popupMenuCopyright.ItemLinks.Add(this.barButtonSubmitBorrowingCopyrightOrders, "S");
            this.popupMenuCopyright.Name = "popupMenuCopyright";
            this.popupMenuCopyright.Ribbon = this.ribbon;
            // 
            // barButtonProcessCopyright
            // 
            this.barButtonProcessCopyright.Caption = "&Process Copyright";
            this.barButtonProcessCopyright.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forms16;
            this.barButtonProcessCopyright.Id = 91;
            this.barButtonProcessCopyright.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forms32;
            this.barButtonProcessCopyright.Name = "barButtonProcessCopyright";
            toolTipTitleItem9.Text = "Process Copyright";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Search the copyright clearance center for works, retrieve fee estimates and save" +
    " copyright information for future ordering.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem2);
            this.barButtonProcessCopyright.SuperTip = superToolTip9;
            this.barButtonProcessCopyright.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonbProcessCopyright_ItemClick);
            // 
            // barButtonSubmitBorrowingCopyrightOrders
            // 
            this.barButtonSubmitBorrowingCopyrightOrders.Caption = "&Submit Copyright Orders";
            this.barButtonSubmitBorrowingCopyrightOrders.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart16;
            this.barButtonSubmitBorrowingCopyrightOrders.Id = 90;
            this.barButtonSubmitBorrowingCopyrightOrders.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart32;
            this.barButtonSubmitBorrowingCopyrightOrders.Name = "barButtonSubmitBorrowingCopyrightOrders";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
