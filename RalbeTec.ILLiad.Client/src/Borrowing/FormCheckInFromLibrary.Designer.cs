namespace RalbeTec.ILLiad.Client.Borrowing
{
    partial class FormCheckInFromLibrary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCheckInFromLibrary));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonCheckItemIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReceivedPartialIncorrect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancelRequest = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlCancellation = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestCancellationPopup = new RalbeTec.ILLiad.Client.Controls.RequestCancellation(this.components);
            this.barButtonNotifyElectronicDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSearchTransactionNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchTransactionNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchIllNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchIllNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchCitation = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchCitation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScanNow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScanLater = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticSpacer = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckSearchSentOnly = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryCheckIn = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCheckIn = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlDetails = new DevExpress.XtraLayout.LayoutControl();
            this.textEditItemInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.transactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditItemInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleExchangePassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleExchangeUrl = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditOCLCStatus = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlLenderStringHolder = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupLenderString = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlLenderAddressSearchContainer = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLenderAddressSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLenderAddressSearch = new DevExpress.XtraEditors.TextEdit();
            this.textEditDocumentType = new DevExpress.XtraEditors.TextEdit();
            this.textEditPages = new DevExpress.XtraEditors.TextEdit();
            this.textEditInclusivePages = new DevExpress.XtraEditors.TextEdit();
            this.textEditSpecialInstructions = new DevExpress.XtraEditors.TextEdit();
            this.textEditPieces = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDueDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditVolumeEdition = new DevExpress.XtraEditors.TextEdit();
            this.requestNotes = new RalbeTec.ILLiad.Client.Controls.RequestNotes();
            this.textEditYearDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthor = new DevExpress.XtraEditors.TextEdit();
            this.checkEditHandleWithCare = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllowRenewals = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlLenders = new DevExpress.XtraGrid.GridControl();
            this.gridViewLenders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditLibraryUseOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCopyWithCare = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditElectronicDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllowPhotocopies = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupRequestType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditRestrictedUse = new DevExpress.XtraEditors.CheckEdit();
            this.textEditCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.textEditILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeliveryLocation = new DevExpress.XtraEditors.TextEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditAcceptAlternateEnglish = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcceptNonEnglish = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCheckInDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTransactionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemILLNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeliveryLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcceptAlternateEnglish = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcceptNonEnglish = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLibraryUseOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllowPhotocopies = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllowRenewals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHandleWithCare = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyWithCare = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRestrictedUse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNotesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLendingString = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLendingString = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPrimaryItemInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleExchangePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleExchangeUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInclusivePages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVolumeEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYearDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSecondaryItemInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPieces = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpecialInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOCLCStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.textEditItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).BeginInit();
            this.popupControlCancellation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchIllNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchCitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDetails)).BeginInit();
            this.layoutControlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangeUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditOCLCStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLenderStringHolder)).BeginInit();
            this.panelControlLenderStringHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLenderString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLenderAddressSearchContainer)).BeginInit();
            this.panelControlLenderAddressSearchContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderAddressSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInclusivePages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVolumeEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYearDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandleWithCare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowRenewals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLibraryUseOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyWithCare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowPhotocopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRestrictedUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcceptAlternateEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcceptNonEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCheckInDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcceptAlternateEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcceptNonEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryUseOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowPhotocopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowRenewals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandleWithCare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyWithCare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestrictedUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLendingString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrimaryItemInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangeUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInclusivePages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolumeEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYearDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSecondaryItemInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOCLCStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReferenceNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonCheckItemIn,
            this.barButtonReceivedPartialIncorrect,
            this.barButtonCancelRequest,
            this.barButtonNotifyElectronicDelivery,
            this.barEditSearchTransactionNumber,
            this.barEditSearchIllNumber,
            this.barEditSearchCitation,
            this.barButtonSearch,
            this.barButtonScanNow,
            this.barButtonScanLater,
            this.barButtonItemClear,
            this.barStaticSpacer,
            this.barCheckSearchSentOnly,
            this.barButtonItemCheckIn});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 35;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryCheckIn});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTextEditSearchTransactionNumber,
            this.repositoryTextEditSearchIllNumber,
            this.repositoryTextEditSearchCitation});
            this.ribbon.Size = new System.Drawing.Size(984, 141);
            // 
            // barButtonCheckItemIn
            // 
            this.barButtonCheckItemIn.Caption = "Check In";
            this.barButtonCheckItemIn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
            this.barButtonCheckItemIn.Id = 2;
            this.barButtonCheckItemIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonCheckItemIn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
            this.barButtonCheckItemIn.Name = "barButtonCheckItemIn";
            toolTipTitleItem1.Text = "Check In";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonCheckItemIn.SuperTip = superToolTip1;
            this.barButtonCheckItemIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCheckIn_ItemClick);
            // 
            // barButtonReceivedPartialIncorrect
            // 
            this.barButtonReceivedPartialIncorrect.Caption = "Partial / Incorrect";
            this.barButtonReceivedPartialIncorrect.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels16;
            this.barButtonReceivedPartialIncorrect.Id = 3;
            this.barButtonReceivedPartialIncorrect.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintMailingLabels32;
            this.barButtonReceivedPartialIncorrect.Name = "barButtonReceivedPartialIncorrect";
            toolTipTitleItem2.Text = "Partial/Incorrect";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonReceivedPartialIncorrect.SuperTip = superToolTip2;
            this.barButtonReceivedPartialIncorrect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonReceivedPartialIncorrect_ItemClick);
            // 
            // barButtonCancelRequest
            // 
            this.barButtonCancelRequest.ActAsDropDown = true;
            this.barButtonCancelRequest.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonCancelRequest.Caption = "Cancel Request";
            this.barButtonCancelRequest.DropDownControl = this.popupControlCancellation;
            this.barButtonCancelRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonCancelRequest.Id = 4;
            this.barButtonCancelRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonCancelRequest.Name = "barButtonCancelRequest";
            toolTipTitleItem3.Text = "Cancel Request";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonCancelRequest.SuperTip = superToolTip3;
            // 
            // popupControlCancellation
            // 
            this.popupControlCancellation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlCancellation.CloseOnOuterMouseClick = false;
            this.popupControlCancellation.Controls.Add(this.requestCancellationPopup);
            this.popupControlCancellation.Location = new System.Drawing.Point(4, 176);
            this.popupControlCancellation.Name = "popupControlCancellation";
            this.popupControlCancellation.Ribbon = this.ribbon;
            this.popupControlCancellation.Size = new System.Drawing.Size(459, 105);
            this.popupControlCancellation.TabIndex = 8;
            this.popupControlCancellation.Visible = false;
            this.popupControlCancellation.Popup += new System.EventHandler(this.popupControlCancellation_Popup);
            // 
            // requestCancellationPopup
            // 
            this.requestCancellationPopup.CancellatioButtonText = "&Cancel Request";
            this.requestCancellationPopup.CancelType = RalbeTec.ILLiad.Client.Controls.RequestCancellation.CancellationType.Cancel;
            this.requestCancellationPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestCancellationPopup.Location = new System.Drawing.Point(0, 0);
            this.requestCancellationPopup.Name = "requestCancellationPopup";
            this.requestCancellationPopup.ProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.requestCancellationPopup.ReasonLabelText = "&Reason for Cancellation";
            this.requestCancellationPopup.ShowEmailCheckboxes = true;
            this.requestCancellationPopup.ShowPrintCheckbox = true;
            this.requestCancellationPopup.Size = new System.Drawing.Size(459, 105);
            this.requestCancellationPopup.TabIndex = 5;
            this.requestCancellationPopup.Transaction = null;
            this.requestCancellationPopup.TransactionsToProcess = null;
            this.requestCancellationPopup.RequestCancelled += new RalbeTec.ILLiad.Client.Controls.RequestCancelledEventHandler(this.requestCancellationPopup_RequestCancelled);
            // 
            // barButtonNotifyElectronicDelivery
            // 
            this.barButtonNotifyElectronicDelivery.Caption = "Notify Electronic Delivery";
            this.barButtonNotifyElectronicDelivery.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web16;
            this.barButtonNotifyElectronicDelivery.Id = 5;
            this.barButtonNotifyElectronicDelivery.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web32;
            this.barButtonNotifyElectronicDelivery.Name = "barButtonNotifyElectronicDelivery";
            toolTipTitleItem4.Text = "Notify Electronic Delivery";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonNotifyElectronicDelivery.SuperTip = superToolTip4;
            this.barButtonNotifyElectronicDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNotifyElectronicDelivery_ItemClick);
            // 
            // barEditSearchTransactionNumber
            // 
            this.barEditSearchTransactionNumber.Caption = "Transaction Number";
            this.barEditSearchTransactionNumber.Edit = this.repositoryTextEditSearchTransactionNumber;
            this.barEditSearchTransactionNumber.EditValue = "";
            this.barEditSearchTransactionNumber.EditWidth = 150;
            this.barEditSearchTransactionNumber.Id = 10;
            this.barEditSearchTransactionNumber.Name = "barEditSearchTransactionNumber";
            toolTipTitleItem5.Text = "Transaction Number";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Searches for a request with the specified transaction number.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem1);
            this.barEditSearchTransactionNumber.SuperTip = superToolTip5;
            this.barEditSearchTransactionNumber.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ShownEditor);
            // 
            // repositoryTextEditSearchTransactionNumber
            // 
            this.repositoryTextEditSearchTransactionNumber.AutoHeight = false;
            this.repositoryTextEditSearchTransactionNumber.Mask.EditMask = "\\d+";
            this.repositoryTextEditSearchTransactionNumber.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryTextEditSearchTransactionNumber.Name = "repositoryTextEditSearchTransactionNumber";
            this.repositoryTextEditSearchTransactionNumber.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchTransactionNumber_EditValueChanged);
            this.repositoryTextEditSearchTransactionNumber.Enter += new System.EventHandler(this.repositoryTextEditSearchTransactionNumber_Enter);
            this.repositoryTextEditSearchTransactionNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barEditSearchIllNumber
            // 
            this.barEditSearchIllNumber.Caption = "ILL Number";
            this.barEditSearchIllNumber.Edit = this.repositoryTextEditSearchIllNumber;
            this.barEditSearchIllNumber.EditValue = "";
            this.barEditSearchIllNumber.EditWidth = 150;
            this.barEditSearchIllNumber.Id = 16;
            this.barEditSearchIllNumber.Name = "barEditSearchIllNumber";
            toolTipTitleItem6.Text = "ILL Number";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Searches for a request with the specified ILL Number.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem2);
            this.barEditSearchIllNumber.SuperTip = superToolTip6;
            this.barEditSearchIllNumber.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ShownEditor);
            // 
            // repositoryTextEditSearchIllNumber
            // 
            this.repositoryTextEditSearchIllNumber.AutoHeight = false;
            this.repositoryTextEditSearchIllNumber.Name = "repositoryTextEditSearchIllNumber";
            this.repositoryTextEditSearchIllNumber.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchILLNumber_EditValueChanged);
            this.repositoryTextEditSearchIllNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barEditSearchCitation
            // 
            this.barEditSearchCitation.Caption = "Citation Information";
            this.barEditSearchCitation.Edit = this.repositoryTextEditSearchCitation;
            this.barEditSearchCitation.EditValue = "";
            this.barEditSearchCitation.EditWidth = 150;
            this.barEditSearchCitation.Id = 17;
            this.barEditSearchCitation.Name = "barEditSearchCitation";
            toolTipTitleItem7.Text = "Citation Information";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Searches for requests using citation information.";
            toolTipSeparatorItem1.LeftIndent = 6;
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "LoanTitle\r\nLoanAuthor\r\nPhotoJournalTitle\r\nPhotoArticleTitle\r\nPhotoArticleAuthor" +
    "\r\nCallNumber";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem3);
            superToolTip7.Items.Add(toolTipSeparatorItem1);
            superToolTip7.Items.Add(toolTipTitleItem8);
            this.barEditSearchCitation.SuperTip = superToolTip7;
            this.barEditSearchCitation.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdit_ShownEditor);
            // 
            // repositoryTextEditSearchCitation
            // 
            this.repositoryTextEditSearchCitation.AutoHeight = false;
            this.repositoryTextEditSearchCitation.Name = "repositoryTextEditSearchCitation";
            this.repositoryTextEditSearchCitation.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchCitation_EditValueChanged);
            this.repositoryTextEditSearchCitation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barButtonSearch
            // 
            this.barButtonSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.DropDownControl = this.popupMenuSearch;
            this.barButtonSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearch.Id = 19;
            this.barButtonSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearch.Name = "barButtonSearch";
            toolTipTitleItem9.Text = "Search";
            superToolTip8.Items.Add(toolTipTitleItem9);
            this.barButtonSearch.SuperTip = superToolTip8;
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearch_ItemClick);
            // 
            // popupMenuSearch
            // 
            this.popupMenuSearch.ItemLinks.Add(this.barButtonItemClear, "C");
            this.popupMenuSearch.Name = "popupMenuSearch";
            this.popupMenuSearch.Ribbon = this.ribbon;
            // 
            // barButtonItemClear
            // 
            this.barButtonItemClear.Caption = "Clear";
            this.barButtonItemClear.Id = 24;
            this.barButtonItemClear.Name = "barButtonItemClear";
            toolTipTitleItem10.Text = "Clear";
            superToolTip9.Items.Add(toolTipTitleItem10);
            this.barButtonItemClear.SuperTip = superToolTip9;
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClear_ItemClick);
            // 
            // barButtonScanNow
            // 
            this.barButtonScanNow.Caption = "Check In Scan Now";
            this.barButtonScanNow.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image16;
            this.barButtonScanNow.Id = 22;
            this.barButtonScanNow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonScanNow.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image32;
            this.barButtonScanNow.Name = "barButtonScanNow";
            toolTipTitleItem11.Text = "Check In/Scan Now";
            superToolTip10.Items.Add(toolTipTitleItem11);
            this.barButtonScanNow.SuperTip = superToolTip10;
            this.barButtonScanNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonScanNow_ItemClick);
            // 
            // barButtonScanLater
            // 
            this.barButtonScanLater.Caption = "Check In Scan Later";
            this.barButtonScanLater.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Pictures16;
            this.barButtonScanLater.Id = 23;
            this.barButtonScanLater.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonScanLater.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Pictures32;
            this.barButtonScanLater.Name = "barButtonScanLater";
            toolTipTitleItem12.Text = "Check In/Scan Later";
            superToolTip11.Items.Add(toolTipTitleItem12);
            this.barButtonScanLater.SuperTip = superToolTip11;
            this.barButtonScanLater.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonScanLater_ItemClick);
            // 
            // barStaticSpacer
            // 
            this.barStaticSpacer.Id = 27;
            this.barStaticSpacer.Name = "barStaticSpacer";
            this.barStaticSpacer.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckSearchSentOnly
            // 
            this.barCheckSearchSentOnly.BindableChecked = true;
            this.barCheckSearchSentOnly.Caption = "Sent Only";
            this.barCheckSearchSentOnly.Checked = true;
            this.barCheckSearchSentOnly.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter16;
            this.barCheckSearchSentOnly.Id = 31;
            this.barCheckSearchSentOnly.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter32;
            this.barCheckSearchSentOnly.Name = "barCheckSearchSentOnly";
            toolTipTitleItem13.Text = "Sent Only";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Limits the search to requests that have a transaction status of \'Request Sent\'.";
            superToolTip12.Items.Add(toolTipTitleItem13);
            superToolTip12.Items.Add(toolTipItem4);
            this.barCheckSearchSentOnly.SuperTip = superToolTip12;
            // 
            // barButtonItemCheckIn
            // 
            this.barButtonItemCheckIn.Caption = "Check In";
            this.barButtonItemCheckIn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn16;
            this.barButtonItemCheckIn.Id = 34;
            this.barButtonItemCheckIn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CheckIn32;
            this.barButtonItemCheckIn.Name = "barButtonItemCheckIn";
            toolTipTitleItem14.Text = "Check In";
            superToolTip13.Items.Add(toolTipTitleItem14);
            this.barButtonItemCheckIn.SuperTip = superToolTip13;
            // 
            // ribbonPageCategoryCheckIn
            // 
            this.ribbonPageCategoryCheckIn.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryCheckIn.Name = "ribbonPageCategoryCheckIn";
            this.ribbonPageCategoryCheckIn.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageCheckIn});
            this.ribbonPageCategoryCheckIn.Text = "Check In From Lending Library";
            // 
            // ribbonPageCheckIn
            // 
            this.ribbonPageCheckIn.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearch,
            this.ribbonPageGroupProcess});
            this.ribbonPageCheckIn.KeyTip = "C";
            this.ribbonPageCheckIn.Name = "ribbonPageCheckIn";
            this.ribbonPageCheckIn.Text = "Check In";
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.AllowMinimize = false;
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchTransactionNumber, "T");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchIllNumber, "I");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchCitation, "CI");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchSentOnly, true, "SN");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonSearch, true, "SA", "SR");
            this.ribbonPageGroupSearch.KeyTip = "SE";
            this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
            this.ribbonPageGroupSearch.ShowCaptionButton = false;
            this.ribbonPageGroupSearch.Text = "Search";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonCheckItemIn, true, "CH");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonScanNow, "CN");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonScanLater, "CL");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonReceivedPartialIncorrect, true, "PA");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonCancelRequest, "CA");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonNotifyElectronicDelivery, true, "N");
            this.ribbonPageGroupProcess.KeyTip = "PR";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // gridControlRequests
            // 
            this.gridControlRequests.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlRequests, true);
            this.gridControlRequests.Location = new System.Drawing.Point(0, 141);
            this.gridControlRequests.MainView = this.gridViewRequests;
            this.gridControlRequests.Name = "gridControlRequests";
            this.gridControlRequests.Size = new System.Drawing.Size(984, 143);
            this.gridControlRequests.TabIndex = 1;
            this.gridControlRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequests});
            // 
            // gridViewRequests
            // 
            this.gridViewRequests.GridControl = this.gridControlRequests;
            this.gridViewRequests.Name = "gridViewRequests";
            this.gridViewRequests.OptionsBehavior.Editable = false;
            this.gridViewRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequests.OptionsView.ShowGroupPanel = false;
            this.gridViewRequests.OptionsView.ShowIndicator = false;
            this.gridViewRequests.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRequests_FocusedRowChanged);
            this.gridViewRequests.DoubleClick += new System.EventHandler(this.gridViewRequests_DoubleClick);
            // 
            // layoutControlDetails
            // 
            this.layoutControlDetails.Controls.Add(this.textEditReferenceNumber);
            this.layoutControlDetails.Controls.Add(this.textEditItemNumber);
            this.layoutControlDetails.Controls.Add(this.textEditItemInfo5);
            this.layoutControlDetails.Controls.Add(this.textEditItemInfo4);
            this.layoutControlDetails.Controls.Add(this.textEditItemInfo3);
            this.layoutControlDetails.Controls.Add(this.textEditItemInfo2);
            this.layoutControlDetails.Controls.Add(this.textEditItemInfo1);
            this.layoutControlDetails.Controls.Add(this.textEditArticleExchangePassword);
            this.layoutControlDetails.Controls.Add(this.textEditArticleExchangeUrl);
            this.layoutControlDetails.Controls.Add(this.buttonEditOCLCStatus);
            this.layoutControlDetails.Controls.Add(this.panelControlLenderStringHolder);
            this.layoutControlDetails.Controls.Add(this.textEditDocumentType);
            this.layoutControlDetails.Controls.Add(this.textEditPages);
            this.layoutControlDetails.Controls.Add(this.textEditInclusivePages);
            this.layoutControlDetails.Controls.Add(this.textEditSpecialInstructions);
            this.layoutControlDetails.Controls.Add(this.textEditPieces);
            this.layoutControlDetails.Controls.Add(this.dateEditDueDate);
            this.layoutControlDetails.Controls.Add(this.textEditVolumeEdition);
            this.layoutControlDetails.Controls.Add(this.requestNotes);
            this.layoutControlDetails.Controls.Add(this.textEditYearDate);
            this.layoutControlDetails.Controls.Add(this.textEditTitle);
            this.layoutControlDetails.Controls.Add(this.textEditAuthor);
            this.layoutControlDetails.Controls.Add(this.checkEditHandleWithCare);
            this.layoutControlDetails.Controls.Add(this.checkEditAllowRenewals);
            this.layoutControlDetails.Controls.Add(this.gridControlLenders);
            this.layoutControlDetails.Controls.Add(this.checkEditLibraryUseOnly);
            this.layoutControlDetails.Controls.Add(this.checkEditCopyWithCare);
            this.layoutControlDetails.Controls.Add(this.checkEditElectronicDelivery);
            this.layoutControlDetails.Controls.Add(this.checkEditAllowPhotocopies);
            this.layoutControlDetails.Controls.Add(this.radioGroupRequestType);
            this.layoutControlDetails.Controls.Add(this.checkEditRestrictedUse);
            this.layoutControlDetails.Controls.Add(this.textEditCustomerName);
            this.layoutControlDetails.Controls.Add(this.textEditILLNumber);
            this.layoutControlDetails.Controls.Add(this.textEditTransactionNumber);
            this.layoutControlDetails.Controls.Add(this.textEditDeliveryLocation);
            this.layoutControlDetails.Controls.Add(this.checkEditAcceptAlternateEnglish);
            this.layoutControlDetails.Controls.Add(this.checkEditAcceptNonEnglish);
            this.layoutControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDetails.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo1,
            this.layoutControlItemInfo2,
            this.layoutControlItemInfo3,
            this.layoutControlItemInfo4,
            this.layoutControlItemInfo5,
            this.layoutControlItemNumber,
            this.layoutControlReferenceNumber});
            this.layoutControlDetails.Location = new System.Drawing.Point(0, 284);
            this.layoutControlDetails.Name = "layoutControlDetails";
            this.layoutControlDetails.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1114, 491, 811, 772);
            this.layoutControlDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControlDetails.Root = this.layoutControlGroupCheckInDetails;
            this.layoutControlDetails.Size = new System.Drawing.Size(984, 380);
            this.layoutControlDetails.TabIndex = 3;
            this.layoutControlDetails.Text = " ";
            // 
            // textEditItemInfo5
            // 
            this.textEditItemInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo5", true));
            this.textEditItemInfo5.Location = new System.Drawing.Point(137, 229);
            this.textEditItemInfo5.MenuManager = this.ribbon;
            this.textEditItemInfo5.Name = "textEditItemInfo5";
            this.textEditItemInfo5.Size = new System.Drawing.Size(238, 20);
            this.textEditItemInfo5.StyleController = this.layoutControlDetails;
            this.textEditItemInfo5.TabIndex = 41;
            // 
            // transactionBindingSource
            // 
            this.transactionBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.Transaction);
            // 
            // textEditItemInfo4
            // 
            this.textEditItemInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo4", true));
            this.textEditItemInfo4.Location = new System.Drawing.Point(137, 229);
            this.textEditItemInfo4.MenuManager = this.ribbon;
            this.textEditItemInfo4.Name = "textEditItemInfo4";
            this.textEditItemInfo4.Size = new System.Drawing.Size(527, 20);
            this.textEditItemInfo4.StyleController = this.layoutControlDetails;
            this.textEditItemInfo4.TabIndex = 40;
            // 
            // textEditItemInfo3
            // 
            this.textEditItemInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo3", true));
            this.textEditItemInfo3.Location = new System.Drawing.Point(137, 229);
            this.textEditItemInfo3.MenuManager = this.ribbon;
            this.textEditItemInfo3.Name = "textEditItemInfo3";
            this.textEditItemInfo3.Size = new System.Drawing.Size(238, 20);
            this.textEditItemInfo3.StyleController = this.layoutControlDetails;
            this.textEditItemInfo3.TabIndex = 39;
            // 
            // textEditItemInfo2
            // 
            this.textEditItemInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo2", true));
            this.textEditItemInfo2.Location = new System.Drawing.Point(137, 229);
            this.textEditItemInfo2.MenuManager = this.ribbon;
            this.textEditItemInfo2.Name = "textEditItemInfo2";
            this.textEditItemInfo2.Size = new System.Drawing.Size(527, 20);
            this.textEditItemInfo2.StyleController = this.layoutControlDetails;
            this.textEditItemInfo2.TabIndex = 38;
            // 
            // textEditItemInfo1
            // 
            this.textEditItemInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo1", true));
            this.textEditItemInfo1.Location = new System.Drawing.Point(137, 229);
            this.textEditItemInfo1.MenuManager = this.ribbon;
            this.textEditItemInfo1.Name = "textEditItemInfo1";
            this.textEditItemInfo1.Size = new System.Drawing.Size(238, 20);
            this.textEditItemInfo1.StyleController = this.layoutControlDetails;
            this.textEditItemInfo1.TabIndex = 37;
            // 
            // textEditArticleExchangePassword
            // 
            this.textEditArticleExchangePassword.Location = new System.Drawing.Point(518, 206);
            this.textEditArticleExchangePassword.MenuManager = this.ribbon;
            this.textEditArticleExchangePassword.Name = "textEditArticleExchangePassword";
            this.textEditArticleExchangePassword.Size = new System.Drawing.Size(158, 20);
            this.textEditArticleExchangePassword.StyleController = this.layoutControlDetails;
            this.textEditArticleExchangePassword.TabIndex = 36;
            // 
            // textEditArticleExchangeUrl
            // 
            this.textEditArticleExchangeUrl.Location = new System.Drawing.Point(518, 183);
            this.textEditArticleExchangeUrl.MenuManager = this.ribbon;
            this.textEditArticleExchangeUrl.Name = "textEditArticleExchangeUrl";
            this.textEditArticleExchangeUrl.Size = new System.Drawing.Size(158, 20);
            this.textEditArticleExchangeUrl.StyleController = this.layoutControlDetails;
            this.textEditArticleExchangeUrl.TabIndex = 35;
            // 
            // buttonEditOCLCStatus
            // 
            this.buttonEditOCLCStatus.Location = new System.Drawing.Point(775, 349);
            this.buttonEditOCLCStatus.Name = "buttonEditOCLCStatus";
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditOCLCStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.buttonEditOCLCStatus.Properties.ReadOnly = true;
            this.buttonEditOCLCStatus.Size = new System.Drawing.Size(199, 20);
            this.buttonEditOCLCStatus.StyleController = this.layoutControlDetails;
            this.buttonEditOCLCStatus.TabIndex = 34;
            this.buttonEditOCLCStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditOCLCStatus_ButtonClick);
            // 
            // panelControlLenderStringHolder
            // 
            this.panelControlLenderStringHolder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLenderStringHolder.Controls.Add(this.radioGroupLenderString);
            this.panelControlLenderStringHolder.Controls.Add(this.panelControlLenderAddressSearchContainer);
            this.panelControlLenderStringHolder.Location = new System.Drawing.Point(522, 42);
            this.panelControlLenderStringHolder.Margin = new System.Windows.Forms.Padding(0);
            this.panelControlLenderStringHolder.Name = "panelControlLenderStringHolder";
            this.panelControlLenderStringHolder.Size = new System.Drawing.Size(153, 136);
            this.panelControlLenderStringHolder.TabIndex = 33;
            // 
            // radioGroupLenderString
            // 
            this.radioGroupLenderString.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LendingString", true));
            this.radioGroupLenderString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupLenderString.Location = new System.Drawing.Point(0, 0);
            this.radioGroupLenderString.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupLenderString.Name = "radioGroupLenderString";
            this.radioGroupLenderString.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupLenderString.Size = new System.Drawing.Size(153, 136);
            this.radioGroupLenderString.TabIndex = 18;
            this.radioGroupLenderString.Visible = false;
            this.radioGroupLenderString.SelectedIndexChanged += new System.EventHandler(this.radioGroupLenderString_SelectedIndexChanged);
            // 
            // panelControlLenderAddressSearchContainer
            // 
            this.panelControlLenderAddressSearchContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLenderAddressSearchContainer.Controls.Add(this.simpleButtonLenderAddressSearch);
            this.panelControlLenderAddressSearchContainer.Controls.Add(this.textEditLenderAddressSearch);
            this.panelControlLenderAddressSearchContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlLenderAddressSearchContainer.Location = new System.Drawing.Point(0, 0);
            this.panelControlLenderAddressSearchContainer.Name = "panelControlLenderAddressSearchContainer";
            this.panelControlLenderAddressSearchContainer.Size = new System.Drawing.Size(153, 136);
            this.panelControlLenderAddressSearchContainer.TabIndex = 19;
            // 
            // simpleButtonLenderAddressSearch
            // 
            this.simpleButtonLenderAddressSearch.Location = new System.Drawing.Point(10, 30);
            this.simpleButtonLenderAddressSearch.Name = "simpleButtonLenderAddressSearch";
            this.simpleButtonLenderAddressSearch.Size = new System.Drawing.Size(104, 23);
            this.simpleButtonLenderAddressSearch.TabIndex = 1;
            this.simpleButtonLenderAddressSearch.Text = "Search for Address";
            this.simpleButtonLenderAddressSearch.Click += new System.EventHandler(this.simpleButtonLenderAddressSearch_Click);
            // 
            // textEditLenderAddressSearch
            // 
            this.textEditLenderAddressSearch.Location = new System.Drawing.Point(4, 4);
            this.textEditLenderAddressSearch.Name = "textEditLenderAddressSearch";
            this.textEditLenderAddressSearch.Size = new System.Drawing.Size(116, 20);
            this.textEditLenderAddressSearch.TabIndex = 0;
            this.textEditLenderAddressSearch.EditValueChanged += new System.EventHandler(this.textEditLenderAddressSearch_EditValueChanged);
            // 
            // textEditDocumentType
            // 
            this.textEditDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DocumentType", true));
            this.textEditDocumentType.Location = new System.Drawing.Point(775, 280);
            this.textEditDocumentType.Name = "textEditDocumentType";
            this.textEditDocumentType.Size = new System.Drawing.Size(199, 20);
            this.textEditDocumentType.StyleController = this.layoutControlDetails;
            this.textEditDocumentType.TabIndex = 31;
            // 
            // textEditPages
            // 
            this.textEditPages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Pages", true));
            this.textEditPages.Location = new System.Drawing.Point(921, 303);
            this.textEditPages.Name = "textEditPages";
            this.textEditPages.Size = new System.Drawing.Size(53, 20);
            this.textEditPages.StyleController = this.layoutControlDetails;
            this.textEditPages.TabIndex = 30;
            // 
            // textEditInclusivePages
            // 
            this.textEditInclusivePages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "PhotoJournalInclusivePages", true));
            this.textEditInclusivePages.Location = new System.Drawing.Point(518, 229);
            this.textEditInclusivePages.Name = "textEditInclusivePages";
            this.textEditInclusivePages.Size = new System.Drawing.Size(158, 20);
            this.textEditInclusivePages.StyleController = this.layoutControlDetails;
            this.textEditInclusivePages.TabIndex = 29;
            // 
            // textEditSpecialInstructions
            // 
            this.textEditSpecialInstructions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "SpecialInstructions", true));
            this.textEditSpecialInstructions.Location = new System.Drawing.Point(775, 326);
            this.textEditSpecialInstructions.Name = "textEditSpecialInstructions";
            this.textEditSpecialInstructions.Size = new System.Drawing.Size(199, 20);
            this.textEditSpecialInstructions.StyleController = this.layoutControlDetails;
            this.textEditSpecialInstructions.TabIndex = 27;
            // 
            // textEditPieces
            // 
            this.textEditPieces.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Pieces", true));
            this.textEditPieces.Location = new System.Drawing.Point(775, 303);
            this.textEditPieces.Name = "textEditPieces";
            this.textEditPieces.Size = new System.Drawing.Size(52, 20);
            this.textEditPieces.StyleController = this.layoutControlDetails;
            this.textEditPieces.TabIndex = 26;
            // 
            // dateEditDueDate
            // 
            this.dateEditDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DueDate", true));
            this.dateEditDueDate.EditValue = "";
            this.dateEditDueDate.Location = new System.Drawing.Point(775, 257);
            this.dateEditDueDate.Name = "dateEditDueDate";
            this.dateEditDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dateEditDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDueDate.Size = new System.Drawing.Size(199, 20);
            this.dateEditDueDate.StyleController = this.layoutControlDetails;
            this.dateEditDueDate.TabIndex = 25;
            // 
            // textEditVolumeEdition
            // 
            this.textEditVolumeEdition.Location = new System.Drawing.Point(137, 229);
            this.textEditVolumeEdition.Name = "textEditVolumeEdition";
            this.textEditVolumeEdition.Size = new System.Drawing.Size(56, 20);
            this.textEditVolumeEdition.StyleController = this.layoutControlDetails;
            this.textEditVolumeEdition.TabIndex = 23;
            // 
            // requestNotes
            // 
            this.requestNotes.DataSource = null;
            this.requestNotes.Location = new System.Drawing.Point(5, 252);
            this.requestNotes.Name = "requestNotes";
            this.requestNotes.Size = new System.Drawing.Size(671, 124);
            this.requestNotes.TabIndex = 32;
            // 
            // textEditYearDate
            // 
            this.textEditYearDate.Location = new System.Drawing.Point(277, 229);
            this.textEditYearDate.Name = "textEditYearDate";
            this.textEditYearDate.Size = new System.Drawing.Size(105, 20);
            this.textEditYearDate.StyleController = this.layoutControlDetails;
            this.textEditYearDate.TabIndex = 21;
            // 
            // textEditTitle
            // 
            this.textEditTitle.Location = new System.Drawing.Point(137, 183);
            this.textEditTitle.Name = "textEditTitle";
            this.textEditTitle.Size = new System.Drawing.Size(245, 20);
            this.textEditTitle.StyleController = this.layoutControlDetails;
            this.textEditTitle.TabIndex = 20;
            // 
            // textEditAuthor
            // 
            this.textEditAuthor.Location = new System.Drawing.Point(137, 206);
            this.textEditAuthor.Name = "textEditAuthor";
            this.textEditAuthor.Size = new System.Drawing.Size(245, 20);
            this.textEditAuthor.StyleController = this.layoutControlDetails;
            this.textEditAuthor.TabIndex = 19;
            // 
            // checkEditHandleWithCare
            // 
            this.checkEditHandleWithCare.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "HandleWithCare", true));
            this.checkEditHandleWithCare.Location = new System.Drawing.Point(434, 117);
            this.checkEditHandleWithCare.Name = "checkEditHandleWithCare";
            this.checkEditHandleWithCare.Properties.Caption = "";
            this.checkEditHandleWithCare.Size = new System.Drawing.Size(83, 19);
            this.checkEditHandleWithCare.StyleController = this.layoutControlDetails;
            this.checkEditHandleWithCare.TabIndex = 12;
            // 
            // checkEditAllowRenewals
            // 
            this.checkEditAllowRenewals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "RenewalsAllowed", true));
            this.checkEditAllowRenewals.Location = new System.Drawing.Point(434, 95);
            this.checkEditAllowRenewals.Name = "checkEditAllowRenewals";
            this.checkEditAllowRenewals.Properties.Caption = "";
            this.checkEditAllowRenewals.Size = new System.Drawing.Size(83, 19);
            this.checkEditAllowRenewals.StyleController = this.layoutControlDetails;
            this.checkEditAllowRenewals.TabIndex = 16;
            // 
            // gridControlLenders
            // 
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlLenders, true);
            this.gridControlLenders.Location = new System.Drawing.Point(680, 23);
            this.gridControlLenders.MainView = this.gridViewLenders;
            this.gridControlLenders.Name = "gridControlLenders";
            this.gridControlLenders.Size = new System.Drawing.Size(299, 226);
            this.gridControlLenders.TabIndex = 24;
            this.gridControlLenders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLenders});
            // 
            // gridViewLenders
            // 
            this.gridViewLenders.GridControl = this.gridControlLenders;
            this.gridViewLenders.Name = "gridViewLenders";
            this.gridViewLenders.OptionsBehavior.Editable = false;
            this.gridViewLenders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLenders.OptionsView.ColumnAutoWidth = false;
            this.gridViewLenders.OptionsView.ShowGroupPanel = false;
            this.gridViewLenders.OptionsView.ShowIndicator = false;
            this.gridViewLenders.DoubleClick += new System.EventHandler(this.gridViewLenders_DoubleClick);
            // 
            // checkEditLibraryUseOnly
            // 
            this.checkEditLibraryUseOnly.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LibraryUseOnly", true));
            this.checkEditLibraryUseOnly.Location = new System.Drawing.Point(434, 51);
            this.checkEditLibraryUseOnly.Name = "checkEditLibraryUseOnly";
            this.checkEditLibraryUseOnly.Properties.Caption = "";
            this.checkEditLibraryUseOnly.Size = new System.Drawing.Size(83, 19);
            this.checkEditLibraryUseOnly.StyleController = this.layoutControlDetails;
            this.checkEditLibraryUseOnly.TabIndex = 15;
            // 
            // checkEditCopyWithCare
            // 
            this.checkEditCopyWithCare.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CopyWithCare", true));
            this.checkEditCopyWithCare.Location = new System.Drawing.Point(434, 139);
            this.checkEditCopyWithCare.Name = "checkEditCopyWithCare";
            this.checkEditCopyWithCare.Properties.Caption = "";
            this.checkEditCopyWithCare.Size = new System.Drawing.Size(83, 19);
            this.checkEditCopyWithCare.StyleController = this.layoutControlDetails;
            this.checkEditCopyWithCare.TabIndex = 14;
            // 
            // checkEditElectronicDelivery
            // 
            this.checkEditElectronicDelivery.Location = new System.Drawing.Point(129, 117);
            this.checkEditElectronicDelivery.Name = "checkEditElectronicDelivery";
            this.checkEditElectronicDelivery.Properties.Caption = "";
            this.checkEditElectronicDelivery.Size = new System.Drawing.Size(177, 19);
            this.checkEditElectronicDelivery.StyleController = this.layoutControlDetails;
            this.checkEditElectronicDelivery.TabIndex = 10;
            // 
            // checkEditAllowPhotocopies
            // 
            this.checkEditAllowPhotocopies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "AllowPhotocopies", true));
            this.checkEditAllowPhotocopies.Location = new System.Drawing.Point(434, 73);
            this.checkEditAllowPhotocopies.Name = "checkEditAllowPhotocopies";
            this.checkEditAllowPhotocopies.Properties.Caption = "";
            this.checkEditAllowPhotocopies.Size = new System.Drawing.Size(83, 19);
            this.checkEditAllowPhotocopies.StyleController = this.layoutControlDetails;
            this.checkEditAllowPhotocopies.TabIndex = 17;
            // 
            // radioGroupRequestType
            // 
            this.radioGroupRequestType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "RequestType", true));
            this.radioGroupRequestType.Location = new System.Drawing.Point(310, 23);
            this.radioGroupRequestType.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupRequestType.Name = "radioGroupRequestType";
            this.radioGroupRequestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Article", "Article"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Loan", "Loan")});
            this.radioGroupRequestType.Size = new System.Drawing.Size(207, 25);
            this.radioGroupRequestType.StyleController = this.layoutControlDetails;
            this.radioGroupRequestType.TabIndex = 11;
            // 
            // checkEditRestrictedUse
            // 
            this.checkEditRestrictedUse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "RestrictedUse", true));
            this.checkEditRestrictedUse.Location = new System.Drawing.Point(434, 161);
            this.checkEditRestrictedUse.Name = "checkEditRestrictedUse";
            this.checkEditRestrictedUse.Properties.Caption = "";
            this.checkEditRestrictedUse.Size = new System.Drawing.Size(83, 19);
            this.checkEditRestrictedUse.StyleController = this.layoutControlDetails;
            this.checkEditRestrictedUse.TabIndex = 13;
            // 
            // textEditCustomerName
            // 
            this.textEditCustomerName.Location = new System.Drawing.Point(129, 69);
            this.textEditCustomerName.Name = "textEditCustomerName";
            this.textEditCustomerName.Properties.ReadOnly = true;
            this.textEditCustomerName.Size = new System.Drawing.Size(177, 20);
            this.textEditCustomerName.StyleController = this.layoutControlDetails;
            this.textEditCustomerName.TabIndex = 7;
            // 
            // textEditILLNumber
            // 
            this.textEditILLNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "IllNumber", true));
            this.textEditILLNumber.Location = new System.Drawing.Point(129, 46);
            this.textEditILLNumber.Name = "textEditILLNumber";
            this.textEditILLNumber.Properties.ReadOnly = true;
            this.textEditILLNumber.Size = new System.Drawing.Size(177, 20);
            this.textEditILLNumber.StyleController = this.layoutControlDetails;
            this.textEditILLNumber.TabIndex = 6;
            // 
            // textEditTransactionNumber
            // 
            this.textEditTransactionNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "TransactionNumber", true));
            this.textEditTransactionNumber.Location = new System.Drawing.Point(129, 23);
            this.textEditTransactionNumber.Name = "textEditTransactionNumber";
            this.textEditTransactionNumber.Properties.ReadOnly = true;
            this.textEditTransactionNumber.Size = new System.Drawing.Size(177, 20);
            this.textEditTransactionNumber.StyleController = this.layoutControlDetails;
            this.textEditTransactionNumber.TabIndex = 5;
            this.textEditTransactionNumber.EditValueChanged += new System.EventHandler(this.textEditTransactionNumber_EditValueChanged);
            // 
            // textEditDeliveryLocation
            // 
            this.textEditDeliveryLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Location", true));
            this.textEditDeliveryLocation.Location = new System.Drawing.Point(129, 92);
            this.textEditDeliveryLocation.Name = "textEditDeliveryLocation";
            this.textEditDeliveryLocation.Properties.ReadOnly = true;
            this.textEditDeliveryLocation.Size = new System.Drawing.Size(177, 20);
            this.textEditDeliveryLocation.StyleController = this.layoutControlDetails;
            this.textEditDeliveryLocation.TabIndex = 4;
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.User);
            // 
            // checkEditAcceptAlternateEnglish
            // 
            this.checkEditAcceptAlternateEnglish.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "AcceptAlternateEdition", true));
            this.checkEditAcceptAlternateEnglish.Location = new System.Drawing.Point(129, 161);
            this.checkEditAcceptAlternateEnglish.Name = "checkEditAcceptAlternateEnglish";
            this.checkEditAcceptAlternateEnglish.Properties.Caption = "";
            this.checkEditAcceptAlternateEnglish.Size = new System.Drawing.Size(177, 19);
            this.checkEditAcceptAlternateEnglish.StyleController = this.layoutControlDetails;
            this.checkEditAcceptAlternateEnglish.TabIndex = 8;
            // 
            // checkEditAcceptNonEnglish
            // 
            this.checkEditAcceptNonEnglish.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "AcceptNonEnglish", true));
            this.checkEditAcceptNonEnglish.Location = new System.Drawing.Point(129, 139);
            this.checkEditAcceptNonEnglish.Name = "checkEditAcceptNonEnglish";
            this.checkEditAcceptNonEnglish.Properties.Caption = "";
            this.checkEditAcceptNonEnglish.Size = new System.Drawing.Size(177, 19);
            this.checkEditAcceptNonEnglish.StyleController = this.layoutControlDetails;
            this.checkEditAcceptNonEnglish.TabIndex = 9;
            // 
            // layoutControlItemInfo1
            // 
            this.layoutControlItemInfo1.Control = this.textEditItemInfo1;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo1, "ItemInfo1");
            this.layoutControlItemInfo1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemInfo1.Name = "layoutControlItemInfo1";
            this.layoutControlItemInfo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInfo1.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItemInfo1.Text = "Item Info 1";
            this.layoutControlItemInfo1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemInfo2
            // 
            this.layoutControlItemInfo2.Control = this.textEditItemInfo2;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo2, "ItemInfo2");
            this.layoutControlItemInfo2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemInfo2.Name = "layoutControlItemInfo2";
            this.layoutControlItemInfo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInfo2.Size = new System.Drawing.Size(663, 24);
            this.layoutControlItemInfo2.Text = "Item Info 2";
            this.layoutControlItemInfo2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemInfo3
            // 
            this.layoutControlItemInfo3.Control = this.textEditItemInfo3;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo3, "ItemInfo3");
            this.layoutControlItemInfo3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemInfo3.Name = "layoutControlItemInfo3";
            this.layoutControlItemInfo3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInfo3.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItemInfo3.Text = "Item Info 3";
            this.layoutControlItemInfo3.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemInfo4
            // 
            this.layoutControlItemInfo4.Control = this.textEditItemInfo4;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo4, "ItemInfo4");
            this.layoutControlItemInfo4.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemInfo4.Name = "layoutControlItemInfo4";
            this.layoutControlItemInfo4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInfo4.Size = new System.Drawing.Size(663, 24);
            this.layoutControlItemInfo4.Text = "Item Info 4";
            this.layoutControlItemInfo4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemInfo5
            // 
            this.layoutControlItemInfo5.Control = this.textEditItemInfo5;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo5, "ItemInfo5");
            this.layoutControlItemInfo5.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemInfo5.Name = "layoutControlItemInfo5";
            this.layoutControlItemInfo5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInfo5.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItemInfo5.Text = "Item Info 5";
            this.layoutControlItemInfo5.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroupCheckInDetails
            // 
            this.layoutControlGroupCheckInDetails.CustomizationFormText = "Check In Details";
            this.layoutControlGroupCheckInDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTransactionNumber,
            this.layoutControlItemILLNumber,
            this.layoutControlItemCustomerName,
            this.layoutControlItemDeliveryLocation,
            this.layoutControlItemRequests,
            this.layoutControlItemAcceptAlternateEnglish,
            this.layoutControlItemAcceptNonEnglish,
            this.layoutControlItemElectronicDelivery,
            this.layoutControlItemLibraryUseOnly,
            this.layoutControlItemAllowPhotocopies,
            this.layoutControlItemAllowRenewals,
            this.layoutControlItemHandleWithCare,
            this.layoutControlItemCopyWithCare,
            this.layoutControlItemRestrictedUse,
            this.layoutControlItemNotesGrid,
            this.layoutControlGroupLendingString,
            this.layoutControlItemRequestType,
            this.layoutControlGroupPrimaryItemInformation,
            this.layoutControlGroupSecondaryItemInformation});
            this.layoutControlGroupCheckInDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCheckInDetails.Name = "Root";
            this.layoutControlGroupCheckInDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupCheckInDetails.Size = new System.Drawing.Size(984, 380);
            this.layoutControlGroupCheckInDetails.Text = "Check In From Lending Library";
            // 
            // layoutControlItemTransactionNumber
            // 
            this.layoutControlItemTransactionNumber.Control = this.textEditTransactionNumber;
            this.layoutControlItemTransactionNumber.CustomizationFormText = "Transaction Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTransactionNumber, "TransactionNumber");
            this.layoutControlItemTransactionNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransactionNumber.Name = "layoutControlItemTransactionNumber";
            this.layoutControlItemTransactionNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTransactionNumber.Size = new System.Drawing.Size(305, 23);
            this.layoutControlItemTransactionNumber.Text = "Transaction Number";
            this.layoutControlItemTransactionNumber.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemILLNumber
            // 
            this.layoutControlItemILLNumber.Control = this.textEditILLNumber;
            this.layoutControlItemILLNumber.CustomizationFormText = "ILL Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemILLNumber, "IllNumber");
            this.layoutControlItemILLNumber.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemILLNumber.Name = "layoutControlItemILLNumber";
            this.layoutControlItemILLNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemILLNumber.Size = new System.Drawing.Size(305, 23);
            this.layoutControlItemILLNumber.Text = "ILL Number";
            this.layoutControlItemILLNumber.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemCustomerName
            // 
            this.layoutControlItemCustomerName.Control = this.textEditCustomerName;
            this.layoutControlItemCustomerName.CustomizationFormText = "Customer Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCustomerName, null);
            this.layoutControlItemCustomerName.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemCustomerName.Name = "layoutControlItemCustomerName";
            this.layoutControlItemCustomerName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCustomerName.Size = new System.Drawing.Size(305, 23);
            this.layoutControlItemCustomerName.Text = "Customer Name";
            this.layoutControlItemCustomerName.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemDeliveryLocation
            // 
            this.layoutControlItemDeliveryLocation.Control = this.textEditDeliveryLocation;
            this.layoutControlItemDeliveryLocation.CustomizationFormText = "Delivery Location";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDeliveryLocation, "Location");
            this.layoutControlItemDeliveryLocation.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemDeliveryLocation.Name = "layoutControlItemDeliveryLocation";
            this.layoutControlItemDeliveryLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDeliveryLocation.Size = new System.Drawing.Size(305, 25);
            this.layoutControlItemDeliveryLocation.Text = "Delivery Location";
            this.layoutControlItemDeliveryLocation.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemRequests
            // 
            this.layoutControlItemRequests.Control = this.gridControlLenders;
            this.layoutControlItemRequests.CustomizationFormText = "Requests";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemRequests, null);
            this.layoutControlItemRequests.Location = new System.Drawing.Point(675, 0);
            this.layoutControlItemRequests.Name = "layoutControlItemRequests";
            this.layoutControlItemRequests.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRequests.Size = new System.Drawing.Size(303, 229);
            this.layoutControlItemRequests.Text = "Requests";
            this.layoutControlItemRequests.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRequests.TextVisible = false;
            // 
            // layoutControlItemAcceptAlternateEnglish
            // 
            this.layoutControlItemAcceptAlternateEnglish.Control = this.checkEditAcceptAlternateEnglish;
            this.layoutControlItemAcceptAlternateEnglish.CustomizationFormText = "Accept Alternate English";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAcceptAlternateEnglish, "AcceptAlternateEdition");
            this.layoutControlItemAcceptAlternateEnglish.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemAcceptAlternateEnglish.Name = "layoutControlItemAcceptAlternateEnglish";
            this.layoutControlItemAcceptAlternateEnglish.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAcceptAlternateEnglish.Size = new System.Drawing.Size(305, 22);
            this.layoutControlItemAcceptAlternateEnglish.Text = "Accept Alternate Edition?";
            this.layoutControlItemAcceptAlternateEnglish.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemAcceptNonEnglish
            // 
            this.layoutControlItemAcceptNonEnglish.Control = this.checkEditAcceptNonEnglish;
            this.layoutControlItemAcceptNonEnglish.CustomizationFormText = "Accept Non English";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAcceptNonEnglish, "AcceptNonEnglish");
            this.layoutControlItemAcceptNonEnglish.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItemAcceptNonEnglish.Name = "layoutControlItemAcceptNonEnglish";
            this.layoutControlItemAcceptNonEnglish.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAcceptNonEnglish.Size = new System.Drawing.Size(305, 22);
            this.layoutControlItemAcceptNonEnglish.Text = "Accept Non English?";
            this.layoutControlItemAcceptNonEnglish.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemElectronicDelivery
            // 
            this.layoutControlItemElectronicDelivery.Control = this.checkEditElectronicDelivery;
            this.layoutControlItemElectronicDelivery.CustomizationFormText = "Electronic Delivery";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemElectronicDelivery, null);
            this.layoutControlItemElectronicDelivery.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItemElectronicDelivery.Name = "layoutControlItemElectronicDelivery";
            this.layoutControlItemElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemElectronicDelivery.Size = new System.Drawing.Size(305, 22);
            this.layoutControlItemElectronicDelivery.Text = "Electronic Delivery?";
            this.layoutControlItemElectronicDelivery.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemLibraryUseOnly
            // 
            this.layoutControlItemLibraryUseOnly.Control = this.checkEditLibraryUseOnly;
            this.layoutControlItemLibraryUseOnly.CustomizationFormText = "Library Use Only";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLibraryUseOnly, "LibraryUseOnly");
            this.layoutControlItemLibraryUseOnly.Location = new System.Drawing.Point(305, 28);
            this.layoutControlItemLibraryUseOnly.Name = "layoutControlItemLibraryUseOnly";
            this.layoutControlItemLibraryUseOnly.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLibraryUseOnly.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemLibraryUseOnly.Text = "Library Use Only";
            this.layoutControlItemLibraryUseOnly.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemAllowPhotocopies
            // 
            this.layoutControlItemAllowPhotocopies.Control = this.checkEditAllowPhotocopies;
            this.layoutControlItemAllowPhotocopies.CustomizationFormText = "Allow Photocopies";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAllowPhotocopies, "AllowPhotocopies");
            this.layoutControlItemAllowPhotocopies.Location = new System.Drawing.Point(305, 50);
            this.layoutControlItemAllowPhotocopies.Name = "layoutControlItemAllowPhotocopies";
            this.layoutControlItemAllowPhotocopies.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAllowPhotocopies.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemAllowPhotocopies.Text = "Allow Photocopies";
            this.layoutControlItemAllowPhotocopies.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemAllowRenewals
            // 
            this.layoutControlItemAllowRenewals.Control = this.checkEditAllowRenewals;
            this.layoutControlItemAllowRenewals.CustomizationFormText = "Allow Renewals";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAllowRenewals, "RenewalsAllowed");
            this.layoutControlItemAllowRenewals.Location = new System.Drawing.Point(305, 72);
            this.layoutControlItemAllowRenewals.Name = "layoutControlItemAllowRenewals";
            this.layoutControlItemAllowRenewals.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAllowRenewals.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemAllowRenewals.Text = "Allow Renewals";
            this.layoutControlItemAllowRenewals.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemHandleWithCare
            // 
            this.layoutControlItemHandleWithCare.Control = this.checkEditHandleWithCare;
            this.layoutControlItemHandleWithCare.CustomizationFormText = "Handle With Care";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemHandleWithCare, "HandleWithCare");
            this.layoutControlItemHandleWithCare.Location = new System.Drawing.Point(305, 94);
            this.layoutControlItemHandleWithCare.Name = "layoutControlItemHandleWithCare";
            this.layoutControlItemHandleWithCare.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemHandleWithCare.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemHandleWithCare.Text = "Handle With Care";
            this.layoutControlItemHandleWithCare.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemCopyWithCare
            // 
            this.layoutControlItemCopyWithCare.Control = this.checkEditCopyWithCare;
            this.layoutControlItemCopyWithCare.CustomizationFormText = "Copy With Care";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCopyWithCare, "CopyWithCare");
            this.layoutControlItemCopyWithCare.Location = new System.Drawing.Point(305, 116);
            this.layoutControlItemCopyWithCare.Name = "layoutControlItemCopyWithCare";
            this.layoutControlItemCopyWithCare.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCopyWithCare.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemCopyWithCare.Text = "Copy With Care";
            this.layoutControlItemCopyWithCare.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemRestrictedUse
            // 
            this.layoutControlItemRestrictedUse.Control = this.checkEditRestrictedUse;
            this.layoutControlItemRestrictedUse.CustomizationFormText = "Restricted Use";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemRestrictedUse, "RestrictedUse");
            this.layoutControlItemRestrictedUse.Location = new System.Drawing.Point(305, 138);
            this.layoutControlItemRestrictedUse.Name = "layoutControlItemRestrictedUse";
            this.layoutControlItemRestrictedUse.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRestrictedUse.Size = new System.Drawing.Size(211, 22);
            this.layoutControlItemRestrictedUse.Text = "Restricted Use";
            this.layoutControlItemRestrictedUse.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemNotesGrid
            // 
            this.layoutControlItemNotesGrid.Control = this.requestNotes;
            this.layoutControlItemNotesGrid.CustomizationFormText = "Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNotesGrid, null);
            this.layoutControlItemNotesGrid.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItemNotesGrid.Name = "layoutControlItemNotesGrid";
            this.layoutControlItemNotesGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNotesGrid.Size = new System.Drawing.Size(675, 127);
            this.layoutControlItemNotesGrid.Text = "Notes";
            this.layoutControlItemNotesGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNotesGrid.TextVisible = false;
            // 
            // layoutControlGroupLendingString
            // 
            this.layoutControlGroupLendingString.CustomizationFormText = "Lending String";
            this.layoutControlGroupLendingString.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLendingString});
            this.layoutControlGroupLendingString.Location = new System.Drawing.Point(516, 0);
            this.layoutControlGroupLendingString.Name = "layoutControlGroupLendingString";
            this.layoutControlGroupLendingString.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupLendingString.Size = new System.Drawing.Size(159, 160);
            this.layoutControlGroupLendingString.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupLendingString.Text = "Lending String";
            // 
            // layoutControlItemLendingString
            // 
            this.layoutControlItemLendingString.Control = this.panelControlLenderStringHolder;
            this.layoutControlItemLendingString.CustomizationFormText = "Lending String";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLendingString, null);
            this.layoutControlItemLendingString.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLendingString.Name = "layoutControlItemLendingString";
            this.layoutControlItemLendingString.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemLendingString.Size = new System.Drawing.Size(153, 136);
            this.layoutControlItemLendingString.Text = "Lending String";
            this.layoutControlItemLendingString.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLendingString.TextVisible = false;
            // 
            // layoutControlItemRequestType
            // 
            this.layoutControlItemRequestType.Control = this.radioGroupRequestType;
            this.layoutControlItemRequestType.CustomizationFormText = "Request Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemRequestType, "RequestType");
            this.layoutControlItemRequestType.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItemRequestType.Name = "layoutControlItemRequestType";
            this.layoutControlItemRequestType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRequestType.Size = new System.Drawing.Size(211, 28);
            this.layoutControlItemRequestType.Text = "Request Type";
            this.layoutControlItemRequestType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRequestType.TextVisible = false;
            // 
            // layoutControlGroupPrimaryItemInformation
            // 
            this.layoutControlGroupPrimaryItemInformation.CustomizationFormText = "Primary Item Information";
            this.layoutControlGroupPrimaryItemInformation.GroupBordersVisible = false;
            this.layoutControlGroupPrimaryItemInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTitle,
            this.layoutControlItemArticleExchangePassword,
            this.layoutControlItemAuthor,
            this.layoutControlItemArticleExchangeUrl,
            this.layoutControlItemInclusivePages,
            this.layoutControlItemVolumeEdition,
            this.layoutControlItemYearDate});
            this.layoutControlGroupPrimaryItemInformation.Location = new System.Drawing.Point(0, 160);
            this.layoutControlGroupPrimaryItemInformation.Name = "layoutControlGroupPrimaryItemInformation";
            this.layoutControlGroupPrimaryItemInformation.Size = new System.Drawing.Size(675, 69);
            this.layoutControlGroupPrimaryItemInformation.Text = "Primary Item Information";
            this.layoutControlGroupPrimaryItemInformation.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.textEditTitle;
            this.layoutControlItemTitle.CustomizationFormText = "Title";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTitle, null);
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTitle.Size = new System.Drawing.Size(381, 23);
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItemArticleExchangePassword
            // 
            this.layoutControlItemArticleExchangePassword.Control = this.textEditArticleExchangePassword;
            this.layoutControlItemArticleExchangePassword.CustomizationFormText = "Article Exchange Password";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArticleExchangePassword, null);
            this.layoutControlItemArticleExchangePassword.Location = new System.Drawing.Point(381, 23);
            this.layoutControlItemArticleExchangePassword.Name = "layoutControlItemArticleExchangePassword";
            this.layoutControlItemArticleExchangePassword.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleExchangePassword.Size = new System.Drawing.Size(294, 23);
            this.layoutControlItemArticleExchangePassword.Text = "Article Exchange Password";
            this.layoutControlItemArticleExchangePassword.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItemAuthor
            // 
            this.layoutControlItemAuthor.Control = this.textEditAuthor;
            this.layoutControlItemAuthor.CustomizationFormText = "Author";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAuthor, null);
            this.layoutControlItemAuthor.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemAuthor.Name = "layoutControlItemAuthor";
            this.layoutControlItemAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAuthor.Size = new System.Drawing.Size(381, 23);
            this.layoutControlItemAuthor.Text = "Author";
            this.layoutControlItemAuthor.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItemArticleExchangeUrl
            // 
            this.layoutControlItemArticleExchangeUrl.Control = this.textEditArticleExchangeUrl;
            this.layoutControlItemArticleExchangeUrl.CustomizationFormText = "Article Exchange URL";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArticleExchangeUrl, null);
            this.layoutControlItemArticleExchangeUrl.Location = new System.Drawing.Point(381, 0);
            this.layoutControlItemArticleExchangeUrl.Name = "layoutControlItemArticleExchangeUrl";
            this.layoutControlItemArticleExchangeUrl.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleExchangeUrl.Size = new System.Drawing.Size(294, 23);
            this.layoutControlItemArticleExchangeUrl.Text = "Article Exchange URL";
            this.layoutControlItemArticleExchangeUrl.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItemInclusivePages
            // 
            this.layoutControlItemInclusivePages.Control = this.textEditInclusivePages;
            this.layoutControlItemInclusivePages.CustomizationFormText = "Inclusive Pages";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInclusivePages, "PhotoJournalInclusivePages");
            this.layoutControlItemInclusivePages.Location = new System.Drawing.Point(381, 46);
            this.layoutControlItemInclusivePages.Name = "layoutControlItemInclusivePages";
            this.layoutControlItemInclusivePages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemInclusivePages.Size = new System.Drawing.Size(294, 23);
            this.layoutControlItemInclusivePages.Text = "Inclusive Pages";
            this.layoutControlItemInclusivePages.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItemVolumeEdition
            // 
            this.layoutControlItemVolumeEdition.Control = this.textEditVolumeEdition;
            this.layoutControlItemVolumeEdition.CustomizationFormText = "Volume/Edition";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemVolumeEdition, null);
            this.layoutControlItemVolumeEdition.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemVolumeEdition.Name = "layoutControlItemVolumeEdition";
            this.layoutControlItemVolumeEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemVolumeEdition.Size = new System.Drawing.Size(192, 23);
            this.layoutControlItemVolumeEdition.Text = "Volume/Edition";
            this.layoutControlItemVolumeEdition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemVolumeEdition.TextSize = new System.Drawing.Size(129, 13);
            this.layoutControlItemVolumeEdition.TextToControlDistance = 3;
            // 
            // layoutControlItemYearDate
            // 
            this.layoutControlItemYearDate.Control = this.textEditYearDate;
            this.layoutControlItemYearDate.CustomizationFormText = "Year/Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemYearDate, null);
            this.layoutControlItemYearDate.Location = new System.Drawing.Point(192, 46);
            this.layoutControlItemYearDate.Name = "layoutControlItemYearDate";
            this.layoutControlItemYearDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemYearDate.Size = new System.Drawing.Size(189, 23);
            this.layoutControlItemYearDate.Text = "Year/Date";
            this.layoutControlItemYearDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemYearDate.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItemYearDate.TextToControlDistance = 5;
            // 
            // layoutControlGroupSecondaryItemInformation
            // 
            this.layoutControlGroupSecondaryItemInformation.CustomizationFormText = "Secondary Item Information";
            this.layoutControlGroupSecondaryItemInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDueDate,
            this.layoutControlItemDocumentType,
            this.layoutControlItemPieces,
            this.layoutControlItemSpecialInstructions,
            this.layoutControlItemPages,
            this.layoutControlItemOCLCStatus});
            this.layoutControlGroupSecondaryItemInformation.Location = new System.Drawing.Point(675, 229);
            this.layoutControlGroupSecondaryItemInformation.Name = "layoutControlGroupSecondaryItemInformation";
            this.layoutControlGroupSecondaryItemInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSecondaryItemInformation.Size = new System.Drawing.Size(303, 127);
            this.layoutControlGroupSecondaryItemInformation.Text = "Secondary Item Information";
            this.layoutControlGroupSecondaryItemInformation.TextVisible = false;
            // 
            // layoutControlItemDueDate
            // 
            this.layoutControlItemDueDate.Control = this.dateEditDueDate;
            this.layoutControlItemDueDate.CustomizationFormText = "Due Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDueDate, "DueDate");
            this.layoutControlItemDueDate.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDueDate.Name = "layoutControlItemDueDate";
            this.layoutControlItemDueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDueDate.Size = new System.Drawing.Size(293, 23);
            this.layoutControlItemDueDate.Text = "Due Date";
            this.layoutControlItemDueDate.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemDocumentType
            // 
            this.layoutControlItemDocumentType.Control = this.textEditDocumentType;
            this.layoutControlItemDocumentType.CustomizationFormText = "Document Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDocumentType, "DocumentType");
            this.layoutControlItemDocumentType.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemDocumentType.Name = "layoutControlItemDocumentType";
            this.layoutControlItemDocumentType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDocumentType.Size = new System.Drawing.Size(293, 23);
            this.layoutControlItemDocumentType.Text = "Document Type";
            this.layoutControlItemDocumentType.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemPieces
            // 
            this.layoutControlItemPieces.Control = this.textEditPieces;
            this.layoutControlItemPieces.CustomizationFormText = "Number of Pieces";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPieces, "Pieces");
            this.layoutControlItemPieces.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemPieces.Name = "layoutControlItemPieces";
            this.layoutControlItemPieces.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPieces.Size = new System.Drawing.Size(146, 23);
            this.layoutControlItemPieces.Text = "Number of Pieces";
            this.layoutControlItemPieces.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemSpecialInstructions
            // 
            this.layoutControlItemSpecialInstructions.Control = this.textEditSpecialInstructions;
            this.layoutControlItemSpecialInstructions.CustomizationFormText = "Notes/Special Ins.";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemSpecialInstructions, "SpecialInstructions");
            this.layoutControlItemSpecialInstructions.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemSpecialInstructions.Name = "layoutControlItemSpecialInstructions";
            this.layoutControlItemSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSpecialInstructions.Size = new System.Drawing.Size(293, 23);
            this.layoutControlItemSpecialInstructions.Text = "Notes/Special Ins.";
            this.layoutControlItemSpecialInstructions.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemPages
            // 
            this.layoutControlItemPages.Control = this.textEditPages;
            this.layoutControlItemPages.CustomizationFormText = "Number of Pages";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPages, "Pages");
            this.layoutControlItemPages.Location = new System.Drawing.Point(146, 46);
            this.layoutControlItemPages.Name = "layoutControlItemPages";
            this.layoutControlItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPages.Size = new System.Drawing.Size(147, 23);
            this.layoutControlItemPages.Text = "Number of Pages";
            this.layoutControlItemPages.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemOCLCStatus
            // 
            this.layoutControlItemOCLCStatus.Control = this.buttonEditOCLCStatus;
            this.layoutControlItemOCLCStatus.CustomizationFormText = "OCLC Status";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOCLCStatus, null);
            this.layoutControlItemOCLCStatus.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemOCLCStatus.Name = "layoutControlItemOCLCStatus";
            this.layoutControlItemOCLCStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOCLCStatus.Size = new System.Drawing.Size(293, 25);
            this.layoutControlItemOCLCStatus.Text = "OCLC Status";
            this.layoutControlItemOCLCStatus.TextSize = new System.Drawing.Size(87, 13);
            // 
            // textEditItemNumber
            // 
            this.textEditItemNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemNumber", true));
            this.textEditItemNumber.Location = new System.Drawing.Point(137, 229);
            this.textEditItemNumber.MenuManager = this.ribbon;
            this.textEditItemNumber.Name = "textEditItemNumber";
            this.textEditItemNumber.Size = new System.Drawing.Size(238, 20);
            this.textEditItemNumber.StyleController = this.layoutControlDetails;
            this.textEditItemNumber.TabIndex = 42;
            // 
            // layoutControlItemNumber
            // 
            this.layoutControlItemNumber.Control = this.textEditItemNumber;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNumber, "ItemNumber");
            this.layoutControlItemNumber.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemNumber.Name = "layoutControlItemNumber";
            this.layoutControlItemNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNumber.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItemNumber.Text = "Item Number";
            this.layoutControlItemNumber.TextSize = new System.Drawing.Size(50, 20);
            // 
            // textEditReferenceNumber
            // 
            this.textEditReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReferenceNumber", true));
            this.textEditReferenceNumber.Location = new System.Drawing.Point(137, 229);
            this.textEditReferenceNumber.MenuManager = this.ribbon;
            this.textEditReferenceNumber.Name = "textEditReferenceNumber";
            this.textEditReferenceNumber.Size = new System.Drawing.Size(527, 20);
            this.textEditReferenceNumber.StyleController = this.layoutControlDetails;
            this.textEditReferenceNumber.TabIndex = 43;
            // 
            // layoutControlReferenceNumber
            // 
            this.layoutControlReferenceNumber.Control = this.textEditReferenceNumber;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlReferenceNumber, "ReferenceNumber");
            this.layoutControlReferenceNumber.Location = new System.Drawing.Point(0, 46);
            this.layoutControlReferenceNumber.Name = "layoutControlReferenceNumber";
            this.layoutControlReferenceNumber.Size = new System.Drawing.Size(663, 24);
            this.layoutControlReferenceNumber.Text = "Reference Number";
            this.layoutControlReferenceNumber.TextSize = new System.Drawing.Size(50, 20);
            // 
            // FormCheckInFromLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Controls.Add(this.popupControlCancellation);
            this.Controls.Add(this.layoutControlDetails);
            this.Controls.Add(this.gridControlRequests);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCheckInFromLibrary";
            this.Text = "Check In From Lending Library";
            this.Activated += new System.EventHandler(this.FormCheckInFromLibrary_Activated);
            this.Load += new System.EventHandler(this.FormCheckInFromLibrary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).EndInit();
            this.popupControlCancellation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchTransactionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchIllNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchCitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDetails)).EndInit();
            this.layoutControlDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleExchangeUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditOCLCStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLenderStringHolder)).EndInit();
            this.panelControlLenderStringHolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLenderString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLenderAddressSearchContainer)).EndInit();
            this.panelControlLenderAddressSearchContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderAddressSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInclusivePages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSpecialInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPieces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVolumeEdition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYearDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHandleWithCare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowRenewals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLibraryUseOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyWithCare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElectronicDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowPhotocopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRestrictedUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcceptAlternateEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcceptNonEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCheckInDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcceptAlternateEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcceptNonEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemElectronicDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryUseOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowPhotocopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowRenewals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHandleWithCare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyWithCare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestrictedUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLendingString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrimaryItemInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangeUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInclusivePages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVolumeEdition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYearDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSecondaryItemInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOCLCStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReferenceNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
