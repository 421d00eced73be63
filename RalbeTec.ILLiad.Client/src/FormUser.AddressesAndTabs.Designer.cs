using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using RalbeTec.ILLiad;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Form that displays and manages User lookup and editing
    /// </summary>
    public partial class FormUser : RibbonForm
    {
        #region InitializeComponentPart4

        /// <summary>
        /// Ends with EndInit and ResumeLayout on the ribbon and note grids, so it must run last.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.layoutControlGroupMailingAddresses.Size = new System.Drawing.Size(617, 204);
            this.layoutControlGroupMailingAddresses.Text = "Postal Address";
            this.layoutControlGroupMailingAddresses.TextVisible = false;
            this.tabbedControlGroupMailingAddress.CustomizationFormText = "tabbedControlGroupMailingAddress";
            this.tabbedControlGroupMailingAddress.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupMailingAddress.Name = "tabbedControlGroupMailingAddress";
            this.tabbedControlGroupMailingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.tabbedControlGroupMailingAddress.SelectedTabPage = this.layoutGroupAddress;
            this.tabbedControlGroupMailingAddress.SelectedTabPageIndex = 0;
            this.tabbedControlGroupMailingAddress.Size = new System.Drawing.Size(607, 195);
            this.tabbedControlGroupMailingAddress.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupAddress,
            this.layoutGroupOther});
            this.layoutGroupAddress.CustomizationFormText = "Local/Mailing Address";
            this.layoutGroupAddress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlPrimaryCountry,
            this.layoutControlPrimaryZip,
            this.layoutControlPrimaryCity,
            this.layoutControlPrimaryAddress1,
            this.layoutControlPrimaryState,
            this.layoutControlPrimaryAddress2});
            this.layoutGroupAddress.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAddress.Name = "layoutGroupAddress";
            this.layoutGroupAddress.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutGroupAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutGroupAddress.Size = new System.Drawing.Size(597, 164);
            this.layoutGroupAddress.Text = "Local/Mailing Address";
            this.layoutControlPrimaryCountry.Control = this.countryTextEdit;
            this.layoutControlPrimaryCountry.CustomizationFormText = "Primary Country";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryCountry, "Country");
            this.layoutControlPrimaryCountry.Location = new System.Drawing.Point(0, 92);
            this.layoutControlPrimaryCountry.Name = "layoutControlPrimaryCountry";
            this.layoutControlPrimaryCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryCountry.Size = new System.Drawing.Size(597, 72);
            this.layoutControlPrimaryCountry.Text = "Country";
            this.layoutControlPrimaryCountry.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlPrimaryZip.Control = this.zipTextEdit;
            this.layoutControlPrimaryZip.CustomizationFormText = "Primary Zip";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryZip, "Zip");
            this.layoutControlPrimaryZip.Location = new System.Drawing.Point(169, 69);
            this.layoutControlPrimaryZip.Name = "layoutControlPrimaryZip";
            this.layoutControlPrimaryZip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryZip.Size = new System.Drawing.Size(428, 23);
            this.layoutControlPrimaryZip.Text = "Zip";
            this.layoutControlPrimaryZip.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlPrimaryCity.Control = this.cityTextEdit;
            this.layoutControlPrimaryCity.CustomizationFormText = "Primary City";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryCity, "City");
            this.layoutControlPrimaryCity.Location = new System.Drawing.Point(0, 46);
            this.layoutControlPrimaryCity.Name = "layoutControlPrimaryCity";
            this.layoutControlPrimaryCity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryCity.Size = new System.Drawing.Size(597, 23);
            this.layoutControlPrimaryCity.Text = "City";
            this.layoutControlPrimaryCity.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlPrimaryAddress1.Control = this.addressTextEdit;
            this.layoutControlPrimaryAddress1.CustomizationFormText = "Primary Address 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryAddress1, "Address");
            this.layoutControlPrimaryAddress1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPrimaryAddress1.Name = "layoutControlPrimaryAddress1";
            this.layoutControlPrimaryAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryAddress1.Size = new System.Drawing.Size(597, 23);
            this.layoutControlPrimaryAddress1.Text = "Address";
            this.layoutControlPrimaryAddress1.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlPrimaryState.Control = this.lookupEditState;
            this.layoutControlPrimaryState.CustomizationFormText = "Primary State";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryState, "State");
            this.layoutControlPrimaryState.Location = new System.Drawing.Point(0, 69);
            this.layoutControlPrimaryState.Name = "layoutControlPrimaryState";
            this.layoutControlPrimaryState.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryState.Size = new System.Drawing.Size(169, 23);
            this.layoutControlPrimaryState.Text = "State";
            this.layoutControlPrimaryState.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlPrimaryAddress2.Control = this.address2TextEdit;
            this.layoutControlPrimaryAddress2.CustomizationFormText = "Primary Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPrimaryAddress2, "Address2");
            this.layoutControlPrimaryAddress2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlPrimaryAddress2.Name = "layoutControlPrimaryAddress2";
            this.layoutControlPrimaryAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPrimaryAddress2.Size = new System.Drawing.Size(597, 23);
            this.layoutControlPrimaryAddress2.Text = "Address2";
            this.layoutControlPrimaryAddress2.TextSize = new System.Drawing.Size(104, 0);
            this.layoutControlPrimaryAddress2.TextVisible = false;
            this.layoutGroupOther.CustomizationFormText = "Other/Notification Address";
            this.layoutGroupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlSecondaryCountry,
            this.layoutControlSecondaryZip,
            this.layoutControlSecondaryCity,
            this.layoutControlSecondaryAddress1,
            this.layoutControlSecondaryState,
            this.layoutControlSecondaryAddress2});
            this.layoutGroupOther.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOther.Name = "layoutGroupOther";
            this.layoutGroupOther.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutGroupOther.Size = new System.Drawing.Size(597, 164);
            this.layoutGroupOther.Text = "Other/Notification Address";
            this.layoutControlSecondaryCountry.Control = this.secondaryCountryTextEdit;
            this.layoutControlSecondaryCountry.CustomizationFormText = "Secondary Country";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryCountry, "SecondaryCountry");
            this.layoutControlSecondaryCountry.Location = new System.Drawing.Point(0, 92);
            this.layoutControlSecondaryCountry.Name = "layoutControlSecondaryCountry";
            this.layoutControlSecondaryCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryCountry.Size = new System.Drawing.Size(597, 72);
            this.layoutControlSecondaryCountry.Text = "Country";
            this.layoutControlSecondaryCountry.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlSecondaryZip.Control = this.secondaryZipTextEdit;
            this.layoutControlSecondaryZip.CustomizationFormText = "Secondary Zip";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryZip, "SecondaryZip");
            this.layoutControlSecondaryZip.Location = new System.Drawing.Point(169, 69);
            this.layoutControlSecondaryZip.Name = "layoutControlSecondaryZip";
            this.layoutControlSecondaryZip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryZip.Size = new System.Drawing.Size(428, 23);
            this.layoutControlSecondaryZip.Text = "Zip";
            this.layoutControlSecondaryZip.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlSecondaryCity.Control = this.secondaryCityTextEdit;
            this.layoutControlSecondaryCity.CustomizationFormText = "Secondary City";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryCity, "SecondaryCity");
            this.layoutControlSecondaryCity.Location = new System.Drawing.Point(0, 46);
            this.layoutControlSecondaryCity.Name = "layoutControlSecondaryCity";
            this.layoutControlSecondaryCity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryCity.Size = new System.Drawing.Size(597, 23);
            this.layoutControlSecondaryCity.Text = "City";
            this.layoutControlSecondaryCity.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlSecondaryAddress1.Control = this.secondaryAddressTextEdit;
            this.layoutControlSecondaryAddress1.CustomizationFormText = "Secondary Address 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryAddress1, "SecondaryAddress");
            this.layoutControlSecondaryAddress1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSecondaryAddress1.Name = "layoutControlSecondaryAddress1";
            this.layoutControlSecondaryAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryAddress1.Size = new System.Drawing.Size(597, 23);
            this.layoutControlSecondaryAddress1.Text = "Address";
            this.layoutControlSecondaryAddress1.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlSecondaryState.Control = this.lookupEditSecondaryState;
            this.layoutControlSecondaryState.CustomizationFormText = "Secondary State";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryState, "SecondaryState");
            this.layoutControlSecondaryState.Location = new System.Drawing.Point(0, 69);
            this.layoutControlSecondaryState.Name = "layoutControlSecondaryState";
            this.layoutControlSecondaryState.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryState.Size = new System.Drawing.Size(169, 23);
            this.layoutControlSecondaryState.Text = "State";
            this.layoutControlSecondaryState.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlSecondaryAddress2.Control = this.secondaryAddress2TextEdit;
            this.layoutControlSecondaryAddress2.CustomizationFormText = "Secondary Address 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSecondaryAddress2, "SecondaryAddress2");
            this.layoutControlSecondaryAddress2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlSecondaryAddress2.Name = "layoutControlSecondaryAddress2";
            this.layoutControlSecondaryAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSecondaryAddress2.Size = new System.Drawing.Size(597, 23);
            this.layoutControlSecondaryAddress2.Text = "Address2";
            this.layoutControlSecondaryAddress2.TextSize = new System.Drawing.Size(104, 0);
            this.layoutControlSecondaryAddress2.TextVisible = false;
            this.layoutGroupDelivery.CustomizationFormText = "Delivery Methods";
            this.layoutGroupDelivery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDeliverymethod,
            this.layoutControlLoanDeliveryMethod,
            this.layoutControlElectronicDelivery});
            this.layoutGroupDelivery.Location = new System.Drawing.Point(0, 143);
            this.layoutGroupDelivery.Name = "layoutGroupDelivery";
            this.layoutGroupDelivery.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutGroupDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutGroupDelivery.Size = new System.Drawing.Size(617, 51);
            this.layoutGroupDelivery.Text = "Delivery Methods";
            this.layoutControlDeliverymethod.Control = this.deliveryMethodComboBox;
            this.layoutControlDeliverymethod.CustomizationFormText = "Delivery Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlDeliverymethod, null);
            this.layoutControlDeliverymethod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDeliverymethod.Name = "layoutControlDeliverymethod";
            this.layoutControlDeliverymethod.Size = new System.Drawing.Size(223, 24);
            this.layoutControlDeliverymethod.Text = "Delivery Method";
            this.layoutControlDeliverymethod.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlLoanDeliveryMethod.Control = this.loanDeliveryMethodComboBox;
            this.layoutControlLoanDeliveryMethod.CustomizationFormText = "Loan Delivery Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLoanDeliveryMethod, null);
            this.layoutControlLoanDeliveryMethod.Location = new System.Drawing.Point(223, 0);
            this.layoutControlLoanDeliveryMethod.Name = "layoutControlLoanDeliveryMethod";
            this.layoutControlLoanDeliveryMethod.Size = new System.Drawing.Size(223, 24);
            this.layoutControlLoanDeliveryMethod.Text = "Loan Delivery Method";
            this.layoutControlLoanDeliveryMethod.TextSize = new System.Drawing.Size(104, 13);
            this.layoutControlElectronicDelivery.Control = this.webComboBoxEdit;
            this.layoutControlElectronicDelivery.CustomizationFormText = "Electronic Delivery";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlElectronicDelivery, "Web");
            this.layoutControlElectronicDelivery.Location = new System.Drawing.Point(446, 0);
            this.layoutControlElectronicDelivery.Name = "layoutControlElectronicDelivery";
            this.layoutControlElectronicDelivery.Size = new System.Drawing.Size(161, 24);
            this.layoutControlElectronicDelivery.Text = "Electronic Delivery";
            this.layoutControlElectronicDelivery.TextSize = new System.Drawing.Size(104, 13);
            this.emailHistory.DataSource = null;
            this.emailHistory.Location = new System.Drawing.Point(24, 46);
            this.emailHistory.Name = "emailHistory";
            this.emailHistory.NotificationHistoryType = NotificationHistoryType.Email;
            this.emailHistory.Size = new System.Drawing.Size(938, 432);
            this.emailHistory.TabIndex = 42;
            this.gridControlUserRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlUserRequests, true);
            this.gridControlUserRequests.Location = new System.Drawing.Point(0, 0);
            this.gridControlUserRequests.MainView = this.gridViewUserRequests;
            this.gridControlUserRequests.Name = "gridControlUserRequests";
            this.gridControlUserRequests.Size = new System.Drawing.Size(986, 502);
            this.gridControlUserRequests.TabIndex = 0;
            this.gridControlUserRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUserRequests});
            this.gridControlUserRequests.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlUserRequests_KeyDown);
            this.gridViewUserRequests.GridControl = this.gridControlUserRequests;
            this.gridViewUserRequests.Name = "gridViewUserRequests";
            this.gridViewUserRequests.OptionsBehavior.Editable = false;
            this.gridViewUserRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUserRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewUserRequests.OptionsView.RowAutoHeight = true;
            this.gridViewUserRequests.OptionsView.ShowIndicator = false;
            this.gridViewUserRequests.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewUserRequests_RowStyle);
            this.gridViewUserRequests.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewUserRequests_KeyDown);
            this.gridViewUserRequests.DoubleClick += new EventHandler(this.gridViewUserRequests_DoubleClick);
            this.gridViewUserRequests.RowCountChanged += new EventHandler(this.gridViewUserRequests_RowCountChanged);
            this.layoutControlItemAuthorizedUsers.Control = this.authorizedUsersTextEdit;
            this.layoutControlItemAuthorizedUsers.CustomizationFormText = "Authorized Users";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAuthorizedUsers, "AuthorizedUsers");
            this.layoutControlItemAuthorizedUsers.Location = new System.Drawing.Point(174, 96);
            this.layoutControlItemAuthorizedUsers.Name = "layoutControlItemAuthorizedUsers";
            this.layoutControlItemAuthorizedUsers.Size = new System.Drawing.Size(789, 24);
            this.layoutControlItemAuthorizedUsers.Text = "Authorized Users";
            this.layoutControlItemAuthorizedUsers.TextSize = new System.Drawing.Size(82, 20);
            this.ribbonPageGroupUserManagement.ItemLinks.Add(this.saveUserButton, true);
            this.ribbonPageGroupUserManagement.ItemLinks.Add(this.resetPasswordButton);
            this.ribbonPageGroupUserManagement.Name = "ribbonPageGroupUserManagement";
            this.ribbonPageGroupUserManagement.ShowCaptionButton = false;
            this.ribbonPageGroupUserManagement.Text = "User Management";
            this.dxErrorProvider.ContainerControl = this;
            this.feedbackHandler.ParentForm = this;
            this.modifiedFieldExtenderProvider.IgnoreReadOnly = true;
            this.comboBoxEditArticleBillingCategory.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditArticleBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "ArticleBillingCategory", true));
            this.comboBoxEditArticleBillingCategory.Location = new System.Drawing.Point(545, 5);
            this.comboBoxEditArticleBillingCategory.Name = "comboBoxEditArticleBillingCategory";
            this.comboBoxEditArticleBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditArticleBillingCategory, true);
            this.comboBoxEditArticleBillingCategory.Size = new System.Drawing.Size(151, 20);
            this.comboBoxEditArticleBillingCategory.TabIndex = 45;
            this.comboBoxEditLoanBillingCategory.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LoanBillingCategory", true));
            this.comboBoxEditLoanBillingCategory.Location = new System.Drawing.Point(828, 5);
            this.comboBoxEditLoanBillingCategory.Name = "comboBoxEditLoanBillingCategory";
            this.comboBoxEditLoanBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxEditLoanBillingCategory, true);
            this.comboBoxEditLoanBillingCategory.Size = new System.Drawing.Size(151, 20);
            this.comboBoxEditLoanBillingCategory.TabIndex = 47;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 444);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(975, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 467);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(975, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(975, 31);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.xtraTabControlUserInformation.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControlUserInformation.Name = "xtraTabControlUserInformation";
            this.xtraTabControlUserInformation.SelectedTabPage = this.xtraTabPageUserDetails;
            this.xtraTabControlUserInformation.Size = new System.Drawing.Size(992, 530);
            this.xtraTabControlUserInformation.TabIndex = 3;
            this.xtraTabControlUserInformation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageUserDetails,
            this.xtraTabPageRequests,
            this.xtraTabPageAccountDetails,
            this.xtraTabPageNotificationHistory});
            this.xtraTabPageUserDetails.Controls.Add(this.layoutControlUserDetails);
            this.xtraTabPageUserDetails.Name = "xtraTabPageUserDetails";
            this.mdiHelper.SetRibbonContextCategory(this.xtraTabPageUserDetails, null);
            this.xtraTabPageUserDetails.Size = new System.Drawing.Size(986, 502);
            this.xtraTabPageUserDetails.Text = "User Information";
            this.xtraTabPageRequests.Controls.Add(this.gridControlUserRequests);
            this.xtraTabPageRequests.Name = "xtraTabPageRequests";
            this.mdiHelper.SetRibbonContextCategory(this.xtraTabPageRequests, null);
            this.xtraTabPageRequests.Size = new System.Drawing.Size(986, 502);
            this.xtraTabPageRequests.Text = "Requests";
            this.xtraTabPageAccountDetails.Controls.Add(this.panelControlUserAccounts);
            this.xtraTabPageAccountDetails.Name = "xtraTabPageAccountDetails";
            this.mdiHelper.SetRibbonContextCategory(this.xtraTabPageAccountDetails, null);
            this.xtraTabPageAccountDetails.Size = new System.Drawing.Size(986, 502);
            this.xtraTabPageAccountDetails.Text = "Accounts";
            this.panelControlUserAccounts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlUserAccounts.Controls.Add(this.labelControlLoanBillingCategory);
            this.panelControlUserAccounts.Controls.Add(this.comboBoxEditLoanBillingCategory);
            this.panelControlUserAccounts.Controls.Add(this.labelControlArticleBillingCategory);
            this.panelControlUserAccounts.Controls.Add(this.userAccounts);
            this.panelControlUserAccounts.Controls.Add(this.comboBoxEditArticleBillingCategory);
            this.panelControlUserAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlUserAccounts.Location = new System.Drawing.Point(0, 0);
            this.panelControlUserAccounts.Name = "panelControlUserAccounts";
            this.panelControlUserAccounts.Size = new System.Drawing.Size(986, 502);
            this.panelControlUserAccounts.TabIndex = 46;
            this.labelControlLoanBillingCategory.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlLoanBillingCategory.Location = new System.Drawing.Point(715, 8);
            this.labelControlLoanBillingCategory.Name = "labelControlLoanBillingCategory";
            this.labelControlLoanBillingCategory.Size = new System.Drawing.Size(100, 13);
            this.labelControlLoanBillingCategory.TabIndex = 48;
            this.labelControlLoanBillingCategory.Text = "Loan Billing Category";
            this.labelControlArticleBillingCategory.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlArticleBillingCategory.Location = new System.Drawing.Point(432, 8);
            this.labelControlArticleBillingCategory.Name = "labelControlArticleBillingCategory";
            this.labelControlArticleBillingCategory.Size = new System.Drawing.Size(107, 13);
            this.labelControlArticleBillingCategory.TabIndex = 46;
            this.labelControlArticleBillingCategory.Text = "Article Billing Category";
            this.userAccounts.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userAccounts.Location = new System.Drawing.Point(0, 29);
            this.userAccounts.Name = "userAccounts";
            this.userAccounts.Size = new System.Drawing.Size(986, 473);
            this.userAccounts.TabIndex = 45;
            this.userAccounts.User = null;
            this.xtraTabPageNotificationHistory.Controls.Add(this.layoutControlNotificationHistory);
            this.xtraTabPageNotificationHistory.Name = "xtraTabPageNotificationHistory";
            this.mdiHelper.SetRibbonContextCategory(this.xtraTabPageNotificationHistory, null);
            this.xtraTabPageNotificationHistory.Size = new System.Drawing.Size(986, 502);
            this.xtraTabPageNotificationHistory.Text = "Notifications";
            this.layoutControlNotificationHistory.Controls.Add(this.smsHistory);
            this.layoutControlNotificationHistory.Controls.Add(this.emailHistory);
            this.layoutControlNotificationHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlNotificationHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlNotificationHistory.Name = "layoutControlNotificationHistory";
            this.layoutControlNotificationHistory.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1034, 489, 250, 350);
            this.layoutControlNotificationHistory.Root = this.layoutControlGroupNotificationHistory;
            this.layoutControlNotificationHistory.Size = new System.Drawing.Size(986, 502);
            this.layoutControlNotificationHistory.TabIndex = 43;
            this.layoutControlNotificationHistory.Text = "Notification History Layout";
            this.smsHistory.DataSource = null;
            this.smsHistory.Location = new System.Drawing.Point(24, 46);
            this.smsHistory.Name = "smsHistory";
            this.smsHistory.NotificationHistoryType = NotificationHistoryType.Sms;
            this.smsHistory.Size = new System.Drawing.Size(938, 432);
            this.smsHistory.TabIndex = 43;
            this.layoutControlGroupNotificationHistory.CustomizationFormText = "Notification History";
            this.layoutControlGroupNotificationHistory.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupNotificationHistory.GroupBordersVisible = false;
            this.layoutControlGroupNotificationHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupNotificationHistory});
            this.layoutControlGroupNotificationHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNotificationHistory.Name = "layoutControlGroupNotificationHistory";
            this.layoutControlGroupNotificationHistory.Size = new System.Drawing.Size(986, 502);
            this.layoutControlGroupNotificationHistory.Text = "Notification History";
            this.layoutControlGroupNotificationHistory.TextVisible = false;
            this.tabbedControlGroupNotificationHistory.CustomizationFormText = "Notification History Tabs";
            this.tabbedControlGroupNotificationHistory.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupNotificationHistory.Name = "tabbedControlGroupNotificationHistory";
            this.tabbedControlGroupNotificationHistory.SelectedTabPage = this.layoutControlGroupEmailHistory;
            this.tabbedControlGroupNotificationHistory.SelectedTabPageIndex = 0;
            this.tabbedControlGroupNotificationHistory.Size = new System.Drawing.Size(966, 482);
            this.tabbedControlGroupNotificationHistory.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEmailHistory,
            this.layoutControlGroupSmsHistory});
            this.tabbedControlGroupNotificationHistory.Text = "Notification History Tabs";
            this.layoutControlGroupEmailHistory.CustomizationFormText = "E-Mail";
            this.layoutControlGroupEmailHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEmailHistory});
            this.layoutControlGroupEmailHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEmailHistory.Name = "layoutControlGroupEmailHistory";
            this.layoutControlGroupEmailHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupEmailHistory.Size = new System.Drawing.Size(942, 436);
            this.layoutControlGroupEmailHistory.Text = "E-Mail";
            this.layoutControlItemEmailHistory.Control = this.emailHistory;
            this.layoutControlItemEmailHistory.CustomizationFormText = "E-Mail History";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemEmailHistory, null);
            this.layoutControlItemEmailHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmailHistory.Name = "layoutControlItemEmailHistory";
            this.layoutControlItemEmailHistory.Size = new System.Drawing.Size(942, 436);
            this.layoutControlItemEmailHistory.Text = "E-Mail History";
            this.layoutControlItemEmailHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEmailHistory.TextVisible = false;
            this.layoutControlGroupSmsHistory.CustomizationFormText = "SMS History";
            this.layoutControlGroupSmsHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSmsHistory});
            this.layoutControlGroupSmsHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSmsHistory.Name = "layoutControlGroupSmsHistory";
            this.layoutControlGroupSmsHistory.Size = new System.Drawing.Size(942, 436);
            this.layoutControlGroupSmsHistory.Text = "SMS History";
            this.layoutControlItemSmsHistory.Control = this.smsHistory;
            this.layoutControlItemSmsHistory.CustomizationFormText = "SMS History";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemSmsHistory, null);
            this.layoutControlItemSmsHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSmsHistory.Name = "layoutControlItemSmsHistory";
            this.layoutControlItemSmsHistory.Size = new System.Drawing.Size(942, 436);
            this.layoutControlItemSmsHistory.Text = "SMS History";
            this.layoutControlItemSmsHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSmsHistory.TextVisible = false;
            this.mdiHelper.HandleMergeEvent = true;
            this.mdiHelper.ManageRibbonTabCategories = true;
            this.mdiHelper.MdiManager = this.xtraTabbedMdiManager;
            this.mdiHelper.ParentForm = this;
            this.mdiHelper.RibbonControl = this.ribbon;
            this.mdiHelper.StatusBar = this.ribbonStatusBar;
            this.mdiHelper.TabControl = this.xtraTabControlUserInformation;
            this.mdiHelper.MdiTabSelected += new EventHandler<MdiTabSelectedEventArgs>(this.mdiHelper_MdiTabSelected);
            this.xtraTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabbedMdiManager.BeginFloating += new DevExpress.XtraTabbedMdi.FloatingCancelEventHandler(this.xtraTabbedMdiManager_BeginFloating);
            this.formLocationHandler.SecondaryIdentifier = "";
            this.formLocationHandler.TargetForm = this;
            this.mdiTabOrderManager.TabManager = this.xtraTabbedMdiManager;
            base.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(992, 699);
            base.Controls.Add(this.xtraTabControlUserInformation);
            base.Controls.Add(this.ribbonStatusBar);
            base.Controls.Add(this.ribbon);
            base.IsMdiContainer = true;
            base.KeyPreview = true;
            base.Name = "FormUser";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "X - User";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUser_FormClosing);
            base.Load += new System.EventHandler(this.FormUser_Load);
            base.Shown += new System.EventHandler(this.FormUser_Shown);
            ((System.ComponentModel.ISupportInitialize) this.ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.applicationMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryTextBoxDisavowReason).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gridControlNotes).EndInit();
            this.menuNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.gridViewNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemMemoNote).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemNoteDate.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemNoteDate).EndInit();
        }

        #endregion
    }
}
