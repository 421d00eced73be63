using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormUser
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponentPart3()
        {
            // lookupEditState
            this.lookupEditState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookupEditState.Location = new System.Drawing.Point(119, 297);
            this.lookupEditState.Name = "lookupEditState";
            this.lookupEditState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditState.Properties.NullText = "";
            this.lookupEditState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookupEditState, true);
            this.lookupEditState.Size = new System.Drawing.Size(58, 20);
            this.lookupEditState.StyleController = this.layoutControlUserDetails;
            this.lookupEditState.TabIndex = 4;
            // 
            // lookupEditSecondaryState
            // 
            this.lookupEditSecondaryState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "SecondaryState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookupEditSecondaryState.Location = new System.Drawing.Point(119, 297);
            this.lookupEditSecondaryState.Name = "lookupEditSecondaryState";
            this.lookupEditSecondaryState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditSecondaryState.Properties.NullText = "";
            this.lookupEditSecondaryState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookupEditSecondaryState, true);
            this.lookupEditSecondaryState.Size = new System.Drawing.Size(58, 20);
            this.lookupEditSecondaryState.StyleController = this.layoutControlUserDetails;
            this.lookupEditSecondaryState.TabIndex = 4;
            // 
            // lookupEditDepartment
            // 
            this.lookupEditDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Department", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookupEditDepartment.Location = new System.Drawing.Point(329, 48);
            this.lookupEditDepartment.Name = "lookupEditDepartment";
            this.lookupEditDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditDepartment.Properties.NullText = "";
            this.lookupEditDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookupEditDepartment, true);
            this.lookupEditDepartment.Size = new System.Drawing.Size(104, 20);
            this.lookupEditDepartment.StyleController = this.layoutControlUserDetails;
            this.lookupEditDepartment.TabIndex = 7;
            // 
            // lookupEditStatus
            // 
            this.lookupEditStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userBindingSource, "Status", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookupEditStatus.Location = new System.Drawing.Point(329, 25);
            this.lookupEditStatus.Name = "lookupEditStatus";
            this.lookupEditStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditStatus.Properties.NullText = "";
            this.lookupEditStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookupEditStatus, true);
            this.lookupEditStatus.Size = new System.Drawing.Size(104, 20);
            this.lookupEditStatus.StyleController = this.layoutControlUserDetails;
            this.lookupEditStatus.TabIndex = 6;
            // 
            // layoutControlItemUserInfo1
            // 
            this.layoutControlItemUserInfo1.Control = this.textEditUserInfo1;
            this.layoutControlItemUserInfo1.CustomizationFormText = "User Info 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo1, "UserInfo1");
            this.layoutControlItemUserInfo1.Location = new System.Drawing.Point(424, 96);
            this.layoutControlItemUserInfo1.Name = "layoutControlItemUserInfo1";
            this.layoutControlItemUserInfo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo1.Size = new System.Drawing.Size(269, 23);
            this.layoutControlItemUserInfo1.Text = "User Info 1";
            this.layoutControlItemUserInfo1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemUserInfo2
            // 
            this.layoutControlItemUserInfo2.Control = this.textEditUserInfo2;
            this.layoutControlItemUserInfo2.CustomizationFormText = "User Info 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo2, "UserInfo2");
            this.layoutControlItemUserInfo2.Location = new System.Drawing.Point(424, 96);
            this.layoutControlItemUserInfo2.Name = "layoutControlItemUserInfo2";
            this.layoutControlItemUserInfo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo2.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItemUserInfo2.Text = "User Info 2";
            this.layoutControlItemUserInfo2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemUserInfo3
            // 
            this.layoutControlItemUserInfo3.Control = this.textEditUserInfo3;
            this.layoutControlItemUserInfo3.CustomizationFormText = "User Info 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo3, "UserInfo3");
            this.layoutControlItemUserInfo3.Location = new System.Drawing.Point(424, 106);
            this.layoutControlItemUserInfo3.Name = "layoutControlItemUserInfo3";
            this.layoutControlItemUserInfo3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo3.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItemUserInfo3.Text = "User Info 3";
            this.layoutControlItemUserInfo3.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemUserInfo4
            // 
            this.layoutControlItemUserInfo4.Control = this.textEditUserInfo4;
            this.layoutControlItemUserInfo4.CustomizationFormText = "User Info 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo4, "UserInfo4");
            this.layoutControlItemUserInfo4.Location = new System.Drawing.Point(424, 106);
            this.layoutControlItemUserInfo4.Name = "layoutControlItemUserInfo4";
            this.layoutControlItemUserInfo4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo4.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItemUserInfo4.Text = "User Info 4";
            this.layoutControlItemUserInfo4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemUserInfo5
            // 
            this.layoutControlItemUserInfo5.Control = this.textEditUserInfo5;
            this.layoutControlItemUserInfo5.CustomizationFormText = "User Info 5";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemUserInfo5, "UserInfo5");
            this.layoutControlItemUserInfo5.Location = new System.Drawing.Point(424, 106);
            this.layoutControlItemUserInfo5.Name = "layoutControlItemUserInfo5";
            this.layoutControlItemUserInfo5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemUserInfo5.Size = new System.Drawing.Size(538, 23);
            this.layoutControlItemUserInfo5.Text = "User Info 5";
            this.layoutControlItemUserInfo5.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroupUserInformation
            // 
            this.layoutControlGroupUserInformation.CustomizationFormText = "User Information";
            this.layoutControlGroupUserInformation.GroupBordersVisible = false;
            this.layoutControlGroupUserInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupDetails,
            this.layoutControlNotes,
            this.layoutControlGroupNotifications,
            this.layoutControlGroupMailingAddresses,
            this.layoutGroupDelivery});
            this.layoutControlGroupUserInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupUserInformation.Name = "layoutControlGroupUserInformation";
            this.layoutControlGroupUserInformation.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutControlGroupUserInformation.Size = new System.Drawing.Size(986, 502);
            this.layoutControlGroupUserInformation.Text = "User Information";
            this.layoutControlGroupUserInformation.TextVisible = false;
            // 
            // layoutGroupDetails
            // 
            this.layoutGroupDetails.CustomizationFormText = "Details";
            this.layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlAuthType,
            this.layoutControlRequestLimit,
            this.layoutControlExpiration,
            this.layoutControlPhone,
            this.layoutControlEmail,
            this.layoutControlSite,
            this.layoutControlOrganization,
            this.layoutControlDepartment,
            this.layoutControlStatus,
            this.layoutControlId,
            this.layoutControlFirstName,
            this.layoutControlLastName,
            this.layoutControlUsername,
            this.layoutControlFax,
            this.layoutControlLocation,
            this.emptySpaceItem1,
            this.layoutControlNumber,
            this.layoutControlMobilePhone,
            this.layoutControlAuthorizedUsers});
            this.layoutGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDetails.Name = "layoutGroupDetails";
            this.layoutGroupDetails.OptionsItemText.TextToControlDistance = 1;
            this.layoutGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutGroupDetails.Size = new System.Drawing.Size(986, 143);
            this.layoutGroupDetails.Text = "Details";
            // 
            // layoutControlAuthType
            // 
            this.layoutControlAuthType.Control = this.authTypeCheckEdit;
            this.layoutControlAuthType.CustomizationFormText = "ILLiad Authentication";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlAuthType, "AuthType");
            this.layoutControlAuthType.Location = new System.Drawing.Point(737, 46);
            this.layoutControlAuthType.Name = "layoutControlAuthType";
            this.layoutControlAuthType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAuthType.Size = new System.Drawing.Size(239, 22);
            this.layoutControlAuthType.Text = "ILLiad Authentication";
            this.layoutControlAuthType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlRequestLimit
            // 
            this.layoutControlRequestLimit.Control = this.userRequestLimitSpinEdit;
            this.layoutControlRequestLimit.CustomizationFormText = "Request Limit";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlRequestLimit, "UserRequestLimit");
            this.layoutControlRequestLimit.Location = new System.Drawing.Point(737, 23);
            this.layoutControlRequestLimit.Name = "layoutControlRequestLimit";
            this.layoutControlRequestLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlRequestLimit.Size = new System.Drawing.Size(239, 23);
            this.layoutControlRequestLimit.Text = "Request Limit";
            this.layoutControlRequestLimit.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlExpiration
            // 
            this.layoutControlExpiration.Control = this.expirationDateDateEdit;
            this.layoutControlExpiration.CustomizationFormText = "Expiration Date";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlExpiration, "ExpirationDate");
            this.layoutControlExpiration.Location = new System.Drawing.Point(737, 0);
            this.layoutControlExpiration.Name = "layoutControlExpiration";
            this.layoutControlExpiration.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlExpiration.Size = new System.Drawing.Size(239, 23);
            this.layoutControlExpiration.Text = "Expiration Date";
            this.layoutControlExpiration.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlPhone
            // 
            this.layoutControlPhone.Control = this.phoneTextEdit;
            this.layoutControlPhone.CustomizationFormText = "Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlPhone, "Phone");
            this.layoutControlPhone.Location = new System.Drawing.Point(430, 23);
            this.layoutControlPhone.Name = "layoutControlPhone";
            this.layoutControlPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlPhone.Size = new System.Drawing.Size(307, 23);
            this.layoutControlPhone.Text = "Phone";
            this.layoutControlPhone.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlEmail
            // 
            this.layoutControlEmail.Control = this.emailAddressTextEdit;
            this.layoutControlEmail.CustomizationFormText = "Email Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlEmail, "EmailAddress");
            this.layoutControlEmail.Location = new System.Drawing.Point(430, 0);
            this.layoutControlEmail.Name = "layoutControlEmail";
            this.layoutControlEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlEmail.Size = new System.Drawing.Size(307, 23);
            this.layoutControlEmail.Text = "Email Address";
            this.layoutControlEmail.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlSite
            // 
            this.layoutControlSite.Control = this.siteTextEdit;
            this.layoutControlSite.CustomizationFormText = "Site";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlSite, "Site");
            this.layoutControlSite.Location = new System.Drawing.Point(215, 69);
            this.layoutControlSite.Name = "layoutControlSite";
            this.layoutControlSite.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSite.Size = new System.Drawing.Size(215, 23);
            this.layoutControlSite.Text = "Site";
            this.layoutControlSite.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlOrganization
            // 
            this.layoutControlOrganization.Control = this.organizationTextEdit;
            this.layoutControlOrganization.CustomizationFormText = "Organization";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlOrganization, "Organization");
            this.layoutControlOrganization.Location = new System.Drawing.Point(215, 46);
            this.layoutControlOrganization.Name = "layoutControlOrganization";
            this.layoutControlOrganization.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlOrganization.Size = new System.Drawing.Size(215, 23);
            this.layoutControlOrganization.Text = "Organization";
            this.layoutControlOrganization.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlDepartment
            // 
            this.layoutControlDepartment.Control = this.lookupEditDepartment;
            this.layoutControlDepartment.CustomizationFormText = "Department";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlDepartment, "Department");
            this.layoutControlDepartment.Location = new System.Drawing.Point(215, 23);
            this.layoutControlDepartment.Name = "layoutControlDepartment";
            this.layoutControlDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlDepartment.Size = new System.Drawing.Size(215, 23);
            this.layoutControlDepartment.Text = "Department";
            this.layoutControlDepartment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlStatus
            // 
            this.layoutControlStatus.Control = this.lookupEditStatus;
            this.layoutControlStatus.CustomizationFormText = "Status";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlStatus, "Status");
            this.layoutControlStatus.Location = new System.Drawing.Point(215, 0);
            this.layoutControlStatus.Name = "layoutControlStatus";
            this.layoutControlStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlStatus.Size = new System.Drawing.Size(215, 23);
            this.layoutControlStatus.Text = "Status";
            this.layoutControlStatus.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlId
            // 
            this.layoutControlId.Control = this.ssnTextEdit;
            this.layoutControlId.CustomizationFormText = "ID";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlId, "Ssn");
            this.layoutControlId.Location = new System.Drawing.Point(0, 69);
            this.layoutControlId.Name = "layoutControlId";
            this.layoutControlId.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlId.Size = new System.Drawing.Size(215, 23);
            this.layoutControlId.Text = "ID";
            this.layoutControlId.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlFirstName
            // 
            this.layoutControlFirstName.Control = this.firstNameTextEdit;
            this.layoutControlFirstName.CustomizationFormText = "First Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlFirstName, "FirstName");
            this.layoutControlFirstName.Location = new System.Drawing.Point(0, 46);
            this.layoutControlFirstName.Name = "layoutControlFirstName";
            this.layoutControlFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlFirstName.Size = new System.Drawing.Size(215, 23);
            this.layoutControlFirstName.Text = "First Name";
            this.layoutControlFirstName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlLastName
            // 
            this.layoutControlLastName.Control = this.lastNameTextEdit;
            this.layoutControlLastName.CustomizationFormText = "Last Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLastName, "LastName");
            this.layoutControlLastName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlLastName.Name = "layoutControlLastName";
            this.layoutControlLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLastName.Size = new System.Drawing.Size(215, 23);
            this.layoutControlLastName.Text = "Last Name";
            this.layoutControlLastName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlUsername
            // 
            this.layoutControlUsername.Control = this.usernameTextEdit;
            this.layoutControlUsername.CustomizationFormText = "Username";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlUsername, "Username");
            this.layoutControlUsername.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUsername.Name = "layoutControlUsername";
            this.layoutControlUsername.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlUsername.Size = new System.Drawing.Size(215, 23);
            this.layoutControlUsername.Text = "User Name";
            this.layoutControlUsername.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlFax
            // 
            this.layoutControlFax.Control = this.faxTextEdit;
            this.layoutControlFax.CustomizationFormText = "Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlFax, "Fax");
            this.layoutControlFax.Location = new System.Drawing.Point(430, 70);
            this.layoutControlFax.Name = "layoutControlFax";
            this.layoutControlFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlFax.Size = new System.Drawing.Size(307, 23);
            this.layoutControlFax.Text = "Fax";
            this.layoutControlFax.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlLocation
            // 
            this.layoutControlLocation.Control = this.lookUpEditLocation;
            this.layoutControlLocation.CustomizationFormText = "Location";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlLocation, "Location");
            this.layoutControlLocation.Location = new System.Drawing.Point(430, 93);
            this.layoutControlLocation.Name = "layoutControlLocation";
            this.layoutControlLocation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlLocation.Size = new System.Drawing.Size(307, 23);
            this.layoutControlLocation.Text = "Location";
            this.layoutControlLocation.TextSize = new System.Drawing.Size(104, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(737, 68);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(239, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(104, 0);
            // 
            // layoutControlNumber
            // 
            this.layoutControlNumber.Control = this.numberTextEdit;
            this.layoutControlNumber.CustomizationFormText = "Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNumber, "Number");
            this.layoutControlNumber.Location = new System.Drawing.Point(0, 92);
            this.layoutControlNumber.Name = "layoutControlNumber";
            this.layoutControlNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNumber.Size = new System.Drawing.Size(215, 24);
            this.layoutControlNumber.Text = "Number";
            this.layoutControlNumber.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlMobilePhone
            // 
            this.layoutControlMobilePhone.Control = this.textEditMobilePhone;
            this.layoutControlMobilePhone.CustomizationFormText = "Mobile Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlMobilePhone, "MobilePhone");
            this.layoutControlMobilePhone.Location = new System.Drawing.Point(430, 46);
            this.layoutControlMobilePhone.Name = "layoutControlMobilePhone";
            this.layoutControlMobilePhone.Size = new System.Drawing.Size(307, 24);
            this.layoutControlMobilePhone.Text = "Mobile Phone";
            this.layoutControlMobilePhone.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlAuthorizedUsers
            // 
            this.layoutControlAuthorizedUsers.Control = this.authorizedUsersTextEdit;
            this.layoutControlAuthorizedUsers.CustomizationFormText = "Authorized Users";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlAuthorizedUsers, "AuthorizedUsers");
            this.layoutControlAuthorizedUsers.Location = new System.Drawing.Point(215, 92);
            this.layoutControlAuthorizedUsers.Name = "layoutControlAuthorizedUsers";
            this.layoutControlAuthorizedUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlAuthorizedUsers.Size = new System.Drawing.Size(215, 24);
            this.layoutControlAuthorizedUsers.Text = "Authorized Users";
            this.layoutControlAuthorizedUsers.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlNotes
            // 
            this.layoutControlNotes.Control = this.gridControlNotes;
            this.layoutControlNotes.CustomizationFormText = "Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotes, null);
            this.layoutControlNotes.Location = new System.Drawing.Point(0, 398);
            this.layoutControlNotes.Name = "layoutControlNotes";
            this.layoutControlNotes.Size = new System.Drawing.Size(986, 104);
            this.layoutControlNotes.Text = "Notes";
            this.layoutControlNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlNotes.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotes.TextToControlDistance = 0;
            this.layoutControlNotes.TextVisible = false;
            // 
            // layoutControlGroupNotifications
            // 
            this.layoutControlGroupNotifications.CustomizationFormText = "Notification Preferences";
            this.layoutControlGroupNotifications.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupNotificationsEmail,
            this.layoutControlGroupNotificationsSMS,
            this.layoutControlNotificationMethod});
            this.layoutControlGroupNotifications.Location = new System.Drawing.Point(617, 143);
            this.layoutControlGroupNotifications.Name = "layoutControlGroupNotifications";
            this.layoutControlGroupNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupNotifications.Size = new System.Drawing.Size(369, 255);
            this.layoutControlGroupNotifications.Text = "Notification Preferences";
            // 
            // layoutControlGroupNotificationsEmail
            // 
            this.layoutControlGroupNotificationsEmail.CustomizationFormText = "Email Notifications";
            this.layoutControlGroupNotificationsEmail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlNotificationEmailAccountCleared,
            this.layoutControlNotificationEmailPasswordReset,
            this.layoutControlNotificationEmailItemPickup,
            this.layoutControlNotificationEmailItemShipped,
            this.layoutControlNotificationEmailOverdue,
            this.layoutControlNotificationEmailRequestCancelled,
            this.layoutControlNotificationEmailRequestOther,
            this.layoutControlNotificationEmailElectronicDelivery});
            this.layoutControlGroupNotificationsEmail.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroupNotificationsEmail.Name = "layoutControlGroupNotificationsEmail";
            this.layoutControlGroupNotificationsEmail.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroupNotificationsEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupNotificationsEmail.Size = new System.Drawing.Size(185, 204);
            this.layoutControlGroupNotificationsEmail.Text = "Email Notifications";
            // 
            // layoutControlNotificationEmailAccountCleared
            // 
            this.layoutControlNotificationEmailAccountCleared.Control = this.checkEditNotificationEmailAccountCleared;
            this.layoutControlNotificationEmailAccountCleared.CustomizationFormText = "Account Cleared Email Notification";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailAccountCleared, null);
            this.layoutControlNotificationEmailAccountCleared.Location = new System.Drawing.Point(0, 0);
            this.layoutControlNotificationEmailAccountCleared.Name = "layoutControlNotificationEmailAccountCleared";
            this.layoutControlNotificationEmailAccountCleared.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationEmailAccountCleared.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailAccountCleared.Text = "Account Cleared Email Notification";
            this.layoutControlNotificationEmailAccountCleared.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailAccountCleared.TextVisible = false;
            // 
            // layoutControlNotificationEmailPasswordReset
            // 
            this.layoutControlNotificationEmailPasswordReset.Control = this.checkEditNotificationEmailPasswordReset;
            this.layoutControlNotificationEmailPasswordReset.CustomizationFormText = "Email Notification Password Reset";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailPasswordReset, null);
            this.layoutControlNotificationEmailPasswordReset.Location = new System.Drawing.Point(0, 22);
            this.layoutControlNotificationEmailPasswordReset.Name = "layoutControlNotificationEmailPasswordReset";
            this.layoutControlNotificationEmailPasswordReset.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationEmailPasswordReset.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailPasswordReset.Text = "Email Notification Password Reset";
            this.layoutControlNotificationEmailPasswordReset.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailPasswordReset.TextVisible = false;
            // 
            // layoutControlNotificationEmailItemPickup
            // 
            this.layoutControlNotificationEmailItemPickup.Control = this.checkEditNotificationEmailItemPickup;
            this.layoutControlNotificationEmailItemPickup.CustomizationFormText = "Email Notification Item Pickup";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailItemPickup, null);
            this.layoutControlNotificationEmailItemPickup.Location = new System.Drawing.Point(0, 44);
            this.layoutControlNotificationEmailItemPickup.Name = "layoutControlNotificationEmailItemPickup";
            this.layoutControlNotificationEmailItemPickup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationEmailItemPickup.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailItemPickup.Text = "Email Notification Item Pickup";
            this.layoutControlNotificationEmailItemPickup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailItemPickup.TextVisible = false;
            // 
            // layoutControlNotificationEmailItemShipped
            // 
            this.layoutControlNotificationEmailItemShipped.Control = this.checkEditNotificationEmailItemShipped;
            this.layoutControlNotificationEmailItemShipped.CustomizationFormText = "Email Notification Item Shipped";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailItemShipped, null);
            this.layoutControlNotificationEmailItemShipped.Location = new System.Drawing.Point(0, 66);
            this.layoutControlNotificationEmailItemShipped.Name = "layoutControlNotificationEmailItemShipped";
            this.layoutControlNotificationEmailItemShipped.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlNotificationEmailItemShipped.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailItemShipped.Text = "Email Notification Item Shipped";
            this.layoutControlNotificationEmailItemShipped.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailItemShipped.TextVisible = false;
            // 
            // layoutControlNotificationEmailOverdue
            // 
            this.layoutControlNotificationEmailOverdue.Control = this.checkEditNotificationEmailOverdue;
            this.layoutControlNotificationEmailOverdue.CustomizationFormText = "Email Notification Request Overdue";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailOverdue, null);
            this.layoutControlNotificationEmailOverdue.Location = new System.Drawing.Point(0, 111);
            this.layoutControlNotificationEmailOverdue.Name = "layoutControlNotificationEmailOverdue";
            this.layoutControlNotificationEmailOverdue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlNotificationEmailOverdue.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailOverdue.Text = "Email Notification Request Overdue";
            this.layoutControlNotificationEmailOverdue.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailOverdue.TextVisible = false;
            // 
            // layoutControlNotificationEmailRequestCancelled
            // 
            this.layoutControlNotificationEmailRequestCancelled.Control = this.checkEditNotificationEmailRequestCancelled;
            this.layoutControlNotificationEmailRequestCancelled.CustomizationFormText = "Email Notification Request Cancelled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailRequestCancelled, null);
            this.layoutControlNotificationEmailRequestCancelled.Location = new System.Drawing.Point(0, 133);
            this.layoutControlNotificationEmailRequestCancelled.Name = "layoutControlNotificationEmailRequestCancelled";
            this.layoutControlNotificationEmailRequestCancelled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlNotificationEmailRequestCancelled.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailRequestCancelled.Text = "Email Notification Request Cancelled";
            this.layoutControlNotificationEmailRequestCancelled.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailRequestCancelled.TextVisible = false;
            // 
            // layoutControlNotificationEmailRequestOther
            // 
            this.layoutControlNotificationEmailRequestOther.Control = this.checkEditNotificationEmailRequestOther;
            this.layoutControlNotificationEmailRequestOther.CustomizationFormText = "Email Notification Request Other";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailRequestOther, null);
            this.layoutControlNotificationEmailRequestOther.Location = new System.Drawing.Point(0, 155);
            this.layoutControlNotificationEmailRequestOther.Name = "layoutControlNotificationEmailRequestOther";
            this.layoutControlNotificationEmailRequestOther.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlNotificationEmailRequestOther.Size = new System.Drawing.Size(175, 22);
            this.layoutControlNotificationEmailRequestOther.Text = "Email Notification Request Other";
            this.layoutControlNotificationEmailRequestOther.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailRequestOther.TextVisible = false;
            // 
            // layoutControlNotificationEmailElectronicDelivery
            // 
            this.layoutControlNotificationEmailElectronicDelivery.Control = this.checkEditNotificationEmailElectronicDelivery;
            this.layoutControlNotificationEmailElectronicDelivery.CustomizationFormText = "Email Notification Electronic Delivery";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationEmailElectronicDelivery, null);
            this.layoutControlNotificationEmailElectronicDelivery.Location = new System.Drawing.Point(0, 88);
            this.layoutControlNotificationEmailElectronicDelivery.Name = "layoutControlNotificationEmailElectronicDelivery";
            this.layoutControlNotificationEmailElectronicDelivery.Size = new System.Drawing.Size(175, 23);
            this.layoutControlNotificationEmailElectronicDelivery.Text = "Email Notification Electronic Delivery";
            this.layoutControlNotificationEmailElectronicDelivery.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationEmailElectronicDelivery.TextVisible = false;
            // 
            // layoutControlGroupNotificationsSMS
            // 
            this.layoutControlGroupNotificationsSMS.CustomizationFormText = "SMS Notifications";
            this.layoutControlGroupNotificationsSMS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlNotificationSMSAccountCleared,
            this.layoutControlNotificationSMSPasswordReset,
            this.layoutControlNotificationSMSItemPickup,
            this.layoutControlNotificationSMSItemShipped,
            this.layoutControlNotificationSMSOverdue,
            this.layoutControlNotificationSMSRequestCancelled,
            this.layoutControlNotificationSMSRequestOther,
            this.layoutControlNotificationSMSElectronicDelivery});
            this.layoutControlGroupNotificationsSMS.Location = new System.Drawing.Point(185, 24);
            this.layoutControlGroupNotificationsSMS.Name = "layoutControlGroupNotificationsSMS";
            this.layoutControlGroupNotificationsSMS.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
            this.layoutControlGroupNotificationsSMS.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupNotificationsSMS.Size = new System.Drawing.Size(174, 204);
            this.layoutControlGroupNotificationsSMS.Text = "SMS Notifications";
            // 
            // layoutControlNotificationSMSAccountCleared
            // 
            this.layoutControlNotificationSMSAccountCleared.Control = this.checkEditNotificationSMSAccountCleared;
            this.layoutControlNotificationSMSAccountCleared.CustomizationFormText = "Account Cleared SMS Notification";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSAccountCleared, null);
            this.layoutControlNotificationSMSAccountCleared.Location = new System.Drawing.Point(0, 0);
            this.layoutControlNotificationSMSAccountCleared.Name = "layoutControlNotificationSMSAccountCleared";
            this.layoutControlNotificationSMSAccountCleared.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSAccountCleared.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSAccountCleared.Text = "Account Cleared SMS Notification";
            this.layoutControlNotificationSMSAccountCleared.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSAccountCleared.TextVisible = false;
            // 
            // layoutControlNotificationSMSPasswordReset
            // 
            this.layoutControlNotificationSMSPasswordReset.Control = this.checkEditNotificationSMSPasswordReset;
            this.layoutControlNotificationSMSPasswordReset.CustomizationFormText = "SMS Notification Password Reset";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSPasswordReset, null);
            this.layoutControlNotificationSMSPasswordReset.Location = new System.Drawing.Point(0, 22);
            this.layoutControlNotificationSMSPasswordReset.Name = "layoutControlNotificationSMSPasswordReset";
            this.layoutControlNotificationSMSPasswordReset.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSPasswordReset.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSPasswordReset.Text = "SMS Notification Password Reset";
            this.layoutControlNotificationSMSPasswordReset.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSPasswordReset.TextVisible = false;
            // 
            // layoutControlNotificationSMSItemPickup
            // 
            this.layoutControlNotificationSMSItemPickup.Control = this.checkEditNotificationSMSItemPickup;
            this.layoutControlNotificationSMSItemPickup.CustomizationFormText = "SMS Notification Item Pickup";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSItemPickup, null);
            this.layoutControlNotificationSMSItemPickup.Location = new System.Drawing.Point(0, 44);
            this.layoutControlNotificationSMSItemPickup.Name = "layoutControlNotificationSMSItemPickup";
            this.layoutControlNotificationSMSItemPickup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSItemPickup.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSItemPickup.Text = "SMS Notification Item Pickup";
            this.layoutControlNotificationSMSItemPickup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSItemPickup.TextVisible = false;
            // 
            // layoutControlNotificationSMSItemShipped
            // 
            this.layoutControlNotificationSMSItemShipped.Control = this.checkEditNotificationSMSItemShipped;
            this.layoutControlNotificationSMSItemShipped.CustomizationFormText = "SMS Notification Item Shipped";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSItemShipped, null);
            this.layoutControlNotificationSMSItemShipped.Location = new System.Drawing.Point(0, 66);
            this.layoutControlNotificationSMSItemShipped.Name = "layoutControlNotificationSMSItemShipped";
            this.layoutControlNotificationSMSItemShipped.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSItemShipped.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSItemShipped.Text = "SMS Notification Item Shipped";
            this.layoutControlNotificationSMSItemShipped.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSItemShipped.TextVisible = false;
            // 
            // layoutControlNotificationSMSOverdue
            // 
            this.layoutControlNotificationSMSOverdue.Control = this.checkEditNotificationSMSOverdue;
            this.layoutControlNotificationSMSOverdue.CustomizationFormText = "SMS Notification Request Overdue";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSOverdue, null);
            this.layoutControlNotificationSMSOverdue.Location = new System.Drawing.Point(0, 111);
            this.layoutControlNotificationSMSOverdue.Name = "layoutControlNotificationSMSOverdue";
            this.layoutControlNotificationSMSOverdue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSOverdue.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSOverdue.Text = "SMS Notification Request Overdue";
            this.layoutControlNotificationSMSOverdue.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSOverdue.TextVisible = false;
            // 
            // layoutControlNotificationSMSRequestCancelled
            // 
            this.layoutControlNotificationSMSRequestCancelled.Control = this.checkEditNotificationSMSRequestCancelled;
            this.layoutControlNotificationSMSRequestCancelled.CustomizationFormText = "SMS Notification Request Cancelled";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSRequestCancelled, null);
            this.layoutControlNotificationSMSRequestCancelled.Location = new System.Drawing.Point(0, 133);
            this.layoutControlNotificationSMSRequestCancelled.Name = "layoutControlNotificationSMSRequestCancelled";
            this.layoutControlNotificationSMSRequestCancelled.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSRequestCancelled.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSRequestCancelled.Text = "SMS Notification Request Cancelled";
            this.layoutControlNotificationSMSRequestCancelled.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSRequestCancelled.TextVisible = false;
            // 
            // layoutControlNotificationSMSRequestOther
            // 
            this.layoutControlNotificationSMSRequestOther.Control = this.checkEditNotificationSMSRequestOther;
            this.layoutControlNotificationSMSRequestOther.CustomizationFormText = "SMS Notification Request Other";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSRequestOther, null);
            this.layoutControlNotificationSMSRequestOther.Location = new System.Drawing.Point(0, 155);
            this.layoutControlNotificationSMSRequestOther.Name = "layoutControlNotificationSMSRequestOther";
            this.layoutControlNotificationSMSRequestOther.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlNotificationSMSRequestOther.Size = new System.Drawing.Size(164, 22);
            this.layoutControlNotificationSMSRequestOther.Text = "SMS Notification Request Other";
            this.layoutControlNotificationSMSRequestOther.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSRequestOther.TextVisible = false;
            // 
            // layoutControlNotificationSMSElectronicDelivery
            // 
            this.layoutControlNotificationSMSElectronicDelivery.Control = this.checkEditNotificationSMSElectronicDelivery;
            this.layoutControlNotificationSMSElectronicDelivery.CustomizationFormText = "SMS Notification Electronic Delivery";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationSMSElectronicDelivery, null);
            this.layoutControlNotificationSMSElectronicDelivery.Location = new System.Drawing.Point(0, 88);
            this.layoutControlNotificationSMSElectronicDelivery.Name = "layoutControlNotificationSMSElectronicDelivery";
            this.layoutControlNotificationSMSElectronicDelivery.Size = new System.Drawing.Size(164, 23);
            this.layoutControlNotificationSMSElectronicDelivery.Text = "SMS Notification Electronic Delivery";
            this.layoutControlNotificationSMSElectronicDelivery.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNotificationSMSElectronicDelivery.TextVisible = false;
            // 
            // layoutControlNotificationMethod
            // 
            this.layoutControlNotificationMethod.Control = this.notificationMethodComboBox;
            this.layoutControlNotificationMethod.CustomizationFormText = "Notification Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlNotificationMethod, null);
            this.layoutControlNotificationMethod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlNotificationMethod.Name = "layoutControlNotificationMethod";
            this.layoutControlNotificationMethod.Size = new System.Drawing.Size(359, 24);
            this.layoutControlNotificationMethod.Text = "Notification Method";
            this.layoutControlNotificationMethod.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlGroupMailingAddresses
            // 
            this.layoutControlGroupMailingAddresses.CustomizationFormText = "Postal Address";
            this.layoutControlGroupMailingAddresses.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupMailingAddress});
            this.layoutControlGroupMailingAddresses.Location = new System.Drawing.Point(0, 194);
            this.layoutControlGroupMailingAddresses.Name = "layoutControlGroupMailingAddresses";
            this.layoutControlGroupMailingAddresses.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
        }
    }
}
