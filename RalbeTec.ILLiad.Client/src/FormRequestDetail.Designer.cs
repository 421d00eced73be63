#region

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

// ReSharper disable InconsistentNaming

#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.gridViewOclcDetailHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCallNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldingsFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNonPublicNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPhysicalCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlOclcHoldings = new DevExpress.XtraGrid.GridControl();
            this.gridViewOclcHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLendingPolicy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLendingReproPolicy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLHRSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOCLCNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrigBib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewOclcItemAvailabilityDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOclcItemAvailability = new DevExpress.XtraGrid.GridControl();
            this.gridViewOclcItemAvailability = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBoxLocation = new DevExpress.XtraEditors.TextEdit();
            this.transactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlRequestFormDetail = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditShippingAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditArticleExchangePassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleExchangeUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditPubMedId = new DevExpress.XtraEditors.TextEdit();
            this.textEditDigitalObjectId = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.externalRequests = new Controls.ExternalRequests();
            this.textEditItemInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditLibraryLoanBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.lenderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditLendingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditOtherFees = new DevExpress.XtraEditors.TextEdit();
            this.checkEditOdysseyEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.textEditInProcessDate = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxReceivedVia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBoxPatron = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransactionStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryArielAddress = new DevExpress.XtraEditors.TextEdit();
            this.gridControlOclcCollectionData = new DevExpress.XtraGrid.GridControl();
            this.gridViewOclcCollectionData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHoldingsCollectionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldingsIllTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldingsInstructions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldingsDocumentUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.memoEditLibraryBillingAddress = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditLibraryShippingAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditLibraryBillingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryBillingGroups = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryArticleBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.textEditBorrowingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryOdysseyAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryInfoSymbol = new DevExpress.XtraEditors.TextEdit();
            this.memoEditImportedRequest = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditUseAriel = new DevExpress.XtraEditors.CheckEdit();
            this.requestAdditionalWorldCat = new Controls.RequestAdditionalWorldCat();
            this.textEditReasonForCancellation = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrigLoanTitle = new DevExpress.XtraEditors.TextEdit();
            this.originalRequestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditOrigLoanAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrigJournalTitle = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPaymentReceived = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditEntryDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEditPriorityShipping = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditInvoiceNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEditInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditItemAmount = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxBillingAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditCccNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditCopyrightPaymentMethod = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxCopyrightCompliance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEditLenderAddressNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditLenderSymbol = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditOclcStatus = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditSite = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeliveryMethod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditBorrowerTn = new DevExpress.XtraEditors.TextEdit();
            this.textEditPieces = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAllowCopies = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditReplacementPages = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllowRenewals = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLibraryUseOnly = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSpecialInstructions = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDueDate = new DevExpress.XtraEditors.DateEdit();
            this.referenceNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textBoxOrganization = new DevExpress.XtraEditors.TextEdit();
            this.textBoxName = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCallNumber = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxSystemId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBoxILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLendingString = new DevExpress.XtraEditors.TextEdit();
            this.textBoxEspNumber = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCitationPages = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCitationDate = new DevExpress.XtraEditors.TextEdit();
            this.requestNotes = new Controls.RequestNotes();
            this.textBoxCitationTitle = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCitationCitedIn = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCitationVolume = new DevExpress.XtraEditors.TextEdit();
            this.textBoxUserOtherInfo = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanDelivery = new DevExpress.XtraEditors.TextEdit();
            this.textBoxArticleDelivery = new DevExpress.XtraEditors.TextEdit();
            this.textBoxNotification = new DevExpress.XtraEditors.TextEdit();
            this.textBoxDeliveryLocation = new DevExpress.XtraEditors.TextEdit();
            this.textBoxSite = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPhone = new DevExpress.XtraEditors.TextEdit();
            this.textBoxEmail = new DevExpress.XtraEditors.TextEdit();
            this.memoAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textBoxUserStatus = new DevExpress.XtraEditors.TextEdit();
            this.textBoxDepartment = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPhotoItemAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPhotoItemEdition = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalPages = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalIssue = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalTitle = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPhotoItemPublisher = new DevExpress.XtraEditors.TextEdit();
            this.textBoxArticleTitle = new DevExpress.XtraEditors.TextEdit();
            this.textBoxArticleAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPhotoItemPlace = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalYear = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalMonth = new DevExpress.XtraEditors.TextEdit();
            this.textBoxJournalVolume = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanPublisher = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanTitle = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanEdition = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanDate = new DevExpress.XtraEditors.TextEdit();
            this.textBoxLoanPlace = new DevExpress.XtraEditors.TextEdit();
            this.checkEBoxAcceptNonEnglish = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxCopyrightPaid = new DevExpress.XtraEditors.CheckEdit();
            this.textBoxMaxCost = new DevExpress.XtraEditors.TextEdit();
            this.textBoxBaseFee = new DevExpress.XtraEditors.TextEdit();
            this.checkElectronicDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAcceptAltEdition = new DevExpress.XtraEditors.CheckEdit();
            this.textBoxWantedBy = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxShippingOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxServiceLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBoxISxN = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditUsername = new DevExpress.XtraEditors.ButtonEdit();
            this.textBoxTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBoxNotWantedAfter = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupRequestType = new DevExpress.XtraEditors.RadioGroup();
            this.textBoxPerPageFee = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPages = new DevExpress.XtraEditors.TextEdit();
            this.layoutItemTransactionStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPatron = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReceivedVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInProcessDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDigitalObjectId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPubMedId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAeonRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticleExchangeUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticleExchangePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlUserMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryArielAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupItemInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCallNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMaxCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPieces = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemItemNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsxn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReasonForCancellation = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedGroupInfo = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupArticleInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhotoItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalIssue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutitemJournalTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticleTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticleAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhotoItemPublisher = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrigJournalTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhotoItemPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhotoItemEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLoanInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLoanPublisher = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrigLoanAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrigLoanTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCollections = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOclcCollectionData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOclcHoldings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOCLCHoldingsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupImportedRequest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemImportedRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupUserInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrganization = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeliveryLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNotification = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserInfoOther = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoanDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemArticleDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCopyright = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCopyrightCompliance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCopyrightPaymentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBaseFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPerPageFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCccNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBillingTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoiceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEntryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaymentReceived = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOtherFees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAdditionalWorldCat = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAdditionalWorldCat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLibrary = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLibraryInfoSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryOdysseyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryBillingGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryBillingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLendingDeptEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryBillingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryLoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupShippingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOclcItemAvailability = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOclcItemAvailability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupItemInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAcceptAltEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAcceptNonEnglish = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllowCopies = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCopyrightPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllowRenewals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLibraryUseOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReplacementPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseAriel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPriorityShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdysseyEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCitationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCitationPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCitationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCitationTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCitationCitedIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCitationVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTransactionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShippingOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDocType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTransactionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWantedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutlItemDocType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNotWantedAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillingAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSystemInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSystemInfoFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemILLNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEspNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLendingString = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLenderSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOclcStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLenderAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBorrowerTn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupRequestHistoryRoot_test = new DevExpress.XtraLayout.LayoutControlGroup();
            this.errorProvider = new DXErrorProvider(this.components);
            this.modifiedFieldExtenderProvider = new Providers.ModifiedFieldExtenderProvider();
            this.layoutFieldCustomizationProvider = new Providers.LayoutFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOclcDetailHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOclcHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOclcHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOclcItemAvailabilityDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOclcItemAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOclcItemAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequestFormDetail)).BeginInit();
            this.layoutControlRequestFormDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangeUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPubMedId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitalObjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOtherFees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOdysseyEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInProcessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxReceivedVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPatron.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryArielAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOclcCollectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOclcCollectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLibraryBillingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLibraryShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryBillingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryBillingGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryOdysseyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryInfoSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditImportedRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAriel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReasonForCancellation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrigLoanTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.originalRequestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrigLoanAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrigJournalTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPaymentReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorityShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBillingAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCccNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyrightPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCopyrightCompliance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLenderAddressNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditOclcStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowerTn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReplacementPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowRenewals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLibraryUseOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOrganization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCallNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSystemId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLendingString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEspNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCitationPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCitationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCitationTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCitationCitedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCitationVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserOtherInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxArticleDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNotification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDeliveryLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhotoItemAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhotoItemEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalIssue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhotoItemPublisher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxArticleTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxArticleAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhotoItemPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxJournalVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanPublisher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLoanPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEBoxAcceptNonEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCopyrightPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMaxCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBaseFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAcceptAltEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWantedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxShippingOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxServiceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxISxN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNotWantedAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPerPageFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPatron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceivedVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInProcessDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDigitalObjectId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPubMedId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAeonRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticleExchangeUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticleExchangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryArielAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCallNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsxn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReasonForCancellation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupArticleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhotoItemAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutitemJournalTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticleTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticleAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhotoItemPublisher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrigJournalTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhotoItemPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhotoItemEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLoanInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanPublisher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrigLoanAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrigLoanTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCollections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOclcCollectionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOclcHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOCLCHoldingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupImportedRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportedRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserInfoOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoanDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemArticleDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCopyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightCompliance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCopyrightPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBaseFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPerPageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCccNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBillingTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEntryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalWorldCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdditionalWorldCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLibrary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryInfoSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryOdysseyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryBillingGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryBillingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingDeptEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryBillingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryLoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupShippingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOclcItemAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOclcItemAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupItemInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcceptAltEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcceptNonEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllowCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyrightPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllowRenewals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLibraryUseOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReplacementPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseAriel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriorityShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCitationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCitationPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCitationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCitationTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCitationCitedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCitationVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemServiceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeliveryMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShippingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWantedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutlItemDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotWantedAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillingAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSystemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSystemInfoFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemILLNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEspNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLenderSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOclcStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLenderAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowerTn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRequestHistoryRoot_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewOclcDetailHoldings
            // 
            this.gridViewOclcDetailHoldings.Columns.AddRange(new[]
            {
                this.gridColumnCallNumber,
                this.gridColumnHoldingsFormat,
                this.gridColumnItemDescription,
                this.gridColumnMaterial,
                this.gridColumnNonPublicNote,
                this.gridColumnNote,
                this.gridColumnPhysicalCondition
            });
            this.gridViewOclcDetailHoldings.GridControl = this.gridControlOclcHoldings;
            this.gridViewOclcDetailHoldings.Name = "gridViewOclcDetailHoldings";
            this.gridViewOclcDetailHoldings.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewOclcDetailHoldings.OptionsBehavior.Editable = false;
            this.gridViewOclcDetailHoldings.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOclcDetailHoldings.OptionsView.ColumnAutoWidth = false;
            this.gridViewOclcDetailHoldings.OptionsView.ShowGroupPanel = false;
            this.gridViewOclcDetailHoldings.OptionsView.ShowIndicator = false;
            // 
            // gridColumnCallNumber
            //        
            this.gridColumnCallNumber.Caption = "Call Number";
            this.gridColumnCallNumber.FieldName = "CallNumber";
            this.gridColumnCallNumber.Name = "gridColumnCallNumber";
            this.gridColumnCallNumber.OptionsColumn.ReadOnly = true;
            this.gridColumnCallNumber.Visible = true;
            this.gridColumnCallNumber.VisibleIndex = 0;
            // 
            // gridColumnHoldingsFormat
            //         
            this.gridColumnHoldingsFormat.Caption = "Holdings Format";
            this.gridColumnHoldingsFormat.FieldName = "HoldingsFormat";
            this.gridColumnHoldingsFormat.Name = "gridColumnHoldingsFormat";
            this.gridColumnHoldingsFormat.OptionsColumn.ReadOnly = true;
            this.gridColumnHoldingsFormat.Visible = true;
            this.gridColumnHoldingsFormat.VisibleIndex = 1;
            // 
            // gridColumnItemDescription
            // 
            this.gridColumnItemDescription.Caption = "Item Description";
            this.gridColumnItemDescription.FieldName = "ItemDescription";
            this.gridColumnItemDescription.Name = "gridColumnItemDescription";
            this.gridColumnItemDescription.OptionsColumn.ReadOnly = true;
            this.gridColumnItemDescription.Visible = true;
            this.gridColumnItemDescription.VisibleIndex = 2;
            // 
            // gridColumnMaterial
            // 
            this.gridColumnMaterial.Caption = "Material";
            this.gridColumnMaterial.FieldName = "Material";
            this.gridColumnMaterial.Name = "gridColumnMaterial";
            this.gridColumnMaterial.OptionsColumn.ReadOnly = true;
            this.gridColumnMaterial.Visible = true;
            this.gridColumnMaterial.VisibleIndex = 3;
            // 
            // gridColumnNonPublicNote
            // 
            this.gridColumnNonPublicNote.Caption = "Non Public Note";
            this.gridColumnNonPublicNote.FieldName = "NonPublicNote";
            this.gridColumnNonPublicNote.Name = "gridColumnNonPublicNote";
            this.gridColumnNonPublicNote.OptionsColumn.ReadOnly = true;
            this.gridColumnNonPublicNote.Visible = true;
            this.gridColumnNonPublicNote.VisibleIndex = 4;
            // 
            // gridColumnNote
            // 
            this.gridColumnNote.Caption = "Note";
            this.gridColumnNote.FieldName = "Note";
            this.gridColumnNote.Name = "gridColumnNote";
            this.gridColumnNote.OptionsColumn.ReadOnly = true;
            this.gridColumnNote.Visible = true;
            this.gridColumnNote.VisibleIndex = 5;
            // 
            // gridColumnPhysicalCondition
            // 
            this.gridColumnPhysicalCondition.Caption = "Physical Condition";
            this.gridColumnPhysicalCondition.FieldName = "PhysicalCondition";
            this.gridColumnPhysicalCondition.Name = "gridColumnPhysicalCondition";
            this.gridColumnPhysicalCondition.OptionsColumn.ReadOnly = true;
            this.gridColumnPhysicalCondition.Visible = true;
            this.gridColumnPhysicalCondition.VisibleIndex = 6;
            // 
            // gridControlOclcHoldings
            // 
            this.gridControlOclcHoldings.LevelTree.Nodes.AddRange(new[]
            {
                new DevExpress.XtraGrid.GridLevelNode
                {
                    LevelTemplate = this.gridViewOclcDetailHoldings,
                    RelationName = "Details"
                }
            });
            this.gridControlOclcHoldings.Location = new System.Drawing.Point(16, 222);
            this.gridControlOclcHoldings.MainView = this.gridViewOclcHoldings;
            this.gridControlOclcHoldings.Name = "gridControlOclcHoldings";
            this.gridControlOclcHoldings.ShowOnlyPredefinedDetails = true;
            this.gridControlOclcHoldings.Size = new System.Drawing.Size(490, 209);
            this.gridControlOclcHoldings.TabIndex = 123;
            this.gridControlOclcHoldings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridViewOclcHoldings,
                this.gridViewOclcDetailHoldings
            });
            // 
            // gridViewOclcHoldings
            // 
            this.gridViewOclcHoldings.Columns.AddRange(new[]
            {
                this.gridColumnLendingPolicy,
                this.gridColumnLendingReproPolicy,
                this.gridColumnLHRSummary,
                this.gridColumnOCLCNumber,
                this.gridColumnOrigBib
            });
            this.gridViewOclcHoldings.GridControl = this.gridControlOclcHoldings;
            this.gridViewOclcHoldings.Name = "gridViewOclcHoldings";
            this.gridViewOclcHoldings.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOclcHoldings.OptionsDetail.SmartDetailExpand = false;
            this.gridViewOclcHoldings.OptionsView.ColumnAutoWidth = false;
            this.gridViewOclcHoldings.OptionsView.ShowGroupPanel = false;
            this.gridViewOclcHoldings.OptionsView.ShowIndicator = false;
            // 
            // gridColumnLendingPolicy
            // 
            this.gridColumnLendingPolicy.Caption = "Lending Policy";
            this.gridColumnLendingPolicy.FieldName = "LendingPolicy";
            this.gridColumnLendingPolicy.Name = "gridColumnLendingPolicy";
            this.gridColumnLendingPolicy.OptionsColumn.ReadOnly = true;
            this.gridColumnLendingPolicy.Visible = true;
            this.gridColumnLendingPolicy.VisibleIndex = 0;
            // 
            // gridColumnLendingReproPolicy
            // 
            this.gridColumnLendingReproPolicy.Caption = "Lending Repro Policy";
            this.gridColumnLendingReproPolicy.FieldName = "LendingReproPolicy";
            this.gridColumnLendingReproPolicy.Name = "gridColumnLendingReproPolicy";
            this.gridColumnLendingReproPolicy.OptionsColumn.ReadOnly = true;
            this.gridColumnLendingReproPolicy.Visible = true;
            this.gridColumnLendingReproPolicy.VisibleIndex = 1;
            // 
            // gridColumnLHRSummary
            // 
            this.gridColumnLHRSummary.Caption = "LHR Summary";
            this.gridColumnLHRSummary.FieldName = "LHRSummary";
            this.gridColumnLHRSummary.Name = "gridColumnLHRSummary";
            this.gridColumnLHRSummary.OptionsColumn.ReadOnly = true;
            this.gridColumnLHRSummary.Visible = true;
            this.gridColumnLHRSummary.VisibleIndex = 2;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
