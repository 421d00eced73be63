using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Compare dialog for the two users you are merging
    /// You can chose what info will remain after the case 
    /// </summary>
    public partial class FormMergeUserCompareDialog : XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. New and existing items register the same field customization name, and
        /// Requests in System registers null.
        /// </summary>
        private void InitializeComponentPart3()
        {
            layoutControlItemNewUserInfo3.TextSize = new Size(50, 20);
            layoutControlItemNewUserInfo3.TextToControlDistance = 5;
            layoutControlItemNewUserInfo4.Control = textEditNewUserInfo4;
            layoutControlItemNewUserInfo4.CustomizationFormText = "New User Info 4";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemNewUserInfo4, "UserInfo4");
            layoutControlItemNewUserInfo4.Location = new Point(0, 0);
            layoutControlItemNewUserInfo4.Name = "layoutControlItemNewUserInfo4";
            layoutControlItemNewUserInfo4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemNewUserInfo4.Size = new Size(218, 23);
            layoutControlItemNewUserInfo4.Text = "User Info 4";
            layoutControlItemNewUserInfo4.TextSize = new Size(50, 20);
            layoutControlItemNewUserInfo4.TextToControlDistance = 5;
            layoutControlItemNewUserInfo5.Control = textEditNewUserInfo5;
            layoutControlItemNewUserInfo5.CustomizationFormText = "New User Info 5";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemNewUserInfo5, "UserInfo5");
            layoutControlItemNewUserInfo5.Location = new Point(0, 0);
            layoutControlItemNewUserInfo5.Name = "layoutControlItemNewUserInfo5";
            layoutControlItemNewUserInfo5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemNewUserInfo5.Size = new Size(437, 23);
            layoutControlItemNewUserInfo5.Text = "User Info 5";
            layoutControlItemNewUserInfo5.TextSize = new Size(50, 20);
            layoutControlItemNewUserInfo5.TextToControlDistance = 5;
            layoutControlItemExistingUserInfo1.Control = textEditExistingUserInfo1;
            layoutControlItemExistingUserInfo1.CustomizationFormText = "Existing User Info 1";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemExistingUserInfo1, "UserInfo1");
            layoutControlItemExistingUserInfo1.Location = new Point(0, 115);
            layoutControlItemExistingUserInfo1.Name = "layoutControlItemExistingUserInfo1";
            layoutControlItemExistingUserInfo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemExistingUserInfo1.Size = new Size(434, 23);
            layoutControlItemExistingUserInfo1.Text = "User Info 1";
            layoutControlItemExistingUserInfo1.TextSize = new Size(50, 20);
            layoutControlItemExistingUserInfo1.TextToControlDistance = 5;
            layoutControlItemExistingUserInfo2.Control = textEditExistingUserInfo2;
            layoutControlItemExistingUserInfo2.CustomizationFormText = "Existing User Info 2";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemExistingUserInfo2, "UserInfo2");
            layoutControlItemExistingUserInfo2.Location = new Point(0, 115);
            layoutControlItemExistingUserInfo2.Name = "layoutControlItemExistingUserInfo2";
            layoutControlItemExistingUserInfo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemExistingUserInfo2.Size = new Size(434, 23);
            layoutControlItemExistingUserInfo2.Text = "User Info 2";
            layoutControlItemExistingUserInfo2.TextSize = new Size(50, 20);
            layoutControlItemExistingUserInfo2.TextToControlDistance = 5;
            layoutControlItemExistingUserInfo3.Control = textEditExistingUserInfo3;
            layoutControlItemExistingUserInfo3.CustomizationFormText = "Existing User Info 3";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemExistingUserInfo3, "UserInfo3");
            layoutControlItemExistingUserInfo3.Location = new Point(0, 115);
            layoutControlItemExistingUserInfo3.Name = "layoutControlItemExistingUserInfo3";
            layoutControlItemExistingUserInfo3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemExistingUserInfo3.Size = new Size(434, 23);
            layoutControlItemExistingUserInfo3.Text = "User Info 3";
            layoutControlItemExistingUserInfo3.TextSize = new Size(50, 20);
            layoutControlItemExistingUserInfo3.TextToControlDistance = 5;
            layoutControlItemExistingUserInfo4.Control = textEditExistingUserInfo4;
            layoutControlItemExistingUserInfo4.CustomizationFormText = "Existing User Info 4";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemExistingUserInfo4, "UserInfo4");
            layoutControlItemExistingUserInfo4.Location = new Point(0, 115);
            layoutControlItemExistingUserInfo4.Name = "layoutControlItemExistingUserInfo4";
            layoutControlItemExistingUserInfo4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemExistingUserInfo4.Size = new Size(434, 23);
            layoutControlItemExistingUserInfo4.Text = "User Info 4";
            layoutControlItemExistingUserInfo4.TextSize = new Size(50, 20);
            layoutControlItemExistingUserInfo4.TextToControlDistance = 5;
            layoutControlItemExistingUserInfo5.Control = textEditExistingUserInfo5;
            layoutControlItemExistingUserInfo5.CustomizationFormText = "Existing User Info 5";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemExistingUserInfo5, "UserInfo5");
            layoutControlItemExistingUserInfo5.Location = new Point(0, 115);
            layoutControlItemExistingUserInfo5.Name = "layoutControlItemExistingUserInfo5";
            layoutControlItemExistingUserInfo5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemExistingUserInfo5.Size = new Size(434, 23);
            layoutControlItemExistingUserInfo5.Text = "User Info 5";
            layoutControlItemExistingUserInfo5.TextSize = new Size(50, 20);
            layoutControlItemExistingUserInfo5.TextToControlDistance = 5;
            layoutControlGroupMergeUsers.CustomizationFormText = "Merge Users";
            layoutControlGroupMergeUsers.GroupBordersVisible = false;
            layoutControlGroupMergeUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroupNewUserDetails,
            layoutControlGroupExistingUserDetails});
            layoutControlGroupMergeUsers.Location = new Point(0, 0);
            layoutControlGroupMergeUsers.Name = "Root";
            layoutControlGroupMergeUsers.Size = new Size(984, 468);
            layoutControlGroupMergeUsers.Text = "Root";
            layoutControlGroupMergeUsers.TextVisible = false;
            layoutControlGroupNewUserDetails.CustomizationFormText = "New User Details";
            layoutControlGroupNewUserDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlNewUsername,
            layoutControlNewCleared,
            layoutControlNewLastName,
            layoutControlNewExpirationDate,
            layoutControlNewNotificationMethod,
            layoutControlNewStatus,
            layoutControlNewRequestsInSystem,
            layoutControlNewFirstName,
            layoutControlNewDepartment,
            layoutControlNewId,
            layoutControlNewNumber,
            layoutControlNewOrganization,
            layoutControlNewSite,
            layoutControlNewEmailAddress,
            layoutControlNewPhone,
            layoutControlNewAuthorizedUsers,
            layoutControlNewFax,
            tabbedControlGroup1,
            layoutControlNewMobilePhone,
            layoutControlNewLocation,
            layoutControlNewElectronicDelivery,
            layoutControlNewLoanDeliveryMethod,
            layoutControlNewDeliveryMethod});
            layoutControlGroupNewUserDetails.Location = new Point(0, 0);
            layoutControlGroupNewUserDetails.Name = "layoutControlGroupNewUserDetails";
            layoutControlGroupNewUserDetails.Size = new Size(494, 468);
            layoutControlGroupNewUserDetails.Text = "New User Details";
            layoutControlNewUsername.Control = textEditNewUsername;
            layoutControlNewUsername.CustomizationFormText = "New Username";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewUsername, "Username");
            layoutControlNewUsername.Location = new Point(0, 0);
            layoutControlNewUsername.Name = "layoutControlNewUsername";
            layoutControlNewUsername.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewUsername.Size = new Size(241, 23);
            layoutControlNewUsername.Text = "Username";
            layoutControlNewUsername.TextSize = new Size(104, 13);
            layoutControlNewDeliveryMethod.Control = comboBoxNewDeliveryMethod;
            layoutControlNewDeliveryMethod.CustomizationFormText = "New Delivery Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewDeliveryMethod, "DeliveryMethod");
            layoutControlNewDeliveryMethod.Location = new Point(0, 230);
            layoutControlNewDeliveryMethod.Name = "layoutControlNewDeliveryMethod";
            layoutControlNewDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewDeliveryMethod.Size = new Size(241, 23);
            layoutControlNewDeliveryMethod.Text = "New Delivery Method";
            layoutControlNewDeliveryMethod.TextSize = new Size(104, 13);
            layoutControlNewCleared.Control = textEditNewUserCleared;
            layoutControlNewCleared.CustomizationFormText = "New Cleared";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewCleared, "Cleared");
            layoutControlNewCleared.Location = new Point(241, 0);
            layoutControlNewCleared.Name = "layoutControlNewCleared";
            layoutControlNewCleared.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewCleared.Size = new Size(229, 23);
            layoutControlNewCleared.Text = "Cleared";
            layoutControlNewCleared.TextSize = new Size(104, 13);
            layoutControlNewLastName.Control = textEditNewLastName;
            layoutControlNewLastName.CustomizationFormText = "New Last Name";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewLastName, "LastName");
            layoutControlNewLastName.Location = new Point(0, 23);
            layoutControlNewLastName.Name = "layoutControlNewLastName";
            layoutControlNewLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewLastName.Size = new Size(241, 23);
            layoutControlNewLastName.Text = "Last Name";
            layoutControlNewLastName.TextSize = new Size(104, 13);
            layoutControlNewExpirationDate.Control = dateEditNewExpirationDate;
            layoutControlNewExpirationDate.CustomizationFormText = "New Expiration Date";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewExpirationDate, "ExpirationDate");
            layoutControlNewExpirationDate.Location = new Point(241, 184);
            layoutControlNewExpirationDate.Name = "layoutControlNewExpirationDate";
            layoutControlNewExpirationDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewExpirationDate.Size = new Size(229, 23);
            layoutControlNewExpirationDate.Text = "Expiration Date";
            layoutControlNewExpirationDate.TextSize = new Size(104, 13);
            layoutControlNewNotificationMethod.Control = comboBoxNewNotificationMethod;
            layoutControlNewNotificationMethod.CustomizationFormText = "New Notification Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewNotificationMethod, "NotificationMethod");
            layoutControlNewNotificationMethod.Location = new Point(0, 207);
            layoutControlNewNotificationMethod.Name = "layoutControlNewNotificationMethod";
            layoutControlNewNotificationMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewNotificationMethod.Size = new Size(241, 23);
            layoutControlNewNotificationMethod.Text = "Notification Method";
            layoutControlNewNotificationMethod.TextSize = new Size(104, 13);
            layoutControlNewStatus.Control = textEditNewStatus;
            layoutControlNewStatus.CustomizationFormText = "New Status";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewStatus, "Status");
            layoutControlNewStatus.Location = new Point(241, 46);
            layoutControlNewStatus.Name = "layoutControlNewStatus";
            layoutControlNewStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewStatus.Size = new Size(229, 23);
            layoutControlNewStatus.Text = "Status";
            layoutControlNewStatus.TextSize = new Size(104, 13);
            layoutControlNewRequestsInSystem.Control = textEditNewRequestsInSystem;
            layoutControlNewRequestsInSystem.CustomizationFormText = "Requests in System";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewRequestsInSystem, null);
            layoutControlNewRequestsInSystem.Location = new Point(241, 23);
            layoutControlNewRequestsInSystem.Name = "layoutControlNewRequestsInSystem";
            layoutControlNewRequestsInSystem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewRequestsInSystem.Size = new Size(229, 23);
            layoutControlNewRequestsInSystem.Text = "Requests in System";
            layoutControlNewRequestsInSystem.TextSize = new Size(104, 13);
            layoutControlNewFirstName.Control = textEditNewFirstName;
            layoutControlNewFirstName.CustomizationFormText = "New First Name";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewFirstName, "FirstName");
            layoutControlNewFirstName.Location = new Point(0, 46);
            layoutControlNewFirstName.Name = "layoutControlNewFirstName";
            layoutControlNewFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewFirstName.Size = new Size(241, 23);
            layoutControlNewFirstName.Text = "First Name";
            layoutControlNewFirstName.TextSize = new Size(104, 13);
            layoutControlNewDepartment.Control = textEditNewDepartment;
            layoutControlNewDepartment.CustomizationFormText = "New Department";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewDepartment, "Department");
            layoutControlNewDepartment.Location = new Point(241, 69);
            layoutControlNewDepartment.Name = "layoutControlNewDepartment";
            layoutControlNewDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewDepartment.Size = new Size(229, 23);
            layoutControlNewDepartment.Text = "Department";
            layoutControlNewDepartment.TextSize = new Size(104, 13);
            layoutControlNewId.Control = textEditNewId;
            layoutControlNewId.CustomizationFormText = "New ID";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewId, "Ssn");
            layoutControlNewId.Location = new Point(0, 69);
            layoutControlNewId.Name = "layoutControlNewId";
            layoutControlNewId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewId.Size = new Size(241, 23);
            layoutControlNewId.Text = "ID";
            layoutControlNewId.TextSize = new Size(104, 13);
            layoutControlNewNumber.Control = textEditNewNumber;
            layoutControlNewNumber.CustomizationFormText = "New Number";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewNumber, "Number");
            layoutControlNewNumber.Location = new Point(0, 92);
            layoutControlNewNumber.Name = "layoutControlNewNumber";
            layoutControlNewNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewNumber.Size = new Size(241, 23);
            layoutControlNewNumber.Text = "Number";
            layoutControlNewNumber.TextSize = new Size(104, 13);
            layoutControlNewOrganization.Control = textEditNewOrganization;
            layoutControlNewOrganization.CustomizationFormText = "New Organization";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewOrganization, "Organization");
            layoutControlNewOrganization.Location = new Point(241, 92);
            layoutControlNewOrganization.Name = "layoutControlNewOrganization";
            layoutControlNewOrganization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewOrganization.Size = new Size(229, 23);
            layoutControlNewOrganization.Text = "Organization";
            layoutControlNewOrganization.TextSize = new Size(104, 13);
            layoutControlNewSite.Control = textEditNewSite;
            layoutControlNewSite.CustomizationFormText = "New Site";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSite, "Site");
            layoutControlNewSite.Location = new Point(241, 115);
            layoutControlNewSite.Name = "layoutControlNewSite";
            layoutControlNewSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSite.Size = new Size(229, 23);
            layoutControlNewSite.Text = "Site";
            layoutControlNewSite.TextSize = new Size(104, 13);
            layoutControlNewEmailAddress.Control = textEditNewEmailAddress;
            layoutControlNewEmailAddress.CustomizationFormText = "New Email Address";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewEmailAddress, "EmailAddress");
            layoutControlNewEmailAddress.Location = new Point(0, 115);
            layoutControlNewEmailAddress.Name = "layoutControlNewEmailAddress";
            layoutControlNewEmailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewEmailAddress.Size = new Size(241, 23);
            layoutControlNewEmailAddress.Text = "Email Address";
            layoutControlNewEmailAddress.TextSize = new Size(104, 13);
            layoutControlNewPhone.Control = textEditNewPhone;
            layoutControlNewPhone.CustomizationFormText = "New Phone";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewPhone, "Phone");
            layoutControlNewPhone.Location = new Point(0, 138);
            layoutControlNewPhone.Name = "layoutControlNewPhone";
            layoutControlNewPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewPhone.Size = new Size(241, 23);
            layoutControlNewPhone.Text = "Phone";
            layoutControlNewPhone.TextSize = new Size(104, 13);
            layoutControlNewAuthorizedUsers.Control = textEditNewAuthorizedUsers;
            layoutControlNewAuthorizedUsers.CustomizationFormText = "New Authorized Users";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewAuthorizedUsers, "AuthorizedUsers");
            layoutControlNewAuthorizedUsers.Location = new Point(241, 138);
            layoutControlNewAuthorizedUsers.Name = "layoutControlNewAuthorizedUsers";
            layoutControlNewAuthorizedUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewAuthorizedUsers.Size = new Size(229, 23);
            layoutControlNewAuthorizedUsers.Text = "Authorized Users";
            layoutControlNewAuthorizedUsers.TextSize = new Size(104, 13);
            layoutControlNewLocation.Control = textEditNewLocation;
            layoutControlNewLocation.CustomizationFormText = "New Location";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewLocation, "Location");
            layoutControlNewLocation.Location = new Point(241, 161);
            layoutControlNewLocation.Name = "layoutControlNewLocation";
            layoutControlNewLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewLocation.Size = new Size(229, 23);
            layoutControlNewLocation.Text = "Location";
            layoutControlNewLocation.TextSize = new Size(104, 13);
            layoutControlNewFax.Control = textEditNewFax;
            layoutControlNewFax.CustomizationFormText = "New Fax";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewFax, "Fax");
            layoutControlNewFax.Location = new Point(0, 184);
            layoutControlNewFax.Name = "layoutControlNewFax";
            layoutControlNewFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewFax.Size = new Size(241, 23);
            layoutControlNewFax.Text = "Fax";
            layoutControlNewFax.TextSize = new Size(104, 13);
            layoutControlGroupNewAddress2.CustomizationFormText = "New Other/Notification Address";
            layoutControlGroupNewAddress2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlNewSAddress,
            layoutControlNewSAddress2,
            layoutControlNewSCity,
            layoutControlNewSState,
            layoutControlNewSCountry,
            layoutControlItemNewSZip});
            layoutControlGroupNewAddress2.Location = new Point(0, 0);
            layoutControlGroupNewAddress2.Name = "layoutControlGroupNewAddress2";
            layoutControlGroupNewAddress2.Size = new Size(446, 126);
            layoutControlGroupNewAddress2.Text = "Other/Notification Address";
            layoutControlNewSAddress.Control = textEditNewSAddress;
            layoutControlNewSAddress.CustomizationFormText = "New Secondary Address";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSAddress, "SecondaryAddress");
            layoutControlNewSAddress.Location = new Point(0, 0);
            layoutControlNewSAddress.Name = "layoutControlNewSAddress";
            layoutControlNewSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSAddress.Size = new Size(446, 23);
            layoutControlNewSAddress.Text = "Address";
            layoutControlNewSAddress.TextSize = new Size(104, 13);
            layoutControlNewSAddress2.Control = textEditNewSAddress2;
            layoutControlNewSAddress2.CustomizationFormText = "New Secondary Address 2";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSAddress2, "SecondaryAddress2");
            layoutControlNewSAddress2.Location = new Point(0, 23);
            layoutControlNewSAddress2.Name = "layoutControlNewSAddress2";
            layoutControlNewSAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSAddress2.Size = new Size(446, 23);
            layoutControlNewSAddress2.Text = " ";
            layoutControlNewSAddress2.TextSize = new Size(104, 13);
            layoutControlNewSCity.Control = textEditNewSCity;
            layoutControlNewSCity.CustomizationFormText = "New Secondary City";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSCity, "SecondaryCity");
            layoutControlNewSCity.Location = new Point(0, 46);
            layoutControlNewSCity.Name = "layoutControlNewSCity";
            layoutControlNewSCity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSCity.Size = new Size(446, 23);
            layoutControlNewSCity.Text = "City";
            layoutControlNewSCity.TextSize = new Size(104, 13);
            layoutControlNewSState.Control = textEditNewSState;
            layoutControlNewSState.CustomizationFormText = "New Secondary State";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSState, "SecondaryState");
            layoutControlNewSState.Location = new Point(0, 69);
            layoutControlNewSState.Name = "layoutControlNewSState";
            layoutControlNewSState.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSState.Size = new Size(166, 23);
            layoutControlNewSState.Text = "State";
            layoutControlNewSState.TextSize = new Size(104, 13);
            layoutControlNewSCountry.Control = textEditNewSCountry;
            layoutControlNewSCountry.CustomizationFormText = "New Secondary Country";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewSCountry, "SecondaryCountry");
            layoutControlNewSCountry.Location = new Point(0, 92);
            layoutControlNewSCountry.Name = "layoutControlNewSCountry";
            layoutControlNewSCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewSCountry.Size = new Size(446, 34);
            layoutControlNewSCountry.Text = "Country";
            layoutControlNewSCountry.TextSize = new Size(104, 13);
            layoutControlItemNewSZip.Control = textEditNewSZip;
            layoutControlItemNewSZip.CustomizationFormText = "New Secondary Zip";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlItemNewSZip, "SecondaryZip");
            layoutControlItemNewSZip.Location = new Point(166, 69);
            layoutControlItemNewSZip.Name = "layoutControlItemNewSZip";
            layoutControlItemNewSZip.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlItemNewSZip.Size = new Size(280, 23);
            layoutControlItemNewSZip.Text = "Zip";
            layoutControlItemNewSZip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItemNewSZip.TextSize = new Size(14, 13);
            layoutControlItemNewSZip.TextToControlDistance = 5;
            layoutControlNewLoanDeliveryMethod.Control = comboBoxNewLoanDeliveryMethod;
            layoutControlNewLoanDeliveryMethod.CustomizationFormText = "New Loan Delivery Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewLoanDeliveryMethod, "LoanDeliveryMethod");
            layoutControlNewLoanDeliveryMethod.Location = new Point(241, 230);
            layoutControlNewLoanDeliveryMethod.Name = "layoutControlNewLoanDeliveryMethod";
            layoutControlNewLoanDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewLoanDeliveryMethod.Size = new Size(229, 23);
            layoutControlNewLoanDeliveryMethod.Text = "Loan Delivery Method";
            layoutControlNewLoanDeliveryMethod.TextSize = new Size(104, 13);
            layoutControlNewElectronicDelivery.Control = comboBoxNewElectronicDelivery;
            layoutControlNewElectronicDelivery.CustomizationFormText = "New Electronic Delivery";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlNewElectronicDelivery, "Web");
            layoutControlNewElectronicDelivery.Location = new Point(241, 207);
            layoutControlNewElectronicDelivery.Name = "layoutControlNewElectronicDelivery";
            layoutControlNewElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlNewElectronicDelivery.Size = new Size(229, 23);
            layoutControlNewElectronicDelivery.Text = "Electronic Delivery";
            layoutControlNewElectronicDelivery.TextSize = new Size(104, 13);
            layoutControlGroupExistingUserDetails.CustomizationFormText = "Existing User Details";
            layoutControlGroupExistingUserDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlExistingUsername,
            layoutControlExistingCleared,
            layoutControlExistingExpirationDate,
            layoutControlExistingNotificationMethod,
            layoutControlExistingRequestsInSystem,
            layoutControlExistingLastName,
            layoutControlExistingFirstName,
            layoutControlExistingStatus,
            layoutControlExistingDepartment,
            layoutControlExistingId,
            layoutControlExistingOrganization,
            layoutControlExistingNumber,
            layoutControlExistingSite,
            layoutControlExistingEmailAddress,
            layoutControlExistingPhone,
            layoutControlExistingFax,
            layoutControlExistingAuthorizedUsers,
            tabbedControlGroup2,
            layoutControlExistingMobilePhone,
            layoutControlExistingLocation,
            layoutControlExistingElectronicDelivery,
            layoutControlExistingLoanDeliveryMethod,
            layoutControlExistingDeliveryMethod});
            layoutControlGroupExistingUserDetails.Location = new Point(494, 0);
            layoutControlGroupExistingUserDetails.Name = "layoutControlGroupExistingUserDetails";
            layoutControlGroupExistingUserDetails.Size = new Size(490, 468);
            layoutControlGroupExistingUserDetails.Text = "Existing User Details";
            layoutControlExistingUsername.Control = textEditExistingUsername;
            layoutControlExistingUsername.CustomizationFormText = "Existing Username";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingUsername, "Username");
            layoutControlExistingUsername.Location = new Point(0, 0);
            layoutControlExistingUsername.Name = "layoutControlExistingUsername";
            layoutControlExistingUsername.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingUsername.Size = new Size(239, 23);
            layoutControlExistingUsername.Text = "Username";
            layoutControlExistingUsername.TextSize = new Size(104, 13);
            layoutControlExistingDeliveryMethod.Control = comboBoxExistingDeliveryMethod;
            layoutControlExistingDeliveryMethod.CustomizationFormText = "Delivery Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingDeliveryMethod, "DeliveryMethod");
            layoutControlExistingDeliveryMethod.Location = new Point(0, 230);
            layoutControlExistingDeliveryMethod.Name = "layoutControlExistingDeliveryMethod";
            layoutControlExistingDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingDeliveryMethod.Size = new Size(239, 23);
            layoutControlExistingDeliveryMethod.Text = "Delivery Method";
            layoutControlExistingDeliveryMethod.TextSize = new Size(104, 13);
            layoutControlExistingLoanDeliveryMethod.Control = comboBoxExistingLoanDeliveryMethod;
            layoutControlExistingLoanDeliveryMethod.CustomizationFormText = "Existing Loan Delivery Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingLoanDeliveryMethod, "LoanDeliveryMethod");
            layoutControlExistingLoanDeliveryMethod.Location = new Point(239, 230);
            layoutControlExistingLoanDeliveryMethod.Name = "layoutControlExistingLoanDeliveryMethod";
            layoutControlExistingLoanDeliveryMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingLoanDeliveryMethod.Size = new Size(227, 23);
            layoutControlExistingLoanDeliveryMethod.Text = "Loan Delivery Method";
            layoutControlExistingLoanDeliveryMethod.TextSize = new Size(104, 13);
            layoutControlExistingElectronicDelivery.Control = comboBoxEditExistingElectronicDelivery;
            layoutControlExistingElectronicDelivery.CustomizationFormText = "Existing Electronic Delivery";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingElectronicDelivery, "Web");
            layoutControlExistingElectronicDelivery.Location = new Point(239, 207);
            layoutControlExistingElectronicDelivery.Name = "layoutControlExistingElectronicDelivery";
            layoutControlExistingElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingElectronicDelivery.Size = new Size(227, 23);
            layoutControlExistingElectronicDelivery.Text = "Electronic Delivery";
            layoutControlExistingElectronicDelivery.TextSize = new Size(104, 13);
            layoutControlExistingCleared.Control = textEditNewCleared;
            layoutControlExistingCleared.CustomizationFormText = "Existing Cleared";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingCleared, "Cleared");
            layoutControlExistingCleared.Location = new Point(239, 0);
            layoutControlExistingCleared.Name = "layoutControlExistingCleared";
            layoutControlExistingCleared.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingCleared.Size = new Size(227, 23);
            layoutControlExistingCleared.Text = "Cleared";
            layoutControlExistingCleared.TextSize = new Size(104, 13);
            layoutControlExistingExpirationDate.Control = dateEditExistingExpirationDate;
            layoutControlExistingExpirationDate.CustomizationFormText = "Expiration Date";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingExpirationDate, "ExpirationDate");
            layoutControlExistingExpirationDate.Location = new Point(239, 184);
            layoutControlExistingExpirationDate.Name = "layoutControlExistingExpirationDate";
            layoutControlExistingExpirationDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingExpirationDate.Size = new Size(227, 23);
            layoutControlExistingExpirationDate.Text = "Expiration Date";
            layoutControlExistingExpirationDate.TextSize = new Size(104, 13);
            layoutControlExistingNotificationMethod.Control = comboBoxExistingNotificationMethod;
            layoutControlExistingNotificationMethod.CustomizationFormText = "Existing Notification Method";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingNotificationMethod, "NotificationMethod");
            layoutControlExistingNotificationMethod.Location = new Point(0, 207);
            layoutControlExistingNotificationMethod.Name = "layoutControlExistingNotificationMethod";
            layoutControlExistingNotificationMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingNotificationMethod.Size = new Size(239, 23);
            layoutControlExistingNotificationMethod.Text = "Notification Method";
            layoutControlExistingNotificationMethod.TextSize = new Size(104, 13);
            layoutControlExistingRequestsInSystem.Control = textEditExistingRequestsInSystem;
            layoutControlExistingRequestsInSystem.CustomizationFormText = "Existing Requests In System";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingRequestsInSystem, null);
            layoutControlExistingRequestsInSystem.Location = new Point(239, 23);
            layoutControlExistingRequestsInSystem.Name = "layoutControlExistingRequestsInSystem";
            layoutControlExistingRequestsInSystem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingRequestsInSystem.Size = new Size(227, 23);
            layoutControlExistingRequestsInSystem.Text = "Requests In System";
            layoutControlExistingRequestsInSystem.TextSize = new Size(104, 13);
            layoutControlExistingLastName.Control = textEditExistingLastName;
            layoutControlExistingLastName.CustomizationFormText = "Existing Last Name";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingLastName, "LastName");
            layoutControlExistingLastName.Location = new Point(0, 23);
            layoutControlExistingLastName.Name = "layoutControlExistingLastName";
            layoutControlExistingLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingLastName.Size = new Size(239, 23);
            layoutControlExistingLastName.Text = "Last Name";
            layoutControlExistingLastName.TextSize = new Size(104, 13);
            layoutControlExistingFirstName.Control = textEditExistingFirstName;
            layoutControlExistingFirstName.CustomizationFormText = "Existing First Name";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingFirstName, "FirstName");
            layoutControlExistingFirstName.Location = new Point(0, 46);
            layoutControlExistingFirstName.Name = "layoutControlExistingFirstName";
            layoutControlExistingFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingFirstName.Size = new Size(239, 23);
            layoutControlExistingFirstName.Text = "First Name";
            layoutControlExistingFirstName.TextSize = new Size(104, 13);
            layoutControlExistingStatus.Control = textEditExistingStatus;
            layoutControlExistingStatus.CustomizationFormText = "Existing Status";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingStatus, "Status");
            layoutControlExistingStatus.Location = new Point(239, 46);
            layoutControlExistingStatus.Name = "layoutControlExistingStatus";
            layoutControlExistingStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingStatus.Size = new Size(227, 23);
            layoutControlExistingStatus.Text = "Status";
            layoutControlExistingStatus.TextSize = new Size(104, 13);
            layoutControlExistingDepartment.Control = textEditExistingDepartment;
            layoutControlExistingDepartment.CustomizationFormText = "Existing Department";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingDepartment, "Department");
            layoutControlExistingDepartment.Location = new Point(239, 69);
            layoutControlExistingDepartment.Name = "layoutControlExistingDepartment";
            layoutControlExistingDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingDepartment.Size = new Size(227, 23);
            layoutControlExistingDepartment.Text = "Department";
            layoutControlExistingDepartment.TextSize = new Size(104, 13);
            layoutControlExistingId.Control = textEditExistingId;
            layoutControlExistingId.CustomizationFormText = "Existing ID";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingId, "Ssn");
            layoutControlExistingId.Location = new Point(0, 69);
            layoutControlExistingId.Name = "layoutControlExistingId";
            layoutControlExistingId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingId.Size = new Size(239, 23);
            layoutControlExistingId.Text = "ID";
            layoutControlExistingId.TextSize = new Size(104, 13);
            layoutControlExistingOrganization.Control = textEditExistingOrganization;
            layoutControlExistingOrganization.CustomizationFormText = "Existing Organization";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingOrganization, "Organization");
            layoutControlExistingOrganization.Location = new Point(239, 92);
            layoutControlExistingOrganization.Name = "layoutControlExistingOrganization";
            layoutControlExistingOrganization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingOrganization.Size = new Size(227, 23);
            layoutControlExistingOrganization.Text = "Organization";
            layoutControlExistingOrganization.TextSize = new Size(104, 13);
            layoutControlExistingNumber.Control = textEditExistingNumber;
            layoutControlExistingNumber.CustomizationFormText = "Existing Number";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingNumber, "Number");
            layoutControlExistingNumber.Location = new Point(0, 92);
            layoutControlExistingNumber.Name = "layoutControlExistingNumber";
            layoutControlExistingNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingNumber.Size = new Size(239, 23);
            layoutControlExistingNumber.Text = "Number";
            layoutControlExistingNumber.TextSize = new Size(104, 13);
            layoutControlExistingSite.Control = textEditExistingSite;
            layoutControlExistingSite.CustomizationFormText = "Existing Site";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingSite, "Site");
            layoutControlExistingSite.Location = new Point(239, 115);
            layoutControlExistingSite.Name = "layoutControlExistingSite";
            layoutControlExistingSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingSite.Size = new Size(227, 23);
            layoutControlExistingSite.Text = "Site";
            layoutControlExistingSite.TextSize = new Size(104, 13);
            layoutControlExistingEmailAddress.Control = textEditExistingEmailAddress;
            layoutControlExistingEmailAddress.CustomizationFormText = "Existing Email Address";
            layoutFieldCustomizationProvider.SetFieldCustomizationName(layoutControlExistingEmailAddress, "EmailAddress");
            layoutControlExistingEmailAddress.Location = new Point(0, 115);
            layoutControlExistingEmailAddress.Name = "layoutControlExistingEmailAddress";
            layoutControlExistingEmailAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            layoutControlExistingEmailAddress.Size = new Size(239, 23);
            layoutControlExistingEmailAddress.Text = "Email Address";
            layoutControlExistingEmailAddress.TextSize = new Size(104, 13);

        }

        #endregion
    }
}
