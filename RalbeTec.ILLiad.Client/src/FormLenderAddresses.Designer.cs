namespace RalbeTec.ILLiad.Client {
    partial class FormLenderAddresses {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipSettings1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipSettings8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonPrintAddress = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoliciesDirectory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAppendAddress = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemRequestCount = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageLenderAddress = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupManage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControlLenderAddress = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCourierInfo = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditLoanBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lenderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditOverrideTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.textEditLendingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDefaultShippingArticle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.libraryNotes = new RalbeTec.ILLiad.Client.Controls.LibraryNotes();
            this.panelControlTrustedSender = new DevExpress.XtraEditors.PanelControl();
            this.checkEditTrustedSender = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIsoAutoUpdateAddress = new DevExpress.XtraEditors.CheckEdit();
            this.textEditIsoRequesterIdOverride = new DevExpress.XtraEditors.TextEdit();
            this.textEditIsoEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditIsoIp = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupIsoType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditIsoEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPriorityShipping = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControlGroups = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkEditDoclineEFTS = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOverrideIFM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCopyrightPayer = new DevExpress.XtraEditors.CheckEdit();
            this.textEditBillingMethod = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoanCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditCopyCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditArticleBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBillingAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDefaultShippingLoan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBorrowingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditArielAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkEditOverrideOdysseyOutgoing = new DevExpress.XtraEditors.CheckEdit();
            this.textEditOdysseyAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditFaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddressNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditSymbol = new DevExpress.XtraEditors.TextEdit();
            this.checkEditBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGeneralInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAddressNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdysseyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArielAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEMailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrustedSender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLendingDeptEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBlocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrustedSenderOverride = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdysseyOverride = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupISOInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIsoEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemISOType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIsoEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIsoRequesterOverride = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIsoIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIsoAutoUpdateAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBillingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBillingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddressLine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddressLine3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddressLine4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyrightPayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDoclineEFTS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOverrideIFM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoanCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlLibraryNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupShippingInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShipppingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPriorityShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultShippingArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler(this.components);
            this.modifiedFieldExtenderProvider = new RalbeTec.ILLiad.Client.Providers.ModifiedFieldExtenderProvider();
            this.tabControlLenderAddress = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageLenderDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRequests = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mdiHelper = new RalbeTec.ILLiad.Client.Providers.MdiHelper(this.components);
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.formLocationHandler = new RalbeTec.ILLiad.Client.Components.FormLocationHandler(this.components);
            this.mdiTabOrderManager = new RalbeTec.ILLiad.Client.Components.MdiTabOrderManager(this.components);
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(this.components);
            this.layoutControlCourierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderAddress)).BeginInit();
            this.layoutControlLenderAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTrustedSender)).BeginInit();
            this.panelControlTrustedSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrustedSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsoAutoUpdateAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoRequesterIdOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIsoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsoEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorityShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoclineEFTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIFM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyrightPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoanCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingLoan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArielAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideOdysseyOutgoing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdysseyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneralInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArielAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEMailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrustedSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingDeptEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrustedSenderOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupISOInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemISOType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoRequesterOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoAutoUpdateAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBillingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoclineEFTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIFM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLibraryNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupShippingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShipppingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorityShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlLenderAddress)).BeginInit();
            this.tabControlLenderAddress.SuspendLayout();
            this.tabPageLenderDetails.SuspendLayout();
            this.tabPageRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCourierInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationCaption = "Lender Address";
            this.ribbon.ApplicationDocumentCaption = "X";
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSave,
            this.barButtonChangePassword,
            this.barButtonItemPoliciesDirectory,
            this.barButtonItemAppendAddress,
            this.barButtonItemClearQueue,
            this.barButtonAddRequest,
            this.barButtonSubmitFeedback,
            this.barStaticItemRequestCount,
            this.barButtonItemDelete,
            this.barButtonPrintAddress,
            this.barButtonClose});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageLenderAddress});
            this.ribbon.Size = new System.Drawing.Size(994, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonItemSave, "S");
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barButtonPrintAddress);
            this.applicationMenu.ItemLinks.Add(this.barButtonClose, true);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barButtonPrintAddress
            // 
            this.barButtonPrintAddress.Caption = "Print Address";
            this.barButtonPrintAddress.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonPrintAddress.Id = 14;
            this.barButtonPrintAddress.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonPrintAddress.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonPrintAddress.Name = "barButtonPrintAddress";
            toolTipTitleItem1.Text = "Print Address";
            superToolTipSettings1.Items.Add(toolTipTitleItem1);
            this.barButtonPrintAddress.SuperTip = superToolTipSettings1;
            this.barButtonPrintAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintAddress_ItemClick);
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "Close";
            this.barButtonClose.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close16;
            this.barButtonClose.Id = 15;
            this.barButtonClose.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close32;
            this.barButtonClose.Name = "barButtonClose";
            this.barButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClose_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonItemSave.Id = 3;
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItemSave.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonItemSave.Name = "barButtonItemSave";
            toolTipTitleItem2.Text = "Save";
            superToolTipSettings2.Items.Add(toolTipTitleItem2);
            this.barButtonItemSave.SuperTip = superToolTipSettings2;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonChangePassword
            // 
            this.barButtonChangePassword.Caption = "Change Password";
            this.barButtonChangePassword.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock16;
            this.barButtonChangePassword.Id = 4;
            this.barButtonChangePassword.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock32;
            this.barButtonChangePassword.Name = "barButtonChangePassword";
            toolTipTitleItem3.Text = "Change Password";
            superToolTipSettings3.Items.Add(toolTipTitleItem3);
            this.barButtonChangePassword.SuperTip = superToolTipSettings3;
            this.barButtonChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonChangePassword_ItemClick);
            // 
            // barButtonItemPoliciesDirectory
            // 
            this.barButtonItemPoliciesDirectory.Caption = "Policies Directory";
            this.barButtonItemPoliciesDirectory.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web16;
            this.barButtonItemPoliciesDirectory.Id = 5;
            this.barButtonItemPoliciesDirectory.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web32;
            this.barButtonItemPoliciesDirectory.Name = "barButtonItemPoliciesDirectory";
            toolTipTitleItem4.Text = "Policies Directory";
            superToolTipSettings4.Items.Add(toolTipTitleItem4);
            this.barButtonItemPoliciesDirectory.SuperTip = superToolTipSettings4;
            this.barButtonItemPoliciesDirectory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoliciesDirectory_ItemClick);
            // 
            // barButtonItemAppendAddress
            // 
            this.barButtonItemAppendAddress.Caption = "Append Address";
            this.barButtonItemAppendAddress.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord16;
            this.barButtonItemAppendAddress.Id = 7;
            this.barButtonItemAppendAddress.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
            this.barButtonItemAppendAddress.Name = "barButtonItemAppendAddress";
            toolTipTitleItem5.Text = "Append Address";
            superToolTipSettings5.Items.Add(toolTipTitleItem5);
            this.barButtonItemAppendAddress.SuperTip = superToolTipSettings5;
            this.barButtonItemAppendAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAppendAddress_ItemClick);
            // 
            // barButtonItemClearQueue
            // 
            this.barButtonItemClearQueue.Caption = "Clear Print Queue";
            this.barButtonItemClearQueue.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonItemClearQueue.Id = 8;
            this.barButtonItemClearQueue.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonItemClearQueue.Name = "barButtonItemClearQueue";
            toolTipTitleItem6.Text = "Clear Print Queue";
            superToolTipSettings6.Items.Add(toolTipTitleItem6);
            this.barButtonItemClearQueue.SuperTip = superToolTipSettings6;
            this.barButtonItemClearQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearQueue_ItemClick);
            // 
            // barButtonAddRequest
            // 
            this.barButtonAddRequest.Caption = "  Add  Request";
            this.barButtonAddRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending16;
            this.barButtonAddRequest.Id = 10;
            this.barButtonAddRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending32;
            this.barButtonAddRequest.Name = "barButtonAddRequest";
            toolTipTitleItem7.Text = "Add Request";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Add a new lending request for this lender.";
            superToolTipSettings7.Items.Add(toolTipTitleItem7);
            superToolTipSettings7.Items.Add(toolTipItem1);
            this.barButtonAddRequest.SuperTip = superToolTipSettings7;
            this.barButtonAddRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddRequest_ItemClick);
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 11;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipTitleItem8.Text = "Save Feedback";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Save Feedback";
            superToolTipSettings8.Items.Add(toolTipTitleItem8);
            superToolTipSettings8.Items.Add(toolTipItem2);
            this.barButtonSubmitFeedback.SuperTip = superToolTipSettings8;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // barStaticItemRequestCount
            // 
            this.barStaticItemRequestCount.Id = 12;
            this.barStaticItemRequestCount.Name = "barStaticItemRequestCount";
            this.barStaticItemRequestCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonItemDelete.Id = 13;
            this.barButtonItemDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // ribbonPageLenderAddress
            // 
            this.ribbonPageLenderAddress.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupManage,
            this.ribbonPageGroupPrint});
            this.ribbonPageLenderAddress.KeyTip = "H";
            this.ribbonPageLenderAddress.Name = "ribbonPageLenderAddress";
            this.ribbonPageLenderAddress.Text = "Home";
            // 
            // ribbonPageGroupManage
            // 
            this.ribbonPageGroupManage.ItemLinks.Add(this.barButtonChangePassword, "CH");
            this.ribbonPageGroupManage.ItemLinks.Add(this.barButtonAddRequest, "AD");
            this.ribbonPageGroupManage.ItemLinks.Add(this.barButtonItemPoliciesDirectory, "PO");
            this.ribbonPageGroupManage.ItemLinks.Add(this.barButtonItemDelete);
            this.ribbonPageGroupManage.KeyTip = "M";
            this.ribbonPageGroupManage.Name = "ribbonPageGroupManage";
            this.ribbonPageGroupManage.ShowCaptionButton = false;
            this.ribbonPageGroupManage.Text = "Manage";
            // 
            // ribbonPageGroupPrint
            // 
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonPrintAddress, "PA");
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonItemAppendAddress, "AP");
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonItemClearQueue, "CL");
            this.ribbonPageGroupPrint.KeyTip = "PR";
            this.ribbonPageGroupPrint.Name = "ribbonPageGroupPrint";
            this.ribbonPageGroupPrint.ShowCaptionButton = false;
            this.ribbonPageGroupPrint.Text = "Print";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemRequestCount);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 653);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(994, 31);
            // 
            // layoutControlLenderAddress
            // 
            this.layoutControlLenderAddress.Controls.Add(this.textEditCourierInfo);
            this.layoutControlLenderAddress.Controls.Add(this.comboBoxEditLoanBillingCategory);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditOverrideTrustedSender);
            this.layoutControlLenderAddress.Controls.Add(this.textEditLendingDeptEmail);
            this.layoutControlLenderAddress.Controls.Add(this.comboBoxEditDefaultShippingArticle);
            this.layoutControlLenderAddress.Controls.Add(this.libraryNotes);
            this.layoutControlLenderAddress.Controls.Add(this.panelControlTrustedSender);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditIsoAutoUpdateAddress);
            this.layoutControlLenderAddress.Controls.Add(this.textEditIsoRequesterIdOverride);
            this.layoutControlLenderAddress.Controls.Add(this.textEditIsoEmail);
            this.layoutControlLenderAddress.Controls.Add(this.textEditIsoIp);
            this.layoutControlLenderAddress.Controls.Add(this.radioGroupIsoType);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditIsoEnabled);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditPriorityShipping);
            this.layoutControlLenderAddress.Controls.Add(this.checkedListBoxControlGroups);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditDoclineEFTS);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditOverrideIFM);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditCopyrightPayer);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBillingMethod);
            this.layoutControlLenderAddress.Controls.Add(this.textEditLoanCharge);
            this.layoutControlLenderAddress.Controls.Add(this.textEditCopyCharge);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBillingAddress4);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBillingAddress3);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBillingAddress2);
            this.layoutControlLenderAddress.Controls.Add(this.comboBoxEditArticleBillingCategory);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBillingAddress1);
            this.layoutControlLenderAddress.Controls.Add(this.textEditShippingAddress4);
            this.layoutControlLenderAddress.Controls.Add(this.textEditShippingAddress3);
            this.layoutControlLenderAddress.Controls.Add(this.textEditShippingAddress2);
            this.layoutControlLenderAddress.Controls.Add(this.textEditShippingAddress1);
            this.layoutControlLenderAddress.Controls.Add(this.comboBoxEditDefaultShippingLoan);
            this.layoutControlLenderAddress.Controls.Add(this.textEditBorrowingDeptEmail);
            this.layoutControlLenderAddress.Controls.Add(this.textEditArielAddress);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditOverrideOdysseyOutgoing);
            this.layoutControlLenderAddress.Controls.Add(this.textEditOdysseyAddress);
            this.layoutControlLenderAddress.Controls.Add(this.textEditFaxNumber);
            this.layoutControlLenderAddress.Controls.Add(this.textEditPhoneNumber);
            this.layoutControlLenderAddress.Controls.Add(this.textEditLibraryName);
            this.layoutControlLenderAddress.Controls.Add(this.textEditAddressNumber);
            this.layoutControlLenderAddress.Controls.Add(this.textEditSymbol);
            this.layoutControlLenderAddress.Controls.Add(this.checkEditBlocked);
            this.layoutControlLenderAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlLenderAddress.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemArielAddress});
            this.layoutControlLenderAddress.LayoutVersion = "1";
            this.layoutControlLenderAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLenderAddress.Name = "layoutControlLenderAddress";
            this.layoutControlLenderAddress.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1295, 422, 250, 350);
            this.layoutControlLenderAddress.Root = this.layoutControlGroup1;
            this.layoutControlLenderAddress.Size = new System.Drawing.Size(988, 482);
            this.layoutControlLenderAddress.TabIndex = 1;
            this.layoutControlLenderAddress.Text = "Lender Address";
            // 
            // comboBoxEditLoanBillingCategory
            // 
            this.comboBoxEditLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LoanBillingCategory", true));
            this.comboBoxEditLoanBillingCategory.Location = new System.Drawing.Point(428, 262);
            this.comboBoxEditLoanBillingCategory.MenuManager = this.ribbon;
            this.comboBoxEditLoanBillingCategory.Name = "comboBoxEditLoanBillingCategory";
            this.comboBoxEditLoanBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditLoanBillingCategory, true);
            this.comboBoxEditLoanBillingCategory.Size = new System.Drawing.Size(91, 20);
            this.comboBoxEditLoanBillingCategory.StyleController = this.layoutControlLenderAddress;
            this.comboBoxEditLoanBillingCategory.TabIndex = 47;
            // 
            // lenderBindingSource
            // 
            this.lenderBindingSource.DataSource = typeof(Lender);
            // 
            // checkEditOverrideTrustedSender
            // 
            this.checkEditOverrideTrustedSender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsTrustedSenderOverridden", true));
            this.checkEditOverrideTrustedSender.Location = new System.Drawing.Point(390, 142);
            this.checkEditOverrideTrustedSender.Name = "checkEditOverrideTrustedSender";
            this.checkEditOverrideTrustedSender.Properties.Caption = "";
            this.checkEditOverrideTrustedSender.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditOverrideTrustedSender, true);
            this.checkEditOverrideTrustedSender.Size = new System.Drawing.Size(129, 19);
            this.checkEditOverrideTrustedSender.StyleController = this.layoutControlLenderAddress;
            this.checkEditOverrideTrustedSender.TabIndex = 12;
            // 
            // textEditLendingDeptEmail
            // 
            this.textEditLendingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LendingDeptEmail", true));
            this.textEditLendingDeptEmail.Location = new System.Drawing.Point(148, 211);
            this.textEditLendingDeptEmail.MenuManager = this.ribbon;
            this.textEditLendingDeptEmail.Name = "textEditLendingDeptEmail";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLendingDeptEmail, true);
            this.textEditLendingDeptEmail.Size = new System.Drawing.Size(371, 20);
            this.textEditLendingDeptEmail.StyleController = this.layoutControlLenderAddress;
            this.textEditLendingDeptEmail.TabIndex = 46;
            // 
            // comboBoxEditDefaultShippingArticle
            // 
            this.comboBoxEditDefaultShippingArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "DefaultShippingMethodArticle", true));
            this.comboBoxEditDefaultShippingArticle.Location = new System.Drawing.Point(671, 143);
            this.comboBoxEditDefaultShippingArticle.MenuManager = this.ribbon;
            this.comboBoxEditDefaultShippingArticle.Name = "comboBoxEditDefaultShippingArticle";
            this.comboBoxEditDefaultShippingArticle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDefaultShippingArticle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditDefaultShippingArticle, true);
            this.comboBoxEditDefaultShippingArticle.Size = new System.Drawing.Size(50, 20);
            this.comboBoxEditDefaultShippingArticle.StyleController = this.layoutControlLenderAddress;
            this.comboBoxEditDefaultShippingArticle.TabIndex = 44;
            // 
            // libraryNotes
            // 
            this.libraryNotes.addressNumber = -1;
            this.libraryNotes.Location = new System.Drawing.Point(533, 348);
            this.libraryNotes.Name = "libraryNotes";
            this.libraryNotes.Size = new System.Drawing.Size(445, 127);
            this.libraryNotes.Symbol = "";
            this.libraryNotes.TabIndex = 43;
            // 
            // panelControlTrustedSender
            // 
            this.panelControlTrustedSender.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTrustedSender.Controls.Add(this.checkEditTrustedSender);
            this.panelControlTrustedSender.Location = new System.Drawing.Point(148, 142);
            this.panelControlTrustedSender.Name = "panelControlTrustedSender";
            this.panelControlTrustedSender.Size = new System.Drawing.Size(100, 20);
            this.panelControlTrustedSender.TabIndex = 42;
            // 
            // checkEditTrustedSender
            // 
            this.checkEditTrustedSender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsTrustedSender", true));
            this.checkEditTrustedSender.Location = new System.Drawing.Point(0, 0);
            this.checkEditTrustedSender.Name = "checkEditTrustedSender";
            this.checkEditTrustedSender.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditTrustedSender, true);
            this.checkEditTrustedSender.Size = new System.Drawing.Size(343, 19);
            this.checkEditTrustedSender.TabIndex = 11;
            // 
            // checkEditIsoAutoUpdateAddress
            // 
            this.checkEditIsoAutoUpdateAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoAutoUpdateAddress", true));
            this.checkEditIsoAutoUpdateAddress.EditValue = "NO";
            this.checkEditIsoAutoUpdateAddress.Location = new System.Drawing.Point(862, 194);
            this.checkEditIsoAutoUpdateAddress.Name = "checkEditIsoAutoUpdateAddress";
            this.checkEditIsoAutoUpdateAddress.Properties.Caption = "";
            this.checkEditIsoAutoUpdateAddress.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditIsoAutoUpdateAddress.Properties.NullText = "NO";
            this.checkEditIsoAutoUpdateAddress.Properties.ValueChecked = "YES";
            this.checkEditIsoAutoUpdateAddress.Properties.ValueUnchecked = "NO";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditIsoAutoUpdateAddress, true);
            this.checkEditIsoAutoUpdateAddress.Size = new System.Drawing.Size(24, 19);
            this.checkEditIsoAutoUpdateAddress.StyleController = this.layoutControlLenderAddress;
            this.checkEditIsoAutoUpdateAddress.TabIndex = 40;
            // 
            // textEditIsoRequesterIdOverride
            // 
            this.textEditIsoRequesterIdOverride.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoRequesterId", true));
            this.textEditIsoRequesterIdOverride.Location = new System.Drawing.Point(671, 298);
            this.textEditIsoRequesterIdOverride.Name = "textEditIsoRequesterIdOverride";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditIsoRequesterIdOverride, true);
            this.textEditIsoRequesterIdOverride.Size = new System.Drawing.Size(215, 20);
            this.textEditIsoRequesterIdOverride.StyleController = this.layoutControlLenderAddress;
            this.textEditIsoRequesterIdOverride.TabIndex = 39;
            // 
            // textEditIsoEmail
            // 
            this.textEditIsoEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoEmailAddress", true));
            this.textEditIsoEmail.Location = new System.Drawing.Point(671, 275);
            this.textEditIsoEmail.Name = "textEditIsoEmail";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditIsoEmail, true);
            this.textEditIsoEmail.Size = new System.Drawing.Size(215, 20);
            this.textEditIsoEmail.StyleController = this.layoutControlLenderAddress;
            this.textEditIsoEmail.TabIndex = 38;
            // 
            // textEditIsoIp
            // 
            this.textEditIsoIp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoIPAddress", true));
            this.textEditIsoIp.Location = new System.Drawing.Point(671, 252);
            this.textEditIsoIp.Name = "textEditIsoIp";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditIsoIp, true);
            this.textEditIsoIp.Size = new System.Drawing.Size(215, 20);
            this.textEditIsoIp.StyleController = this.layoutControlLenderAddress;
            this.textEditIsoIp.TabIndex = 37;
            // 
            // radioGroupIsoType
            // 
            this.radioGroupIsoType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoTransport", true));
            this.radioGroupIsoType.Location = new System.Drawing.Point(671, 216);
            this.radioGroupIsoType.Name = "radioGroupIsoType";
            this.radioGroupIsoType.Properties.Columns = 3;
            this.radioGroupIsoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TCP", "TCP/IP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SMTP", "SMTP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NLM", "DOCLINE")});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.radioGroupIsoType, true);
            this.radioGroupIsoType.Size = new System.Drawing.Size(215, 33);
            this.radioGroupIsoType.StyleController = this.layoutControlLenderAddress;
            this.radioGroupIsoType.TabIndex = 36;
            // 
            // checkEditIsoEnabled
            // 
            this.checkEditIsoEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsoEnabled", true));
            this.checkEditIsoEnabled.Location = new System.Drawing.Point(671, 194);
            this.checkEditIsoEnabled.Name = "checkEditIsoEnabled";
            this.checkEditIsoEnabled.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditIsoEnabled, true);
            this.checkEditIsoEnabled.Size = new System.Drawing.Size(49, 19);
            this.checkEditIsoEnabled.StyleController = this.layoutControlLenderAddress;
            this.checkEditIsoEnabled.TabIndex = 35;
            // 
            // checkEditPriorityShipping
            // 
            this.checkEditPriorityShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "PriorityShipping", true));
            this.checkEditPriorityShipping.Location = new System.Drawing.Point(863, 120);
            this.checkEditPriorityShipping.Name = "checkEditPriorityShipping";
            this.checkEditPriorityShipping.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditPriorityShipping, true);
            this.checkEditPriorityShipping.Size = new System.Drawing.Size(23, 19);
            this.checkEditPriorityShipping.StyleController = this.layoutControlLenderAddress;
            this.checkEditPriorityShipping.TabIndex = 34;
            // 
            // checkedListBoxControlGroups
            // 
            this.checkedListBoxControlGroups.Location = new System.Drawing.Point(898, 26);
            this.checkedListBoxControlGroups.Name = "checkedListBoxControlGroups";
            this.checkedListBoxControlGroups.Size = new System.Drawing.Size(82, 293);
            this.checkedListBoxControlGroups.StyleController = this.layoutControlLenderAddress;
            this.checkedListBoxControlGroups.TabIndex = 33;
            // 
            // checkEditDoclineEFTS
            // 
            this.checkEditDoclineEFTS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Efts", true));
            this.checkEditDoclineEFTS.Location = new System.Drawing.Point(148, 446);
            this.checkEditDoclineEFTS.Name = "checkEditDoclineEFTS";
            this.checkEditDoclineEFTS.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditDoclineEFTS, true);
            this.checkEditDoclineEFTS.Size = new System.Drawing.Size(371, 19);
            this.checkEditDoclineEFTS.StyleController = this.layoutControlLenderAddress;
            this.checkEditDoclineEFTS.TabIndex = 30;
            // 
            // checkEditOverrideIFM
            // 
            this.checkEditOverrideIFM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "OverrideIfm", true));
            this.checkEditOverrideIFM.Location = new System.Drawing.Point(466, 424);
            this.checkEditOverrideIFM.Name = "checkEditOverrideIFM";
            this.checkEditOverrideIFM.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditOverrideIFM, true);
            this.checkEditOverrideIFM.Size = new System.Drawing.Size(53, 19);
            this.checkEditOverrideIFM.StyleController = this.layoutControlLenderAddress;
            this.checkEditOverrideIFM.TabIndex = 29;
            // 
            // checkEditCopyrightPayer
            // 
            this.checkEditCopyrightPayer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CopyrightPayer", true));
            this.checkEditCopyrightPayer.Location = new System.Drawing.Point(148, 424);
            this.checkEditCopyrightPayer.Name = "checkEditCopyrightPayer";
            this.checkEditCopyrightPayer.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditCopyrightPayer, true);
            this.checkEditCopyrightPayer.Size = new System.Drawing.Size(176, 19);
            this.checkEditCopyrightPayer.StyleController = this.layoutControlLenderAddress;
            this.checkEditCopyrightPayer.TabIndex = 28;
            // 
            // textEditBillingMethod
            // 
            this.textEditBillingMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingMethod", true));
            this.textEditBillingMethod.Location = new System.Drawing.Point(148, 401);
            this.textEditBillingMethod.Name = "textEditBillingMethod";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillingMethod, true);
            this.textEditBillingMethod.Size = new System.Drawing.Size(371, 20);
            this.textEditBillingMethod.StyleController = this.layoutControlLenderAddress;
            this.textEditBillingMethod.TabIndex = 27;
            // 
            // textEditLoanCharge
            // 
            this.textEditLoanCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LoanCharge", true));
            this.textEditLoanCharge.Location = new System.Drawing.Point(428, 378);
            this.textEditLoanCharge.Name = "textEditLoanCharge";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLoanCharge, true);
            this.textEditLoanCharge.Size = new System.Drawing.Size(91, 20);
            this.textEditLoanCharge.StyleController = this.layoutControlLenderAddress;
            this.textEditLoanCharge.TabIndex = 26;
            // 
            // textEditCopyCharge
            // 
            this.textEditCopyCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CopyCharge", true));
            this.textEditCopyCharge.Location = new System.Drawing.Point(148, 378);
            this.textEditCopyCharge.Name = "textEditCopyCharge";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditCopyCharge, true);
            this.textEditCopyCharge.Size = new System.Drawing.Size(138, 20);
            this.textEditCopyCharge.StyleController = this.layoutControlLenderAddress;
            this.textEditCopyCharge.TabIndex = 25;
            // 
            // textEditBillingAddress4
            // 
            this.textEditBillingAddress4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress4", true));
            this.textEditBillingAddress4.Location = new System.Drawing.Point(148, 355);
            this.textEditBillingAddress4.Name = "textEditBillingAddress4";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillingAddress4, true);
            this.textEditBillingAddress4.Size = new System.Drawing.Size(371, 20);
            this.textEditBillingAddress4.StyleController = this.layoutControlLenderAddress;
            this.textEditBillingAddress4.TabIndex = 24;
            // 
            // textEditBillingAddress3
            // 
            this.textEditBillingAddress3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress3", true));
            this.textEditBillingAddress3.Location = new System.Drawing.Point(148, 332);
            this.textEditBillingAddress3.Name = "textEditBillingAddress3";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillingAddress3, true);
            this.textEditBillingAddress3.Size = new System.Drawing.Size(371, 20);
            this.textEditBillingAddress3.StyleController = this.layoutControlLenderAddress;
            this.textEditBillingAddress3.TabIndex = 23;
            // 
            // textEditBillingAddress2
            // 
            this.textEditBillingAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress2", true));
            this.textEditBillingAddress2.Location = new System.Drawing.Point(148, 309);
            this.textEditBillingAddress2.Name = "textEditBillingAddress2";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillingAddress2, true);
            this.textEditBillingAddress2.Size = new System.Drawing.Size(371, 20);
            this.textEditBillingAddress2.StyleController = this.layoutControlLenderAddress;
            this.textEditBillingAddress2.TabIndex = 22;
            // 
            // comboBoxEditArticleBillingCategory
            // 
            this.comboBoxEditArticleBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArticleBillingCategory", true));
            this.comboBoxEditArticleBillingCategory.Location = new System.Drawing.Point(148, 262);
            this.comboBoxEditArticleBillingCategory.Name = "comboBoxEditArticleBillingCategory";
            this.comboBoxEditArticleBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditArticleBillingCategory, true);
            this.comboBoxEditArticleBillingCategory.Size = new System.Drawing.Size(138, 20);
            this.comboBoxEditArticleBillingCategory.StyleController = this.layoutControlLenderAddress;
            this.comboBoxEditArticleBillingCategory.TabIndex = 21;
            // 
            // textEditBillingAddress1
            // 
            this.textEditBillingAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress1", true));
            this.textEditBillingAddress1.Location = new System.Drawing.Point(148, 286);
            this.textEditBillingAddress1.Name = "textEditBillingAddress1";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillingAddress1, true);
            this.textEditBillingAddress1.Size = new System.Drawing.Size(371, 20);
            this.textEditBillingAddress1.StyleController = this.layoutControlLenderAddress;
            this.textEditBillingAddress1.TabIndex = 20;
            // 
            // textEditShippingAddress4
            // 
            this.textEditShippingAddress4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address4", true));
            this.textEditShippingAddress4.Location = new System.Drawing.Point(671, 97);
            this.textEditShippingAddress4.Name = "textEditShippingAddress4";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippingAddress4, true);
            this.textEditShippingAddress4.Size = new System.Drawing.Size(215, 20);
            this.textEditShippingAddress4.StyleController = this.layoutControlLenderAddress;
            this.textEditShippingAddress4.TabIndex = 18;
            // 
            // textEditShippingAddress3
            // 
            this.textEditShippingAddress3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address3", true));
            this.textEditShippingAddress3.Location = new System.Drawing.Point(671, 74);
            this.textEditShippingAddress3.Name = "textEditShippingAddress3";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippingAddress3, true);
            this.textEditShippingAddress3.Size = new System.Drawing.Size(215, 20);
            this.textEditShippingAddress3.StyleController = this.layoutControlLenderAddress;
            this.textEditShippingAddress3.TabIndex = 17;
            // 
            // textEditShippingAddress2
            // 
            this.textEditShippingAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address2", true));
            this.textEditShippingAddress2.Location = new System.Drawing.Point(671, 51);
            this.textEditShippingAddress2.Name = "textEditShippingAddress2";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippingAddress2, true);
            this.textEditShippingAddress2.Size = new System.Drawing.Size(215, 20);
            this.textEditShippingAddress2.StyleController = this.layoutControlLenderAddress;
            this.textEditShippingAddress2.TabIndex = 16;
            // 
            // textEditShippingAddress1
            // 
            this.textEditShippingAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address1", true));
            this.textEditShippingAddress1.Location = new System.Drawing.Point(671, 28);
            this.textEditShippingAddress1.Name = "textEditShippingAddress1";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippingAddress1, true);
            this.textEditShippingAddress1.Size = new System.Drawing.Size(215, 20);
            this.textEditShippingAddress1.StyleController = this.layoutControlLenderAddress;
            this.textEditShippingAddress1.TabIndex = 15;
            // 
            // comboBoxEditDefaultShippingLoan
            // 
            this.comboBoxEditDefaultShippingLoan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "DefaultShippingMethodLoan", true));
            this.comboBoxEditDefaultShippingLoan.Location = new System.Drawing.Point(671, 120);
            this.comboBoxEditDefaultShippingLoan.Name = "comboBoxEditDefaultShippingLoan";
            this.comboBoxEditDefaultShippingLoan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDefaultShippingLoan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditDefaultShippingLoan, true);
            this.comboBoxEditDefaultShippingLoan.Size = new System.Drawing.Size(50, 20);
            this.comboBoxEditDefaultShippingLoan.StyleController = this.layoutControlLenderAddress;
            this.comboBoxEditDefaultShippingLoan.TabIndex = 19;
            // 
            // textEditBorrowingDeptEmail
            // 
            this.textEditBorrowingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BorrowingDeptEmail", true));
            this.textEditBorrowingDeptEmail.Location = new System.Drawing.Point(148, 188);
            this.textEditBorrowingDeptEmail.Name = "textEditBorrowingDeptEmail";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBorrowingDeptEmail, true);
            this.textEditBorrowingDeptEmail.Size = new System.Drawing.Size(371, 20);
            this.textEditBorrowingDeptEmail.StyleController = this.layoutControlLenderAddress;
            this.textEditBorrowingDeptEmail.TabIndex = 14;
            // 
            // textEditArielAddress
            // 
            this.textEditArielAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArielAddress", true));
            this.textEditArielAddress.Location = new System.Drawing.Point(148, 165);
            this.textEditArielAddress.Name = "textEditArielAddress";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditArielAddress, true);
            this.textEditArielAddress.Size = new System.Drawing.Size(362, 20);
            this.textEditArielAddress.StyleController = this.layoutControlLenderAddress;
            this.textEditArielAddress.TabIndex = 13;
            // 
            // checkEditOverrideOdysseyOutgoing
            // 
            this.checkEditOverrideOdysseyOutgoing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsOdysseyOverridden", true));
            this.checkEditOverrideOdysseyOutgoing.Location = new System.Drawing.Point(455, 119);
            this.checkEditOverrideOdysseyOutgoing.Name = "checkEditOverrideOdysseyOutgoing";
            this.checkEditOverrideOdysseyOutgoing.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditOverrideOdysseyOutgoing, true);
            this.checkEditOverrideOdysseyOutgoing.Size = new System.Drawing.Size(64, 19);
            this.checkEditOverrideOdysseyOutgoing.StyleController = this.layoutControlLenderAddress;
            this.checkEditOverrideOdysseyOutgoing.TabIndex = 12;
            // 
            // textEditOdysseyAddress
            // 
            this.textEditOdysseyAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "OdysseyAddress", true));
            this.textEditOdysseyAddress.Location = new System.Drawing.Point(148, 119);
            this.textEditOdysseyAddress.Name = "textEditOdysseyAddress";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditOdysseyAddress, true);
            this.textEditOdysseyAddress.Size = new System.Drawing.Size(165, 20);
            this.textEditOdysseyAddress.StyleController = this.layoutControlLenderAddress;
            this.textEditOdysseyAddress.TabIndex = 10;
            // 
            // textEditFaxNumber
            // 
            this.textEditFaxNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Fax", true));
            this.textEditFaxNumber.EditValue = "";
            this.textEditFaxNumber.Location = new System.Drawing.Point(425, 96);
            this.textEditFaxNumber.Name = "textEditFaxNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditFaxNumber, true);
            this.textEditFaxNumber.Size = new System.Drawing.Size(94, 20);
            this.textEditFaxNumber.StyleController = this.layoutControlLenderAddress;
            this.textEditFaxNumber.TabIndex = 9;
            // 
            // textEditPhoneNumber
            // 
            this.textEditPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Phone", true));
            this.textEditPhoneNumber.Location = new System.Drawing.Point(148, 96);
            this.textEditPhoneNumber.Name = "textEditPhoneNumber";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditPhoneNumber, true);
            this.textEditPhoneNumber.Size = new System.Drawing.Size(165, 20);
            this.textEditPhoneNumber.StyleController = this.layoutControlLenderAddress;
            this.textEditPhoneNumber.TabIndex = 8;
            // 
            // textEditLibraryName
            // 
            this.textEditLibraryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LibraryName", true));
            this.textEditLibraryName.Location = new System.Drawing.Point(148, 73);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLibraryName, true);
            this.textEditLibraryName.Size = new System.Drawing.Size(371, 20);
            this.textEditLibraryName.StyleController = this.layoutControlLenderAddress;
            this.textEditLibraryName.TabIndex = 7;
            // 
            // textEditAddressNumber
            // 
            this.textEditAddressNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "AddressNumber", true));
            this.textEditAddressNumber.Location = new System.Drawing.Point(457, 28);
            this.textEditAddressNumber.Name = "textEditAddressNumber";
            this.textEditAddressNumber.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditAddressNumber, true);
            this.textEditAddressNumber.Size = new System.Drawing.Size(62, 20);
            this.textEditAddressNumber.StyleController = this.layoutControlLenderAddress;
            this.textEditAddressNumber.TabIndex = 5;
            // 
            // textEditSymbol
            // 
            this.textEditSymbol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LenderString", true));
            this.textEditSymbol.Location = new System.Drawing.Point(148, 28);
            this.textEditSymbol.Name = "textEditSymbol";
            this.textEditSymbol.Properties.ReadOnly = true;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditSymbol, true);
            this.textEditSymbol.Size = new System.Drawing.Size(167, 20);
            this.textEditSymbol.StyleController = this.layoutControlLenderAddress;
            this.textEditSymbol.TabIndex = 4;
            // 
            // checkEditBlocked
            // 
            this.checkEditBlocked.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "IsBlocked", true));
            this.checkEditBlocked.Location = new System.Drawing.Point(148, 51);
            this.checkEditBlocked.Name = "checkEditBlocked";
            this.checkEditBlocked.Properties.Caption = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditBlocked, true);
            this.checkEditBlocked.Size = new System.Drawing.Size(371, 19);
            this.checkEditBlocked.StyleController = this.layoutControlLenderAddress;
            this.checkEditBlocked.TabIndex = 6;
            this.checkEditBlocked.CheckedChanged += new System.EventHandler(this.checkEditBlocked_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneralInformation,
            this.layoutControlGroupISOInformation,
            this.layoutControlGroupBillingInformation,
            this.layoutControlGroupNotes,
            this.layoutControlGroupShippingInformation,
            this.layoutControlGroupGroups});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(988, 482);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupGeneralInformation
            // 
            this.layoutControlGroupGeneralInformation.CustomizationFormText = "General Information Group";
            this.layoutControlGroupGeneralInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAddressNumber,
            this.layoutControlItemPhoneNumber,
            this.layoutControlItemFax,
            this.layoutControlItemOdysseyAddress,
            this.layoutControlItemEMailAddress,
            this.layoutControlItemTrustedSender,
            this.layoutControlItemLendingDeptEmail,
            this.layoutControlItemLibraryName,
            this.layoutControlItemSymbol,
            this.layoutControlItemBlocked,
            this.layoutControlItemTrustedSenderOverride,
            this.layoutControlItemOdysseyOverride,
            this.layoutControlCourierInfo});
            this.layoutControlGroupGeneralInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneralInformation.Name = "layoutControlGroupGeneralInformation";
            this.layoutControlGroupGeneralInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupGeneralInformation.Size = new System.Drawing.Size(523, 234);
            this.layoutControlGroupGeneralInformation.Text = "General Information";
            // 
            // layoutControlItemAddressNumber
            // 
            this.layoutControlItemAddressNumber.Control = this.textEditAddressNumber;
            this.layoutControlItemAddressNumber.CustomizationFormText = "Address Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressNumber, "AddressNumber");
            this.layoutControlItemAddressNumber.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItemAddressNumber.Name = "layoutControlItemAddressNumber";
            this.layoutControlItemAddressNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressNumber.Size = new System.Drawing.Size(204, 23);
            this.layoutControlItemAddressNumber.Text = "Address Number";
            this.layoutControlItemAddressNumber.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemPhoneNumber
            // 
            this.layoutControlItemPhoneNumber.Control = this.textEditPhoneNumber;
            this.layoutControlItemPhoneNumber.CustomizationFormText = "Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPhoneNumber, "Phone");
            this.layoutControlItemPhoneNumber.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemPhoneNumber.Name = "layoutControlItemPhoneNumber";
            this.layoutControlItemPhoneNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPhoneNumber.Size = new System.Drawing.Size(307, 23);
            this.layoutControlItemPhoneNumber.Text = "Phone";
            this.layoutControlItemPhoneNumber.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemFax
            // 
            this.layoutControlItemFax.Control = this.textEditFaxNumber;
            this.layoutControlItemFax.CustomizationFormText = "Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemFax, "Fax");
            this.layoutControlItemFax.Location = new System.Drawing.Point(307, 68);
            this.layoutControlItemFax.Name = "layoutControlItemFax";
            this.layoutControlItemFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemFax.Size = new System.Drawing.Size(206, 23);
            this.layoutControlItemFax.Text = "Fax";
            this.layoutControlItemFax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFax.TextSize = new System.Drawing.Size(103, 20);
            this.layoutControlItemFax.TextToControlDistance = 5;
            // 
            // layoutControlItemOdysseyAddress
            // 
            this.layoutControlItemOdysseyAddress.Control = this.textEditOdysseyAddress;
            this.layoutControlItemOdysseyAddress.CustomizationFormText = "Odyssey Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdysseyAddress, "OdysseyAddress");
            this.layoutControlItemOdysseyAddress.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItemOdysseyAddress.Name = "layoutControlItemOdysseyAddress";
            this.layoutControlItemOdysseyAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOdysseyAddress.Size = new System.Drawing.Size(307, 23);
            this.layoutControlItemOdysseyAddress.Text = "Odyssey Address";
            this.layoutControlItemOdysseyAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemArielAddress
            // 
            this.layoutControlItemArielAddress.Control = this.textEditArielAddress;
            this.layoutControlItemArielAddress.CustomizationFormText = "Ariel Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArielAddress, "ArielAddress");
            this.layoutControlItemArielAddress.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItemArielAddress.Name = "layoutControlItemArielAddress";
            this.layoutControlItemArielAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArielAddress.Size = new System.Drawing.Size(504, 23);
            this.layoutControlItemArielAddress.Text = "Ariel Address";
            this.layoutControlItemArielAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemEMailAddress
            // 
            this.layoutControlItemEMailAddress.Control = this.textEditBorrowingDeptEmail;
            this.layoutControlItemEMailAddress.CustomizationFormText = "Borrowing Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemEMailAddress, "BorrowingDeptEmail");
            this.layoutControlItemEMailAddress.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItemEMailAddress.Name = "layoutControlItemEMailAddress";
            this.layoutControlItemEMailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemEMailAddress.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemEMailAddress.Text = "Borrowing Department EMail";
            this.layoutControlItemEMailAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemTrustedSender
            // 
            this.layoutControlItemTrustedSender.Control = this.panelControlTrustedSender;
            this.layoutControlItemTrustedSender.CustomizationFormText = "Trusted Sender";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTrustedSender, null);
            this.layoutControlItemTrustedSender.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItemTrustedSender.Name = "layoutControlItemTrustedSender";
            this.layoutControlItemTrustedSender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTrustedSender.Size = new System.Drawing.Size(242, 23);
            this.layoutControlItemTrustedSender.Text = "Trusted Sender?";
            this.layoutControlItemTrustedSender.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLendingDeptEmail
            // 
            this.layoutControlItemLendingDeptEmail.Control = this.textEditLendingDeptEmail;
            this.layoutControlItemLendingDeptEmail.CustomizationFormText = "Lending Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLendingDeptEmail, "LendingDeptEmail");
            this.layoutControlItemLendingDeptEmail.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItemLendingDeptEmail.Name = "layoutControlItemLendingDeptEmail";
            this.layoutControlItemLendingDeptEmail.Size = new System.Drawing.Size(513, 24);
            this.layoutControlItemLendingDeptEmail.Text = "Lending Department EMail";
            this.layoutControlItemLendingDeptEmail.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLibraryName
            // 
            this.layoutControlItemLibraryName.Control = this.textEditLibraryName;
            this.layoutControlItemLibraryName.CustomizationFormText = "Library Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLibraryName, "LibraryName");
            this.layoutControlItemLibraryName.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItemLibraryName.Name = "layoutControlItemLibraryName";
            this.layoutControlItemLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLibraryName.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemLibraryName.Text = "Library Name";
            this.layoutControlItemLibraryName.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemSymbol
            // 
            this.layoutControlItemSymbol.Control = this.textEditSymbol;
            this.layoutControlItemSymbol.CustomizationFormText = "Symbol";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemSymbol, "LenderString");
            this.layoutControlItemSymbol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSymbol.Name = "layoutControlItemSymbol";
            this.layoutControlItemSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSymbol.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemSymbol.Text = "Symbol";
            this.layoutControlItemSymbol.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBlocked
            // 
            this.layoutControlItemBlocked.Control = this.checkEditBlocked;
            this.layoutControlItemBlocked.CustomizationFormText = "Library Blocked";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBlocked, "IsBlocked");
            this.layoutControlItemBlocked.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemBlocked.Name = "layoutControlItemBlocked";
            this.layoutControlItemBlocked.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBlocked.Size = new System.Drawing.Size(513, 22);
            this.layoutControlItemBlocked.Text = "Library Blocked";
            this.layoutControlItemBlocked.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemTrustedSenderOverride
            // 
            this.layoutControlItemTrustedSenderOverride.Control = this.checkEditOverrideTrustedSender;
            this.layoutControlItemTrustedSenderOverride.CustomizationFormText = "Override Trusted Sender";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTrustedSenderOverride, "IsTrustedSenderOverridden");
            this.layoutControlItemTrustedSenderOverride.Location = new System.Drawing.Point(242, 114);
            this.layoutControlItemTrustedSenderOverride.Name = "layoutControlItemTrustedSenderOverride";
            this.layoutControlItemTrustedSenderOverride.Size = new System.Drawing.Size(271, 23);
            this.layoutControlItemTrustedSenderOverride.Text = "Override Trusted Sender?";
            this.layoutControlItemTrustedSenderOverride.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemOdysseyOverride
            // 
            this.layoutControlItemOdysseyOverride.Control = this.checkEditOverrideOdysseyOutgoing;
            this.layoutControlItemOdysseyOverride.CustomizationFormText = "Override Outgoing";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdysseyOverride, "IsOdysseyOverridden");
            this.layoutControlItemOdysseyOverride.Location = new System.Drawing.Point(307, 91);
            this.layoutControlItemOdysseyOverride.Name = "layoutControlItemOdysseyOverride";
            this.layoutControlItemOdysseyOverride.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOdysseyOverride.Size = new System.Drawing.Size(206, 23);
            this.layoutControlItemOdysseyOverride.Text = "Override Outgoing";
            this.layoutControlItemOdysseyOverride.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlGroupISOInformation
            // 
            this.layoutControlGroupISOInformation.CustomizationFormText = "ISO Information Group";
            this.layoutControlGroupISOInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIsoEnabled,
            this.layoutControlItemISOType,
            this.layoutControlItemIsoEmailAddress,
            this.layoutControlItemIsoRequesterOverride,
            this.layoutControlItemIsoIpAddress,
            this.layoutControlItemIsoAutoUpdateAddress});
            this.layoutControlGroupISOInformation.Location = new System.Drawing.Point(523, 166);
            this.layoutControlGroupISOInformation.Name = "layoutControlGroupISOInformation";
            this.layoutControlGroupISOInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupISOInformation.Size = new System.Drawing.Size(367, 154);
            this.layoutControlGroupISOInformation.Text = "ISO Information";
            // 
            // layoutControlItemIsoEnabled
            // 
            this.layoutControlItemIsoEnabled.Control = this.checkEditIsoEnabled;
            this.layoutControlItemIsoEnabled.CustomizationFormText = "ISO Enabled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemIsoEnabled, "IsoEnabled");
            this.layoutControlItemIsoEnabled.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIsoEnabled.Name = "layoutControlItemIsoEnabled";
            this.layoutControlItemIsoEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIsoEnabled.Size = new System.Drawing.Size(191, 22);
            this.layoutControlItemIsoEnabled.Text = "ISO Enabled";
            this.layoutControlItemIsoEnabled.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemISOType
            // 
            this.layoutControlItemISOType.Control = this.radioGroupIsoType;
            this.layoutControlItemISOType.CustomizationFormText = "ISO Type";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemISOType, "IsoTransport");
            this.layoutControlItemISOType.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemISOType.Name = "layoutControlItemISOType";
            this.layoutControlItemISOType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemISOType.Size = new System.Drawing.Size(357, 36);
            this.layoutControlItemISOType.Text = "ISO Type";
            this.layoutControlItemISOType.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemIsoEmailAddress
            // 
            this.layoutControlItemIsoEmailAddress.Control = this.textEditIsoEmail;
            this.layoutControlItemIsoEmailAddress.CustomizationFormText = "EMail Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemIsoEmailAddress, "IsoEmailAddress");
            this.layoutControlItemIsoEmailAddress.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItemIsoEmailAddress.Name = "layoutControlItemIsoEmailAddress";
            this.layoutControlItemIsoEmailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIsoEmailAddress.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemIsoEmailAddress.Text = "EMail Address";
            this.layoutControlItemIsoEmailAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemIsoRequesterOverride
            // 
            this.layoutControlItemIsoRequesterOverride.Control = this.textEditIsoRequesterIdOverride;
            this.layoutControlItemIsoRequesterOverride.CustomizationFormText = "Requester Override";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemIsoRequesterOverride, "IsoRequesterId");
            this.layoutControlItemIsoRequesterOverride.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemIsoRequesterOverride.Name = "layoutControlItemIsoRequesterOverride";
            this.layoutControlItemIsoRequesterOverride.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIsoRequesterOverride.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemIsoRequesterOverride.Text = "Requester Override";
            this.layoutControlItemIsoRequesterOverride.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemIsoIpAddress
            // 
            this.layoutControlItemIsoIpAddress.Control = this.textEditIsoIp;
            this.layoutControlItemIsoIpAddress.CustomizationFormText = "IP Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemIsoIpAddress, "IsoIPAddress");
            this.layoutControlItemIsoIpAddress.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemIsoIpAddress.Name = "layoutControlItemIsoIpAddress";
            this.layoutControlItemIsoIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIsoIpAddress.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemIsoIpAddress.Text = "IP Address";
            this.layoutControlItemIsoIpAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemIsoAutoUpdateAddress
            // 
            this.layoutControlItemIsoAutoUpdateAddress.Control = this.checkEditIsoAutoUpdateAddress;
            this.layoutControlItemIsoAutoUpdateAddress.CustomizationFormText = "Auto Update Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemIsoAutoUpdateAddress, "IsoAutoUpdateAddress");
            this.layoutControlItemIsoAutoUpdateAddress.Location = new System.Drawing.Point(191, 0);
            this.layoutControlItemIsoAutoUpdateAddress.Name = "layoutControlItemIsoAutoUpdateAddress";
            this.layoutControlItemIsoAutoUpdateAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIsoAutoUpdateAddress.Size = new System.Drawing.Size(166, 22);
            this.layoutControlItemIsoAutoUpdateAddress.Text = "Auto Update Address";
            this.layoutControlItemIsoAutoUpdateAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlGroupBillingInformation
            // 
            this.layoutControlGroupBillingInformation.CustomizationFormText = "Billing Information";
            this.layoutControlGroupBillingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBillingAddress,
            this.layoutControlItemArticleBillingCategory,
            this.layoutControlItemBillingAddressLine2,
            this.layoutControlItemBillingAddressLine3,
            this.layoutControlItemBillingAddressLine4,
            this.layoutControlItemCopyCharge,
            this.layoutControlItemBillingMethod,
            this.layoutControlItemCopyrightPayer,
            this.layoutControlItemDoclineEFTS,
            this.layoutControlItemOverrideIFM,
            this.layoutControlItemLoanCharge,
            this.layoutControlItemLoanBillingCategory});
            this.layoutControlGroupBillingInformation.Location = new System.Drawing.Point(0, 234);
            this.layoutControlGroupBillingInformation.Name = "layoutControlGroupBillingInformation";
            this.layoutControlGroupBillingInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupBillingInformation.Size = new System.Drawing.Size(523, 243);
            this.layoutControlGroupBillingInformation.Text = "Billing Information";
            // 
            // layoutControlItemBillingAddress
            // 
            this.layoutControlItemBillingAddress.Control = this.textEditBillingAddress1;
            this.layoutControlItemBillingAddress.CustomizationFormText = "Billing Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddress, "BillingAddress1");
            this.layoutControlItemBillingAddress.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemBillingAddress.Name = "layoutControlItemBillingAddress";
            this.layoutControlItemBillingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddress.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemBillingAddress.Text = "Billing Address";
            this.layoutControlItemBillingAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemArticleBillingCategory
            // 
            this.layoutControlItemArticleBillingCategory.Control = this.comboBoxEditArticleBillingCategory;
            this.layoutControlItemArticleBillingCategory.CustomizationFormText = "Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArticleBillingCategory, "ArticleBillingCategory");
            this.layoutControlItemArticleBillingCategory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemArticleBillingCategory.Name = "layoutControlItemArticleBillingCategory";
            this.layoutControlItemArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleBillingCategory.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItemArticleBillingCategory.Text = "Article Billing Category";
            this.layoutControlItemArticleBillingCategory.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillingAddressLine2
            // 
            this.layoutControlItemBillingAddressLine2.Control = this.textEditBillingAddress2;
            this.layoutControlItemBillingAddressLine2.CustomizationFormText = "Billing Address Line Two";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddressLine2, "BillingAddress2");
            this.layoutControlItemBillingAddressLine2.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemBillingAddressLine2.Name = "layoutControlItemBillingAddressLine2";
            this.layoutControlItemBillingAddressLine2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddressLine2.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemBillingAddressLine2.Text = "Address Line 2";
            this.layoutControlItemBillingAddressLine2.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddressLine2.TextVisible = false;
            // 
            // layoutControlItemBillingAddressLine3
            // 
            this.layoutControlItemBillingAddressLine3.Control = this.textEditBillingAddress3;
            this.layoutControlItemBillingAddressLine3.CustomizationFormText = "Billing Address Line Three";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddressLine3, "BillingAddress3");
            this.layoutControlItemBillingAddressLine3.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemBillingAddressLine3.Name = "layoutControlItemBillingAddressLine3";
            this.layoutControlItemBillingAddressLine3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddressLine3.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemBillingAddressLine3.Text = "Address Line 3";
            this.layoutControlItemBillingAddressLine3.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddressLine3.TextVisible = false;
            // 
            // layoutControlItemBillingAddressLine4
            // 
            this.layoutControlItemBillingAddressLine4.Control = this.textEditBillingAddress4;
            this.layoutControlItemBillingAddressLine4.CustomizationFormText = "Billing Address Line Four";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddressLine4, "BillingAddress4");
            this.layoutControlItemBillingAddressLine4.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItemBillingAddressLine4.Name = "layoutControlItemBillingAddressLine4";
            this.layoutControlItemBillingAddressLine4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddressLine4.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemBillingAddressLine4.Text = "Address Line 4";
            this.layoutControlItemBillingAddressLine4.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddressLine4.TextVisible = false;
            // 
            // layoutControlItemCopyCharge
            // 
            this.layoutControlItemCopyCharge.Control = this.textEditCopyCharge;
            this.layoutControlItemCopyCharge.CustomizationFormText = "Copy Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCopyCharge, "CopyCharge");
            this.layoutControlItemCopyCharge.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItemCopyCharge.Name = "layoutControlItemCopyCharge";
            this.layoutControlItemCopyCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCopyCharge.Size = new System.Drawing.Size(280, 23);
            this.layoutControlItemCopyCharge.Text = "Copy Charge";
            this.layoutControlItemCopyCharge.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillingMethod
            // 
            this.layoutControlItemBillingMethod.Control = this.textEditBillingMethod;
            this.layoutControlItemBillingMethod.CustomizationFormText = "Billing Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingMethod, "BillingMethod");
            this.layoutControlItemBillingMethod.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItemBillingMethod.Name = "layoutControlItemBillingMethod";
            this.layoutControlItemBillingMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingMethod.Size = new System.Drawing.Size(513, 23);
            this.layoutControlItemBillingMethod.Text = "Billing Method";
            this.layoutControlItemBillingMethod.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemCopyrightPayer
            // 
            this.layoutControlItemCopyrightPayer.Control = this.checkEditCopyrightPayer;
            this.layoutControlItemCopyrightPayer.CustomizationFormText = "Copyright Payer";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCopyrightPayer, "CopyrightPayer");
            this.layoutControlItemCopyrightPayer.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItemCopyrightPayer.Name = "layoutControlItemCopyrightPayer";
            this.layoutControlItemCopyrightPayer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCopyrightPayer.Size = new System.Drawing.Size(318, 22);
            this.layoutControlItemCopyrightPayer.Text = "Copyright Payer";
            this.layoutControlItemCopyrightPayer.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemDoclineEFTS
            // 
            this.layoutControlItemDoclineEFTS.Control = this.checkEditDoclineEFTS;
            this.layoutControlItemDoclineEFTS.CustomizationFormText = "Docline EFTS";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDoclineEFTS, "Efts");
            this.layoutControlItemDoclineEFTS.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItemDoclineEFTS.Name = "layoutControlItemDoclineEFTS";
            this.layoutControlItemDoclineEFTS.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDoclineEFTS.Size = new System.Drawing.Size(513, 32);
            this.layoutControlItemDoclineEFTS.Text = "Docline EFTS";
            this.layoutControlItemDoclineEFTS.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemOverrideIFM
            // 
            this.layoutControlItemOverrideIFM.Control = this.checkEditOverrideIFM;
            this.layoutControlItemOverrideIFM.CustomizationFormText = "Override IFM";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOverrideIFM, "OverrideIfm");
            this.layoutControlItemOverrideIFM.Location = new System.Drawing.Point(318, 162);
            this.layoutControlItemOverrideIFM.Name = "layoutControlItemOverrideIFM";
            this.layoutControlItemOverrideIFM.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOverrideIFM.Size = new System.Drawing.Size(195, 22);
            this.layoutControlItemOverrideIFM.Text = "Override IFM";
            this.layoutControlItemOverrideIFM.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLoanCharge
            // 
            this.layoutControlItemLoanCharge.Control = this.textEditLoanCharge;
            this.layoutControlItemLoanCharge.CustomizationFormText = "Loan Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLoanCharge, "LoanCharge");
            this.layoutControlItemLoanCharge.Location = new System.Drawing.Point(280, 116);
            this.layoutControlItemLoanCharge.Name = "layoutControlItemLoanCharge";
            this.layoutControlItemLoanCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLoanCharge.Size = new System.Drawing.Size(233, 23);
            this.layoutControlItemLoanCharge.Text = "Loan Charge";
            this.layoutControlItemLoanCharge.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLoanBillingCategory
            // 
            this.layoutControlItemLoanBillingCategory.Control = this.comboBoxEditLoanBillingCategory;
            this.layoutControlItemLoanBillingCategory.CustomizationFormText = "Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLoanBillingCategory, "LoanBillingCategory");
            this.layoutControlItemLoanBillingCategory.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItemLoanBillingCategory.Name = "layoutControlItemLoanBillingCategory";
            this.layoutControlItemLoanBillingCategory.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItemLoanBillingCategory.Text = "Loan Billing Category";
            this.layoutControlItemLoanBillingCategory.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlGroupNotes
            // 
            this.layoutControlGroupNotes.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlLibraryNotes});
            this.layoutControlGroupNotes.Location = new System.Drawing.Point(523, 320);
            this.layoutControlGroupNotes.Name = "layoutControlGroupNotes";
            this.layoutControlGroupNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupNotes.Size = new System.Drawing.Size(459, 157);
            this.layoutControlGroupNotes.Text = "Notes";
            // 
            // layoutControlLibraryNotes
            // 
            this.layoutControlLibraryNotes.Control = this.libraryNotes;
            this.layoutControlLibraryNotes.CustomizationFormText = "Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLibraryNotes, null);
            this.layoutControlLibraryNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLibraryNotes.Name = "layoutControlLibraryNotes";
            this.layoutControlLibraryNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLibraryNotes.Size = new System.Drawing.Size(449, 130);
            this.layoutControlLibraryNotes.Text = "Notes";
            this.layoutControlLibraryNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlLibraryNotes.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlLibraryNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlLibraryNotes.TextToControlDistance = 0;
            this.layoutControlLibraryNotes.TextVisible = false;
            // 
            // layoutControlGroupShippingInformation
            // 
            this.layoutControlGroupShippingInformation.CustomizationFormText = "Shipping Information Group";
            this.layoutControlGroupShippingInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemShippingAddress,
            this.layoutControlItemShippingAddress2,
            this.layoutControlItemShipppingAddress3,
            this.layoutControlItemShippingAddress4,
            this.layoutControlItemDefaultShipping,
            this.layoutControlItemPriorityShipping,
            this.layoutControlItemDefaultShippingArticle});
            this.layoutControlGroupShippingInformation.Location = new System.Drawing.Point(523, 0);
            this.layoutControlGroupShippingInformation.Name = "layoutControlGroupShippingInformation";
            this.layoutControlGroupShippingInformation.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutControlGroupShippingInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupShippingInformation.Size = new System.Drawing.Size(367, 166);
            this.layoutControlGroupShippingInformation.Text = "Shipping Information";
            // 
            // layoutControlItemShippingAddress
            // 
            this.layoutControlItemShippingAddress.Control = this.textEditShippingAddress1;
            this.layoutControlItemShippingAddress.CustomizationFormText = "Shipping Address Line One";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress, "Address1");
            this.layoutControlItemShippingAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemShippingAddress.Name = "layoutControlItemShippingAddress";
            this.layoutControlItemShippingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemShippingAddress.Text = "Shipping Address";
            this.layoutControlItemShippingAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemShippingAddress2
            // 
            this.layoutControlItemShippingAddress2.Control = this.textEditShippingAddress2;
            this.layoutControlItemShippingAddress2.CustomizationFormText = "Shipping Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress2, "Address2");
            this.layoutControlItemShippingAddress2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemShippingAddress2.Name = "layoutControlItemShippingAddress2";
            this.layoutControlItemShippingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress2.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemShippingAddress2.Text = "Shipping Address";
            this.layoutControlItemShippingAddress2.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShippingAddress2.TextVisible = false;
            // 
            // layoutControlItemShipppingAddress3
            // 
            this.layoutControlItemShipppingAddress3.Control = this.textEditShippingAddress3;
            this.layoutControlItemShipppingAddress3.CustomizationFormText = "Shipping Address Line Three";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShipppingAddress3, "Address3");
            this.layoutControlItemShipppingAddress3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemShipppingAddress3.Name = "layoutControlItemShipppingAddress3";
            this.layoutControlItemShipppingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShipppingAddress3.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemShipppingAddress3.Text = "Shipping Address Line Three";
            this.layoutControlItemShipppingAddress3.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShipppingAddress3.TextVisible = false;
            // 
            // layoutControlItemShippingAddress4
            // 
            this.layoutControlItemShippingAddress4.Control = this.textEditShippingAddress4;
            this.layoutControlItemShippingAddress4.CustomizationFormText = "Shipping Address Line Four";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress4, "Address4");
            this.layoutControlItemShippingAddress4.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemShippingAddress4.Name = "layoutControlItemShippingAddress4";
            this.layoutControlItemShippingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress4.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItemShippingAddress4.Text = "Shipping Address Line Four";
            this.layoutControlItemShippingAddress4.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShippingAddress4.TextVisible = false;
            // 
            // layoutControlItemDefaultShipping
            // 
            this.layoutControlItemDefaultShipping.Control = this.comboBoxEditDefaultShippingLoan;
            this.layoutControlItemDefaultShipping.CustomizationFormText = "Default Shipping Loan";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDefaultShipping, "DefaultShippingMethodLoan");
            this.layoutControlItemDefaultShipping.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemDefaultShipping.Name = "layoutControlItemDefaultShipping";
            this.layoutControlItemDefaultShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDefaultShipping.Size = new System.Drawing.Size(192, 23);
            this.layoutControlItemDefaultShipping.Text = "Default Shipping Loan";
            this.layoutControlItemDefaultShipping.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemPriorityShipping
            // 
            this.layoutControlItemPriorityShipping.Control = this.checkEditPriorityShipping;
            this.layoutControlItemPriorityShipping.CustomizationFormText = "Priority Shipping";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPriorityShipping, "PriorityShipping");
            this.layoutControlItemPriorityShipping.Location = new System.Drawing.Point(192, 92);
            this.layoutControlItemPriorityShipping.Name = "layoutControlItemPriorityShipping";
            this.layoutControlItemPriorityShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPriorityShipping.Size = new System.Drawing.Size(165, 47);
            this.layoutControlItemPriorityShipping.Text = "Priority Shipping";
            this.layoutControlItemPriorityShipping.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemDefaultShippingArticle
            // 
            this.layoutControlItemDefaultShippingArticle.Control = this.comboBoxEditDefaultShippingArticle;
            this.layoutControlItemDefaultShippingArticle.CustomizationFormText = "Default Shipping Article";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDefaultShippingArticle, "DefaultShippingMethodArticle");
            this.layoutControlItemDefaultShippingArticle.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemDefaultShippingArticle.Name = "layoutControlItemDefaultShippingArticle";
            this.layoutControlItemDefaultShippingArticle.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItemDefaultShippingArticle.Text = "Default Shipping Article";
            this.layoutControlItemDefaultShippingArticle.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlGroupGroups
            // 
            this.layoutControlGroupGroups.CustomizationFormText = "Groups Group";
            this.layoutControlGroupGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroups});
            this.layoutControlGroupGroups.Location = new System.Drawing.Point(890, 0);
            this.layoutControlGroupGroups.Name = "layoutControlGroupGroups";
            this.layoutControlGroupGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupGroups.Size = new System.Drawing.Size(92, 320);
            this.layoutControlGroupGroups.Text = "Groups";
            // 
            // layoutControlItemGroups
            // 
            this.layoutControlItemGroups.Control = this.checkedListBoxControlGroups;
            this.layoutControlItemGroups.CustomizationFormText = "Groups";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemGroups, null);
            this.layoutControlItemGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroups.Name = "layoutControlItemGroups";
            this.layoutControlItemGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemGroups.Size = new System.Drawing.Size(82, 293);
            this.layoutControlItemGroups.Text = "Groups";
            this.layoutControlItemGroups.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemGroups.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroups.TextToControlDistance = 0;
            this.layoutControlItemGroups.TextVisible = false;
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // modifiedFieldExtenderProvider
            // 
            this.modifiedFieldExtenderProvider.IgnoreReadOnly = true;
            // 
            // tabControlLenderAddress
            // 
            this.tabControlLenderAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLenderAddress.Location = new System.Drawing.Point(0, 143);
            this.tabControlLenderAddress.Name = "tabControlLenderAddress";
            this.tabControlLenderAddress.SelectedTabPage = this.tabPageLenderDetails;
            this.tabControlLenderAddress.Size = new System.Drawing.Size(994, 510);
            this.tabControlLenderAddress.TabIndex = 3;
            this.tabControlLenderAddress.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageLenderDetails,
            this.tabPageRequests});
            // 
            // tabPageLenderDetails
            // 
            this.tabPageLenderDetails.Controls.Add(this.layoutControlLenderAddress);
            this.tabPageLenderDetails.Name = "tabPageLenderDetails";
            this.mdiHelper.SetRibbonContextCategory(this.tabPageLenderDetails, null);
            this.tabPageLenderDetails.Size = new System.Drawing.Size(988, 482);
            this.tabPageLenderDetails.Text = "Lender Information";
            // 
            // tabPageRequests
            // 
            this.tabPageRequests.Controls.Add(this.gridControlRequests);
            this.tabPageRequests.Name = "tabPageRequests";
            this.mdiHelper.SetRibbonContextCategory(this.tabPageRequests, null);
            this.tabPageRequests.Size = new System.Drawing.Size(988, 482);
            this.tabPageRequests.Text = "Requests";
            // 
            // gridControlRequests
            // 
            this.gridControlRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlRequests, true);
            this.gridControlRequests.Location = new System.Drawing.Point(0, 0);
            this.gridControlRequests.MainView = this.gridViewRequests;
            this.gridControlRequests.Name = "gridControlRequests";
            this.gridControlRequests.Size = new System.Drawing.Size(988, 482);
            this.gridControlRequests.TabIndex = 0;
            this.gridControlRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequests});
            this.gridControlRequests.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlRequests_KeyDown);
            // 
            // gridViewRequests
            // 
            this.gridViewRequests.GridControl = this.gridControlRequests;
            this.gridViewRequests.Name = "gridViewRequests";
            this.gridViewRequests.OptionsBehavior.Editable = false;
            this.gridViewRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequests.OptionsView.RowAutoHeight = true;
            this.gridViewRequests.OptionsView.ShowIndicator = false;
            this.gridViewRequests.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRequests_RowStyle);
            this.gridViewRequests.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewRequests_KeyDown);
            this.gridViewRequests.DoubleClick += new System.EventHandler(this.gridViewRequests_DoubleClick);
            // 
            // mdiHelper
            // 
            this.mdiHelper.HandleMergeEvent = true;
            this.mdiHelper.ManageRibbonTabCategories = true;
            this.mdiHelper.MdiManager = this.xtraTabbedMdiManager;
            this.mdiHelper.ParentForm = this;
            this.mdiHelper.RibbonControl = this.ribbon;
            this.mdiHelper.StatusBar = this.ribbonStatusBar;
            this.mdiHelper.TabControl = this.tabControlLenderAddress;
            this.mdiHelper.MdiTabSelected += new System.EventHandler<RalbeTec.ILLiad.Client.Providers.MdiTabSelectedEventArgs>(this.mdiHelper_MdiTabSelected);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabbedMdiManager.BeginFloating += new DevExpress.XtraTabbedMdi.FloatingCancelEventHandler(this.xtraTabbedMdiManager_BeginFloating);
            // 
            // formLocationHandler
            // 
            this.formLocationHandler.SecondaryIdentifier = "";
            this.formLocationHandler.TargetForm = this;
            // 
            // mdiTabOrderManager
            // 
            this.mdiTabOrderManager.TabManager = this.xtraTabbedMdiManager;
            // 
            // textEditCourierInfo
            // 
            this.textEditCourierInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CourierInfo", true));
            this.textEditCourierInfo.Location = new System.Drawing.Point(148, 165);
            this.textEditCourierInfo.MenuManager = this.ribbon;
            this.textEditCourierInfo.Name = "textEditCourierInfo";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditCourierInfo, true);
            this.textEditCourierInfo.Size = new System.Drawing.Size(371, 20);
            this.textEditCourierInfo.StyleController = this.layoutControlLenderAddress;
            this.textEditCourierInfo.TabIndex = 48;
            // 
            // layoutControlCourierInfo
            // 
            this.layoutControlCourierInfo.Control = this.textEditCourierInfo;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlCourierInfo, "CourierInfo");
            this.layoutControlCourierInfo.Location = new System.Drawing.Point(0, 137);
            this.layoutControlCourierInfo.Name = "layoutControlCourierInfo";
            this.layoutControlCourierInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlCourierInfo.Size = new System.Drawing.Size(513, 23);
            this.layoutControlCourierInfo.Text = "Courier Info";
            this.layoutControlCourierInfo.TextSize = new System.Drawing.Size(135, 13);
            // 
            // FormLenderAddresses
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(994, 684);
            this.Controls.Add(this.tabControlLenderAddress);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook;
            this.IsMdiContainer = true;
            this.Name = "FormLenderAddresses";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "X - Lender Address";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLenderAddresses_FormClosing);
            this.Load += new System.EventHandler(this.FormLenderAddresses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderAddress)).EndInit();
            this.layoutControlLenderAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoanBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingDeptEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTrustedSender)).EndInit();
            this.panelControlTrustedSender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrustedSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsoAutoUpdateAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoRequesterIdOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIsoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsoEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorityShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoclineEFTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIFM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyrightPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoanCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArticleBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingLoan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingDeptEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArielAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideOdysseyOutgoing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdysseyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneralInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArielAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEMailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrustedSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingDeptEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrustedSenderOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupISOInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemISOType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoRequesterOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsoAutoUpdateAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBillingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddressLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoclineEFTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLibraryNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupShippingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShipppingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorityShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlLenderAddress)).EndInit();
            this.tabControlLenderAddress.ResumeLayout(false);
            this.tabPageLenderDetails.ResumeLayout(false);
            this.tabPageRequests.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCourierInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLenderAddress;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonChangePassword;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupManage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoliciesDirectory;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAppendAddress;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearQueue;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPrint;
        private Components.FeedbackHandler feedbackHandler;
        private DevExpress.XtraBars.PopupMenu applicationMenu;

        private DevExpress.XtraTab.XtraTabControl tabControlLenderAddress;
        private DevExpress.XtraTab.XtraTabPage tabPageLenderDetails;

        private DevExpress.XtraBars.BarButtonItem barButtonAddRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitFeedback;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRequestCount;
        private DevExpress.XtraLayout.LayoutControl layoutControlLenderAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneralInformation;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroups;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditPriorityShipping;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriorityShipping;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraEditors.CheckEdit checkEditIsoAutoUpdateAddress;
        private DevExpress.XtraEditors.TextEdit textEditIsoRequesterIdOverride;
        private DevExpress.XtraEditors.TextEdit textEditIsoEmail;
        private DevExpress.XtraEditors.TextEdit textEditIsoIp;
        private DevExpress.XtraEditors.RadioGroup radioGroupIsoType;
        private DevExpress.XtraEditors.CheckEdit checkEditIsoEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsoIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsoRequesterOverride;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupISOInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsoEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemISOType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsoEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsoAutoUpdateAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLibraryNotes;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintAddress;
        private DevExpress.XtraBars.BarButtonItem barButtonClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupShippingInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShipppingAddress3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingAddress4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultShipping;
        private DevExpress.XtraEditors.CheckEdit checkEditTrustedSender;
        private DevExpress.XtraEditors.CheckEdit checkEditDoclineEFTS;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideIFM;
        private DevExpress.XtraEditors.CheckEdit checkEditCopyrightPayer;
        private DevExpress.XtraEditors.TextEdit textEditBillingMethod;
        private DevExpress.XtraEditors.TextEdit textEditLoanCharge;
        private DevExpress.XtraEditors.TextEdit textEditCopyCharge;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress4;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress3;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress2;
        private DevExpress.XtraEditors.TextEdit textEditBillingAddress1;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress4;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress3;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress2;
        private DevExpress.XtraEditors.TextEdit textEditShippingAddress1;
        private DevExpress.XtraEditors.TextEdit textEditBorrowingDeptEmail;
        private DevExpress.XtraEditors.TextEdit textEditArielAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideOdysseyOutgoing;
        private DevExpress.XtraEditors.TextEdit textEditOdysseyAddress;
        private DevExpress.XtraEditors.TextEdit textEditFaxNumber;
        private DevExpress.XtraEditors.TextEdit textEditPhoneNumber;
        private DevExpress.XtraEditors.TextEdit textEditLibraryName;
        private DevExpress.XtraEditors.TextEdit textEditAddressNumber;
        private DevExpress.XtraEditors.TextEdit textEditSymbol;
        private DevExpress.XtraEditors.CheckEdit checkEditBlocked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdysseyAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArielAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEMailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrustedSender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLibraryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSymbol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBlocked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrustedSenderOverride;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdysseyOverride;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBillingInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddressLine2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddressLine3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingAddressLine4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyCharge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBillingMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyrightPayer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoclineEFTS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrideIFM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoanCharge;
        private DevExpress.XtraEditors.PanelControl panelControlTrustedSender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticleBillingCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoanBillingCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultShippingArticle;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArticleBillingCategory;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoanBillingCategory;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefaultShippingArticle;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefaultShippingLoan;
        private DevExpress.XtraEditors.TextEdit textEditLendingDeptEmail;
        private Providers.ModifiedFieldExtenderProvider modifiedFieldExtenderProvider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLendingDeptEmail;
        private Controls.LibraryNotes libraryNotes;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideTrustedSender;
        private DevExpress.XtraTab.XtraTabPage tabPageRequests;
        private DevExpress.XtraGrid.GridControl gridControlRequests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequests;
        private Providers.MdiHelper mdiHelper;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private Components.FormLocationHandler formLocationHandler;
        private System.Windows.Forms.BindingSource lenderBindingSource;
        private Components.MdiTabOrderManager mdiTabOrderManager;
        private Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraEditors.TextEdit textEditCourierInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCourierInfo;
    }
}
