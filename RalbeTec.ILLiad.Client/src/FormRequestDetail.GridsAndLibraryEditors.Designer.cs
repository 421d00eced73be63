using System.ComponentModel;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using RalbeTec;
namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridColumnOCLCNumber.Caption = "OCLC Number";
            this.gridColumnOCLCNumber.FieldName = "OCLCNumber";
            this.gridColumnOCLCNumber.Name = "gridColumnOCLCNumber";
            this.gridColumnOCLCNumber.OptionsColumn.ReadOnly = true;
            this.gridColumnOCLCNumber.Visible = true;
            this.gridColumnOCLCNumber.VisibleIndex = 3;
            this.gridColumnOrigBib.Caption = "Orig Bib";
            this.gridColumnOrigBib.FieldName = "OrigBib";
            this.gridColumnOrigBib.Name = "gridColumnOrigBib";
            this.gridColumnOrigBib.OptionsColumn.ReadOnly = true;
            this.gridColumnOrigBib.Visible = true;
            this.gridColumnOrigBib.VisibleIndex = 4;
            this.gridViewOclcItemAvailabilityDetails.ChildGridLevelName = "Details";
            this.gridViewOclcItemAvailabilityDetails.GridControl = this.gridControlOclcItemAvailability;
            this.gridViewOclcItemAvailabilityDetails.Name = "gridViewOclcItemAvailabilityDetails";
            this.gridViewOclcItemAvailabilityDetails.OptionsBehavior.ReadOnly = true;
            this.gridViewOclcItemAvailabilityDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOclcItemAvailabilityDetails.OptionsView.ColumnAutoWidth = false;
            this.gridViewOclcItemAvailabilityDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewOclcItemAvailabilityDetails.OptionsView.ShowIndicator = false;
            this.gridControlOclcItemAvailability.DataMember = "Holding";
            gridLevelNode2.LevelTemplate = this.gridViewOclcItemAvailabilityDetails;
            gridLevelNode2.RelationName = "Details";
            this.gridControlOclcItemAvailability.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
            {
                gridLevelNode2
            });
            this.gridControlOclcItemAvailability.Location = new System.Drawing.Point(16, 222);
            this.gridControlOclcItemAvailability.MainView = this.gridViewOclcItemAvailability;
            this.gridControlOclcItemAvailability.Name = "gridControlOclcItemAvailability";
            this.gridControlOclcItemAvailability.Size = new System.Drawing.Size(490, 209);
            this.gridControlOclcItemAvailability.TabIndex = 135;
            this.gridControlOclcItemAvailability.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridViewOclcItemAvailability,
                this.gridViewOclcItemAvailabilityDetails
            });
            this.gridControlOclcItemAvailability.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(gridControlOclcItemAvailability_ViewRegistered);
            this.gridViewOclcItemAvailability.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOclcItemAvailability.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewOclcItemAvailability.GridControl = this.gridControlOclcItemAvailability;
            this.gridViewOclcItemAvailability.Name = "gridViewOclcItemAvailability";
            this.gridViewOclcItemAvailability.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewOclcItemAvailability.OptionsBehavior.ReadOnly = true;
            this.gridViewOclcItemAvailability.OptionsDetail.AllowZoomDetail = false;
            this.gridViewOclcItemAvailability.OptionsDetail.ShowDetailTabs = false;
            this.gridViewOclcItemAvailability.OptionsView.ColumnAutoWidth = false;
            this.gridViewOclcItemAvailability.OptionsView.ShowGroupPanel = false;
            this.gridViewOclcItemAvailability.OptionsView.ShowIndicator = false;
            this.gridViewOclcItemAvailability.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(gridViewOclcItemAvailability_MasterRowGetChildList);
            this.gridViewOclcItemAvailability.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(gridViewOclcItemAvailability_MasterRowGetRelationName);
            this.gridViewOclcItemAvailability.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(gridViewOclcItemAvailability_MasterRowGetRelationCount);
            this.textBoxLocation.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.textBoxLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Location", true));
            this.textBoxLocation.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this.transactionBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxLocation.Location = new System.Drawing.Point(833, 249);
            this.textBoxLocation.Name = "textBoxLocation";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxLocation, true);
            this.textBoxLocation.Size = new System.Drawing.Size(111, 20);
            this.textBoxLocation.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxLocation.TabIndex = 9;
            this.transactionBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.Transaction);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditArticleExchangePassword);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditArticleExchangeUrl);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditPubMedId);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditDigitalObjectId);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemInfo5);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemInfo4);
            this.layoutControlRequestFormDetail.Controls.Add(this.externalRequests);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemInfo3);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemInfo2);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemInfo1);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditUserMobilePhone);
            this.layoutControlRequestFormDetail.Controls.Add(this.memoEditShippingAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryLoanBillingCategory);
            this.layoutControlRequestFormDetail.Controls.Add(this.gridControlOclcItemAvailability);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLendingDeptEmail);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditOtherFees);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditOdysseyEnabled);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditInProcessDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxReceivedVia);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPatron);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditTransactionStatus);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryArielAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.gridControlOclcCollectionData);
            this.layoutControlRequestFormDetail.Controls.Add(this.gridControlOclcHoldings);
            this.layoutControlRequestFormDetail.Controls.Add(this.memoEditLibraryBillingAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.memoEditLibraryShippingAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryBillingNotes);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryBillingGroups);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryArticleBillingCategory);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditBorrowingDeptEmail);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryOdysseyAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryFax);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryPhone);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryName);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLibraryInfoSymbol);
            this.layoutControlRequestFormDetail.Controls.Add(this.memoEditImportedRequest);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditUseAriel);
            this.layoutControlRequestFormDetail.Controls.Add(this.requestAdditionalWorldCat);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditReasonForCancellation);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditOrigLoanTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditOrigLoanAuthor);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditOrigJournalTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditPaymentReceived);
            this.layoutControlRequestFormDetail.Controls.Add(this.dateEditEntryDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditPriorityShipping);
            this.layoutControlRequestFormDetail.Controls.Add(this.buttonEditInvoiceNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.dateEditInvoiceDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemAmount);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxBillingAccount);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditCccNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditCopyrightPaymentMethod);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxCopyrightCompliance);
            this.layoutControlRequestFormDetail.Controls.Add(this.buttonEditLenderAddressNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditLenderSymbol);
            this.layoutControlRequestFormDetail.Controls.Add(this.buttonEditOclcStatus);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditSite);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditDeliveryMethod);
            this.layoutControlRequestFormDetail.Controls.Add(this.dateEditTransactionDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditBorrowerTn);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditPieces);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditAllowCopies);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditReplacementPages);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditAllowRenewals);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEditLibraryUseOnly);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditSpecialInstructions);
            this.layoutControlRequestFormDetail.Controls.Add(this.textEditItemNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.dateEditDueDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.referenceNumberTextEdit);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxOrganization);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxName);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLocation);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCallNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxSystemId);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxILLNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLendingString);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxEspNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCitationPages);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCitationDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.requestNotes);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCitationTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCitationCitedIn);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxCitationVolume);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxUserOtherInfo);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanDelivery);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxArticleDelivery);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxNotification);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxDeliveryLocation);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxSite);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPhone);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxEmail);
            this.layoutControlRequestFormDetail.Controls.Add(this.memoAddress);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxUserStatus);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxDepartment);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPhotoItemAuthor);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPhotoItemEdition);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalPages);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalIssue);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPhotoItemPublisher);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxArticleTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxArticleAuthor);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPhotoItemPlace);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalYear);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalMonth);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxJournalVolume);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanPublisher);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanAuthor);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanTitle);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanEdition);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanDate);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxLoanPlace);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkEBoxAcceptNonEnglish);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkBoxCopyrightPaid);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxMaxCost);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxBaseFee);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkElectronicDelivery);
            this.layoutControlRequestFormDetail.Controls.Add(this.checkBoxAcceptAltEdition);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxWantedBy);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxShippingOptions);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxServiceLevel);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxISxN);
            this.layoutControlRequestFormDetail.Controls.Add(this.buttonEditUsername);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxTransactionNumber);
            this.layoutControlRequestFormDetail.Controls.Add(this.comboBoxDocType);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxNotWantedAfter);
            this.layoutControlRequestFormDetail.Controls.Add(this.radioGroupRequestType);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPerPageFee);
            this.layoutControlRequestFormDetail.Controls.Add(this.textBoxPages);
            this.layoutControlRequestFormDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRequestFormDetail.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                this.layoutItemTransactionStatus,
                this.layoutItemPatron,
                this.layoutItemReceivedVia,
                this.layoutItemInProcessDate,
                this.layoutControlItemInfo1,
                this.layoutControlItemInfo2,
                this.layoutControlItemInfo3,
                this.layoutControlItemInfo4,
                this.layoutControlItemInfo5,
                this.layoutControlDigitalObjectId,
                this.layoutControlPubMedId,
                this.layoutControlItemAeonRequests,
                this.layoutItemArticleExchangeUrl,
                this.layoutItemArticleExchangePassword,
                this.layoutControlUserMobilePhone,
                this.layoutItemLibraryArielAddress
            });
            this.layoutControlRequestFormDetail.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRequestFormDetail.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlRequestFormDetail.Name = "layoutControlRequestFormDetail";
            this.layoutControlRequestFormDetail.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-259, 194, 250, 350);
            this.layoutControlRequestFormDetail.Root = this.layoutControlGroup3;
            this.layoutControlRequestFormDetail.Size = new System.Drawing.Size(984, 562);
            this.layoutControlRequestFormDetail.TabIndex = 22;
            this.layoutControlRequestFormDetail.Text = "Request Detail Layout";
            this.layoutControlRequestFormDetail.HideCustomization += new System.EventHandler(layoutControlRequestFormDetail_HideCustomization);
            this.memoEditShippingAddress.Location = new System.Drawing.Point(16, 222);
            this.memoEditShippingAddress.Name = "memoEditShippingAddress";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.memoEditShippingAddress, true);
            this.memoEditShippingAddress.Size = new System.Drawing.Size(490, 209);
            this.memoEditShippingAddress.StyleController = this.layoutControlRequestFormDetail;
            this.memoEditShippingAddress.TabIndex = 141;
            this.memoEditShippingAddress.UseOptimizedRendering = true;
            this.textEditArticleExchangePassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ArticleExchangePassword", true));
            this.textEditArticleExchangePassword.Location = new System.Drawing.Point(154, 406);
            this.textEditArticleExchangePassword.Name = "textEditArticleExchangePassword";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditArticleExchangePassword, true);
            this.textEditArticleExchangePassword.Size = new System.Drawing.Size(146, 20);
            this.textEditArticleExchangePassword.StyleController = this.layoutControlRequestFormDetail;
            this.textEditArticleExchangePassword.TabIndex = 138;
            this.textEditArticleExchangeUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ArticleExchangeUrl", true));
            this.textEditArticleExchangeUrl.Location = new System.Drawing.Point(154, 406);
            this.textEditArticleExchangeUrl.Name = "textEditArticleExchangeUrl";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditArticleExchangeUrl, true);
            this.textEditArticleExchangeUrl.Size = new System.Drawing.Size(146, 20);
            this.textEditArticleExchangeUrl.StyleController = this.layoutControlRequestFormDetail;
            this.textEditArticleExchangeUrl.TabIndex = 137;
            this.textEditPubMedId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "PubMedId", true));
            this.textEditPubMedId.Location = new System.Drawing.Point(155, 385);
            this.textEditPubMedId.Name = "textEditPubMedId";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditPubMedId, true);
            this.textEditPubMedId.Size = new System.Drawing.Size(351, 20);
            this.textEditPubMedId.StyleController = this.layoutControlRequestFormDetail;
            this.textEditPubMedId.TabIndex = 134;
            this.textEditDigitalObjectId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DigitalObjectId", true));
            this.textEditDigitalObjectId.Location = new System.Drawing.Point(155, 385);
            this.textEditDigitalObjectId.Name = "textEditDigitalObjectId";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditDigitalObjectId, true);
            this.textEditDigitalObjectId.Size = new System.Drawing.Size(145, 20);
            this.textEditDigitalObjectId.StyleController = this.layoutControlRequestFormDetail;
            this.textEditDigitalObjectId.TabIndex = 133;
            this.textEditItemInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo5", true));
            this.textEditItemInfo5.Location = new System.Drawing.Point(136, 386);
            this.textEditItemInfo5.Name = "textEditItemInfo5";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemInfo5, true);
            this.textEditItemInfo5.Size = new System.Drawing.Size(370, 20);
            this.textEditItemInfo5.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemInfo5.TabIndex = 131;
            this.textEditItemInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo4", true));
            this.textEditItemInfo4.Location = new System.Drawing.Point(136, 386);
            this.textEditItemInfo4.Name = "textEditItemInfo4";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemInfo4, true);
            this.textEditItemInfo4.Size = new System.Drawing.Size(370, 20);
            this.textEditItemInfo4.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemInfo4.TabIndex = 130;
            this.externalRequests.Location = new System.Drawing.Point(155, 392);
            this.externalRequests.Name = "externalRequests";
            this.externalRequests.Size = new System.Drawing.Size(351, 20);
            this.externalRequests.TabIndex = 136;
            this.externalRequests.TransactionNumber = 0;
            this.textEditItemInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo3", true));
            this.textEditItemInfo3.Location = new System.Drawing.Point(136, 386);
            this.textEditItemInfo3.Name = "textEditItemInfo3";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemInfo3, true);
            this.textEditItemInfo3.Size = new System.Drawing.Size(164, 20);
            this.textEditItemInfo3.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemInfo3.TabIndex = 129;
            this.textEditItemInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo2", true));
            this.textEditItemInfo2.Location = new System.Drawing.Point(136, 386);
            this.textEditItemInfo2.Name = "textEditItemInfo2";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemInfo2, true);
            this.textEditItemInfo2.Size = new System.Drawing.Size(370, 20);
            this.textEditItemInfo2.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemInfo2.TabIndex = 128;
            this.textEditItemInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemInfo1", true));
            this.textEditItemInfo1.Location = new System.Drawing.Point(136, 386);
            this.textEditItemInfo1.Name = "textEditItemInfo1";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditItemInfo1, true);
            this.textEditItemInfo1.Size = new System.Drawing.Size(164, 20);
            this.textEditItemInfo1.StyleController = this.layoutControlRequestFormDetail;
            this.textEditItemInfo1.TabIndex = 127;
            this.textEditUserMobilePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "MobilePhone", true));
            this.textEditUserMobilePhone.Location = new System.Drawing.Point(154, 405);
            this.textEditUserMobilePhone.Name = "textEditUserMobilePhone";
            this.textEditUserMobilePhone.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserMobilePhone, true);
            this.textEditUserMobilePhone.Size = new System.Drawing.Size(113, 20);
            this.textEditUserMobilePhone.StyleController = this.layoutControlRequestFormDetail;
            this.textEditUserMobilePhone.TabIndex = 139;
            this.userBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.User);
            this.textEditLibraryLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LoanBillingCategory", true));
            this.textEditLibraryLoanBillingCategory.Location = new System.Drawing.Point(403, 315);
            this.textEditLibraryLoanBillingCategory.Name = "textEditLibraryLoanBillingCategory";
            this.textEditLibraryLoanBillingCategory.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryLoanBillingCategory, true);
            this.textEditLibraryLoanBillingCategory.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryLoanBillingCategory.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryLoanBillingCategory.TabIndex = 140;
            this.lenderBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.Lender);
            this.textEditLendingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LendingDeptEmail", true));
            this.textEditLendingDeptEmail.Location = new System.Drawing.Point(154, 291);
            this.textEditLendingDeptEmail.Name = "textEditLendingDeptEmail";
            this.textEditLendingDeptEmail.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLendingDeptEmail, false);
            this.textEditLendingDeptEmail.Size = new System.Drawing.Size(107, 20);
            this.textEditLendingDeptEmail.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLendingDeptEmail.TabIndex = 132;
            this.textEditOtherFees.Location = new System.Drawing.Point(406, 245);
            this.textEditOtherFees.Name = "textEditOtherFees";
            this.textEditOtherFees.Properties.Mask.EditMask = "c";
            this.textEditOtherFees.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOtherFees.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditOtherFees, true);
            this.textEditOtherFees.Size = new System.Drawing.Size(100, 20);
            this.textEditOtherFees.StyleController = this.layoutControlRequestFormDetail;
            this.textEditOtherFees.TabIndex = 126;
            this.checkEditOdysseyEnabled.Location = new System.Drawing.Point(526, 406);
            this.checkEditOdysseyEnabled.Name = "checkEditOdysseyEnabled";
            this.checkEditOdysseyEnabled.Properties.Caption = "Odyssey";
            this.checkEditOdysseyEnabled.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditOdysseyEnabled, true);
            this.checkEditOdysseyEnabled.Size = new System.Drawing.Size(140, 19);
            this.checkEditOdysseyEnabled.StyleController = this.layoutControlRequestFormDetail;
            this.checkEditOdysseyEnabled.TabIndex = 125;
            this.textEditInProcessDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "InProcessDate", true));
            this.textEditInProcessDate.Location = new System.Drawing.Point(859, 500);
            this.textEditInProcessDate.Name = "textEditInProcessDate";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditInProcessDate, true);
            this.textEditInProcessDate.Size = new System.Drawing.Size(76, 20);
            this.textEditInProcessDate.StyleController = this.layoutControlRequestFormDetail;
            this.textEditInProcessDate.TabIndex = 122;
            this.comboBoxReceivedVia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReceivedVia", true));
            this.comboBoxReceivedVia.Location = new System.Drawing.Point(123, 504);
            this.comboBoxReceivedVia.Name = "comboBoxReceivedVia";
            this.comboBoxReceivedVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.comboBoxReceivedVia.Properties.Items.AddRange(new object[]
            {
                "Fax",
                "Phone",
                "Mail",
                "ALA",
                "EMail",
                "Ariel",
                "Other"
            });
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxReceivedVia, true);
            this.comboBoxReceivedVia.Size = new System.Drawing.Size(888, 20);
            this.comboBoxReceivedVia.StyleController = this.layoutControlRequestFormDetail;
            this.comboBoxReceivedVia.TabIndex = 121;
            this.textBoxPatron.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Patron", true));
            this.textBoxPatron.Enabled = false;
            this.textBoxPatron.Location = new System.Drawing.Point(423, 142);
            this.textBoxPatron.Name = "textBoxPatron";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textBoxPatron, true);
            this.textBoxPatron.Size = new System.Drawing.Size(222, 20);
            this.textBoxPatron.StyleController = this.layoutControlRequestFormDetail;
            this.textBoxPatron.TabIndex = 120;
            this.textEditTransactionStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "TransactionStatus", true));
            this.textEditTransactionStatus.Location = new System.Drawing.Point(128, 518);
            this.textEditTransactionStatus.Name = "textEditTransactionStatus";
            this.textEditTransactionStatus.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditTransactionStatus, false);
            this.textEditTransactionStatus.Size = new System.Drawing.Size(866, 20);
            this.textEditTransactionStatus.StyleController = this.layoutControlRequestFormDetail;
            this.textEditTransactionStatus.TabIndex = 119;
            this.textEditLibraryArielAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArielAddress", true));
            this.textEditLibraryArielAddress.Location = new System.Drawing.Point(403, 315);
            this.textEditLibraryArielAddress.Name = "textEditLibraryArielAddress";
            this.textEditLibraryArielAddress.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryArielAddress, false);
            this.textEditLibraryArielAddress.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryArielAddress.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryArielAddress.TabIndex = 112;
            this.gridControlOclcCollectionData.Location = new System.Drawing.Point(16, 222);
            this.gridControlOclcCollectionData.MainView = this.gridViewOclcCollectionData;
            this.gridControlOclcCollectionData.Name = "gridControlOclcCollectionData";
            this.gridControlOclcCollectionData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                this.repositoryItemHyperLinkEdit
            });
            this.gridControlOclcCollectionData.Size = new System.Drawing.Size(490, 210);
            this.gridControlOclcCollectionData.TabIndex = 124;
            this.gridControlOclcCollectionData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gridViewOclcCollectionData
            });
            this.gridViewOclcCollectionData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewOclcCollectionData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumnHoldingsCollectionName,
                this.gridColumnHoldingsIllTerms,
                this.gridColumnHoldingsInstructions,
                this.gridColumnHoldingsDocumentUrl
            });
            this.gridViewOclcCollectionData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewOclcCollectionData.GridControl = this.gridControlOclcCollectionData;
            this.gridViewOclcCollectionData.Name = "gridViewOclcCollectionData";
            this.gridViewOclcCollectionData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOclcCollectionData.OptionsView.ColumnAutoWidth = false;
            this.gridViewOclcCollectionData.OptionsView.ShowGroupPanel = false;
            this.gridViewOclcCollectionData.OptionsView.ShowIndicator = false;
            this.gridColumnHoldingsCollectionName.Caption = "Collection";
            this.gridColumnHoldingsCollectionName.FieldName = "CollectionName";
            this.gridColumnHoldingsCollectionName.Name = "gridColumnHoldingsCollectionName";
            this.gridColumnHoldingsCollectionName.OptionsColumn.ReadOnly = true;
            this.gridColumnHoldingsCollectionName.Visible = true;
            this.gridColumnHoldingsCollectionName.VisibleIndex = 0;
            this.gridColumnHoldingsCollectionName.Width = 97;
            this.gridColumnHoldingsIllTerms.Caption = "ILL Terms";
            this.gridColumnHoldingsIllTerms.FieldName = "ILLTerms";
            this.gridColumnHoldingsIllTerms.Name = "gridColumnHoldingsIllTerms";
            this.gridColumnHoldingsIllTerms.OptionsColumn.ReadOnly = true;
            this.gridColumnHoldingsIllTerms.Visible = true;
            this.gridColumnHoldingsIllTerms.VisibleIndex = 1;
            this.gridColumnHoldingsIllTerms.Width = 93;
            this.gridColumnHoldingsInstructions.Caption = "Instructions";
            this.gridColumnHoldingsInstructions.FieldName = "Instructions";
            this.gridColumnHoldingsInstructions.Name = "gridColumnHoldingsInstructions";
            this.gridColumnHoldingsInstructions.OptionsColumn.ReadOnly = true;
            this.gridColumnHoldingsInstructions.Visible = true;
            this.gridColumnHoldingsInstructions.VisibleIndex = 2;
            this.gridColumnHoldingsInstructions.Width = 93;
            this.gridColumnHoldingsDocumentUrl.Caption = "URL";
            this.gridColumnHoldingsDocumentUrl.ColumnEdit = this.repositoryItemHyperLinkEdit;
            this.gridColumnHoldingsDocumentUrl.FieldName = "DocumentURL";
            this.gridColumnHoldingsDocumentUrl.Name = "gridColumnHoldingsDocumentUrl";
            this.gridColumnHoldingsDocumentUrl.OptionsColumn.ReadOnly = true;
            this.gridColumnHoldingsDocumentUrl.Visible = true;
            this.gridColumnHoldingsDocumentUrl.VisibleIndex = 3;
            this.gridColumnHoldingsDocumentUrl.Width = 205;
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemHyperLinkEdit";
            this.repositoryItemHyperLinkEdit.SingleClick = true;
            this.memoEditLibraryBillingAddress.Location = new System.Drawing.Point(403, 362);
            this.memoEditLibraryBillingAddress.Name = "memoEditLibraryBillingAddress";
            this.memoEditLibraryBillingAddress.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.memoEditLibraryBillingAddress, false);
            this.memoEditLibraryBillingAddress.Size = new System.Drawing.Size(103, 70);
            this.memoEditLibraryBillingAddress.StyleController = this.layoutControlRequestFormDetail;
            this.memoEditLibraryBillingAddress.TabIndex = 118;
            this.memoEditLibraryBillingAddress.UseOptimizedRendering = true;
            this.memoEditLibraryShippingAddress.EditValue = "";
            this.memoEditLibraryShippingAddress.Location = new System.Drawing.Point(154, 362);
            this.memoEditLibraryShippingAddress.Name = "memoEditLibraryShippingAddress";
            this.memoEditLibraryShippingAddress.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.memoEditLibraryShippingAddress, false);
            this.memoEditLibraryShippingAddress.Size = new System.Drawing.Size(107, 70);
            this.memoEditLibraryShippingAddress.StyleController = this.layoutControlRequestFormDetail;
            this.memoEditLibraryShippingAddress.TabIndex = 117;
            this.memoEditLibraryShippingAddress.UseOptimizedRendering = true;
            this.textEditLibraryBillingNotes.Location = new System.Drawing.Point(154, 338);
            this.textEditLibraryBillingNotes.Name = "textEditLibraryBillingNotes";
            this.textEditLibraryBillingNotes.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryBillingNotes, false);
            this.textEditLibraryBillingNotes.Size = new System.Drawing.Size(107, 20);
            this.textEditLibraryBillingNotes.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryBillingNotes.TabIndex = 116;
            this.textEditLibraryBillingGroups.AllowDrop = true;
            this.textEditLibraryBillingGroups.Location = new System.Drawing.Point(403, 339);
            this.textEditLibraryBillingGroups.Name = "textEditLibraryBillingGroups";
            this.textEditLibraryBillingGroups.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryBillingGroups, false);
            this.textEditLibraryBillingGroups.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryBillingGroups.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryBillingGroups.TabIndex = 115;
            this.textEditLibraryArticleBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArticleBillingCategory", true));
            this.textEditLibraryArticleBillingCategory.Location = new System.Drawing.Point(154, 315);
            this.textEditLibraryArticleBillingCategory.Name = "textEditLibraryArticleBillingCategory";
            this.textEditLibraryArticleBillingCategory.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryArticleBillingCategory, false);
            this.textEditLibraryArticleBillingCategory.Size = new System.Drawing.Size(107, 20);
            this.textEditLibraryArticleBillingCategory.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryArticleBillingCategory.TabIndex = 114;
            this.textEditBorrowingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BorrowingDeptEmail", true));
            this.textEditBorrowingDeptEmail.Location = new System.Drawing.Point(154, 268);
            this.textEditBorrowingDeptEmail.Name = "textEditBorrowingDeptEmail";
            this.textEditBorrowingDeptEmail.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBorrowingDeptEmail, false);
            this.textEditBorrowingDeptEmail.Size = new System.Drawing.Size(107, 20);
            this.textEditBorrowingDeptEmail.StyleController = this.layoutControlRequestFormDetail;
            this.textEditBorrowingDeptEmail.TabIndex = 113;
            this.textEditLibraryOdysseyAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "OdysseyAddress", true));
            this.textEditLibraryOdysseyAddress.Location = new System.Drawing.Point(403, 291);
            this.textEditLibraryOdysseyAddress.Name = "textEditLibraryOdysseyAddress";
            this.textEditLibraryOdysseyAddress.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryOdysseyAddress, false);
            this.textEditLibraryOdysseyAddress.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryOdysseyAddress.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryOdysseyAddress.TabIndex = 111;
            this.textEditLibraryFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Fax", true));
            this.textEditLibraryFax.Location = new System.Drawing.Point(403, 268);
            this.textEditLibraryFax.Name = "textEditLibraryFax";
            this.textEditLibraryFax.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryFax, false);
            this.textEditLibraryFax.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryFax.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryFax.TabIndex = 110;
            this.textEditLibraryPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Phone", true));
            this.textEditLibraryPhone.Location = new System.Drawing.Point(403, 222);
            this.textEditLibraryPhone.Name = "textEditLibraryPhone";
            this.textEditLibraryPhone.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryPhone, false);
            this.textEditLibraryPhone.Size = new System.Drawing.Size(103, 20);
            this.textEditLibraryPhone.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryPhone.TabIndex = 109;
            this.textEditLibraryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LibraryName", true));
            this.textEditLibraryName.Location = new System.Drawing.Point(154, 245);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.textEditLibraryName.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryName, false);
            this.textEditLibraryName.Size = new System.Drawing.Size(352, 20);
            this.textEditLibraryName.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryName.TabIndex = 108;
            this.textEditLibraryInfoSymbol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LenderString", true));
            this.textEditLibraryInfoSymbol.Location = new System.Drawing.Point(154, 222);
            this.textEditLibraryInfoSymbol.Name = "textEditLibraryInfoSymbol";
            this.textEditLibraryInfoSymbol.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryInfoSymbol, false);
            this.textEditLibraryInfoSymbol.Size = new System.Drawing.Size(107, 20);
            this.textEditLibraryInfoSymbol.StyleController = this.layoutControlRequestFormDetail;
            this.textEditLibraryInfoSymbol.TabIndex = 107;
            this.memoEditImportedRequest.Location = new System.Drawing.Point(15, 221);
            this.memoEditImportedRequest.Name = "memoEditImportedRequest";
            this.memoEditImportedRequest.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.memoEditImportedRequest, true);
            this.memoEditImportedRequest.Size = new System.Drawing.Size(492, 211);
            this.memoEditImportedRequest.StyleController = this.layoutControlRequestFormDetail;
            this.memoEditImportedRequest.TabIndex = 106;
            this.memoEditImportedRequest.UseOptimizedRendering = true;
            this.checkEditUseAriel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Ariel", true));
            this.checkEditUseAriel.Location = new System.Drawing.Point(526, 384);
        }
    }
}
