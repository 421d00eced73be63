namespace RalbeTec.ILLiad.Client {
    partial class FormMergeLenderCompareDialog {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4() {
            this.layoutControlItemExistingBillingAddress2.Control = this.textEditExistingBillingAddress2;
            this.layoutControlItemExistingBillingAddress2.CustomizationFormText = "Existing Billing Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBillingAddress2, "BillingAddress2");
            this.layoutControlItemExistingBillingAddress2.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemExistingBillingAddress2.Name = "layoutControlItemExistingBillingAddress2";
            this.layoutControlItemExistingBillingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBillingAddress2.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingBillingAddress2.Text = "Billing Address 2";
            this.layoutControlItemExistingBillingAddress2.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingBillingAddress2.TextVisible = false;
            // 
            // layoutControlItemExistingBillingAddress3
            // 
            this.layoutControlItemExistingBillingAddress3.Control = this.textEditExistingBillingAddress3;
            this.layoutControlItemExistingBillingAddress3.CustomizationFormText = "Existing Billing Address 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBillingAddress3, "BillingAddress3");
            this.layoutControlItemExistingBillingAddress3.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemExistingBillingAddress3.Name = "layoutControlItemExistingBillingAddress3";
            this.layoutControlItemExistingBillingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBillingAddress3.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingBillingAddress3.Text = "Billing Address 3";
            this.layoutControlItemExistingBillingAddress3.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingBillingAddress3.TextVisible = false;
            // 
            // layoutControlItemExistingBillingAddress4
            // 
            this.layoutControlItemExistingBillingAddress4.Control = this.textEditExistingBillingAddress4;
            this.layoutControlItemExistingBillingAddress4.CustomizationFormText = "Existing Billing Address 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBillingAddress4, "BillingAddress4");
            this.layoutControlItemExistingBillingAddress4.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemExistingBillingAddress4.Name = "layoutControlItemExistingBillingAddress4";
            this.layoutControlItemExistingBillingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBillingAddress4.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingBillingAddress4.Text = "Billing Address 4";
            this.layoutControlItemExistingBillingAddress4.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingBillingAddress4.TextVisible = false;
            // 
            // layoutControlItemExistingCopyCharge
            // 
            this.layoutControlItemExistingCopyCharge.Control = this.textEditExistingCopyCharge;
            this.layoutControlItemExistingCopyCharge.CustomizationFormText = "Existing Copy Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingCopyCharge, "CopyCharge");
            this.layoutControlItemExistingCopyCharge.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemExistingCopyCharge.Name = "layoutControlItemExistingCopyCharge";
            this.layoutControlItemExistingCopyCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingCopyCharge.Size = new System.Drawing.Size(168, 23);
            this.layoutControlItemExistingCopyCharge.Text = "Copy Charge";
            this.layoutControlItemExistingCopyCharge.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingLoanCharge
            // 
            this.layoutControlItemExistingLoanCharge.Control = this.textEditExistingLoanCharge;
            this.layoutControlItemExistingLoanCharge.CustomizationFormText = "Existing Loan Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingLoanCharge, "LoanCharge");
            this.layoutControlItemExistingLoanCharge.Location = new System.Drawing.Point(168, 138);
            this.layoutControlItemExistingLoanCharge.Name = "layoutControlItemExistingLoanCharge";
            this.layoutControlItemExistingLoanCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingLoanCharge.Size = new System.Drawing.Size(287, 23);
            this.layoutControlItemExistingLoanCharge.Text = "Loan Charge";
            this.layoutControlItemExistingLoanCharge.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingCopyrightPayer
            // 
            this.layoutControlItemExistingCopyrightPayer.Control = this.checkEditExistingCopyrightPayer;
            this.layoutControlItemExistingCopyrightPayer.CustomizationFormText = "Existing Copyright Payer";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingCopyrightPayer, "CopyrightPayer");
            this.layoutControlItemExistingCopyrightPayer.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemExistingCopyrightPayer.Name = "layoutControlItemExistingCopyrightPayer";
            this.layoutControlItemExistingCopyrightPayer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingCopyrightPayer.Size = new System.Drawing.Size(168, 22);
            this.layoutControlItemExistingCopyrightPayer.Text = "Copyright Payer";
            this.layoutControlItemExistingCopyrightPayer.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingOverrideIfm
            // 
            this.layoutControlItemExistingOverrideIfm.Control = this.checkEditExistingOverrideIfm;
            this.layoutControlItemExistingOverrideIfm.CustomizationFormText = "Existing Override IFM";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingOverrideIfm, "OverrideIfm");
            this.layoutControlItemExistingOverrideIfm.Location = new System.Drawing.Point(168, 161);
            this.layoutControlItemExistingOverrideIfm.Name = "layoutControlItemExistingOverrideIfm";
            this.layoutControlItemExistingOverrideIfm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingOverrideIfm.Size = new System.Drawing.Size(144, 22);
            this.layoutControlItemExistingOverrideIfm.Text = "Override IFM";
            this.layoutControlItemExistingOverrideIfm.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingDoclineEfts
            // 
            this.layoutControlItemExistingDoclineEfts.Control = this.checkEditExistingDoclineEfts;
            this.layoutControlItemExistingDoclineEfts.CustomizationFormText = "Existing Docline EFTS";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingDoclineEfts, "Efts");
            this.layoutControlItemExistingDoclineEfts.Location = new System.Drawing.Point(312, 161);
            this.layoutControlItemExistingDoclineEfts.Name = "layoutControlItemExistingDoclineEfts";
            this.layoutControlItemExistingDoclineEfts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingDoclineEfts.Size = new System.Drawing.Size(143, 22);
            this.layoutControlItemExistingDoclineEfts.Text = "Docline EFTS";
            this.layoutControlItemExistingDoclineEfts.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingBillingMethod
            // 
            this.layoutControlItemExistingBillingMethod.Control = this.textEditExistingBillingMethod;
            this.layoutControlItemExistingBillingMethod.CustomizationFormText = "Existing Billing Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBillingMethod, "BillingMethod");
            this.layoutControlItemExistingBillingMethod.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemExistingBillingMethod.Name = "layoutControlItemExistingBillingMethod";
            this.layoutControlItemExistingBillingMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBillingMethod.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingBillingMethod.Text = "Billing Method";
            this.layoutControlItemExistingBillingMethod.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingLoanBillingCategory
            // 
            this.layoutControlItemExistingLoanBillingCategory.Control = this.textEditExistingLoanBillingCategory;
            this.layoutControlItemExistingLoanBillingCategory.CustomizationFormText = "Existing Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingLoanBillingCategory, "LoanBillingCategory");
            this.layoutControlItemExistingLoanBillingCategory.Location = new System.Drawing.Point(227, 0);
            this.layoutControlItemExistingLoanBillingCategory.Name = "layoutControlItemExistingLoanBillingCategory";
            this.layoutControlItemExistingLoanBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingLoanBillingCategory.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemExistingLoanBillingCategory.Text = "Loan Category";
            this.layoutControlItemExistingLoanBillingCategory.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupExistingShippingInformation
            // 
            this.layoutControlGroupExistingShippingInformation.CustomizationFormText = "Existing Shipping Information";
            this.layoutControlGroupExistingShippingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExistingShippingAddress,
            this.layoutControlItemExistingShippingAddress2,
            this.layoutControlItemExistingShippingAddress3,
            this.layoutControlItemExistingShippingAddress4,
            this.layoutControlItemExistingDefaultShipping,
            this.layoutControlItemExistingPriorityShipping,
            this.layoutControlItemExistingDefaultShippingArticle,
            this.layoutControlItemExistingCourierInfo});
            this.layoutControlGroupExistingShippingInformation.Location = new System.Drawing.Point(0, 362);
            this.layoutControlGroupExistingShippingInformation.Name = "layoutControlGroupExistingShippingInformation";
            this.layoutControlGroupExistingShippingInformation.Size = new System.Drawing.Size(479, 181);
            this.layoutControlGroupExistingShippingInformation.Text = "Shipping Information";
            // 
            // layoutControlItemExistingShippingAddress
            // 
            this.layoutControlItemExistingShippingAddress.Control = this.textEdit17;
            this.layoutControlItemExistingShippingAddress.CustomizationFormText = "Existing Shipping Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingShippingAddress, "Address1");
            this.layoutControlItemExistingShippingAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExistingShippingAddress.Name = "layoutControlItemExistingShippingAddress";
            this.layoutControlItemExistingShippingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingShippingAddress.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingShippingAddress.Text = "Address";
            this.layoutControlItemExistingShippingAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingShippingAddress2
            // 
            this.layoutControlItemExistingShippingAddress2.Control = this.textEdit18;
            this.layoutControlItemExistingShippingAddress2.CustomizationFormText = "Existing Shipping Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingShippingAddress2, "Address2");
            this.layoutControlItemExistingShippingAddress2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemExistingShippingAddress2.Name = "layoutControlItemExistingShippingAddress2";
            this.layoutControlItemExistingShippingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingShippingAddress2.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingShippingAddress2.Text = "Shipping Address 2";
            this.layoutControlItemExistingShippingAddress2.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingShippingAddress2.TextVisible = false;
            // 
            // layoutControlItemExistingShippingAddress3
            // 
            this.layoutControlItemExistingShippingAddress3.Control = this.textEdit19;
            this.layoutControlItemExistingShippingAddress3.CustomizationFormText = "Existing Shipping Address 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingShippingAddress3, "Address3");
            this.layoutControlItemExistingShippingAddress3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemExistingShippingAddress3.Name = "layoutControlItemExistingShippingAddress3";
            this.layoutControlItemExistingShippingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingShippingAddress3.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingShippingAddress3.Text = "Shipping Address 3";
            this.layoutControlItemExistingShippingAddress3.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingShippingAddress3.TextVisible = false;
            // 
            // layoutControlItemExistingShippingAddress4
            // 
            this.layoutControlItemExistingShippingAddress4.Control = this.textEdit20;
            this.layoutControlItemExistingShippingAddress4.CustomizationFormText = "Existing Shipping Address 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingShippingAddress4, "Address4");
            this.layoutControlItemExistingShippingAddress4.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemExistingShippingAddress4.Name = "layoutControlItemExistingShippingAddress4";
            this.layoutControlItemExistingShippingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingShippingAddress4.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingShippingAddress4.Text = "Shipping Address 4";
            this.layoutControlItemExistingShippingAddress4.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemExistingShippingAddress4.TextVisible = false;
            // 
            // layoutControlItemExistingDefaultShipping
            // 
            this.layoutControlItemExistingDefaultShipping.Control = this.textEditExistingDefaultShipping;
            this.layoutControlItemExistingDefaultShipping.CustomizationFormText = "Existing Default Shipping Loan ";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingDefaultShipping, "DefaultShippingMethodLoan");
            this.layoutControlItemExistingDefaultShipping.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemExistingDefaultShipping.Name = "layoutControlItemExistingDefaultShipping";
            this.layoutControlItemExistingDefaultShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingDefaultShipping.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemExistingDefaultShipping.Text = "Default Shipping Loan";
            this.layoutControlItemExistingDefaultShipping.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingPriorityShipping
            // 
            this.layoutControlItemExistingPriorityShipping.Control = this.checkEditExistingPriorityShipping;
            this.layoutControlItemExistingPriorityShipping.CustomizationFormText = "Existing Priority Shipping";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingPriorityShipping, "PriorityShipping");
            this.layoutControlItemExistingPriorityShipping.Location = new System.Drawing.Point(228, 92);
            this.layoutControlItemExistingPriorityShipping.Name = "layoutControlItemExistingPriorityShipping";
            this.layoutControlItemExistingPriorityShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingPriorityShipping.Size = new System.Drawing.Size(227, 22);
            this.layoutControlItemExistingPriorityShipping.Text = "Priority Shipping";
            this.layoutControlItemExistingPriorityShipping.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingDefaultShippingArticle
            // 
            this.layoutControlItemExistingDefaultShippingArticle.Control = this.textEditExistingDefaultShippingArticle;
            this.layoutControlItemExistingDefaultShippingArticle.CustomizationFormText = "Existing Default Shipping Article";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingDefaultShippingArticle, "DefaultShippingMethodArticle");
            this.layoutControlItemExistingDefaultShippingArticle.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemExistingDefaultShippingArticle.Name = "layoutControlItemExistingDefaultShippingArticle";
            this.layoutControlItemExistingDefaultShippingArticle.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItemExistingDefaultShippingArticle.Text = "Default Shipping Article";
            this.layoutControlItemExistingDefaultShippingArticle.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupExistingIsoInformation
            // 
            this.layoutControlGroupExistingIsoInformation.CustomizationFormText = "Existing ISO Information";
            this.layoutControlGroupExistingIsoInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExistingIsoEnabled,
            this.layoutControlItemExistingIsoEMailAddress,
            this.layoutControlItemExistingIsoType,
            this.layoutControlItemExistingAutoUpdateAddress,
            this.layoutControlItemExistingRequesterOverride,
            this.layoutControlItemExistingIsoIpAddress});
            this.layoutControlGroupExistingIsoInformation.Location = new System.Drawing.Point(0, 543);
            this.layoutControlGroupExistingIsoInformation.Name = "layoutControlGroupExistingIsoInformation";
            this.layoutControlGroupExistingIsoInformation.Size = new System.Drawing.Size(479, 117);
            this.layoutControlGroupExistingIsoInformation.Text = "ISO Information";
            // 
            // layoutControlItemExistingIsoEnabled
            // 
            this.layoutControlItemExistingIsoEnabled.Control = this.checkEditExistingIsoEnabled;
            this.layoutControlItemExistingIsoEnabled.CustomizationFormText = "Existing ISO Enabled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingIsoEnabled, "IsoEnabled");
            this.layoutControlItemExistingIsoEnabled.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExistingIsoEnabled.Name = "layoutControlItemExistingIsoEnabled";
            this.layoutControlItemExistingIsoEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingIsoEnabled.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemExistingIsoEnabled.Text = "Enabled";
            this.layoutControlItemExistingIsoEnabled.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingIsoEMailAddress
            // 
            this.layoutControlItemExistingIsoEMailAddress.Control = this.textEditExistingIsoEmailAddress;
            this.layoutControlItemExistingIsoEMailAddress.CustomizationFormText = "Existing ISO EMail Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingIsoEMailAddress, "IsoEMailAddress");
            this.layoutControlItemExistingIsoEMailAddress.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemExistingIsoEMailAddress.Name = "layoutControlItemExistingIsoEMailAddress";
            this.layoutControlItemExistingIsoEMailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingIsoEMailAddress.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemExistingIsoEMailAddress.Text = "EMail Address";
            this.layoutControlItemExistingIsoEMailAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingIsoType
            // 
            this.layoutControlItemExistingIsoType.Control = this.radioGroupExistingIsoType;
            this.layoutControlItemExistingIsoType.CustomizationFormText = "Existing ISO Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingIsoType, "IsoTransport");
            this.layoutControlItemExistingIsoType.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemExistingIsoType.Name = "layoutControlItemExistingIsoType";
            this.layoutControlItemExistingIsoType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingIsoType.Size = new System.Drawing.Size(289, 29);
            this.layoutControlItemExistingIsoType.Text = "ISO Type";
            this.layoutControlItemExistingIsoType.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingAutoUpdateAddress
            // 
            this.layoutControlItemExistingAutoUpdateAddress.Control = this.checkEditExistingAutoUpdateAddress;
            this.layoutControlItemExistingAutoUpdateAddress.CustomizationFormText = "Existing Auto Update Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingAutoUpdateAddress, "IsoAutoUpdateAddress");
            this.layoutControlItemExistingAutoUpdateAddress.Location = new System.Drawing.Point(289, 46);
            this.layoutControlItemExistingAutoUpdateAddress.Name = "layoutControlItemExistingAutoUpdateAddress";
            this.layoutControlItemExistingAutoUpdateAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingAutoUpdateAddress.Size = new System.Drawing.Size(166, 29);
            this.layoutControlItemExistingAutoUpdateAddress.Text = "Update Address";
            this.layoutControlItemExistingAutoUpdateAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingRequesterOverride
            // 
            this.layoutControlItemExistingRequesterOverride.Control = this.textEditExistingRequesterOverride;
            this.layoutControlItemExistingRequesterOverride.CustomizationFormText = "Existing Requester Override";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingRequesterOverride, "IsoRequesterId");
            this.layoutControlItemExistingRequesterOverride.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItemExistingRequesterOverride.Name = "layoutControlItemExistingRequesterOverride";
            this.layoutControlItemExistingRequesterOverride.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingRequesterOverride.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItemExistingRequesterOverride.Text = "Requester Override";
            this.layoutControlItemExistingRequesterOverride.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingIsoIpAddress
            // 
            this.layoutControlItemExistingIsoIpAddress.Control = this.textEditExistingIsoIpAddress;
            this.layoutControlItemExistingIsoIpAddress.CustomizationFormText = "Existing ISO IP Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingIsoIpAddress, "IsoIpAddress");
            this.layoutControlItemExistingIsoIpAddress.Location = new System.Drawing.Point(228, 23);
            this.layoutControlItemExistingIsoIpAddress.Name = "layoutControlItemExistingIsoIpAddress";
            this.layoutControlItemExistingIsoIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingIsoIpAddress.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItemExistingIsoIpAddress.Text = "IP Address";
            this.layoutControlItemExistingIsoIpAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingTrustedSender
            // 
            this.layoutControlItemExistingTrustedSender.Control = this.panelControlExistingTrustedSender;
            this.layoutControlItemExistingTrustedSender.CustomizationFormText = "Existing Trusted Sender";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingTrustedSender, null);
            this.layoutControlItemExistingTrustedSender.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemExistingTrustedSender.Name = "layoutControlItemExistingTrustedSender";
            this.layoutControlItemExistingTrustedSender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingTrustedSender.Size = new System.Drawing.Size(239, 22);
            this.layoutControlItemExistingTrustedSender.Text = "Trusted Sender";
            this.layoutControlItemExistingTrustedSender.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingLendingDepartmentEmail
            // 
            this.layoutControlItemExistingLendingDepartmentEmail.Control = this.textEditExistingLendingDepartmentEmail;
            this.layoutControlItemExistingLendingDepartmentEmail.CustomizationFormText = "Existing Lending Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingLendingDepartmentEmail, "LendingDeptEmail");
            this.layoutControlItemExistingLendingDepartmentEmail.Location = new System.Drawing.Point(240, 68);
            this.layoutControlItemExistingLendingDepartmentEmail.Name = "layoutControlItemExistingLendingDepartmentEmail";
            this.layoutControlItemExistingLendingDepartmentEmail.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItemExistingLendingDepartmentEmail.Text = "Lending Dept EMail";
            this.layoutControlItemExistingLendingDepartmentEmail.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingBorrowingDepartmentEmail
            // 
            this.layoutControlItemExistingBorrowingDepartmentEmail.Control = this.textEditExistingBorrowingDepartmentEmail;
            this.layoutControlItemExistingBorrowingDepartmentEmail.CustomizationFormText = "Existing Borrowing Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBorrowingDepartmentEmail, "BorrowingDeptEmail");
            this.layoutControlItemExistingBorrowingDepartmentEmail.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemExistingBorrowingDepartmentEmail.Name = "layoutControlItemExistingBorrowingDepartmentEmail";
            this.layoutControlItemExistingBorrowingDepartmentEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBorrowingDepartmentEmail.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItemExistingBorrowingDepartmentEmail.Text = "Borrowing Dept EMail";
            this.layoutControlItemExistingBorrowingDepartmentEmail.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditNewSymbol;
            this.layoutControlItem1.CustomizationFormText = "New Symbol";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItem1, "LenderString");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItemNewSymbol";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem1.Text = "Symbol";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(95, 20);
            // 
            // simpleButtonKeepNew
            // 
            this.simpleButtonKeepNew.Location = new System.Drawing.Point(228, 682);
            this.simpleButtonKeepNew.Name = "simpleButtonKeepNew";
            this.simpleButtonKeepNew.Size = new System.Drawing.Size(280, 46);
            this.simpleButtonKeepNew.TabIndex = 1;
            this.simpleButtonKeepNew.Text = "Keep New Lender\nDelete Existing Lender";
            this.simpleButtonKeepNew.Click += new System.EventHandler(this.simpleButtonKeepNew_Click);
            // 
            // simpleButtonKeepExisting
            // 
            this.simpleButtonKeepExisting.Location = new System.Drawing.Point(517, 682);
            this.simpleButtonKeepExisting.Name = "simpleButtonKeepExisting";
            this.simpleButtonKeepExisting.Size = new System.Drawing.Size(240, 46);
            this.simpleButtonKeepExisting.TabIndex = 2;
            this.simpleButtonKeepExisting.Text = "Keep Existing Lender\nDelete New Lender";
            this.simpleButtonKeepExisting.Click += new System.EventHandler(this.simpleButtonKeepExisting_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(861, 682);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(156, 46);
            this.simpleButtonCancel.TabIndex = 3;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditNewDefaultShipping;
            this.layoutControlItem2.CustomizationFormText = "New Default Shipping Loan";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItem2, "DefaultShippingMethodLoan");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem2.Name = "layoutControlItemNewDefaultShipping";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(243, 23);
            this.layoutControlItem2.Text = "Default Shipping Loan";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(104, 13);
            // 
            // textEditNewCourierInfo
            // 
            this.textEditNewCourierInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceNew, "CourierInfo", true));
            this.textEditNewCourierInfo.Location = new System.Drawing.Point(369, 539);
            this.textEditNewCourierInfo.Name = "textEditNewCourierInfo";
            this.textEditNewCourierInfo.Properties.ReadOnly = true;
            this.textEditNewCourierInfo.Size = new System.Drawing.Size(109, 20);
            this.textEditNewCourierInfo.StyleController = this.layoutControlLenderData;
            this.textEditNewCourierInfo.TabIndex = 145;
            // 
            // layoutControlItemNewCourierInfo
            // 
            this.layoutControlItemNewCourierInfo.Control = this.textEditNewCourierInfo;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewCourierInfo, "CourierInfo");
            this.layoutControlItemNewCourierInfo.Location = new System.Drawing.Point(229, 114);
            this.layoutControlItemNewCourierInfo.Name = "layoutControlItemNewCourierInfo";
            this.layoutControlItemNewCourierInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewCourierInfo.Size = new System.Drawing.Size(227, 25);
            this.layoutControlItemNewCourierInfo.Text = "Courier Info";
            this.layoutControlItemNewCourierInfo.TextSize = new System.Drawing.Size(111, 13);
            // 
            // textEditExistingCourierInfo
            // 
            this.textEditExistingCourierInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "CourierInfo", true));
            this.textEditExistingCourierInfo.Location = new System.Drawing.Point(872, 538);
            this.textEditExistingCourierInfo.Name = "textEditExistingCourierInfo";
            this.textEditExistingCourierInfo.Properties.ReadOnly = true;
            this.textEditExistingCourierInfo.Size = new System.Drawing.Size(109, 20);
            this.textEditExistingCourierInfo.StyleController = this.layoutControlLenderData;
            this.textEditExistingCourierInfo.TabIndex = 146;
            // 
            // layoutControlItemExistingCourierInfo
            // 
            this.layoutControlItemExistingCourierInfo.Control = this.textEditExistingCourierInfo;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingCourierInfo, "CourierInfo");
            this.layoutControlItemExistingCourierInfo.Location = new System.Drawing.Point(228, 114);
            this.layoutControlItemExistingCourierInfo.Name = "layoutControlItemExistingCourierInfo";
            this.layoutControlItemExistingCourierInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingCourierInfo.Size = new System.Drawing.Size(227, 25);
            this.layoutControlItemExistingCourierInfo.Text = "Courier Info";
            this.layoutControlItemExistingCourierInfo.TextSize = new System.Drawing.Size(111, 13);
            // 
            // FormMergeLenderCompareDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 732);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonKeepExisting);
            this.Controls.Add(this.simpleButtonKeepNew);
            this.Controls.Add(this.layoutControlLenderData);
            this.Name = "FormMergeLenderCompareDialog";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Text = "Merge Lenders";
            this.Load += new System.EventHandler(this.FormMergeLenderCompareDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderData)).EndInit();
            this.layoutControlLenderData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLoanBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLoanBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLendingDepartmentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLendingDepartmentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingDefaultShippingArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewDefaultShippingArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlExistingTrustedSender)).EndInit();
            this.panelControlExistingTrustedSender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingAutoUpdateAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupExistingIsoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingIsoIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingIsoEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingRequesterOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingIsoEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingPriorityShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingDefaultShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingDoclineEfts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideIfm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingCopyrightPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLoanCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingCopyCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingArticleBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingOdysseyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingArielAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideOutgoing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBorrowingDepartmentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingLibraryBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingAddressNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNewIsoTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewAutoUpdateAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewAddressNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewDefaultShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewPriorityShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewIsoEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewISOEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewRequesterOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewArielAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBorrowingDepartmentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewIsBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewIsOdysseyOverriden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewOdysseyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewArticleBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewCopyCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewCopyrightPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewDoclineEFTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLoanCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOverrideIfm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOverrideTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLenderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewLenderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLibraryBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewArielAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewBillingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewArticleBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCopyCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLoanCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCopyrightPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOverrideIfm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewEfts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLoanBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewIsoInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewRequesterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewAutoUpdateAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOverrideOutgoing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLibraryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewShippingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewDefaultShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPriorityShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewDefaultShippingArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewAddressNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOdysseyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTrustedSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLendingDepartmentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBorrowingDepartmentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingLenderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingAddressNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLibraryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLibraryBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOverrideOutgoing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingArielAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOdysseyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingBillingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingArticleBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCopyCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLoanCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCopyrightPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOverrideIfm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDoclineEfts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLoanBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingShippingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDefaultShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingPriorityShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDefaultShippingArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingIsoInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoEMailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingAutoUpdateAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingRequesterOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingTrustedSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLendingDepartmentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBorrowingDepartmentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewCourierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCourierInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingCourierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCourierInfo)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
