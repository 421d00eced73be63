using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    partial class FormOclcRequest
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.barButtonShowTransaction.Caption = "Show Transaction";
            this.barButtonShowTransaction.Enabled = false;
            this.barButtonShowTransaction.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record16;
            this.barButtonShowTransaction.Id = 13;
            this.barButtonShowTransaction.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
            this.barButtonShowTransaction.Name = "barButtonShowTransaction";
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem1.Text = "Show";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barSubItemShow.SuperTip = superToolTip1;
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem2.Text = "Show Transaction";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonShowTransaction.SuperTip = superToolTip2;
            this.barButtonShowTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowTransaction_ItemClick);
            // 
            // barButtonShowOclcSearch
            // 
            this.barButtonShowOclcSearch.Caption = "OCLC Search";
            this.barButtonShowOclcSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.WorldCat16;
            this.barButtonShowOclcSearch.Id = 14;
            this.barButtonShowOclcSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.WorldCat32;
            this.barButtonShowOclcSearch.Name = "barButtonShowOclcSearch";
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem3.Text = "OCLC Search";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonShowOclcSearch.SuperTip = superToolTip3;
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 15;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem4.Text = "Save Feedback";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonSubmitFeedback.SuperTip = superToolTip4;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProcess,
            this.ribbonPageGroupConditional,
            this.ribbonPageGroupManualProcessing});
            this.ribbonPageHome.KeyTip = "H";
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonSave, "SA");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonDelete, "D");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonShowTransaction, true, "SH");
            this.ribbonPageGroupProcess.KeyTip = "P";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonPageGroupConditional
            // 
            this.ribbonPageGroupConditional.ItemLinks.Add(this.barButtonConditionalYes, "Y");
            this.ribbonPageGroupConditional.ItemLinks.Add(this.barButtonConditionalNo, "N");
            this.ribbonPageGroupConditional.KeyTip = "C";
            this.ribbonPageGroupConditional.Name = "ribbonPageGroupConditional";
            this.ribbonPageGroupConditional.ShowCaptionButton = false;
            this.ribbonPageGroupConditional.Text = "Conditional";
            // 
            // ribbonPageGroupManualProcessing
            // 
            this.ribbonPageGroupManualProcessing.ItemLinks.Add(this.barButtonProcessComplete, "MN");
            this.ribbonPageGroupManualProcessing.ItemLinks.Add(this.barButtonProcessReceive, "MU");
            this.ribbonPageGroupManualProcessing.ItemLinks.Add(this.barButtonProcessNotReceived, "ML");
            this.ribbonPageGroupManualProcessing.ItemLinks.Add(this.barButtonProcessReturn, "MR");
            this.ribbonPageGroupManualProcessing.ItemLinks.Add(this.barButtonProcessUndoShipped, "U");
            this.ribbonPageGroupManualProcessing.KeyTip = "MA";
            this.ribbonPageGroupManualProcessing.Name = "ribbonPageGroupManualProcessing";
            this.ribbonPageGroupManualProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupManualProcessing.Text = "Manual Processing";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWorkForm;
            this.xtraTabControl.Size = new System.Drawing.Size(872, 565);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWorkForm,
            this.xtraTabPageDetail,
            this.xtraTabPageLocalHoldings,
            this.xtraTabPageCollectionData});
            // 
            // xtraTabPageWorkForm
            // 
            this.xtraTabPageWorkForm.AutoScroll = true;
            this.xtraTabPageWorkForm.Controls.Add(this.layoutControlOclcRequest);
            this.xtraTabPageWorkForm.Name = "xtraTabPageWorkForm";
            this.xtraTabPageWorkForm.Size = new System.Drawing.Size(865, 538);
            this.xtraTabPageWorkForm.Text = "Work Form";
            // 
            // layoutControlOclcRequest
            // 
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditReturnToCountry);
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditReturnToRegion);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnToPostal);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnToLocality);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnToAddress2);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnToAttention);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillToAttention);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipToAttention);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillToPostal);
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditBillToCountry);
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditShipToCountry);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipToPostal);
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditBillToRegion);
            this.layoutControlOclcRequest.Controls.Add(this.lookUpEditShipToRegion);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillToLocality);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipToLocality);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillToAddress2);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipToAddress2);
            this.layoutControlOclcRequest.Controls.Add(this.textEditArticleAuthor);
            this.layoutControlOclcRequest.Controls.Add(this.textEditPubMedId);
            this.layoutControlOclcRequest.Controls.Add(this.textEditDigitalObjectId);
            this.layoutControlOclcRequest.Controls.Add(this.textEditAlert);
            this.layoutControlOclcRequest.Controls.Add(this.comboBoxLendingChargeType);
            this.layoutControlOclcRequest.Controls.Add(this.comboBoxMaxCostType);
            this.layoutControlOclcRequest.Controls.Add(this.textEditLendingRestrictions);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShippingInsurance);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShippedDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditLendingChargeAmount);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnVia);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReturnToAddress1);
            this.layoutControlOclcRequest.Controls.Add(this.textEditLendingNotes);
            this.layoutControlOclcRequest.Controls.Add(this.textEditLocations);
            this.layoutControlOclcRequest.Controls.Add(this.textEditFax);
            this.layoutControlOclcRequest.Controls.Add(this.textEditAffiliation);
            this.layoutControlOclcRequest.Controls.Add(this.textEditEmail);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillingNotes);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBorrowingNotes);
            this.layoutControlOclcRequest.Controls.Add(this.textEditCopyrightCompliance);
            this.layoutControlOclcRequest.Controls.Add(this.textEditMaxCostAmount);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipVia);
            this.layoutControlOclcRequest.Controls.Add(this.textEditShipToAddress1);
            this.layoutControlOclcRequest.Controls.Add(this.textEditPatron);
            this.layoutControlOclcRequest.Controls.Add(this.textEditIsxn);
            this.layoutControlOclcRequest.Controls.Add(this.textEditVerified);
            this.layoutControlOclcRequest.Controls.Add(this.textEditIssueDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditIssueNumber);
            this.layoutControlOclcRequest.Controls.Add(this.textEditVolume);
            this.layoutControlOclcRequest.Controls.Add(this.textEditArticle);
            this.layoutControlOclcRequest.Controls.Add(this.textEditPages);
            this.layoutControlOclcRequest.Controls.Add(this.textEditSeries);
            this.layoutControlOclcRequest.Controls.Add(this.textEditImprint);
            this.layoutControlOclcRequest.Controls.Add(this.textEditEdition);
            this.layoutControlOclcRequest.Controls.Add(this.textEditTitle);
            this.layoutControlOclcRequest.Controls.Add(this.textEditUniformTitle);
            this.layoutControlOclcRequest.Controls.Add(this.textEditAuthor);
            this.layoutControlOclcRequest.Controls.Add(this.textEditLender);
            this.layoutControlOclcRequest.Controls.Add(this.textEditNewDueDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditDueDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditSource);
            this.layoutControlOclcRequest.Controls.Add(this.textEditOclcNumber);
            this.layoutControlOclcRequest.Controls.Add(this.textEditRenewalRequest);
            this.layoutControlOclcRequest.Controls.Add(this.textEditReceiveDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditRequestStatus);
            this.layoutControlOclcRequest.Controls.Add(this.textEditNeedBefore);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBillToAddress1);
            this.layoutControlOclcRequest.Controls.Add(this.buttonEditID);
            this.layoutControlOclcRequest.Controls.Add(this.textEditRequestDate);
            this.layoutControlOclcRequest.Controls.Add(this.textEditBorrower);
            this.layoutControlOclcRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOclcRequest.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOclcRequest.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.layoutControlOclcRequest.Name = "layoutControlOclcRequest";
            this.layoutControlOclcRequest.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(984, 167, 250, 350);
            this.layoutControlOclcRequest.Root = this.layoutControlGroupRoot;
            this.layoutControlOclcRequest.Size = new System.Drawing.Size(865, 538);
            this.layoutControlOclcRequest.TabIndex = 0;
            this.layoutControlOclcRequest.Text = "Form OCLC Request";
            // 
            // lookUpEditReturnToCountry
            // 
            this.lookUpEditReturnToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToCountry", true));
            this.lookUpEditReturnToCountry.Location = new System.Drawing.Point(551, 435);
            this.lookUpEditReturnToCountry.MenuManager = this.ribbon;
            this.lookUpEditReturnToCountry.Name = "lookUpEditReturnToCountry";
            this.lookUpEditReturnToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditReturnToCountry.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditReturnToCountry, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditReturnToCountry, true);
            this.lookUpEditReturnToCountry.Size = new System.Drawing.Size(302, 20);
            this.lookUpEditReturnToCountry.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditReturnToCountry.TabIndex = 75;
            // 
            // lookUpEditReturnToRegion
            // 
            this.lookUpEditReturnToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToRegion", true));
            this.lookUpEditReturnToRegion.Location = new System.Drawing.Point(551, 412);
            this.lookUpEditReturnToRegion.MenuManager = this.ribbon;
            this.lookUpEditReturnToRegion.Name = "lookUpEditReturnToRegion";
            this.lookUpEditReturnToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditReturnToRegion.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditReturnToRegion, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditReturnToRegion, true);
            this.lookUpEditReturnToRegion.Size = new System.Drawing.Size(302, 20);
            this.lookUpEditReturnToRegion.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditReturnToRegion.TabIndex = 74;
            // 
            // textEditReturnToPostal
            // 
            this.textEditReturnToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToPostal", true));
            this.textEditReturnToPostal.Location = new System.Drawing.Point(116, 435);
            this.textEditReturnToPostal.MenuManager = this.ribbon;
            this.textEditReturnToPostal.Name = "textEditReturnToPostal";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnToPostal, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnToPostal, true);
            this.textEditReturnToPostal.Size = new System.Drawing.Size(324, 20);
            this.textEditReturnToPostal.StyleController = this.layoutControlOclcRequest;
            this.textEditReturnToPostal.TabIndex = 73;
            // 
            // textEditReturnToLocality
            // 
            this.textEditReturnToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToLocality", true));
            this.textEditReturnToLocality.Location = new System.Drawing.Point(116, 412);
            this.textEditReturnToLocality.MenuManager = this.ribbon;
            this.textEditReturnToLocality.Name = "textEditReturnToLocality";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnToLocality, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnToLocality, true);
            this.textEditReturnToLocality.Size = new System.Drawing.Size(324, 20);
            this.textEditReturnToLocality.StyleController = this.layoutControlOclcRequest;
            this.textEditReturnToLocality.TabIndex = 72;
            // 
            // textEditReturnToAddress2
            // 
            this.textEditReturnToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToAddress2", true));
            this.textEditReturnToAddress2.Location = new System.Drawing.Point(116, 389);
            this.textEditReturnToAddress2.MenuManager = this.ribbon;
            this.textEditReturnToAddress2.Name = "textEditReturnToAddress2";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnToAddress2, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnToAddress2, true);
            this.textEditReturnToAddress2.Size = new System.Drawing.Size(737, 20);
            this.textEditReturnToAddress2.StyleController = this.layoutControlOclcRequest;
            this.textEditReturnToAddress2.TabIndex = 71;
            // 
            // textEditReturnToAttention
            // 
            this.textEditReturnToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToAttention", true));
            this.textEditReturnToAttention.Location = new System.Drawing.Point(116, 343);
            this.textEditReturnToAttention.MenuManager = this.ribbon;
            this.textEditReturnToAttention.Name = "textEditReturnToAttention";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnToAttention, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnToAttention, true);
            this.textEditReturnToAttention.Size = new System.Drawing.Size(737, 20);
            this.textEditReturnToAttention.StyleController = this.layoutControlOclcRequest;
            this.textEditReturnToAttention.TabIndex = 70;
            // 
            // textEditBillToAttention
            // 
            this.textEditBillToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToAttention", true));
            this.textEditBillToAttention.Location = new System.Drawing.Point(549, 320);
            this.textEditBillToAttention.MenuManager = this.ribbon;
            this.textEditBillToAttention.Name = "textEditBillToAttention";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditBillToAttention, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillToAttention, true);
            this.textEditBillToAttention.Size = new System.Drawing.Size(304, 20);
            this.textEditBillToAttention.StyleController = this.layoutControlOclcRequest;
            this.textEditBillToAttention.TabIndex = 69;
            // 
            // textEditShipToAttention
            // 
            this.textEditShipToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToAttention", true));
            this.textEditShipToAttention.Location = new System.Drawing.Point(116, 320);
            this.textEditShipToAttention.MenuManager = this.ribbon;
            this.textEditShipToAttention.Name = "textEditShipToAttention";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShipToAttention, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShipToAttention, true);
            this.textEditShipToAttention.Size = new System.Drawing.Size(322, 20);
            this.textEditShipToAttention.StyleController = this.layoutControlOclcRequest;
            this.textEditShipToAttention.TabIndex = 68;
            // 
            // textEditBillToPostal
            // 
            this.textEditBillToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToPostal", true));
            this.textEditBillToPostal.Location = new System.Drawing.Point(549, 412);
            this.textEditBillToPostal.MenuManager = this.ribbon;
            this.textEditBillToPostal.Name = "textEditBillToPostal";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditBillToPostal, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillToPostal, true);
            this.textEditBillToPostal.Size = new System.Drawing.Size(99, 20);
            this.textEditBillToPostal.StyleController = this.layoutControlOclcRequest;
            this.textEditBillToPostal.TabIndex = 67;
            // 
            // lookUpEditBillToCountry
            // 
            this.lookUpEditBillToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToCountry", true));
            this.lookUpEditBillToCountry.Location = new System.Drawing.Point(759, 412);
            this.lookUpEditBillToCountry.MenuManager = this.ribbon;
            this.lookUpEditBillToCountry.Name = "lookUpEditBillToCountry";
            this.lookUpEditBillToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBillToCountry.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditBillToCountry, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditBillToCountry, true);
            this.lookUpEditBillToCountry.Size = new System.Drawing.Size(94, 20);
            this.lookUpEditBillToCountry.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditBillToCountry.TabIndex = 66;
            // 
            // lookUpEditShipToCountry
            // 
            this.lookUpEditShipToCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToCountry", true));
            this.lookUpEditShipToCountry.Location = new System.Drawing.Point(340, 412);
            this.lookUpEditShipToCountry.MenuManager = this.ribbon;
            this.lookUpEditShipToCountry.Name = "lookUpEditShipToCountry";
            this.lookUpEditShipToCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditShipToCountry.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditShipToCountry, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditShipToCountry, true);
            this.lookUpEditShipToCountry.Size = new System.Drawing.Size(98, 20);
            this.lookUpEditShipToCountry.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditShipToCountry.TabIndex = 65;
            // 
            // textEditShipToPostal
            // 
            this.textEditShipToPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToPostal", true));
            this.textEditShipToPostal.Location = new System.Drawing.Point(116, 412);
            this.textEditShipToPostal.MenuManager = this.ribbon;
            this.textEditShipToPostal.Name = "textEditShipToPostal";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShipToPostal, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShipToPostal, true);
            this.textEditShipToPostal.Size = new System.Drawing.Size(113, 20);
            this.textEditShipToPostal.StyleController = this.layoutControlOclcRequest;
            this.textEditShipToPostal.TabIndex = 64;
            // 
            // lookUpEditBillToRegion
            // 
            this.lookUpEditBillToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToRegion", true));
            this.lookUpEditBillToRegion.Location = new System.Drawing.Point(759, 389);
            this.lookUpEditBillToRegion.MenuManager = this.ribbon;
            this.lookUpEditBillToRegion.Name = "lookUpEditBillToRegion";
            this.lookUpEditBillToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBillToRegion.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditBillToRegion, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditBillToRegion, true);
            this.lookUpEditBillToRegion.Size = new System.Drawing.Size(94, 20);
            this.lookUpEditBillToRegion.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditBillToRegion.TabIndex = 63;
            // 
            // lookUpEditShipToRegion
            // 
            this.lookUpEditShipToRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToRegion", true));
            this.lookUpEditShipToRegion.Location = new System.Drawing.Point(340, 389);
            this.lookUpEditShipToRegion.MenuManager = this.ribbon;
            this.lookUpEditShipToRegion.Name = "lookUpEditShipToRegion";
            this.lookUpEditShipToRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditShipToRegion.Properties.NullText = "";
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.lookUpEditShipToRegion, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.lookUpEditShipToRegion, true);
            this.lookUpEditShipToRegion.Size = new System.Drawing.Size(98, 20);
            this.lookUpEditShipToRegion.StyleController = this.layoutControlOclcRequest;
            this.lookUpEditShipToRegion.TabIndex = 62;
            // 
            // textEditBillToLocality
            // 
            this.textEditBillToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToLocality", true));
            this.textEditBillToLocality.Location = new System.Drawing.Point(549, 389);
            this.textEditBillToLocality.MenuManager = this.ribbon;
            this.textEditBillToLocality.Name = "textEditBillToLocality";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditBillToLocality, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillToLocality, true);
            this.textEditBillToLocality.Size = new System.Drawing.Size(99, 20);
            this.textEditBillToLocality.StyleController = this.layoutControlOclcRequest;
            this.textEditBillToLocality.TabIndex = 61;
            // 
            // textEditShipToLocality
            // 
            this.textEditShipToLocality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToLocality", true));
            this.textEditShipToLocality.Location = new System.Drawing.Point(116, 389);
            this.textEditShipToLocality.MenuManager = this.ribbon;
            this.textEditShipToLocality.Name = "textEditShipToLocality";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShipToLocality, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShipToLocality, true);
            this.textEditShipToLocality.Size = new System.Drawing.Size(113, 20);
            this.textEditShipToLocality.StyleController = this.layoutControlOclcRequest;
            this.textEditShipToLocality.TabIndex = 60;
            // 
            // textEditBillToAddress2
            // 
            this.textEditBillToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "BillToAddress2", true));
            this.textEditBillToAddress2.Location = new System.Drawing.Point(549, 366);
            this.textEditBillToAddress2.MenuManager = this.ribbon;
            this.textEditBillToAddress2.Name = "textEditBillToAddress2";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditBillToAddress2, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditBillToAddress2, true);
            this.textEditBillToAddress2.Size = new System.Drawing.Size(304, 20);
            this.textEditBillToAddress2.StyleController = this.layoutControlOclcRequest;
            this.textEditBillToAddress2.TabIndex = 59;
            // 
            // textEditShipToAddress2
            // 
            this.textEditShipToAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipToAddress2", true));
            this.textEditShipToAddress2.Location = new System.Drawing.Point(116, 366);
            this.textEditShipToAddress2.MenuManager = this.ribbon;
            this.textEditShipToAddress2.Name = "textEditShipToAddress2";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShipToAddress2, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShipToAddress2, true);
            this.textEditShipToAddress2.Size = new System.Drawing.Size(322, 20);
            this.textEditShipToAddress2.StyleController = this.layoutControlOclcRequest;
            this.textEditShipToAddress2.TabIndex = 58;
            // 
            // textEditArticleAuthor
            // 
            this.oclcStatusExtenderProvider.SetBorrowing(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetConditional(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetConditionalPending(this.textEditArticleAuthor, true);
            this.textEditArticleAuthor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ArticleAuthor", true));
            this.oclcStatusExtenderProvider.SetExpired(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetInProcess(this.textEditArticleAuthor, true);
            this.textEditArticleAuthor.Location = new System.Drawing.Point(608, 195);
            this.textEditArticleAuthor.MenuManager = this.ribbon;
            this.textEditArticleAuthor.Name = "textEditArticleAuthor";
            this.oclcStatusExtenderProvider.SetPending(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditArticleAuthor, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetRetry(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetRetryPending(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetReview(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetReviewInProcess(this.textEditArticleAuthor, true);
            this.oclcStatusExtenderProvider.SetReviewSave(this.textEditArticleAuthor, true);
            this.textEditArticleAuthor.Size = new System.Drawing.Size(248, 20);
            this.textEditArticleAuthor.StyleController = this.layoutControlOclcRequest;
            this.textEditArticleAuthor.TabIndex = 57;
            this.oclcStatusExtenderProvider.SetUnfilled(this.textEditArticleAuthor, true);
            // 
            // textEditPubMedId
            // 
            this.oclcStatusExtenderProvider.SetBorrowing(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetConditional(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetConditionalPending(this.textEditPubMedId, true);
            this.textEditPubMedId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "PubMedId", true));
            this.oclcStatusExtenderProvider.SetExpired(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetInProcess(this.textEditPubMedId, true);
            this.textEditPubMedId.Location = new System.Drawing.Point(758, 265);
            this.textEditPubMedId.MenuManager = this.ribbon;
            this.textEditPubMedId.Name = "textEditPubMedId";
            this.oclcStatusExtenderProvider.SetPending(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditPubMedId, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetRetry(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetRetryPending(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetReview(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetReviewInProcess(this.textEditPubMedId, true);
            this.oclcStatusExtenderProvider.SetReviewSave(this.textEditPubMedId, true);
            this.textEditPubMedId.Size = new System.Drawing.Size(98, 20);
            this.textEditPubMedId.StyleController = this.layoutControlOclcRequest;
            this.textEditPubMedId.TabIndex = 56;
            this.oclcStatusExtenderProvider.SetUnfilled(this.textEditPubMedId, true);
            // 
            // textEditDigitalObjectId
            // 
            this.oclcStatusExtenderProvider.SetBorrowing(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetConditional(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetConditionalPending(this.textEditDigitalObjectId, true);
            this.textEditDigitalObjectId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "DigitalObjectId", true));
            this.oclcStatusExtenderProvider.SetExpired(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetInProcess(this.textEditDigitalObjectId, true);
            this.textEditDigitalObjectId.Location = new System.Drawing.Point(523, 265);
            this.textEditDigitalObjectId.MenuManager = this.ribbon;
            this.textEditDigitalObjectId.Name = "textEditDigitalObjectId";
            this.oclcStatusExtenderProvider.SetPending(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditDigitalObjectId, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetRetry(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetRetryPending(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetReview(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetReviewInProcess(this.textEditDigitalObjectId, true);
            this.oclcStatusExtenderProvider.SetReviewSave(this.textEditDigitalObjectId, true);
            this.textEditDigitalObjectId.Size = new System.Drawing.Size(124, 20);
            this.textEditDigitalObjectId.StyleController = this.layoutControlOclcRequest;
            this.textEditDigitalObjectId.TabIndex = 55;
            this.oclcStatusExtenderProvider.SetUnfilled(this.textEditDigitalObjectId, true);
            // 
            // textEditAlert
            // 
            this.oclcStatusExtenderProvider.SetConditional(this.textEditAlert, true);
            this.textEditAlert.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "Alert", true));
            this.oclcStatusExtenderProvider.SetDirectDelivered(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetLending(this.textEditAlert, true);
            this.textEditAlert.Location = new System.Drawing.Point(542, 97);
            this.textEditAlert.MenuManager = this.ribbon;
            this.textEditAlert.Name = "textEditAlert";
            this.oclcStatusExtenderProvider.SetNoRenewal(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetNotReceived(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditAlert, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetRecalled(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetReceived(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetRenewalOk(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetRenewalRequest(this.textEditAlert, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditAlert, true);
            this.textEditAlert.Size = new System.Drawing.Size(314, 20);
            this.textEditAlert.StyleController = this.layoutControlOclcRequest;
            this.textEditAlert.TabIndex = 54;
            // 
            // comboBoxLendingChargeType
            // 
            this.comboBoxLendingChargeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "LendingCharges.PaymentType", true));
            this.oclcStatusExtenderProvider.SetLending(this.comboBoxLendingChargeType, true);
            this.comboBoxLendingChargeType.Location = new System.Drawing.Point(551, 458);
            this.comboBoxLendingChargeType.Name = "comboBoxLendingChargeType";
            this.comboBoxLendingChargeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxLendingChargeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.comboBoxLendingChargeType, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxLendingChargeType, true);
            this.oclcStatusExtenderProvider.SetShipped(this.comboBoxLendingChargeType, true);
            this.comboBoxLendingChargeType.Size = new System.Drawing.Size(106, 20);
            this.comboBoxLendingChargeType.StyleController = this.layoutControlOclcRequest;
            this.comboBoxLendingChargeType.TabIndex = 53;
            this.oclcStatusExtenderProvider.SetWillSupply(this.comboBoxLendingChargeType, true);
            this.comboBoxLendingChargeType.EditValueChanged += new System.EventHandler(this.comboBoxLendingChargeType_EditValueChanged);
            // 
            // comboBoxMaxCostType
            // 
            this.oclcStatusExtenderProvider.SetBorrowing(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetConditional(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetConditionalPending(this.comboBoxMaxCostType, true);
            this.comboBoxMaxCostType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "MaxCost.PaymentType", true));
            this.oclcStatusExtenderProvider.SetExpired(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetInProcess(this.comboBoxMaxCostType, true);
            this.comboBoxMaxCostType.Location = new System.Drawing.Point(549, 435);
            this.comboBoxMaxCostType.Name = "comboBoxMaxCostType";
            this.oclcStatusExtenderProvider.SetPending(this.comboBoxMaxCostType, true);
            this.comboBoxMaxCostType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxMaxCostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxMaxCostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.comboBoxMaxCostType, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetRetry(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetRetryPending(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetReview(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetReviewInProcess(this.comboBoxMaxCostType, true);
            this.oclcStatusExtenderProvider.SetReviewSave(this.comboBoxMaxCostType, true);
            this.comboBoxMaxCostType.Size = new System.Drawing.Size(99, 20);
            this.comboBoxMaxCostType.StyleController = this.layoutControlOclcRequest;
            this.comboBoxMaxCostType.TabIndex = 52;
            this.oclcStatusExtenderProvider.SetUnfilled(this.comboBoxMaxCostType, true);
            this.comboBoxMaxCostType.EditValueChanged += new System.EventHandler(this.comboBoxMaxCostType_EditValueChanged);
            // 
            // textEditLendingRestrictions
            // 
            this.textEditLendingRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "LendingRestrictions", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditLendingRestrictions, true);
            this.textEditLendingRestrictions.Location = new System.Drawing.Point(751, 320);
            this.textEditLendingRestrictions.Name = "textEditLendingRestrictions";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditLendingRestrictions, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLendingRestrictions, true);
            this.oclcStatusExtenderProvider.SetRenewalOk(this.textEditLendingRestrictions, true);
            this.oclcStatusExtenderProvider.SetRenewalRequest(this.textEditLendingRestrictions, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditLendingRestrictions, true);
            this.textEditLendingRestrictions.Size = new System.Drawing.Size(102, 20);
            this.textEditLendingRestrictions.StyleController = this.layoutControlOclcRequest;
            this.textEditLendingRestrictions.TabIndex = 51;
            this.oclcStatusExtenderProvider.SetWillSupply(this.textEditLendingRestrictions, true);
            // 
            // textEditShippingInsurance
            // 
            this.textEditShippingInsurance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShipInsurance", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditShippingInsurance, true);
            this.textEditShippingInsurance.Location = new System.Drawing.Point(444, 320);
            this.textEditShippingInsurance.Name = "textEditShippingInsurance";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShippingInsurance, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippingInsurance, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditShippingInsurance, true);
            this.textEditShippingInsurance.Size = new System.Drawing.Size(196, 20);
            this.textEditShippingInsurance.StyleController = this.layoutControlOclcRequest;
            this.textEditShippingInsurance.TabIndex = 50;
            this.oclcStatusExtenderProvider.SetWillSupply(this.textEditShippingInsurance, true);
            // 
            // textEditShippedDate
            // 
            this.textEditShippedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ShippedDate", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditShippedDate, true);
            this.textEditShippedDate.Location = new System.Drawing.Point(768, 458);
            this.textEditShippedDate.Name = "textEditShippedDate";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditShippedDate, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditShippedDate, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditShippedDate, true);
            this.textEditShippedDate.Size = new System.Drawing.Size(85, 20);
            this.textEditShippedDate.StyleController = this.layoutControlOclcRequest;
            this.textEditShippedDate.TabIndex = 49;
            this.oclcStatusExtenderProvider.SetWillSupply(this.textEditShippedDate, true);
            // 
            // textEditLendingChargeAmount
            // 
            this.textEditLendingChargeAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "LendingCharges.Amount", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditLendingChargeAmount, true);
            this.textEditLendingChargeAmount.Location = new System.Drawing.Point(342, 458);
            this.textEditLendingChargeAmount.Name = "textEditLendingChargeAmount";
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditLendingChargeAmount, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditLendingChargeAmount, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditLendingChargeAmount, true);
            this.textEditLendingChargeAmount.Size = new System.Drawing.Size(98, 20);
            this.textEditLendingChargeAmount.StyleController = this.layoutControlOclcRequest;
            this.textEditLendingChargeAmount.TabIndex = 47;
            this.oclcStatusExtenderProvider.SetWillSupply(this.textEditLendingChargeAmount, true);
            this.textEditLendingChargeAmount.EditValueChanged += new System.EventHandler(this.textEditLendingChargeAmount_EditValueChanged);
            // 
            // textEditReturnVia
            // 
            this.textEditReturnVia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnVia", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditReturnVia, true);
            this.textEditReturnVia.Location = new System.Drawing.Point(116, 458);
            this.textEditReturnVia.Name = "textEditReturnVia";
            this.oclcStatusExtenderProvider.SetNoRenewal(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetNotReceived(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnVia, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetRecalled(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetReceived(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetRenewalOk(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetRenewalRequest(this.textEditReturnVia, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditReturnVia, true);
            this.textEditReturnVia.Size = new System.Drawing.Size(115, 20);
            this.textEditReturnVia.StyleController = this.layoutControlOclcRequest;
            this.textEditReturnVia.TabIndex = 46;
            this.oclcStatusExtenderProvider.SetWillSupply(this.textEditReturnVia, true);
            // 
            // textEditReturnToAddress1
            // 
            this.textEditReturnToAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemRequestBindingSource, "ReturnToAddress1", true));
            this.oclcStatusExtenderProvider.SetLending(this.textEditReturnToAddress1, true);
            this.textEditReturnToAddress1.Location = new System.Drawing.Point(116, 366);
            this.textEditReturnToAddress1.Name = "textEditReturnToAddress1";
            this.oclcStatusExtenderProvider.SetNoRenewal(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetNotReceived(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetProviderEnabled(this.textEditReturnToAddress1, true);
            this.modifiedFieldExtenderProvider.SetProviderEnabled(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetRecalled(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetReceived(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetRenewalOk(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetRenewalRequest(this.textEditReturnToAddress1, true);
            this.oclcStatusExtenderProvider.SetShipped(this.textEditReturnToAddress1, true);
            this.textEditReturnToAddress1.Size = new System.Drawing.Size(737, 20);
        }

        #endregion

    }
}
