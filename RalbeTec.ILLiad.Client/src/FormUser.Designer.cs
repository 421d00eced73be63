using System;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Controls;

namespace RalbeTec.ILLiad.Client
{
    partial class FormUser
    {

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.PopupMenu();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.saveUserButton = new DevExpress.XtraBars.BarButtonItem();
            this.resetPasswordButton = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckCleared = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckNotCleared = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckBlocked = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckDisavowed = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonAddRequestDocDel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddRequestBorrowing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticStatusBarText = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonLogonToWeb = new DevExpress.XtraBars.BarButtonItem();
            this.pageCategoryAccountManagement = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAddRequest = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupClearedStatus = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryTextBoxDisavowReason = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.addRequestForUser = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNotes = new DevExpress.XtraGrid.GridControl();
            this.menuNotes = new System.Windows.Forms.ContextMenuStrip();
            this.menuAddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteNote = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.noteText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.noteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNoteDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.addedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.loanDeliveryMethodComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlUserDetails = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditNotificationSMSElectronicDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailElectronicDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSRequestOther = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSRequestCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSOverdue = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSItemShipped = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSItemPickup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSPasswordReset = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailRequestOther = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailRequestCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailOverdue = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailItemShipped = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailItemPickup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailPasswordReset = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationSMSAccountCleared = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNotificationEmailAccountCleared = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.deliveryMethodComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.notificationMethodComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.webComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.secondaryCountryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.secondaryZipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.secondaryCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.secondaryAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.secondaryAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.countryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.zipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.addressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.address2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.authTypeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userRequestLimitSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.expirationDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.phoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.authorizedUsersTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.siteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.organizationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ssnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.firstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.usernameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.faxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lookupEditState = new RalbeTec.ILLiad.Client.Controls.CustomLookupEditControl();
            this.lookupEditSecondaryState = new RalbeTec.ILLiad.Client.Controls.CustomLookupEditControl();
            this.lookupEditDepartment = new RalbeTec.ILLiad.Client.Controls.CustomLookupEditControl();
            this.lookupEditStatus = new RalbeTec.ILLiad.Client.Controls.CustomLookupEditControl();
            this.layoutControlItemUserInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUserInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlAuthType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlRequestLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlExpiration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOrganization = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAuthorizedUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNotifications = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupNotificationsEmail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlNotificationEmailAccountCleared = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailPasswordReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailItemPickup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailItemShipped = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailOverdue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailRequestCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailRequestOther = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationEmailElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNotificationsSMS = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlNotificationSMSAccountCleared = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSPasswordReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSItemPickup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSItemShipped = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSOverdue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSRequestCancelled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSRequestOther = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationSMSElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotificationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMailingAddresses = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupMailingAddress = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupAddress = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlPrimaryCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrimaryZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrimaryCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrimaryAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrimaryState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrimaryAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlSecondaryCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSecondaryZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSecondaryCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSecondaryAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSecondaryState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSecondaryAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDelivery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlDeliverymethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLoanDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailHistory = new RalbeTec.ILLiad.Client.Controls.NotificationHistory();
            this.gridControlUserRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewUserRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter();
            this.layoutControlItemAuthorizedUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPageGroupUserManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.feedbackHandler = new FeedbackHandler();
            this.modifiedFieldExtenderProvider = new Providers.ModifiedFieldExtenderProvider();
            this.comboBoxEditArticleBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditLoanBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabControlUserInformation = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageUserDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRequests = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAccountDetails = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlUserAccounts = new DevExpress.XtraEditors.PanelControl();
            this.labelControlLoanBillingCategory = new DevExpress.XtraEditors.LabelControl();
            this.labelControlArticleBillingCategory = new DevExpress.XtraEditors.LabelControl();
            this.userAccounts = new RalbeTec.ILLiad.Client.Controls.UserAccounts();
            this.xtraTabPageNotificationHistory = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlNotificationHistory = new DevExpress.XtraLayout.LayoutControl();
            this.smsHistory = new RalbeTec.ILLiad.Client.Controls.NotificationHistory();
            this.layoutControlGroupNotificationHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupNotificationHistory = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupEmailHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEmailHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSmsHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSmsHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.mdiHelper = new Providers.MdiHelper();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.formLocationHandler = new FormLocationHandler();
            this.mdiTabOrderManager = new MdiTabOrderManager();
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider();
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxDisavowReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotes)).BeginInit();
            this.menuNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoteDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanDeliveryMethodComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserDetails)).BeginInit();
            this.layoutControlUserDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSRequestOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSRequestCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSOverdue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSItemShipped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSItemPickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSPasswordReset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailRequestOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailRequestCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailOverdue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailItemShipped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailItemPickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailPasswordReset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationSMSAccountCleared.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotificationEmailAccountCleared.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryMethodComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notificationMethodComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryCountryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryZipTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryCityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryAddress2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authTypeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRequestLimitSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expirationDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizedUsersTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditSecondaryState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUserInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAuthType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequestLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExpiration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAuthorizedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotificationsEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailAccountCleared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailPasswordReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailItemPickup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailItemShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailRequestCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailRequestOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationEmailElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotificationsSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSAccountCleared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSPasswordReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSItemPickup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSItemShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSRequestCancelled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSRequestOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationSMSElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMailingAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMailingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrimaryAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSecondaryAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeliverymethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLoanDeliveryMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthorizedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlUserInformation)).BeginInit();
            this.xtraTabControlUserInformation.SuspendLayout();
            this.xtraTabPageUserDetails.SuspendLayout();
            this.xtraTabPageRequests.SuspendLayout();
            this.xtraTabPageAccountDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlUserAccounts)).BeginInit();
            this.panelControlUserAccounts.SuspendLayout();
            this.xtraTabPageNotificationHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotificationHistory)).BeginInit();
            this.layoutControlNotificationHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotificationHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotificationHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmailHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSmsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationCaption = "User";
            this.ribbon.ApplicationDocumentCaption = "X";
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.User32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.saveUserButton,
            this.resetPasswordButton,
            this.barCheckCleared,
            this.barCheckNotCleared,
            this.barCheckBlocked,
            this.barCheckDisavowed,
            this.barButtonAddRequestDocDel,
            this.barButtonAddRequestBorrowing,
            this.barButtonSubmitFeedback,
            this.barStaticStatusBarText,
            this.barButtonPrint,
            this.barButtonClose,
            this.barButtonLogonToWeb});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 43;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.pageCategoryAccountManagement});
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryTextBoxDisavowReason});
            this.ribbon.Size = new System.Drawing.Size(992, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.saveUserButton, "S");
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barButtonPrint);
            this.applicationMenu.ItemLinks.Add(this.barButtonClose, true);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barButtonPrint
            //  
            this.barButtonPrint.Caption = "Print User";
            this.barButtonPrint.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonPrint.Id = 38;
            this.barButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonPrint.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonPrint.Name = "barButtonPrint";
            toolTipTitleItem1.Text = "Print User";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonPrint.SuperTip = superToolTip1;
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // barButtonClose
            //  
            this.barButtonClose.Caption = "Close";
            this.barButtonClose.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close16;
            this.barButtonClose.Id = 40;
            this.barButtonClose.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close32;
            this.barButtonClose.Name = "barButtonClose";
            this.barButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClose_ItemClick);
            // 
            // saveUserButton
            // 
            this.saveUserButton.Caption = "Save";
            this.saveUserButton.Enabled = false;
            this.saveUserButton.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.saveUserButton.Id = 2;
            this.saveUserButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveUserButton.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.saveUserButton.Name = "saveUserButton";
            this.saveUserButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem2.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save this user.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            this.saveUserButton.SuperTip = superToolTip2;
            this.saveUserButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveUserButton_ItemClick);
            // 
            // resetPasswordButton
            // 
            this.resetPasswordButton.Caption = "Change Password";
            this.resetPasswordButton.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock16;
            this.resetPasswordButton.Id = 3;
            this.resetPasswordButton.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Lock32;
            this.resetPasswordButton.Name = "resetPasswordButton";
            this.resetPasswordButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem3.Text = "Change Password";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Reset the user\'s password.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem2);
            this.resetPasswordButton.SuperTip = superToolTip3;
            this.resetPasswordButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetPasswordButton_ItemClick);
            // 
            // barCheckCleared
            // 
            this.barCheckCleared.Caption = "Cleared";
            this.barCheckCleared.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddAdmin32;
            this.barCheckCleared.GroupIndex = 1;
            this.barCheckCleared.Id = 23;
            this.barCheckCleared.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddAdmin32;
            this.barCheckCleared.Name = "barCheckCleared";
            toolTipTitleItem4.Text = "Cleared";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barCheckCleared.SuperTip = superToolTip4;
            this.barCheckCleared.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCleared_CheckedChanged);
            // 
            // barCheckNotCleared
            // 
            this.barCheckNotCleared.Caption = "Not Cleared";
            this.barCheckNotCleared.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DeleteAdmin16;
            this.barCheckNotCleared.GroupIndex = 1;
            this.barCheckNotCleared.Id = 24;
            this.barCheckNotCleared.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DeleteAdmin32;
            this.barCheckNotCleared.Name = "barCheckNotCleared";
            toolTipTitleItem5.Text = "Not Cleared";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barCheckNotCleared.SuperTip = superToolTip5;
            this.barCheckNotCleared.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckNotCleared_CheckedChanged);
            // 
            // barCheckBlocked
            // 
            this.barCheckBlocked.Caption = "Blocked";
            this.barCheckBlocked.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
            this.barCheckBlocked.GroupIndex = 1;
            this.barCheckBlocked.Id = 25;
            this.barCheckBlocked.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barCheckBlocked.Name = "barCheckBlocked";
            toolTipTitleItem6.Text = "Blocked";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barCheckBlocked.SuperTip = superToolTip6;
            this.barCheckBlocked.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckBlocked_CheckedChanged);
            // 
            // barCheckDisavowed
            // 
            this.barCheckDisavowed.Caption = "Disavowed";
            this.barCheckDisavowed.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop16;
            this.barCheckDisavowed.GroupIndex = 1;
            this.barCheckDisavowed.Id = 26;
            this.barCheckDisavowed.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop32;
            this.barCheckDisavowed.Name = "barCheckDisavowed";
            toolTipTitleItem7.Text = "Disavowed";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barCheckDisavowed.SuperTip = superToolTip7;
            this.barCheckDisavowed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckDisavowed_ItemClick);
            // 
            // barButtonAddRequestDocDel
            // 
            this.barButtonAddRequestDocDel.Caption = "Document Delivery";
            this.barButtonAddRequestDocDel.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery16;
            this.barButtonAddRequestDocDel.Id = 34;
            this.barButtonAddRequestDocDel.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery32;
            this.barButtonAddRequestDocDel.Name = "barButtonAddRequestDocDel";
            toolTipTitleItem8.Text = "Add Document Delivery Request";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonAddRequestDocDel.SuperTip = superToolTip8;
            this.barButtonAddRequestDocDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddRequestDocDel_ItemClick);
            // 
            // barButtonAddRequestBorrowing
            // 
            this.barButtonAddRequestBorrowing.Caption = "Borrowing";
            this.barButtonAddRequestBorrowing.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing16;
            this.barButtonAddRequestBorrowing.Id = 35;
            this.barButtonAddRequestBorrowing.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing32;
            this.barButtonAddRequestBorrowing.Name = "barButtonAddRequestBorrowing";
            toolTipTitleItem9.Text = "Add Borrowing Request";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonAddRequestBorrowing.SuperTip = superToolTip9;
            this.barButtonAddRequestBorrowing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddRequestBorrowing_ItemClick);
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 36;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipItem3.Text = "Save Feedback"; 
            superToolTip10.Items.Add(toolTipItem3);
            this.barButtonSubmitFeedback.SuperTip = superToolTip10;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // barStaticStatusBarText
            // 
            this.barStaticStatusBarText.Id = 37;
            this.barStaticStatusBarText.Name = "barStaticStatusBarText";
            this.barStaticStatusBarText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonLogonToWeb
            // 
            this.barButtonLogonToWeb.Caption = "Logon to Web";
            this.barButtonLogonToWeb.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web16;
            this.barButtonLogonToWeb.Id = 42;
            this.barButtonLogonToWeb.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web32;
            this.barButtonLogonToWeb.Name = "barButtonLogonToWeb";
            toolTipTitleItem10.Text = "Logon to Web";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Logs on to the web as this user.";
            superToolTip11.Items.Add(toolTipTitleItem10);
            superToolTip11.Items.Add(toolTipItem4);
            this.barButtonLogonToWeb.SuperTip = superToolTip11;
            this.barButtonLogonToWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLogonToWeb_ItemClick);
            // 
            // pageCategoryAccountManagement
            // 
            this.pageCategoryAccountManagement.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pageCategoryAccountManagement.Name = "pageCategoryAccountManagement";
            this.pageCategoryAccountManagement.Text = "Account";
            this.pageCategoryAccountManagement.Visible = false;
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupUser,
            this.ribbonPageGroupAddRequest,
            this.ribbonPageGroupClearedStatus});
            this.ribbonPageHome.KeyTip = "H";
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "      Home      ";
            // 
            // ribbonPageGroupUser
            // 
            this.ribbonPageGroupUser.ItemLinks.Add(this.resetPasswordButton, "CH");
            this.ribbonPageGroupUser.ItemLinks.Add(barButtonPrint, "P");
            this.ribbonPageGroupUser.ItemLinks.Add(this.barButtonLogonToWeb, "L");
            this.ribbonPageGroupUser.KeyTip = "U";
            this.ribbonPageGroupUser.Name = "ribbonPageGroupUser";
            this.ribbonPageGroupUser.ShowCaptionButton = false;
            this.ribbonPageGroupUser.Text = "User";
            // 
            // ribbonPageGroupAddRequest
            // 
            this.ribbonPageGroupAddRequest.ItemLinks.Add(this.barButtonAddRequestBorrowing, "BO");
            this.ribbonPageGroupAddRequest.ItemLinks.Add(this.barButtonAddRequestDocDel, "DO");
            this.ribbonPageGroupAddRequest.KeyTip = "A";
            this.ribbonPageGroupAddRequest.Name = "ribbonPageGroupAddRequest";
            this.ribbonPageGroupAddRequest.ShowCaptionButton = false;
            this.ribbonPageGroupAddRequest.Text = "Add Request";
            // 
            // ribbonPageGroupClearedStatus
            // 
            this.ribbonPageGroupClearedStatus.ItemLinks.Add(this.barCheckCleared, "CE");
            this.ribbonPageGroupClearedStatus.ItemLinks.Add(this.barCheckNotCleared, "N");
            this.ribbonPageGroupClearedStatus.ItemLinks.Add(this.barCheckBlocked, "BL");
            this.ribbonPageGroupClearedStatus.ItemLinks.Add(this.barCheckDisavowed, true, "DI");
            this.ribbonPageGroupClearedStatus.KeyTip = "CL";
            this.ribbonPageGroupClearedStatus.Name = "ribbonPageGroupClearedStatus";
            this.ribbonPageGroupClearedStatus.ShowCaptionButton = false;
            this.ribbonPageGroupClearedStatus.Text = "Cleared Status";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryTextBoxDisavowReason
            // 
            this.repositoryTextBoxDisavowReason.AutoHeight = false;
            this.repositoryTextBoxDisavowReason.Name = "repositoryTextBoxDisavowReason";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticStatusBarText);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 668);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(992, 31);
            // 
            // addRequestForUser
            // 
            this.addRequestForUser.Caption = "Add Request";
            this.addRequestForUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.New16;
            this.addRequestForUser.Id = 5;
            this.addRequestForUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.New32;
            this.addRequestForUser.Name = "addRequestForUser";
            this.addRequestForUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipItem5.Text = "Add a request for this user.";
            superToolTip12.Items.Add(toolTipItem5);
            this.addRequestForUser.SuperTip = superToolTip12;
            // 
            // gridControlNotes
            // 
            this.gridControlNotes.ContextMenuStrip = this.menuNotes;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlNotes, false);
            this.gridControlNotes.Location = new System.Drawing.Point(2, 400);
            this.gridControlNotes.MainView = this.gridViewNotes;
            this.gridControlNotes.Name = "gridControlNotes";
            this.gridControlNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoNote,
            this.repositoryItemNoteDate});
            this.gridControlNotes.Size = new System.Drawing.Size(982, 100);
            this.gridControlNotes.TabIndex = 4;
            this.gridControlNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotes});
            // 
            // menuNotes
            // 
            this.menuNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddNote,
            this.menuDeleteNote});
            this.menuNotes.Name = "menuNotes";
            this.menuNotes.Size = new System.Drawing.Size(137, 48);
            // 
            // menuAddNote
            //  
            this.menuAddNote.Name = "menuAddNote";
            this.menuAddNote.Size = new System.Drawing.Size(136, 22);
            this.menuAddNote.Text = "Add Note";
            this.menuAddNote.Click += new System.EventHandler(this.menuAddNote_Click);
            // 
            // menuDeleteNote
            //  
            this.menuDeleteNote.Name = "menuDeleteNote";
            this.menuDeleteNote.Size = new System.Drawing.Size(136, 22);
            this.menuDeleteNote.Text = "Delete Note";
            this.menuDeleteNote.Click += new System.EventHandler(this.menuDeleteNote_Click);
            // 
            // gridViewNotes
            // 
            this.gridViewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.noteText,
            this.noteDate,
            this.addedBy});
            this.gridViewNotes.GridControl = this.gridControlNotes;
            this.gridViewNotes.Name = "gridViewNotes";
            this.gridViewNotes.OptionsBehavior.Editable = false;
            this.gridViewNotes.OptionsCustomization.AllowGroup = false;
            this.gridViewNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNotes.OptionsView.RowAutoHeight = true;
            this.gridViewNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewNotes.OptionsView.ShowIndicator = false;
            this.gridViewNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewNotes_KeyDown);
            this.gridViewNotes.DoubleClick += new System.EventHandler(this.gridViewNotes_DoubleClick);
            // 
            // noteText
            // 
            this.noteText.Caption = "Note";
            this.noteText.ColumnEdit = this.repositoryItemMemoNote;
            this.noteText.FieldName = "Note";
            this.noteText.Name = "noteText";
            this.noteText.OptionsColumn.ReadOnly = true;
            this.noteText.Visible = true;
            this.noteText.VisibleIndex = 0;
            this.noteText.Width = 684;
            // 
            // repositoryItemMemoNote
            // 
            this.repositoryItemMemoNote.Name = "repositoryItemMemoNote";
            // 
            // noteDate
            // 
            this.noteDate.Caption = "Date";
            this.noteDate.ColumnEdit = this.repositoryItemNoteDate;
            this.noteDate.DisplayFormat.FormatString = "g";
            this.noteDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.noteDate.FieldName = "NoteDate";
            this.noteDate.Name = "noteDate";
            this.noteDate.OptionsColumn.AllowEdit = false;
            this.noteDate.Visible = true;
            this.noteDate.VisibleIndex = 1;
            this.noteDate.Width = 132;
            // 
            // repositoryItemNoteDate
            //  
            this.repositoryItemNoteDate.AutoHeight = false;
            this.repositoryItemNoteDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNoteDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()}); 
            this.repositoryItemNoteDate.DisplayFormat.FormatString = "d t";
            this.repositoryItemNoteDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemNoteDate.Name = "repositoryItemNoteDate";
            // 
            // addedBy
            // 
            this.addedBy.Caption = "Added By";
            this.addedBy.FieldName = "AddedBy";
            this.addedBy.Name = "addedBy";
            this.addedBy.OptionsColumn.AllowEdit = false;
            this.addedBy.Visible = true;
            this.addedBy.VisibleIndex = 2;
            this.addedBy.Width = 146;
            // 
            // repositoryItemDateEdit1
            //  
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
      
    }
}
