namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail
    {
    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer. 
    // Do not modify it using the code editor.
	private void InitializeComponentPart5()
	{
        // 
        // layoutItemPieces
        // 
        this.layoutItemPieces.Size = new System.Drawing.Size(60, 41);
        this.layoutItemPieces.Text = "Pieces";
        this.layoutItemPieces.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemPieces.TextToControlDistance = 0;
        this.layoutItemPieces.TextVisible = false;
        // 
        // layoutItemItemNumber
        // 
        this.layoutItemItemNumber.Control = this.textEditItemNumber;
        this.layoutItemItemNumber.CustomizationFormText = "Item Number";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemItemNumber, "ItemNumber");
        this.layoutItemItemNumber.Location = new System.Drawing.Point(0, 92);
        this.layoutItemItemNumber.Name = "layoutItemItemNumber";
        this.layoutItemItemNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemItemNumber.Size = new System.Drawing.Size(193, 23);
        this.layoutItemItemNumber.Text = "Item Num/Ref Num";
        this.layoutItemItemNumber.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.referenceNumberTextEdit;
        this.layoutControlItem3.CustomizationFormText = "Reference Number";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItem3, "ReferenceNumber");
        this.layoutControlItem3.Location = new System.Drawing.Point(193, 92);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutControlItem3.Size = new System.Drawing.Size(60, 23);
        this.layoutControlItem3.Text = "Ref Number";
        this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem3.TextToControlDistance = 0;
        this.layoutControlItem3.TextVisible = false;
        // 
        // layoutItemIsxn
        // 
        this.layoutItemIsxn.Control = this.textBoxISxN;
        this.layoutItemIsxn.CustomizationFormText = "ISxN";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemIsxn, "Isxn");
        this.layoutItemIsxn.Location = new System.Drawing.Point(0, 115);
        this.layoutItemIsxn.Name = "layoutItemIsxn";
        this.layoutItemIsxn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemIsxn.Size = new System.Drawing.Size(253, 23);
        this.layoutItemIsxn.Text = "ISxN";
        this.layoutItemIsxn.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemReasonForCancellation
        // 
        this.layoutItemReasonForCancellation.Control = this.textEditReasonForCancellation;
        this.layoutItemReasonForCancellation.CustomizationFormText = "Reason For Cancellation";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemReasonForCancellation, "ReasonForCancellation");
        this.layoutItemReasonForCancellation.Location = new System.Drawing.Point(0, 69);
        this.layoutItemReasonForCancellation.Name = "layoutItemReasonForCancellation";
        this.layoutItemReasonForCancellation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemReasonForCancellation.Size = new System.Drawing.Size(253, 23);
        this.layoutItemReasonForCancellation.Text = "Reason For Cancellation";
        this.layoutItemReasonForCancellation.TextSize = new System.Drawing.Size(135, 13);
        // 
        // tabbedGroupInfo
        // 
        this.tabbedGroupInfo.CustomizationFormText = "Supplemental Information";
        this.tabbedGroupInfo.Location = new System.Drawing.Point(0, 184);
        this.tabbedGroupInfo.Name = "tabbedGroupInfo";
        this.tabbedGroupInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
        this.tabbedGroupInfo.SelectedTabPage = this.layoutGroupArticleInfo;
        this.tabbedGroupInfo.SelectedTabPageIndex = 0;
        this.tabbedGroupInfo.Size = new System.Drawing.Size(502, 243);
        this.tabbedGroupInfo.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupArticleInfo,
            this.layoutGroupLoanInfo,
            this.layoutGroupCollections,
            this.layoutControlGroupOclcHoldings,
            this.layoutGroupImportedRequest,
            this.layoutGroupUserInfo,
            this.layoutGroupCopyright,
            this.layoutGroupBillingTab,
            this.layoutGroupAdditionalWorldCat,
            this.layoutGroupLibrary,
            this.layoutControlGroupShippingInformation,
            this.layoutControlGroupOclcItemAvailability});
        this.tabbedGroupInfo.Text = "Supplemental Information";
        // 
        // layoutGroupArticleInfo
        // 
        this.layoutGroupArticleInfo.CustomizationFormText = "Article Information";
        this.layoutGroupArticleInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhotoItemAuthor,
            this.layoutItemJournalPages,
            this.layoutItemJournalIssue,
            this.layoutitemJournalTitle,
            this.layoutItemArticleTitle,
            this.layoutItemArticleAuthor,
            this.layoutItemJournalYear,
            this.layoutItemJournalMonth,
            this.layoutItemJournalVolume,
            this.layoutItemPhotoItemPublisher,
            this.layoutControlItemOrigJournalTitle,
            this.layoutItemPhotoItemPlace,
            this.layoutItemPhotoItemEdition});
        this.layoutGroupArticleInfo.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupArticleInfo.Name = "layoutGroupArticleInfo";
        this.layoutGroupArticleInfo.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupArticleInfo.Text = "Article Info";
        // 
        // layoutItemPhotoItemAuthor
        // 
        this.layoutItemPhotoItemAuthor.Control = this.textBoxPhotoItemAuthor;
        this.layoutItemPhotoItemAuthor.CustomizationFormText = "Item Author";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPhotoItemAuthor, "PhotoItemAuthor");
        this.layoutItemPhotoItemAuthor.Location = new System.Drawing.Point(0, 138);
        this.layoutItemPhotoItemAuthor.Name = "layoutItemPhotoItemAuthor";
        this.layoutItemPhotoItemAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPhotoItemAuthor.Size = new System.Drawing.Size(288, 23);
        this.layoutItemPhotoItemAuthor.Text = "Item Author/Publisher";
        this.layoutItemPhotoItemAuthor.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemJournalPages
        // 
        this.layoutItemJournalPages.Control = this.textBoxJournalPages;
        this.layoutItemJournalPages.CustomizationFormText = "Journal Pages";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemJournalPages, "PhotoJournalInclusivePages");
        this.layoutItemJournalPages.Location = new System.Drawing.Point(356, 46);
        this.layoutItemJournalPages.Name = "layoutItemJournalPages";
        this.layoutItemJournalPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemJournalPages.Size = new System.Drawing.Size(138, 23);
        this.layoutItemJournalPages.Text = "Pages";
        this.layoutItemJournalPages.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemJournalPages.TextToControlDistance = 0;
        this.layoutItemJournalPages.TextVisible = false;
        // 
        // layoutItemJournalIssue
        // 
        this.layoutItemJournalIssue.Control = this.textBoxJournalIssue;
        this.layoutItemJournalIssue.CustomizationFormText = "Journal Issue";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemJournalIssue, "PhotoJournalIssue");
        this.layoutItemJournalIssue.Location = new System.Drawing.Point(282, 23);
        this.layoutItemJournalIssue.Name = "layoutItemJournalIssue";
        this.layoutItemJournalIssue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemJournalIssue.Size = new System.Drawing.Size(212, 23);
        this.layoutItemJournalIssue.Text = "Issue";
        this.layoutItemJournalIssue.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemJournalIssue.TextToControlDistance = 0;
        this.layoutItemJournalIssue.TextVisible = false;
        // 
        // layoutitemJournalTitle
        // 
        this.layoutitemJournalTitle.Control = this.textBoxJournalTitle;
        this.layoutitemJournalTitle.CustomizationFormText = "Journal Title";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutitemJournalTitle, "PhotoJournalTitle");
        this.layoutitemJournalTitle.Location = new System.Drawing.Point(0, 0);
        this.layoutitemJournalTitle.Name = "layoutitemJournalTitle";
        this.layoutitemJournalTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutitemJournalTitle.Size = new System.Drawing.Size(494, 23);
        this.layoutitemJournalTitle.Text = "Journal Title";
        this.layoutitemJournalTitle.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemArticleTitle
        // 
        this.layoutItemArticleTitle.Control = this.textBoxArticleTitle;
        this.layoutItemArticleTitle.CustomizationFormText = "Article Title";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemArticleTitle, "PhotoArticleTitle");
        this.layoutItemArticleTitle.Location = new System.Drawing.Point(0, 92);
        this.layoutItemArticleTitle.Name = "layoutItemArticleTitle";
        this.layoutItemArticleTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemArticleTitle.Size = new System.Drawing.Size(494, 23);
        this.layoutItemArticleTitle.Text = "Article Title";
        this.layoutItemArticleTitle.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemArticleAuthor
        // 
        this.layoutItemArticleAuthor.Control = this.textBoxArticleAuthor;
        this.layoutItemArticleAuthor.CustomizationFormText = "Article Author";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemArticleAuthor, "PhotoArticleAuthor");
        this.layoutItemArticleAuthor.Location = new System.Drawing.Point(0, 69);
        this.layoutItemArticleAuthor.Name = "layoutItemArticleAuthor";
        this.layoutItemArticleAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemArticleAuthor.Size = new System.Drawing.Size(494, 23);
        this.layoutItemArticleAuthor.Text = "Article Author";
        this.layoutItemArticleAuthor.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemJournalYear
        // 
        this.layoutItemJournalYear.Control = this.textBoxJournalYear;
        this.layoutItemJournalYear.CustomizationFormText = "Journal Year";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemJournalYear, "PhotoJournalYear");
        this.layoutItemJournalYear.Location = new System.Drawing.Point(208, 46);
        this.layoutItemJournalYear.Name = "layoutItemJournalYear";
        this.layoutItemJournalYear.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemJournalYear.Size = new System.Drawing.Size(148, 23);
        this.layoutItemJournalYear.Text = "Year";
        this.layoutItemJournalYear.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemJournalYear.TextToControlDistance = 0;
        this.layoutItemJournalYear.TextVisible = false;
        // 
        // layoutItemJournalMonth
        //
        this.layoutItemJournalMonth.Control = this.textBoxJournalMonth;
        this.layoutItemJournalMonth.CustomizationFormText = "Journal Month";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemJournalMonth, "PhotoJournalMonth");
        this.layoutItemJournalMonth.Location = new System.Drawing.Point(0, 46);
        this.layoutItemJournalMonth.Name = "layoutItemJournalMonth";
        this.layoutItemJournalMonth.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemJournalMonth.Size = new System.Drawing.Size(208, 23);
        this.layoutItemJournalMonth.Text = "Month/Year/Pages";
        this.layoutItemJournalMonth.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemJournalVolume
        // 
        this.layoutItemJournalVolume.Control = this.textBoxJournalVolume;
        this.layoutItemJournalVolume.CustomizationFormText = "Journal Volume";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemJournalVolume, "PhotoJournalVolume");
        this.layoutItemJournalVolume.Location = new System.Drawing.Point(0, 23);
        this.layoutItemJournalVolume.Name = "layoutItemJournalVolume";
        this.layoutItemJournalVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemJournalVolume.Size = new System.Drawing.Size(282, 23);
        this.layoutItemJournalVolume.Text = "Volume/Issue";
        this.layoutItemJournalVolume.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPhotoItemPublisher
        // 
        this.layoutItemPhotoItemPublisher.Control = this.textBoxPhotoItemPublisher;
        this.layoutItemPhotoItemPublisher.CustomizationFormText = "Item Publisher";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPhotoItemPublisher, "PhotoItemPublisher");
        this.layoutItemPhotoItemPublisher.Location = new System.Drawing.Point(288, 138);
        this.layoutItemPhotoItemPublisher.Name = "layoutItemPhotoItemPublisher";
        this.layoutItemPhotoItemPublisher.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPhotoItemPublisher.Size = new System.Drawing.Size(206, 23);
        this.layoutItemPhotoItemPublisher.Text = "Item Publisher";
        this.layoutItemPhotoItemPublisher.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemPhotoItemPublisher.TextToControlDistance = 0;
        this.layoutItemPhotoItemPublisher.TextVisible = false;
        // 
        // layoutControlItemOrigJournalTitle
        // 
        this.layoutControlItemOrigJournalTitle.Control = this.textEditOrigJournalTitle;
        this.layoutControlItemOrigJournalTitle.CustomizationFormText = "Original Journal Title";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOrigJournalTitle, "OriginalPhotoJournalTitle");
        this.layoutControlItemOrigJournalTitle.Location = new System.Drawing.Point(0, 115);
        this.layoutControlItemOrigJournalTitle.Name = "layoutControlItemOrigJournalTitle";
        this.layoutControlItemOrigJournalTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutControlItemOrigJournalTitle.Size = new System.Drawing.Size(494, 23);
        this.layoutControlItemOrigJournalTitle.Text = "Original Journal Title";
        this.layoutControlItemOrigJournalTitle.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPhotoItemPlace
        // 
        this.layoutItemPhotoItemPlace.Control = this.textBoxPhotoItemPlace;
        this.layoutItemPhotoItemPlace.CustomizationFormText = "Item Place";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPhotoItemPlace, "PhotoItemPlace");
        this.layoutItemPhotoItemPlace.Location = new System.Drawing.Point(0, 161);
        this.layoutItemPhotoItemPlace.Name = "layoutItemPhotoItemPlace";
        this.layoutItemPhotoItemPlace.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPhotoItemPlace.Size = new System.Drawing.Size(288, 52);
        this.layoutItemPhotoItemPlace.Text = "Item Place/Edition";
        this.layoutItemPhotoItemPlace.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPhotoItemEdition
        // 
        this.layoutItemPhotoItemEdition.Control = this.textBoxPhotoItemEdition;
        this.layoutItemPhotoItemEdition.CustomizationFormText = "Item Edition";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPhotoItemEdition, "PhotoItemEdition");
        this.layoutItemPhotoItemEdition.Location = new System.Drawing.Point(288, 161);
        this.layoutItemPhotoItemEdition.Name = "layoutItemPhotoItemEdition";
        this.layoutItemPhotoItemEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPhotoItemEdition.Size = new System.Drawing.Size(206, 52);
        this.layoutItemPhotoItemEdition.Text = "Item Edition";
        this.layoutItemPhotoItemEdition.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemPhotoItemEdition.TextToControlDistance = 0;
        this.layoutItemPhotoItemEdition.TextVisible = false;
        // 
        // layoutGroupLoanInfo
        // 
        this.layoutGroupLoanInfo.CustomizationFormText = "Loan Information";
        this.layoutGroupLoanInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLoanPublisher,
            this.layoutItemLoanAuthor,
            this.layoutItemLoanTitle,
            this.layoutItemLoanEdition,
            this.layoutItemLoanDate,
            this.layoutItemLoanPlace,
            this.layoutItemOrigLoanAuthor,
            this.layoutItemOrigLoanTitle});
        this.layoutGroupLoanInfo.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupLoanInfo.Name = "layoutGroupLoanInfo";
        this.layoutGroupLoanInfo.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupLoanInfo.Text = "Loan Info";
        // 
        // layoutItemLoanPublisher
        // 
        this.layoutItemLoanPublisher.Control = this.textBoxLoanPublisher;
        this.layoutItemLoanPublisher.CustomizationFormText = "Loan Publisher";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanPublisher, "LoanPublisher");
        this.layoutItemLoanPublisher.Location = new System.Drawing.Point(0, 46);
        this.layoutItemLoanPublisher.Name = "layoutItemLoanPublisher";
        this.layoutItemLoanPublisher.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanPublisher.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanPublisher.Text = "Publisher";
        this.layoutItemLoanPublisher.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanAuthor
        // 
        this.layoutItemLoanAuthor.Control = this.textBoxLoanAuthor;
        this.layoutItemLoanAuthor.CustomizationFormText = "Loan Author";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanAuthor, "LoanAuthor");
        this.layoutItemLoanAuthor.Location = new System.Drawing.Point(0, 23);
        this.layoutItemLoanAuthor.Name = "layoutItemLoanAuthor";
        this.layoutItemLoanAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanAuthor.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanAuthor.Text = "Author";
        this.layoutItemLoanAuthor.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanTitle
        // 
        this.layoutItemLoanTitle.Control = this.textBoxLoanTitle;
        this.layoutItemLoanTitle.CustomizationFormText = "Loan Title";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanTitle, "LoanTitle");
        this.layoutItemLoanTitle.Location = new System.Drawing.Point(0, 0);
        this.layoutItemLoanTitle.Name = "layoutItemLoanTitle";
        this.layoutItemLoanTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanTitle.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanTitle.Text = "Title";
        this.layoutItemLoanTitle.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanEdition
        // 
        this.layoutItemLoanEdition.Control = this.textBoxLoanEdition;
        this.layoutItemLoanEdition.CustomizationFormText = "Loan Edition";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanEdition, "LoanEdition");
        this.layoutItemLoanEdition.Location = new System.Drawing.Point(0, 115);
        this.layoutItemLoanEdition.Name = "layoutItemLoanEdition";
        this.layoutItemLoanEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanEdition.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanEdition.Text = "Edition";
        this.layoutItemLoanEdition.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanDate
        // 
        this.layoutItemLoanDate.Control = this.textBoxLoanDate;
        this.layoutItemLoanDate.CustomizationFormText = "Loan Date";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanDate, "LoanDate");
        this.layoutItemLoanDate.Location = new System.Drawing.Point(0, 92);
        this.layoutItemLoanDate.Name = "layoutItemLoanDate";
        this.layoutItemLoanDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanDate.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanDate.Text = "Date";
        this.layoutItemLoanDate.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanPlace
        // 
        this.layoutItemLoanPlace.Control = this.textBoxLoanPlace;
        this.layoutItemLoanPlace.CustomizationFormText = "Loan Place";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanPlace, "LoanPlace");
        this.layoutItemLoanPlace.Location = new System.Drawing.Point(0, 69);
        this.layoutItemLoanPlace.Name = "layoutItemLoanPlace";
        this.layoutItemLoanPlace.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanPlace.Size = new System.Drawing.Size(494, 23);
        this.layoutItemLoanPlace.Text = "Place";
        this.layoutItemLoanPlace.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemOrigLoanAuthor
        // 
        this.layoutItemOrigLoanAuthor.Control = this.textEditOrigLoanAuthor;
        this.layoutItemOrigLoanAuthor.CustomizationFormText = "Original Loan Author";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemOrigLoanAuthor, "OriginalLoanAuthor");
        this.layoutItemOrigLoanAuthor.Location = new System.Drawing.Point(0, 138);
        this.layoutItemOrigLoanAuthor.Name = "layoutItemOrigLoanAuthor";
        this.layoutItemOrigLoanAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemOrigLoanAuthor.Size = new System.Drawing.Size(494, 23);
        this.layoutItemOrigLoanAuthor.Text = "Original Loan Author";
        this.layoutItemOrigLoanAuthor.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemOrigLoanTitle
        // 
        this.layoutItemOrigLoanTitle.Control = this.textEditOrigLoanTitle;
        this.layoutItemOrigLoanTitle.CustomizationFormText = "Original Loan Title";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemOrigLoanTitle, "OriginalLoanTitle");
        this.layoutItemOrigLoanTitle.Location = new System.Drawing.Point(0, 161);
        this.layoutItemOrigLoanTitle.Name = "layoutItemOrigLoanTitle";
        this.layoutItemOrigLoanTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemOrigLoanTitle.Size = new System.Drawing.Size(494, 52);
        this.layoutItemOrigLoanTitle.Text = "Original Loan Title";
        this.layoutItemOrigLoanTitle.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutGroupCollections
        // 
        this.layoutGroupCollections.CustomizationFormText = "OCLC Collections";
        this.layoutGroupCollections.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOclcCollectionData});
        this.layoutGroupCollections.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupCollections.Name = "layoutGroupCollections";
        this.layoutGroupCollections.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupCollections.Text = "Collections";
        // 
        // layoutItemOclcCollectionData
        // 
        this.layoutItemOclcCollectionData.Control = this.gridControlOclcCollectionData;
        this.layoutItemOclcCollectionData.CustomizationFormText = "OCLC Holdings Grid - Borrowing";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemOclcCollectionData, null);
        this.layoutItemOclcCollectionData.Location = new System.Drawing.Point(0, 0);
        this.layoutItemOclcCollectionData.Name = "layoutItemOclcCollectionData";
        this.layoutItemOclcCollectionData.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemOclcCollectionData.Size = new System.Drawing.Size(494, 213);
        this.layoutItemOclcCollectionData.Text = "OCLC Holdings Grid";
        this.layoutItemOclcCollectionData.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemOclcCollectionData.TextToControlDistance = 0;
        this.layoutItemOclcCollectionData.TextVisible = false;
        // 
        // layoutControlGroupOclcHoldings
        // 
        this.layoutControlGroupOclcHoldings.CustomizationFormText = "Local Holdings";
        this.layoutControlGroupOclcHoldings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOCLCHoldingsGrid});
        this.layoutControlGroupOclcHoldings.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupOclcHoldings.Name = "layoutControlGroupOclcHoldings";
        this.layoutControlGroupOclcHoldings.Size = new System.Drawing.Size(494, 213);
        this.layoutControlGroupOclcHoldings.Text = "Local Holdings";
        // 
        // layoutControlItemOCLCHoldingsGrid
        // 
        this.layoutControlItemOCLCHoldingsGrid.Control = this.gridControlOclcHoldings;
        this.layoutControlItemOCLCHoldingsGrid.CustomizationFormText = "OCLC Holdings";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOCLCHoldingsGrid, null);
        this.layoutControlItemOCLCHoldingsGrid.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItemOCLCHoldingsGrid.Name = "layoutControlItemOCLCHoldingsGrid";
        this.layoutControlItemOCLCHoldingsGrid.Size = new System.Drawing.Size(494, 213);
        this.layoutControlItemOCLCHoldingsGrid.Text = "OCLC Holdings";
        this.layoutControlItemOCLCHoldingsGrid.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItemOCLCHoldingsGrid.TextToControlDistance = 0;
        this.layoutControlItemOCLCHoldingsGrid.TextVisible = false;
        // 
        // layoutGroupImportedRequest
        // 
        this.layoutGroupImportedRequest.CustomizationFormText = "Imported Request";
        this.layoutGroupImportedRequest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemImportedRequest});
        this.layoutGroupImportedRequest.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupImportedRequest.Name = "layoutGroupImportedRequest";
        this.layoutGroupImportedRequest.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupImportedRequest.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutGroupImportedRequest.Text = "Imported Request";
        // 
        // layoutItemImportedRequest
        // 
        this.layoutItemImportedRequest.Control = this.memoEditImportedRequest;
        this.layoutItemImportedRequest.CustomizationFormText = "Imported Request";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemImportedRequest, null);
        this.layoutItemImportedRequest.Location = new System.Drawing.Point(0, 0);
        this.layoutItemImportedRequest.Name = "layoutItemImportedRequest";
        this.layoutItemImportedRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
        this.layoutItemImportedRequest.Size = new System.Drawing.Size(494, 213);
        this.layoutItemImportedRequest.Text = "Imported Request";
        this.layoutItemImportedRequest.TextSize = new System.Drawing.Size(0, 0);
        this.layoutItemImportedRequest.TextToControlDistance = 0;
        this.layoutItemImportedRequest.TextVisible = false;
        // 
        // layoutGroupUserInfo
        // 
        this.layoutGroupUserInfo.CustomizationFormText = "User Information Group";
        this.layoutGroupUserInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemUserStatus,
            this.layoutItemOrganization,
            this.layoutItemDepartment,
            this.layoutItemAddress,
            this.layoutItemDeliveryLocation,
            this.layoutItemNotification,
            this.layoutItemUserSite,
            this.layoutItemUserInfoOther,
            this.layoutItemEmail,
            this.layoutItemPhoneNumber,
            this.layoutItemLoanDelivery,
            this.layoutItemArticleDelivery,
            this.layoutItemElectronicDelivery});
        this.layoutGroupUserInfo.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupUserInfo.Name = "layoutGroupUserInfo";
        this.layoutGroupUserInfo.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupUserInfo.Text = "User";
        // 
        // layoutItemName
        // 
        this.layoutItemName.Control = this.textBoxName;
        this.layoutItemName.CustomizationFormText = "Name";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemName, null);
        this.layoutItemName.Location = new System.Drawing.Point(0, 0);
        this.layoutItemName.Name = "layoutItemName";
        this.layoutItemName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemName.Size = new System.Drawing.Size(255, 23);
        this.layoutItemName.Text = "Name";
        this.layoutItemName.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemUserStatus
        // 
        this.layoutItemUserStatus.Control = this.textBoxUserStatus;
        this.layoutItemUserStatus.CustomizationFormText = "Status";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemUserStatus, "Status");
        this.layoutItemUserStatus.Location = new System.Drawing.Point(255, 0);
        this.layoutItemUserStatus.Name = "layoutItemUserStatus";
        this.layoutItemUserStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemUserStatus.Size = new System.Drawing.Size(239, 23);
        this.layoutItemUserStatus.Text = "Status";
        this.layoutItemUserStatus.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemOrganization
        // 
        this.layoutItemOrganization.Control = this.textBoxOrganization;
        this.layoutItemOrganization.CustomizationFormText = "Organization";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemOrganization, "Organization");
        this.layoutItemOrganization.Location = new System.Drawing.Point(0, 23);
        this.layoutItemOrganization.Name = "layoutItemOrganization";
        this.layoutItemOrganization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemOrganization.Size = new System.Drawing.Size(255, 23);
        this.layoutItemOrganization.Text = "Organization";
        this.layoutItemOrganization.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemDepartment
        // 
        this.layoutItemDepartment.Control = this.textBoxDepartment;
        this.layoutItemDepartment.CustomizationFormText = "Department";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemDepartment, "Department");
        this.layoutItemDepartment.Location = new System.Drawing.Point(255, 23);
        this.layoutItemDepartment.Name = "layoutItemDepartment";
        this.layoutItemDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemDepartment.Size = new System.Drawing.Size(239, 23);
        this.layoutItemDepartment.Text = "Department";
        this.layoutItemDepartment.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemAddress
        // 
        this.layoutItemAddress.Control = this.memoAddress;
        this.layoutItemAddress.CustomizationFormText = "Address";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAddress, null);
        this.layoutItemAddress.Location = new System.Drawing.Point(0, 46);
        this.layoutItemAddress.Name = "layoutItemAddress";
        this.layoutItemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemAddress.Size = new System.Drawing.Size(255, 68);
        this.layoutItemAddress.Text = "Address";
        this.layoutItemAddress.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemDeliveryLocation
        // 
        this.layoutItemDeliveryLocation.Control = this.textBoxDeliveryLocation;
        this.layoutItemDeliveryLocation.CustomizationFormText = "Delivery Location";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemDeliveryLocation, "Location");
        this.layoutItemDeliveryLocation.Location = new System.Drawing.Point(255, 46);
        this.layoutItemDeliveryLocation.Name = "layoutItemDeliveryLocation";
        this.layoutItemDeliveryLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemDeliveryLocation.Size = new System.Drawing.Size(239, 23);
        this.layoutItemDeliveryLocation.Text = "Delivery Location";
        this.layoutItemDeliveryLocation.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemNotification
        // 
        this.layoutItemNotification.Control = this.textBoxNotification;
        this.layoutItemNotification.CustomizationFormText = "Notification";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemNotification, "NotificationMethod");
        this.layoutItemNotification.Location = new System.Drawing.Point(255, 69);
        this.layoutItemNotification.Name = "layoutItemNotification";
        this.layoutItemNotification.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemNotification.Size = new System.Drawing.Size(239, 23);
        this.layoutItemNotification.Text = "Notification";
        this.layoutItemNotification.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemUserSite
        // 
        this.layoutItemUserSite.Control = this.textBoxSite;
        this.layoutItemUserSite.CustomizationFormText = "Site";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemUserSite, "Site");
        this.layoutItemUserSite.Location = new System.Drawing.Point(0, 114);
        this.layoutItemUserSite.Name = "layoutItemUserSite";
        this.layoutItemUserSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemUserSite.Size = new System.Drawing.Size(255, 23);
        this.layoutItemUserSite.Text = "Site";
        this.layoutItemUserSite.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemUserInfoOther
        // 
        this.layoutItemUserInfoOther.Control = this.textBoxUserOtherInfo;
        this.layoutItemUserInfoOther.CustomizationFormText = "Other";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemUserInfoOther, "Number");
        this.layoutItemUserInfoOther.Location = new System.Drawing.Point(255, 160);
        this.layoutItemUserInfoOther.Name = "layoutItemUserInfoOther";
        this.layoutItemUserInfoOther.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemUserInfoOther.Size = new System.Drawing.Size(239, 53);
        this.layoutItemUserInfoOther.Text = "Other";
        this.layoutItemUserInfoOther.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemEmail
        // 
        this.layoutItemEmail.Control = this.textBoxEmail;
        this.layoutItemEmail.CustomizationFormText = "E-mail";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemEmail, "EmailAddress");
        this.layoutItemEmail.Location = new System.Drawing.Point(0, 137);
        this.layoutItemEmail.Name = "layoutItemEmail";
        this.layoutItemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemEmail.Size = new System.Drawing.Size(255, 23);
        this.layoutItemEmail.Text = "E-mail";
        this.layoutItemEmail.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPhoneNumber
        // 
        this.layoutItemPhoneNumber.Control = this.textBoxPhone;
        this.layoutItemPhoneNumber.CustomizationFormText = "Phone";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPhoneNumber, "Phone");
        this.layoutItemPhoneNumber.Location = new System.Drawing.Point(0, 160);
        this.layoutItemPhoneNumber.Name = "layoutItemPhoneNumber";
        this.layoutItemPhoneNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPhoneNumber.Size = new System.Drawing.Size(255, 53);
        this.layoutItemPhoneNumber.Text = "Phone";
        this.layoutItemPhoneNumber.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemLoanDelivery
        // 
        this.layoutItemLoanDelivery.Control = this.textBoxLoanDelivery;
        this.layoutItemLoanDelivery.CustomizationFormText = "Loan Delivery";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLoanDelivery, "LoanDeliveryMethod");
        this.layoutItemLoanDelivery.Location = new System.Drawing.Point(255, 137);
        this.layoutItemLoanDelivery.Name = "layoutItemLoanDelivery";
        this.layoutItemLoanDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemLoanDelivery.Size = new System.Drawing.Size(239, 23);
        this.layoutItemLoanDelivery.Text = "Loan Delivery";
        this.layoutItemLoanDelivery.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemArticleDelivery
        // 
        this.layoutItemArticleDelivery.Control = this.textBoxArticleDelivery;
        this.layoutItemArticleDelivery.CustomizationFormText = "Article Delivery";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemArticleDelivery, "DeliveryMethod");
        this.layoutItemArticleDelivery.Location = new System.Drawing.Point(255, 92);
        this.layoutItemArticleDelivery.Name = "layoutItemArticleDelivery";
        this.layoutItemArticleDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemArticleDelivery.Size = new System.Drawing.Size(239, 23);
        this.layoutItemArticleDelivery.Text = "Article Delivery";
        this.layoutItemArticleDelivery.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemElectronicDelivery
        // 
        this.layoutItemElectronicDelivery.Control = this.checkElectronicDelivery;
        this.layoutItemElectronicDelivery.CustomizationFormText = "Electronic Delivery";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemElectronicDelivery, "Web");
        this.layoutItemElectronicDelivery.Location = new System.Drawing.Point(255, 115);
        this.layoutItemElectronicDelivery.Name = "layoutItemElectronicDelivery";
        this.layoutItemElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemElectronicDelivery.Size = new System.Drawing.Size(239, 22);
        this.layoutItemElectronicDelivery.Text = "Electronic Delivery";
        this.layoutItemElectronicDelivery.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutGroupCopyright
        // 
        this.layoutGroupCopyright.CustomizationFormText = "Copyright";
        this.layoutGroupCopyright.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCopyrightCompliance,
            this.layoutCopyrightPaymentMethod,
            this.layoutItemBaseFee,
            this.layoutItemPerPageFee,
            this.layoutItemPages,
            this.layoutItemCccNumber});
        this.layoutGroupCopyright.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupCopyright.Name = "layoutGroupCopyright";
        this.layoutGroupCopyright.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupCopyright.Text = "Copyright";
        // 
        // layoutItemCopyrightCompliance
        // 
        this.layoutItemCopyrightCompliance.Control = this.comboBoxCopyrightCompliance;
        this.layoutItemCopyrightCompliance.CustomizationFormText = "Copyright Compliance";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCopyrightCompliance, "CopyrightCompliance");
        this.layoutItemCopyrightCompliance.Location = new System.Drawing.Point(0, 0);
        this.layoutItemCopyrightCompliance.Name = "layoutItemCopyrightCompliance";
        this.layoutItemCopyrightCompliance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemCopyrightCompliance.Size = new System.Drawing.Size(287, 23);
        this.layoutItemCopyrightCompliance.Text = "Compliance/Pay Meth.";
        this.layoutItemCopyrightCompliance.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutCopyrightPaymentMethod
        // 
        this.layoutCopyrightPaymentMethod.Control = this.textEditCopyrightPaymentMethod;
        this.layoutCopyrightPaymentMethod.CustomizationFormText = "Copyright Payment Method";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutCopyrightPaymentMethod, "CopyrightPaymentMethod");
        this.layoutCopyrightPaymentMethod.Location = new System.Drawing.Point(287, 0);
        this.layoutCopyrightPaymentMethod.Name = "layoutCopyrightPaymentMethod";
        this.layoutCopyrightPaymentMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutCopyrightPaymentMethod.Size = new System.Drawing.Size(207, 23);
        this.layoutCopyrightPaymentMethod.Text = "Copyright Payment Method";
        this.layoutCopyrightPaymentMethod.TextSize = new System.Drawing.Size(0, 0);
        this.layoutCopyrightPaymentMethod.TextToControlDistance = 0;
        this.layoutCopyrightPaymentMethod.TextVisible = false;
        // 
        // layoutItemBaseFee
        // 
        this.layoutItemBaseFee.Control = this.textBoxBaseFee;
        this.layoutItemBaseFee.CustomizationFormText = "Base Fee";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemBaseFee, "BaseFee");
        this.layoutItemBaseFee.Location = new System.Drawing.Point(0, 46);
        this.layoutItemBaseFee.Name = "layoutItemBaseFee";
        this.layoutItemBaseFee.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemBaseFee.Size = new System.Drawing.Size(494, 23);
        this.layoutItemBaseFee.Text = "Base Fee";
        this.layoutItemBaseFee.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPerPageFee
        // 
        this.layoutItemPerPageFee.Control = this.textBoxPerPageFee;
        this.layoutItemPerPageFee.CustomizationFormText = "Per Page Fee";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPerPageFee, "PerPage");
        this.layoutItemPerPageFee.Location = new System.Drawing.Point(0, 69);
        this.layoutItemPerPageFee.Name = "layoutItemPerPageFee";
        this.layoutItemPerPageFee.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPerPageFee.Size = new System.Drawing.Size(494, 23);
        this.layoutItemPerPageFee.Text = "Per Page Fee";
        this.layoutItemPerPageFee.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemPages
        // 
        this.layoutItemPages.Control = this.textBoxPages;
        this.layoutItemPages.CustomizationFormText = "Pages";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPages, "Pages");
        this.layoutItemPages.Location = new System.Drawing.Point(0, 23);
        this.layoutItemPages.Name = "layoutItemPages";
        this.layoutItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemPages.Size = new System.Drawing.Size(494, 23);
        this.layoutItemPages.Text = "Pages";
        this.layoutItemPages.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutItemCccNumber
        // 
        this.layoutItemCccNumber.Control = this.textEditCccNumber;
        this.layoutItemCccNumber.CustomizationFormText = "CCC Number";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCccNumber, "CccNumber");
        this.layoutItemCccNumber.Location = new System.Drawing.Point(0, 92);
        this.layoutItemCccNumber.Name = "layoutItemCccNumber";
        this.layoutItemCccNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        this.layoutItemCccNumber.Size = new System.Drawing.Size(494, 121);
        this.layoutItemCccNumber.Text = "CCC Number";
        this.layoutItemCccNumber.TextSize = new System.Drawing.Size(135, 13);
        // 
        // layoutGroupBillingTab
        // 
        this.layoutGroupBillingTab.CustomizationFormText = "Invoice Tab";
        this.layoutGroupBillingTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoiceNumber,
            this.layoutItemInvoiceDate,
            this.layoutItemItemAmount,
            this.layoutItemEntryDate,
            this.layoutItemPaymentReceived,
            this.layoutItemOtherFees});
        this.layoutGroupBillingTab.Location = new System.Drawing.Point(0, 0);
        this.layoutGroupBillingTab.Name = "layoutGroupBillingTab";
        this.layoutGroupBillingTab.Size = new System.Drawing.Size(494, 213);
        this.layoutGroupBillingTab.Text = "Invoice";
        // 
        // layoutItemInvoiceNumber
        // 
        this.layoutItemInvoiceNumber.Control = this.buttonEditInvoiceNumber;
        this.layoutItemInvoiceNumber.CustomizationFormText = "Invoice Number";
        this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemInvoiceNumber, null);
         }
    }
}
