using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.LookAndFeel;
using SpreadsheetGear;
using LuaInterface;
using DevExpress.Data;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormMergeUserCompareDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds read-only editors side by side: new patron on the left, existing patron on the
        /// right.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.textEditExistingSStte.TabIndex = 69;
            // 
            // textEditExistingSCity
            // 
            this.textEditExistingSCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "SecondaryCity", true));
            this.textEditExistingSCity.Location = new System.Drawing.Point(627, 366);
            this.textEditExistingSCity.Name = "textEditExistingSCity";
            this.textEditExistingSCity.Properties.ReadOnly = true;
            this.textEditExistingSCity.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingSCity.StyleController = this.layoutControlMergeUser;
            this.textEditExistingSCity.TabIndex = 68;
            // 
            // textEditExistingSAddress2
            // 
            this.textEditExistingSAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "SecondaryAddress2", true));
            this.textEditExistingSAddress2.Location = new System.Drawing.Point(627, 343);
            this.textEditExistingSAddress2.Name = "textEditExistingSAddress2";
            this.textEditExistingSAddress2.Properties.ReadOnly = true;
            this.textEditExistingSAddress2.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingSAddress2.StyleController = this.layoutControlMergeUser;
            this.textEditExistingSAddress2.TabIndex = 67;
            // 
            // textEditExistingSAddress
            // 
            this.textEditExistingSAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "SecondaryAddress", true));
            this.textEditExistingSAddress.Location = new System.Drawing.Point(627, 320);
            this.textEditExistingSAddress.Name = "textEditExistingSAddress";
            this.textEditExistingSAddress.Properties.ReadOnly = true;
            this.textEditExistingSAddress.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingSAddress.StyleController = this.layoutControlMergeUser;
            this.textEditExistingSAddress.TabIndex = 66;
            // 
            // textEditNewSZip
            // 
            this.textEditNewSZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryZip", true));
            this.textEditNewSZip.Location = new System.Drawing.Point(211, 389);
            this.textEditNewSZip.Name = "textEditNewSZip";
            this.textEditNewSZip.Properties.ReadOnly = true;
            this.textEditNewSZip.Size = new System.Drawing.Size(257, 20);
            this.textEditNewSZip.StyleController = this.layoutControlMergeUser;
            this.textEditNewSZip.TabIndex = 65;
            // 
            // textEditNewSCountry
            // 
            this.textEditNewSCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryCountry", true));
            this.textEditNewSCountry.Location = new System.Drawing.Point(133, 412);
            this.textEditNewSCountry.Name = "textEditNewSCountry";
            this.textEditNewSCountry.Properties.ReadOnly = true;
            this.textEditNewSCountry.Size = new System.Drawing.Size(335, 20);
            this.textEditNewSCountry.StyleController = this.layoutControlMergeUser;
            this.textEditNewSCountry.TabIndex = 64;
            // 
            // textEditNewSState
            // 
            this.textEditNewSState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryState", true));
            this.textEditNewSState.Location = new System.Drawing.Point(133, 389);
            this.textEditNewSState.Name = "textEditNewSState";
            this.textEditNewSState.Properties.ReadOnly = true;
            this.textEditNewSState.Size = new System.Drawing.Size(55, 20);
            this.textEditNewSState.StyleController = this.layoutControlMergeUser;
            this.textEditNewSState.TabIndex = 63;
            // 
            // textEditNewSCity
            // 
            this.textEditNewSCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryCity", true));
            this.textEditNewSCity.Location = new System.Drawing.Point(133, 366);
            this.textEditNewSCity.Name = "textEditNewSCity";
            this.textEditNewSCity.Properties.ReadOnly = true;
            this.textEditNewSCity.Size = new System.Drawing.Size(335, 20);
            this.textEditNewSCity.StyleController = this.layoutControlMergeUser;
            this.textEditNewSCity.TabIndex = 62;
            // 
            // textEditNewSAddress2
            // 
            this.textEditNewSAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryAddress2", true));
            this.textEditNewSAddress2.Location = new System.Drawing.Point(133, 343);
            this.textEditNewSAddress2.Name = "textEditNewSAddress2";
            this.textEditNewSAddress2.Properties.ReadOnly = true;
            this.textEditNewSAddress2.Size = new System.Drawing.Size(335, 20);
            this.textEditNewSAddress2.StyleController = this.layoutControlMergeUser;
            this.textEditNewSAddress2.TabIndex = 61;
            // 
            // textEditNewSAddress
            // 
            this.textEditNewSAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "SecondaryAddress", true));
            this.textEditNewSAddress.Location = new System.Drawing.Point(133, 320);
            this.textEditNewSAddress.Name = "textEditNewSAddress";
            this.textEditNewSAddress.Properties.ReadOnly = true;
            this.textEditNewSAddress.Size = new System.Drawing.Size(335, 20);
            this.textEditNewSAddress.StyleController = this.layoutControlMergeUser;
            this.textEditNewSAddress.TabIndex = 60;
            // 
            // textEditNewCleared
            // 
            this.textEditNewCleared.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Cleared", true));
            this.textEditNewCleared.Location = new System.Drawing.Point(854, 33);
            this.textEditNewCleared.Name = "textEditNewCleared";
            this.textEditNewCleared.Properties.ReadOnly = true;
            this.textEditNewCleared.Size = new System.Drawing.Size(116, 20);
            this.textEditNewCleared.StyleController = this.layoutControlMergeUser;
            this.textEditNewCleared.TabIndex = 59;
            // 
            // textEditNewUserCleared
            // 
            this.textEditNewUserCleared.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Cleared", true));
            this.textEditNewUserCleared.Location = new System.Drawing.Point(362, 33);
            this.textEditNewUserCleared.Name = "textEditNewUserCleared";
            this.textEditNewUserCleared.Properties.ReadOnly = true;
            this.textEditNewUserCleared.Size = new System.Drawing.Size(118, 20);
            this.textEditNewUserCleared.StyleController = this.layoutControlMergeUser;
            this.textEditNewUserCleared.TabIndex = 58;
            // 
            // comboBoxEditExistingElectronicDelivery
            // 
            this.comboBoxEditExistingElectronicDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Web", true));
            this.comboBoxEditExistingElectronicDelivery.Location = new System.Drawing.Point(854, 240);
            this.comboBoxEditExistingElectronicDelivery.Name = "comboBoxEditExistingElectronicDelivery";
            this.comboBoxEditExistingElectronicDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditExistingElectronicDelivery.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxEditExistingElectronicDelivery.Properties.ReadOnly = true;
            this.comboBoxEditExistingElectronicDelivery.Size = new System.Drawing.Size(116, 20);
            this.comboBoxEditExistingElectronicDelivery.StyleController = this.layoutControlMergeUser;
            this.comboBoxEditExistingElectronicDelivery.TabIndex = 57;
            // 
            // comboBoxNewElectronicDelivery
            // 
            this.comboBoxNewElectronicDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Web", true));
            this.comboBoxNewElectronicDelivery.Location = new System.Drawing.Point(362, 240);
            this.comboBoxNewElectronicDelivery.Name = "comboBoxNewElectronicDelivery";
            this.comboBoxNewElectronicDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxNewElectronicDelivery.Properties.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboBoxNewElectronicDelivery.Properties.ReadOnly = true;
            this.comboBoxNewElectronicDelivery.Size = new System.Drawing.Size(118, 20);
            this.comboBoxNewElectronicDelivery.StyleController = this.layoutControlMergeUser;
            this.comboBoxNewElectronicDelivery.TabIndex = 56;
            // 
            // comboBoxExistingLoanDeliveryMethod
            // 
            this.comboBoxExistingLoanDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "LoanDeliveryMethod", true));
            this.comboBoxExistingLoanDeliveryMethod.Location = new System.Drawing.Point(854, 263);
            this.comboBoxExistingLoanDeliveryMethod.Name = "comboBoxExistingLoanDeliveryMethod";
            this.comboBoxExistingLoanDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxExistingLoanDeliveryMethod.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxExistingLoanDeliveryMethod.Properties.ReadOnly = true;
            this.comboBoxExistingLoanDeliveryMethod.Size = new System.Drawing.Size(116, 20);
            this.comboBoxExistingLoanDeliveryMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxExistingLoanDeliveryMethod.TabIndex = 55;
            // 
            // comboBoxNewLoanDeliveryMethod
            // 
            this.comboBoxNewLoanDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "LoanDeliveryMethod", true));
            this.comboBoxNewLoanDeliveryMethod.Location = new System.Drawing.Point(362, 263);
            this.comboBoxNewLoanDeliveryMethod.Name = "comboBoxNewLoanDeliveryMethod";
            this.comboBoxNewLoanDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxNewLoanDeliveryMethod.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxNewLoanDeliveryMethod.Properties.ReadOnly = true;
            this.comboBoxNewLoanDeliveryMethod.Size = new System.Drawing.Size(118, 20);
            this.comboBoxNewLoanDeliveryMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxNewLoanDeliveryMethod.TabIndex = 54;
            // 
            // comboBoxExistingDeliveryMethod
            // 
            this.comboBoxExistingDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "DeliveryMethod", true));
            this.comboBoxExistingDeliveryMethod.Location = new System.Drawing.Point(615, 263);
            this.comboBoxExistingDeliveryMethod.Name = "comboBoxExistingDeliveryMethod";
            this.comboBoxExistingDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxExistingDeliveryMethod.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxExistingDeliveryMethod.Properties.ReadOnly = true;
            this.comboBoxExistingDeliveryMethod.Size = new System.Drawing.Size(128, 20);
            this.comboBoxExistingDeliveryMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxExistingDeliveryMethod.TabIndex = 53;
            // 
            // comboBoxNewDeliveryMethod
            // 
            this.comboBoxNewDeliveryMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "DeliveryMethod", true));
            this.comboBoxNewDeliveryMethod.Location = new System.Drawing.Point(121, 263);
            this.comboBoxNewDeliveryMethod.Name = "comboBoxNewDeliveryMethod";
            this.comboBoxNewDeliveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxNewDeliveryMethod.Properties.Items.AddRange(new object[] {
            "Mail to Address",
            "Hold for Pickup"});
            this.comboBoxNewDeliveryMethod.Properties.ReadOnly = true;
            this.comboBoxNewDeliveryMethod.Size = new System.Drawing.Size(130, 20);
            this.comboBoxNewDeliveryMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxNewDeliveryMethod.TabIndex = 52;
            // 
            // comboBoxExistingNotificationMethod
            // 
            this.comboBoxExistingNotificationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "NotificationMethod", true));
            this.comboBoxExistingNotificationMethod.Location = new System.Drawing.Point(615, 240);
            this.comboBoxExistingNotificationMethod.Name = "comboBoxExistingNotificationMethod";
            this.comboBoxExistingNotificationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxExistingNotificationMethod.Properties.Items.AddRange(new object[] {
            "Electronic",
            "Mail",
            "Phone"});
            this.comboBoxExistingNotificationMethod.Properties.ReadOnly = true;
            this.comboBoxExistingNotificationMethod.Size = new System.Drawing.Size(128, 20);
            this.comboBoxExistingNotificationMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxExistingNotificationMethod.TabIndex = 51;
            // 
            // dateEditExistingExpirationDate
            // 
            this.dateEditExistingExpirationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "ExpirationDate", true));
            this.dateEditExistingExpirationDate.EditValue = null;
            this.dateEditExistingExpirationDate.Location = new System.Drawing.Point(854, 217);
            this.dateEditExistingExpirationDate.Name = "dateEditExistingExpirationDate";
            this.dateEditExistingExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditExistingExpirationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditExistingExpirationDate.Properties.ReadOnly = true;
            this.dateEditExistingExpirationDate.Size = new System.Drawing.Size(116, 20);
            this.dateEditExistingExpirationDate.StyleController = this.layoutControlMergeUser;
            this.dateEditExistingExpirationDate.TabIndex = 50;
            // 
            // dateEditNewExpirationDate
            // 
            this.dateEditNewExpirationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "ExpirationDate", true));
            this.dateEditNewExpirationDate.EditValue = null;
            this.dateEditNewExpirationDate.Location = new System.Drawing.Point(362, 217);
            this.dateEditNewExpirationDate.Name = "dateEditNewExpirationDate";
            this.dateEditNewExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditNewExpirationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditNewExpirationDate.Properties.ReadOnly = true;
            this.dateEditNewExpirationDate.Size = new System.Drawing.Size(118, 20);
            this.dateEditNewExpirationDate.StyleController = this.layoutControlMergeUser;
            this.dateEditNewExpirationDate.TabIndex = 49;
            // 
            // comboBoxNewNotificationMethod
            // 
            this.comboBoxNewNotificationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "NotificationMethod", true));
            this.comboBoxNewNotificationMethod.Location = new System.Drawing.Point(121, 240);
            this.comboBoxNewNotificationMethod.Name = "comboBoxNewNotificationMethod";
            this.comboBoxNewNotificationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxNewNotificationMethod.Properties.Items.AddRange(new object[] {
            "Electronic",
            "Mail",
            "Phone"});
            this.comboBoxNewNotificationMethod.Properties.ReadOnly = true;
            this.comboBoxNewNotificationMethod.Size = new System.Drawing.Size(130, 20);
            this.comboBoxNewNotificationMethod.StyleController = this.layoutControlMergeUser;
            this.comboBoxNewNotificationMethod.TabIndex = 48;
            // 
            // textEditNewRequestsInSystem
            // 
            this.textEditNewRequestsInSystem.Location = new System.Drawing.Point(362, 56);
            this.textEditNewRequestsInSystem.Name = "textEditNewRequestsInSystem";
            this.textEditNewRequestsInSystem.Properties.ReadOnly = true;
            this.textEditNewRequestsInSystem.Size = new System.Drawing.Size(118, 20);
            this.textEditNewRequestsInSystem.StyleController = this.layoutControlMergeUser;
            this.textEditNewRequestsInSystem.TabIndex = 47;
            // 
            // textEditExistingRequestsInSystem
            // 
            this.textEditExistingRequestsInSystem.Location = new System.Drawing.Point(854, 56);
            this.textEditExistingRequestsInSystem.Name = "textEditExistingRequestsInSystem";
            this.textEditExistingRequestsInSystem.Properties.ReadOnly = true;
            this.textEditExistingRequestsInSystem.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingRequestsInSystem.StyleController = this.layoutControlMergeUser;
            this.textEditExistingRequestsInSystem.TabIndex = 46;
            // 
            // textEditExistingZip
            // 
            this.textEditExistingZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Zip", true));
            this.textEditExistingZip.Location = new System.Drawing.Point(715, 389);
            this.textEditExistingZip.Name = "textEditExistingZip";
            this.textEditExistingZip.Properties.ReadOnly = true;
            this.textEditExistingZip.Size = new System.Drawing.Size(243, 20);
            this.textEditExistingZip.StyleController = this.layoutControlMergeUser;
            this.textEditExistingZip.TabIndex = 45;
            // 
            // textEditNewZip
            // 
            this.textEditNewZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Zip", true));
            this.textEditNewZip.Location = new System.Drawing.Point(214, 389);
            this.textEditNewZip.Name = "textEditNewZip";
            this.textEditNewZip.Properties.ReadOnly = true;
            this.textEditNewZip.Size = new System.Drawing.Size(254, 20);
            this.textEditNewZip.StyleController = this.layoutControlMergeUser;
            this.textEditNewZip.TabIndex = 44;
            // 
            // textEditExistingState
            // 
            this.textEditExistingState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "State", true));
            this.textEditExistingState.Location = new System.Drawing.Point(627, 389);
            this.textEditExistingState.Name = "textEditExistingState";
            this.textEditExistingState.Properties.ReadOnly = true;
            this.textEditExistingState.Size = new System.Drawing.Size(65, 20);
            this.textEditExistingState.StyleController = this.layoutControlMergeUser;
            this.textEditExistingState.TabIndex = 43;
            // 
            // textEditNewState
            // 
            this.textEditNewState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "State", true));
            this.textEditNewState.Location = new System.Drawing.Point(133, 389);
            this.textEditNewState.Name = "textEditNewState";
            this.textEditNewState.Properties.ReadOnly = true;
            this.textEditNewState.Size = new System.Drawing.Size(58, 20);
            this.textEditNewState.StyleController = this.layoutControlMergeUser;
            this.textEditNewState.TabIndex = 42;
            // 
            // textEditExistingUserCountry
            // 
            this.textEditExistingUserCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Country", true));
            this.textEditExistingUserCountry.Location = new System.Drawing.Point(627, 412);
            this.textEditExistingUserCountry.Name = "textEditExistingUserCountry";
            this.textEditExistingUserCountry.Properties.ReadOnly = true;
            this.textEditExistingUserCountry.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingUserCountry.StyleController = this.layoutControlMergeUser;
            this.textEditExistingUserCountry.TabIndex = 41;
            // 
            // textEditExistingCity
            // 
            this.textEditExistingCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "City", true));
            this.textEditExistingCity.Location = new System.Drawing.Point(627, 366);
            this.textEditExistingCity.Name = "textEditExistingCity";
            this.textEditExistingCity.Properties.ReadOnly = true;
            this.textEditExistingCity.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingCity.StyleController = this.layoutControlMergeUser;
            this.textEditExistingCity.TabIndex = 40;
            // 
            // textEditNewCountry
            // 
            this.textEditNewCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Country", true));
            this.textEditNewCountry.Location = new System.Drawing.Point(133, 412);
            this.textEditNewCountry.Name = "textEditNewCountry";
            this.textEditNewCountry.Properties.ReadOnly = true;
            this.textEditNewCountry.Size = new System.Drawing.Size(335, 20);
            this.textEditNewCountry.StyleController = this.layoutControlMergeUser;
            this.textEditNewCountry.TabIndex = 39;
            // 
            // textEditNewCity
            // 
            this.textEditNewCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "City", true));
            this.textEditNewCity.Location = new System.Drawing.Point(133, 366);
            this.textEditNewCity.Name = "textEditNewCity";
            this.textEditNewCity.Properties.ReadOnly = true;
            this.textEditNewCity.Size = new System.Drawing.Size(335, 20);
            this.textEditNewCity.StyleController = this.layoutControlMergeUser;
            this.textEditNewCity.TabIndex = 38;
            // 
            // textEditNewAddress2
            // 
            this.textEditNewAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Address2", true));
            this.textEditNewAddress2.Location = new System.Drawing.Point(133, 343);
            this.textEditNewAddress2.Name = "textEditNewAddress2";
            this.textEditNewAddress2.Properties.ReadOnly = true;
            this.textEditNewAddress2.Size = new System.Drawing.Size(335, 20);
            this.textEditNewAddress2.StyleController = this.layoutControlMergeUser;
            this.textEditNewAddress2.TabIndex = 37;
            // 
            // textEditExistingAddress2
            // 
            this.textEditExistingAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Address2", true));
            this.textEditExistingAddress2.Location = new System.Drawing.Point(627, 343);
            this.textEditExistingAddress2.Name = "textEditExistingAddress2";
            this.textEditExistingAddress2.Properties.ReadOnly = true;
            this.textEditExistingAddress2.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingAddress2.StyleController = this.layoutControlMergeUser;
            this.textEditExistingAddress2.TabIndex = 36;
            // 
            // textEditExistingAddress
            // 
            this.textEditExistingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Address", true));
            this.textEditExistingAddress.Location = new System.Drawing.Point(627, 320);
            this.textEditExistingAddress.Name = "textEditExistingAddress";
            this.textEditExistingAddress.Properties.ReadOnly = true;
            this.textEditExistingAddress.Size = new System.Drawing.Size(331, 20);
            this.textEditExistingAddress.StyleController = this.layoutControlMergeUser;
            this.textEditExistingAddress.TabIndex = 35;
            // 
            // textEditNewAddress
            // 
            this.textEditNewAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Address", true));
            this.textEditNewAddress.Location = new System.Drawing.Point(133, 320);
            this.textEditNewAddress.Name = "textEditNewAddress";
            this.textEditNewAddress.Properties.ReadOnly = true;
            this.textEditNewAddress.Size = new System.Drawing.Size(335, 20);
            this.textEditNewAddress.StyleController = this.layoutControlMergeUser;
            this.textEditNewAddress.TabIndex = 34;
            // 
            // textEditNewLocation
            // 
            this.textEditNewLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Location", true));
            this.textEditNewLocation.Location = new System.Drawing.Point(362, 194);
            this.textEditNewLocation.Name = "textEditNewLocation";
            this.textEditNewLocation.Properties.ReadOnly = true;
            this.textEditNewLocation.Size = new System.Drawing.Size(118, 20);
            this.textEditNewLocation.StyleController = this.layoutControlMergeUser;
            this.textEditNewLocation.TabIndex = 32;
            // 
            // textEditExistingFax
            // 
            this.textEditExistingFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Fax", true));
            this.textEditExistingFax.Location = new System.Drawing.Point(615, 217);
            this.textEditExistingFax.Name = "textEditExistingFax";
            this.textEditExistingFax.Properties.ReadOnly = true;
            this.textEditExistingFax.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingFax.StyleController = this.layoutControlMergeUser;
            this.textEditExistingFax.TabIndex = 31;
            // 
            // textEditNewFax
            // 
            this.textEditNewFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Fax", true));
            this.textEditNewFax.Location = new System.Drawing.Point(121, 217);
            this.textEditNewFax.Name = "textEditNewFax";
            this.textEditNewFax.Properties.ReadOnly = true;
            this.textEditNewFax.Size = new System.Drawing.Size(130, 20);
            this.textEditNewFax.StyleController = this.layoutControlMergeUser;
            this.textEditNewFax.TabIndex = 30;
            // 
            // textEditExistingPhone
            // 
            this.textEditExistingPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Phone", true));
            this.textEditExistingPhone.Location = new System.Drawing.Point(615, 171);
            this.textEditExistingPhone.Name = "textEditExistingPhone";
            this.textEditExistingPhone.Properties.ReadOnly = true;
            this.textEditExistingPhone.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingPhone.StyleController = this.layoutControlMergeUser;
            this.textEditExistingPhone.TabIndex = 29;
            // 
            // textEditExistingLocation
            // 
            this.textEditExistingLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Location", true));
            this.textEditExistingLocation.Location = new System.Drawing.Point(854, 194);
            this.textEditExistingLocation.Name = "textEditExistingLocation";
            this.textEditExistingLocation.Properties.ReadOnly = true;
            this.textEditExistingLocation.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingLocation.StyleController = this.layoutControlMergeUser;
            this.textEditExistingLocation.TabIndex = 33;
            // 
            // textEditNewPhone
            // 
            this.textEditNewPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Phone", true));
            this.textEditNewPhone.Location = new System.Drawing.Point(121, 171);
            this.textEditNewPhone.Name = "textEditNewPhone";
            this.textEditNewPhone.Properties.ReadOnly = true;
            this.textEditNewPhone.Size = new System.Drawing.Size(130, 20);
            this.textEditNewPhone.StyleController = this.layoutControlMergeUser;
            this.textEditNewPhone.TabIndex = 28;
            // 
            // textEditExistingEmailAddress
            // 
            this.textEditExistingEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "EmailAddress", true));
            this.textEditExistingEmailAddress.Location = new System.Drawing.Point(615, 148);
            this.textEditExistingEmailAddress.Name = "textEditExistingEmailAddress";
            this.textEditExistingEmailAddress.Properties.ReadOnly = true;
            this.textEditExistingEmailAddress.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingEmailAddress.StyleController = this.layoutControlMergeUser;
            this.textEditExistingEmailAddress.TabIndex = 27;
            // 
            // textEditNewEmailAddress
            // 
            this.textEditNewEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "EmailAddress", true));
            this.textEditNewEmailAddress.Location = new System.Drawing.Point(121, 148);
            this.textEditNewEmailAddress.Name = "textEditNewEmailAddress";
            this.textEditNewEmailAddress.Properties.ReadOnly = true;
            this.textEditNewEmailAddress.Size = new System.Drawing.Size(130, 20);
            this.textEditNewEmailAddress.StyleController = this.layoutControlMergeUser;
            this.textEditNewEmailAddress.TabIndex = 26;
            // 
            // textEditExistingAuthorizedUsers
            // 
            this.textEditExistingAuthorizedUsers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "AuthorizedUsers", true));
            this.textEditExistingAuthorizedUsers.Location = new System.Drawing.Point(854, 171);
            this.textEditExistingAuthorizedUsers.Name = "textEditExistingAuthorizedUsers";
            this.textEditExistingAuthorizedUsers.Properties.ReadOnly = true;
            this.textEditExistingAuthorizedUsers.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingAuthorizedUsers.StyleController = this.layoutControlMergeUser;
            this.textEditExistingAuthorizedUsers.TabIndex = 25;
            // 
            // textEditNewAuthorizedUsers
            // 
            this.textEditNewAuthorizedUsers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "AuthorizedUsers", true));
            this.textEditNewAuthorizedUsers.Location = new System.Drawing.Point(362, 171);
            this.textEditNewAuthorizedUsers.Name = "textEditNewAuthorizedUsers";
            this.textEditNewAuthorizedUsers.Properties.ReadOnly = true;
            this.textEditNewAuthorizedUsers.Size = new System.Drawing.Size(118, 20);
            this.textEditNewAuthorizedUsers.StyleController = this.layoutControlMergeUser;
            this.textEditNewAuthorizedUsers.TabIndex = 24;
            // 
            // textEditExistingSite
            // 
            this.textEditExistingSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Site", true));
            this.textEditExistingSite.Location = new System.Drawing.Point(854, 148);
            this.textEditExistingSite.Name = "textEditExistingSite";
            this.textEditExistingSite.Properties.ReadOnly = true;
            this.textEditExistingSite.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingSite.StyleController = this.layoutControlMergeUser;
            this.textEditExistingSite.TabIndex = 23;
            // 
            // textEditExistingStatus
            // 
            this.textEditExistingStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Status", true));
            this.textEditExistingStatus.Location = new System.Drawing.Point(854, 79);
            this.textEditExistingStatus.Name = "textEditExistingStatus";
            this.textEditExistingStatus.Properties.ReadOnly = true;
            this.textEditExistingStatus.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingStatus.StyleController = this.layoutControlMergeUser;
            this.textEditExistingStatus.TabIndex = 22;
            // 
            // textEditNewSite
            // 
            this.textEditNewSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Site", true));
            this.textEditNewSite.Location = new System.Drawing.Point(362, 148);
            this.textEditNewSite.Name = "textEditNewSite";
            this.textEditNewSite.Properties.ReadOnly = true;
            this.textEditNewSite.Size = new System.Drawing.Size(118, 20);
            this.textEditNewSite.StyleController = this.layoutControlMergeUser;
            this.textEditNewSite.TabIndex = 21;
            // 
            // textEditNewStatus
            // 
            this.textEditNewStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Status", true));
            this.textEditNewStatus.Location = new System.Drawing.Point(362, 79);
            this.textEditNewStatus.Name = "textEditNewStatus";
            this.textEditNewStatus.Properties.ReadOnly = true;
            this.textEditNewStatus.Size = new System.Drawing.Size(118, 20);
            this.textEditNewStatus.StyleController = this.layoutControlMergeUser;
            this.textEditNewStatus.TabIndex = 20;
            // 
            // textEditExistingOrganization
            // 
            this.textEditExistingOrganization.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Organization", true));
            this.textEditExistingOrganization.Location = new System.Drawing.Point(854, 125);
            this.textEditExistingOrganization.Name = "textEditExistingOrganization";
            this.textEditExistingOrganization.Properties.ReadOnly = true;
            this.textEditExistingOrganization.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingOrganization.StyleController = this.layoutControlMergeUser;
            this.textEditExistingOrganization.TabIndex = 19;
            // 
            // textEditNewLastName
            // 
            this.textEditNewLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "LastName", true));
            this.textEditNewLastName.Location = new System.Drawing.Point(121, 56);
            this.textEditNewLastName.Name = "textEditNewLastName";
            this.textEditNewLastName.Properties.ReadOnly = true;
            this.textEditNewLastName.Size = new System.Drawing.Size(130, 20);
            this.textEditNewLastName.StyleController = this.layoutControlMergeUser;
            this.textEditNewLastName.TabIndex = 18;
            // 
            // textEditExistingDepartment
            // 
            this.textEditExistingDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Department", true));
            this.textEditExistingDepartment.Location = new System.Drawing.Point(854, 102);
            this.textEditExistingDepartment.Name = "textEditExistingDepartment";
            this.textEditExistingDepartment.Properties.ReadOnly = true;
            this.textEditExistingDepartment.Size = new System.Drawing.Size(116, 20);
            this.textEditExistingDepartment.StyleController = this.layoutControlMergeUser;
            this.textEditExistingDepartment.TabIndex = 17;
            // 
            // textEditExistingNumber
            // 
            this.textEditExistingNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Number", true));
            this.textEditExistingNumber.Location = new System.Drawing.Point(615, 125);
            this.textEditExistingNumber.Name = "textEditExistingNumber";
            this.textEditExistingNumber.Properties.ReadOnly = true;
            this.textEditExistingNumber.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingNumber.StyleController = this.layoutControlMergeUser;
            this.textEditExistingNumber.TabIndex = 16;
            // 
            // textEditExistingId
            // 
            this.textEditExistingId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Ssn", true));
            this.textEditExistingId.Location = new System.Drawing.Point(615, 102);
            this.textEditExistingId.Name = "textEditExistingId";
            this.textEditExistingId.Properties.ReadOnly = true;
            this.textEditExistingId.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingId.StyleController = this.layoutControlMergeUser;
            this.textEditExistingId.TabIndex = 15;
            // 
            // textEditExistingLastName
            // 
            this.textEditExistingLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "LastName", true));
            this.textEditExistingLastName.Location = new System.Drawing.Point(615, 56);
            this.textEditExistingLastName.Name = "textEditExistingLastName";
            this.textEditExistingLastName.Properties.ReadOnly = true;
            this.textEditExistingLastName.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingLastName.StyleController = this.layoutControlMergeUser;
            this.textEditExistingLastName.TabIndex = 14;
            // 
            // textEditExistingFirstName
            // 
            this.textEditExistingFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "FirstName", true));
            this.textEditExistingFirstName.Location = new System.Drawing.Point(615, 79);
            this.textEditExistingFirstName.Name = "textEditExistingFirstName";
            this.textEditExistingFirstName.Properties.ReadOnly = true;
            this.textEditExistingFirstName.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingFirstName.StyleController = this.layoutControlMergeUser;
            this.textEditExistingFirstName.TabIndex = 13;
            // 
            // textEditNewOrganization
            // 
            this.textEditNewOrganization.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Organization", true));
            this.textEditNewOrganization.Location = new System.Drawing.Point(362, 125);
            this.textEditNewOrganization.Name = "textEditNewOrganization";
            this.textEditNewOrganization.Properties.ReadOnly = true;
            this.textEditNewOrganization.Size = new System.Drawing.Size(118, 20);
            this.textEditNewOrganization.StyleController = this.layoutControlMergeUser;
            this.textEditNewOrganization.TabIndex = 12;
            // 
            // textEditExistingUsername
            // 
            this.textEditExistingUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceExisting, "Username", true));
            this.textEditExistingUsername.Location = new System.Drawing.Point(615, 33);
            this.textEditExistingUsername.Name = "textEditExistingUsername";
            this.textEditExistingUsername.Properties.ReadOnly = true;
            this.textEditExistingUsername.Size = new System.Drawing.Size(128, 20);
            this.textEditExistingUsername.StyleController = this.layoutControlMergeUser;
            this.textEditExistingUsername.TabIndex = 10;
            // 
            // textEditNewDepartment
            // 
            this.textEditNewDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Department", true));
            this.textEditNewDepartment.Location = new System.Drawing.Point(362, 102);
            this.textEditNewDepartment.Name = "textEditNewDepartment";
            this.textEditNewDepartment.Properties.ReadOnly = true;
            this.textEditNewDepartment.Size = new System.Drawing.Size(118, 20);
            this.textEditNewDepartment.StyleController = this.layoutControlMergeUser;
            this.textEditNewDepartment.TabIndex = 9;
            // 
            // textEditNewNumber
            // 
            this.textEditNewNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Number", true));
            this.textEditNewNumber.Location = new System.Drawing.Point(121, 125);
            this.textEditNewNumber.Name = "textEditNewNumber";
            this.textEditNewNumber.Properties.ReadOnly = true;
            this.textEditNewNumber.Size = new System.Drawing.Size(130, 20);
            this.textEditNewNumber.StyleController = this.layoutControlMergeUser;
            this.textEditNewNumber.TabIndex = 8;
            // 
            // textEditNewId
            // 
            this.textEditNewId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Ssn", true));
            this.textEditNewId.Location = new System.Drawing.Point(121, 102);
            this.textEditNewId.Name = "textEditNewId";
            this.textEditNewId.Properties.ReadOnly = true;
            this.textEditNewId.Size = new System.Drawing.Size(130, 20);
            this.textEditNewId.StyleController = this.layoutControlMergeUser;
            this.textEditNewId.TabIndex = 7;
            // 
            // textEditNewFirstName
            // 
            this.textEditNewFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "FirstName", true));
            this.textEditNewFirstName.Location = new System.Drawing.Point(121, 79);
            this.textEditNewFirstName.Name = "textEditNewFirstName";
            this.textEditNewFirstName.Properties.ReadOnly = true;
            this.textEditNewFirstName.Size = new System.Drawing.Size(130, 20);
            this.textEditNewFirstName.StyleController = this.layoutControlMergeUser;
            this.textEditNewFirstName.TabIndex = 6;
            // 
            // textEditNewUsername
            // 
            this.textEditNewUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.usersBindingSourceNew, "Username", true));
            this.textEditNewUsername.Location = new System.Drawing.Point(121, 33);
            this.textEditNewUsername.Name = "textEditNewUsername";
            this.textEditNewUsername.Properties.ReadOnly = true;
            this.textEditNewUsername.Size = new System.Drawing.Size(130, 20);
            this.textEditNewUsername.StyleController = this.layoutControlMergeUser;
            this.textEditNewUsername.TabIndex = 4;
            // 
            // layoutControlItemNewUserInfo1
            // 
            this.layoutControlItemNewUserInfo1.Control = this.textEditNewUserInfo1;
            this.layoutControlItemNewUserInfo1.CustomizationFormText = "New User Info 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewUserInfo1, "UserInfo1");
            this.layoutControlItemNewUserInfo1.Location = new System.Drawing.Point(236, 230);
            this.layoutControlItemNewUserInfo1.Name = "layoutControlItemNewUserInfo1";
            this.layoutControlItemNewUserInfo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewUserInfo1.Size = new System.Drawing.Size(224, 23);
            this.layoutControlItemNewUserInfo1.Text = "User Info 1";
            this.layoutControlItemNewUserInfo1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemNewUserInfo1.TextToControlDistance = 5;
            // 
            // layoutControlItemNewUserInfo2
            // 
            this.layoutControlItemNewUserInfo2.Control = this.textEditNewUserInfo2;
            this.layoutControlItemNewUserInfo2.CustomizationFormText = "New User Info 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewUserInfo2, "UserInfo2");
            this.layoutControlItemNewUserInfo2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewUserInfo2.Name = "layoutControlItemNewUserInfo2";
            this.layoutControlItemNewUserInfo2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNewUserInfo2.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItemNewUserInfo2.Text = "User Info 2";
            this.layoutControlItemNewUserInfo2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemNewUserInfo2.TextToControlDistance = 5;
            // 
            // layoutControlItemNewUserInfo3
            // 
            this.layoutControlItemNewUserInfo3.Control = this.textEditNewUserInfo3;
            this.layoutControlItemNewUserInfo3.CustomizationFormText = "New User Info 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNewUserInfo3, "UserInfo3");
            this.layoutControlItemNewUserInfo3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNewUserInfo3.Name = "layoutControlItemNewUserInfo3";
            this.layoutControlItemNewUserInfo3.Size = new System.Drawing.Size(437, 24);
            this.layoutControlItemNewUserInfo3.Text = "User Info 3";
        }		
    }
}
