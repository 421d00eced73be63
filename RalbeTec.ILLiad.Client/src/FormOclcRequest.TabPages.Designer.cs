using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RalbeTec.ILLiad.Client {

	partial class FormOclcRequest {

		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOclcRequest));

			this.layoutItemIssueDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutItemIssueDate.Text = "Date";
			this.layoutItemIssueDate.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemPages.Control = this.textEditPages;
			this.layoutItemPages.CustomizationFormText = "Pages";
			this.layoutItemPages.Location = new System.Drawing.Point(407, 93);
			this.layoutItemPages.Name = "layoutItemPages";
			this.layoutItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemPages.Size = new System.Drawing.Size(235, 23);
			this.layoutItemPages.Text = "Pages";
			this.layoutItemPages.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemAuthor.Control = this.textEditAuthor;
			this.layoutItemAuthor.CustomizationFormText = "Author";
			this.layoutItemAuthor.Location = new System.Drawing.Point(0, 23);
			this.layoutItemAuthor.Name = "layoutItemAuthor";
			this.layoutItemAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemAuthor.Size = new System.Drawing.Size(492, 23);
			this.layoutItemAuthor.Text = "Author";
			this.layoutItemAuthor.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemVolume.Control = this.textEditVolume;
			this.layoutItemVolume.CustomizationFormText = "Volume";
			this.layoutItemVolume.Location = new System.Drawing.Point(407, 70);
			this.layoutItemVolume.Name = "layoutItemVolume";
			this.layoutItemVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemVolume.Size = new System.Drawing.Size(235, 23);
			this.layoutItemVolume.Text = "Volume";
			this.layoutItemVolume.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemArticle.Control = this.textEditArticle;
			this.layoutItemArticle.CustomizationFormText = "Article";
			this.layoutItemArticle.Location = new System.Drawing.Point(0, 46);
			this.layoutItemArticle.Name = "layoutItemArticle";
			this.layoutItemArticle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemArticle.Size = new System.Drawing.Size(492, 24);
			this.layoutItemArticle.Text = "Article";
			this.layoutItemArticle.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemImprint.Control = this.textEditImprint;
			this.layoutItemImprint.CustomizationFormText = "Imprint";
			this.layoutItemImprint.Location = new System.Drawing.Point(0, 70);
			this.layoutItemImprint.Name = "layoutItemImprint";
			this.layoutItemImprint.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemImprint.Size = new System.Drawing.Size(407, 23);
			this.layoutItemImprint.Text = "Imprint";
			this.layoutItemImprint.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemIssueNumber.Control = this.textEditIssueNumber;
			this.layoutItemIssueNumber.CustomizationFormText = "No";
			this.layoutItemIssueNumber.Location = new System.Drawing.Point(642, 70);
			this.layoutItemIssueNumber.Name = "layoutItemIssueNumber";
			this.layoutItemIssueNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemIssueNumber.Size = new System.Drawing.Size(209, 23);
			this.layoutItemIssueNumber.Text = "No";
			this.layoutItemIssueNumber.TextSize = new System.Drawing.Size(104, 13);

			this.layoutControlDigitalObjectId.Control = this.textEditDigitalObjectId;
			this.layoutControlDigitalObjectId.CustomizationFormText = "DOI";
			this.layoutControlDigitalObjectId.Location = new System.Drawing.Point(407, 116);
			this.layoutControlDigitalObjectId.Name = "layoutControlDigitalObjectId";
			this.layoutControlDigitalObjectId.Size = new System.Drawing.Size(235, 24);
			this.layoutControlDigitalObjectId.Text = "DOI";
			this.layoutControlDigitalObjectId.TextSize = new System.Drawing.Size(104, 13);

			this.layoutControlPubMedId.Control = this.textEditPubMedId;
			this.layoutControlPubMedId.CustomizationFormText = "PMID";
			this.layoutControlPubMedId.Location = new System.Drawing.Point(642, 116);
			this.layoutControlPubMedId.Name = "layoutControlPubMedId";
			this.layoutControlPubMedId.Size = new System.Drawing.Size(209, 24);
			this.layoutControlPubMedId.Text = "PMID";
			this.layoutControlPubMedId.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemIsxn.Control = this.textEditIsxn;
			this.layoutItemIsxn.CustomizationFormText = "ISXN";
			this.layoutItemIsxn.Location = new System.Drawing.Point(642, 93);
			this.layoutItemIsxn.Name = "layoutItemIsxn";
			this.layoutItemIsxn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemIsxn.Size = new System.Drawing.Size(209, 23);
			this.layoutItemIsxn.Text = "ISSN";
			this.layoutItemIsxn.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemVerified.Control = this.textEditVerified;
			this.layoutItemVerified.CustomizationFormText = "Verified";
			this.layoutItemVerified.Location = new System.Drawing.Point(0, 116);
			this.layoutItemVerified.Name = "layoutItemVerified";
			this.layoutItemVerified.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemVerified.Size = new System.Drawing.Size(407, 24);
			this.layoutItemVerified.Text = "Verified";
			this.layoutItemVerified.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemSeries.Control = this.textEditSeries;
			this.layoutItemSeries.CustomizationFormText = "Series";
			this.layoutItemSeries.Location = new System.Drawing.Point(678, 23);
			this.layoutItemSeries.Name = "layoutItemSeries";
			this.layoutItemSeries.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemSeries.Size = new System.Drawing.Size(173, 23);
			this.layoutItemSeries.Text = "Series";
			this.layoutItemSeries.TextSize = new System.Drawing.Size(104, 13);

			this.layoutControlItemArticleAuthor.Control = this.textEditArticleAuthor;
			this.layoutControlItemArticleAuthor.CustomizationFormText = "Article Author";
			this.layoutControlItemArticleAuthor.Location = new System.Drawing.Point(492, 46);
			this.layoutControlItemArticleAuthor.Name = "layoutControlItemArticleAuthor";
			this.layoutControlItemArticleAuthor.Size = new System.Drawing.Size(359, 24);
			this.layoutControlItemArticleAuthor.Text = "Article Author";
			this.layoutControlItemArticleAuthor.TextSize = new System.Drawing.Size(104, 13);

			this.layoutItemTitle.Control = this.textEditTitle;
			this.layoutItemTitle.CustomizationFormText = "Title";
			this.layoutItemTitle.Location = new System.Drawing.Point(425, 0);
			this.layoutItemTitle.Name = "layoutItemTitle";
			this.layoutItemTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemTitle.Size = new System.Drawing.Size(426, 23);
			this.layoutItemTitle.Text = "Title";
			this.layoutItemTitle.TextSize = new System.Drawing.Size(104, 13);

			this.xtraTabPageDetail.Controls.Add(this.vGridControlDetail);
			this.xtraTabPageDetail.Name = "xtraTabPageDetail";
			this.xtraTabPageDetail.Size = new System.Drawing.Size(865, 540);
			this.xtraTabPageDetail.Text = "Detail";

			this.vGridControlDetail.Appearance.RecordValue.Options.UseTextOptions = true;
			this.vGridControlDetail.Appearance.RecordValue.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.vGridControlDetail.Appearance.RecordValue.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.vGridControlDetail.Appearance.RecordValue.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.vGridControlDetail.DataSource = this.itemRequestBindingSource;
			this.vGridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGridControlDetail.Location = new System.Drawing.Point(0, 0);
			this.vGridControlDetail.Name = "vGridControlDetail";
			this.vGridControlDetail.OptionsBehavior.Editable = false;
			this.vGridControlDetail.OptionsView.AutoScaleBands = true;
			this.vGridControlDetail.RecordWidth = 604;
			this.vGridControlDetail.CustomUnboundData += new DevExpress.XtraVerticalGrid.Events.CustomDataEventHandler(vGridControlDetail_CustomUnboundData);
			this.vGridControlDetail.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(vGridControlDetail_CustomDrawRowValueCell);
			this.vGridControlDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
			this.vGridControlDetail.RowHeaderWidth = 185;
			this.vGridControlDetail.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAffiliation,
            this.rowAgingDate,
            this.rowAlert,
            this.rowArticle,
            this.rowAuthor,
            this.rowBillToAttention,
            this.rowBillToAddress1,
            this.rowBillToAddress2,
            this.rowBillToLocality,
            this.rowBillToRegion,
            this.rowBillToPostal,
            this.rowBillToCountry,
            this.rowBillingNotes,
            this.rowBorrower,
            this.rowBorrowingNotes,
            this.rowCallNumber,
            this.rowCategory,
            this.rowCopyrightCompliance,
            this.rowDirectDelivery,
            this.rowDirectDeliveryRequested,
            this.rowDirectNotes,
            this.rowDisposition,
            this.rowDissertation,
            this.rowDueDate,
            this.rowEditedDate,
            this.rowEdition,
            this.rowElectronicDeliveryServices,
            this.rowEmail,
            this.rowFax,
            this.rowFrbrOclcList,
            this.rowHistory,
            this.rowID,
            this.rowImprint,
            this.rowInsurance,
            this.rowIsbn,
            this.rowIssn,
            this.rowIssueDate,
            this.rowIssueNumber,
            this.rowLenderRequestType,
            this.rowLenders,
            this.rowLendingCharges,
            this.rowLendingNotes,
            this.rowLendingRestrictions,
            this.rowLocations,
            this.rowMaxCost,
            this.rowNeedBeforeDate,
            this.rowNewDueDate,
            this.rowOclcNumber,
            this.rowPages,
            this.rowPatron,
            this.rowPatronAddress1,
            this.rowPatronAddress2,
            this.rowPatronCountry,
            this.rowPatronDepartment,
            this.rowPatronEmail,
            this.rowPatronFax,
            this.rowPatronId,
            this.rowPatronLocality,
            this.rowPatronNotes,
            this.rowPatronPhone,
            this.rowPatronPickupLocation,
            this.rowPatronPostal,
            this.rowPatronRegion,
            this.rowPatronStatus,
            this.rowProblemStatus,
            this.rowProtocolType,
            this.rowReasonForNo,
            this.rowReceiveDate,
            this.rowReferenceId,
            this.rowRenewalRequest,
            this.rowRequestDate,
            this.rowRequestType,
            this.rowRetryDate,
            this.rowReturnToAttention,
            this.rowReturnToAddress1,
            this.rowReturnToAddress2,
            this.rowReturnToCountry,
            this.rowReturnToLocality,
            this.rowReturnToPostal,
            this.rowReturnToRegion,
            this.rowReturnVia,
            this.rowReturnedDate,
            this.rowReturnedVia,
            this.rowSeries,
            this.rowShipInsurance,
            this.rowShipToAttention,
            this.rowShipToAddress1,
            this.rowShipToAddress2,
            this.rowShipToCountry,
            this.rowShipToLocality,
            this.rowShipToPostal,
            this.rowShipToRegion,
            this.rowShipVia,
            this.rowShippedDate,
            this.rowSource,
            this.rowStatus,
            this.rowWsIllStatus,
            this.rowTitle,
            this.rowUniformTitle,
            this.rowVerified,
            this.rowVolume});
			this.vGridControlDetail.Size = new System.Drawing.Size(865, 540);
			this.vGridControlDetail.TabIndex = 0;

			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";

			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";

			this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";

			this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";

			this.repositoryItemCheckEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemCheckEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "";
			this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "";
			this.repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";

			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "";
			this.repositoryItemCheckEdit3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";

			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Caption = "";
			this.repositoryItemCheckEdit4.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";

			this.rowAffiliation.Height = 16;
			this.rowAffiliation.Name = "rowAffiliation";
			this.rowAffiliation.Properties.Caption = "Affiliation";
			this.rowAffiliation.Properties.FieldName = "Affiliation";

			this.rowAgingDate.Name = "rowAgingDate";
			this.rowAgingDate.Properties.Caption = "AgingDate";
			this.rowAgingDate.Properties.FieldName = "AgingDate";

			this.rowAlert.Name = "rowAlert";
			this.rowAlert.Properties.Caption = "Alert";
			this.rowAlert.Properties.FieldName = "Alert";

			this.rowArticle.Name = "rowArticle";
			this.rowArticle.Properties.Caption = "Article";
			this.rowArticle.Properties.FieldName = "Article";

			this.rowAuthor.Name = "rowAuthor";
			this.rowAuthor.Properties.Caption = "Author";
			this.rowAuthor.Properties.FieldName = "Author";

			this.rowBillToAttention.Name = "rowBillToAttention";
			this.rowBillToAttention.Properties.Caption = "BillToAttention";
			this.rowBillToAttention.Properties.FieldName = "BillToAttention";

			this.rowBillToAddress1.Name = "rowBillToAddress1";
			this.rowBillToAddress1.Properties.Caption = "BillToAddress1";
			this.rowBillToAddress1.Properties.FieldName = "BillToAddress1";

			this.rowBillToAddress2.Name = "rowBillToAddress2";
			this.rowBillToAddress2.Properties.Caption = "BillToAddress2";
			this.rowBillToAddress2.Properties.FieldName = "BillToAddress2";

			this.rowBillToLocality.Name = "rowBillToLocality";
			this.rowBillToLocality.Properties.Caption = "BillToLocality";
			this.rowBillToLocality.Properties.FieldName = "BillToLocality";

			this.rowBillToRegion.Name = "rowBillToRegion";
			this.rowBillToRegion.Properties.Caption = "BillToRegion";
			this.rowBillToRegion.Properties.FieldName = "BillToRegion";

			this.rowBillToPostal.Name = "rowBillToPostal";
			this.rowBillToPostal.Properties.Caption = "BillToPostal";
			this.rowBillToPostal.Properties.FieldName = "BillToPostal";

			this.rowBillToCountry.Name = "rowBillToCountry";
			this.rowBillToCountry.Properties.Caption = "BillToCountry";
			this.rowBillToCountry.Properties.FieldName = "BillToCountry";

			this.rowBillingNotes.Name = "rowBillingNotes";
			this.rowBillingNotes.Properties.Caption = "BillingNotes";
			this.rowBillingNotes.Properties.FieldName = "BillingNotes";

			this.rowBorrower.Name = "rowBorrower";
			this.rowBorrower.Properties.Caption = "Borrower";
			this.rowBorrower.Properties.FieldName = "Borrower";

			this.rowBorrowingNotes.Name = "rowBorrowingNotes";
			this.rowBorrowingNotes.Properties.Caption = "BorrowingNotes";
			this.rowBorrowingNotes.Properties.FieldName = "BorrowingNotes";

			this.rowCallNumber.Name = "rowCallNumber";
			this.rowCallNumber.Properties.Caption = "CallNumber";
			this.rowCallNumber.Properties.FieldName = "CallNumber";

			this.rowCategory.Name = "rowCategory";
			this.rowCategory.Properties.Caption = "Category";
			this.rowCategory.Properties.FieldName = "Category";

			this.rowCopyrightCompliance.Name = "rowCopyrightCompliance";
			this.rowCopyrightCompliance.Properties.Caption = "CopyrightCompliance";
			this.rowCopyrightCompliance.Properties.FieldName = "CopyrightCompliance";

			this.rowDirectDelivery.Name = "rowDirectDelivery";
			this.rowDirectDelivery.Properties.Caption = "DirectDelivery";
			this.rowDirectDelivery.Properties.FieldName = "DirectDelivery";
			this.rowDirectDelivery.Properties.RowEdit = this.repositoryItemCheckEdit1;

			this.rowDirectDeliveryRequested.Name = "rowDirectDeliveryRequested";
			this.rowDirectDeliveryRequested.Properties.Caption = "DirectDeliveryRequested";
			this.rowDirectDeliveryRequested.Properties.FieldName = "DirectDeliveryRequested";
			this.rowDirectDeliveryRequested.Properties.RowEdit = this.repositoryItemCheckEdit2;

			this.rowDirectNotes.Name = "rowDirectNotes";
			this.rowDirectNotes.Properties.Caption = "DirectNotes";
			this.rowDirectNotes.Properties.FieldName = "DirectNotes";

			this.rowDisposition.Name = "rowDisposition";
			this.rowDisposition.Properties.Caption = "Disposition";
			this.rowDisposition.Properties.FieldName = "Disposition";

			this.rowDissertation.Name = "rowDissertation";
			this.rowDissertation.Properties.Caption = "Dissertation";
			this.rowDissertation.Properties.FieldName = "Dissertation";

			this.rowDueDate.Name = "rowDueDate";
			this.rowDueDate.Properties.Caption = "DueDate";
			this.rowDueDate.Properties.FieldName = "DueDate";

			this.rowEditedDate.Name = "rowEditedDate";
			this.rowEditedDate.Properties.Caption = "EditedDate";
			this.rowEditedDate.Properties.FieldName = "EditedDate";

			this.rowEdition.Name = "rowEdition";
			this.rowEdition.Properties.Caption = "Edition";
			this.rowEdition.Properties.FieldName = "Edition";

			this.rowElectronicDeliveryServices.Name = "rowElectronicDeliveryServices";
			this.rowElectronicDeliveryServices.Properties.Caption = "ElectronicDeliveryServices";
			this.rowElectronicDeliveryServices.Properties.FieldName = "ElectronicDeliveryServiceUnbound";
			this.rowElectronicDeliveryServices.Properties.RowEdit = this.repositoryItemMemoEdit3;
			this.rowElectronicDeliveryServices.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;

			this.rowEmail.Name = "rowEmail";
			this.rowEmail.Properties.Caption = "Email";
			this.rowEmail.Properties.FieldName = "Email";

			this.rowFax.Name = "rowFax";
			this.rowFax.Properties.Caption = "Fax";
			this.rowFax.Properties.FieldName = "Fax";

			this.rowFrbrOclcList.Name = "rowFrbrOclcList";
			this.rowFrbrOclcList.Properties.Caption = "FRBR";
			this.rowFrbrOclcList.Properties.FieldName = "FrbrOclcList";

			this.rowHistory.Name = "rowHistory";
			this.rowHistory.Properties.Caption = "History";
			this.rowHistory.Properties.FieldName = "History";
			this.rowHistory.Properties.RowEdit = this.repositoryItemMemoEdit2;
			this.rowHistory.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;

			this.rowID.Name = "rowID";
			this.rowID.Properties.Caption = "ID";
			this.rowID.Properties.FieldName = "ID";

			this.rowImprint.Name = "rowImprint";
			this.rowImprint.Properties.Caption = "Imprint";
			this.rowImprint.Properties.FieldName = "Imprint";

			this.rowInsurance.Name = "rowInsurance";
			this.rowInsurance.Properties.Caption = "Insurance";
			this.rowInsurance.Properties.FieldName = "Insurance";

			this.rowIsbn.Name = "rowIsbn";
			this.rowIsbn.Properties.Caption = "Isbn";
			this.rowIsbn.Properties.FieldName = "Isbn";

			this.rowIssn.Name = "rowIssn";
			this.rowIssn.Properties.Caption = "Issn";
			this.rowIssn.Properties.FieldName = "Issn";

			this.rowIssueDate.Name = "rowIssueDate";
			this.rowIssueDate.Properties.Caption = "IssueDate";
			this.rowIssueDate.Properties.FieldName = "IssueDate";

			this.rowIssueNumber.Height = 16;
			this.rowIssueNumber.Name = "rowIssueNumber";
			this.rowIssueNumber.Properties.Caption = "IssueNumber";
			this.rowIssueNumber.Properties.FieldName = "IssueNumber";

			this.rowLenderRequestType.Name = "rowLenderRequestType";
			this.rowLenderRequestType.Properties.Caption = "LenderRequestType";
			this.rowLenderRequestType.Properties.FieldName = "LenderRequestType";

			this.rowLenders.Name = "rowLenders";
			this.rowLenders.Properties.Caption = "Lenders";
			this.rowLenders.Properties.FieldName = "Lenders";
			this.rowLenders.Properties.RowEdit = this.repositoryItemMemoEdit1;
			this.rowLenders.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;

			this.rowLendingCharges.Name = "rowLendingCharges";
			this.rowLendingCharges.Properties.Caption = "LendingCharges";
			this.rowLendingCharges.Properties.FieldName = "LendingCharges";

			this.rowLendingNotes.Name = "rowLendingNotes";
			this.rowLendingNotes.Properties.Caption = "LendingNotes";
			this.rowLendingNotes.Properties.FieldName = "LendingNotes";

			this.rowLendingRestrictions.Name = "rowLendingRestrictions";
			this.rowLendingRestrictions.Properties.Caption = "LendingRestrictions";
			this.rowLendingRestrictions.Properties.FieldName = "LendingRestrictions";

			this.rowLocations.Name = "rowLocations";
			this.rowLocations.Properties.Caption = "Locations";
			this.rowLocations.Properties.FieldName = "Locations";

			this.rowMaxCost.Name = "rowMaxCost";
			this.rowMaxCost.Properties.Caption = "MaxCost";
			this.rowMaxCost.Properties.FieldName = "MaxCost";

			this.rowNeedBeforeDate.Name = "rowNeedBeforeDate";
			this.rowNeedBeforeDate.Properties.Caption = "NeedBeforeDate";
			this.rowNeedBeforeDate.Properties.FieldName = "NeedBeforeDate";

			this.rowNewDueDate.Name = "rowNewDueDate";
			this.rowNewDueDate.Properties.Caption = "NewDueDate";
			this.rowNewDueDate.Properties.FieldName = "NewDueDate";

			this.rowOclcNumber.Name = "rowOclcNumber";
			this.rowOclcNumber.Properties.Caption = "OclcNumber";
			this.rowOclcNumber.Properties.FieldName = "OclcNumber";

			this.rowPages.Name = "rowPages";
			this.rowPages.Properties.Caption = "Pages";
			this.rowPages.Properties.FieldName = "Pages";

			this.rowPatron.Name = "rowPatron";
			this.rowPatron.Properties.Caption = "Patron";
			this.rowPatron.Properties.FieldName = "Patron";

			this.rowPatronAddress1.Name = "rowPatronAddress1";
			this.rowPatronAddress1.Properties.Caption = "PatronAddress1";
			this.rowPatronAddress1.Properties.FieldName = "PatronAddress1";

			this.rowPatronAddress2.Name = "rowPatronAddress2";
			this.rowPatronAddress2.Properties.Caption = "PatronAddress2";
			this.rowPatronAddress2.Properties.FieldName = "PatronAddress2";

			this.rowPatronCountry.Name = "rowPatronCountry";
			this.rowPatronCountry.Properties.Caption = "PatronCountry";
			this.rowPatronCountry.Properties.FieldName = "PatronCountry";

			this.rowPatronDepartment.Name = "rowPatronDepartment";
			this.rowPatronDepartment.Properties.Caption = "PatronDepartment";
			this.rowPatronDepartment.Properties.FieldName = "PatronDepartment";

			this.rowPatronEmail.Name = "rowPatronEmail";
			this.rowPatronEmail.Properties.Caption = "PatronEmail";
			this.rowPatronEmail.Properties.FieldName = "PatronEmail";

			this.rowPatronFax.Name = "rowPatronFax";
			this.rowPatronFax.Properties.Caption = "PatronFax";
			this.rowPatronFax.Properties.FieldName = "PatronFax";

			this.rowPatronId.Name = "rowPatronId";
			this.rowPatronId.Properties.Caption = "PatronId";
			this.rowPatronId.Properties.FieldName = "PatronId";

			this.rowPatronLocality.Name = "rowPatronLocality";
			this.rowPatronLocality.Properties.Caption = "PatronLocality";
			this.rowPatronLocality.Properties.FieldName = "PatronLocality";

			this.rowPatronNotes.Name = "rowPatronNotes";
			this.rowPatronNotes.Properties.Caption = "PatronNotes";
			this.rowPatronNotes.Properties.FieldName = "PatronNotes";

			this.rowPatronPhone.Name = "rowPatronPhone";
			this.rowPatronPhone.Properties.Caption = "PatronPhone";
			this.rowPatronPhone.Properties.FieldName = "PatronPhone";

			this.rowPatronPickupLocation.Name = "rowPatronPickupLocation";
			this.rowPatronPickupLocation.Properties.Caption = "PatronPickupLocation";
			this.rowPatronPickupLocation.Properties.FieldName = "PatronPickupLocation";

			this.rowPatronPostal.Name = "rowPatronPostal";
			this.rowPatronPostal.Properties.Caption = "PatronPostal";
			this.rowPatronPostal.Properties.FieldName = "PatronPostal";

			this.rowPatronRegion.Name = "rowPatronRegion";
			this.rowPatronRegion.Properties.Caption = "PatronRegion";
			this.rowPatronRegion.Properties.FieldName = "PatronRegion";

			this.rowPatronStatus.Name = "rowPatronStatus";
			this.rowPatronStatus.Properties.Caption = "PatronStatus";
			this.rowPatronStatus.Properties.FieldName = "PatronStatus";

			this.rowProblemStatus.Name = "rowProblemStatus";
			this.rowProblemStatus.Properties.Caption = "ProblemStatus";
			this.rowProblemStatus.Properties.FieldName = "ProblemStatus";

			this.rowProtocolType.Name = "rowProtocolType";
			this.rowProtocolType.Properties.Caption = "ProtocolType";
			this.rowProtocolType.Properties.FieldName = "ProtocolType";

			this.rowReasonForNo.Name = "rowReasonForNo";
			this.rowReasonForNo.Properties.Caption = "ReasonForNo";
			this.rowReasonForNo.Properties.FieldName = "ReasonForNo";

			this.rowReceiveDate.Name = "rowReceiveDate";
			this.rowReceiveDate.Properties.Caption = "ReceiveDate";
			this.rowReceiveDate.Properties.FieldName = "ReceiveDate";

			this.rowReferenceId.Name = "rowReferenceId";
			this.rowReferenceId.Properties.Caption = "ReferenceId";
			this.rowReferenceId.Properties.FieldName = "ReferenceId";

			this.rowRenewalRequest.Name = "rowRenewalRequest";
			this.rowRenewalRequest.Properties.Caption = "RenewalRequest";
			this.rowRenewalRequest.Properties.FieldName = "RenewalRequest";

			this.rowRequestDate.Name = "rowRequestDate";
			this.rowRequestDate.Properties.Caption = "RequestDate";
			this.rowRequestDate.Properties.FieldName = "RequestDate";

			this.rowRequestType.Name = "rowRequestType";
			this.rowRequestType.Properties.Caption = "RequestType";
			this.rowRequestType.Properties.FieldName = "RequestType";

			this.rowRetryDate.Name = "rowRetryDate";
			this.rowRetryDate.Properties.Caption = "RetryDate";
			this.rowRetryDate.Properties.FieldName = "RetryDate";

			this.rowReturnToAttention.Name = "rowReturnToAttention";
			this.rowReturnToAttention.Properties.Caption = "ReturnToAttention";
			this.rowReturnToAttention.Properties.FieldName = "ReturnToAttention";

			this.rowReturnToAddress1.Name = "rowReturnToAddress1";
			this.rowReturnToAddress1.Properties.Caption = "ReturnToAddress1";
			this.rowReturnToAddress1.Properties.FieldName = "ReturnToAddress1";

			this.rowReturnToAddress2.Name = "rowReturnToAddress2";
			this.rowReturnToAddress2.Properties.Caption = "ReturnToAddress2";
			this.rowReturnToAddress2.Properties.FieldName = "ReturnToAddress2";

			this.rowReturnToCountry.Name = "rowReturnToCountry";
			this.rowReturnToCountry.Properties.Caption = "ReturnToCountry";
			this.rowReturnToCountry.Properties.FieldName = "ReturnToCountry";

			this.rowReturnToLocality.Name = "rowReturnToLocality";
			this.rowReturnToLocality.Properties.Caption = "ReturnToLocality";
			this.rowReturnToLocality.Properties.FieldName = "ReturnToLocality";

			this.rowReturnToPostal.Name = "rowReturnToPostal";
			this.rowReturnToPostal.Properties.Caption = "ReturnToPostal";
			this.rowReturnToPostal.Properties.FieldName = "ReturnToPostal";

			this.rowReturnToRegion.Name = "rowReturnToRegion";
			this.rowReturnToRegion.Properties.Caption = "ReturnToRegion";
			this.rowReturnToRegion.Properties.FieldName = "ReturnToRegion";

			this.rowReturnVia.Name = "rowReturnVia";
			this.rowReturnVia.Properties.Caption = "ReturnVia";
			this.rowReturnVia.Properties.FieldName = "ReturnVia";

			this.rowReturnedDate.Name = "rowReturnedDate";
			this.rowReturnedDate.Properties.Caption = "ReturnedDate";
			this.rowReturnedDate.Properties.FieldName = "ReturnedDate";

			this.rowReturnedVia.Name = "rowReturnedVia";
			this.rowReturnedVia.Properties.Caption = "ReturnedVia";
			this.rowReturnedVia.Properties.FieldName = "ReturnedVia";

			this.rowSeries.Name = "rowSeries";
			this.rowSeries.Properties.Caption = "Series";
			this.rowSeries.Properties.FieldName = "Series";

			this.rowShipInsurance.Name = "rowShipInsurance";
			this.rowShipInsurance.Properties.Caption = "ShipInsurance";
			this.rowShipInsurance.Properties.FieldName = "ShipInsurance";

			this.rowShipToAttention.Name = "rowShipToAttention";
			this.rowShipToAttention.Properties.Caption = "ShipToAttention";
			this.rowShipToAttention.Properties.FieldName = "ShipToAttention";

			this.rowShipToAddress1.Name = "rowShipToAddress1";
			this.rowShipToAddress1.Properties.Caption = "ShipToAddress1";
			this.rowShipToAddress1.Properties.FieldName = "ShipToAddress1";

			this.rowShipToAddress2.Name = "rowShipToAddress2";
			this.rowShipToAddress2.Properties.Caption = "ShipToAddress2";
			this.rowShipToAddress2.Properties.FieldName = "ShipToAddress2";

			this.rowShipToCountry.Name = "rowShipToCountry";
			this.rowShipToCountry.Properties.Caption = "ShipToCountry";
			this.rowShipToCountry.Properties.FieldName = "ShipToCountry";

			this.rowShipToLocality.Name = "rowShipToLocality";
			this.rowShipToLocality.Properties.Caption = "ShipToLocality";
			this.rowShipToLocality.Properties.FieldName = "ShipToLocality";

			this.rowShipToPostal.Name = "rowShipToPostal";
			this.rowShipToPostal.Properties.Caption = "ShipToPostal";
			this.rowShipToPostal.Properties.FieldName = "ShipToPostal";

			this.rowShipToRegion.Name = "rowShipToRegion";
			this.rowShipToRegion.Properties.Caption = "ShipToRegion";
			this.rowShipToRegion.Properties.FieldName = "ShipToRegion";

			this.rowShipVia.Name = "rowShipVia";
			this.rowShipVia.Properties.Caption = "ShipVia";
			this.rowShipVia.Properties.FieldName = "ShipVia";

			this.rowShippedDate.Name = "rowShippedDate";
			this.rowShippedDate.Properties.Caption = "ShippedDate";
			this.rowShippedDate.Properties.FieldName = "ShippedDate";

			this.rowSource.Name = "rowSource";
			this.rowSource.Properties.Caption = "Source";
			this.rowSource.Properties.FieldName = "Source";

			this.rowStatus.Name = "rowStatus";
			this.rowStatus.Properties.Caption = "Status";
			this.rowStatus.Properties.FieldName = "Status";

			this.rowWsIllStatus.Name = "rowWsIllStatus";
			this.rowWsIllStatus.Properties.Caption = "WsIllStatus";
			this.rowWsIllStatus.Properties.FieldName = "WsIllStatus";

			this.rowTitle.Name = "rowTitle";
			this.rowTitle.Properties.Caption = "Title";
			this.rowTitle.Properties.FieldName = "Title";

			this.rowUniformTitle.Name = "rowUniformTitle";
			this.rowUniformTitle.Properties.Caption = "UniformTitle";
			this.rowUniformTitle.Properties.FieldName = "UniformTitle";

			this.rowVerified.Name = "rowVerified";
			this.rowVerified.Properties.Caption = "Verified";
			this.rowVerified.Properties.FieldName = "Verified";

			this.rowVolume.Name = "rowVolume";
			this.rowVolume.Properties.Caption = "Volume";
			this.rowVolume.Properties.FieldName = "Volume";

			this.xtraTabPageLocalHoldings.Controls.Add(this.gridControlLocalHoldings);
			this.xtraTabPageLocalHoldings.Name = "xtraTabPageLocalHoldings";
			this.xtraTabPageLocalHoldings.Size = new System.Drawing.Size(865, 540);
			this.xtraTabPageLocalHoldings.Text = "Local Holdings";

			this.xtraTabPageCollectionData.Controls.Add(this.gridControlCollectionData);
			this.xtraTabPageCollectionData.Name = "xtraTabPageCollectionData";
			this.xtraTabPageCollectionData.Size = new System.Drawing.Size(865, 540);
			this.xtraTabPageCollectionData.Text = "Collection Data";

			this.gridControlCollectionData.DataSource = this.collectionDataBindingSource;
			this.gridControlCollectionData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlCollectionData.Location = new System.Drawing.Point(0, 0);
			this.gridControlCollectionData.MainView = this.gridViewCollectionData;
			this.gridControlCollectionData.MenuManager = this.ribbon;
			this.gridControlCollectionData.Name = "gridControlCollectionData";
			this.gridControlCollectionData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
			this.gridControlCollectionData.Size = new System.Drawing.Size(865, 540);
			this.gridControlCollectionData.TabIndex = 0;
			this.gridControlCollectionData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCollectionData});

			this.collectionDataBindingSource.DataMember = "CollectionDataArray";
			this.collectionDataBindingSource.DataSource = this.itemRequestBindingSource;

			this.gridViewCollectionData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewCollectionData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCollectionName,
            this.colDocumentUrl,
            this.colIllTerms,
            this.colInstructions});
			this.gridViewCollectionData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridViewCollectionData.GridControl = this.gridControlCollectionData;
			this.gridViewCollectionData.Name = "gridViewCollectionData";
			this.gridViewCollectionData.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewCollectionData.OptionsView.ColumnAutoWidth = false;
			this.gridViewCollectionData.OptionsView.ShowGroupPanel = false;
			this.gridViewCollectionData.OptionsView.ShowIndicator = false;

			this.colCollectionName.FieldName = "CollectionName";
			this.colCollectionName.Name = "colCollectionName";
			this.colCollectionName.OptionsColumn.ReadOnly = true;
			this.colCollectionName.Visible = true;
			this.colCollectionName.VisibleIndex = 0;
			this.colCollectionName.Width = 170;

			this.colDocumentUrl.Caption = "Document URL";
			this.colDocumentUrl.ColumnEdit = this.repositoryItemHyperLinkEdit;
			this.colDocumentUrl.FieldName = "DocumentUrl";
			this.colDocumentUrl.Name = "colDocumentUrl";
			this.colDocumentUrl.OptionsColumn.ReadOnly = true;
			this.colDocumentUrl.Visible = true;
			this.colDocumentUrl.VisibleIndex = 3;
			this.colDocumentUrl.Width = 375;

			this.repositoryItemHyperLinkEdit.AutoHeight = false;
			this.repositoryItemHyperLinkEdit.Name = "repositoryItemHyperLinkEdit";
			this.repositoryItemHyperLinkEdit.SingleClick = true;

			this.colIllTerms.Caption = "ILL Terms";
			this.colIllTerms.FieldName = "IllTerms";
			this.colIllTerms.Name = "colIllTerms";
			this.colIllTerms.OptionsColumn.ReadOnly = true;
			this.colIllTerms.Visible = true;
			this.colIllTerms.VisibleIndex = 1;
			this.colIllTerms.Width = 160;

			this.colInstructions.FieldName = "Instructions";
			this.colInstructions.Name = "colInstructions";
			this.colInstructions.OptionsColumn.ReadOnly = true;
			this.colInstructions.Visible = true;
			this.colInstructions.VisibleIndex = 2;
			this.colInstructions.Width = 150;

			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add(this.xtraTabControl);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 146);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(872, 565);
			this.clientPanel.TabIndex = 2;

			this.dxErrorProvider.ContainerControl = this;

			this.feedbackHandler.ParentForm = this;

			this.modifiedFieldExtenderProvider.IgnoreReadOnly = true;

			this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(872, 711);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormOclcRequest";
			this.formActivationProvider.SetRestoreOnActivation(this, true);
			this.Ribbon = this.ribbon;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OCLC Request";
			this.Load += new System.EventHandler(this.FormOclcRequest_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.gridViewDetailHoldings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalHoldings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.localHoldingsArrayBindingSource)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.itemRequestBindingSource)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalHoldings)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
		    this.xtraTabControl.ResumeLayout(false);
		    this.xtraTabPageWorkForm.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.layoutControlOclcRequest)).EndInit();
		    this.layoutControlOclcRequest.ResumeLayout(false);

		}
	}
}
