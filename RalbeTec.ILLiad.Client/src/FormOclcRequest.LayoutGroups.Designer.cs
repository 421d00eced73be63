namespace RalbeTec.ILLiad.Client
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;

    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars.Docking;

    #endregion

    public partial class FormOclcRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart4()
        {
			this.buttonEditID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, false)});
			this.oclcStatusExtenderProvider.SetProviderEnabled(this.buttonEditID, true);
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.buttonEditID, true);
			this.buttonEditID.Size = new System.Drawing.Size(130, 20);
			this.buttonEditID.StyleController = this.layoutControlOclcRequest;
			this.buttonEditID.TabIndex = 8;
			this.textEditRequestDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "RequestDate", true));
			this.textEditRequestDate.Location = new System.Drawing.Point(542, 28);
			this.textEditRequestDate.Name = "textEditRequestDate";
			this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditRequestDate, true);
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditRequestDate, true);
			this.textEditRequestDate.Size = new System.Drawing.Size(100, 20);
			this.textEditRequestDate.StyleController = this.layoutControlOclcRequest;
			this.textEditRequestDate.TabIndex = 7;
			this.textEditBorrower.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "Borrower", true));
			this.textEditBorrower.Location = new System.Drawing.Point(357, 28);
			this.textEditBorrower.Name = "textEditBorrower";
			this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditBorrower, true);
			this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBorrower, true);
			this.textEditBorrower.Size = new System.Drawing.Size(74, 20);
			this.textEditBorrower.StyleController = this.layoutControlOclcRequest;
			this.textEditBorrower.TabIndex = 6;
			this.layoutControlGroupRoot.CustomizationFormText = "Form OCLC Request";
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlProcessType,
            this.layoutGroupGeneralInfo,
            this.layoutGroupBibInfo});
			this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
			this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlGroupRoot.Size = new System.Drawing.Size(865, 538);
			this.layoutControlGroupRoot.TextVisible = false;
			this.tabbedControlProcessType.CustomizationFormText = "Process Type Tab Group";
			this.tabbedControlProcessType.Location = new System.Drawing.Point(0, 289);
			this.tabbedControlProcessType.Name = "tabbedControlProcessType";
			this.tabbedControlProcessType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.tabbedControlProcessType.SelectedTabPage = this.layoutControlGroupBorrowing;
			this.tabbedControlProcessType.SelectedTabPageIndex = 0;
			this.tabbedControlProcessType.Size = new System.Drawing.Size(861, 245);
			this.tabbedControlProcessType.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 0);
            this.tabbedControlProcessType.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBorrowing,
            this.layoutControlGroupLending});
			this.tabbedControlProcessType.Text = "Process Type Tab Group";
			this.layoutControlGroupBorrowing.CustomizationFormText = "Borrowing";
            this.layoutControlGroupBorrowing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmail,
            this.layoutItemFax,
            this.layoutItemAffiliation,
            this.layoutItemLocations,
            this.layoutItemBorrowingNotes,
            this.layoutItemBillingNotes,
            this.layoutItemShipVia,
            this.layoutItemMaxCostAmount,
            this.layoutItemMaxCostType,
            this.layoutItemCopyrightCompliance,
            this.layoutItemShipToPostal,
            this.layoutItemShipToCountry,
            this.layoutItemBillToPostal,
            this.layoutItemBillToCountry,
            this.layoutItemBillToLocality,
            this.layoutItemBillToRegion,
            this.layoutItemShipToRegion,
            this.layoutItemShipToLocality,
            this.layoutItemBillToAddress2,
            this.layoutItemShipToAddress2,
            this.layoutItemShipToAddress1,
            this.layoutItemBillToAddress1,
            this.layoutItemBillToAttention,
            this.layoutItemShipToAttention});
			this.layoutControlGroupBorrowing.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupBorrowing.Name = "layoutControlGroupBorrowing";
			this.layoutControlGroupBorrowing.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlGroupBorrowing.Size = new System.Drawing.Size(848, 212);
			this.layoutControlGroupBorrowing.Text = "Borrowing";
			this.layoutItemEmail.Control = this.textEditEmail;
			this.layoutItemEmail.CustomizationFormText = "EMail";
			this.layoutItemEmail.Location = new System.Drawing.Point(0, 161);
			this.layoutItemEmail.Name = "layoutItemEmail";
			this.layoutItemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemEmail.Size = new System.Drawing.Size(433, 23);
			this.layoutItemEmail.Text = "EMail";
			this.layoutItemEmail.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemFax.Control = this.textEditFax;
			this.layoutItemFax.CustomizationFormText = "Fax";
			this.layoutItemFax.Location = new System.Drawing.Point(0, 184);
			this.layoutItemFax.Name = "layoutItemFax";
			this.layoutItemFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemFax.Size = new System.Drawing.Size(433, 28);
			this.layoutItemFax.Text = "Fax";
			this.layoutItemFax.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemAffiliation.Control = this.textEditAffiliation;
			this.layoutItemAffiliation.CustomizationFormText = "Affiliation";
			this.layoutItemAffiliation.Location = new System.Drawing.Point(433, 161);
			this.layoutItemAffiliation.Name = "layoutItemAffiliation";
			this.layoutItemAffiliation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemAffiliation.Size = new System.Drawing.Size(415, 23);
			this.layoutItemAffiliation.Text = "Affiliation";
			this.layoutItemAffiliation.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemLocations.Control = this.textEditLocations;
			this.layoutItemLocations.CustomizationFormText = "Locations";
			this.layoutItemLocations.Location = new System.Drawing.Point(433, 184);
			this.layoutItemLocations.Name = "layoutItemLocations";
			this.layoutItemLocations.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLocations.Size = new System.Drawing.Size(415, 28);
			this.layoutItemLocations.Text = "Locations";
			this.layoutItemLocations.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBorrowingNotes.Control = this.textEditBorrowingNotes;
			this.layoutItemBorrowingNotes.CustomizationFormText = "Borrowing Notes";
			this.layoutItemBorrowingNotes.Location = new System.Drawing.Point(0, 138);
			this.layoutItemBorrowingNotes.Name = "layoutItemBorrowingNotes";
			this.layoutItemBorrowingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBorrowingNotes.Size = new System.Drawing.Size(433, 23);
			this.layoutItemBorrowingNotes.Text = "Borrowing Notes";
			this.layoutItemBorrowingNotes.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillingNotes.Control = this.textEditBillingNotes;
			this.layoutItemBillingNotes.CustomizationFormText = "Billing Notes";
			this.layoutItemBillingNotes.Location = new System.Drawing.Point(433, 138);
			this.layoutItemBillingNotes.Name = "layoutItemBillingNotes";
			this.layoutItemBillingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillingNotes.Size = new System.Drawing.Size(415, 23);
			this.layoutItemBillingNotes.Text = "Billing Notes";
			this.layoutItemBillingNotes.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipVia.Control = this.textEditShipVia;
			this.layoutItemShipVia.CustomizationFormText = "Ship Via";
			this.layoutItemShipVia.Location = new System.Drawing.Point(0, 115);
			this.layoutItemShipVia.Name = "layoutItemShipVia";
			this.layoutItemShipVia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipVia.Size = new System.Drawing.Size(224, 23);
			this.layoutItemShipVia.Text = "Ship Via";
			this.layoutItemShipVia.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemMaxCostAmount.Control = this.textEditMaxCostAmount;
			this.layoutItemMaxCostAmount.CustomizationFormText = "Max Cost Amount";
			this.layoutItemMaxCostAmount.Location = new System.Drawing.Point(224, 115);
			this.layoutItemMaxCostAmount.Name = "layoutItemMaxCostAmount";
			this.layoutItemMaxCostAmount.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemMaxCostAmount.Size = new System.Drawing.Size(209, 23);
			this.layoutItemMaxCostAmount.Text = "Max Cost";
			this.layoutItemMaxCostAmount.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemMaxCostType.Control = this.comboBoxMaxCostType;
			this.layoutItemMaxCostType.CustomizationFormText = "Max Cost Type";
			this.layoutItemMaxCostType.Location = new System.Drawing.Point(433, 115);
			this.layoutItemMaxCostType.Name = "layoutItemMaxCostType";
			this.layoutItemMaxCostType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemMaxCostType.Size = new System.Drawing.Size(210, 23);
			this.layoutItemMaxCostType.Text = "Type";
			this.layoutItemMaxCostType.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemCopyrightCompliance.Control = this.textEditCopyrightCompliance;
			this.layoutItemCopyrightCompliance.CustomizationFormText = "Copyright Compliance";
			this.layoutItemCopyrightCompliance.Location = new System.Drawing.Point(643, 115);
			this.layoutItemCopyrightCompliance.Name = "layoutItemCopyrightCompliance";
			this.layoutItemCopyrightCompliance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemCopyrightCompliance.Size = new System.Drawing.Size(205, 23);
			this.layoutItemCopyrightCompliance.Text = "Copyright Compliance";
			this.layoutItemCopyrightCompliance.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToPostal.Control = this.textEditShipToPostal;
			this.layoutItemShipToPostal.CustomizationFormText = "Ship To Postal Code";
			this.layoutItemShipToPostal.Location = new System.Drawing.Point(0, 92);
			this.layoutItemShipToPostal.Name = "layoutItemShipToPostal";
			this.layoutItemShipToPostal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToPostal.Size = new System.Drawing.Size(224, 23);
			this.layoutItemShipToPostal.Text = "Postal Code";
			this.layoutItemShipToPostal.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToCountry.Control = this.lookUpEditShipToCountry;
			this.layoutItemShipToCountry.CustomizationFormText = "Ship To Country";
			this.layoutItemShipToCountry.Location = new System.Drawing.Point(224, 92);
			this.layoutItemShipToCountry.Name = "layoutItemShipToCountry";
			this.layoutItemShipToCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToCountry.Size = new System.Drawing.Size(209, 23);
			this.layoutItemShipToCountry.Text = "Country";
			this.layoutItemShipToCountry.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToPostal.Control = this.textEditBillToPostal;
			this.layoutItemBillToPostal.CustomizationFormText = "Bill To Postal";
			this.layoutItemBillToPostal.Location = new System.Drawing.Point(433, 92);
			this.layoutItemBillToPostal.Name = "layoutItemBillToPostal";
			this.layoutItemBillToPostal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToPostal.Size = new System.Drawing.Size(210, 23);
			this.layoutItemBillToPostal.Text = "Postal Code";
			this.layoutItemBillToPostal.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToCountry.Control = this.lookUpEditBillToCountry;
			this.layoutItemBillToCountry.CustomizationFormText = "Bill To Country";
			this.layoutItemBillToCountry.Location = new System.Drawing.Point(643, 92);
			this.layoutItemBillToCountry.Name = "layoutItemBillToCountry";
			this.layoutItemBillToCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToCountry.Size = new System.Drawing.Size(205, 23);
			this.layoutItemBillToCountry.Text = "Country";
			this.layoutItemBillToCountry.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToLocality.Control = this.textEditBillToLocality;
			this.layoutItemBillToLocality.CustomizationFormText = "Bill To Locality";
			this.layoutItemBillToLocality.Location = new System.Drawing.Point(433, 69);
			this.layoutItemBillToLocality.Name = "layoutItemBillToLocality";
			this.layoutItemBillToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToLocality.Size = new System.Drawing.Size(210, 23);
			this.layoutItemBillToLocality.Text = "City";
			this.layoutItemBillToLocality.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToRegion.Control = this.lookUpEditBillToRegion;
			this.layoutItemBillToRegion.CustomizationFormText = "Bill To Region";
			this.layoutItemBillToRegion.Location = new System.Drawing.Point(643, 69);
			this.layoutItemBillToRegion.Name = "layoutItemBillToRegion";
			this.layoutItemBillToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToRegion.Size = new System.Drawing.Size(205, 23);
			this.layoutItemBillToRegion.Text = "State/Province";
			this.layoutItemBillToRegion.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToRegion.Control = this.lookUpEditShipToRegion;
			this.layoutItemShipToRegion.CustomizationFormText = "Ship To Region";
			this.layoutItemShipToRegion.Location = new System.Drawing.Point(224, 69);
			this.layoutItemShipToRegion.Name = "layoutItemShipToRegion";
			this.layoutItemShipToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToRegion.Size = new System.Drawing.Size(209, 23);
			this.layoutItemShipToRegion.Text = "State/Province";
			this.layoutItemShipToRegion.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToLocality.Control = this.textEditShipToLocality;
			this.layoutItemShipToLocality.CustomizationFormText = "Ship To Locality";
			this.layoutItemShipToLocality.Location = new System.Drawing.Point(0, 69);
			this.layoutItemShipToLocality.Name = "layoutItemShipToLocality";
			this.layoutItemShipToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToLocality.Size = new System.Drawing.Size(224, 23);
			this.layoutItemShipToLocality.Text = "City";
			this.layoutItemShipToLocality.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToAddress2.Control = this.textEditBillToAddress2;
			this.layoutItemBillToAddress2.CustomizationFormText = "Bill To Address 1";
			this.layoutItemBillToAddress2.Location = new System.Drawing.Point(433, 46);
			this.layoutItemBillToAddress2.Name = "layoutItemBillToAddress2";
			this.layoutItemBillToAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToAddress2.Size = new System.Drawing.Size(415, 23);
			this.layoutItemBillToAddress2.Text = " ";
			this.layoutItemBillToAddress2.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToAddress2.Control = this.textEditShipToAddress2;
			this.layoutItemShipToAddress2.CustomizationFormText = "Ship To Address 2";
			this.layoutItemShipToAddress2.Location = new System.Drawing.Point(0, 46);
			this.layoutItemShipToAddress2.Name = "layoutItemShipToAddress2";
			this.layoutItemShipToAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToAddress2.Size = new System.Drawing.Size(433, 23);
			this.layoutItemShipToAddress2.Text = " ";
			this.layoutItemShipToAddress2.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToAddress1.Control = this.textEditShipToAddress1;
			this.layoutItemShipToAddress1.CustomizationFormText = "Ship To Address";
			this.layoutItemShipToAddress1.Location = new System.Drawing.Point(0, 23);
			this.layoutItemShipToAddress1.Name = "layoutItemShipToAddress1";
			this.layoutItemShipToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToAddress1.Size = new System.Drawing.Size(433, 23);
			this.layoutItemShipToAddress1.Text = "Ship To Address";
			this.layoutItemShipToAddress1.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToAddress1.Control = this.textEditBillToAddress1;
			this.layoutItemBillToAddress1.CustomizationFormText = "Bill To Address";
			this.layoutItemBillToAddress1.Location = new System.Drawing.Point(433, 23);
			this.layoutItemBillToAddress1.Name = "layoutItemBillToAddress1";
			this.layoutItemBillToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToAddress1.Size = new System.Drawing.Size(415, 23);
			this.layoutItemBillToAddress1.Text = "Bill To Address";
			this.layoutItemBillToAddress1.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBillToAttention.Control = this.textEditBillToAttention;
			this.layoutItemBillToAttention.CustomizationFormText = "Bill To Attention";
			this.layoutItemBillToAttention.Location = new System.Drawing.Point(433, 0);
			this.layoutItemBillToAttention.Name = "layoutItemBillToAttention";
			this.layoutItemBillToAttention.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBillToAttention.Size = new System.Drawing.Size(415, 23);
			this.layoutItemBillToAttention.Text = "Bill To Attention";
			this.layoutItemBillToAttention.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShipToAttention.Control = this.textEditShipToAttention;
			this.layoutItemShipToAttention.CustomizationFormText = "Ship To Attention";
			this.layoutItemShipToAttention.Location = new System.Drawing.Point(0, 0);
			this.layoutItemShipToAttention.Name = "layoutItemShipToAttention";
			this.layoutItemShipToAttention.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShipToAttention.Size = new System.Drawing.Size(433, 23);
			this.layoutItemShipToAttention.Text = "Ship To Attention";
			this.layoutItemShipToAttention.TextSize = new System.Drawing.Size(104, 13);
			this.layoutControlGroupLending.CustomizationFormText = "Lending";
            this.layoutControlGroupLending.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLendingNotes,
            this.layoutItemReturnToAddress1,
            this.layoutItemReturnVia,
            this.layoutItemLendingChargeAmount,
            this.layoutItemShippedDate,
            this.layoutItemLendingChargeType,
            this.layoutItemReturnToAttention,
            this.layoutItemReturnToAddress2,
            this.layoutItemReturnToLocality,
            this.layoutItemReturnToPostal,
            this.layoutItemShippingInsurance,
            this.layoutItemLendingRestrictions,
            this.layoutItemReturnToCountry,
            this.layoutItemReturnToRegion});
			this.layoutControlGroupLending.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupLending.Name = "layoutControlGroupLending";
			this.layoutControlGroupLending.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlGroupLending.Size = new System.Drawing.Size(848, 212);
			this.layoutControlGroupLending.Text = "Lending";
			this.layoutItemLendingNotes.Control = this.textEditLendingNotes;
			this.layoutItemLendingNotes.CustomizationFormText = "Lending Notes";
			this.layoutItemLendingNotes.Location = new System.Drawing.Point(0, 0);
			this.layoutItemLendingNotes.Name = "layoutItemLendingNotes";
			this.layoutItemLendingNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLendingNotes.Size = new System.Drawing.Size(328, 23);
			this.layoutItemLendingNotes.Text = "Lending Notes";
			this.layoutItemLendingNotes.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToAddress1.Control = this.textEditReturnToAddress1;
			this.layoutItemReturnToAddress1.CustomizationFormText = "Return To Address";
			this.layoutItemReturnToAddress1.Location = new System.Drawing.Point(0, 46);
			this.layoutItemReturnToAddress1.Name = "layoutItemReturnToAddress1";
			this.layoutItemReturnToAddress1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToAddress1.Size = new System.Drawing.Size(848, 23);
			this.layoutItemReturnToAddress1.Text = "Return To Address";
			this.layoutItemReturnToAddress1.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnVia.Control = this.textEditReturnVia;
			this.layoutItemReturnVia.CustomizationFormText = "Return Via";
			this.layoutItemReturnVia.Location = new System.Drawing.Point(0, 138);
			this.layoutItemReturnVia.Name = "layoutItemReturnVia";
			this.layoutItemReturnVia.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnVia.Size = new System.Drawing.Size(226, 74);
			this.layoutItemReturnVia.Text = "Return Via";
			this.layoutItemReturnVia.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemLendingChargeAmount.Control = this.textEditLendingChargeAmount;
			this.layoutItemLendingChargeAmount.CustomizationFormText = "Lending Charge Amount";
			this.layoutItemLendingChargeAmount.Location = new System.Drawing.Point(226, 138);
			this.layoutItemLendingChargeAmount.Name = "layoutItemLendingChargeAmount";
			this.layoutItemLendingChargeAmount.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLendingChargeAmount.Size = new System.Drawing.Size(209, 74);
			this.layoutItemLendingChargeAmount.Text = "Lending Charges";
			this.layoutItemLendingChargeAmount.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShippedDate.Control = this.textEditShippedDate;
			this.layoutItemShippedDate.CustomizationFormText = "Shipped";
			this.layoutItemShippedDate.Location = new System.Drawing.Point(652, 138);
			this.layoutItemShippedDate.Name = "layoutItemShippedDate";
			this.layoutItemShippedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShippedDate.Size = new System.Drawing.Size(196, 74);
			this.layoutItemShippedDate.Text = "Shipped";
			this.layoutItemShippedDate.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemLendingChargeType.Control = this.comboBoxLendingChargeType;
			this.layoutItemLendingChargeType.CustomizationFormText = "Lending Charge Type";
			this.layoutItemLendingChargeType.Location = new System.Drawing.Point(435, 138);
			this.layoutItemLendingChargeType.Name = "layoutItemLendingChargeType";
			this.layoutItemLendingChargeType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLendingChargeType.Size = new System.Drawing.Size(217, 74);
			this.layoutItemLendingChargeType.Text = "Type";
			this.layoutItemLendingChargeType.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToAttention.Control = this.textEditReturnToAttention;
			this.layoutItemReturnToAttention.CustomizationFormText = "Return To Attention";
			this.layoutItemReturnToAttention.Location = new System.Drawing.Point(0, 23);
			this.layoutItemReturnToAttention.Name = "layoutItemReturnToAttention";
			this.layoutItemReturnToAttention.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToAttention.Size = new System.Drawing.Size(848, 23);
			this.layoutItemReturnToAttention.Text = "Return To Attention";
			this.layoutItemReturnToAttention.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToAddress2.Control = this.textEditReturnToAddress2;
			this.layoutItemReturnToAddress2.CustomizationFormText = " Return To Address 2";
			this.layoutItemReturnToAddress2.Location = new System.Drawing.Point(0, 69);
			this.layoutItemReturnToAddress2.Name = "layoutItemReturnToAddress2";
			this.layoutItemReturnToAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToAddress2.Size = new System.Drawing.Size(848, 23);
			this.layoutItemReturnToAddress2.Text = " ";
			this.layoutItemReturnToAddress2.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToLocality.Control = this.textEditReturnToLocality;
			this.layoutItemReturnToLocality.CustomizationFormText = "Return To Locality";
			this.layoutItemReturnToLocality.Location = new System.Drawing.Point(0, 92);
			this.layoutItemReturnToLocality.Name = "layoutItemReturnToLocality";
			this.layoutItemReturnToLocality.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToLocality.Size = new System.Drawing.Size(435, 23);
			this.layoutItemReturnToLocality.Text = "City";
			this.layoutItemReturnToLocality.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToPostal.Control = this.textEditReturnToPostal;
			this.layoutItemReturnToPostal.CustomizationFormText = "Return To Postal";
			this.layoutItemReturnToPostal.Location = new System.Drawing.Point(0, 115);
			this.layoutItemReturnToPostal.Name = "layoutItemReturnToPostal";
			this.layoutItemReturnToPostal.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToPostal.Size = new System.Drawing.Size(435, 23);
			this.layoutItemReturnToPostal.Text = "Postal Code";
			this.layoutItemReturnToPostal.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemShippingInsurance.Control = this.textEditShippingInsurance;
			this.layoutItemShippingInsurance.CustomizationFormText = "Ship Insurance";
			this.layoutItemShippingInsurance.Location = new System.Drawing.Point(328, 0);
			this.layoutItemShippingInsurance.Name = "layoutItemShippingInsurance";
			this.layoutItemShippingInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemShippingInsurance.Size = new System.Drawing.Size(307, 23);
			this.layoutItemShippingInsurance.Text = "Ship Insurance";
			this.layoutItemShippingInsurance.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemLendingRestrictions.Control = this.textEditLendingRestrictions;
			this.layoutItemLendingRestrictions.CustomizationFormText = "Lending Restrictions";
			this.layoutItemLendingRestrictions.Location = new System.Drawing.Point(635, 0);
			this.layoutItemLendingRestrictions.Name = "layoutItemLendingRestrictions";
			this.layoutItemLendingRestrictions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLendingRestrictions.Size = new System.Drawing.Size(213, 23);
			this.layoutItemLendingRestrictions.Text = "Lending Restrictions";
			this.layoutItemLendingRestrictions.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToCountry.Control = this.lookUpEditReturnToCountry;
			this.layoutItemReturnToCountry.CustomizationFormText = "Return To Country";
			this.layoutItemReturnToCountry.Location = new System.Drawing.Point(435, 115);
			this.layoutItemReturnToCountry.Name = "layoutItemReturnToCountry";
			this.layoutItemReturnToCountry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToCountry.Size = new System.Drawing.Size(413, 23);
			this.layoutItemReturnToCountry.Text = "Country";
			this.layoutItemReturnToCountry.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemReturnToRegion.Control = this.lookUpEditReturnToRegion;
			this.layoutItemReturnToRegion.CustomizationFormText = "Return To Region";
			this.layoutItemReturnToRegion.Location = new System.Drawing.Point(435, 92);
			this.layoutItemReturnToRegion.Name = "layoutItemReturnToRegion";
			this.layoutItemReturnToRegion.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemReturnToRegion.Size = new System.Drawing.Size(413, 23);
			this.layoutItemReturnToRegion.Text = "State/Province";
			this.layoutItemReturnToRegion.TextSize = new System.Drawing.Size(104, 13);
			this.layoutGroupGeneralInfo.CustomizationFormText = "layoutControlGroup2";
            this.layoutGroupGeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemID,
            this.layoutItemBorrower,
            this.layoutItemOclcNumber,
            this.layoutItemSource,
            this.layoutItemRequestDate,
            this.layoutItemNewDueDate,
            this.layoutItemNeedBefore,
            this.layoutItemDueDate,
            this.layoutItemPatron,
            this.layoutReceiveDate,
            this.layoutItemRenewalRequest,
            this.layoutItemStatus,
            this.layoutItemLender,
            this.layoutItemAlert});
			this.layoutGroupGeneralInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupGeneralInfo.Name = "layoutGroupGeneralInfo";
			this.layoutGroupGeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutGroupGeneralInfo.Size = new System.Drawing.Size(861, 121);
			this.layoutGroupGeneralInfo.Text = "General Information";
			this.layoutItemID.Control = this.buttonEditID;
			this.layoutItemID.CustomizationFormText = "ILL";
			this.layoutItemID.Location = new System.Drawing.Point(0, 0);
			this.layoutItemID.Name = "layoutItemID";
			this.layoutItemID.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemID.Size = new System.Drawing.Size(241, 23);
			this.layoutItemID.Text = "ILL";
			this.layoutItemID.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemBorrower.Control = this.textEditBorrower;
			this.layoutItemBorrower.CustomizationFormText = "Borrower";
			this.layoutItemBorrower.Location = new System.Drawing.Point(241, 0);
			this.layoutItemBorrower.Name = "layoutItemBorrower";
			this.layoutItemBorrower.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemBorrower.Size = new System.Drawing.Size(185, 23);
			this.layoutItemBorrower.Text = "Borrower";
			this.layoutItemBorrower.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemOclcNumber.Control = this.textEditOclcNumber;
			this.layoutItemOclcNumber.CustomizationFormText = "OCLC Number";
			this.layoutItemOclcNumber.Location = new System.Drawing.Point(0, 46);
			this.layoutItemOclcNumber.Name = "layoutItemOclcNumber";
			this.layoutItemOclcNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemOclcNumber.Size = new System.Drawing.Size(241, 23);
			this.layoutItemOclcNumber.Text = "OCLC";
			this.layoutItemOclcNumber.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemSource.Control = this.textEditSource;
			this.layoutItemSource.CustomizationFormText = "Source";
			this.layoutItemSource.Location = new System.Drawing.Point(241, 46);
			this.layoutItemSource.Name = "layoutItemSource";
			this.layoutItemSource.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemSource.Size = new System.Drawing.Size(185, 23);
			this.layoutItemSource.Text = "Source";
			this.layoutItemSource.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemRequestDate.Control = this.textEditRequestDate;
			this.layoutItemRequestDate.CustomizationFormText = "Request Date";
			this.layoutItemRequestDate.Location = new System.Drawing.Point(426, 0);
			this.layoutItemRequestDate.Name = "layoutItemRequestDate";
			this.layoutItemRequestDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemRequestDate.Size = new System.Drawing.Size(211, 23);
			this.layoutItemRequestDate.Text = "Req Date";
			this.layoutItemRequestDate.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemNewDueDate.Control = this.textEditNewDueDate;
			this.layoutItemNewDueDate.CustomizationFormText = "New Due Date";
			this.layoutItemNewDueDate.Location = new System.Drawing.Point(637, 46);
			this.layoutItemNewDueDate.Name = "layoutItemNewDueDate";
			this.layoutItemNewDueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemNewDueDate.Size = new System.Drawing.Size(214, 23);
			this.layoutItemNewDueDate.Text = "New Due Date";
			this.layoutItemNewDueDate.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemNeedBefore.Control = this.textEditNeedBefore;
			this.layoutItemNeedBefore.CustomizationFormText = "Need Before";
			this.layoutItemNeedBefore.Location = new System.Drawing.Point(637, 0);
			this.layoutItemNeedBefore.Name = "layoutItemNeedBefore";
			this.layoutItemNeedBefore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemNeedBefore.Size = new System.Drawing.Size(214, 23);
			this.layoutItemNeedBefore.Text = "Need Before";
			this.layoutItemNeedBefore.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemDueDate.Control = this.textEditDueDate;
			this.layoutItemDueDate.CustomizationFormText = "Due Date";
			this.layoutItemDueDate.Location = new System.Drawing.Point(426, 46);
			this.layoutItemDueDate.Name = "layoutItemDueDate";
			this.layoutItemDueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemDueDate.Size = new System.Drawing.Size(211, 23);
			this.layoutItemDueDate.Text = "Due Date";
			this.layoutItemDueDate.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemPatron.Control = this.textEditPatron;
			this.layoutItemPatron.CustomizationFormText = "Patron";
			this.layoutItemPatron.Location = new System.Drawing.Point(241, 23);
			this.layoutItemPatron.Name = "layoutItemPatron";
			this.layoutItemPatron.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemPatron.Size = new System.Drawing.Size(185, 23);
			this.layoutItemPatron.Text = "Patron";
			this.layoutItemPatron.TextSize = new System.Drawing.Size(104, 13);
			this.layoutReceiveDate.Control = this.textEditReceiveDate;
			this.layoutReceiveDate.CustomizationFormText = "Rec Date";
			this.layoutReceiveDate.Location = new System.Drawing.Point(426, 23);
			this.layoutReceiveDate.Name = "layoutReceiveDate";
			this.layoutReceiveDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutReceiveDate.Size = new System.Drawing.Size(211, 23);
			this.layoutReceiveDate.Text = "Rec Date";
			this.layoutReceiveDate.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemRenewalRequest.Control = this.textEditRenewalRequest;
			this.layoutItemRenewalRequest.CustomizationFormText = "Renewal Req";
			this.layoutItemRenewalRequest.Location = new System.Drawing.Point(637, 23);
			this.layoutItemRenewalRequest.Name = "layoutItemRenewalRequest";
			this.layoutItemRenewalRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemRenewalRequest.Size = new System.Drawing.Size(214, 23);
			this.layoutItemRenewalRequest.Text = "Renewal Req";
			this.layoutItemRenewalRequest.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemStatus.Control = this.textEditRequestStatus;
			this.layoutItemStatus.CustomizationFormText = "Status";
			this.layoutItemStatus.Location = new System.Drawing.Point(0, 23);
			this.layoutItemStatus.Name = "layoutItemStatus";
			this.layoutItemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemStatus.Size = new System.Drawing.Size(241, 23);
			this.layoutItemStatus.Text = "Status";
			this.layoutItemStatus.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemLender.Control = this.textEditLender;
			this.layoutItemLender.CustomizationFormText = "Lending String";
			this.layoutItemLender.Location = new System.Drawing.Point(0, 69);
			this.layoutItemLender.Name = "layoutItemLender";
			this.layoutItemLender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemLender.Size = new System.Drawing.Size(426, 24);
			this.layoutItemLender.Text = "Lending String";
			this.layoutItemLender.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemAlert.Control = this.textEditAlert;
			this.layoutItemAlert.CustomizationFormText = "AE Alert";
			this.layoutItemAlert.Location = new System.Drawing.Point(426, 69);
			this.layoutItemAlert.MaxSize = new System.Drawing.Size(0, 24);
			this.layoutItemAlert.MinSize = new System.Drawing.Size(162, 24);
			this.layoutItemAlert.Name = "layoutItemAlert";
			this.layoutItemAlert.Size = new System.Drawing.Size(425, 24);
			this.layoutItemAlert.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutItemAlert.Text = "AE Alert";
			this.layoutItemAlert.TextSize = new System.Drawing.Size(104, 13);
			this.layoutGroupBibInfo.CustomizationFormText = "Bibliographic Information";
            this.layoutGroupBibInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUniformTitle,
            this.layoutItemEdition,
            this.layoutItemIssueDate,
            this.layoutItemPages,
            this.layoutItemAuthor,
            this.layoutItemVolume,
            this.layoutItemArticle,
            this.layoutItemImprint,
            this.layoutItemIssueNumber,
            this.layoutControlDigitalObjectId,
            this.layoutControlPubMedId,
            this.layoutItemIsxn,
            this.layoutItemVerified,
            this.layoutItemSeries,
            this.layoutControlItemArticleAuthor,
            this.layoutItemTitle});
			this.layoutGroupBibInfo.Location = new System.Drawing.Point(0, 121);
			this.layoutGroupBibInfo.Name = "layoutGroupBibInfo";
			this.layoutGroupBibInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutGroupBibInfo.Size = new System.Drawing.Size(861, 168);
			this.layoutGroupBibInfo.Text = "Bibliographic Information";
			this.layoutItemUniformTitle.Control = this.textEditUniformTitle;
			this.layoutItemUniformTitle.CustomizationFormText = "Uniform Title";
			this.layoutItemUniformTitle.Location = new System.Drawing.Point(0, 0);
			this.layoutItemUniformTitle.Name = "layoutItemUniformTitle";
			this.layoutItemUniformTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemUniformTitle.Size = new System.Drawing.Size(425, 23);
			this.layoutItemUniformTitle.Text = "U Title";
			this.layoutItemUniformTitle.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemEdition.Control = this.textEditEdition;
			this.layoutItemEdition.CustomizationFormText = "Edition";
			this.layoutItemEdition.Location = new System.Drawing.Point(492, 23);
			this.layoutItemEdition.Name = "layoutItemEdition";
			this.layoutItemEdition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemEdition.Size = new System.Drawing.Size(186, 23);
			this.layoutItemEdition.Text = "Edition";
			this.layoutItemEdition.TextSize = new System.Drawing.Size(104, 13);
			this.layoutItemIssueDate.Control = this.textEditIssueDate;
			this.layoutItemIssueDate.CustomizationFormText = "Date";
			this.layoutItemIssueDate.Location = new System.Drawing.Point(0, 93);
			this.layoutItemIssueDate.MinSize = new System.Drawing.Size(109, 23);
			this.layoutItemIssueDate.Name = "layoutItemIssueDate";
			this.layoutItemIssueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutItemIssueDate.Size = new System.Drawing.Size(407, 23);
		}		
    }
}
