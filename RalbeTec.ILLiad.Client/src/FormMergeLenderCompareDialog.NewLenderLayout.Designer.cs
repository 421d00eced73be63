namespace RalbeTec.ILLiad.Client
{
    partial class FormMergeLenderCompareDialog
    {

        private void InitializeComponentPart3()
        {
            this.layoutControlItemNewSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewSymbol.Size = new System.Drawing.Size(241, 23);
            this.layoutControlItemNewSymbol.Text = "Symbol";
            this.layoutControlItemNewSymbol.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewLibraryBlocked
            // 
            this.layoutControlItemNewLibraryBlocked.Control = this.checkEditNewIsBlocked;
            this.layoutControlItemNewLibraryBlocked.CustomizationFormText = "New Library Blocked";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewLibraryBlocked, "IsBlocked");
            this.layoutControlItemNewLibraryBlocked.Location = new System.Drawing.Point(241, 23);
            this.layoutControlItemNewLibraryBlocked.Name = "layoutControlItemNewLibraryBlocked";
            this.layoutControlItemNewLibraryBlocked.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewLibraryBlocked.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemNewLibraryBlocked.Text = "Library Blocked";
            this.layoutControlItemNewLibraryBlocked.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewFax
            // 
            this.layoutControlItemNewFax.Control = this.textEditNewFax;
            this.layoutControlItemNewFax.CustomizationFormText = "New Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewFax, "Fax");
            this.layoutControlItemNewFax.Location = new System.Drawing.Point(241, 46);
            this.layoutControlItemNewFax.Name = "layoutControlItemNewFax";
            this.layoutControlItemNewFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewFax.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemNewFax.Text = "Fax";
            this.layoutControlItemNewFax.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewPhone
            // 
            this.layoutControlItemNewPhone.Control = this.textEditNewPhone;
            this.layoutControlItemNewPhone.CustomizationFormText = "New Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewPhone, "Phone");
            this.layoutControlItemNewPhone.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemNewPhone.Name = "layoutControlItemNewPhone";
            this.layoutControlItemNewPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewPhone.Size = new System.Drawing.Size(241, 23);
            this.layoutControlItemNewPhone.Text = "Phone";
            this.layoutControlItemNewPhone.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewArielAddress
            // 
            this.layoutControlItemNewArielAddress.Control = this.textEditNewArielAddress;
            this.layoutControlItemNewArielAddress.CustomizationFormText = "New Ariel Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewArielAddress, "ArielAddress");
            this.layoutControlItemNewArielAddress.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemNewArielAddress.Name = "layoutControlItemNewArielAddress";
            this.layoutControlItemNewArielAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewArielAddress.Size = new System.Drawing.Size(241, 23);
            this.layoutControlItemNewArielAddress.Text = "Ariel Address";
            this.layoutControlItemNewArielAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupNewBillingInformation
            // 
            this.layoutControlGroupNewBillingInformation.CustomizationFormText = "New Billing Information";
            this.layoutControlGroupNewBillingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewBillingAddress1,
            this.layoutControlItemNewBillingAddress2,
            this.layoutControlItemNewBillingAddress3,
            this.layoutControlItemNewBillingAddress4,
            this.layoutControlItemNewArticleBillingCategory,
            this.layoutControlItemNewCopyCharge,
            this.layoutControlItemNewLoanCharge,
            this.layoutControlItemNewCopyrightPayer,
            this.layoutControlItemNewOverrideIfm,
            this.layoutControlItemNewEfts,
            this.layoutControlItemNewBillingMethod,
            this.layoutControlItemNewLoanBillingCategory});
            this.layoutControlGroupNewBillingInformation.Location = new System.Drawing.Point(0, 138);
            this.layoutControlGroupNewBillingInformation.Name = "layoutControlGroupNewBillingInformation";
            this.layoutControlGroupNewBillingInformation.Size = new System.Drawing.Size(480, 225);
            this.layoutControlGroupNewBillingInformation.Text = "Billing Information";
            // 
            // layoutControlItemNewBillingAddress1
            // 
            this.layoutControlItemNewBillingAddress1.Control = this.textEditNewBillingAddress;
            this.layoutControlItemNewBillingAddress1.CustomizationFormText = "New Billing Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBillingAddress1, "BillingAddress1");
            this.layoutControlItemNewBillingAddress1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemNewBillingAddress1.Name = "layoutControlItemNewBillingAddress1";
            this.layoutControlItemNewBillingAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBillingAddress1.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewBillingAddress1.Text = "Address";
            this.layoutControlItemNewBillingAddress1.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewBillingAddress2
            // 
            this.layoutControlItemNewBillingAddress2.Control = this.textEditNewBillingAddress2;
            this.layoutControlItemNewBillingAddress2.CustomizationFormText = "New Billing Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBillingAddress2, "BillingAddress2");
            this.layoutControlItemNewBillingAddress2.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemNewBillingAddress2.Name = "layoutControlItemNewBillingAddress2";
            this.layoutControlItemNewBillingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBillingAddress2.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewBillingAddress2.Text = "Address 2";
            this.layoutControlItemNewBillingAddress2.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewBillingAddress2.TextVisible = false;
            // 
            // layoutControlItemNewBillingAddress3
            // 
            this.layoutControlItemNewBillingAddress3.Control = this.textEditNewBillingAddress3;
            this.layoutControlItemNewBillingAddress3.CustomizationFormText = "New Billing Address 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBillingAddress3, "BillingAddress3");
            this.layoutControlItemNewBillingAddress3.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemNewBillingAddress3.Name = "layoutControlItemNewBillingAddress3";
            this.layoutControlItemNewBillingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBillingAddress3.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewBillingAddress3.Text = "Address 3";
            this.layoutControlItemNewBillingAddress3.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewBillingAddress3.TextVisible = false;
            // 
            // layoutControlItemNewBillingAddress4
            // 
            this.layoutControlItemNewBillingAddress4.Control = this.textEditNewBillingAddress4;
            this.layoutControlItemNewBillingAddress4.CustomizationFormText = "New Billing Address 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBillingAddress4, "BillingAddress4");
            this.layoutControlItemNewBillingAddress4.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemNewBillingAddress4.Name = "layoutControlItemNewBillingAddress4";
            this.layoutControlItemNewBillingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBillingAddress4.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewBillingAddress4.Text = "Address 4";
            this.layoutControlItemNewBillingAddress4.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewBillingAddress4.TextVisible = false;
            // 
            // layoutControlItemNewArticleBillingCategory
            // 
            this.layoutControlItemNewArticleBillingCategory.Control = this.textEditNewArticleBillingCategory;
            this.layoutControlItemNewArticleBillingCategory.CustomizationFormText = "New Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewArticleBillingCategory, "ArticleBillingCategory");
            this.layoutControlItemNewArticleBillingCategory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewArticleBillingCategory.Name = "layoutControlItemNewArticleBillingCategory";
            this.layoutControlItemNewArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewArticleBillingCategory.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemNewArticleBillingCategory.Text = "Article Category";
            this.layoutControlItemNewArticleBillingCategory.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewCopyCharge
            // 
            this.layoutControlItemNewCopyCharge.Control = this.textEditNewCopyCharge;
            this.layoutControlItemNewCopyCharge.CustomizationFormText = "New Copy Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewCopyCharge, "CopyCharge");
            this.layoutControlItemNewCopyCharge.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemNewCopyCharge.Name = "layoutControlItemNewCopyCharge";
            this.layoutControlItemNewCopyCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewCopyCharge.Size = new System.Drawing.Size(168, 23);
            this.layoutControlItemNewCopyCharge.Text = "Copy Charge";
            this.layoutControlItemNewCopyCharge.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewLoanCharge
            // 
            this.layoutControlItemNewLoanCharge.Control = this.textEditNewLoanCharge;
            this.layoutControlItemNewLoanCharge.CustomizationFormText = "New Loan Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewLoanCharge, "LoanCharge");
            this.layoutControlItemNewLoanCharge.Location = new System.Drawing.Point(168, 138);
            this.layoutControlItemNewLoanCharge.Name = "layoutControlItemNewLoanCharge";
            this.layoutControlItemNewLoanCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewLoanCharge.Size = new System.Drawing.Size(288, 23);
            this.layoutControlItemNewLoanCharge.Text = "Loan Charge";
            this.layoutControlItemNewLoanCharge.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewCopyrightPayer
            // 
            this.layoutControlItemNewCopyrightPayer.Control = this.checkEditNewCopyrightPayer;
            this.layoutControlItemNewCopyrightPayer.CustomizationFormText = "New Copyright Payer";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewCopyrightPayer, "CopyrightPayer");
            this.layoutControlItemNewCopyrightPayer.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemNewCopyrightPayer.Name = "layoutControlItemNewCopyrightPayer";
            this.layoutControlItemNewCopyrightPayer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewCopyrightPayer.Size = new System.Drawing.Size(168, 22);
            this.layoutControlItemNewCopyrightPayer.Text = "Copyright Payer";
            this.layoutControlItemNewCopyrightPayer.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewOverrideIfm
            // 
            this.layoutControlItemNewOverrideIfm.Control = this.checkEditNewOverrideIfm;
            this.layoutControlItemNewOverrideIfm.CustomizationFormText = "New Override IFM";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewOverrideIfm, "OverrideIfm");
            this.layoutControlItemNewOverrideIfm.Location = new System.Drawing.Point(168, 161);
            this.layoutControlItemNewOverrideIfm.Name = "layoutControlItemNewOverrideIfm";
            this.layoutControlItemNewOverrideIfm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewOverrideIfm.Size = new System.Drawing.Size(144, 22);
            this.layoutControlItemNewOverrideIfm.Text = "Override IFM";
            this.layoutControlItemNewOverrideIfm.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewEfts
            // 
            this.layoutControlItemNewEfts.Control = this.checkEditNewDoclineEFTS;
            this.layoutControlItemNewEfts.CustomizationFormText = "New Docline EFTS";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewEfts, "Efts");
            this.layoutControlItemNewEfts.Location = new System.Drawing.Point(312, 161);
            this.layoutControlItemNewEfts.Name = "layoutControlItemNewEfts";
            this.layoutControlItemNewEfts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewEfts.Size = new System.Drawing.Size(144, 22);
            this.layoutControlItemNewEfts.Text = "Docline EFTS";
            this.layoutControlItemNewEfts.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewBillingMethod
            // 
            this.layoutControlItemNewBillingMethod.Control = this.textEditNewBillingMethod;
            this.layoutControlItemNewBillingMethod.CustomizationFormText = "New Billing Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBillingMethod, "BillingMethod");
            this.layoutControlItemNewBillingMethod.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemNewBillingMethod.Name = "layoutControlItemNewBillingMethod";
            this.layoutControlItemNewBillingMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBillingMethod.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewBillingMethod.Text = "Billing Method";
            this.layoutControlItemNewBillingMethod.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewLoanBillingCategory
            // 
            this.layoutControlItemNewLoanBillingCategory.Control = this.textEditNewLoanBillingCategory;
            this.layoutControlItemNewLoanBillingCategory.CustomizationFormText = "New Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewLoanBillingCategory, "LoanBillingCategory");
            this.layoutControlItemNewLoanBillingCategory.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItemNewLoanBillingCategory.Name = "layoutControlItemNewLoanBillingCategory";
            this.layoutControlItemNewLoanBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewLoanBillingCategory.Size = new System.Drawing.Size(228, 23);
            this.layoutControlItemNewLoanBillingCategory.Text = "Loan Category";
            this.layoutControlItemNewLoanBillingCategory.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupNewIsoInformation
            // 
            this.layoutControlGroupNewIsoInformation.CustomizationFormText = "New ISO Information";
            this.layoutControlGroupNewIsoInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewIsoEnabled,
            this.layoutControlItemNewIsoType,
            this.layoutControlItemNewIsoEMail,
            this.layoutControlItemNewRequesterId,
            this.layoutControlItemNewIsoIpAddress,
            this.layoutControlItemNewAutoUpdateAddress});
            this.layoutControlGroupNewIsoInformation.Location = new System.Drawing.Point(0, 544);
            this.layoutControlGroupNewIsoInformation.Name = "layoutControlGroupNewIsoInformation";
            this.layoutControlGroupNewIsoInformation.Size = new System.Drawing.Size(480, 116);
            this.layoutControlGroupNewIsoInformation.Text = "ISO Information";
            // 
            // layoutControlItemNewIsoEnabled
            // 
            this.layoutControlItemNewIsoEnabled.Control = this.checkEditNewISOEnabled;
            this.layoutControlItemNewIsoEnabled.CustomizationFormText = "New Iso Enabled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewIsoEnabled, "IsoEnabled");
            this.layoutControlItemNewIsoEnabled.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewIsoEnabled.Name = "layoutControlItemNewIsoEnabled";
            this.layoutControlItemNewIsoEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewIsoEnabled.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItemNewIsoEnabled.Text = "Enabled";
            this.layoutControlItemNewIsoEnabled.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewIsoType
            // 
            this.layoutControlItemNewIsoType.Control = this.radioGroupNewIsoTransport;
            this.layoutControlItemNewIsoType.CustomizationFormText = "New ISO Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewIsoType, "IsoTransport");
            this.layoutControlItemNewIsoType.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemNewIsoType.Name = "layoutControlItemNewIsoType";
            this.layoutControlItemNewIsoType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewIsoType.Size = new System.Drawing.Size(290, 28);
            this.layoutControlItemNewIsoType.Text = "ISO Type";
            this.layoutControlItemNewIsoType.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewIsoEMail
            // 
            this.layoutControlItemNewIsoEMail.Control = this.textEditNewIsoEmailAddress;
            this.layoutControlItemNewIsoEMail.CustomizationFormText = "New Iso EMail Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewIsoEMail, "IsoEMailAddress");
            this.layoutControlItemNewIsoEMail.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemNewIsoEMail.Name = "layoutControlItemNewIsoEMail";
            this.layoutControlItemNewIsoEMail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewIsoEMail.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItemNewIsoEMail.Text = "EMail Address";
            this.layoutControlItemNewIsoEMail.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewRequesterId
            // 
            this.layoutControlItemNewRequesterId.Control = this.textEditNewRequesterOverride;
            this.layoutControlItemNewRequesterId.CustomizationFormText = "New Requester Override";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewRequesterId, "IsoRequesterId");
            this.layoutControlItemNewRequesterId.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItemNewRequesterId.Name = "layoutControlItemNewRequesterId";
            this.layoutControlItemNewRequesterId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewRequesterId.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItemNewRequesterId.Text = "Requester Override";
            this.layoutControlItemNewRequesterId.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewIsoIpAddress
            // 
            this.layoutControlItemNewIsoIpAddress.Control = this.textEditNewIPAddress;
            this.layoutControlItemNewIsoIpAddress.CustomizationFormText = "New Iso Ip Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewIsoIpAddress, "IsoIpAddress");
            this.layoutControlItemNewIsoIpAddress.Location = new System.Drawing.Point(229, 23);
            this.layoutControlItemNewIsoIpAddress.Name = "layoutControlItemNewIsoIpAddress";
            this.layoutControlItemNewIsoIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewIsoIpAddress.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItemNewIsoIpAddress.Text = "IP Address";
            this.layoutControlItemNewIsoIpAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewAutoUpdateAddress
            // 
            this.layoutControlItemNewAutoUpdateAddress.Control = this.checkEditNewAutoUpdateAddress;
            this.layoutControlItemNewAutoUpdateAddress.CustomizationFormText = "New Auto Update Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewAutoUpdateAddress, "IsoAutoUpdateAddress");
            this.layoutControlItemNewAutoUpdateAddress.Location = new System.Drawing.Point(290, 46);
            this.layoutControlItemNewAutoUpdateAddress.Name = "layoutControlItemNewAutoUpdateAddress";
            this.layoutControlItemNewAutoUpdateAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewAutoUpdateAddress.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItemNewAutoUpdateAddress.Text = "Update Address";
            this.layoutControlItemNewAutoUpdateAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewOverrideOutgoing
            // 
            this.layoutControlItemNewOverrideOutgoing.Control = this.checkEditNewIsOdysseyOverriden;
            this.layoutControlItemNewOverrideOutgoing.CustomizationFormText = "New Override Outgoing";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewOverrideOutgoing, "IsOdysseyOverridden");
            this.layoutControlItemNewOverrideOutgoing.Location = new System.Drawing.Point(241, 93);
            this.layoutControlItemNewOverrideOutgoing.Name = "layoutControlItemNewOverrideOutgoing";
            this.layoutControlItemNewOverrideOutgoing.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewOverrideOutgoing.Size = new System.Drawing.Size(239, 22);
            this.layoutControlItemNewOverrideOutgoing.Text = "Override Outgoing";
            this.layoutControlItemNewOverrideOutgoing.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewLibraryName
            // 
            this.layoutControlItemNewLibraryName.Control = this.textEditNewLibraryName;
            this.layoutControlItemNewLibraryName.CustomizationFormText = "New Library Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewLibraryName, "LibraryName");
            this.layoutControlItemNewLibraryName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemNewLibraryName.Name = "layoutControlItemNewLibraryName";
            this.layoutControlItemNewLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewLibraryName.Size = new System.Drawing.Size(241, 23);
            this.layoutControlItemNewLibraryName.Text = "Library Name";
            this.layoutControlItemNewLibraryName.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupNewShippingInformation
            // 
            this.layoutControlGroupNewShippingInformation.CustomizationFormText = "New Shipping Information";
            this.layoutControlGroupNewShippingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewShippingAddress1,
            this.layoutControlItemNewShippingAddress2,
            this.layoutControlItemNewShippingAddress3,
            this.layoutControlItemNewShippingAddress4,
            this.layoutControlItemNewDefaultShipping,
            this.layoutControlItemNewPriorityShipping,
            this.layoutControlItemNewDefaultShippingArticle,
            this.layoutControlItemNewCourierInfo});
            this.layoutControlGroupNewShippingInformation.Location = new System.Drawing.Point(0, 363);
            this.layoutControlGroupNewShippingInformation.Name = "layoutControlGroupNewShippingInformation";
            this.layoutControlGroupNewShippingInformation.Size = new System.Drawing.Size(480, 181);
            this.layoutControlGroupNewShippingInformation.Text = "Shipping Information";
            // 
            // layoutControlItemNewShippingAddress1
            // 
            this.layoutControlItemNewShippingAddress1.Control = this.textEditNewShippingAddress1;
            this.layoutControlItemNewShippingAddress1.CustomizationFormText = "New Address 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewShippingAddress1, "Address1");
            this.layoutControlItemNewShippingAddress1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewShippingAddress1.Name = "layoutControlItemNewShippingAddress1";
            this.layoutControlItemNewShippingAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewShippingAddress1.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewShippingAddress1.Text = "Address";
            this.layoutControlItemNewShippingAddress1.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewShippingAddress2
            // 
            this.layoutControlItemNewShippingAddress2.Control = this.textEditNewShippingAddress2;
            this.layoutControlItemNewShippingAddress2.CustomizationFormText = "New Shipping Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewShippingAddress2, "Address2");
            this.layoutControlItemNewShippingAddress2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemNewShippingAddress2.Name = "layoutControlItemNewShippingAddress2";
            this.layoutControlItemNewShippingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewShippingAddress2.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewShippingAddress2.Text = "Address 2";
            this.layoutControlItemNewShippingAddress2.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewShippingAddress2.TextVisible = false;
            // 
            // layoutControlItemNewShippingAddress3
            // 
            this.layoutControlItemNewShippingAddress3.Control = this.textEditNewShippingAddress3;
            this.layoutControlItemNewShippingAddress3.CustomizationFormText = "New Shipping Address 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewShippingAddress3, "Address3");
            this.layoutControlItemNewShippingAddress3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemNewShippingAddress3.Name = "layoutControlItemNewShippingAddress3";
            this.layoutControlItemNewShippingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewShippingAddress3.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewShippingAddress3.Text = "Address3:";
            this.layoutControlItemNewShippingAddress3.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewShippingAddress3.TextVisible = false;
            // 
            // layoutControlItemNewShippingAddress4
            // 
            this.layoutControlItemNewShippingAddress4.Control = this.textEditNewShippingAddress4;
            this.layoutControlItemNewShippingAddress4.CustomizationFormText = "Shipping Address 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewShippingAddress4, "Address4");
            this.layoutControlItemNewShippingAddress4.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemNewShippingAddress4.Name = "layoutControlItemNewShippingAddress4";
            this.layoutControlItemNewShippingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewShippingAddress4.Size = new System.Drawing.Size(456, 23);
            this.layoutControlItemNewShippingAddress4.Text = "Address4:";
            this.layoutControlItemNewShippingAddress4.TextSize = new System.Drawing.Size(111, 0);
            this.layoutControlItemNewShippingAddress4.TextVisible = false;
            // 
            // layoutControlItemNewDefaultShipping
            // 
            this.layoutControlItemNewDefaultShipping.Control = this.textEditNewDefaultShipping;
            this.layoutControlItemNewDefaultShipping.CustomizationFormText = "New Default Shipping Loan";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewDefaultShipping, "DefaultShippingMethodLoan");
            this.layoutControlItemNewDefaultShipping.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemNewDefaultShipping.Name = "layoutControlItemNewDefaultShipping";
            this.layoutControlItemNewDefaultShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewDefaultShipping.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItemNewDefaultShipping.Text = "Default Shipping Loan";
            this.layoutControlItemNewDefaultShipping.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewPriorityShipping
            // 
            this.layoutControlItemNewPriorityShipping.Control = this.checkEditNewPriorityShipping;
            this.layoutControlItemNewPriorityShipping.CustomizationFormText = "New Priority Shipping";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewPriorityShipping, "PriorityShipping");
            this.layoutControlItemNewPriorityShipping.Location = new System.Drawing.Point(229, 92);
            this.layoutControlItemNewPriorityShipping.Name = "layoutControlItemNewPriorityShipping";
            this.layoutControlItemNewPriorityShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewPriorityShipping.Size = new System.Drawing.Size(227, 22);
            this.layoutControlItemNewPriorityShipping.Text = "Priority Shipping";
            this.layoutControlItemNewPriorityShipping.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewDefaultShippingArticle
            // 
            this.layoutControlItemNewDefaultShippingArticle.Control = this.textEditNewDefaultShippingArticle;
            this.layoutControlItemNewDefaultShippingArticle.CustomizationFormText = "New Default Shipping Article";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewDefaultShippingArticle, "DefaultShippingMethodArticle");
            this.layoutControlItemNewDefaultShippingArticle.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemNewDefaultShippingArticle.Name = "layoutControlItemNewDefaultShippingArticle";
            this.layoutControlItemNewDefaultShippingArticle.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemNewDefaultShippingArticle.Text = "Default Shipping Article";
            this.layoutControlItemNewDefaultShippingArticle.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewAddressNumber
            // 
            this.layoutControlItemNewAddressNumber.Control = this.textEditNewAddressNumber;
            this.layoutControlItemNewAddressNumber.CustomizationFormText = "New Address Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewAddressNumber, "AddressNumber");
            this.layoutControlItemNewAddressNumber.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItemNewAddressNumber.Name = "layoutControlItemNewAddressNumber";
            this.layoutControlItemNewAddressNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewAddressNumber.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemNewAddressNumber.Text = "Address Number";
            this.layoutControlItemNewAddressNumber.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewOdysseyAddress
            // 
            this.layoutControlItemNewOdysseyAddress.Control = this.textEditNewOdysseyAddress;
            this.layoutControlItemNewOdysseyAddress.CustomizationFormText = "New Odyssey Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewOdysseyAddress, "OdysseyAddress");
            this.layoutControlItemNewOdysseyAddress.Location = new System.Drawing.Point(241, 115);
            this.layoutControlItemNewOdysseyAddress.Name = "layoutControlItemNewOdysseyAddress";
            this.layoutControlItemNewOdysseyAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewOdysseyAddress.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemNewOdysseyAddress.Text = "Odyssey Address";
            this.layoutControlItemNewOdysseyAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewTrustedSender
            // 
            this.layoutControlItemNewTrustedSender.Control = this.panelControl1;
            this.layoutControlItemNewTrustedSender.CustomizationFormText = "New Trusted Sender?";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewTrustedSender, null);
            this.layoutControlItemNewTrustedSender.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItemNewTrustedSender.Name = "layoutControlItemNewTrustedSender";
            this.layoutControlItemNewTrustedSender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewTrustedSender.Size = new System.Drawing.Size(241, 22);
            this.layoutControlItemNewTrustedSender.Text = "Trusted Sender?";
            this.layoutControlItemNewTrustedSender.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewLendingDepartmentEmail
            // 
            this.layoutControlItemNewLendingDepartmentEmail.Control = this.textEditNewLendingDepartmentEmail;
            this.layoutControlItemNewLendingDepartmentEmail.CustomizationFormText = "New Lending Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewLendingDepartmentEmail, "LendingDeptEmail");
            this.layoutControlItemNewLendingDepartmentEmail.Location = new System.Drawing.Point(241, 69);
            this.layoutControlItemNewLendingDepartmentEmail.Name = "layoutControlItemNewLendingDepartmentEmail";
            this.layoutControlItemNewLendingDepartmentEmail.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItemNewLendingDepartmentEmail.Text = "Lending Dept EMail";
            this.layoutControlItemNewLendingDepartmentEmail.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemNewBorrowingDepartmentEmail
            // 
            this.layoutControlItemNewBorrowingDepartmentEmail.Control = this.textEditNewBorrowingDepartmentEmail;
            this.layoutControlItemNewBorrowingDepartmentEmail.CustomizationFormText = "New Borrowing Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewBorrowingDepartmentEmail, "BorrowingDeptEmail");
            this.layoutControlItemNewBorrowingDepartmentEmail.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemNewBorrowingDepartmentEmail.Name = "layoutControlItemNewBorrowingDepartmentEmail";
            this.layoutControlItemNewBorrowingDepartmentEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewBorrowingDepartmentEmail.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItemNewBorrowingDepartmentEmail.Text = "Borrowing Dept EMail";
            this.layoutControlItemNewBorrowingDepartmentEmail.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupExistingLenderDetails
            // 
            this.layoutControlGroupExistingLenderDetails.CustomizationFormText = "Existing Lender Details";
            this.layoutControlGroupExistingLenderDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExistingSymbol,
            this.layoutControlItemExistingAddressNumber,
            this.layoutControlItemExistingLibraryName,
            this.layoutControlItemExistingPhone,
            this.layoutControlItemExistingLibraryBlocked,
            this.layoutControlItemExistingFax,
            this.layoutControlItemExistingOverrideOutgoing,
            this.layoutControlItemExistingArielAddress,
            this.layoutControlItemExistingOdysseyAddress,
            this.layoutControlGroupExistingBillingInformation,
            this.layoutControlGroupExistingShippingInformation,
            this.layoutControlGroupExistingIsoInformation,
            this.layoutControlItemExistingTrustedSender,
            this.layoutControlItemExistingLendingDepartmentEmail,
            this.layoutControlItemExistingBorrowingDepartmentEmail});
            this.layoutControlGroupExistingLenderDetails.Location = new System.Drawing.Point(504, 0);
            this.layoutControlGroupExistingLenderDetails.Name = "layoutControlGroupExistingLenderDetails";
            this.layoutControlGroupExistingLenderDetails.Size = new System.Drawing.Size(503, 702);
            this.layoutControlGroupExistingLenderDetails.Text = "Existing Lender Details";
            // 
            // layoutControlItemExistingSymbol
            // 
            this.layoutControlItemExistingSymbol.Control = this.textEditExistingSymbol;
            this.layoutControlItemExistingSymbol.CustomizationFormText = "Existing Symbol";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingSymbol, "LenderString");
            this.layoutControlItemExistingSymbol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExistingSymbol.Name = "layoutControlItemExistingSymbol";
            this.layoutControlItemExistingSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingSymbol.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItemExistingSymbol.Text = "Symbol";
            this.layoutControlItemExistingSymbol.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingAddressNumber
            // 
            this.layoutControlItemExistingAddressNumber.Control = this.textEditExistingAddressNumber;
            this.layoutControlItemExistingAddressNumber.CustomizationFormText = "Existing Address Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingAddressNumber, "AddressNumber");
            this.layoutControlItemExistingAddressNumber.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItemExistingAddressNumber.Name = "layoutControlItemExistingAddressNumber";
            this.layoutControlItemExistingAddressNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingAddressNumber.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemExistingAddressNumber.Text = "Address Number";
            this.layoutControlItemExistingAddressNumber.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingLibraryName
            // 
            this.layoutControlItemExistingLibraryName.Control = this.textEditExistingLibraryName;
            this.layoutControlItemExistingLibraryName.CustomizationFormText = "Existing Library Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingLibraryName, "LibraryName");
            this.layoutControlItemExistingLibraryName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemExistingLibraryName.Name = "layoutControlItemExistingLibraryName";
            this.layoutControlItemExistingLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingLibraryName.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItemExistingLibraryName.Text = "Library Name";
            this.layoutControlItemExistingLibraryName.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingPhone
            // 
            this.layoutControlItemExistingPhone.Control = this.textEditExistingPhone;
            this.layoutControlItemExistingPhone.CustomizationFormText = "Existing Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingPhone, "Phone");
            this.layoutControlItemExistingPhone.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemExistingPhone.Name = "layoutControlItemExistingPhone";
            this.layoutControlItemExistingPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingPhone.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItemExistingPhone.Text = "Phone";
            this.layoutControlItemExistingPhone.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingLibraryBlocked
            // 
            this.layoutControlItemExistingLibraryBlocked.Control = this.checkEditExistingLibraryBlocked;
            this.layoutControlItemExistingLibraryBlocked.CustomizationFormText = "Existing Library Blocked";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingLibraryBlocked, "IsBlocked");
            this.layoutControlItemExistingLibraryBlocked.Location = new System.Drawing.Point(240, 23);
            this.layoutControlItemExistingLibraryBlocked.Name = "layoutControlItemExistingLibraryBlocked";
            this.layoutControlItemExistingLibraryBlocked.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingLibraryBlocked.Size = new System.Drawing.Size(239, 22);
            this.layoutControlItemExistingLibraryBlocked.Text = "Library Blocked";
            this.layoutControlItemExistingLibraryBlocked.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingFax
            // 
            this.layoutControlItemExistingFax.Control = this.textEditExistingFax;
            this.layoutControlItemExistingFax.CustomizationFormText = "Existing Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingFax, "Fax");
            this.layoutControlItemExistingFax.Location = new System.Drawing.Point(240, 45);
            this.layoutControlItemExistingFax.Name = "layoutControlItemExistingFax";
            this.layoutControlItemExistingFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingFax.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemExistingFax.Text = "Fax";
            this.layoutControlItemExistingFax.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingOverrideOutgoing
            // 
            this.layoutControlItemExistingOverrideOutgoing.Control = this.checkEditExistingOverrideOutgoing;
            this.layoutControlItemExistingOverrideOutgoing.CustomizationFormText = "Existing Override Outgoing";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingOverrideOutgoing, "IsOdysseyOverridden");
            this.layoutControlItemExistingOverrideOutgoing.Location = new System.Drawing.Point(239, 92);
            this.layoutControlItemExistingOverrideOutgoing.Name = "layoutControlItemExistingOverrideOutgoing";
            this.layoutControlItemExistingOverrideOutgoing.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingOverrideOutgoing.Size = new System.Drawing.Size(240, 22);
            this.layoutControlItemExistingOverrideOutgoing.Text = "Override Outgoing";
            this.layoutControlItemExistingOverrideOutgoing.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingArielAddress
            // 
            this.layoutControlItemExistingArielAddress.Control = this.textEditExistingArielAddress;
            this.layoutControlItemExistingArielAddress.CustomizationFormText = "Existing Ariel Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingArielAddress, "ArielAddress");
            this.layoutControlItemExistingArielAddress.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItemExistingArielAddress.Name = "layoutControlItemExistingArielAddress";
            this.layoutControlItemExistingArielAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingArielAddress.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItemExistingArielAddress.Text = "Ariel Address";
            this.layoutControlItemExistingArielAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingOdysseyAddress
            // 
            this.layoutControlItemExistingOdysseyAddress.Control = this.textEditExistingOdysseyAddress;
            this.layoutControlItemExistingOdysseyAddress.CustomizationFormText = "Existing Odyssey Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingOdysseyAddress, "OdysseyAddress");
            this.layoutControlItemExistingOdysseyAddress.Location = new System.Drawing.Point(240, 114);
            this.layoutControlItemExistingOdysseyAddress.Name = "layoutControlItemExistingOdysseyAddress";
            this.layoutControlItemExistingOdysseyAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingOdysseyAddress.Size = new System.Drawing.Size(239, 23);
            this.layoutControlItemExistingOdysseyAddress.Text = "Odyssey Address";
            this.layoutControlItemExistingOdysseyAddress.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlGroupExistingBillingInformation
            // 
            this.layoutControlGroupExistingBillingInformation.CustomizationFormText = "Existing Billing Information";
            this.layoutControlGroupExistingBillingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExistingArticleBillingCategory,
            this.layoutControlItemExistingBillingAddress1,
            this.layoutControlItemExistingBillingAddress2,
            this.layoutControlItemExistingBillingAddress3,
            this.layoutControlItemExistingBillingAddress4,
            this.layoutControlItemExistingCopyCharge,
            this.layoutControlItemExistingLoanCharge,
            this.layoutControlItemExistingCopyrightPayer,
            this.layoutControlItemExistingOverrideIfm,
            this.layoutControlItemExistingDoclineEfts,
            this.layoutControlItemExistingBillingMethod,
            this.layoutControlItemExistingLoanBillingCategory});
            this.layoutControlGroupExistingBillingInformation.Location = new System.Drawing.Point(0, 137);
            this.layoutControlGroupExistingBillingInformation.Name = "layoutControlGroupExistingBillingInformation";
            this.layoutControlGroupExistingBillingInformation.Size = new System.Drawing.Size(479, 225);
            this.layoutControlGroupExistingBillingInformation.Text = "Billing Information";
            // 
            // layoutControlItemExistingArticleBillingCategory
            // 
            this.layoutControlItemExistingArticleBillingCategory.Control = this.textEditExistingArticleBillingCategory;
            this.layoutControlItemExistingArticleBillingCategory.CustomizationFormText = "Existing Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingArticleBillingCategory, "ArticleBillingCategory");
            this.layoutControlItemExistingArticleBillingCategory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExistingArticleBillingCategory.Name = "layoutControlItemExistingArticleBillingCategory";
            this.layoutControlItemExistingArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingArticleBillingCategory.Size = new System.Drawing.Size(227, 23);
            this.layoutControlItemExistingArticleBillingCategory.Text = "Article Category";
            this.layoutControlItemExistingArticleBillingCategory.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItemExistingBillingAddress1
            // 
            this.layoutControlItemExistingBillingAddress1.Control = this.textEditExistingBillingAddress1;
            this.layoutControlItemExistingBillingAddress1.CustomizationFormText = "Existing Billing Address 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemExistingBillingAddress1, "BillingAddress1");
            this.layoutControlItemExistingBillingAddress1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemExistingBillingAddress1.Name = "layoutControlItemExistingBillingAddress1";
            this.layoutControlItemExistingBillingAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemExistingBillingAddress1.Size = new System.Drawing.Size(455, 23);
            this.layoutControlItemExistingBillingAddress1.Text = "Address";
            this.layoutControlItemExistingBillingAddress1.TextSize = new System.Drawing.Size(111, 13);
        }
    }
}
