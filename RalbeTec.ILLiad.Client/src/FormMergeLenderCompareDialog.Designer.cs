namespace RalbeTec.ILLiad.Client
{
    partial class FormMergeLenderCompareDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceNew = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlLenderData = new DevExpress.XtraLayout.LayoutControl();
            this.textEditExistingLoanBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceExisting = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNewLoanBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingLendingDepartmentEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewLendingDepartmentEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingDefaultShippingArticle = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewDefaultShippingArticle = new DevExpress.XtraEditors.TextEdit();
            this.panelControlExistingTrustedSender = new DevExpress.XtraEditors.PanelControl();
            this.checkEditExistingOverrideTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExistingTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExistingAutoUpdateAddress = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupExistingIsoType = new DevExpress.XtraEditors.RadioGroup();
            this.textEditExistingIsoIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingIsoEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingRequesterOverride = new DevExpress.XtraEditors.TextEdit();
            this.checkEditExistingIsoEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExistingPriorityShipping = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExistingDefaultShipping = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditExistingDoclineEfts = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExistingOverrideIfm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExistingCopyrightPayer = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExistingLoanCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingCopyCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingBillingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingBillingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingBillingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingBillingAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingBillingMethod = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingArticleBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingOdysseyAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingArielAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkEditExistingOverrideOutgoing = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExistingBorrowingDepartmentEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingFax = new DevExpress.XtraEditors.TextEdit();
            this.checkEditExistingLibraryBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExistingPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingAddressNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditExistingSymbol = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupNewIsoTransport = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditNewAutoUpdateAddress = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNewAddressNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewShippingAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewShippingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewShippingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewShippingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewDefaultShipping = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNewPriorityShipping = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNewIsoEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNewISOEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNewIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewRequesterOverride = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewArielAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBorrowingDepartmentEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewFax = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNewIsBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNewIsOdysseyOverriden = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNewLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewOdysseyAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBillingAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBillingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBillingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBillingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewBillingMethod = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewArticleBillingCategory = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewCopyCharge = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNewCopyrightPayer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNewDoclineEFTS = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNewLoanCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditNewSymbol = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNewOverrideIfm = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditNewOverrideTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNewTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupLenderData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupNewLenderDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewLibraryBlocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewArielAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNewBillingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewBillingAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewBillingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewBillingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewBillingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewCopyCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewLoanCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewCopyrightPayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewOverrideIfm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewEfts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewBillingMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewLoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNewIsoInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewIsoEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewIsoType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewIsoEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewRequesterId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewIsoIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewAutoUpdateAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewOverrideOutgoing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNewShippingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNewShippingAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewShippingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewShippingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewShippingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewDefaultShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewPriorityShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewDefaultShippingArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewAddressNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewOdysseyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewTrustedSender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewLendingDepartmentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewBorrowingDepartmentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExistingLenderDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExistingSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingAddressNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingLibraryBlocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingOverrideOutgoing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingArielAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingOdysseyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExistingBillingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExistingArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBillingAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBillingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBillingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBillingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingCopyCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingLoanCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingCopyrightPayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingOverrideIfm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingDoclineEfts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBillingMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingLoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExistingShippingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExistingShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingShippingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingShippingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingShippingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingDefaultShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingPriorityShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingDefaultShippingArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExistingIsoInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExistingIsoEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingIsoEMailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingIsoType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingAutoUpdateAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingRequesterOverride = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingIsoIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingTrustedSender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingLendingDepartmentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExistingBorrowingDepartmentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonKeepNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKeepExisting = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNewCourierInfo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNewCourierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditExistingCourierInfo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemExistingCourierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderData)).BeginInit();
            this.layoutControlLenderData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLendingDepartmentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLendingDepartmentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingDefaultShippingArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewDefaultShippingArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlExistingTrustedSender)).BeginInit();
            this.panelControlExistingTrustedSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingAutoUpdateAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupExistingIsoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingIsoIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingIsoEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingRequesterOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingIsoEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingPriorityShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingDefaultShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingDoclineEfts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideIfm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingCopyrightPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLoanCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingCopyCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBillingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingOdysseyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingArielAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingOverrideOutgoing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingBorrowingDepartmentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExistingLibraryBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingAddressNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupNewIsoTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewAutoUpdateAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewAddressNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewShippingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewDefaultShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewPriorityShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewIsoEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewISOEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewRequesterOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewArielAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBorrowingDepartmentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewIsBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewIsOdysseyOverriden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewOdysseyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewBillingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewCopyCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewCopyrightPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewDoclineEFTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewLoanCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOverrideIfm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOverrideTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLenderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewLenderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLibraryBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewArielAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewBillingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCopyCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLoanCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCopyrightPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOverrideIfm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewEfts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBillingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewIsoInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewRequesterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewIsoIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewAutoUpdateAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOverrideOutgoing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNewShippingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewShippingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewDefaultShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewPriorityShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewDefaultShippingArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewAddressNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOdysseyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewTrustedSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewLendingDepartmentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewBorrowingDepartmentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingLenderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingAddressNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLibraryBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOverrideOutgoing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingArielAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOdysseyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingBillingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCopyCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLoanCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCopyrightPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingOverrideIfm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDoclineEfts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBillingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingShippingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingShippingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDefaultShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingPriorityShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingDefaultShippingArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExistingIsoInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoEMailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingAutoUpdateAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingRequesterOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingIsoIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingTrustedSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingLendingDepartmentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingBorrowingDepartmentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNewCourierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewCourierInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExistingCourierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExistingCourierInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceNew
            // 
            this.bindingSourceNew.DataSource = typeof(RalbeTec.ILLiad.Client.Lender);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlLenderData
            // 
            this.layoutControlLenderData.Controls.Add(this.textEditExistingCourierInfo);
            this.layoutControlLenderData.Controls.Add(this.textEditNewCourierInfo);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingLoanBillingCategory);
            this.layoutControlLenderData.Controls.Add(this.textEditNewLoanBillingCategory);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingLendingDepartmentEmail);
            this.layoutControlLenderData.Controls.Add(this.textEditNewLendingDepartmentEmail);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingDefaultShippingArticle);
            this.layoutControlLenderData.Controls.Add(this.textEditNewDefaultShippingArticle);
            this.layoutControlLenderData.Controls.Add(this.panelControlExistingTrustedSender);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingAutoUpdateAddress);
            this.layoutControlLenderData.Controls.Add(this.radioGroupExistingIsoType);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingIsoIpAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingIsoEmailAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingRequesterOverride);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingIsoEnabled);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingPriorityShipping);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingDefaultShipping);
            this.layoutControlLenderData.Controls.Add(this.textEdit20);
            this.layoutControlLenderData.Controls.Add(this.textEdit19);
            this.layoutControlLenderData.Controls.Add(this.textEdit18);
            this.layoutControlLenderData.Controls.Add(this.textEdit17);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingDoclineEfts);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingOverrideIfm);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingCopyrightPayer);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingLoanCharge);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingCopyCharge);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBillingAddress4);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBillingAddress3);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBillingAddress2);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBillingAddress1);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBillingMethod);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingArticleBillingCategory);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingOdysseyAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingArielAddress);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingOverrideOutgoing);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingBorrowingDepartmentEmail);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingFax);
            this.layoutControlLenderData.Controls.Add(this.checkEditExistingLibraryBlocked);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingPhone);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingLibraryName);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingAddressNumber);
            this.layoutControlLenderData.Controls.Add(this.textEditExistingSymbol);
            this.layoutControlLenderData.Controls.Add(this.radioGroupNewIsoTransport);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewAutoUpdateAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditNewAddressNumber);
            this.layoutControlLenderData.Controls.Add(this.textEditNewShippingAddress1);
            this.layoutControlLenderData.Controls.Add(this.textEditNewShippingAddress2);
            this.layoutControlLenderData.Controls.Add(this.textEditNewShippingAddress3);
            this.layoutControlLenderData.Controls.Add(this.textEditNewShippingAddress4);
            this.layoutControlLenderData.Controls.Add(this.textEditNewDefaultShipping);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewPriorityShipping);
            this.layoutControlLenderData.Controls.Add(this.textEditNewIsoEmailAddress);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewISOEnabled);
            this.layoutControlLenderData.Controls.Add(this.textEditNewIPAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditNewRequesterOverride);
            this.layoutControlLenderData.Controls.Add(this.textEditNewArielAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBorrowingDepartmentEmail);
            this.layoutControlLenderData.Controls.Add(this.textEditNewFax);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewIsBlocked);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewIsOdysseyOverriden);
            this.layoutControlLenderData.Controls.Add(this.textEditNewLibraryName);
            this.layoutControlLenderData.Controls.Add(this.textEditNewOdysseyAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditNewPhone);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBillingAddress);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBillingAddress2);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBillingAddress3);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBillingAddress4);
            this.layoutControlLenderData.Controls.Add(this.textEditNewBillingMethod);
            this.layoutControlLenderData.Controls.Add(this.textEditNewArticleBillingCategory);
            this.layoutControlLenderData.Controls.Add(this.textEditNewCopyCharge);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewCopyrightPayer);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewDoclineEFTS);
            this.layoutControlLenderData.Controls.Add(this.textEditNewLoanCharge);
            this.layoutControlLenderData.Controls.Add(this.textEditNewSymbol);
            this.layoutControlLenderData.Controls.Add(this.checkEditNewOverrideIfm);
            this.layoutControlLenderData.Controls.Add(this.panelControl1);
            this.layoutControlLenderData.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlLenderData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLenderData.Name = "layoutControlLenderData";
            this.layoutControlLenderData.Root = this.layoutControlGroupLenderData;
            this.layoutControlLenderData.Size = new System.Drawing.Size(1024, 678);
            this.layoutControlLenderData.TabIndex = 0;
            this.layoutControlLenderData.Text = "Lender Data";
            // 
            // textEditExistingLoanBillingCategory
            // 
            this.textEditExistingLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "LoanBillingCategory", true));
            this.textEditExistingLoanBillingCategory.Location = new System.Drawing.Point(871, 199);
            this.textEditExistingLoanBillingCategory.Name = "textEditExistingLoanBillingCategory";
            this.textEditExistingLoanBillingCategory.Properties.ReadOnly = true;
            this.textEditExistingLoanBillingCategory.Size = new System.Drawing.Size(110, 20);
            this.textEditExistingLoanBillingCategory.StyleController = this.layoutControlLenderData;
            this.textEditExistingLoanBillingCategory.TabIndex = 144;
            // 
            // bindingSourceExisting
            // 
            this.bindingSourceExisting.DataSource = typeof(RalbeTec.ILLiad.Client.Lender);
            // 
            // textEditNewLoanBillingCategory
            // 
            this.textEditNewLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceNew, "LoanBillingCategory", true));
            this.textEditNewLoanBillingCategory.Location = new System.Drawing.Point(368, 200);
            this.textEditNewLoanBillingCategory.Name = "textEditNewLoanBillingCategory";
            this.textEditNewLoanBillingCategory.Properties.ReadOnly = true;
            this.textEditNewLoanBillingCategory.Size = new System.Drawing.Size(110, 20);
            this.textEditNewLoanBillingCategory.StyleController = this.layoutControlLenderData;
            this.textEditNewLoanBillingCategory.TabIndex = 143;
            // 
            // textEditExistingLendingDepartmentEmail
            // 
            this.textEditExistingLendingDepartmentEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "LendingDeptEmail", true));
            this.textEditExistingLendingDepartmentEmail.Location = new System.Drawing.Point(872, 100);
            this.textEditExistingLendingDepartmentEmail.Name = "textEditExistingLendingDepartmentEmail";
            this.textEditExistingLendingDepartmentEmail.Properties.ReadOnly = true;
            this.textEditExistingLendingDepartmentEmail.Size = new System.Drawing.Size(121, 20);
            this.textEditExistingLendingDepartmentEmail.StyleController = this.layoutControlLenderData;
            this.textEditExistingLendingDepartmentEmail.TabIndex = 142;
            // 
            // textEditNewLendingDepartmentEmail
            // 
            this.textEditNewLendingDepartmentEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceNew, "LendingDeptEmail", true));
            this.textEditNewLendingDepartmentEmail.Location = new System.Drawing.Point(369, 101);
            this.textEditNewLendingDepartmentEmail.Name = "textEditNewLendingDepartmentEmail";
            this.textEditNewLendingDepartmentEmail.Properties.ReadOnly = true;
            this.textEditNewLendingDepartmentEmail.Size = new System.Drawing.Size(121, 20);
            this.textEditNewLendingDepartmentEmail.StyleController = this.layoutControlLenderData;
            this.textEditNewLendingDepartmentEmail.TabIndex = 141;
            // 
            // textEditExistingDefaultShippingArticle
            // 
            this.textEditExistingDefaultShippingArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "DefaultShippingMethodArticle", true));
            this.textEditExistingDefaultShippingArticle.Location = new System.Drawing.Point(644, 539);
            this.textEditExistingDefaultShippingArticle.Name = "textEditExistingDefaultShippingArticle";
            this.textEditExistingDefaultShippingArticle.Properties.ReadOnly = true;
            this.textEditExistingDefaultShippingArticle.Size = new System.Drawing.Size(110, 20);
            this.textEditExistingDefaultShippingArticle.StyleController = this.layoutControlLenderData;
            this.textEditExistingDefaultShippingArticle.TabIndex = 65;
            // 
            // textEditNewDefaultShippingArticle
            // 
            this.textEditNewDefaultShippingArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceNew, "DefaultShippingMethodArticle", true));
            this.textEditNewDefaultShippingArticle.Location = new System.Drawing.Point(140, 540);
            this.textEditNewDefaultShippingArticle.Name = "textEditNewDefaultShippingArticle";
            this.textEditNewDefaultShippingArticle.Properties.ReadOnly = true;
            this.textEditNewDefaultShippingArticle.Size = new System.Drawing.Size(111, 20);
            this.textEditNewDefaultShippingArticle.StyleController = this.layoutControlLenderData;
            this.textEditNewDefaultShippingArticle.TabIndex = 29;
            // 
            // panelControlExistingTrustedSender
            // 
            this.panelControlExistingTrustedSender.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlExistingTrustedSender.Controls.Add(this.checkEditExistingOverrideTrustedSender);
            this.panelControlExistingTrustedSender.Controls.Add(this.checkEditExistingTrustedSender);
            this.panelControlExistingTrustedSender.Location = new System.Drawing.Point(632, 124);
            this.panelControlExistingTrustedSender.Name = "panelControlExistingTrustedSender";
            this.panelControlExistingTrustedSender.Size = new System.Drawing.Size(121, 19);
            this.panelControlExistingTrustedSender.TabIndex = 140;
            // 
            // checkEditExistingOverrideTrustedSender
            // 
            this.checkEditExistingOverrideTrustedSender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsTrustedSenderOverridden", true));
            this.checkEditExistingOverrideTrustedSender.Location = new System.Drawing.Point(0, 0);
            this.checkEditExistingOverrideTrustedSender.Name = "checkEditExistingOverrideTrustedSender";
            this.checkEditExistingOverrideTrustedSender.Properties.Caption = "";
            this.checkEditExistingOverrideTrustedSender.Properties.ReadOnly = true;
            this.checkEditExistingOverrideTrustedSender.Size = new System.Drawing.Size(75, 19);
            this.checkEditExistingOverrideTrustedSender.TabIndex = 0;
            // 
            // checkEditExistingTrustedSender
            // 
            this.checkEditExistingTrustedSender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsTrustedSender", true));
            this.checkEditExistingTrustedSender.Location = new System.Drawing.Point(0, 0);
            this.checkEditExistingTrustedSender.Name = "checkEditExistingTrustedSender";
            this.checkEditExistingTrustedSender.Properties.Caption = "";
            this.checkEditExistingTrustedSender.Properties.ReadOnly = true;
            this.checkEditExistingTrustedSender.Size = new System.Drawing.Size(75, 19);
            this.checkEditExistingTrustedSender.TabIndex = 0;
            // 
            // checkEditExistingAutoUpdateAddress
            // 
            this.checkEditExistingAutoUpdateAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoAutoUpdateAddress", true));
            this.checkEditExistingAutoUpdateAddress.Location = new System.Drawing.Point(933, 651);
            this.checkEditExistingAutoUpdateAddress.Name = "checkEditExistingAutoUpdateAddress";
            this.checkEditExistingAutoUpdateAddress.Properties.Caption = "";
            this.checkEditExistingAutoUpdateAddress.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditExistingAutoUpdateAddress.Properties.NullText = "NO";
            this.checkEditExistingAutoUpdateAddress.Properties.ReadOnly = true;
            this.checkEditExistingAutoUpdateAddress.Properties.ValueChecked = "YES";
            this.checkEditExistingAutoUpdateAddress.Properties.ValueUnchecked = "NO";
            this.checkEditExistingAutoUpdateAddress.Size = new System.Drawing.Size(48, 19);
            this.checkEditExistingAutoUpdateAddress.StyleController = this.layoutControlLenderData;
            this.checkEditExistingAutoUpdateAddress.TabIndex = 71;
            // 
            // radioGroupExistingIsoType
            // 
            this.radioGroupExistingIsoType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoTransport", true));
            this.radioGroupExistingIsoType.Location = new System.Drawing.Point(644, 651);
            this.radioGroupExistingIsoType.Name = "radioGroupExistingIsoType";
            this.radioGroupExistingIsoType.Properties.Columns = 3;
            this.radioGroupExistingIsoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TCP", "TCP/IP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SMTP", "SMTP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NLM", "DOCLINE")});
            this.radioGroupExistingIsoType.Properties.ReadOnly = true;
            this.radioGroupExistingIsoType.Size = new System.Drawing.Size(171, 26);
            this.radioGroupExistingIsoType.StyleController = this.layoutControlLenderData;
            this.radioGroupExistingIsoType.TabIndex = 70;
            // 
            // textEditExistingIsoIpAddress
            // 
            this.textEditExistingIsoIpAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoIpAddress", true));
            this.textEditExistingIsoIpAddress.Location = new System.Drawing.Point(872, 628);
            this.textEditExistingIsoIpAddress.Name = "textEditExistingIsoIpAddress";
            this.textEditExistingIsoIpAddress.Properties.ReadOnly = true;
            this.textEditExistingIsoIpAddress.Size = new System.Drawing.Size(109, 20);
            this.textEditExistingIsoIpAddress.StyleController = this.layoutControlLenderData;
            this.textEditExistingIsoIpAddress.TabIndex = 69;
            // 
            // textEditExistingIsoEmailAddress
            // 
            this.textEditExistingIsoEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoEMailAddress", true));
            this.textEditExistingIsoEmailAddress.Location = new System.Drawing.Point(644, 628);
            this.textEditExistingIsoEmailAddress.Name = "textEditExistingIsoEmailAddress";
            this.textEditExistingIsoEmailAddress.Properties.ReadOnly = true;
            this.textEditExistingIsoEmailAddress.Size = new System.Drawing.Size(110, 20);
            this.textEditExistingIsoEmailAddress.StyleController = this.layoutControlLenderData;
            this.textEditExistingIsoEmailAddress.TabIndex = 68;
            // 
            // textEditExistingRequesterOverride
            // 
            this.textEditExistingRequesterOverride.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoRequesterId", true));
            this.textEditExistingRequesterOverride.Location = new System.Drawing.Point(872, 605);
            this.textEditExistingRequesterOverride.Name = "textEditExistingRequesterOverride";
            this.textEditExistingRequesterOverride.Properties.ReadOnly = true;
            this.textEditExistingRequesterOverride.Size = new System.Drawing.Size(109, 20);
            this.textEditExistingRequesterOverride.StyleController = this.layoutControlLenderData;
            this.textEditExistingRequesterOverride.TabIndex = 67;
            // 
            // checkEditExistingIsoEnabled
            // 
            this.checkEditExistingIsoEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExisting, "IsoEnabled", true));
            this.checkEditExistingIsoEnabled.Location = new System.Drawing.Point(644, 605);
            this.checkEditExistingIsoEnabled.Name = "checkEditExistingIsoEnabled";
            this.checkEditExistingIsoEnabled.Properties.Caption = "";
            this.checkEditExistingIsoEnabled.Properties.ReadOnly = true;
            this.checkEditExistingIsoEnabled.Size = new System.Drawing.Size(110, 19);
            this.checkEditExistingIsoEnabled.StyleController = this.layoutControlLenderData;
            this.checkEditExistingIsoEnabled.TabIndex = 66;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
