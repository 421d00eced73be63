/*
 * Shows two user records side by side in read-only editors, one column for a new user and one for
 * an existing user, with buttons to keep one of them or cancel. The constructor builds the layout
 * and copies the five custom info labels from the settings onto both columns. LoadUserDetails must
 * then be called with both users before the dialog is shown. It binds each user to its own
 * BindingSource and switches layout items on or off to suit that user's data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Client.Properties;
using System.Diagnostics.CodeAnalysis;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormMergeUserCompareDialog : XtraForm
	{
		public FormMergeUserCompareDialog()
		{
			// This must run first, because the caption assignments below need the layout items it
			// creates.
			InitializeComponent();

			// An empty label gives just ":", but LoadUserDetails keeps those items hidden.
			layoutControlItemNewUserInfo1.Text = ILLiadClient.Settings.CustomUserInfo1Label + ":";
			layoutControlItemNewUserInfo2.Text = ILLiadClient.Settings.CustomUserInfo2Label + ":";
			layoutControlItemNewUserInfo3.Text = ILLiadClient.Settings.CustomUserInfo3Label + ":";
			layoutControlItemNewUserInfo4.Text = ILLiadClient.Settings.CustomUserInfo4Label + ":";
			layoutControlItemNewUserInfo5.Text = ILLiadClient.Settings.CustomUserInfo5Label + ":";

			// The existing column reads the same five settings, so the captions of the two columns
			// always match.
			layoutControlItemExistingUserInfo1.Text = ILLiadClient.Settings.CustomUserInfo1Label + ":";
			layoutControlItemExistingUserInfo2.Text = ILLiadClient.Settings.CustomUserInfo2Label + ":";
			layoutControlItemExistingUserInfo3.Text = ILLiadClient.Settings.CustomUserInfo3Label + ":";
			layoutControlItemExistingUserInfo4.Text = ILLiadClient.Settings.CustomUserInfo4Label + ":";
			layoutControlItemExistingUserInfo5.Text = ILLiadClient.Settings.CustomUserInfo5Label + ":";

		}

		/// <summary>
		/// Every editor is bound, with formatting on, to one of two BindingSources whose DataSource
		/// is only typeof(User) until LoadUserDetails gives it a real user. The ten custom info
		/// items start in HiddenItems. Setup goes on in InitializeComponentPart2, Part3 and Part4,
		/// called in that order at the end.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			simpleButtonKeepOldUser = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonKeepNewUser = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonCancelMerge = new DevExpress.XtraEditors.SimpleButton();
			checkEditSendEmail = new DevExpress.XtraEditors.CheckEdit();
			checkEditCustomizeEmail = new DevExpress.XtraEditors.CheckEdit();
			layoutControlMergeUser = new DevExpress.XtraLayout.LayoutControl();
			textEditExistingUserInfo5 = new DevExpress.XtraEditors.TextEdit();
			usersBindingSourceExisting = new System.Windows.Forms.BindingSource(components);
			textEditExistingUserInfo4 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingUserInfo3 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingUserInfo2 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingUserInfo1 = new DevExpress.XtraEditors.TextEdit();
			textEditNewUserInfo5 = new DevExpress.XtraEditors.TextEdit();
			usersBindingSourceNew = new System.Windows.Forms.BindingSource(components);
			textEditNewUserInfo4 = new DevExpress.XtraEditors.TextEdit();
			textEditNewUserInfo3 = new DevExpress.XtraEditors.TextEdit();
			textEditNewUserInfo2 = new DevExpress.XtraEditors.TextEdit();
			textEditNewUserInfo1 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSZip = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSCountry = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSStte = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSCity = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSAddress2 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSAddress = new DevExpress.XtraEditors.TextEdit();
			textEditNewSZip = new DevExpress.XtraEditors.TextEdit();
			textEditNewSCountry = new DevExpress.XtraEditors.TextEdit();
			textEditNewSState = new DevExpress.XtraEditors.TextEdit();
			textEditNewSCity = new DevExpress.XtraEditors.TextEdit();
			textEditNewSAddress2 = new DevExpress.XtraEditors.TextEdit();
			textEditNewSAddress = new DevExpress.XtraEditors.TextEdit();
			textEditNewCleared = new DevExpress.XtraEditors.TextEdit();
			textEditNewUserCleared = new DevExpress.XtraEditors.TextEdit();
			comboBoxEditExistingElectronicDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxNewElectronicDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxExistingLoanDeliveryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxNewLoanDeliveryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxExistingDeliveryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxNewDeliveryMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			comboBoxExistingNotificationMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			dateEditExistingExpirationDate = new DevExpress.XtraEditors.DateEdit();
			dateEditNewExpirationDate = new DevExpress.XtraEditors.DateEdit();
			comboBoxNewNotificationMethod = new DevExpress.XtraEditors.ComboBoxEdit();
			textEditNewRequestsInSystem = new DevExpress.XtraEditors.TextEdit();
			textEditExistingRequestsInSystem = new DevExpress.XtraEditors.TextEdit();
			textEditExistingZip = new DevExpress.XtraEditors.TextEdit();
			textEditNewZip = new DevExpress.XtraEditors.TextEdit();
			textEditExistingState = new DevExpress.XtraEditors.TextEdit();
			textEditNewState = new DevExpress.XtraEditors.TextEdit();
			textEditExistingUserCountry = new DevExpress.XtraEditors.TextEdit();
			textEditExistingCity = new DevExpress.XtraEditors.TextEdit();
			textEditNewCountry = new DevExpress.XtraEditors.TextEdit();
			textEditNewCity = new DevExpress.XtraEditors.TextEdit();
			textEditNewAddress2 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingAddress2 = new DevExpress.XtraEditors.TextEdit();
			textEditExistingAddress = new DevExpress.XtraEditors.TextEdit();
			textEditNewAddress = new DevExpress.XtraEditors.TextEdit();
			textEditNewLocation = new DevExpress.XtraEditors.TextEdit();
			textEditExistingFax = new DevExpress.XtraEditors.TextEdit();
			textEditNewFax = new DevExpress.XtraEditors.TextEdit();
			textEditExistingPhone = new DevExpress.XtraEditors.TextEdit();
			textEditExistingLocation = new DevExpress.XtraEditors.TextEdit();
			textEditNewPhone = new DevExpress.XtraEditors.TextEdit();
			textEditExistingEmailAddress = new DevExpress.XtraEditors.TextEdit();
			textEditNewEmailAddress = new DevExpress.XtraEditors.TextEdit();
			textEditExistingAuthorizedUsers = new DevExpress.XtraEditors.TextEdit();
			textEditNewAuthorizedUsers = new DevExpress.XtraEditors.TextEdit();
			textEditExistingSite = new DevExpress.XtraEditors.TextEdit();
			textEditExistingStatus = new DevExpress.XtraEditors.TextEdit();
			textEditNewSite = new DevExpress.XtraEditors.TextEdit();
			textEditNewStatus = new DevExpress.XtraEditors.TextEdit();
			textEditExistingOrganization = new DevExpress.XtraEditors.TextEdit();
			textEditNewLastName = new DevExpress.XtraEditors.TextEdit();
			textEditExistingDepartment = new DevExpress.XtraEditors.TextEdit();
			textEditExistingNumber = new DevExpress.XtraEditors.TextEdit();
			textEditExistingId = new DevExpress.XtraEditors.TextEdit();
			textEditExistingLastName = new DevExpress.XtraEditors.TextEdit();
			textEditExistingFirstName = new DevExpress.XtraEditors.TextEdit();
			textEditNewOrganization = new DevExpress.XtraEditors.TextEdit();
			textEditExistingUsername = new DevExpress.XtraEditors.TextEdit();
			textEditNewDepartment = new DevExpress.XtraEditors.TextEdit();
			textEditNewNumber = new DevExpress.XtraEditors.TextEdit();
			textEditNewId = new DevExpress.XtraEditors.TextEdit();
			textEditNewFirstName = new DevExpress.XtraEditors.TextEdit();
			textEditNewUsername = new DevExpress.XtraEditors.TextEdit();
			layoutControlItemNewUserInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemNewUserInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemNewUserInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemNewUserInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemNewUserInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemExistingUserInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemExistingUserInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemExistingUserInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemExistingUserInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemExistingUserInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroupMergeUsers = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroupNewUserDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlNewUsername = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewCleared = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewLastName = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewExpirationDate = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewNotificationMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewStatus = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewRequestsInSystem = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewFirstName = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewId = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewNumber = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewOrganization = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewSite = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewPhone = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewAuthorizedUsers = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewLocation = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewFax = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroupNewAddress2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlNewSAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewSAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewSCity = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewSState = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewSCountry = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemNewSZip = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewLoanDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroupExistingUserDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlExistingUsername = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingLoanDeliveryMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingElectronicDelivery = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingCleared = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingExpirationDate = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingNotificationMethod = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingRequestsInSystem = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingLastName = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingFirstName = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingStatus = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingDepartment = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingId = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingOrganization = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingNumber = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSite = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingPhone = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingFax = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingAuthorizedUsers = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingLocation = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroupExistingAddress2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlExistingSAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSCity = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSState = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSCountry = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingSZip = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItemExistingLocation = new DevExpress.XtraLayout.LayoutControlItem();
			layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(components);
			formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(components);
			tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
			layoutControlGroupNewAddress = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlNewAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewCity = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewState = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewCountry = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlNewZip = new DevExpress.XtraLayout.LayoutControlItem();
			tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
			layoutControlGroupExistingAddress = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlExistingAddress = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControIExistingCountry = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingState = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingCity = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlExistingZip = new DevExpress.XtraLayout.LayoutControlItem();
			textEditNewMobilePhone = new DevExpress.XtraEditors.TextEdit();
			layoutControlNewMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
			textEditExistingMobilePhone = new DevExpress.XtraEditors.TextEdit();
			layoutControlExistingMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(checkEditSendEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEditCustomizeEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlMergeUser)).BeginInit();
			layoutControlMergeUser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserInfo5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(usersBindingSourceExisting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserInfo4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserInfo3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserInfo2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserInfo1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserInfo5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(usersBindingSourceNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserInfo4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserInfo3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserInfo2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserInfo1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSStte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewCleared.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUserCleared.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxEditExistingElectronicDelivery.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxNewElectronicDelivery.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxExistingLoanDeliveryMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxNewLoanDeliveryMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxExistingDeliveryMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxNewDeliveryMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxExistingNotificationMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEditExistingExpirationDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEditExistingExpirationDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEditNewExpirationDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEditNewExpirationDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxNewNotificationMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewRequestsInSystem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingRequestsInSystem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUserCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewCountry.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingEmailAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewEmailAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingAuthorizedUsers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewAuthorizedUsers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingSite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewSite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingOrganization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingDepartment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingLastName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingFirstName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewOrganization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewDepartment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewFirstName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewUserInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewUserInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewUserInfo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewUserInfo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewUserInfo5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingUserInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingUserInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingUserInfo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingUserInfo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingUserInfo5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupMergeUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupNewUserDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewDeliveryMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewCleared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewExpirationDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewNotificationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewRequestsInSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewOrganization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewEmailAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewAuthorizedUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupNewAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewSCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemNewSZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewLoanDeliveryMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewElectronicDelivery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupExistingUserDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingDeliveryMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingLoanDeliveryMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingElectronicDelivery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingCleared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingExpirationDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingNotificationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingRequestsInSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingOrganization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingEmailAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingAuthorizedUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupExistingAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingSZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItemExistingLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupNewAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroupExistingAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControIExistingCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditNewMobilePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlNewMobilePhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEditExistingMobilePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlExistingMobilePhone)).BeginInit();
			SuspendLayout();
			// 
			// simpleButtonKeepOldUser
			// 
			simpleButtonKeepOldUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			simpleButtonKeepOldUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			simpleButtonKeepOldUser.Appearance.Options.UseFont = true;
			simpleButtonKeepOldUser.Appearance.Options.UseTextOptions = true;
			simpleButtonKeepOldUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			simpleButtonKeepOldUser.Location = new System.Drawing.Point(497, 470);
			simpleButtonKeepOldUser.Name = "simpleButtonKeepOldUser";
			simpleButtonKeepOldUser.Size = new System.Drawing.Size(280, 46);
			simpleButtonKeepOldUser.TabIndex = 70;
			simpleButtonKeepOldUser.Text = "Keep Existing User\nDisavow New User";
			simpleButtonKeepOldUser.Click += new System.EventHandler(simpleButtonKeepOldUser_Click);
			// 
			// simpleButtonKeepNewUser
			// 
			simpleButtonKeepNewUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			simpleButtonKeepNewUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			simpleButtonKeepNewUser.Appearance.Options.UseFont = true;
			simpleButtonKeepNewUser.Appearance.Options.UseTextOptions = true;
			simpleButtonKeepNewUser.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			simpleButtonKeepNewUser.Location = new System.Drawing.Point(207, 470);
			simpleButtonKeepNewUser.Name = "simpleButtonKeepNewUser";
			simpleButtonKeepNewUser.Size = new System.Drawing.Size(280, 46);
			simpleButtonKeepNewUser.TabIndex = 71;
			simpleButtonKeepNewUser.Text = "Keep New User\nDisavow Existing User";
			simpleButtonKeepNewUser.Click += new System.EventHandler(simpleButtonKeepNewUser_Click);
			// 
			// simpleButtonCancelMerge
			// 
			simpleButtonCancelMerge.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			simpleButtonCancelMerge.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			simpleButtonCancelMerge.Appearance.Options.UseFont = true;
			simpleButtonCancelMerge.Appearance.Options.UseTextOptions = true;
			simpleButtonCancelMerge.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			simpleButtonCancelMerge.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			simpleButtonCancelMerge.Location = new System.Drawing.Point(823, 470);
			simpleButtonCancelMerge.Name = "simpleButtonCancelMerge";
			simpleButtonCancelMerge.Size = new System.Drawing.Size(156, 46);
			simpleButtonCancelMerge.TabIndex = 72;
			simpleButtonCancelMerge.Text = "Cancel";
			simpleButtonCancelMerge.Click += new System.EventHandler(simpleButtonCancelMerge_Click);
			// 
			// checkEditSendEmail
			// 
			checkEditSendEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			checkEditSendEmail.EditValue = true;
			checkEditSendEmail.Location = new System.Drawing.Point(4, 474);
			checkEditSendEmail.Name = "checkEditSendEmail";
			checkEditSendEmail.Properties.Caption = "Send Notification";
			checkEditSendEmail.Size = new System.Drawing.Size(109, 19);
			checkEditSendEmail.TabIndex = 73;
			checkEditSendEmail.CheckedChanged += new System.EventHandler(checkEditSendEmail_CheckedChanged);
			// 
			// checkEditCustomizeEmail
			// 
			checkEditCustomizeEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			checkEditCustomizeEmail.Location = new System.Drawing.Point(4, 497);
			checkEditCustomizeEmail.Name = "checkEditCustomizeEmail";
			checkEditCustomizeEmail.Properties.Caption = "Edit Notification";
			checkEditCustomizeEmail.Size = new System.Drawing.Size(109, 19);
			checkEditCustomizeEmail.TabIndex = 74;
			// 
			// layoutControlMergeUser
			// 
			layoutControlMergeUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			layoutControlMergeUser.Controls.Add(textEditExistingMobilePhone);
			layoutControlMergeUser.Controls.Add(textEditNewMobilePhone);
			layoutControlMergeUser.Controls.Add(textEditExistingUserInfo5);
			layoutControlMergeUser.Controls.Add(textEditExistingUserInfo4);
			layoutControlMergeUser.Controls.Add(textEditExistingUserInfo3);
			layoutControlMergeUser.Controls.Add(textEditExistingUserInfo2);
			layoutControlMergeUser.Controls.Add(textEditExistingUserInfo1);
			layoutControlMergeUser.Controls.Add(textEditNewUserInfo5);
			layoutControlMergeUser.Controls.Add(textEditNewUserInfo4);
			layoutControlMergeUser.Controls.Add(textEditNewUserInfo3);
			layoutControlMergeUser.Controls.Add(textEditNewUserInfo2);
			layoutControlMergeUser.Controls.Add(textEditNewUserInfo1);
			layoutControlMergeUser.Controls.Add(textEditExistingSZip);
			layoutControlMergeUser.Controls.Add(textEditExistingSCountry);
			layoutControlMergeUser.Controls.Add(textEditExistingSStte);
			layoutControlMergeUser.Controls.Add(textEditExistingSCity);
			layoutControlMergeUser.Controls.Add(textEditExistingSAddress2);
			layoutControlMergeUser.Controls.Add(textEditExistingSAddress);
			layoutControlMergeUser.Controls.Add(textEditNewSZip);
			layoutControlMergeUser.Controls.Add(textEditNewSCountry);
			layoutControlMergeUser.Controls.Add(textEditNewSState);
			layoutControlMergeUser.Controls.Add(textEditNewSCity);
			layoutControlMergeUser.Controls.Add(textEditNewSAddress2);
			layoutControlMergeUser.Controls.Add(textEditNewSAddress);
			layoutControlMergeUser.Controls.Add(textEditNewCleared);
			layoutControlMergeUser.Controls.Add(textEditNewUserCleared);
			layoutControlMergeUser.Controls.Add(comboBoxEditExistingElectronicDelivery);
			layoutControlMergeUser.Controls.Add(comboBoxNewElectronicDelivery);
			layoutControlMergeUser.Controls.Add(comboBoxExistingLoanDeliveryMethod);
			layoutControlMergeUser.Controls.Add(comboBoxNewLoanDeliveryMethod);
			layoutControlMergeUser.Controls.Add(comboBoxExistingDeliveryMethod);
			layoutControlMergeUser.Controls.Add(comboBoxNewDeliveryMethod);
			layoutControlMergeUser.Controls.Add(comboBoxExistingNotificationMethod);
			layoutControlMergeUser.Controls.Add(dateEditExistingExpirationDate);
			layoutControlMergeUser.Controls.Add(dateEditNewExpirationDate);
			layoutControlMergeUser.Controls.Add(comboBoxNewNotificationMethod);
			layoutControlMergeUser.Controls.Add(textEditNewRequestsInSystem);
			layoutControlMergeUser.Controls.Add(textEditExistingRequestsInSystem);
			layoutControlMergeUser.Controls.Add(textEditExistingZip);
			layoutControlMergeUser.Controls.Add(textEditNewZip);
			layoutControlMergeUser.Controls.Add(textEditExistingState);
			layoutControlMergeUser.Controls.Add(textEditNewState);
			layoutControlMergeUser.Controls.Add(textEditExistingUserCountry);
			layoutControlMergeUser.Controls.Add(textEditExistingCity);
			layoutControlMergeUser.Controls.Add(textEditNewCountry);
			layoutControlMergeUser.Controls.Add(textEditNewCity);
			layoutControlMergeUser.Controls.Add(textEditNewAddress2);
			layoutControlMergeUser.Controls.Add(textEditExistingAddress2);
			layoutControlMergeUser.Controls.Add(textEditExistingAddress);
			layoutControlMergeUser.Controls.Add(textEditNewAddress);
			layoutControlMergeUser.Controls.Add(textEditNewLocation);
			layoutControlMergeUser.Controls.Add(textEditExistingFax);
			layoutControlMergeUser.Controls.Add(textEditNewFax);
			layoutControlMergeUser.Controls.Add(textEditExistingPhone);
			layoutControlMergeUser.Controls.Add(textEditExistingLocation);
			layoutControlMergeUser.Controls.Add(textEditNewPhone);
			layoutControlMergeUser.Controls.Add(textEditExistingEmailAddress);
			layoutControlMergeUser.Controls.Add(textEditNewEmailAddress);
			layoutControlMergeUser.Controls.Add(textEditExistingAuthorizedUsers);
			layoutControlMergeUser.Controls.Add(textEditNewAuthorizedUsers);
			layoutControlMergeUser.Controls.Add(textEditExistingSite);
			layoutControlMergeUser.Controls.Add(textEditExistingStatus);
			layoutControlMergeUser.Controls.Add(textEditNewSite);
			layoutControlMergeUser.Controls.Add(textEditNewStatus);
			layoutControlMergeUser.Controls.Add(textEditExistingOrganization);
			layoutControlMergeUser.Controls.Add(textEditNewLastName);
			layoutControlMergeUser.Controls.Add(textEditExistingDepartment);
			layoutControlMergeUser.Controls.Add(textEditExistingNumber);
			layoutControlMergeUser.Controls.Add(textEditExistingId);
			layoutControlMergeUser.Controls.Add(textEditExistingLastName);
			layoutControlMergeUser.Controls.Add(textEditExistingFirstName);
			layoutControlMergeUser.Controls.Add(textEditNewOrganization);
			layoutControlMergeUser.Controls.Add(textEditExistingUsername);
			layoutControlMergeUser.Controls.Add(textEditNewDepartment);
			layoutControlMergeUser.Controls.Add(textEditNewNumber);
			layoutControlMergeUser.Controls.Add(textEditNewId);
			layoutControlMergeUser.Controls.Add(textEditNewFirstName);
			layoutControlMergeUser.Controls.Add(textEditNewUsername);
			layoutControlMergeUser.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItemNewUserInfo1,
				layoutControlItemNewUserInfo2,
				layoutControlItemNewUserInfo3,
				layoutControlItemNewUserInfo4,
				layoutControlItemNewUserInfo5,
				layoutControlItemExistingUserInfo1,
				layoutControlItemExistingUserInfo2,
				layoutControlItemExistingUserInfo3,
				layoutControlItemExistingUserInfo4,
				layoutControlItemExistingUserInfo5});
			layoutControlMergeUser.Location = new System.Drawing.Point(0, 0);
			layoutControlMergeUser.Name = "layoutControlMergeUser";
			layoutControlMergeUser.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(968, 424, 250, 350);
			layoutControlMergeUser.Root = layoutControlGroupMergeUsers;
			layoutControlMergeUser.Size = new System.Drawing.Size(984, 468);
			layoutControlMergeUser.TabIndex = 75;
			layoutControlMergeUser.Text = "Merge Users";
			// 
			// textEditExistingUserInfo5
			// 
			textEditExistingUserInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "UserInfo5", true));
			textEditExistingUserInfo5.Location = new System.Drawing.Point(619, 394);
			textEditExistingUserInfo5.Name = "textEditExistingUserInfo5";
			textEditExistingUserInfo5.Properties.ReadOnly = true;
			textEditExistingUserInfo5.Size = new System.Drawing.Size(322, 20);
			textEditExistingUserInfo5.StyleController = layoutControlMergeUser;
			textEditExistingUserInfo5.TabIndex = 81;
			// 
			// usersBindingSourceExisting
			// 
			usersBindingSourceExisting.DataSource = typeof(User);
			// 
			// textEditExistingUserInfo4
			// 
			textEditExistingUserInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "UserInfo4", true));
			textEditExistingUserInfo4.Location = new System.Drawing.Point(619, 394);
			textEditExistingUserInfo4.Name = "textEditExistingUserInfo4";
			textEditExistingUserInfo4.Properties.ReadOnly = true;
			textEditExistingUserInfo4.Size = new System.Drawing.Size(322, 20);
			textEditExistingUserInfo4.StyleController = layoutControlMergeUser;
			textEditExistingUserInfo4.TabIndex = 80;
			// 
			// textEditExistingUserInfo3
			// 
			textEditExistingUserInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "UserInfo3", true));
			textEditExistingUserInfo3.Location = new System.Drawing.Point(619, 394);
			textEditExistingUserInfo3.Name = "textEditExistingUserInfo3";
			textEditExistingUserInfo3.Properties.ReadOnly = true;
			textEditExistingUserInfo3.Size = new System.Drawing.Size(322, 20);
			textEditExistingUserInfo3.StyleController = layoutControlMergeUser;
			textEditExistingUserInfo3.TabIndex = 79;
			// 
			// textEditExistingUserInfo2
			// 
			textEditExistingUserInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "UserInfo2", true));
			textEditExistingUserInfo2.Location = new System.Drawing.Point(619, 394);
			textEditExistingUserInfo2.Name = "textEditExistingUserInfo2";
			textEditExistingUserInfo2.Properties.ReadOnly = true;
			textEditExistingUserInfo2.Size = new System.Drawing.Size(322, 20);
			textEditExistingUserInfo2.StyleController = layoutControlMergeUser;
			textEditExistingUserInfo2.TabIndex = 78;
			// 
			// textEditExistingUserInfo1
			// 
			textEditExistingUserInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "UserInfo1", true));
			textEditExistingUserInfo1.Location = new System.Drawing.Point(619, 394);
			textEditExistingUserInfo1.Name = "textEditExistingUserInfo1";
			textEditExistingUserInfo1.Properties.ReadOnly = true;
			textEditExistingUserInfo1.Size = new System.Drawing.Size(322, 20);
			textEditExistingUserInfo1.StyleController = layoutControlMergeUser;
			textEditExistingUserInfo1.TabIndex = 77;
			// 
			// textEditNewUserInfo5
			// 
			textEditNewUserInfo5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceNew, "UserInfo5", true));
			textEditNewUserInfo5.Location = new System.Drawing.Point(134, 261);
			textEditNewUserInfo5.Name = "textEditNewUserInfo5";
			textEditNewUserInfo5.Properties.ReadOnly = true;
			textEditNewUserInfo5.Size = new System.Drawing.Size(325, 20);
			textEditNewUserInfo5.StyleController = layoutControlMergeUser;
			textEditNewUserInfo5.TabIndex = 76;
			// 
			// usersBindingSourceNew
			// 
			usersBindingSourceNew.DataSource = typeof(User);
			// 
			// textEditNewUserInfo4
			// 
			textEditNewUserInfo4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceNew, "UserInfo4", true));
			textEditNewUserInfo4.Location = new System.Drawing.Point(134, 279);
			textEditNewUserInfo4.Name = "textEditNewUserInfo4";
			textEditNewUserInfo4.Properties.ReadOnly = true;
			textEditNewUserInfo4.Size = new System.Drawing.Size(106, 20);
			textEditNewUserInfo4.StyleController = layoutControlMergeUser;
			textEditNewUserInfo4.TabIndex = 75;
			// 
			// textEditNewUserInfo3
			// 
			textEditNewUserInfo3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceNew, "UserInfo3", true));
			textEditNewUserInfo3.Location = new System.Drawing.Point(134, 299);
			textEditNewUserInfo3.Name = "textEditNewUserInfo3";
			textEditNewUserInfo3.Properties.ReadOnly = true;
			textEditNewUserInfo3.Size = new System.Drawing.Size(325, 20);
			textEditNewUserInfo3.StyleController = layoutControlMergeUser;
			textEditNewUserInfo3.TabIndex = 74;
			// 
			// textEditNewUserInfo2
			// 
			textEditNewUserInfo2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceNew, "UserInfo2", true));
			textEditNewUserInfo2.Location = new System.Drawing.Point(134, 299);
			textEditNewUserInfo2.Name = "textEditNewUserInfo2";
			textEditNewUserInfo2.Properties.ReadOnly = true;
			textEditNewUserInfo2.Size = new System.Drawing.Size(106, 20);
			textEditNewUserInfo2.StyleController = layoutControlMergeUser;
			textEditNewUserInfo2.TabIndex = 73;
			// 
			// textEditNewUserInfo1
			// 
			textEditNewUserInfo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceNew, "UserInfo1", true));
			textEditNewUserInfo1.Location = new System.Drawing.Point(-32768, -32768);
			textEditNewUserInfo1.Name = "textEditNewUserInfo1";
			textEditNewUserInfo1.Properties.ReadOnly = true;
			textEditNewUserInfo1.Size = new System.Drawing.Size(165, 20);
			textEditNewUserInfo1.StyleController = layoutControlMergeUser;
			textEditNewUserInfo1.TabIndex = 72;
			// 
			// textEditExistingSZip
			// 
			textEditExistingSZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "SecondaryZip", true));
			textEditExistingSZip.Location = new System.Drawing.Point(716, 389);
			textEditExistingSZip.Name = "textEditExistingSZip";
			textEditExistingSZip.Properties.ReadOnly = true;
			textEditExistingSZip.Size = new System.Drawing.Size(242, 20);
			textEditExistingSZip.StyleController = layoutControlMergeUser;
			textEditExistingSZip.TabIndex = 71;
			// 
			// textEditExistingSCountry
			// 
			textEditExistingSCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "SecondaryCountry", true));
			textEditExistingSCountry.Location = new System.Drawing.Point(627, 412);
			textEditExistingSCountry.Name = "textEditExistingSCountry";
			textEditExistingSCountry.Properties.ReadOnly = true;
			textEditExistingSCountry.Size = new System.Drawing.Size(331, 20);
			textEditExistingSCountry.StyleController = layoutControlMergeUser;
			textEditExistingSCountry.TabIndex = 70;
			// 
			// textEditExistingSStte
			// 
			textEditExistingSStte.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", usersBindingSourceExisting, "SecondaryState", true));
			textEditExistingSStte.Location = new System.Drawing.Point(627, 389);
			textEditExistingSStte.Name = "textEditExistingSStte";
			textEditExistingSStte.Properties.ReadOnly = true;
			textEditExistingSStte.Size = new System.Drawing.Size(66, 20);
			textEditExistingSStte.StyleController = layoutControlMergeUser;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
		}

		/// <summary>
		/// Both users must be non-null. The custom info items start in HiddenItems and are only
		/// shown here, never hidden again, when their label setting is non-empty.
		/// </summary>
		private void LoadUserDetails(User existingUser, User newUser)
		{
			// Setting the DataSource to a User instance rebinds every editor in that column to
			// that object's properties.
			usersBindingSourceNew.DataSource = newUser;
			usersBindingSourceExisting.DataSource = existingUser;

			// A secondary address swaps the primary address and location items for the secondary
			// address group.
			if (existingUser.SecondaryAddressAvailable)
			{
				layoutControlExistingAddress.Visibility = LayoutVisibility.Never;
				layoutControlItemExistingLocation.Visibility = LayoutVisibility.Never;
				layoutControlGroupExistingAddress2.Visibility = LayoutVisibility.Always;
			}
			else
			{
				// Only the secondary group is hidden here, and the primary address and location
				// items keep their designer visibility.
				layoutControlGroupExistingAddress2.Visibility = LayoutVisibility.Never;
			}

			// The new column is decided apart from the existing one, so the two columns can show
			// different address layouts.
			if (newUser.SecondaryAddressAvailable)
			{
				layoutControlNewAddress.Visibility = LayoutVisibility.Never;
				layoutControlNewLocation.Visibility = LayoutVisibility.Never;
				layoutControlGroupNewAddress2.Visibility = LayoutVisibility.Always;
			}
			else
			{
				layoutControlGroupNewAddress2.Visibility = LayoutVisibility.Never;
			}

			// One check per label shows the item in both columns at once, which keeps the rows
			// paired.
			if (!string.IsNullOrEmpty(ILLiadClient.Settings.CustomUserInfo1Label))
			{
				layoutControlItemExistingUserInfo1.Visibility = LayoutVisibility.Always;
				layoutControlItemNewUserInfo1.Visibility = LayoutVisibility.Always;
			}

			if (!string.IsNullOrEmpty(ILLiadClient.Settings.CustomUserInfo2Label))
			{
				layoutControlItemExistingUserInfo2.Visibility = LayoutVisibility.Always;
				layoutControlItemNewUserInfo2.Visibility = LayoutVisibility.Always;
			}

			if (!string.IsNullOrEmpty(ILLiadClient.Settings.CustomUserInfo3Label))
			{
				layoutControlItemExistingUserInfo3.Visibility = LayoutVisibility.Always;
				layoutControlItemNewUserInfo3.Visibility = LayoutVisibility.Always;
			}

			if (!string.IsNullOrEmpty(ILLiadClient.Settings.CustomUserInfo4Label))
			{
				layoutControlItemExistingUserInfo4.Visibility = LayoutVisibility.Always;
				layoutControlItemNewUserInfo4.Visibility = LayoutVisibility.Always;
			}

			if (!string.IsNullOrEmpty(ILLiadClient.Settings.CustomUserInfo5Label))
			{
				layoutControlItemExistingUserInfo5.Visibility = LayoutVisibility.Always;
				layoutControlItemNewUserInfo5.Visibility = LayoutVisibility.Always;
			}

			// Each mobile phone item is shown only when that user's UserInfo5 is non-empty, so one
			// column may show it while the other does not.
			if (!string.IsNullOrEmpty(existingUser.UserInfo5))
			{
				layoutControlExistingMobilePhone.Visibility = LayoutVisibility.Always;
			}
			if (!string.IsNullOrEmpty(newUser.UserInfo5))
			{
				layoutControlNewMobilePhone.Visibility = LayoutVisibility.Always;
			}
		}
	}
}
