namespace RalbeTec.ILLiad.Client {
    public partial class FormRequestDetail :FormRequestBase, IRefreshable, ISaveable {
        private void InitializeComponentPart6() {
            layoutItemInvoiceNumber.Location = new System.Drawing.Point(0, 0);
            layoutItemInvoiceNumber.Name = "layoutItemInvoiceNumber";
            layoutItemInvoiceNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutItemInvoiceNumber.Size = new System.Drawing.Size(252, 23);
            layoutItemInvoiceNumber.Text = "Invoice Number";
            layoutItemInvoiceNumber.TextSize = new System.Drawing.Size(135, 13);
            this.layoutItemInvoiceDate.Control = this.dateEditInvoiceDate;
            this.layoutItemInvoiceDate.CustomizationFormText = "Invoice Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemInvoiceDate, null);
            this.layoutItemInvoiceDate.Location = new System.Drawing.Point(0, 23);
            this.layoutItemInvoiceDate.Name = "layoutItemInvoiceDate";
            this.layoutItemInvoiceDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemInvoiceDate.Size = new System.Drawing.Size(252, 190);
            this.layoutItemInvoiceDate.Text = "Invoice Date";
            this.layoutItemInvoiceDate.TextSize = new System.Drawing.Size(135, 13);
            this.layoutItemItemAmount.Control = this.textEditItemAmount;
            this.layoutItemItemAmount.CustomizationFormText = "Item Amount";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemItemAmount, null);
            this.layoutItemItemAmount.Location = new System.Drawing.Point(252, 0);
            this.layoutItemItemAmount.Name = "layoutItemItemAmount";
            this.layoutItemItemAmount.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemItemAmount.Size = new System.Drawing.Size(242, 23);
            this.layoutItemItemAmount.Text = "Item Amount";
            this.layoutItemItemAmount.TextSize = new System.Drawing.Size(135, 13);
            this.layoutItemEntryDate.Control = this.dateEditEntryDate;
            this.layoutItemEntryDate.CustomizationFormText = "Entry Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemEntryDate, null);
            this.layoutItemEntryDate.Location = new System.Drawing.Point(252, 46);
            this.layoutItemEntryDate.Name = "layoutItemEntryDate";
            this.layoutItemEntryDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemEntryDate.Size = new System.Drawing.Size(242, 23);
            this.layoutItemEntryDate.Text = "Entry Date";
            this.layoutItemEntryDate.TextSize = new System.Drawing.Size(135, 13);
            this.layoutItemPaymentReceived.Control = this.checkEditPaymentReceived;
            this.layoutItemPaymentReceived.CustomizationFormText = "Payment Received";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPaymentReceived, null);
            this.layoutItemPaymentReceived.Location = new System.Drawing.Point(252, 69);
            this.layoutItemPaymentReceived.Name = "layoutItemPaymentReceived";
            this.layoutItemPaymentReceived.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemPaymentReceived.Size = new System.Drawing.Size(242, 144);
            this.layoutItemPaymentReceived.Text = "Payment Received";
            this.layoutItemPaymentReceived.TextSize = new System.Drawing.Size(135, 13);
            this.layoutItemOtherFees.Control = this.textEditOtherFees;
            this.layoutItemOtherFees.CustomizationFormText = "Other Fees";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemOtherFees, null);
            this.layoutItemOtherFees.Location = new System.Drawing.Point(252, 23);
            this.layoutItemOtherFees.Name = "layoutItemOtherFees";
            this.layoutItemOtherFees.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemOtherFees.Size = new System.Drawing.Size(242, 23);
            this.layoutItemOtherFees.Text = "Other Fees";
            this.layoutItemOtherFees.TextSize = new System.Drawing.Size(135, 13);

            // layoutGroupAdditionalWorldCat
            this.layoutGroupAdditionalWorldCat.CustomizationFormText = "Additional WorldCat Information Tab";
            this.layoutGroupAdditionalWorldCat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAdditionalWorldCat});
            this.layoutGroupAdditionalWorldCat.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAdditionalWorldCat.Name = "layoutGroupAdditionalWorldCat";
            this.layoutGroupAdditionalWorldCat.Size = new System.Drawing.Size(494, 213);
            this.layoutGroupAdditionalWorldCat.Text = "Additional";

            // layoutItemAdditionalWorldCat
            this.layoutItemAdditionalWorldCat.Control = this.requestAdditionalWorldCat;
            this.layoutItemAdditionalWorldCat.CustomizationFormText = "Additional WorldCat";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAdditionalWorldCat, null);
            this.layoutItemAdditionalWorldCat.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAdditionalWorldCat.Name = "layoutItemAdditionalWorldCat";
            this.layoutItemAdditionalWorldCat.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemAdditionalWorldCat.Size = new System.Drawing.Size(494, 213);
            this.layoutItemAdditionalWorldCat.Text = "Additional WorldCat";
            this.layoutItemAdditionalWorldCat.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAdditionalWorldCat.TextToControlDistance = 0;
            this.layoutItemAdditionalWorldCat.TextVisible = false;

            // layoutGroupLibrary
            this.layoutGroupLibrary.CustomizationFormText = "layoutControlGroup4";
            this.layoutGroupLibrary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLibraryInfoSymbol,
            this.layoutItemLibraryPhone,
            this.layoutItemLibraryEmailAddress,
            this.layoutItemLibraryOdysseyAddress,
            this.layoutItemLibraryBillingGroups,
            this.layoutItemLibraryArticleBillingCategory,
            this.layoutItemLibraryBillingNotes,
            this.layoutControlItemLendingDeptEmail,
            this.layoutItemLibraryName,
            this.layoutItemLibraryFax,
            this.layoutItemLibraryShippingAddress,
            this.layoutItemLibraryBillingAddress,
            this.layoutItemLibraryLoanBillingCategory});
            this.layoutGroupLibrary.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupLibrary.Name = "layoutGroupLibrary";
            this.layoutGroupLibrary.Size = new System.Drawing.Size(494, 213);
            this.layoutGroupLibrary.Text = "Library";

            // layoutItemLibraryInfoSymbol
            this.layoutItemLibraryInfoSymbol.Control = this.textEditLibraryInfoSymbol;
            this.layoutItemLibraryInfoSymbol.CustomizationFormText = "Library Symbol";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryInfoSymbol, "LenderString");
            this.layoutItemLibraryInfoSymbol.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLibraryInfoSymbol.Name = "layoutItemLibraryInfoSymbol";
            this.layoutItemLibraryInfoSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryInfoSymbol.Size = new System.Drawing.Size(249, 23);
            this.layoutItemLibraryInfoSymbol.Text = "Symbol";
            this.layoutItemLibraryInfoSymbol.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryPhone
            this.layoutItemLibraryPhone.Control = this.textEditLibraryPhone;
            this.layoutItemLibraryPhone.CustomizationFormText = "Library Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryPhone, "Phone");
            this.layoutItemLibraryPhone.Location = new System.Drawing.Point(249, 0);
            this.layoutItemLibraryPhone.Name = "layoutItemLibraryPhone";
            this.layoutItemLibraryPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryPhone.Size = new System.Drawing.Size(245, 23);
            this.layoutItemLibraryPhone.Text = "Phone";
            this.layoutItemLibraryPhone.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryEmailAddress
            this.layoutItemLibraryEmailAddress.Control = this.textEditBorrowingDeptEmail;
            this.layoutItemLibraryEmailAddress.CustomizationFormText = "Borrowing Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryEmailAddress, "BorrowingDeptEmail");
            this.layoutItemLibraryEmailAddress.Location = new System.Drawing.Point(0, 46);
            this.layoutItemLibraryEmailAddress.Name = "layoutItemLibraryEmailAddress";
            this.layoutItemLibraryEmailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryEmailAddress.Size = new System.Drawing.Size(249, 23);
            this.layoutItemLibraryEmailAddress.Text = "Borrowing Department EMail";
            this.layoutItemLibraryEmailAddress.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryOdysseyAddress
            this.layoutItemLibraryOdysseyAddress.Control = this.textEditLibraryOdysseyAddress;
            this.layoutItemLibraryOdysseyAddress.CustomizationFormText = "Library Odyssey Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryOdysseyAddress, "OdysseyAddress");
            this.layoutItemLibraryOdysseyAddress.Location = new System.Drawing.Point(249, 69);
            this.layoutItemLibraryOdysseyAddress.Name = "layoutItemLibraryOdysseyAddress";
            this.layoutItemLibraryOdysseyAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryOdysseyAddress.Size = new System.Drawing.Size(245, 24);
            this.layoutItemLibraryOdysseyAddress.Text = "Odyssey Address";
            this.layoutItemLibraryOdysseyAddress.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryBillingGroups
            this.layoutItemLibraryBillingGroups.Control = this.textEditLibraryBillingGroups;
            this.layoutItemLibraryBillingGroups.CustomizationFormText = "Library Billing Groups";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryBillingGroups, null);
            this.layoutItemLibraryBillingGroups.Location = new System.Drawing.Point(249, 117);
            this.layoutItemLibraryBillingGroups.Name = "layoutItemLibraryBillingGroups";
            this.layoutItemLibraryBillingGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryBillingGroups.Size = new System.Drawing.Size(245, 23);
            this.layoutItemLibraryBillingGroups.Text = "Billing Groups";
            this.layoutItemLibraryBillingGroups.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryArticleBillingCategory
            this.layoutItemLibraryArticleBillingCategory.Control = this.textEditLibraryArticleBillingCategory;
            this.layoutItemLibraryArticleBillingCategory.CustomizationFormText = "Library Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryArticleBillingCategory, "ArticleBillingCategory");
            this.layoutItemLibraryArticleBillingCategory.Location = new System.Drawing.Point(0, 93);
            this.layoutItemLibraryArticleBillingCategory.Name = "layoutItemLibraryArticleBillingCategory";
            this.layoutItemLibraryArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryArticleBillingCategory.Size = new System.Drawing.Size(249, 23);
            this.layoutItemLibraryArticleBillingCategory.Text = "Article Billing Category";
            this.layoutItemLibraryArticleBillingCategory.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryBillingNotes
            this.layoutItemLibraryBillingNotes.Control = this.textEditLibraryBillingNotes;
            this.layoutItemLibraryBillingNotes.CustomizationFormText = "Library Billing Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryBillingNotes, null);
            this.layoutItemLibraryBillingNotes.Location = new System.Drawing.Point(0, 116);
            this.layoutItemLibraryBillingNotes.Name = "layoutItemLibraryBillingNotes";
            this.layoutItemLibraryBillingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryBillingNotes.Size = new System.Drawing.Size(249, 24);
            this.layoutItemLibraryBillingNotes.Text = "Billing Notes";
            this.layoutItemLibraryBillingNotes.TextSize = new System.Drawing.Size(135, 13);

            // layoutControlItemLendingDeptEmail
            this.layoutControlItemLendingDeptEmail.Control = this.textEditLendingDeptEmail;
            this.layoutControlItemLendingDeptEmail.CustomizationFormText = "Lending Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLendingDeptEmail, "LendingDeptEmail");
            this.layoutControlItemLendingDeptEmail.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemLendingDeptEmail.Name = "layoutControlItemLendingDeptEmail";
            this.layoutControlItemLendingDeptEmail.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItemLendingDeptEmail.Text = "Lending Department EMail";
            this.layoutControlItemLendingDeptEmail.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryName
            this.layoutItemLibraryName.AllowHide = false;
            this.layoutItemLibraryName.Control = this.textEditLibraryName;
            this.layoutItemLibraryName.CustomizationFormText = "Library Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryName, "LibraryName");
            this.layoutItemLibraryName.Location = new System.Drawing.Point(0, 23);
            this.layoutItemLibraryName.Name = "layoutItemLibraryName";
            this.layoutItemLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryName.Size = new System.Drawing.Size(494, 23);
            this.layoutItemLibraryName.Text = "Library Name";
            this.layoutItemLibraryName.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryFax
            this.layoutItemLibraryFax.Control = this.textEditLibraryFax;
            this.layoutItemLibraryFax.CustomizationFormText = "Library Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryFax, "Fax");
            this.layoutItemLibraryFax.Location = new System.Drawing.Point(249, 46);
            this.layoutItemLibraryFax.Name = "layoutItemLibraryFax";
            this.layoutItemLibraryFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryFax.Size = new System.Drawing.Size(245, 23);
            this.layoutItemLibraryFax.Text = "Fax";
            this.layoutItemLibraryFax.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryShippingAddress
            this.layoutItemLibraryShippingAddress.Control = this.memoEditLibraryShippingAddress;
            this.layoutItemLibraryShippingAddress.CustomizationFormText = "Library Shipping Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryShippingAddress, null);
            this.layoutItemLibraryShippingAddress.Location = new System.Drawing.Point(0, 140);
            this.layoutItemLibraryShippingAddress.Name = "layoutItemLibraryShippingAddress";
            this.layoutItemLibraryShippingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryShippingAddress.Size = new System.Drawing.Size(249, 73);
            this.layoutItemLibraryShippingAddress.Text = "Shipping Address";
            this.layoutItemLibraryShippingAddress.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryBillingAddress
            this.layoutItemLibraryBillingAddress.Control = this.memoEditLibraryBillingAddress;
            this.layoutItemLibraryBillingAddress.CustomizationFormText = "Libarary Billing Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryBillingAddress, null);
            this.layoutItemLibraryBillingAddress.Location = new System.Drawing.Point(249, 140);
            this.layoutItemLibraryBillingAddress.Name = "layoutItemLibraryBillingAddress";
            this.layoutItemLibraryBillingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLibraryBillingAddress.Size = new System.Drawing.Size(245, 73);
            this.layoutItemLibraryBillingAddress.Text = "Billing Address";
            this.layoutItemLibraryBillingAddress.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemLibraryLoanBillingCategory
            this.layoutItemLibraryLoanBillingCategory.Control = this.textEditLibraryLoanBillingCategory;
            this.layoutItemLibraryLoanBillingCategory.CustomizationFormText = "Library Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryLoanBillingCategory, "LoanBillingCategory");
            this.layoutItemLibraryLoanBillingCategory.Location = new System.Drawing.Point(249, 93);
            this.layoutItemLibraryLoanBillingCategory.Name = "layoutItemLibraryLoanBillingCategory";
            this.layoutItemLibraryLoanBillingCategory.Size = new System.Drawing.Size(245, 24);
            this.layoutItemLibraryLoanBillingCategory.Text = "Loan Billing Category";
            this.layoutItemLibraryLoanBillingCategory.TextSize = new System.Drawing.Size(135, 13);

            // layoutControlGroupShippingInformation
            this.layoutControlGroupShippingInformation.CustomizationFormText = "Shipping Information";
            this.layoutControlGroupShippingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemShippingAddress});
            this.layoutControlGroupShippingInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupShippingInformation.Name = "layoutControlGroupShippingInformation";
            this.layoutControlGroupShippingInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupShippingInformation.Size = new System.Drawing.Size(494, 213);
            this.layoutControlGroupShippingInformation.Text = "Shipping Information";

            // layoutControlItemShippingAddress
            this.layoutControlItemShippingAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemShippingAddress.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemShippingAddress.Control = this.memoEditShippingAddress;
            this.layoutControlItemShippingAddress.CustomizationFormText = "Shipping Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress, null);
            this.layoutControlItemShippingAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemShippingAddress.Name = "layoutControlItemShippingAddress";
            this.layoutControlItemShippingAddress.Size = new System.Drawing.Size(494, 213);
            this.layoutControlItemShippingAddress.Text = "Shipping Address";
            this.layoutControlItemShippingAddress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShippingAddress.TextToControlDistance = 0;
            this.layoutControlItemShippingAddress.TextVisible = false;

            // layoutControlGroupOclcItemAvailability
            this.layoutControlGroupOclcItemAvailability.CustomizationFormText = "OCLC Item Availability";
            this.layoutControlGroupOclcItemAvailability.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOclcItemAvailability});
            this.layoutControlGroupOclcItemAvailability.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOclcItemAvailability.Name = "layoutControlGroupOclcItemAvailability";
            this.layoutControlGroupOclcItemAvailability.Size = new System.Drawing.Size(494, 213);
            this.layoutControlGroupOclcItemAvailability.Text = "OCLC Item Availability";

            // layoutControlItemOclcItemAvailability
            this.layoutControlItemOclcItemAvailability.Control = this.gridControlOclcItemAvailability;
            this.layoutControlItemOclcItemAvailability.CustomizationFormText = "OCLC Item Availability Grid";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOclcItemAvailability, null);
            this.layoutControlItemOclcItemAvailability.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOclcItemAvailability.Name = "layoutControlItemOclcItemAvailability";
            this.layoutControlItemOclcItemAvailability.Size = new System.Drawing.Size(494, 213);
            this.layoutControlItemOclcItemAvailability.Text = "OCLC Item Availability Grid";
            this.layoutControlItemOclcItemAvailability.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOclcItemAvailability.TextToControlDistance = 0;
            this.layoutControlItemOclcItemAvailability.TextVisible = false;

            // layoutControlGroupItemInformation
            this.layoutControlGroupItemInformation.CustomizationFormText = "Item Information";
            this.layoutControlGroupItemInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAcceptAltEdition,
            this.layoutItemAcceptNonEnglish,
            this.layoutItemAllowCopies,
            this.layoutItemCopyrightPaid,
            this.layoutItemAllowRenewals,
            this.layoutItemLibraryUseOnly,
            this.layoutItemReplacementPages,
            this.layoutItemUseAriel,
            this.layoutItemPriorityShipping,
            this.layoutControlItemOdysseyEnabled});
            this.layoutControlGroupItemInformation.Location = new System.Drawing.Point(502, 184);
            this.layoutControlGroupItemInformation.Name = "layoutControlGroupItemInformation";
            this.layoutControlGroupItemInformation.Size = new System.Drawing.Size(170, 243);
            this.layoutControlGroupItemInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 1);
            this.layoutControlGroupItemInformation.Text = "Item Information";
            this.layoutControlGroupItemInformation.TextVisible = false;

            // layoutItemAcceptAltEdition
            this.layoutItemAcceptAltEdition.Control = this.checkBoxAcceptAltEdition;
            this.layoutItemAcceptAltEdition.CustomizationFormText = "Accept Alternate Edition";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAcceptAltEdition, "AcceptAlternateEdition");
            this.layoutItemAcceptAltEdition.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAcceptAltEdition.Name = "layoutItemAcceptAltEdition";
            this.layoutItemAcceptAltEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemAcceptAltEdition.Size = new System.Drawing.Size(147, 22);
            this.layoutItemAcceptAltEdition.Text = "Accept Alternate Edition";
            this.layoutItemAcceptAltEdition.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAcceptAltEdition.TextToControlDistance = 0;
            this.layoutItemAcceptAltEdition.TextVisible = false;

            // layoutItemAcceptNonEnglish
            this.layoutItemAcceptNonEnglish.Control = this.checkEBoxAcceptNonEnglish;
            this.layoutItemAcceptNonEnglish.CustomizationFormText = "Accept Non English";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAcceptNonEnglish, "AcceptNonEnglish");
            this.layoutItemAcceptNonEnglish.Location = new System.Drawing.Point(0, 22);
            this.layoutItemAcceptNonEnglish.Name = "layoutItemAcceptNonEnglish";
            this.layoutItemAcceptNonEnglish.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemAcceptNonEnglish.Size = new System.Drawing.Size(147, 22);
            this.layoutItemAcceptNonEnglish.Text = "Accept Non English";
            this.layoutItemAcceptNonEnglish.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAcceptNonEnglish.TextToControlDistance = 0;
            this.layoutItemAcceptNonEnglish.TextVisible = false;

            // layoutItemAllowCopies
            this.layoutItemAllowCopies.Control = this.checkEditAllowCopies;
            this.layoutItemAllowCopies.CustomizationFormText = "Allow Photocopies";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAllowCopies, "AllowPhotocopies");
            this.layoutItemAllowCopies.Location = new System.Drawing.Point(0, 44);
            this.layoutItemAllowCopies.Name = "layoutItemAllowCopies";
            this.layoutItemAllowCopies.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemAllowCopies.Size = new System.Drawing.Size(147, 22);
            this.layoutItemAllowCopies.Text = "Allow Photocopies";
            this.layoutItemAllowCopies.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAllowCopies.TextToControlDistance = 0;
            this.layoutItemAllowCopies.TextVisible = false;

            // layoutItemCopyrightPaid
            this.layoutItemCopyrightPaid.Control = this.checkBoxCopyrightPaid;
            this.layoutItemCopyrightPaid.CustomizationFormText = "Copyright Already Paid";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCopyrightPaid, "CopyrightAlreadyPaid");
            this.layoutItemCopyrightPaid.Location = new System.Drawing.Point(0, 66);
            this.layoutItemCopyrightPaid.Name = "layoutItemCopyrightPaid";
            this.layoutItemCopyrightPaid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemCopyrightPaid.Size = new System.Drawing.Size(147, 22);
            this.layoutItemCopyrightPaid.Text = "Copyright Already Paid";
            this.layoutItemCopyrightPaid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCopyrightPaid.TextToControlDistance = 0;
            this.layoutItemCopyrightPaid.TextVisible = false;

            // layoutItemAllowRenewals
            this.layoutItemAllowRenewals.Control = this.checkEditAllowRenewals;
            this.layoutItemAllowRenewals.CustomizationFormText = "Renewals Allowed";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemAllowRenewals, "RenewalsAllowed");
            this.layoutItemAllowRenewals.Location = new System.Drawing.Point(0, 88);
            this.layoutItemAllowRenewals.Name = "layoutItemAllowRenewals";
            this.layoutItemAllowRenewals.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemAllowRenewals.Size = new System.Drawing.Size(147, 22);
            this.layoutItemAllowRenewals.Text = "Renewals Allowed";
            this.layoutItemAllowRenewals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAllowRenewals.TextToControlDistance = 0;
            this.layoutItemAllowRenewals.TextVisible = false;

            // layoutItemLibraryUseOnly
            this.layoutItemLibraryUseOnly.Control = this.checkEditLibraryUseOnly;
            this.layoutItemLibraryUseOnly.CustomizationFormText = "Library Use Only";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemLibraryUseOnly, "LibraryUseOnly");
            this.layoutItemLibraryUseOnly.Location = new System.Drawing.Point(0, 110);
            this.layoutItemLibraryUseOnly.Name = "layoutItemLibraryUseOnly";
            this.layoutItemLibraryUseOnly.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemLibraryUseOnly.Size = new System.Drawing.Size(147, 22);
            this.layoutItemLibraryUseOnly.Text = "Library Use Only";
            this.layoutItemLibraryUseOnly.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLibraryUseOnly.TextToControlDistance = 0;
            this.layoutItemLibraryUseOnly.TextVisible = false;

            // layoutItemReplacementPages
            this.layoutItemReplacementPages.Control = this.checkEditReplacementPages;
            this.layoutItemReplacementPages.CustomizationFormText = "Replacement Pages";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemReplacementPages, "ReplacementPages");
            this.layoutItemReplacementPages.Location = new System.Drawing.Point(0, 132);
            this.layoutItemReplacementPages.Name = "layoutItemReplacementPages";
            this.layoutItemReplacementPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemReplacementPages.Size = new System.Drawing.Size(147, 22);
            this.layoutItemReplacementPages.Text = "Replacement Pages";
            this.layoutItemReplacementPages.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemReplacementPages.TextToControlDistance = 0;
            this.layoutItemReplacementPages.TextVisible = false;

            // layoutItemUseAriel
            this.layoutItemUseAriel.Control = this.checkEditUseAriel;
            this.layoutItemUseAriel.CustomizationFormText = "Ariel";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemUseAriel, "Ariel");
            this.layoutItemUseAriel.Location = new System.Drawing.Point(0, 176);
            this.layoutItemUseAriel.Name = "layoutItemUseAriel";
            this.layoutItemUseAriel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemUseAriel.Size = new System.Drawing.Size(147, 22);
            this.layoutItemUseAriel.Text = "Ariel";
            this.layoutItemUseAriel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemUseAriel.TextToControlDistance = 0;
            this.layoutItemUseAriel.TextVisible = false;

            // layoutItemPriorityShipping
            this.layoutItemPriorityShipping.Control = this.checkEditPriorityShipping;
            this.layoutItemPriorityShipping.CustomizationFormText = "Priority Shipping";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemPriorityShipping, "PriorityShipping");
            this.layoutItemPriorityShipping.Location = new System.Drawing.Point(0, 154);
            this.layoutItemPriorityShipping.Name = "layoutItemPriorityShipping";
            this.layoutItemPriorityShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutItemPriorityShipping.Size = new System.Drawing.Size(147, 22);
            this.layoutItemPriorityShipping.Text = "Priority Shipping";
            this.layoutItemPriorityShipping.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPriorityShipping.TextToControlDistance = 0;
            this.layoutItemPriorityShipping.TextVisible = false;

            // layoutControlItemOdysseyEnabled
            this.layoutControlItemOdysseyEnabled.Control = this.checkEditOdysseyEnabled;
            this.layoutControlItemOdysseyEnabled.CustomizationFormText = "layoutControlItemOdysseyEnabled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdysseyEnabled, null);
            this.layoutControlItemOdysseyEnabled.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItemOdysseyEnabled.Name = "layoutControlItemOdysseyEnabled";
            this.layoutControlItemOdysseyEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 1);
            this.layoutControlItemOdysseyEnabled.Size = new System.Drawing.Size(147, 22);
            this.layoutControlItemOdysseyEnabled.Text = "layoutControlItemOdysseyEnabled";
            this.layoutControlItemOdysseyEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOdysseyEnabled.TextToControlDistance = 0;
            this.layoutControlItemOdysseyEnabled.TextVisible = false;
            this.layoutControlItemOdysseyEnabled.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutItemNotes
            this.layoutItemNotes.Control = this.requestNotes;
            this.layoutItemNotes.CustomizationFormText = "Request Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemNotes, null);
            this.layoutItemNotes.Location = new System.Drawing.Point(0, 427);
            this.layoutItemNotes.Name = "layoutItemNotes";
            this.layoutItemNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemNotes.Size = new System.Drawing.Size(672, 133);
            this.layoutItemNotes.Text = "Request Notes";
            this.layoutItemNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNotes.TextToControlDistance = 0;
            this.layoutItemNotes.TextVisible = false;

            // layoutGroupCitationInfo
            this.layoutGroupCitationInfo.CustomizationFormText = "Citation Information Group";
            this.layoutGroupCitationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCitationPages,
            this.layoutItemCitationDate,
            this.layoutItemCitationTitle,
            this.layoutItemCitationCitedIn,
            this.layoutItemCitationVolume});
            this.layoutGroupCitationInfo.Location = new System.Drawing.Point(672, 427);
            this.layoutGroupCitationInfo.Name = "layoutGroupCitationInfo";
            this.layoutGroupCitationInfo.Size = new System.Drawing.Size(275, 133);
            this.layoutGroupCitationInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupCitationInfo.Text = "Citation Information";

            // layoutItemCitationPages
            this.layoutItemCitationPages.Control = this.textBoxCitationPages;
            this.layoutItemCitationPages.CustomizationFormText = "Citation Information Pages";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCitationPages, "CitedPages");
            this.layoutItemCitationPages.Location = new System.Drawing.Point(193, 69);
            this.layoutItemCitationPages.Name = "layoutItemCitationPages";
            this.layoutItemCitationPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemCitationPages.Size = new System.Drawing.Size(60, 23);
            this.layoutItemCitationPages.Text = "Pages";
            this.layoutItemCitationPages.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCitationPages.TextToControlDistance = 0;
            this.layoutItemCitationPages.TextVisible = false;

            // layoutItemCitationDate
            this.layoutItemCitationDate.Control = this.textBoxCitationDate;
            this.layoutItemCitationDate.CustomizationFormText = "Citation Information Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCitationDate, "CitedDate");
            this.layoutItemCitationDate.Location = new System.Drawing.Point(0, 46);
            this.layoutItemCitationDate.Name = "layoutItemCitationDate";
            this.layoutItemCitationDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemCitationDate.Size = new System.Drawing.Size(253, 23);
            this.layoutItemCitationDate.Text = "Date";
            this.layoutItemCitationDate.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemCitationTitle
            this.layoutItemCitationTitle.Control = this.textBoxCitationTitle;
            this.layoutItemCitationTitle.CustomizationFormText = "Citation Information Title";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCitationTitle, "CitedTitle");
            this.layoutItemCitationTitle.Location = new System.Drawing.Point(0, 23);
            this.layoutItemCitationTitle.Name = "layoutItemCitationTitle";
            this.layoutItemCitationTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemCitationTitle.Size = new System.Drawing.Size(253, 23);
            this.layoutItemCitationTitle.Text = "Title";
            this.layoutItemCitationTitle.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemCitationCitedIn
            this.layoutItemCitationCitedIn.Control = this.textBoxCitationCitedIn;
            this.layoutItemCitationCitedIn.CustomizationFormText = "Citation Information Cited In";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCitationCitedIn, "CitedIn");
            this.layoutItemCitationCitedIn.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCitationCitedIn.Name = "layoutItemCitationCitedIn";
            this.layoutItemCitationCitedIn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemCitationCitedIn.Size = new System.Drawing.Size(253, 23);
            this.layoutItemCitationCitedIn.Text = "Cited In";
            this.layoutItemCitationCitedIn.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemCitationVolume
            this.layoutItemCitationVolume.Control = this.textBoxCitationVolume;
            this.layoutItemCitationVolume.CustomizationFormText = "Citation Information Volume";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemCitationVolume, "CitedVolume");
            this.layoutItemCitationVolume.Location = new System.Drawing.Point(0, 69);
            this.layoutItemCitationVolume.Name = "layoutItemCitationVolume";
            this.layoutItemCitationVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemCitationVolume.Size = new System.Drawing.Size(193, 23);
            this.layoutItemCitationVolume.Text = "Volume/Pages";
            this.layoutItemCitationVolume.TextSize = new System.Drawing.Size(135, 13);

            // groupControl1item
            this.groupControl1item.CustomizationFormText = "General Request Information";
            this.groupControl1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTransactionNumber,
            this.layoutItemServiceLevel,
            this.layoutItemSite,
            this.layoutItemDeliveryMethod,
            this.layoutItemShippingOptions,
            this.layoutItemDocType,
            this.layoutItemUsername,
            this.layoutItemTransactionDate,
            this.layoutItemWantedBy,
            this.layoutlItemDocType,
            this.layoutItemNotWantedAfter,
            this.layoutItemBillingAccount});
            this.groupControl1item.Location = new System.Drawing.Point(0, 0);
            this.groupControl1item.Name = "groupControl1item";
            this.groupControl1item.Size = new System.Drawing.Size(634, 184);
            this.groupControl1item.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.groupControl1item.Text = "General Request Information";

            // layoutItemTransactionNumber
            this.layoutItemTransactionNumber.AllowHide = false;
            this.layoutItemTransactionNumber.Control = this.textBoxTransactionNumber;
            this.layoutItemTransactionNumber.CustomizationFormText = "Transaction Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemTransactionNumber, "TransactionNumber");
            this.layoutItemTransactionNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTransactionNumber.Name = "layoutItemTransactionNumber";
            this.layoutItemTransactionNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemTransactionNumber.Size = new System.Drawing.Size(319, 28);
            this.layoutItemTransactionNumber.Text = "Transaction Number";
            this.layoutItemTransactionNumber.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemServiceLevel
            this.layoutItemServiceLevel.AllowHide = false;
            this.layoutItemServiceLevel.Control = this.comboBoxServiceLevel;
            this.layoutItemServiceLevel.CustomizationFormText = "Service Level";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemServiceLevel, "Rush");
            this.layoutItemServiceLevel.Location = new System.Drawing.Point(0, 97);
            this.layoutItemServiceLevel.Name = "layoutItemServiceLevel";
            this.layoutItemServiceLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemServiceLevel.Size = new System.Drawing.Size(319, 23);
            this.layoutItemServiceLevel.Text = "Service Level";
            this.layoutItemServiceLevel.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemSite
            this.layoutItemSite.Control = this.textEditSite;
            this.layoutItemSite.CustomizationFormText = "Site";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemSite, "Site");
            this.layoutItemSite.Location = new System.Drawing.Point(319, 74);
            this.layoutItemSite.Name = "layoutItemSite";
            this.layoutItemSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemSite.Size = new System.Drawing.Size(293, 23);
            this.layoutItemSite.Text = "Site";
            this.layoutItemSite.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemDeliveryMethod
            this.layoutItemDeliveryMethod.Control = this.textEditDeliveryMethod;
            this.layoutItemDeliveryMethod.CustomizationFormText = "Delivery Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemDeliveryMethod, "DeliveryMethod");
            this.layoutItemDeliveryMethod.Location = new System.Drawing.Point(0, 74);
            this.layoutItemDeliveryMethod.Name = "layoutItemDeliveryMethod";
            this.layoutItemDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemDeliveryMethod.Size = new System.Drawing.Size(319, 23);
            this.layoutItemDeliveryMethod.Text = "Delivery Method";
            this.layoutItemDeliveryMethod.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemShippingOptions
            this.layoutItemShippingOptions.Control = this.comboBoxShippingOptions;
            this.layoutItemShippingOptions.CustomizationFormText = "Shipping Options";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemShippingOptions, "ShippingOptions");
            this.layoutItemShippingOptions.Location = new System.Drawing.Point(319, 97);
            this.layoutItemShippingOptions.Name = "layoutItemShippingOptions";
            this.layoutItemShippingOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemShippingOptions.Size = new System.Drawing.Size(293, 23);
            this.layoutItemShippingOptions.Text = "Shipping Options";
            this.layoutItemShippingOptions.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemDocType
            this.layoutItemDocType.Control = this.radioGroupRequestType;
            this.layoutItemDocType.CustomizationFormText = "Doc Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemDocType, "RequestTypeString");
            this.layoutItemDocType.Location = new System.Drawing.Point(319, 0);
            this.layoutItemDocType.Name = "layoutItemDocType";
            this.layoutItemDocType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemDocType.Size = new System.Drawing.Size(293, 28);
            this.layoutItemDocType.Text = "Doc Type";
            this.layoutItemDocType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDocType.TextToControlDistance = 0;
            this.layoutItemDocType.TextVisible = false;

            // layoutItemUsername
            this.layoutItemUsername.Control = this.buttonEditUsername;
            this.layoutItemUsername.CustomizationFormText = "Username";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemUsername, "Username");
            this.layoutItemUsername.Location = new System.Drawing.Point(0, 28);
            this.layoutItemUsername.Name = "layoutItemUsername";
            this.layoutItemUsername.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemUsername.Size = new System.Drawing.Size(319, 23);
            this.layoutItemUsername.Text = "Username";
            this.layoutItemUsername.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemTransactionDate
            this.layoutItemTransactionDate.Control = this.dateEditTransactionDate;
            this.layoutItemTransactionDate.CustomizationFormText = "Transaction Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemTransactionDate, "TransactionDate");
            this.layoutItemTransactionDate.Location = new System.Drawing.Point(0, 51);
            this.layoutItemTransactionDate.Name = "layoutItemTransactionDate";
            this.layoutItemTransactionDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemTransactionDate.Size = new System.Drawing.Size(319, 23);
            this.layoutItemTransactionDate.Text = "Transaction Date";
            this.layoutItemTransactionDate.TextSize = new System.Drawing.Size(135, 13);

            // layoutItemWantedBy
            this.layoutItemWantedBy.Control = this.textBoxWantedBy;
            this.layoutItemWantedBy.CustomizationFormText = "Wanted By";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutItemWantedBy, "WantedBy");
            this.layoutItemWantedBy.Location = new System.Drawing.Point(319, 28);
            this.layoutItemWantedBy.Name = "layoutItemWantedBy";
            this.layoutItemWantedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemWantedBy.Size = new System.Drawing.Size(293, 23);
            this.layoutItemWantedBy.Text = "Wanted By";
            this.layoutItemWantedBy.TextSize = new System.Drawing.Size(135, 13);

            // layoutlItemDocType
            this.layoutlItemDocType.Control = this.comboBoxDocType;
            this.layoutlItemDocType.CustomizationFormText = "Doc Type";
        }
    }
}
