namespace RalbeTec.ILLiad.Client
{
    partial class FormOclcRequest
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridViewDetailHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlLocalHoldings = new DevExpress.XtraGrid.GridControl();
            this.localHoldingsArrayBindingSource = new System.Windows.Forms.BindingSource();
            this.itemRequestBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewLocalHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLendingPolicyData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLendingReproPolicyData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLhrSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOclcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigBib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConditionalYes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConditionalNo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemProcess = new DevExpress.XtraBars.BarSubItem();
            this.barButtonProcessComplete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProcessReceive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProcessNotReceived = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProcessReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProcessUndoShipped = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemShow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonShowTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowOclcSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupConditional = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupManualProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWorkForm = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlOclcRequest = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditReturnToCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditReturnToRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditReturnToPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditReturnToLocality = new DevExpress.XtraEditors.TextEdit();
            this.textEditReturnToAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditReturnToAttention = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillToAttention = new DevExpress.XtraEditors.TextEdit();
            this.textEditShipToAttention = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillToPostal = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditBillToCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditShipToCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditShipToPostal = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditBillToRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditShipToRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditBillToLocality = new DevExpress.XtraEditors.TextEdit();
            this.textEditShipToLocality = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillToAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShipToAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditPubMedId = new DevExpress.XtraEditors.TextEdit();
            this.textEditDigitalObjectId = new DevExpress.XtraEditors.TextEdit();
            this.textEditAlert = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxLendingChargeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxMaxCostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditLendingRestrictions = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingInsurance = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippedDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditLendingChargeAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditReturnVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditReturnToAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditLendingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textEditLocations = new DevExpress.XtraEditors.TextEdit();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditAffiliation = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textEditBorrowingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textEditCopyrightCompliance = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxCostAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditShipVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditShipToAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPatron = new DevExpress.XtraEditors.TextEdit();
            this.textEditIsxn = new DevExpress.XtraEditors.TextEdit();
            this.textEditVerified = new DevExpress.XtraEditors.TextEdit();
            this.textEditIssueDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditIssueNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditVolume = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticle = new DevExpress.XtraEditors.TextEdit();
            this.textEditPages = new DevExpress.XtraEditors.TextEdit();
            this.textEditSeries = new DevExpress.XtraEditors.TextEdit();
            this.textEditImprint = new DevExpress.XtraEditors.TextEdit();
            this.textEditEdition = new DevExpress.XtraEditors.TextEdit();
            this.textEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditUniformTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditLender = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewDueDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditDueDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditSource = new DevExpress.XtraEditors.TextEdit();
            this.textEditOclcNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditRenewalRequest = new DevExpress.XtraEditors.TextEdit();
            this.textEditReceiveDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditNeedBefore = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillToAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditID = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditRequestDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditBorrower = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlProcessType = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupBorrowing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAffiliation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBorrowingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMaxCostAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMaxCostType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCopyrightCompliance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillToAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipToAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLending = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLendingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLendingChargeAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShippedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLendingChargeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShippingInsurance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLendingRestrictions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnToRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBorrower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOclcNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequestDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNewDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNeedBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPatron = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReceiveDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRenewalRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAlert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBibInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUniformTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImprint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIssueNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDigitalObjectId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPubMedId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsxn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVerified = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageDetail = new DevExpress.XtraTab.XtraTabPage();
            this.vGridControlDetail = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowAffiliation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAgingDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAlert = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowArticle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAuthor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToAttention = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToAddress1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToAddress2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToLocality = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToRegion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToPostal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillToCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBillingNotes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBorrower = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBorrowingNotes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCallNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCategory = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCopyrightCompliance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDirectDelivery = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDirectDeliveryRequested = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDirectNotes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDisposition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDissertation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDueDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEditedDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEdition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowElectronicDeliveryServices = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFrbrOclcList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHistory = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImprint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInsurance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsbn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIssn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIssueDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIssueNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLenderRequestType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLenders = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLendingCharges = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLendingNotes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLendingRestrictions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLocations = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMaxCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNeedBeforeDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNewDueDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOclcNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPages = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatron = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronAddress1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronAddress2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronDepartment = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronEmail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronFax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronLocality = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronNotes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronPhone = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronPickupLocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronPostal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronRegion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPatronStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProblemStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProtocolType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReasonForNo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReceiveDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReferenceId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRenewalRequest = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRequestDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRequestType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRetryDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToAttention = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToAddress1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToAddress2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToLocality = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToPostal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnToRegion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnVia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnedDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReturnedVia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSeries = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipInsurance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToAttention = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToAddress1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToAddress2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToLocality = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToPostal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipToRegion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipVia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShippedDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSource = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWsIllStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUniformTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVerified = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVolume = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPageLocalHoldings = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCollectionData = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCollectionData = new DevExpress.XtraGrid.GridControl();
            this.collectionDataBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewCollectionData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCollectionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colIllTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstructions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.oclcStatusExtenderProvider = new RalbeTec.ILLiad.Client.Utility.OclcStatusExtenderProvider();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler();
            this.modifiedFieldExtenderProvider = new RalbeTec.ILLiad.Client.Providers.ModifiedFieldExtenderProvider();
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetailHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localHoldingsArrayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRequestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageWorkForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOclcRequest)).BeginInit();
            this.layoutControlOclcRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReturnToCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReturnToRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnToPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnToLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnToAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnToAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillToAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipToAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillToPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBillToCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipToPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBillToRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShipToRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillToLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipToLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillToAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipToAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPubMedId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitalObjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLendingChargeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMaxCostType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingRestrictions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingChargeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReturnToAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAffiliation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyrightCompliance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxCostAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShipToAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatron.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsxn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVerified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssueNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImprint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUniformTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOclcNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenewalRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNeedBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillToAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlProcessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBorrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAffiliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxCostAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxCostType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightCompliance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingChargeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShippedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingChargeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShippingInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingRestrictions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnToRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOclcNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNeedBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPatron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReceiveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenewalRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBibInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUniformTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIssueNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDigitalObjectId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPubMedId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsxn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            this.xtraTabPageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.xtraTabPageLocalHoldings.SuspendLayout();
            this.xtraTabPageCollectionData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCollectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCollectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetailHoldings
            // 
            this.gridViewDetailHoldings.GridControl = this.gridControlLocalHoldings;
            this.gridViewDetailHoldings.Name = "gridViewDetailHoldings";
            this.gridViewDetailHoldings.OptionsBehavior.Editable = false;
            this.gridViewDetailHoldings.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDetailHoldings.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetailHoldings.OptionsView.ShowGroupPanel = false;
            this.gridViewDetailHoldings.OptionsView.ShowIndicator = false;
            // 
            // gridControlLocalHoldings
            // 
            this.gridControlLocalHoldings.DataSource = this.localHoldingsArrayBindingSource;
            this.gridControlLocalHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewDetailHoldings;
            gridLevelNode1.RelationName = "DetailedHoldingsList";
            this.gridControlLocalHoldings.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLocalHoldings.Location = new System.Drawing.Point(0, 0);
            this.gridControlLocalHoldings.MainView = this.gridViewLocalHoldings;
            this.gridControlLocalHoldings.MenuManager = this.ribbon;
            this.gridControlLocalHoldings.Name = "gridControlLocalHoldings";
            this.gridControlLocalHoldings.Size = new System.Drawing.Size(865, 540);
            this.gridControlLocalHoldings.TabIndex = 0;
            this.gridControlLocalHoldings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLocalHoldings,
            this.gridViewDetailHoldings});
            // 
            // localHoldingsArrayBindingSource
            // 
            this.localHoldingsArrayBindingSource.DataMember = "LocalHoldingsArray";
            this.localHoldingsArrayBindingSource.DataSource = this.itemRequestBindingSource;
            // 
            // itemRequestBindingSource
            // 
            this.itemRequestBindingSource.AllowNew = false;
            this.itemRequestBindingSource.DataSource = typeof(RalbeTec.Oclc.ResourceSharing.ItemRequest);
            this.itemRequestBindingSource.DataSourceChanged += new System.EventHandler(this.itemRequestBindingSource_DataSourceChanged);
            // 
            // gridViewLocalHoldings
            // 
            this.gridViewLocalHoldings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewLocalHoldings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLendingPolicyData,
            this.colLendingReproPolicyData,
            this.colLhrSummary,
            this.colOclcNumber,
            this.colOrigBib});
            this.gridViewLocalHoldings.GridControl = this.gridControlLocalHoldings;
            this.gridViewLocalHoldings.Name = "gridViewLocalHoldings";
            this.gridViewLocalHoldings.OptionsBehavior.Editable = false;
            this.gridViewLocalHoldings.OptionsDetail.ShowDetailTabs = false;
            this.gridViewLocalHoldings.OptionsView.ColumnAutoWidth = false;
            this.gridViewLocalHoldings.OptionsView.ShowGroupPanel = false;
            this.gridViewLocalHoldings.OptionsView.ShowIndicator = false;
            // 
            // colLendingPolicyData
            // 
            this.colLendingPolicyData.FieldName = "LendingPolicyData";
            this.colLendingPolicyData.Name = "colLendingPolicyData";
            this.colLendingPolicyData.Visible = true;
            this.colLendingPolicyData.VisibleIndex = 0;
            this.colLendingPolicyData.Width = 200;
            // 
            // colLendingReproPolicyData
            // 
            this.colLendingReproPolicyData.Caption = "Lending Reproduction Policy";
            this.colLendingReproPolicyData.FieldName = "LendingReproPolicyData";
            this.colLendingReproPolicyData.Name = "colLendingReproPolicyData";
            this.colLendingReproPolicyData.Visible = true;
            this.colLendingReproPolicyData.VisibleIndex = 1;
            this.colLendingReproPolicyData.Width = 208;
            // 
            // colLhrSummary
            // 
            this.colLhrSummary.Caption = "Local Holdings Record";
            this.colLhrSummary.FieldName = "LhrSummary";
            this.colLhrSummary.Name = "colLhrSummary";
            this.colLhrSummary.Visible = true;
            this.colLhrSummary.VisibleIndex = 2;
            this.colLhrSummary.Width = 225;
            // 
            // colOclcNumber
            // 
            this.colOclcNumber.Caption = "OCLC Number";
            this.colOclcNumber.FieldName = "OclcNumber";
            this.colOclcNumber.Name = "colOclcNumber";
            this.colOclcNumber.Visible = true;
            this.colOclcNumber.VisibleIndex = 3;
            this.colOclcNumber.Width = 104;
            // 
            // colOrigBib
            // 
            this.colOrigBib.FieldName = "OrigBib";
            this.colOrigBib.Name = "colOrigBib";
            this.colOrigBib.Visible = true;
            this.colOrigBib.VisibleIndex = 4;
            this.colOrigBib.Width = 59;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = RalbeTec.ILLiad.Client.Properties.Resources.WorldCat32;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSave,
            this.barButtonConditionalYes,
            this.barButtonConditionalNo,
            this.barButtonDelete,
            this.barSubItemProcess,
            this.barSubItemShow,
            this.barButtonProcessComplete,
            this.barButtonProcessReceive,
            this.barButtonProcessNotReceived,
            this.barButtonProcessReturn,
            this.barButtonProcessUndoShipped,
            this.barButtonShowTransaction,
            this.barButtonShowOclcSearch,
            this.barButtonSubmitFeedback});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.Size = new System.Drawing.Size(872, 146);
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "Save";
            this.barButtonSave.Enabled = false;
            this.barButtonSave.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonSave.Id = 0;
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSave.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonSave.Name = "barButtonSave";
            toolTipTitleItem1.Text = "&Save";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonSave.SuperTip = superToolTip1;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonConditionalYes
            // 
            this.barButtonConditionalYes.Caption = "Yes";
            this.barButtonConditionalYes.Enabled = false;
            this.barButtonConditionalYes.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add16;
            this.barButtonConditionalYes.Id = 1;
            this.barButtonConditionalYes.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add32;
            this.barButtonConditionalYes.Name = "barButtonConditionalYes";
            toolTipTitleItem2.Text = "Yes";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonConditionalYes.SuperTip = superToolTip2;
            this.barButtonConditionalYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonConditionalYes_ItemClick);
            // 
            // barButtonConditionalNo
            // 
            this.barButtonConditionalNo.Caption = "No";
            this.barButtonConditionalNo.Enabled = false;
            this.barButtonConditionalNo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close16;
            this.barButtonConditionalNo.Id = 2;
            this.barButtonConditionalNo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close32;
            this.barButtonConditionalNo.Name = "barButtonConditionalNo";
            toolTipTitleItem3.Text = "No";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonConditionalNo.SuperTip = superToolTip3;
            this.barButtonConditionalNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonConditionalNo_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Delete";
            this.barButtonDelete.Enabled = false;
            this.barButtonDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
            this.barButtonDelete.Id = 3;
            this.barButtonDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barButtonDelete.Name = "barButtonDelete";
            toolTipTitleItem4.Text = "Delete";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonDelete.SuperTip = superToolTip4;
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barSubItemProcess
            // 
            this.barSubItemProcess.Caption = "Process";
            this.barSubItemProcess.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard16;
            this.barSubItemProcess.Id = 5;
            this.barSubItemProcess.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard32;
            this.barSubItemProcess.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessComplete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessReceive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessNotReceived),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessUndoShipped, true)});
            this.barSubItemProcess.Name = "barSubItemProcess";
            toolTipTitleItem5.Text = "Process";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barSubItemProcess.SuperTip = superToolTip5;
            // 
            // barButtonProcessComplete
            // 
            this.barButtonProcessComplete.Caption = "Manual Complete";
            this.barButtonProcessComplete.Enabled = false;
            this.barButtonProcessComplete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit16;
            this.barButtonProcessComplete.Id = 7;
            this.barButtonProcessComplete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit32;
            this.barButtonProcessComplete.Name = "barButtonProcessComplete";
            toolTipTitleItem6.Text = "Manual Complete";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonProcessComplete.SuperTip = superToolTip6;
            this.barButtonProcessComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProcessComplete_ItemClick);
            // 
            // barButtonProcessReceive
            // 
            this.barButtonProcessReceive.Caption = "Manual Receive";
            this.barButtonProcessReceive.Enabled = false;
            this.barButtonProcessReceive.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonProcessReceive.Id = 9;
            this.barButtonProcessReceive.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonProcessReceive.Name = "barButtonProcessReceive";
            toolTipTitleItem7.Text = "Manual Receive";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonProcessReceive.SuperTip = superToolTip7;
            this.barButtonProcessReceive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProcessReceive_ItemClick);
            // 
            // barButtonProcessNotReceived
            // 
            this.barButtonProcessNotReceived.Caption = "Manual Not Received";
            this.barButtonProcessNotReceived.Enabled = false;
            this.barButtonProcessNotReceived.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonProcessNotReceived.Id = 10;
            this.barButtonProcessNotReceived.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonProcessNotReceived.Name = "barButtonProcessNotReceived";
            toolTipTitleItem8.Text = "Manual Not Received";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonProcessNotReceived.SuperTip = superToolTip8;
            this.barButtonProcessNotReceived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProcessNotReceived_ItemClick);
            // 
            // barButtonProcessReturn
            // 
            this.barButtonProcessReturn.Caption = "Manual Return";
            this.barButtonProcessReturn.Enabled = false;
            this.barButtonProcessReturn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonProcessReturn.Id = 11;
            this.barButtonProcessReturn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonProcessReturn.Name = "barButtonProcessReturn";
            toolTipTitleItem9.Text = "Manual Return";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonProcessReturn.SuperTip = superToolTip9;
            this.barButtonProcessReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProcessReturn_ItemClick);
            // 
            // barButtonProcessUndoShipped
            // 
            this.barButtonProcessUndoShipped.Caption = "Undo Shipped";
            this.barButtonProcessUndoShipped.Enabled = false;
            this.barButtonProcessUndoShipped.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonProcessUndoShipped.Id = 12;
            this.barButtonProcessUndoShipped.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonProcessUndoShipped.Name = "barButtonProcessUndoShipped";
            toolTipTitleItem10.Text = "Undo Shipped";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonProcessUndoShipped.SuperTip = superToolTip10;
            this.barButtonProcessUndoShipped.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProcessUndoShipped_ItemClick);
            // 
            // barSubItemShow
            // 
            this.barSubItemShow.Caption = "Show";
            this.barSubItemShow.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
            this.barSubItemShow.Id = 6;
            this.barSubItemShow.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
            this.barSubItemShow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowTransaction),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowOclcSearch)});
            this.barSubItemShow.Name = "barSubItemShow";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
