using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace RalbeTec.ILLiad.Client
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class FormUser : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		/// <remarks>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </remarks>
        private void InitializeComponentPart2()
        {
			((Control)this.loanDeliveryMethodComboBox).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "LoanDeliveryMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.loanDeliveryMethodComboBox).Location = new Point(337, 168);
			((Control)this.loanDeliveryMethodComboBox).Name = "loanDeliveryMethodComboBox";
			((RepositoryItemButtonEdit)this.loanDeliveryMethodComboBox.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.loanDeliveryMethodComboBox.Properties.Items.AddRange(new object[] {"Mail to Address", "Hold for Pickup"});
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.loanDeliveryMethodComboBox, true);
			((Control)this.loanDeliveryMethodComboBox).Size = new Size(112, 20);
			((BaseControl)this.loanDeliveryMethodComboBox).StyleController = this.layoutControlUserDetails;
			((Control)this.loanDeliveryMethodComboBox).TabIndex = 40;
			// 
			// userBindingSource
			// 
			this.userBindingSource.DataSource = typeof(User);
			// 
			// layoutControlUserDetails
			// 
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSElectronicDelivery);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailElectronicDelivery);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSRequestOther);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSRequestCancelled);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSOverdue);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSItemShipped);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSItemPickup);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSPasswordReset);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailRequestOther);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailRequestCancelled);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailOverdue);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailItemShipped);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailItemPickup);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailPasswordReset);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationSMSAccountCleared);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.checkEditNotificationEmailAccountCleared);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditMobilePhone);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditUserInfo5);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditUserInfo4);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditUserInfo3);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditUserInfo2);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.textEditUserInfo1);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lookUpEditLocation);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.loanDeliveryMethodComboBox);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.deliveryMethodComboBox);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.notificationMethodComboBox);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.webComboBoxEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.gridControlNotes);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.secondaryCountryTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.secondaryZipTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.secondaryCityTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.secondaryAddressTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.secondaryAddress2TextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.countryTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.zipTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.cityTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.addressTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.address2TextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.authTypeCheckEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.userRequestLimitSpinEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.expirationDateDateEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.phoneTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.emailAddressTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.authorizedUsersTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.siteTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.organizationTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.numberTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.ssnTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.firstNameTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lastNameTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.usernameTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.faxTextEdit);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lookupEditState);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lookupEditSecondaryState);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lookupEditDepartment);
			((Control)this.layoutControlUserDetails).Controls.Add((Control)this.lookupEditStatus);
			((Control)this.layoutControlUserDetails).Dock = DockStyle.Fill;
			((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlUserDetails.HiddenItems).AddRange(new BaseLayoutItem[] { this.layoutControlItemUserInfo1, this.layoutControlItemUserInfo2, this.layoutControlItemUserInfo3, this.layoutControlItemUserInfo4, this.layoutControlItemUserInfo5 });
			this.layoutControlUserDetails.LayoutVersion = "1";
			((Control)this.layoutControlUserDetails).Location = new Point(0, 0);
			((Control)this.layoutControlUserDetails).Name = "layoutControlUserDetails";
			this.layoutControlUserDetails.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1188, 688, 616, 564);
			this.layoutControlUserDetails.Root = this.layoutControlGroupUserInformation;
			((Control)this.layoutControlUserDetails).Size = new Size(986, 502);
			((Control)this.layoutControlUserDetails).TabIndex = 0;
			// 
			// checkEditNotificationSMSElectronicDelivery
			// 
			((Control)this.checkEditNotificationSMSElectronicDelivery).Location = new Point(814, 303);
			((BaseEdit)this.checkEditNotificationSMSElectronicDelivery).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSElectronicDelivery).Name = "checkEditNotificationSMSElectronicDelivery";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSElectronicDelivery.Properties).Caption = "Electronic Delivery";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSElectronicDelivery, true);
			((Control)this.checkEditNotificationSMSElectronicDelivery).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSElectronicDelivery).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSElectronicDelivery).TabIndex = 63;
			// 
			// checkEditNotificationEmailElectronicDelivery
			// 
			((Control)this.checkEditNotificationEmailElectronicDelivery).Location = new Point(629, 303);
			((BaseEdit)this.checkEditNotificationEmailElectronicDelivery).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailElectronicDelivery).Name = "checkEditNotificationEmailElectronicDelivery";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailElectronicDelivery.Properties).Caption = "Electronic Delivery";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailElectronicDelivery, true);
			((Control)this.checkEditNotificationEmailElectronicDelivery).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailElectronicDelivery).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailElectronicDelivery).TabIndex = 62;
			// 
			// checkEditNotificationSMSRequestOther
			// 
			((Control)this.checkEditNotificationSMSRequestOther).Location = new Point(814, 370);
			((BaseEdit)this.checkEditNotificationSMSRequestOther).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSRequestOther).Name = "checkEditNotificationSMSRequestOther";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSRequestOther.Properties).Caption = "Other";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSRequestOther, true);
			((Control)this.checkEditNotificationSMSRequestOther).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSRequestOther).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSRequestOther).TabIndex = 61;
			// 
			// checkEditNotificationSMSRequestCancelled
			// 
			((Control)this.checkEditNotificationSMSRequestCancelled).Location = new Point(814, 348);
			((BaseEdit)this.checkEditNotificationSMSRequestCancelled).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSRequestCancelled).Name = "checkEditNotificationSMSRequestCancelled";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSRequestCancelled.Properties).Caption = "Cancelled";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSRequestCancelled, true);
			((Control)this.checkEditNotificationSMSRequestCancelled).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSRequestCancelled).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSRequestCancelled).TabIndex = 60;
			// 
			// checkEditNotificationSMSOverdue
			// 
			((Control)this.checkEditNotificationSMSOverdue).Location = new Point(814, 326);
			((BaseEdit)this.checkEditNotificationSMSOverdue).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSOverdue).Name = "checkEditNotificationSMSOverdue";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSOverdue.Properties).Caption = "Overdue";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSOverdue, true);
			((Control)this.checkEditNotificationSMSOverdue).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSOverdue).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSOverdue).TabIndex = 59;
			// 
			// checkEditNotificationSMSItemShipped
			// 
			((Control)this.checkEditNotificationSMSItemShipped).Location = new Point(814, 281);
			((BaseEdit)this.checkEditNotificationSMSItemShipped).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSItemShipped).Name = "checkEditNotificationSMSItemShipped";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSItemShipped.Properties).Caption = "Item Shipped";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSItemShipped, true);
			((Control)this.checkEditNotificationSMSItemShipped).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSItemShipped).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSItemShipped).TabIndex = 58;
			// 
			// checkEditNotificationSMSItemPickup
			// 
			((Control)this.checkEditNotificationSMSItemPickup).Location = new Point(814, 259);
			((BaseEdit)this.checkEditNotificationSMSItemPickup).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSItemPickup).Name = "checkEditNotificationSMSItemPickup";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSItemPickup.Properties).Caption = "Item Pickup";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSItemPickup, true);
			((Control)this.checkEditNotificationSMSItemPickup).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSItemPickup).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSItemPickup).TabIndex = 57;
			// 
			// checkEditNotificationSMSPasswordReset
			// 
			((Control)this.checkEditNotificationSMSPasswordReset).Location = new Point(814, 237);
			((BaseEdit)this.checkEditNotificationSMSPasswordReset).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSPasswordReset).Name = "checkEditNotificationSMSPasswordReset";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSPasswordReset.Properties).Caption = "Password Reset";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSPasswordReset, true);
			((Control)this.checkEditNotificationSMSPasswordReset).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSPasswordReset).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSPasswordReset).TabIndex = 56;
			// 
			// checkEditNotificationEmailRequestOther
			// 
			((Control)this.checkEditNotificationEmailRequestOther).Location = new Point(629, 369);
			((BaseEdit)this.checkEditNotificationEmailRequestOther).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailRequestOther).Name = "checkEditNotificationEmailRequestOther";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailRequestOther.Properties).Caption = "Other";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailRequestOther, true);
			((Control)this.checkEditNotificationEmailRequestOther).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailRequestOther).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailRequestOther).TabIndex = 55;
			// 
			// checkEditNotificationEmailRequestCancelled
			// 
			((Control)this.checkEditNotificationEmailRequestCancelled).Location = new Point(629, 347);
			((BaseEdit)this.checkEditNotificationEmailRequestCancelled).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailRequestCancelled).Name = "checkEditNotificationEmailRequestCancelled";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailRequestCancelled.Properties).Caption = "Cancelled";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailRequestCancelled, true);
			((Control)this.checkEditNotificationEmailRequestCancelled).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailRequestCancelled).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailRequestCancelled).TabIndex = 54;
			// 
			// checkEditNotificationEmailOverdue
			// 
			((Control)this.checkEditNotificationEmailOverdue).Location = new Point(629, 325);
			((BaseEdit)this.checkEditNotificationEmailOverdue).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailOverdue).Name = "checkEditNotificationEmailOverdue";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailOverdue.Properties).Caption = "Overdue";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailOverdue, true);
			((Control)this.checkEditNotificationEmailOverdue).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailOverdue).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailOverdue).TabIndex = 53;
			// 
			// checkEditNotificationEmailItemShipped
			// 
			((Control)this.checkEditNotificationEmailItemShipped).Location = new Point(629, 280);
			((BaseEdit)this.checkEditNotificationEmailItemShipped).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailItemShipped).Name = "checkEditNotificationEmailItemShipped";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailItemShipped.Properties).Caption = "Item Shipped";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailItemShipped, true);
			((Control)this.checkEditNotificationEmailItemShipped).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailItemShipped).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailItemShipped).TabIndex = 52;
			// 
			// checkEditNotificationEmailItemPickup
			// 
			((Control)this.checkEditNotificationEmailItemPickup).Location = new Point(629, 259);
			((BaseEdit)this.checkEditNotificationEmailItemPickup).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailItemPickup).Name = "checkEditNotificationEmailItemPickup";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailItemPickup.Properties).Caption = "Item Pickup";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailItemPickup, true);
			((Control)this.checkEditNotificationEmailItemPickup).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailItemPickup).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailItemPickup).TabIndex = 51;
			// 
			// checkEditNotificationEmailPasswordReset
			// 
			((Control)this.checkEditNotificationEmailPasswordReset).Location = new Point(629, 237);
			((BaseEdit)this.checkEditNotificationEmailPasswordReset).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailPasswordReset).Name = "checkEditNotificationEmailPasswordReset";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailPasswordReset.Properties).Caption = "Password Reset";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailPasswordReset, true);
			((Control)this.checkEditNotificationEmailPasswordReset).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailPasswordReset).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailPasswordReset).TabIndex = 50;
			// 
			// checkEditNotificationSMSAccountCleared
			// 
			((Control)this.checkEditNotificationSMSAccountCleared).Location = new Point(814, 215);
			((BaseEdit)this.checkEditNotificationSMSAccountCleared).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationSMSAccountCleared).Name = "checkEditNotificationSMSAccountCleared";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationSMSAccountCleared.Properties).Caption = "Account Cleared";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationSMSAccountCleared, true);
			((Control)this.checkEditNotificationSMSAccountCleared).Size = new Size(160, 19);
			((BaseControl)this.checkEditNotificationSMSAccountCleared).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationSMSAccountCleared).TabIndex = 49;
			// 
			// checkEditNotificationEmailAccountCleared
			// 
			((Control)this.checkEditNotificationEmailAccountCleared).Location = new Point(629, 215);
			((BaseEdit)this.checkEditNotificationEmailAccountCleared).MenuManager = this.ribbon;
			((Control)this.checkEditNotificationEmailAccountCleared).Name = "checkEditNotificationEmailAccountCleared";
			((BaseRepositoryItemCheckEdit)this.checkEditNotificationEmailAccountCleared.Properties).Caption = "Account Cleared";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.checkEditNotificationEmailAccountCleared, true);
			((Control)this.checkEditNotificationEmailAccountCleared).Size = new Size(171, 19);
			((BaseControl)this.checkEditNotificationEmailAccountCleared).StyleController = this.layoutControlUserDetails;
			((Control)this.checkEditNotificationEmailAccountCleared).TabIndex = 48;
			// 
			// textEditMobilePhone
			// 
			((Control)this.textEditMobilePhone).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "MobilePhone", true));
			((Control)this.textEditMobilePhone).Location = new Point(544, 71);
			((BaseEdit)this.textEditMobilePhone).MenuManager = this.ribbon;
			((Control)this.textEditMobilePhone).Name = "textEditMobilePhone";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditMobilePhone, true);
			((Control)this.textEditMobilePhone).Size = new Size(196, 20);
			((BaseControl)this.textEditMobilePhone).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditMobilePhone).TabIndex = 47;
			// 
			// textEditUserInfo5
			// 
			((Control)this.textEditUserInfo5).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo5", true));
			((Control)this.textEditUserInfo5).Location = new Point(546, 140);
			((BaseEdit)this.textEditUserInfo5).MenuManager = this.ribbon;
			((Control)this.textEditUserInfo5).Name = "textEditUserInfo5";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserInfo5, true);
			((Control)this.textEditUserInfo5).Size = new Size(426, 20);
			((BaseControl)this.textEditUserInfo5).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditUserInfo5).TabIndex = 46;
			// 
			// textEditUserInfo4
			// 
			((Control)this.textEditUserInfo4).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo4", true));
			((Control)this.textEditUserInfo4).Location = new Point(546, 140);
			((BaseEdit)this.textEditUserInfo4).MenuManager = this.ribbon;
			((Control)this.textEditUserInfo4).Name = "textEditUserInfo4";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserInfo4, true);
			((Control)this.textEditUserInfo4).Size = new Size(426, 20);
			((BaseControl)this.textEditUserInfo4).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditUserInfo4).TabIndex = 45;
			// 
			// textEditUserInfo3
			// 
			((Control)this.textEditUserInfo3).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo3", true));
			((Control)this.textEditUserInfo3).Location = new Point(546, 140);
			((BaseEdit)this.textEditUserInfo3).MenuManager = this.ribbon;
			((Control)this.textEditUserInfo3).Name = "textEditUserInfo3";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserInfo3, true);
			((Control)this.textEditUserInfo3).Size = new Size(426, 20);
			((BaseControl)this.textEditUserInfo3).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditUserInfo3).TabIndex = 44;
			// 
			// textEditUserInfo2
			// 
			((Control)this.textEditUserInfo2).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo2", true));
			((Control)this.textEditUserInfo2).Location = new Point(546, 130);
			((BaseEdit)this.textEditUserInfo2).MenuManager = this.ribbon;
			((Control)this.textEditUserInfo2).Name = "textEditUserInfo2";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserInfo2, true);
			((Control)this.textEditUserInfo2).Size = new Size(426, 20);
			((BaseControl)this.textEditUserInfo2).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditUserInfo2).TabIndex = 43;
			// 
			// textEditUserInfo1
			// 
			((Control)this.textEditUserInfo1).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserInfo1", true));
			((Control)this.textEditUserInfo1).Location = new Point(546, 130);
			((BaseEdit)this.textEditUserInfo1).MenuManager = this.ribbon;
			((Control)this.textEditUserInfo1).Name = "textEditUserInfo1";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditUserInfo1, true);
			((Control)this.textEditUserInfo1).Size = new Size(157, 20);
			((BaseControl)this.textEditUserInfo1).StyleController = this.layoutControlUserDetails;
			((Control)this.textEditUserInfo1).TabIndex = 42;
			// 
			// lookUpEditLocation
			// 
			((Control)this.lookUpEditLocation).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Location", true));
			((Control)this.lookUpEditLocation).Location = new Point(544, 118);
			((Control)this.lookUpEditLocation).Name = "lookUpEditLocation";
			((RepositoryItemButtonEdit)this.lookUpEditLocation.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			((RepositoryItem)this.lookUpEditLocation.Properties).NullText = "";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditLocation, true);
			((Control)this.lookUpEditLocation).Size = new Size(196, 20);
			((BaseControl)this.lookUpEditLocation).StyleController = this.layoutControlUserDetails;
			((Control)this.lookUpEditLocation).TabIndex = 41;
			((BaseEdit)this.lookUpEditLocation).EditValueChanging += new ChangingEventHandler(this.lookUpEditLocation_EditValueChanging);
			// 
			// deliveryMethodComboBox
			// 
			((Control)this.deliveryMethodComboBox).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "DeliveryMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.deliveryMethodComboBox).Location = new Point(114, 168);
			((Control)this.deliveryMethodComboBox).Name = "deliveryMethodComboBox";
			((RepositoryItemButtonEdit)this.deliveryMethodComboBox.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.deliveryMethodComboBox.Properties.Items.AddRange(new object[] {"Mail to Address", "Hold for Pickup"});
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.deliveryMethodComboBox, true);
			((Control)this.deliveryMethodComboBox).Size = new Size(112, 20);
			((BaseControl)this.deliveryMethodComboBox).StyleController = this.layoutControlUserDetails;
			((Control)this.deliveryMethodComboBox).TabIndex = 39;
			// 
			// notificationMethodComboBox
			// 
			((Control)this.notificationMethodComboBox).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userBindingSource, "NotificationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.notificationMethodComboBox).Location = new Point(731, 168);
			((Control)this.notificationMethodComboBox).Name = "notificationMethodComboBox";
			((RepositoryItemButtonEdit)this.notificationMethodComboBox.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.notificationMethodComboBox.Properties.Items.AddRange(new object[] {"Electronic", "Mail", "Phone"});
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.notificationMethodComboBox, true);
			((Control)this.notificationMethodComboBox).Size = new Size(248, 20);
			((BaseControl)this.notificationMethodComboBox).StyleController = this.layoutControlUserDetails;
			((Control)this.notificationMethodComboBox).TabIndex = 38;
			// 
			// webComboBoxEdit
			// 
			((Control)this.webComboBoxEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Web", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.webComboBoxEdit).EditValue = "No";
			((Control)this.webComboBoxEdit).Location = new Point(560, 168);
			((Control)this.webComboBoxEdit).Name = "webComboBoxEdit";
			((RepositoryItemButtonEdit)this.webComboBoxEdit.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.webComboBoxEdit.Properties.Items.AddRange(new object[] {"Yes", "No"});
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.webComboBoxEdit, true);
			((Control)this.webComboBoxEdit).Size = new Size(50, 20);
			((BaseControl)this.webComboBoxEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.webComboBoxEdit).TabIndex = 4;
			// 
			// secondaryCountryTextEdit
			// 
			((Control)this.secondaryCountryTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryCountry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.secondaryCountryTextEdit).Location = new Point(119, 320);
			((Control)this.secondaryCountryTextEdit).Name = "secondaryCountryTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.secondaryCountryTextEdit, true);
			((Control)this.secondaryCountryTextEdit).Size = new Size(486, 20);
			((BaseControl)this.secondaryCountryTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.secondaryCountryTextEdit).TabIndex = 6;
			// 
			// secondaryZipTextEdit
			// 
			((Control)this.secondaryZipTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryZip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.secondaryZipTextEdit).Location = new Point(288, 297);
			((Control)this.secondaryZipTextEdit).Name = "secondaryZipTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.secondaryZipTextEdit, true);
			((Control)this.secondaryZipTextEdit).Size = new Size(317, 20);
			((BaseControl)this.secondaryZipTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.secondaryZipTextEdit).TabIndex = 5;
			// 
			// secondaryCityTextEdit
			// 
			((Control)this.secondaryCityTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.secondaryCityTextEdit).Location = new Point(119, 274);
			((Control)this.secondaryCityTextEdit).Name = "secondaryCityTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.secondaryCityTextEdit, true);
			((Control)this.secondaryCityTextEdit).Size = new Size(486, 20);
			((BaseControl)this.secondaryCityTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.secondaryCityTextEdit).TabIndex = 3;
			// 
			// secondaryAddressTextEdit
			// 
			((Control)this.secondaryAddressTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.secondaryAddressTextEdit).Location = new Point(119, 228);
			((Control)this.secondaryAddressTextEdit).Name = "secondaryAddressTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.secondaryAddressTextEdit, true);
			((Control)this.secondaryAddressTextEdit).Size = new Size(486, 20);
			((BaseControl)this.secondaryAddressTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.secondaryAddressTextEdit).TabIndex = 1;
			// 
			// secondaryAddress2TextEdit
			// 
			((Control)this.secondaryAddress2TextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryAddress2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.secondaryAddress2TextEdit).Location = new Point(119, 251);
			((Control)this.secondaryAddress2TextEdit).Name = "secondaryAddress2TextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.secondaryAddress2TextEdit, true);
			((Control)this.secondaryAddress2TextEdit).Size = new Size(486, 20);
			((BaseControl)this.secondaryAddress2TextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.secondaryAddress2TextEdit).TabIndex = 2;
			// 
			// countryTextEdit
			// 
			((Control)this.countryTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Country", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.countryTextEdit).Location = new Point(119, 320);
			((Control)this.countryTextEdit).Name = "countryTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.countryTextEdit, true);
			((Control)this.countryTextEdit).Size = new Size(486, 20);
			((BaseControl)this.countryTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.countryTextEdit).TabIndex = 6;
			// 
			// zipTextEdit
			// 
			((Control)this.zipTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Zip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.zipTextEdit).Location = new Point(288, 297);
			((Control)this.zipTextEdit).Name = "zipTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.zipTextEdit, true);
			((Control)this.zipTextEdit).Size = new Size(317, 20);
			((BaseControl)this.zipTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.zipTextEdit).TabIndex = 5;
			// 
			// cityTextEdit
			// 
			((Control)this.cityTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.cityTextEdit).Location = new Point(119, 274);
			((Control)this.cityTextEdit).Name = "cityTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.cityTextEdit, true);
			((Control)this.cityTextEdit).Size = new Size(486, 20);
			((BaseControl)this.cityTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.cityTextEdit).TabIndex = 3;
			// 
			// addressTextEdit
			// 
			((Control)this.addressTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.addressTextEdit).Location = new Point(119, 228);
			((Control)this.addressTextEdit).Name = "addressTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.addressTextEdit, true);
			((Control)this.addressTextEdit).Size = new Size(486, 20);
			((BaseControl)this.addressTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.addressTextEdit).TabIndex = 1;
			// 
			// address2TextEdit
			// 
			((Control)this.address2TextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Address2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.address2TextEdit).Location = new Point(119, 251);
			((Control)this.address2TextEdit).Name = "address2TextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.address2TextEdit, true);
			((Control)this.address2TextEdit).Size = new Size(486, 20);
			((BaseControl)this.address2TextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.address2TextEdit).TabIndex = 2;
			// 
			// authTypeCheckEdit
			// 
			((Control)this.authTypeCheckEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "AuthType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.authTypeCheckEdit).EditValue = "Default";
			((Control)this.authTypeCheckEdit).Location = new Point(851, 71);
			((Control)this.authTypeCheckEdit).Name = "authTypeCheckEdit";
			((BaseRepositoryItemCheckEdit)this.authTypeCheckEdit.Properties).Caption = "";
			this.authTypeCheckEdit.Properties.NullStyle = StyleIndeterminate.Unchecked;
			this.authTypeCheckEdit.Properties.ValueChecked = "ILLiad";
			this.authTypeCheckEdit.Properties.ValueUnchecked = "Default";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.authTypeCheckEdit, true);
			((Control)this.authTypeCheckEdit).Size = new Size(128, 19);
			((BaseControl)this.authTypeCheckEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.authTypeCheckEdit).TabIndex = 18;
			// 
			// userRequestLimitSpinEdit
			// 
			((Control)this.userRequestLimitSpinEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "UserRequestLimit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.userRequestLimitSpinEdit).EditValue = new decimal(new int[] { 0,
                                                                                        0,
                                                                                        0,
                                                                                        0
        });
			((Control)this.userRequestLimitSpinEdit).Location = new Point(851, 48);
			((Control)this.userRequestLimitSpinEdit).Name = "userRequestLimitSpinEdit";
			((RepositoryItemButtonEdit)this.userRequestLimitSpinEdit.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.userRequestLimitSpinEdit.Properties.IsFloatValue = false;
			((RepositoryItemTextEdit)this.userRequestLimitSpinEdit.Properties).Mask.EditMask = "N00";
			this.userRequestLimitSpinEdit.Properties.MaxValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.userRequestLimitSpinEdit, true);
			((Control)this.userRequestLimitSpinEdit).Size = new Size(128, 20);
			((BaseControl)this.userRequestLimitSpinEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.userRequestLimitSpinEdit).TabIndex = 16;
			// 
			// expirationDateDateEdit
			// 
			((Control)this.expirationDateDateEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "ExpirationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.expirationDateDateEdit).EditValue = null;
			((Control)this.expirationDateDateEdit).Location = new Point(851, 25);
			((Control)this.expirationDateDateEdit).Name = "expirationDateDateEdit";
			((RepositoryItemButtonEdit)this.expirationDateDateEdit.Properties).Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			((RepositoryItemButtonEdit)this.expirationDateDateEdit.Properties.CalendarTimeProperties).Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.expirationDateDateEdit, true);
			((Control)this.expirationDateDateEdit).Size = new Size(128, 20);
			((BaseControl)this.expirationDateDateEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.expirationDateDateEdit).TabIndex = 15;
			// 
			// phoneTextEdit
			// 
			((Control)this.phoneTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Phone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.phoneTextEdit).Location = new Point(544, 48);
			((Control)this.phoneTextEdit).Name = "phoneTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.phoneTextEdit, true);
			((Control)this.phoneTextEdit).Size = new Size(196, 20);
			((BaseControl)this.phoneTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.phoneTextEdit).TabIndex = 12;
			// 
			// emailAddressTextEdit
			// 
			((Control)this.emailAddressTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "EmailAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.emailAddressTextEdit).Location = new Point(544, 25);
			((Control)this.emailAddressTextEdit).Name = "emailAddressTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.emailAddressTextEdit, true);
			((Control)this.emailAddressTextEdit).Size = new Size(196, 20);
			((BaseControl)this.emailAddressTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.emailAddressTextEdit).TabIndex = 11;
			// 
			// authorizedUsersTextEdit
			// 
			((Control)this.authorizedUsersTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "AuthorizedUsers", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.authorizedUsersTextEdit).Location = new Point(329, 117);
			((Control)this.authorizedUsersTextEdit).Name = "authorizedUsersTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.authorizedUsersTextEdit, true);
			((Control)this.authorizedUsersTextEdit).Size = new Size(104, 20);
			((BaseControl)this.authorizedUsersTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.authorizedUsersTextEdit).TabIndex = 10;
			// 
			// siteTextEdit
			// 
			((Control)this.siteTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.siteTextEdit).Location = new Point(329, 94);
			((Control)this.siteTextEdit).Name = "siteTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.siteTextEdit, true);
			((Control)this.siteTextEdit).Size = new Size(104, 20);
			((BaseControl)this.siteTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.siteTextEdit).TabIndex = 9;
			// 
			// organizationTextEdit
			// 
			((Control)this.organizationTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Organization", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.organizationTextEdit).Location = new Point(329, 71);
			((Control)this.organizationTextEdit).Name = "organizationTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.organizationTextEdit, true);
			((Control)this.organizationTextEdit).Size = new Size(104, 20);
			((BaseControl)this.organizationTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.organizationTextEdit).TabIndex = 8;
			// 
			// numberTextEdit
			// 
			((Control)this.numberTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.numberTextEdit).Location = new Point(114, 117);
			((Control)this.numberTextEdit).Name = "numberTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.numberTextEdit, true);
			((Control)this.numberTextEdit).Size = new Size(104, 20);
			((BaseControl)this.numberTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.numberTextEdit).TabIndex = 5;
			// 
			// ssnTextEdit
			// 
			((Control)this.ssnTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Ssn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.ssnTextEdit).Location = new Point(114, 94);
			((Control)this.ssnTextEdit).Name = "ssnTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.ssnTextEdit, true);
			((Control)this.ssnTextEdit).Size = new Size(104, 20);
			((BaseControl)this.ssnTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.ssnTextEdit).TabIndex = 4;
			// 
			// firstNameTextEdit
			// 
			((Control)this.firstNameTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "FirstName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.firstNameTextEdit).EditValue = "";
			((Control)this.firstNameTextEdit).Location = new Point(114, 71);
			((Control)this.firstNameTextEdit).Name = "firstNameTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.firstNameTextEdit, true);
			((Control)this.firstNameTextEdit).Size = new Size(104, 20);
			((BaseControl)this.firstNameTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.firstNameTextEdit).TabIndex = 3;
			// 
			// lastNameTextEdit
			// 
			((Control)this.lastNameTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "LastName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((BaseEdit)this.lastNameTextEdit).EditValue = "";
			((Control)this.lastNameTextEdit).Location = new Point(114, 48);
			((Control)this.lastNameTextEdit).Name = "lastNameTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lastNameTextEdit, true);
			((Control)this.lastNameTextEdit).Size = new Size(104, 20);
			((BaseControl)this.lastNameTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.lastNameTextEdit).TabIndex = 2;
			// 
			// usernameTextEdit
			// 
			((Control)this.usernameTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Username", true));
			((Control)this.usernameTextEdit).Location = new Point(114, 25);
			((Control)this.usernameTextEdit).Name = "usernameTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.usernameTextEdit, true);
			((Control)this.usernameTextEdit).Size = new Size(104, 20);
			((BaseControl)this.usernameTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.usernameTextEdit).TabIndex = 1;
			((Control)this.usernameTextEdit).Leave += new EventHandler(this.usernameTextEdit_Leave);
			// 
			// faxTextEdit
			// 
			((Control)this.faxTextEdit).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((Control)this.faxTextEdit).Location = new Point(544, 95);
			((Control)this.faxTextEdit).Name = "faxTextEdit";
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.faxTextEdit, true);
			((Control)this.faxTextEdit).Size = new Size(196, 20);
			((BaseControl)this.faxTextEdit).StyleController = this.layoutControlUserDetails;
			((Control)this.faxTextEdit).TabIndex = 13;
		}
    }
}
