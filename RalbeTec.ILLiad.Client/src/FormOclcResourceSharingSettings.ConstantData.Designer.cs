namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcResourceSharingSettings: DevExpress.XtraEditors.XtraForm, RalbeTec.ISaveable
    {
		private void InitializeComponentPart2()
		{
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataEdition);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataCopyrightCompliance);
			this.layoutControlConstantData.Controls.Add(this.textBoxConstantDataAffiliation);
			this.layoutControlConstantData.Controls.Add(this.textEditPatronRegion);
			this.layoutControlConstantData.Controls.Add(this.textEditPatronCountry);
			this.layoutControlConstantData.Location = new System.Drawing.Point(4, 28);
			this.layoutControlConstantData.Name = "layoutControlConstantData";
			this.layoutControlConstantData.Root = this.layoutControlGroupOclcFields;
			this.layoutControlConstantData.Size = new System.Drawing.Size(961, 421);
			this.layoutControlConstantData.TabIndex = 3;
			this.layoutControlConstantData.Text = "layoutControl1";
			this.textBoxConstantDataReturnToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToPostal", true));
			this.textBoxConstantDataReturnToPostal.Location = new System.Drawing.Point(130, 396);
			this.textBoxConstantDataReturnToPostal.MenuManager = this.ribbon;
			this.textBoxConstantDataReturnToPostal.Name = "textBoxConstantDataReturnToPostal";
			this.textBoxConstantDataReturnToPostal.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataReturnToPostal.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnToPostal.TabIndex = 59;
			this.constantDataBindingSource.DataSource = typeof(RalbeTec.Oclc.ResourceSharing.ConstantData);
			this.textBoxConstantDataReturnToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToLocality", true));
			this.textBoxConstantDataReturnToLocality.Location = new System.Drawing.Point(130, 373);
			this.textBoxConstantDataReturnToLocality.MenuManager = this.ribbon;
			this.textBoxConstantDataReturnToLocality.Name = "textBoxConstantDataReturnToLocality";
			this.textBoxConstantDataReturnToLocality.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataReturnToLocality.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnToLocality.TabIndex = 58;
			this.textBoxConstantDataReturnToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToAddress2", true));
			this.textBoxConstantDataReturnToAddress2.Location = new System.Drawing.Point(130, 350);
			this.textBoxConstantDataReturnToAddress2.MenuManager = this.ribbon;
			this.textBoxConstantDataReturnToAddress2.Name = "textBoxConstantDataReturnToAddress2";
			this.textBoxConstantDataReturnToAddress2.Size = new System.Drawing.Size(366, 20);
			this.textBoxConstantDataReturnToAddress2.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnToAddress2.TabIndex = 57;
			this.textBoxConstantDataReturnToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToAddress1", true));
			this.textBoxConstantDataReturnToAddress1.Location = new System.Drawing.Point(130, 327);
			this.textBoxConstantDataReturnToAddress1.MenuManager = this.ribbon;
			this.textBoxConstantDataReturnToAddress1.Name = "textBoxConstantDataReturnToAddress1";
			this.textBoxConstantDataReturnToAddress1.Size = new System.Drawing.Size(366, 20);
			this.textBoxConstantDataReturnToAddress1.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnToAddress1.TabIndex = 56;
			this.lookUpEditShipToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToRegion", true));
			this.lookUpEditShipToRegion.Location = new System.Drawing.Point(854, 373);
			this.lookUpEditShipToRegion.MenuManager = this.ribbon;
			this.lookUpEditShipToRegion.Name = "lookUpEditShipToRegion";
			this.lookUpEditShipToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditShipToRegion.Properties.NullText = "";
			this.lookUpEditShipToRegion.Size = new System.Drawing.Size(102, 20);
			this.lookUpEditShipToRegion.StyleController = this.layoutControlConstantData;
			this.lookUpEditShipToRegion.TabIndex = 54;
			this.textBoxConstantDataShipToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToPostal", true));
			this.textBoxConstantDataShipToPostal.Location = new System.Drawing.Point(625, 396);
			this.textBoxConstantDataShipToPostal.MenuManager = this.ribbon;
			this.textBoxConstantDataShipToPostal.Name = "textBoxConstantDataShipToPostal";
			this.textBoxConstantDataShipToPostal.Size = new System.Drawing.Size(100, 20);
			this.textBoxConstantDataShipToPostal.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipToPostal.TabIndex = 53;
			this.textBoxConstantDataShipToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToLocality", true));
			this.textBoxConstantDataShipToLocality.Location = new System.Drawing.Point(625, 373);
			this.textBoxConstantDataShipToLocality.MenuManager = this.ribbon;
			this.textBoxConstantDataShipToLocality.Name = "textBoxConstantDataShipToLocality";
			this.textBoxConstantDataShipToLocality.Size = new System.Drawing.Size(100, 20);
			this.textBoxConstantDataShipToLocality.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipToLocality.TabIndex = 52;
			this.textBoxConstantDataShipToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToAddress2", true));
			this.textBoxConstantDataShipToAddress2.Location = new System.Drawing.Point(625, 350);
			this.textBoxConstantDataShipToAddress2.MenuManager = this.ribbon;
			this.textBoxConstantDataShipToAddress2.Name = "textBoxConstantDataShipToAddress2";
			this.textBoxConstantDataShipToAddress2.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataShipToAddress2.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipToAddress2.TabIndex = 51;
			this.lookUpEditShipToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToCountry", true));
			this.lookUpEditShipToCountry.Location = new System.Drawing.Point(854, 396);
			this.lookUpEditShipToCountry.MenuManager = this.ribbon;
			this.lookUpEditShipToCountry.Name = "lookUpEditShipToCountry";
			this.lookUpEditShipToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditShipToCountry.Properties.NullText = "";
			this.lookUpEditShipToCountry.Size = new System.Drawing.Size(102, 20);
			this.lookUpEditShipToCountry.StyleController = this.layoutControlConstantData;
			this.lookUpEditShipToCountry.TabIndex = 55;
			this.textBoxConstantDataShipToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToAddress1", true));
			this.textBoxConstantDataShipToAddress1.Location = new System.Drawing.Point(625, 327);
			this.textBoxConstantDataShipToAddress1.MenuManager = this.ribbon;
			this.textBoxConstantDataShipToAddress1.Name = "textBoxConstantDataShipToAddress1";
			this.textBoxConstantDataShipToAddress1.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataShipToAddress1.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipToAddress1.TabIndex = 50;
			this.lookUpReturnToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToCountry", true));
			this.lookUpReturnToCountry.Location = new System.Drawing.Point(394, 396);
			this.lookUpReturnToCountry.MenuManager = this.ribbon;
			this.lookUpReturnToCountry.Name = "lookUpReturnToCountry";
			this.lookUpReturnToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpReturnToCountry.Properties.NullText = "";
			this.lookUpReturnToCountry.Size = new System.Drawing.Size(102, 20);
			this.lookUpReturnToCountry.StyleController = this.layoutControlConstantData;
			this.lookUpReturnToCountry.TabIndex = 47;
			this.lookUpReturnToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToRegion", true));
			this.lookUpReturnToRegion.Location = new System.Drawing.Point(394, 373);
			this.lookUpReturnToRegion.MenuManager = this.ribbon;
			this.lookUpReturnToRegion.Name = "lookUpReturnToRegion";
			this.lookUpReturnToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpReturnToRegion.Properties.NullText = "";
			this.lookUpReturnToRegion.Size = new System.Drawing.Size(102, 20);
			this.lookUpReturnToRegion.StyleController = this.layoutControlConstantData;
			this.lookUpReturnToRegion.TabIndex = 46;
			this.textBoxConstantDataPatronPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronPostal", true));
			this.textBoxConstantDataPatronPostal.Location = new System.Drawing.Point(130, 281);
			this.textBoxConstantDataPatronPostal.MenuManager = this.ribbon;
			this.textBoxConstantDataPatronPostal.Name = "textBoxConstantDataPatronPostal";
			this.textBoxConstantDataPatronPostal.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronPostal.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronPostal.TabIndex = 45;
			this.textBoxConstantDataPatronLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronLocality", true));
			this.textBoxConstantDataPatronLocality.Location = new System.Drawing.Point(130, 258);
			this.textBoxConstantDataPatronLocality.MenuManager = this.ribbon;
			this.textBoxConstantDataPatronLocality.Name = "textBoxConstantDataPatronLocality";
			this.textBoxConstantDataPatronLocality.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronLocality.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronLocality.TabIndex = 44;
			this.textBoxConstantDataPatronAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronAddress2", true));
			this.textBoxConstantDataPatronAddress2.Location = new System.Drawing.Point(394, 235);
			this.textBoxConstantDataPatronAddress2.MenuManager = this.ribbon;
			this.textBoxConstantDataPatronAddress2.Name = "textBoxConstantDataPatronAddress2";
			this.textBoxConstantDataPatronAddress2.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataPatronAddress2.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronAddress2.TabIndex = 43;
			this.textBoxConstantDataPatronAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronAddress1", true));
			this.textBoxConstantDataPatronAddress1.Location = new System.Drawing.Point(130, 235);
			this.textBoxConstantDataPatronAddress1.MenuManager = this.ribbon;
			this.textBoxConstantDataPatronAddress1.Name = "textBoxConstantDataPatronAddress1";
			this.textBoxConstantDataPatronAddress1.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronAddress1.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronAddress1.TabIndex = 42;
			this.lookUpBillToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToCountry", true));
			this.lookUpBillToCountry.Location = new System.Drawing.Point(394, 120);
			this.lookUpBillToCountry.MenuManager = this.ribbon;
			this.lookUpBillToCountry.Name = "lookUpBillToCountry";
			this.lookUpBillToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpBillToCountry.Properties.NullText = "";
			this.lookUpBillToCountry.Size = new System.Drawing.Size(102, 20);
			this.lookUpBillToCountry.StyleController = this.layoutControlConstantData;
			this.lookUpBillToCountry.TabIndex = 41;
			this.lookUpBillToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToRegion", true));
			this.lookUpBillToRegion.Location = new System.Drawing.Point(394, 97);
			this.lookUpBillToRegion.MenuManager = this.ribbon;
			this.lookUpBillToRegion.Name = "lookUpBillToRegion";
			this.lookUpBillToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpBillToRegion.Properties.NullText = "";
			this.lookUpBillToRegion.Size = new System.Drawing.Size(102, 20);
			this.lookUpBillToRegion.StyleController = this.layoutControlConstantData;
			this.lookUpBillToRegion.TabIndex = 40;
			this.textBoxBillToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToPostal", true));
			this.textBoxBillToPostal.Location = new System.Drawing.Point(130, 120);
			this.textBoxBillToPostal.MenuManager = this.ribbon;
			this.textBoxBillToPostal.Name = "textBoxBillToPostal";
			this.textBoxBillToPostal.Size = new System.Drawing.Size(135, 20);
			this.textBoxBillToPostal.StyleController = this.layoutControlConstantData;
			this.textBoxBillToPostal.TabIndex = 39;
			this.textBoxBillToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToLocality", true));
			this.textBoxBillToLocality.Location = new System.Drawing.Point(130, 97);
			this.textBoxBillToLocality.MenuManager = this.ribbon;
			this.textBoxBillToLocality.Name = "textBoxBillToLocality";
			this.textBoxBillToLocality.Size = new System.Drawing.Size(135, 20);
			this.textBoxBillToLocality.StyleController = this.layoutControlConstantData;
			this.textBoxBillToLocality.TabIndex = 38;
			this.textBoxBillToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToAddress2", true));
			this.textBoxBillToAddress2.Location = new System.Drawing.Point(130, 74);
			this.textBoxBillToAddress2.MenuManager = this.ribbon;
			this.textBoxBillToAddress2.Name = "textBoxBillToAddress2";
			this.textBoxBillToAddress2.Size = new System.Drawing.Size(366, 20);
			this.textBoxBillToAddress2.StyleController = this.layoutControlConstantData;
			this.textBoxBillToAddress2.TabIndex = 37;
			this.textBoxBillToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToAddress1", true));
			this.textBoxBillToAddress1.Location = new System.Drawing.Point(130, 51);
			this.textBoxBillToAddress1.MenuManager = this.ribbon;
			this.textBoxBillToAddress1.Name = "textBoxBillToAddress1";
			this.textBoxBillToAddress1.Size = new System.Drawing.Size(366, 20);
			this.textBoxBillToAddress1.StyleController = this.layoutControlConstantData;
			this.textBoxBillToAddress1.TabIndex = 36;
			this.comboBoxConstantDataMaxCostType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataMaxCostDataSource, "PaymentType", true));
			this.comboBoxConstantDataMaxCostType.Location = new System.Drawing.Point(849, 166);
			this.comboBoxConstantDataMaxCostType.Name = "comboBoxConstantDataMaxCostType";
			this.comboBoxConstantDataMaxCostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxConstantDataMaxCostType.Properties.Items.AddRange(new object[] {
            "IFM",
            "Other"});
			this.comboBoxConstantDataMaxCostType.Size = new System.Drawing.Size(107, 20);
			this.comboBoxConstantDataMaxCostType.StyleController = this.layoutControlConstantData;
			this.comboBoxConstantDataMaxCostType.TabIndex = 35;
			this.constantDataMaxCostDataSource.DataMember = "MaxCost";
			this.constantDataMaxCostDataSource.DataSource = this.constantDataBindingSource;
			this.textBoxPatronDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronDepartment", true));
			this.textBoxPatronDepartment.Location = new System.Drawing.Point(394, 166);
			this.textBoxPatronDepartment.Name = "textBoxPatronDepartment";
			this.textBoxPatronDepartment.Size = new System.Drawing.Size(102, 20);
			this.textBoxPatronDepartment.StyleController = this.layoutControlConstantData;
			this.textBoxPatronDepartment.TabIndex = 34;
			this.textBoxConstantDataReplacedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReplacedDate", true));
			this.textBoxConstantDataReplacedDate.Location = new System.Drawing.Point(849, 212);
			this.textBoxConstantDataReplacedDate.Name = "textBoxConstantDataReplacedDate";
			this.textBoxConstantDataReplacedDate.Properties.ReadOnly = true;
			this.textBoxConstantDataReplacedDate.Size = new System.Drawing.Size(107, 20);
			this.textBoxConstantDataReplacedDate.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReplacedDate.TabIndex = 33;
			this.textBoxConstantDataShipDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShippedDate", true));
			this.textBoxConstantDataShipDate.Location = new System.Drawing.Point(625, 212);
			this.textBoxConstantDataShipDate.Name = "textBoxConstantDataShipDate";
			this.textBoxConstantDataShipDate.Size = new System.Drawing.Size(95, 20);
			this.textBoxConstantDataShipDate.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipDate.TabIndex = 32;
			this.textBoxConstantDataShipVia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipVia", true));
			this.textBoxConstantDataShipVia.Location = new System.Drawing.Point(625, 258);
			this.textBoxConstantDataShipVia.Name = "textBoxConstantDataShipVia";
			this.textBoxConstantDataShipVia.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataShipVia.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipVia.TabIndex = 31;
			this.textBoxConstantDataShipToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipToAttention", true));
			this.textBoxConstantDataShipToAttention.Location = new System.Drawing.Point(625, 304);
			this.textBoxConstantDataShipToAttention.Name = "textBoxConstantDataShipToAttention";
			this.textBoxConstantDataShipToAttention.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataShipToAttention.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipToAttention.TabIndex = 30;
			this.textBoxConstantDataShipInsurance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ShipInsurance", true));
			this.textBoxConstantDataShipInsurance.Location = new System.Drawing.Point(625, 281);
			this.textBoxConstantDataShipInsurance.Name = "textBoxConstantDataShipInsurance";
			this.textBoxConstantDataShipInsurance.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataShipInsurance.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataShipInsurance.TabIndex = 29;
			this.textBoxConstantDataReturnToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnToAttention", true));
			this.textBoxConstantDataReturnToAttention.Location = new System.Drawing.Point(130, 304);
			this.textBoxConstantDataReturnToAttention.Name = "textBoxConstantDataReturnToAttention";
			this.textBoxConstantDataReturnToAttention.Size = new System.Drawing.Size(366, 20);
			this.textBoxConstantDataReturnToAttention.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnToAttention.TabIndex = 27;
			this.textBoxConstantDataNeedBeforeDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "NeedBeforeDate", true));
			this.textBoxConstantDataNeedBeforeDate.Location = new System.Drawing.Point(625, 189);
			this.textBoxConstantDataNeedBeforeDate.Name = "textBoxConstantDataNeedBeforeDate";
			this.textBoxConstantDataNeedBeforeDate.Size = new System.Drawing.Size(95, 20);
			this.textBoxConstantDataNeedBeforeDate.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataNeedBeforeDate.TabIndex = 26;
			this.textBoxConstantDataMaxCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataMaxCostDataSource, "Amount", true));
			this.textBoxConstantDataMaxCost.Location = new System.Drawing.Point(625, 166);
			this.textBoxConstantDataMaxCost.Name = "textBoxConstantDataMaxCost";
			this.textBoxConstantDataMaxCost.Size = new System.Drawing.Size(95, 20);
			this.textBoxConstantDataMaxCost.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataMaxCost.TabIndex = 25;
			this.textBoxConstantDataMaxCost.EditValueChanged += new System.EventHandler(this.textBoxConstantDataMaxCost_EditValueChanged);
			this.textBoxConstantDataLendingRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "LendingRestrictions", true));
			this.textBoxConstantDataLendingRestrictions.Location = new System.Drawing.Point(625, 120);
			this.textBoxConstantDataLendingRestrictions.Name = "textBoxConstantDataLendingRestrictions";
			this.textBoxConstantDataLendingRestrictions.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataLendingRestrictions.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataLendingRestrictions.TabIndex = 24;
			this.textBoxConstantDataReturnVia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "ReturnVia", true));
			this.textBoxConstantDataReturnVia.Location = new System.Drawing.Point(625, 235);
			this.textBoxConstantDataReturnVia.Name = "textBoxConstantDataReturnVia";
			this.textBoxConstantDataReturnVia.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataReturnVia.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataReturnVia.TabIndex = 28;
			this.comboBoxConstantDataLendingChargeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataLendingChargeDataSource, "PaymentType", true));
			this.comboBoxConstantDataLendingChargeType.Location = new System.Drawing.Point(849, 143);
			this.comboBoxConstantDataLendingChargeType.Name = "comboBoxConstantDataLendingChargeType";
			this.comboBoxConstantDataLendingChargeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxConstantDataLendingChargeType.Properties.Items.AddRange(new object[] {
            "IFM",
            "Other"});
			this.comboBoxConstantDataLendingChargeType.Size = new System.Drawing.Size(107, 20);
			this.comboBoxConstantDataLendingChargeType.StyleController = this.layoutControlConstantData;
			this.comboBoxConstantDataLendingChargeType.TabIndex = 23;
			this.constantDataLendingChargeDataSource.DataMember = "LendingCharges";
			this.constantDataLendingChargeDataSource.DataSource = this.constantDataBindingSource;
			this.textBoxConstantDataLendingNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "LendingNotes", true));
			this.textBoxConstantDataLendingNotes.Location = new System.Drawing.Point(625, 97);
			this.textBoxConstantDataLendingNotes.Name = "textBoxConstantDataLendingNotes";
			this.textBoxConstantDataLendingNotes.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataLendingNotes.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataLendingNotes.TabIndex = 22;
			this.textBoxConstantDataLendingCharges.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataLendingChargeDataSource, "Amount", true));
			this.textBoxConstantDataLendingCharges.Location = new System.Drawing.Point(625, 143);
			this.textBoxConstantDataLendingCharges.Name = "textBoxConstantDataLendingCharges";
			this.textBoxConstantDataLendingCharges.Size = new System.Drawing.Size(95, 20);
			this.textBoxConstantDataLendingCharges.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataLendingCharges.TabIndex = 21;
			this.textBoxConstantDataLendingCharges.EditValueChanged += new System.EventHandler(this.textBoxConstantDataLendingCharges_EditValueChanged);
			this.textBoxConstantDataFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "Fax", true));
			this.textBoxConstantDataFax.Location = new System.Drawing.Point(856, 28);
			this.textBoxConstantDataFax.Name = "textBoxConstantDataFax";
			this.textBoxConstantDataFax.Size = new System.Drawing.Size(100, 20);
			this.textBoxConstantDataFax.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataFax.TabIndex = 20;
			this.textBoxConstantDataEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "Email", true));
			this.textBoxConstantDataEmail.Location = new System.Drawing.Point(625, 28);
			this.textBoxConstantDataEmail.Name = "textBoxConstantDataEmail";
			this.textBoxConstantDataEmail.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataEmail.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataEmail.TabIndex = 19;
			this.textBoxConstantDataPatronNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronNotes", true));
			this.textBoxConstantDataPatronNotes.Location = new System.Drawing.Point(394, 189);
			this.textBoxConstantDataPatronNotes.Name = "textBoxConstantDataPatronNotes";
			this.textBoxConstantDataPatronNotes.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataPatronNotes.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronNotes.TabIndex = 16;
			this.textBoxConstantDataPatronId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronId", true));
			this.textBoxConstantDataPatronId.Location = new System.Drawing.Point(394, 143);
			this.textBoxConstantDataPatronId.Name = "textBoxConstantDataPatronId";
			this.textBoxConstantDataPatronId.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataPatronId.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronId.TabIndex = 15;
			this.textBoxConstantDataPatronFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronFax", true));
			this.textBoxConstantDataPatronFax.Location = new System.Drawing.Point(394, 212);
			this.textBoxConstantDataPatronFax.Name = "textBoxConstantDataPatronFax";
			this.textBoxConstantDataPatronFax.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataPatronFax.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronFax.TabIndex = 14;
			this.textBoxConstantDataPatronEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronEmail", true));
			this.textBoxConstantDataPatronEmail.Location = new System.Drawing.Point(130, 189);
			this.textBoxConstantDataPatronEmail.Name = "textBoxConstantDataPatronEmail";
			this.textBoxConstantDataPatronEmail.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronEmail.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronEmail.TabIndex = 13;
			this.textBoxConstantDataPatronStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronStatus", true));
			this.textBoxConstantDataPatronStatus.Location = new System.Drawing.Point(130, 166);
			this.textBoxConstantDataPatronStatus.Name = "textBoxConstantDataPatronStatus";
			this.textBoxConstantDataPatronStatus.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronStatus.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronStatus.TabIndex = 18;
			this.textBoxConstantDataPatronPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronPhone", true));
			this.textBoxConstantDataPatronPhone.Location = new System.Drawing.Point(130, 212);
			this.textBoxConstantDataPatronPhone.Name = "textBoxConstantDataPatronPhone";
			this.textBoxConstantDataPatronPhone.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatronPhone.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatronPhone.TabIndex = 17;
			this.textBoxConstantDataPatron.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "Patron", true));
			this.textBoxConstantDataPatron.Location = new System.Drawing.Point(130, 143);
			this.textBoxConstantDataPatron.Name = "textBoxConstantDataPatron";
			this.textBoxConstantDataPatron.Size = new System.Drawing.Size(135, 20);
			this.textBoxConstantDataPatron.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataPatron.TabIndex = 11;
			this.textBoxConstantDataDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "DueDate", true));
			this.textBoxConstantDataDueDate.Location = new System.Drawing.Point(849, 189);
			this.textBoxConstantDataDueDate.Name = "textBoxConstantDataDueDate";
			this.textBoxConstantDataDueDate.Size = new System.Drawing.Size(107, 20);
			this.textBoxConstantDataDueDate.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataDueDate.TabIndex = 10;
			this.textBoxConstantDataBorrowingNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BorrowingNotes", true));
			this.textBoxConstantDataBorrowingNotes.Location = new System.Drawing.Point(625, 74);
			this.textBoxConstantDataBorrowingNotes.Name = "textBoxConstantDataBorrowingNotes";
			this.textBoxConstantDataBorrowingNotes.Size = new System.Drawing.Size(331, 20);
			this.textBoxConstantDataBorrowingNotes.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataBorrowingNotes.TabIndex = 8;
			this.textBoxBillingNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillingNotes", true));
			this.textBoxBillingNotes.Location = new System.Drawing.Point(625, 51);
			this.textBoxBillingNotes.Name = "textBoxBillingNotes";
			this.textBoxBillingNotes.Size = new System.Drawing.Size(331, 20);
			this.textBoxBillingNotes.StyleController = this.layoutControlConstantData;
			this.textBoxBillingNotes.TabIndex = 7;
			this.textBoxBillToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "BillToAttention", true));
			this.textBoxBillToAttention.Location = new System.Drawing.Point(130, 28);
			this.textBoxBillToAttention.Name = "textBoxBillToAttention";
			this.textBoxBillToAttention.Size = new System.Drawing.Size(366, 20);
			this.textBoxBillToAttention.StyleController = this.layoutControlConstantData;
			this.textBoxBillToAttention.TabIndex = 6;
			this.textBoxConstantDataEdition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "Edition", true));
			this.textBoxConstantDataEdition.Location = new System.Drawing.Point(856, 5);
			this.textBoxConstantDataEdition.Name = "textBoxConstantDataEdition";
			this.textBoxConstantDataEdition.Size = new System.Drawing.Size(100, 20);
			this.textBoxConstantDataEdition.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataEdition.TabIndex = 5;
			this.textBoxConstantDataCopyrightCompliance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "CopyrightCompliance", true));
			this.textBoxConstantDataCopyrightCompliance.Location = new System.Drawing.Point(625, 5);
			this.textBoxConstantDataCopyrightCompliance.Name = "textBoxConstantDataCopyrightCompliance";
			this.textBoxConstantDataCopyrightCompliance.Size = new System.Drawing.Size(102, 20);
			this.textBoxConstantDataCopyrightCompliance.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataCopyrightCompliance.TabIndex = 9;
			this.textBoxConstantDataAffiliation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "Affiliation", true));
			this.textBoxConstantDataAffiliation.Location = new System.Drawing.Point(130, 5);
			this.textBoxConstantDataAffiliation.Name = "textBoxConstantDataAffiliation";
			this.textBoxConstantDataAffiliation.Size = new System.Drawing.Size(366, 20);
			this.textBoxConstantDataAffiliation.StyleController = this.layoutControlConstantData;
			this.textBoxConstantDataAffiliation.TabIndex = 4;
			this.textEditPatronRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronRegion", true));
			this.textEditPatronRegion.Location = new System.Drawing.Point(394, 258);
			this.textEditPatronRegion.MenuManager = this.ribbon;
			this.textEditPatronRegion.Name = "textEditPatronRegion";
			this.textEditPatronRegion.Size = new System.Drawing.Size(102, 20);
			this.textEditPatronRegion.StyleController = this.layoutControlConstantData;
			this.textEditPatronRegion.TabIndex = 48;
			this.textEditPatronCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.constantDataBindingSource, "PatronCountry", true));
			this.textEditPatronCountry.Location = new System.Drawing.Point(394, 281);
			this.textEditPatronCountry.MenuManager = this.ribbon;
			this.textEditPatronCountry.Name = "textEditPatronCountry";
			this.textEditPatronCountry.Size = new System.Drawing.Size(102, 20);
			this.textEditPatronCountry.StyleController = this.layoutControlConstantData;
			this.textEditPatronCountry.TabIndex = 49;
			this.layoutControlGroupOclcFields.AllowCustomizeChildren = false;
			this.layoutControlGroupOclcFields.AllowHide = false;
			this.layoutControlGroupOclcFields.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroupOclcFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlConstantDataBillToRegion,
            this.layoutControlConstantDataBillToLocality,
            this.layoutControlConstantDataBillingNotes,
            this.layoutControlConstantDataBorrowingNotes,
            this.layoutControlConstantDataBillToAddress1,
            this.layoutControlConstantDataBillToAddress2,
            this.layoutControlConstantDataEmail,
            this.layoutControlConstantDataFax,
            this.layoutControlConstantDataBillToAttention,
            this.layoutControlConstantDataAffiliation,
            this.layoutControlConstantDataMaxCost,
            this.layoutControlConstantDataMaxCostType,
            this.layoutControlConstantDataLendingNotes,
            this.layoutControlConstantDataNeedBeforeDate,
            this.layoutControlConstantDataDueDate,
            this.layoutControlConstantDataShipDate,
            this.layoutControlConstantDataReplacedDate,
            this.layoutControlConstantDataReturnToAttention,
            this.layoutControlConstantDataReturnToAddress1,
            this.layoutControlConstantDataReturnToAddress2,
            this.layoutControlConstantDataReturnToLocality,
            this.layoutControlConstantDataReturnToRegion,
            this.layoutControlConstantDataReturnToPostal,
            this.layoutControlConstantDataReturnToCountry,
            this.layoutControlConstantDataReturnVia,
            this.layoutControlConstantDataShipToLocality,
            this.layoutControlConstantDataShipToRegion,
            this.layoutControlConstantDataShipToAttention,
            this.layoutControlConstantDataShipToAddress1,
            this.layoutControlConstantDataShipToAddress2,
            this.layoutControlConstantDataShipToCountry,
            this.layoutControlConstantDataShipToPostal,
            this.layoutControlConstantDataShipInsurance,
            this.layoutControlConstantDataBillToCountry,
            this.layoutControlConstantDataBillToPostal,
            this.layoutControlConstantDataPatron,
            this.layoutControlConstantDataPatronId,
            this.layoutControlConstantDataLendingRestrictions,
            this.layoutControlConstantDataPatronDepartment,
            this.layoutControlConstantDataPatronStatus,
            this.layoutControlConstantDataLendingChargeType,
            this.layoutControlConstantDataLendingCharges,
            this.layoutControlConstantDataPatronNotes,
            this.layoutControlConstantDataPatronFax,
            this.layoutControlConstantDataPatronAddress2,
            this.layoutControlConstantDataPatronEmail,
            this.layoutControlConstantDataPatronPhone,
            this.layoutControlConstantDataPatronAddress1,
            this.layoutControlConstantDataPatronLocality,
            this.layoutControlConstantDataPatronRegion,
            this.layoutControlConstantDataPostal,
            this.layoutControlConstantDataPatronCountry,
            this.layoutControlConstantDataShipVia,
            this.layoutControlIConstantDataCopyrightCompliance,
            this.layoutControlConstantDataEdition});
			this.layoutControlGroupOclcFields.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupOclcFields.Name = "layoutControlGroupOclcFields";
			this.layoutControlGroupOclcFields.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroupOclcFields.Size = new System.Drawing.Size(961, 421);
			this.layoutControlGroupOclcFields.Text = "layoutControlGroupOclcFields";
			this.layoutControlGroupOclcFields.TextVisible = false;
			this.layoutControlConstantDataBillToRegion.Control = this.lookUpBillToRegion;
			this.layoutControlConstantDataBillToRegion.CustomizationFormText = "Bill To Region";
			this.layoutControlConstantDataBillToRegion.Location = new System.Drawing.Point(264, 92);
			this.layoutControlConstantDataBillToRegion.Name = "layoutControlConstantDataBillToRegion";
			this.layoutControlConstantDataBillToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlConstantDataBillToRegion.Size = new System.Drawing.Size(231, 23);
			this.layoutControlConstantDataBillToRegion.Text = "Bill To State/Province";
			this.layoutControlConstantDataBillToRegion.TextSize = new System.Drawing.Size(122, 13);
			this.layoutControlConstantDataBillToLocality.Control = this.textBoxBillToLocality;
			this.layoutControlConstantDataBillToLocality.CustomizationFormText = "Bill To Locality";
			this.layoutControlConstantDataBillToLocality.Location = new System.Drawing.Point(0, 92);
			this.layoutControlConstantDataBillToLocality.Name = "layoutControlConstantDataBillToLocality";
			this.layoutControlConstantDataBillToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlConstantDataBillToLocality.Size = new System.Drawing.Size(264, 23);
			this.layoutControlConstantDataBillToLocality.Text = "Bill To City";
			this.layoutControlConstantDataBillToLocality.TextSize = new System.Drawing.Size(122, 13);
			this.layoutControlConstantDataBillingNotes.Control = this.textBoxBillingNotes;
			this.layoutControlConstantDataBillingNotes.CustomizationFormText = "Billing Notes";
			this.layoutControlConstantDataBillingNotes.Location = new System.Drawing.Point(495, 46);
			this.layoutControlConstantDataBillingNotes.Name = "layoutControlConstantDataBillingNotes";
			this.layoutControlConstantDataBillingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlConstantDataBillingNotes.Size = new System.Drawing.Size(460, 23);
			this.layoutControlConstantDataBillingNotes.Text = "Billing Notes";
			this.layoutControlConstantDataBillingNotes.TextSize = new System.Drawing.Size(122, 13);
			this.layoutControlConstantDataBorrowingNotes.Control = this.textBoxConstantDataBorrowingNotes;
			this.layoutControlConstantDataBorrowingNotes.CustomizationFormText = "Borrowing Notes";
			this.layoutControlConstantDataBorrowingNotes.Location = new System.Drawing.Point(495, 69);
			this.layoutControlConstantDataBorrowingNotes.Name = "layoutControlConstantDataBorrowingNotes";
			this.layoutControlConstantDataBorrowingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlConstantDataBorrowingNotes.Size = new System.Drawing.Size(460, 23);
			this.layoutControlConstantDataBorrowingNotes.Text = "Borrowing Notes";
			this.layoutControlConstantDataBorrowingNotes.TextSize = new System.Drawing.Size(122, 13);
			this.layoutControlConstantDataBillToAddress1.Control = this.textBoxBillToAddress1;
			this.layoutControlConstantDataBillToAddress1.CustomizationFormText = "Bill To Address ";
			this.layoutControlConstantDataBillToAddress1.Location = new System.Drawing.Point(0, 46);
			this.layoutControlConstantDataBillToAddress1.Name = "layoutControlConstantDataBillToAddress1";
			this.layoutControlConstantDataBillToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlConstantDataBillToAddress1.Size = new System.Drawing.Size(495, 23);
			this.layoutControlConstantDataBillToAddress1.Text = "Bill To Address ";
			this.layoutControlConstantDataBillToAddress1.TextSize = new System.Drawing.Size(122, 13);
			this.layoutControlConstantDataBillToAddress2.Control = this.textBoxBillToAddress2;
		}
    }
}
