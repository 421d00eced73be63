namespace RalbeTec.ILLiad.Client {
    partial class FormClearUser {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonClearUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDisavowUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMergeUser = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckEditNotification = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSendNotification = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticStatus = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageCategoryClearUser = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageClearUser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupClearUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEmail = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryTextBoxDisavowReason = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryTextBoxMergeFrom = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryTextBoxMergeTo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControlMergeUser = new DevExpress.XtraLayout.LayoutControl();
            this.textEditMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditUserInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.userAccounts = new RalbeTec.ILLiad.Client.Controls.UserAccounts();
            this.lookUpEditLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxArticleBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxElectronicDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxLoanDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxDeliveryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditCountry = new DevExpress.XtraEditors.TextEdit();
            this.textEditZip = new DevExpress.XtraEditors.TextEdit();
            this.textEditCity = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditNotificationMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthorizedUsers = new DevExpress.XtraEditors.TextEdit();
            this.textEditSite = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrganization = new DevExpress.XtraEditors.TextEdit();
            this.textEditSsn = new DevExpress.XtraEditors.TextEdit();
            this.textEditFirstName = new DevExpress.XtraEditors.TextEdit();
            this.textEditLastName = new DevExpress.XtraEditors.TextEdit();
            this.gridControlSimilarUsers = new DevExpress.XtraGrid.GridControl();
            this.gridViewSimilarUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.gridControlUsersToClear = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsersToClear = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookupEditState = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupEditDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupEditStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemUserInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupUsersToClear = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlUsersToClear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUserInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSsn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrganization = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLoanDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAuthorizedUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlSimilarUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupContactInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUserAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUserAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenuMerge = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.comboBoxLoanBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlILoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxDisavowReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxMergeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxMergeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMergeUser)).BeginInit();
            this.layoutControlMergeUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLoanDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDeliveryMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNotificationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthorizedUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrganization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSsn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSimilarUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSimilarUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsersToClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsersToClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUsersToClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUsersToClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLoanDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeliveryMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAuthorizedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSimilarUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContactInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlILoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonClearUser,
            this.barButtonDisavowUser,
            this.barButtonMergeUser,
            this.barCheckEditNotification,
            this.barCheckSendNotification,
            this.barStaticStatus});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryClearUser});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTextBoxDisavowReason,
            this.repositoryTextBoxMergeFrom,
            this.repositoryTextBoxMergeTo});
            this.ribbon.Size = new System.Drawing.Size(984, 142);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barButtonClearUser
            // 
            this.barButtonClearUser.Caption = "Clear User";
            this.barButtonClearUser.Enabled = false;
            this.barButtonClearUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.User16;
            this.barButtonClearUser.Id = 0;
            this.barButtonClearUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonClearUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.User32;
            this.barButtonClearUser.Name = "barButtonClearUser";
            toolTipTitleItem1.Text = "Clear User";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonClearUser.SuperTip = superToolTip1;
            this.barButtonClearUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearUser_ItemClick);
            // 
            // barButtonDisavowUser
            // 
            this.barButtonDisavowUser.Caption = "Disavow User";
            this.barButtonDisavowUser.Enabled = false;
            this.barButtonDisavowUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop16;
            this.barButtonDisavowUser.Id = 1;
            this.barButtonDisavowUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonDisavowUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop32;
            this.barButtonDisavowUser.Name = "barButtonDisavowUser";
            toolTipTitleItem2.Text = "Disavow User";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonDisavowUser.SuperTip = superToolTip2;
            this.barButtonDisavowUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDisavowUser_ItemClick);
            // 
            // barButtonMergeUser
            // 
            this.barButtonMergeUser.Caption = "Merge User";
            this.barButtonMergeUser.Enabled = false;
            this.barButtonMergeUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Group16;
            this.barButtonMergeUser.Id = 2;
            this.barButtonMergeUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barButtonMergeUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Group32;
            this.barButtonMergeUser.Name = "barButtonMergeUser";
            toolTipTitleItem3.Text = "Merge User";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonMergeUser.SuperTip = superToolTip3;
            this.barButtonMergeUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMergeUser_ItemClick);
            // 
            // barCheckEditNotification
            // 
            this.barCheckEditNotification.Caption = "Edit Notification";
            this.barCheckEditNotification.Id = 5;
            this.barCheckEditNotification.Name = "barCheckEditNotification";
            toolTipTitleItem4.Text = "Edit Notification";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barCheckEditNotification.SuperTip = superToolTip4;
            // 
            // barCheckSendNotification
            // 
            this.barCheckSendNotification.Caption = "Send Notification";
            this.barCheckSendNotification.Checked = true;
            this.barCheckSendNotification.Id = 7;
            this.barCheckSendNotification.Name = "barCheckSendNotification";
            toolTipTitleItem5.Text = "Send Notification";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barCheckSendNotification.SuperTip = superToolTip5;
            this.barCheckSendNotification.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSendNotification_CheckedChanged);
            // 
            // barStaticStatus
            // 
            this.barStaticStatus.Id = 15;
            this.barStaticStatus.Name = "barStaticStatus";
            this.barStaticStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonPageCategoryClearUser
            // 
            this.ribbonPageCategoryClearUser.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryClearUser.Name = "ribbonPageCategoryClearUser";
            this.ribbonPageCategoryClearUser.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageClearUser});
            this.ribbonPageCategoryClearUser.Text = "Clear User";
            // 
            // ribbonPageClearUser
            // 
            this.ribbonPageClearUser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupClearUser,
            this.ribbonPageGroupEmail});
            this.ribbonPageClearUser.KeyTip = "C";
            this.ribbonPageClearUser.Name = "ribbonPageClearUser";
            this.ribbonPageClearUser.Text = "Clear User";
            // 
            // ribbonPageGroupClearUser
            // 
            this.ribbonPageGroupClearUser.ItemLinks.Add(this.barButtonClearUser, "CE");
            this.ribbonPageGroupClearUser.ItemLinks.Add(this.barButtonMergeUser, "M");
            this.ribbonPageGroupClearUser.ItemLinks.Add(this.barButtonDisavowUser, true, "D");
            this.ribbonPageGroupClearUser.KeyTip = "CL";
            this.ribbonPageGroupClearUser.Name = "ribbonPageGroupClearUser";
            this.ribbonPageGroupClearUser.ShowCaptionButton = false;
            this.ribbonPageGroupClearUser.Text = "Clear User";
            // 
            // ribbonPageGroupEmail
            // 
            this.ribbonPageGroupEmail.ItemLinks.Add(this.barCheckSendNotification, "S");
            this.ribbonPageGroupEmail.ItemLinks.Add(this.barCheckEditNotification, "ED");
            this.ribbonPageGroupEmail.KeyTip = "EM";
            this.ribbonPageGroupEmail.Name = "ribbonPageGroupEmail";
            this.ribbonPageGroupEmail.ShowCaptionButton = false;
            this.ribbonPageGroupEmail.Text = "Notification";
            // 
            // repositoryTextBoxDisavowReason
            // 
            this.repositoryTextBoxDisavowReason.AutoHeight = false;
            this.repositoryTextBoxDisavowReason.Name = "repositoryTextBoxDisavowReason";
            // 
            // repositoryTextBoxMergeFrom
            // 
            this.repositoryTextBoxMergeFrom.AutoHeight = false;
            this.repositoryTextBoxMergeFrom.Name = "repositoryTextBoxMergeFrom";
            this.repositoryTextBoxMergeFrom.ReadOnly = true;
            // 
            // repositoryTextBoxMergeTo
            // 
            this.repositoryTextBoxMergeTo.AutoHeight = false;
            this.repositoryTextBoxMergeTo.Name = "repositoryTextBoxMergeTo";
            this.repositoryTextBoxMergeTo.ReadOnly = true;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticStatus, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 27);
            // 
            // layoutControlMergeUser
            // 
            this.layoutControlMergeUser.Controls.Add(this.comboBoxLoanBillingCategory);
            this.layoutControlMergeUser.Controls.Add(this.textEditMobilePhone);
            this.layoutControlMergeUser.Controls.Add(this.textEditUserInfo5);
            this.layoutControlMergeUser.Controls.Add(this.textEditUserInfo4);
            this.layoutControlMergeUser.Controls.Add(this.textEditUserInfo3);
            this.layoutControlMergeUser.Controls.Add(this.textEditUserInfo2);
            this.layoutControlMergeUser.Controls.Add(this.textEditUserInfo1);
            this.layoutControlMergeUser.Controls.Add(this.userAccounts);
            this.layoutControlMergeUser.Controls.Add(this.lookUpEditLocation);
            this.layoutControlMergeUser.Controls.Add(this.comboBoxArticleBillingCategory);
            this.layoutControlMergeUser.Controls.Add(this.comboBoxElectronicDelivery);
            this.layoutControlMergeUser.Controls.Add(this.comboBoxLoanDelivery);
            this.layoutControlMergeUser.Controls.Add(this.comboBoxDeliveryMethod);
            this.layoutControlMergeUser.Controls.Add(this.textEditCountry);
            this.layoutControlMergeUser.Controls.Add(this.textEditZip);
            this.layoutControlMergeUser.Controls.Add(this.textEditCity);
            this.layoutControlMergeUser.Controls.Add(this.textEditAddress2);
            this.layoutControlMergeUser.Controls.Add(this.textEditAddress);
            this.layoutControlMergeUser.Controls.Add(this.comboBoxEditNotificationMethod);
            this.layoutControlMergeUser.Controls.Add(this.textEditFax);
            this.layoutControlMergeUser.Controls.Add(this.textEditPhone);
            this.layoutControlMergeUser.Controls.Add(this.textEditEmailAddress);
            this.layoutControlMergeUser.Controls.Add(this.textEditAuthorizedUsers);
            this.layoutControlMergeUser.Controls.Add(this.textEditSite);
            this.layoutControlMergeUser.Controls.Add(this.textEditNumber);
            this.layoutControlMergeUser.Controls.Add(this.textEditOrganization);
            this.layoutControlMergeUser.Controls.Add(this.textEditSsn);
            this.layoutControlMergeUser.Controls.Add(this.textEditFirstName);
            this.layoutControlMergeUser.Controls.Add(this.textEditLastName);
            this.layoutControlMergeUser.Controls.Add(this.gridControlSimilarUsers);
            this.layoutControlMergeUser.Controls.Add(this.textEditUsername);
            this.layoutControlMergeUser.Controls.Add(this.gridControlUsersToClear);
            this.layoutControlMergeUser.Controls.Add(this.lookupEditState);
            this.layoutControlMergeUser.Controls.Add(this.lookupEditDepartment);
            this.layoutControlMergeUser.Controls.Add(this.lookupEditStatus);
            this.layoutControlMergeUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMergeUser.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUserInfo1,
            this.layoutControlItemUserInfo2,
            this.layoutControlItemUserInfo3,
            this.layoutControlItemUserInfo4,
            this.layoutControlItemUserInfo5,
            this.layoutControlFax});
            this.layoutControlMergeUser.Location = new System.Drawing.Point(0, 142);
            this.layoutControlMergeUser.Name = "layoutControlMergeUser";
            this.layoutControlMergeUser.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(968, 481, 250, 350);
            this.layoutControlMergeUser.Root = this.layoutControlGroupUsers;
            this.layoutControlMergeUser.Size = new System.Drawing.Size(984, 495);
            this.layoutControlMergeUser.TabIndex = 1;
            this.layoutControlMergeUser.Text = "layoutControl1";
            // 
            // textEditMobilePhone
            // 
            this.textEditMobilePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "MobilePhone", true));
            this.textEditMobilePhone.Location = new System.Drawing.Point(744, 226);
            this.textEditMobilePhone.MenuManager = this.ribbon;
            this.textEditMobilePhone.Name = "textEditMobilePhone";
            this.textEditMobilePhone.Size = new System.Drawing.Size(229, 20);
            this.textEditMobilePhone.StyleController = this.layoutControlMergeUser;
            this.textEditMobilePhone.TabIndex = 38;
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(User);
            // 
            // textEditUserInfo5
            // 
            this.textEditUserInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo5", true));
            this.textEditUserInfo5.Location = new System.Drawing.Point(124, 341);
            this.textEditUserInfo5.MenuManager = this.ribbon;
            this.textEditUserInfo5.Name = "textEditUserInfo5";
            this.textEditUserInfo5.Size = new System.Drawing.Size(424, 20);
            this.textEditUserInfo5.StyleController = this.layoutControlMergeUser;
            this.textEditUserInfo5.TabIndex = 37;
            // 
            // textEditUserInfo4
            // 
            this.textEditUserInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo4", true));
            this.textEditUserInfo4.Location = new System.Drawing.Point(124, 340);
            this.textEditUserInfo4.MenuManager = this.ribbon;
            this.textEditUserInfo4.Name = "textEditUserInfo4";
            this.textEditUserInfo4.Size = new System.Drawing.Size(424, 20);
            this.textEditUserInfo4.StyleController = this.layoutControlMergeUser;
            this.textEditUserInfo4.TabIndex = 36;
            // 
            // textEditUserInfo3
            // 
            this.textEditUserInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo3", true));
            this.textEditUserInfo3.Location = new System.Drawing.Point(124, 340);
            this.textEditUserInfo3.MenuManager = this.ribbon;
            this.textEditUserInfo3.Name = "textEditUserInfo3";
            this.textEditUserInfo3.Size = new System.Drawing.Size(156, 20);
            this.textEditUserInfo3.StyleController = this.layoutControlMergeUser;
            this.textEditUserInfo3.TabIndex = 35;
            // 
            // textEditUserInfo2
            // 
            this.textEditUserInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo2", true));
            this.textEditUserInfo2.Location = new System.Drawing.Point(124, 341);
            this.textEditUserInfo2.MenuManager = this.ribbon;
            this.textEditUserInfo2.Name = "textEditUserInfo2";
            this.textEditUserInfo2.Size = new System.Drawing.Size(153, 20);
            this.textEditUserInfo2.StyleController = this.layoutControlMergeUser;
            this.textEditUserInfo2.TabIndex = 34;
            // 
            // textEditUserInfo1
            // 
            this.textEditUserInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo1", true));
            this.textEditUserInfo1.Location = new System.Drawing.Point(389, 341);
            this.textEditUserInfo1.MenuManager = this.ribbon;
            this.textEditUserInfo1.Name = "textEditUserInfo1";
            this.textEditUserInfo1.Size = new System.Drawing.Size(159, 20);
            this.textEditUserInfo1.StyleController = this.layoutControlMergeUser;
            this.textEditUserInfo1.TabIndex = 33;
            // 
            // userAccounts
            // 
            this.userAccounts.Location = new System.Drawing.Point(8, 418);
            this.userAccounts.Name = "userAccounts";
            this.userAccounts.Size = new System.Drawing.Size(968, 70);
            this.userAccounts.TabIndex = 32;
            this.userAccounts.User = null;
            // 
            // lookUpEditLocation
            // 
            this.lookUpEditLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Location", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lookUpEditLocation.Location = new System.Drawing.Point(391, 272);
            this.lookUpEditLocation.MenuManager = this.ribbon;
            this.lookUpEditLocation.Name = "lookUpEditLocation";
            this.lookUpEditLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditLocation.Properties.NullText = "";
            this.lookUpEditLocation.Size = new System.Drawing.Size(225, 20);
            this.lookUpEditLocation.StyleController = this.layoutControlMergeUser;
            this.lookUpEditLocation.TabIndex = 31;
            // 
            // comboBoxArticleBillingCategory
            // 
            this.comboBoxArticleBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "ArticleBillingCategory", true));
            this.comboBoxArticleBillingCategory.Location = new System.Drawing.Point(391, 319);
            this.comboBoxArticleBillingCategory.Name = "comboBoxArticleBillingCategory";
            this.comboBoxArticleBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxArticleBillingCategory.Size = new System.Drawing.Size(225, 20);
            this.comboBoxArticleBillingCategory.StyleController = this.layoutControlMergeUser;
            this.comboBoxArticleBillingCategory.TabIndex = 30;
            // 
            // comboBoxElectronicDelivery
            // 
            this.comboBoxElectronicDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Web", true));
            this.comboBoxElectronicDelivery.Location = new System.Drawing.Point(121, 365);
            this.comboBoxElectronicDelivery.Name = "comboBoxElectronicDelivery";
            this.comboBoxElectronicDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxElectronicDelivery.Size = new System.Drawing.Size(156, 20);
            this.comboBoxElectronicDelivery.StyleController = this.layoutControlMergeUser;
            this.comboBoxElectronicDelivery.TabIndex = 28;
            // 
            // comboBoxLoanDelivery
            // 
            this.comboBoxLoanDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LoanDeliveryMethod", true));
            this.comboBoxLoanDelivery.Location = new System.Drawing.Point(121, 342);
            this.comboBoxLoanDelivery.Name = "comboBoxLoanDelivery";
            this.comboBoxLoanDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxLoanDelivery.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxLoanDelivery.Size = new System.Drawing.Size(156, 20);
            this.comboBoxLoanDelivery.StyleController = this.layoutControlMergeUser;
            this.comboBoxLoanDelivery.TabIndex = 27;
            // 
            // comboBoxDeliveryMethod
            // 
            this.comboBoxDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "DeliveryMethod", true));
            this.comboBoxDeliveryMethod.Location = new System.Drawing.Point(121, 319);
            this.comboBoxDeliveryMethod.Name = "comboBoxDeliveryMethod";
            this.comboBoxDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDeliveryMethod.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxDeliveryMethod.Size = new System.Drawing.Size(156, 20);
            this.comboBoxDeliveryMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxDeliveryMethod.TabIndex = 26;
            // 
            // textEditCountry
            // 
            this.textEditCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Country", true));
            this.textEditCountry.Location = new System.Drawing.Point(744, 341);
            this.textEditCountry.Name = "textEditCountry";
            this.textEditCountry.Size = new System.Drawing.Size(229, 20);
            this.textEditCountry.StyleController = this.layoutControlMergeUser;
            this.textEditCountry.TabIndex = 25;
            // 
            // textEditZip
            // 
            this.textEditZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Zip", true));
            this.textEditZip.Location = new System.Drawing.Point(843, 318);
            this.textEditZip.Name = "textEditZip";
            this.textEditZip.Size = new System.Drawing.Size(130, 20);
            this.textEditZip.StyleController = this.layoutControlMergeUser;
            this.textEditZip.TabIndex = 24;
            // 
            // textEditCity
            // 
            this.textEditCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "City", true));
            this.textEditCity.Location = new System.Drawing.Point(744, 295);
            this.textEditCity.Name = "textEditCity";
            this.textEditCity.Size = new System.Drawing.Size(229, 20);
            this.textEditCity.StyleController = this.layoutControlMergeUser;
            this.textEditCity.TabIndex = 22;
            // 
            // textEditAddress2
            // 
            this.textEditAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Address2", true));
            this.textEditAddress2.Location = new System.Drawing.Point(744, 272);
            this.textEditAddress2.Name = "textEditAddress2";
            this.textEditAddress2.Size = new System.Drawing.Size(229, 20);
            this.textEditAddress2.StyleController = this.layoutControlMergeUser;
            this.textEditAddress2.TabIndex = 21;
            // 
            // textEditAddress
            // 
            this.textEditAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Address", true));
            this.textEditAddress.Location = new System.Drawing.Point(744, 249);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Size = new System.Drawing.Size(229, 20);
            this.textEditAddress.StyleController = this.layoutControlMergeUser;
            this.textEditAddress.TabIndex = 20;
            // 
            // comboBoxEditNotificationMethod
            // 
            this.comboBoxEditNotificationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "NotificationMethod", true));
            this.comboBoxEditNotificationMethod.Location = new System.Drawing.Point(121, 296);
            this.comboBoxEditNotificationMethod.Name = "comboBoxEditNotificationMethod";
            this.comboBoxEditNotificationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditNotificationMethod.Properties.Items.AddRange(new object[] {
            "Electronic",
            "Mail",
            "Phone"});
            this.comboBoxEditNotificationMethod.Size = new System.Drawing.Size(156, 20);
            this.comboBoxEditNotificationMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxEditNotificationMethod.TabIndex = 19;
            // 
            // textEditFax
            // 
            this.textEditFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Fax", true));
            this.textEditFax.Location = new System.Drawing.Point(683, 227);
            this.textEditFax.Name = "textEditFax";
            this.textEditFax.Size = new System.Drawing.Size(285, 20);
            this.textEditFax.StyleController = this.layoutControlMergeUser;
            this.textEditFax.TabIndex = 18;
            // 
            // textEditPhone
            // 
            this.textEditPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Phone", true));
            this.textEditPhone.Location = new System.Drawing.Point(744, 203);
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.Size = new System.Drawing.Size(229, 20);
            this.textEditPhone.StyleController = this.layoutControlMergeUser;
            this.textEditPhone.TabIndex = 17;
            // 
            // textEditEmailAddress
            // 
            this.textEditEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "EmailAddress", true));
            this.textEditEmailAddress.Location = new System.Drawing.Point(744, 180);
            this.textEditEmailAddress.Name = "textEditEmailAddress";
            this.textEditEmailAddress.Size = new System.Drawing.Size(229, 20);
            this.textEditEmailAddress.StyleController = this.layoutControlMergeUser;
            this.textEditEmailAddress.TabIndex = 16;
            // 
            // textEditAuthorizedUsers
            // 
            this.textEditAuthorizedUsers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "AuthorizedUsers", true));
            this.textEditAuthorizedUsers.Location = new System.Drawing.Point(391, 296);
            this.textEditAuthorizedUsers.Name = "textEditAuthorizedUsers";
            this.textEditAuthorizedUsers.Size = new System.Drawing.Size(225, 20);
            this.textEditAuthorizedUsers.StyleController = this.layoutControlMergeUser;
            this.textEditAuthorizedUsers.TabIndex = 15;
            // 
            // textEditSite
            // 
            this.textEditSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Site", true));
            this.textEditSite.Location = new System.Drawing.Point(391, 249);
            this.textEditSite.Name = "textEditSite";
            this.textEditSite.Size = new System.Drawing.Size(225, 20);
            this.textEditSite.StyleController = this.layoutControlMergeUser;
            this.textEditSite.TabIndex = 14;
            // 
            // textEditNumber
            // 
            this.textEditNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Number", true));
            this.textEditNumber.Location = new System.Drawing.Point(121, 272);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(156, 20);
            this.textEditNumber.StyleController = this.layoutControlMergeUser;
            this.textEditNumber.TabIndex = 11;
            // 
            // textEditOrganization
            // 
            this.textEditOrganization.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Organization", true));
            this.textEditOrganization.Location = new System.Drawing.Point(391, 226);
            this.textEditOrganization.Name = "textEditOrganization";
            this.textEditOrganization.Size = new System.Drawing.Size(225, 20);
            this.textEditOrganization.StyleController = this.layoutControlMergeUser;
            this.textEditOrganization.TabIndex = 10;
            // 
            // textEditSsn
            // 
            this.textEditSsn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Ssn", true));
            this.textEditSsn.Location = new System.Drawing.Point(121, 249);
            this.textEditSsn.Name = "textEditSsn";
            this.textEditSsn.Size = new System.Drawing.Size(156, 20);
            this.textEditSsn.StyleController = this.layoutControlMergeUser;
            this.textEditSsn.TabIndex = 9;
            // 
            // textEditFirstName
            // 
            this.textEditFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "FirstName", true));
            this.textEditFirstName.Location = new System.Drawing.Point(121, 226);
            this.textEditFirstName.Name = "textEditFirstName";
            this.textEditFirstName.Size = new System.Drawing.Size(156, 20);
            this.textEditFirstName.StyleController = this.layoutControlMergeUser;
            this.textEditFirstName.TabIndex = 8;
            // 
            // textEditLastName
            // 
            this.textEditLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LastName", true));
            this.textEditLastName.Location = new System.Drawing.Point(121, 203);
            this.textEditLastName.Name = "textEditLastName";
            this.textEditLastName.Size = new System.Drawing.Size(156, 20);
            this.textEditLastName.StyleController = this.layoutControlMergeUser;
            this.textEditLastName.TabIndex = 7;
            // 
            // gridControlSimilarUsers
            // 
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlSimilarUsers, true);
            this.gridControlSimilarUsers.Location = new System.Drawing.Point(637, 33);
            this.gridControlSimilarUsers.MainView = this.gridViewSimilarUsers;
            this.gridControlSimilarUsers.Name = "gridControlSimilarUsers";
            this.gridControlSimilarUsers.Size = new System.Drawing.Size(333, 107);
            this.gridControlSimilarUsers.TabIndex = 6;
            this.gridControlSimilarUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSimilarUsers});
            // 
            // gridViewSimilarUsers
            // 
            this.gridViewSimilarUsers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSimilarUsers.GridControl = this.gridControlSimilarUsers;
            this.gridViewSimilarUsers.Name = "gridViewSimilarUsers";
            this.gridViewSimilarUsers.OptionsBehavior.Editable = false;
            this.gridViewSimilarUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSimilarUsers.OptionsView.ColumnAutoWidth = false;
            this.gridViewSimilarUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewSimilarUsers.OptionsView.ShowIndicator = false;
            this.gridViewSimilarUsers.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewSimilarUsers_ShowGridMenu);
            this.gridViewSimilarUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSimilarUsers_FocusedRowChanged);
            this.gridViewSimilarUsers.DoubleClick += new System.EventHandler(this.OpenUserForm_DoubleClick);
            this.gridViewSimilarUsers.RowCountChanged += new System.EventHandler(this.mergeUser_Enable);
            // 
            // textEditUsername
            // 
            this.textEditUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Username", true));
            this.textEditUsername.Location = new System.Drawing.Point(121, 180);
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.Properties.ReadOnly = true;
            this.textEditUsername.Size = new System.Drawing.Size(156, 20);
            this.textEditUsername.StyleController = this.layoutControlMergeUser;
            this.textEditUsername.TabIndex = 5;
            // 
            // gridControlUsersToClear
            // 
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlUsersToClear, true);
            this.gridControlUsersToClear.Location = new System.Drawing.Point(14, 33);
            this.gridControlUsersToClear.MainView = this.gridViewUsersToClear;
            this.gridControlUsersToClear.Name = "gridControlUsersToClear";
            this.gridControlUsersToClear.Size = new System.Drawing.Size(599, 107);
            this.gridControlUsersToClear.TabIndex = 4;
            this.gridControlUsersToClear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsersToClear});
            // 
            // gridViewUsersToClear
            // 
            this.gridViewUsersToClear.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewUsersToClear.GridControl = this.gridControlUsersToClear;
            this.gridViewUsersToClear.Name = "gridViewUsersToClear";
            this.gridViewUsersToClear.OptionsBehavior.Editable = false;
            this.gridViewUsersToClear.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUsersToClear.OptionsView.ColumnAutoWidth = false;
            this.gridViewUsersToClear.OptionsView.ShowGroupPanel = false;
            this.gridViewUsersToClear.OptionsView.ShowIndicator = false;
            this.gridViewUsersToClear.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUsersToClear_FocusedRowChanged);
            this.gridViewUsersToClear.DoubleClick += new System.EventHandler(this.OpenUserForm_DoubleClick);
            this.gridViewUsersToClear.RowCountChanged += new System.EventHandler(this.gridViewUsersToClear_RowCountChanged);
            // 
            // lookupEditState
            // 
            this.lookupEditState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "State", true));
            this.lookupEditState.Location = new System.Drawing.Point(744, 318);
            this.lookupEditState.Name = "lookupEditState";
            this.lookupEditState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditState.Properties.NullText = "";
            this.lookupEditState.Size = new System.Drawing.Size(55, 20);
            this.lookupEditState.StyleController = this.layoutControlMergeUser;
            this.lookupEditState.TabIndex = 23;
            // 
            // lookupEditDepartment
            // 
            this.lookupEditDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Department", true));
            this.lookupEditDepartment.Location = new System.Drawing.Point(391, 203);
            this.lookupEditDepartment.Name = "lookupEditDepartment";
            this.lookupEditDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditDepartment.Properties.NullText = "";
            this.lookupEditDepartment.Size = new System.Drawing.Size(225, 20);
            this.lookupEditDepartment.StyleController = this.layoutControlMergeUser;
            this.lookupEditDepartment.TabIndex = 13;
            // 
            // lookupEditStatus
            // 
            this.lookupEditStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Status", true));
            this.lookupEditStatus.Location = new System.Drawing.Point(391, 180);
            this.lookupEditStatus.Name = "lookupEditStatus";
            this.lookupEditStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditStatus.Properties.NullText = "";
            this.lookupEditStatus.Size = new System.Drawing.Size(225, 20);
            this.lookupEditStatus.StyleController = this.layoutControlMergeUser;
            this.lookupEditStatus.TabIndex = 12;
            // 
            // layoutControlItemUserInfo1
            // 
            this.layoutControlItemUserInfo1.Control = this.textEditUserInfo1;
            this.layoutControlItemUserInfo1.CustomizationFormText = "User Info 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo1, "UserInfo1");
            this.layoutControlItemUserInfo1.Location = new System.Drawing.Point(265, 186);
            this.layoutControlItemUserInfo1.Name = "layoutControlItemUserInfo1";
            this.layoutControlItemUserInfo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo1.Size = new System.Drawing.Size(271, 23);
            this.layoutControlItemUserInfo1.Text = "User Info 1";
            this.layoutControlItemUserInfo1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemUserInfo1.TextToControlDistance = 5;
            // 
            // layoutControlItemUserInfo2
            // 
            this.layoutControlItemUserInfo2.Control = this.textEditUserInfo2;
            this.layoutControlItemUserInfo2.CustomizationFormText = "User Info 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo2, "UserInfo2");
            this.layoutControlItemUserInfo2.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItemUserInfo2.Name = "layoutControlItemUserInfo2";
            this.layoutControlItemUserInfo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo2.Size = new System.Drawing.Size(265, 23);
            this.layoutControlItemUserInfo2.Text = "User Info 2";
            this.layoutControlItemUserInfo2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemUserInfo2.TextToControlDistance = 5;
            // 
            // layoutControlItemUserInfo3
            // 
            this.layoutControlItemUserInfo3.Control = this.textEditUserInfo3;
            this.layoutControlItemUserInfo3.CustomizationFormText = "User Info 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo3, "UserInfo3");
            this.layoutControlItemUserInfo3.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemUserInfo3.Name = "layoutControlItemUserInfo3";
            this.layoutControlItemUserInfo3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo3.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItemUserInfo3.Text = "User Info 3";
            this.layoutControlItemUserInfo3.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemUserInfo3.TextToControlDistance = 5;
            // 
            // layoutControlItemUserInfo4
            // 
            this.layoutControlItemUserInfo4.Control = this.textEditUserInfo4;
            this.layoutControlItemUserInfo4.CustomizationFormText = "User Info 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo4, "UserInfo4");
            this.layoutControlItemUserInfo4.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemUserInfo4.Name = "layoutControlItemUserInfo4";
            this.layoutControlItemUserInfo4.Size = new System.Drawing.Size(536, 24);
            this.layoutControlItemUserInfo4.Text = "User Info 4";
            this.layoutControlItemUserInfo4.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemUserInfo4.TextToControlDistance = 5;
            // 
            // layoutControlItemUserInfo5
            // 
            this.layoutControlItemUserInfo5.Control = this.textEditUserInfo5;
            this.layoutControlItemUserInfo5.CustomizationFormText = "User Info 5";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo5, "UserInfo5");
            this.layoutControlItemUserInfo5.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemUserInfo5.Name = "layoutControlItemUserInfo5";
            this.layoutControlItemUserInfo5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo5.Size = new System.Drawing.Size(536, 23);
            this.layoutControlItemUserInfo5.Text = "User Info 5";
            this.layoutControlItemUserInfo5.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemUserInfo5.TextToControlDistance = 5;
            // 
            // layoutControlFax
            // 
            this.layoutControlFax.Control = this.textEditFax;
            this.layoutControlFax.CustomizationFormText = "Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlFax, "Fax");
            this.layoutControlFax.Location = new System.Drawing.Point(0, 70);
            this.layoutControlFax.Name = "layoutControlFax";
            this.layoutControlFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlFax.Size = new System.Drawing.Size(396, 23);
            this.layoutControlFax.Text = "Fax";
            this.layoutControlFax.TextSize = new System.Drawing.Size(20, 20);
            this.layoutControlFax.TextToControlDistance = 5;
            // 
            // layoutControlGroupUsers
            // 
            this.layoutControlGroupUsers.AllowHide = false;
            this.layoutControlGroupUsers.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupUsersToClear,
            this.layoutControlGroupUserInformation,
            this.layoutControlGroup1,
            this.layoutControlGroupContactInformation,
            this.layoutControlGroupUserAccounts});
            this.layoutControlGroupUsers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupUsers.Name = "layoutControlGroupUsers";
            this.layoutControlGroupUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupUsers.Size = new System.Drawing.Size(984, 495);
            this.layoutControlGroupUsers.Text = "layoutControlGroupUsers";
            this.layoutControlGroupUsers.TextVisible = false;
            // 
            // layoutControlGroupUsersToClear
            // 
            this.layoutControlGroupUsersToClear.CustomizationFormText = "Users to Clear";
            this.layoutControlGroupUsersToClear.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlUsersToClear});
            this.layoutControlGroupUsersToClear.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupUsersToClear.Name = "layoutControlGroupUsersToClear";
            this.layoutControlGroupUsersToClear.Size = new System.Drawing.Size(623, 150);
            this.layoutControlGroupUsersToClear.Text = "Users to Clear";
            // 
            // layoutControlUsersToClear
            // 
            this.layoutControlUsersToClear.Control = this.gridControlUsersToClear;
            this.layoutControlUsersToClear.CustomizationFormText = "Users to Clear";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlUsersToClear, null);
            this.layoutControlUsersToClear.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUsersToClear.Name = "layoutControlUsersToClear";
            this.layoutControlUsersToClear.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlUsersToClear.Size = new System.Drawing.Size(599, 107);
            this.layoutControlUsersToClear.Text = "Users to Clear";
            this.layoutControlUsersToClear.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlUsersToClear.TextToControlDistance = 0;
            this.layoutControlUsersToClear.TextVisible = false;
            // 
            // layoutControlGroupUserInformation
            // 
            this.layoutControlGroupUserInformation.CustomizationFormText = "User Information";
            this.layoutControlGroupUserInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlUsername,
            this.layoutControlLastName,
            this.layoutControlFirstName,
            this.layoutControlSsn,
            this.layoutControlNumber,
            this.layoutControlStatus,
            this.layoutControlDepartment,
            this.layoutControlItemOrganization,
            this.layoutControlSite,
            this.layoutControlNotificationMethod,
            this.layoutControlDeliveryMethod,
            this.layoutControlArticleBillingCategory,
            this.layoutControlAuthorizedUsers,
            this.layoutControlItemLocation,
            this.layoutControlILoanBillingCategory,
            this.layoutControlLoanDelivery,
            this.layoutControlElectronicDelivery});
            this.layoutControlGroupUserInformation.Location = new System.Drawing.Point(0, 150);
            this.layoutControlGroupUserInformation.Name = "layoutControlGroupUserInformation";
            this.layoutControlGroupUserInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupUserInformation.Size = new System.Drawing.Size(623, 241);
            this.layoutControlGroupUserInformation.Text = "User Information";
            // 
            // layoutControlUsername
            // 
            this.layoutControlUsername.Control = this.textEditUsername;
            this.layoutControlUsername.CustomizationFormText = "Username";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlUsername, "Username");
            this.layoutControlUsername.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUsername.Name = "layoutControlUsername";
            this.layoutControlUsername.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlUsername.Size = new System.Drawing.Size(270, 23);
            this.layoutControlUsername.Text = "Username";
            this.layoutControlUsername.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlLastName
            // 
            this.layoutControlLastName.Control = this.textEditLastName;
            this.layoutControlLastName.CustomizationFormText = "Last Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLastName, "LastName");
            this.layoutControlLastName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlLastName.Name = "layoutControlLastName";
            this.layoutControlLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLastName.Size = new System.Drawing.Size(270, 23);
            this.layoutControlLastName.Text = "Last Name";
            this.layoutControlLastName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlFirstName
            // 
            this.layoutControlFirstName.Control = this.textEditFirstName;
            this.layoutControlFirstName.CustomizationFormText = "First Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlFirstName, "FirstName");
            this.layoutControlFirstName.Location = new System.Drawing.Point(0, 46);
            this.layoutControlFirstName.Name = "layoutControlFirstName";
            this.layoutControlFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlFirstName.Size = new System.Drawing.Size(270, 23);
            this.layoutControlFirstName.Text = "First Name";
            this.layoutControlFirstName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlSsn
            // 
            this.layoutControlSsn.Control = this.textEditSsn;
            this.layoutControlSsn.CustomizationFormText = "ID";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSsn, "Ssn");
            this.layoutControlSsn.Location = new System.Drawing.Point(0, 69);
            this.layoutControlSsn.Name = "layoutControlSsn";
            this.layoutControlSsn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSsn.Size = new System.Drawing.Size(270, 23);
            this.layoutControlSsn.Text = "ID";
            this.layoutControlSsn.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlNumber
            // 
            this.layoutControlNumber.Control = this.textEditNumber;
            this.layoutControlNumber.CustomizationFormText = "Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNumber, "Number");
            this.layoutControlNumber.Location = new System.Drawing.Point(0, 92);
            this.layoutControlNumber.Name = "layoutControlNumber";
            this.layoutControlNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNumber.Size = new System.Drawing.Size(270, 24);
            this.layoutControlNumber.Text = "Number";
            this.layoutControlNumber.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlStatus
            // 
            this.layoutControlStatus.Control = this.lookupEditStatus;
            this.layoutControlStatus.CustomizationFormText = "Status";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlStatus, "Status");
            this.layoutControlStatus.Location = new System.Drawing.Point(270, 0);
            this.layoutControlStatus.Name = "layoutControlStatus";
            this.layoutControlStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlStatus.Size = new System.Drawing.Size(339, 23);
            this.layoutControlStatus.Text = "Status";
            this.layoutControlStatus.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlDepartment
            // 
            this.layoutControlDepartment.Control = this.lookupEditDepartment;
            this.layoutControlDepartment.CustomizationFormText = "Department";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlDepartment, "Department");
            this.layoutControlDepartment.Location = new System.Drawing.Point(270, 23);
            this.layoutControlDepartment.Name = "layoutControlDepartment";
            this.layoutControlDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDepartment.Size = new System.Drawing.Size(339, 23);
            this.layoutControlDepartment.Text = "Department";
            this.layoutControlDepartment.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlItemOrganization
            // 
            this.layoutControlItemOrganization.Control = this.textEditOrganization;
            this.layoutControlItemOrganization.CustomizationFormText = "Organization";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOrganization, "Organization");
            this.layoutControlItemOrganization.Location = new System.Drawing.Point(270, 46);
            this.layoutControlItemOrganization.Name = "layoutControlItemOrganization";
            this.layoutControlItemOrganization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOrganization.Size = new System.Drawing.Size(339, 23);
            this.layoutControlItemOrganization.Text = "Organization";
            this.layoutControlItemOrganization.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlSite
            // 
            this.layoutControlSite.Control = this.textEditSite;
            this.layoutControlSite.CustomizationFormText = "Site";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSite, "Site");
            this.layoutControlSite.Location = new System.Drawing.Point(270, 69);
            this.layoutControlSite.Name = "layoutControlSite";
            this.layoutControlSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSite.Size = new System.Drawing.Size(339, 23);
            this.layoutControlSite.Text = "Site";
            this.layoutControlSite.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlLoanDelivery
            // 
            this.layoutControlLoanDelivery.Control = this.comboBoxLoanDelivery;
            this.layoutControlLoanDelivery.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlLoanDelivery.CustomizationFormText = "Loan Delivery Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLoanDelivery, "LoanDeliveryMethod");
            this.layoutControlLoanDelivery.Location = new System.Drawing.Point(0, 162);
            this.layoutControlLoanDelivery.Name = "layoutControlLoanDelivery";
            this.layoutControlLoanDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLoanDelivery.Size = new System.Drawing.Size(270, 23);
            this.layoutControlLoanDelivery.Text = "Loan Delivery Method";
            this.layoutControlLoanDelivery.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlNotificationMethod
            // 
            this.layoutControlNotificationMethod.Control = this.comboBoxEditNotificationMethod;
            this.layoutControlNotificationMethod.CustomizationFormText = "Notification Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationMethod, "NotificationMethod");
            this.layoutControlNotificationMethod.Location = new System.Drawing.Point(0, 116);
            this.layoutControlNotificationMethod.Name = "layoutControlNotificationMethod";
            this.layoutControlNotificationMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationMethod.Size = new System.Drawing.Size(270, 23);
            this.layoutControlNotificationMethod.Text = "Notification Method";
            this.layoutControlNotificationMethod.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlDeliveryMethod
            // 
            this.layoutControlDeliveryMethod.Control = this.comboBoxDeliveryMethod;
            this.layoutControlDeliveryMethod.CustomizationFormText = "Delivery Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlDeliveryMethod, "DeliveryMethod");
            this.layoutControlDeliveryMethod.Location = new System.Drawing.Point(0, 139);
            this.layoutControlDeliveryMethod.Name = "layoutControlDeliveryMethod";
            this.layoutControlDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDeliveryMethod.Size = new System.Drawing.Size(270, 23);
            this.layoutControlDeliveryMethod.Text = "Delivery Method";
            this.layoutControlDeliveryMethod.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlArticleBillingCategory
            // 
            this.layoutControlArticleBillingCategory.Control = this.comboBoxArticleBillingCategory;
            this.layoutControlArticleBillingCategory.CustomizationFormText = "Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlArticleBillingCategory, "ArticleBillingCategory");
            this.layoutControlArticleBillingCategory.Location = new System.Drawing.Point(270, 139);
            this.layoutControlArticleBillingCategory.Name = "layoutControlArticleBillingCategory";
            this.layoutControlArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlArticleBillingCategory.Size = new System.Drawing.Size(339, 23);
            this.layoutControlArticleBillingCategory.Text = "Article Billing Category";
            this.layoutControlArticleBillingCategory.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlAuthorizedUsers
            // 
            this.layoutControlAuthorizedUsers.Control = this.textEditAuthorizedUsers;
            this.layoutControlAuthorizedUsers.CustomizationFormText = "Authorized Users";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlAuthorizedUsers, "AuthorizedUsers");
            this.layoutControlAuthorizedUsers.Location = new System.Drawing.Point(270, 116);
            this.layoutControlAuthorizedUsers.Name = "layoutControlAuthorizedUsers";
            this.layoutControlAuthorizedUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAuthorizedUsers.Size = new System.Drawing.Size(339, 23);
            this.layoutControlAuthorizedUsers.Text = "Authorized Users";
            this.layoutControlAuthorizedUsers.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlElectronicDelivery
            // 
            this.layoutControlElectronicDelivery.Control = this.comboBoxElectronicDelivery;
            this.layoutControlElectronicDelivery.CustomizationFormText = "Electronic Delivery";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlElectronicDelivery, "Web");
            this.layoutControlElectronicDelivery.Location = new System.Drawing.Point(0, 185);
            this.layoutControlElectronicDelivery.Name = "layoutControlElectronicDelivery";
            this.layoutControlElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlElectronicDelivery.Size = new System.Drawing.Size(270, 23);
            this.layoutControlElectronicDelivery.Text = "Electronic Delivery";
            this.layoutControlElectronicDelivery.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlItemLocation
            // 
            this.layoutControlItemLocation.Control = this.lookUpEditLocation;
            this.layoutControlItemLocation.CustomizationFormText = "Location";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLocation, "Location");
            this.layoutControlItemLocation.Location = new System.Drawing.Point(270, 92);
            this.layoutControlItemLocation.Name = "layoutControlItemLocation";
            this.layoutControlItemLocation.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItemLocation.Text = "Location";
            this.layoutControlItemLocation.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Similar Users";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlSimilarUsers});
            this.layoutControlGroup1.Location = new System.Drawing.Point(623, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(357, 150);
            this.layoutControlGroup1.Text = "Similar Users";
            // 
            // layoutControlSimilarUsers
            // 
            this.layoutControlSimilarUsers.Control = this.gridControlSimilarUsers;
            this.layoutControlSimilarUsers.CustomizationFormText = "Similar Users";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSimilarUsers, null);
            this.layoutControlSimilarUsers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSimilarUsers.Name = "layoutControlSimilarUsers";
            this.layoutControlSimilarUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlSimilarUsers.Size = new System.Drawing.Size(333, 107);
            this.layoutControlSimilarUsers.Text = "Similar Users";
            this.layoutControlSimilarUsers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSimilarUsers.TextToControlDistance = 0;
            this.layoutControlSimilarUsers.TextVisible = false;
            // 
            // layoutControlGroupContactInformation
            // 
            this.layoutControlGroupContactInformation.CustomizationFormText = "Contact Information";
            this.layoutControlGroupContactInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlAddress1,
            this.layoutControlAddress2,
            this.layoutControlCity,
            this.layoutControlState,
            this.layoutControlZip,
            this.layoutControlCountry,
            this.layoutControlEmailAddress,
            this.layoutControlPhone,
            this.layoutControlMobilePhone,
            this.emptySpaceItem1});
            this.layoutControlGroupContactInformation.Location = new System.Drawing.Point(623, 150);
            this.layoutControlGroupContactInformation.Name = "layoutControlGroupContactInformation";
            this.layoutControlGroupContactInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupContactInformation.Size = new System.Drawing.Size(357, 241);
            this.layoutControlGroupContactInformation.Text = "Contact Information";
            // 
            // layoutControlAddress1
            // 
            this.layoutControlAddress1.Control = this.textEditAddress;
            this.layoutControlAddress1.CustomizationFormText = "Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlAddress1, "Address");
            this.layoutControlAddress1.Location = new System.Drawing.Point(0, 69);
            this.layoutControlAddress1.Name = "layoutControlAddress1";
            this.layoutControlAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAddress1.Size = new System.Drawing.Size(343, 23);
            this.layoutControlAddress1.Text = "Address";
            this.layoutControlAddress1.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlAddress2
            // 
            this.layoutControlAddress2.Control = this.textEditAddress2;
            this.layoutControlAddress2.CustomizationFormText = " ";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlAddress2, "Address2");
            this.layoutControlAddress2.Location = new System.Drawing.Point(0, 92);
            this.layoutControlAddress2.Name = "layoutControlAddress2";
            this.layoutControlAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAddress2.Size = new System.Drawing.Size(343, 23);
            this.layoutControlAddress2.Text = " ";
            this.layoutControlAddress2.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlCity
            // 
            this.layoutControlCity.Control = this.textEditCity;
            this.layoutControlCity.CustomizationFormText = "City";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlCity, "City");
            this.layoutControlCity.Location = new System.Drawing.Point(0, 115);
            this.layoutControlCity.Name = "layoutControlCity";
            this.layoutControlCity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlCity.Size = new System.Drawing.Size(343, 23);
            this.layoutControlCity.Text = "City";
            this.layoutControlCity.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlState
            // 
            this.layoutControlState.Control = this.lookupEditState;
            this.layoutControlState.CustomizationFormText = "State";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlState, "State");
            this.layoutControlState.Location = new System.Drawing.Point(0, 138);
            this.layoutControlState.Name = "layoutControlState";
            this.layoutControlState.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlState.Size = new System.Drawing.Size(169, 23);
            this.layoutControlState.Text = "State";
            this.layoutControlState.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlZip
            // 
            this.layoutControlZip.Control = this.textEditZip;
            this.layoutControlZip.CustomizationFormText = "Zip";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlZip, "Zip");
            this.layoutControlZip.Location = new System.Drawing.Point(169, 138);
            this.layoutControlZip.Name = "layoutControlZip";
            this.layoutControlZip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlZip.Size = new System.Drawing.Size(174, 23);
            this.layoutControlZip.Text = "Zip";
            this.layoutControlZip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlZip.TextSize = new System.Drawing.Size(35, 20);
            this.layoutControlZip.TextToControlDistance = 5;
            // 
            // layoutControlCountry
            // 
            this.layoutControlCountry.Control = this.textEditCountry;
            this.layoutControlCountry.CustomizationFormText = "Country";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlCountry, "Country");
            this.layoutControlCountry.Location = new System.Drawing.Point(0, 161);
            this.layoutControlCountry.Name = "layoutControlCountry";
            this.layoutControlCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlCountry.Size = new System.Drawing.Size(343, 23);
            this.layoutControlCountry.Text = "Country";
            this.layoutControlCountry.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlEmailAddress
            // 
            this.layoutControlEmailAddress.Control = this.textEditEmailAddress;
            this.layoutControlEmailAddress.CustomizationFormText = "Email Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlEmailAddress, "EmailAddress");
            this.layoutControlEmailAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEmailAddress.Name = "layoutControlEmailAddress";
            this.layoutControlEmailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlEmailAddress.Size = new System.Drawing.Size(343, 23);
            this.layoutControlEmailAddress.Text = "Email Address";
            this.layoutControlEmailAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlPhone
            // 
            this.layoutControlPhone.Control = this.textEditPhone;
            this.layoutControlPhone.CustomizationFormText = "Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPhone, "Phone");
            this.layoutControlPhone.Location = new System.Drawing.Point(0, 23);
            this.layoutControlPhone.Name = "layoutControlPhone";
            this.layoutControlPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPhone.Size = new System.Drawing.Size(343, 23);
            this.layoutControlPhone.Text = "Phone";
            this.layoutControlPhone.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlMobilePhone
            // 
            this.layoutControlMobilePhone.Control = this.textEditMobilePhone;
            this.layoutControlMobilePhone.CustomizationFormText = "Mobile Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlMobilePhone, "MobilePhone");
            this.layoutControlMobilePhone.Location = new System.Drawing.Point(0, 46);
            this.layoutControlMobilePhone.Name = "layoutControlMobilePhone";
            this.layoutControlMobilePhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlMobilePhone.Size = new System.Drawing.Size(343, 23);
            this.layoutControlMobilePhone.Text = "Mobile Phone";
            this.layoutControlMobilePhone.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlGroupUserAccounts
            // 
            this.layoutControlGroupUserAccounts.CustomizationFormText = "User Accounts";
            this.layoutControlGroupUserAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUserAccounts});
            this.layoutControlGroupUserAccounts.Location = new System.Drawing.Point(0, 391);
            this.layoutControlGroupUserAccounts.Name = "layoutControlGroupUserAccounts";
            this.layoutControlGroupUserAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupUserAccounts.Size = new System.Drawing.Size(980, 100);
            this.layoutControlGroupUserAccounts.Text = "User Accounts";
            // 
            // layoutControlItemUserAccounts
            // 
            this.layoutControlItemUserAccounts.Control = this.userAccounts;
            this.layoutControlItemUserAccounts.CustomizationFormText = "User Accounts";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserAccounts, null);
            this.layoutControlItemUserAccounts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUserAccounts.Name = "layoutControlItemUserAccounts";
            this.layoutControlItemUserAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserAccounts.Size = new System.Drawing.Size(972, 73);
            this.layoutControlItemUserAccounts.Text = "User Accounts";
            this.layoutControlItemUserAccounts.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemUserAccounts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUserAccounts.TextToControlDistance = 0;
            this.layoutControlItemUserAccounts.TextVisible = false;
            // 
            // popupMenuMerge
            // 
            this.popupMenuMerge.Name = "popupMenuMerge";
            this.popupMenuMerge.Ribbon = this.ribbon;
            // 
            // layoutGroupOther
            // 
            this.layoutGroupOther.CustomizationFormText = "Other/Notification Address";
            this.layoutGroupOther.Location = new System.Drawing.Point(333, 147);
            this.layoutGroupOther.Name = "layoutGroupOther";
            this.layoutGroupOther.OptionsItemText.TextToControlDistance = 5;
            this.layoutGroupOther.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 2);
            this.layoutGroupOther.Size = new System.Drawing.Size(333, 147);
            this.layoutGroupOther.Text = "Other/Notification Address";
            // 
            // comboBoxLoanBillingCategory
            // 
            this.comboBoxLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LoanBillingCategory", true));
            this.comboBoxLoanBillingCategory.Location = new System.Drawing.Point(391, 342);
            this.comboBoxLoanBillingCategory.MenuManager = this.ribbon;
            this.comboBoxLoanBillingCategory.Name = "comboBoxLoanBillingCategory";
            this.comboBoxLoanBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxLoanBillingCategory.Size = new System.Drawing.Size(225, 20);
            this.comboBoxLoanBillingCategory.StyleController = this.layoutControlMergeUser;
            this.comboBoxLoanBillingCategory.TabIndex = 39;
            // 
            // layoutControlILoanBillingCategory
            // 
            this.layoutControlILoanBillingCategory.Control = this.comboBoxLoanBillingCategory;
            this.layoutControlILoanBillingCategory.CustomizationFormText = "Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlILoanBillingCategory, "LoanBillingCategory");
            this.layoutControlILoanBillingCategory.Location = new System.Drawing.Point(270, 162);
            this.layoutControlILoanBillingCategory.Name = "layoutControlILoanBillingCategory";
            this.layoutControlILoanBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlILoanBillingCategory.Size = new System.Drawing.Size(339, 46);
            this.layoutControlILoanBillingCategory.Text = "Loan Billing Category";
            this.layoutControlILoanBillingCategory.TextSize = new System.Drawing.Size(107, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(343, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FormClearUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Controls.Add(this.layoutControlMergeUser);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Name = "FormClearUser";
            this.Text = "Users To Clear";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClearUser_FormClosed);
            this.Load += new System.EventHandler(this.FormClearUser_Load);
            this.Shown += new System.EventHandler(this.FormClearUser_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxDisavowReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxMergeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxMergeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMergeUser)).EndInit();
            this.layoutControlMergeUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxArticleBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxElectronicDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLoanDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDeliveryMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNotificationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthorizedUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrganization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSsn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSimilarUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSimilarUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsersToClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsersToClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUsersToClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUsersToClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLoanDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeliveryMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlArticleBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAuthorizedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlElectronicDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSimilarUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContactInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLoanBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlILoanBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageClearUser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClearUser;
        private DevExpress.XtraBars.BarButtonItem barButtonClearUser;
        private DevExpress.XtraBars.BarButtonItem barButtonDisavowUser;
        private DevExpress.XtraBars.BarButtonItem barButtonMergeUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxDisavowReason;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryClearUser;
        private DevExpress.XtraLayout.LayoutControl layoutControlMergeUser;
        private DevExpress.XtraGrid.GridControl gridControlUsersToClear;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsersToClear;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlUsersToClear;
        private DevExpress.XtraGrid.GridControl gridControlSimilarUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSimilarUsers;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUsersToClear;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUserInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlUsername;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSimilarUsers;
        private DevExpress.XtraEditors.TextEdit textEditOrganization;
        private DevExpress.XtraEditors.TextEdit textEditSsn;
        private DevExpress.XtraEditors.TextEdit textEditFirstName;
        private DevExpress.XtraEditors.TextEdit textEditLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSsn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrganization;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDepartment;
        private DevExpress.XtraEditors.TextEdit textEditAuthorizedUsers;
        private DevExpress.XtraEditors.TextEdit textEditSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAuthorizedUsers;
        private DevExpress.XtraEditors.TextEdit textEditFax;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private DevExpress.XtraEditors.TextEdit textEditEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFax;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNotificationMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotificationMethod;
        private DevExpress.XtraEditors.TextEdit textEditCity;
        private DevExpress.XtraEditors.TextEdit textEditAddress2;
        private DevExpress.XtraEditors.TextEdit textEditAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAddress1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlAddress2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCity;
        private DevExpress.XtraEditors.TextEdit textEditZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlZip;
        private DevExpress.XtraEditors.TextEdit textEditCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCountry;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxLoanDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDeliveryMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDeliveryMethod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxElectronicDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlElectronicDelivery;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxArticleBillingCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlArticleBillingCategory;
        private System.Windows.Forms.BindingSource userBindingSource;
        private DevExpress.XtraBars.BarCheckItem barCheckEditNotification;
        private DevExpress.XtraBars.BarCheckItem barCheckSendNotification;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxMergeFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxMergeTo;
        private DevExpress.XtraBars.PopupMenu popupMenuMerge;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContactInformation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOther;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocation;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarStaticItem barStaticStatus;
        private RalbeTec.ILLiad.Client.Controls.UserAccounts userAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLoanDelivery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUserAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserAccounts;
        private DevExpress.XtraEditors.TextEdit textEditUserInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo1;
        private DevExpress.XtraEditors.TextEdit textEditUserInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo2;
        private DevExpress.XtraEditors.TextEdit textEditUserInfo5;
        private DevExpress.XtraEditors.TextEdit textEditUserInfo4;
        private DevExpress.XtraEditors.TextEdit textEditUserInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserInfo5;
        private DevExpress.XtraEditors.LookUpEdit lookupEditState;
        private DevExpress.XtraEditors.LookUpEdit lookupEditDepartment;
        private DevExpress.XtraEditors.LookUpEdit lookupEditStatus;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private DevExpress.XtraEditors.TextEdit textEditMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMobilePhone;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxLoanBillingCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlILoanBillingCategory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
