using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client
{
	partial class FormLenderSelection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLenderSelection));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageLenderSelection = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLenderSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlLenderSelection = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCourierInfo = new DevExpress.XtraEditors.TextEdit();
            this.lenderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxEditLoanBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditLendingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDefaultShippingArticle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.libraryNotes = new RalbeTec.ILLiad.Client.Controls.LibraryNotes();
            this.comboBoxEditDefaultShippingLoan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonEditBillTo = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditRequestOdyssey = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditRequestEMail = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditRequestFax = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditShipTo = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditSymbol = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlAddresses = new DevExpress.XtraGrid.GridControl();
            this.gridViewAddresses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkedListBoxControlGroups = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkEditCopyrightPayer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDoclineEFTS = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOverrideIFM = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlAdditionalInformation = new DevExpress.XtraEditors.PanelControl();
            this.memoEditRequest = new DevExpress.XtraEditors.MemoEdit();
            this.requestIsoTracking = new RalbeTec.ILLiad.Client.Controls.RequestIsoTracking();
            this.checkEditPriorityShipping = new DevExpress.XtraEditors.CheckEdit();
            this.textEditBillingMethod = new DevExpress.XtraEditors.TextEdit();
            this.textEditCopyCharge = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoanCharge = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditArticleBillingCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBillingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditAriel = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddressOdyssey = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddressFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEditBillingAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditBorrowingDeptEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditShippingAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddressNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupLenderSelection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAddress = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddressNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddressFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddressOdyssey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAriel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddress3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingAddress4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoanCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPriorityShipping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOverrideIFM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyrightPayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDoclineEFTS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultShippingOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultShippingMethodArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddressEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLendingDeptEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoanBillingCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillingMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCourierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdditionalInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddressGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRequest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdyssey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestEMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupNotesGroups = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLibraryNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.isoImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler(this.components);
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderSelection)).BeginInit();
            this.layoutControlLenderSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoanBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingLoan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestOdyssey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyrightPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoclineEFTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIFM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdditionalInformation)).BeginInit();
            this.panelControlAdditionalInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorityShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoanCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArticleBillingCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAriel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressOdyssey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingDeptEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLenderSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressOdyssey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAriel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorityShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIFM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoclineEFTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingMethodArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingDeptEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanBillingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCourierInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdyssey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotesGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isoImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Client32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSelect,
            this.barButtonItemAdd,
            this.barButtonItemUpdate,
            this.barButtonSubmitFeedback});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageLenderSelection});
            this.ribbon.Size = new System.Drawing.Size(990, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItemSelect
            // 
            this.barButtonItemSelect.Caption = "Select";
            this.barButtonItemSelect.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Open32;
            this.barButtonItemSelect.Id = 1;
            this.barButtonItemSelect.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Open32;
            this.barButtonItemSelect.Name = "barButtonItemSelect";
            toolTipTitleItem1.Text = "Select";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItemSelect.SuperTip = superToolTip1;
            this.barButtonItemSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelect_ItemClick);
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "Add";
            this.barButtonItemAdd.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add16;
            this.barButtonItemAdd.Id = 2;
            this.barButtonItemAdd.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add32;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            toolTipTitleItem2.Text = "Add";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItemAdd.SuperTip = superToolTip2;
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            this.barButtonItemUpdate.Caption = "Update";
            this.barButtonItemUpdate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonItemUpdate.Id = 3;
            this.barButtonItemUpdate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            toolTipTitleItem3.Text = "Update";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonItemUpdate.SuperTip = superToolTip3;
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 5;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipTitleItem4.Text = "Save Feedback";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save Feedback";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem1);
            this.barButtonSubmitFeedback.SuperTip = superToolTip4;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // ribbonPageLenderSelection
            // 
            this.ribbonPageLenderSelection.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLenderSelection});
            this.ribbonPageLenderSelection.KeyTip = "L";
            this.ribbonPageLenderSelection.Name = "ribbonPageLenderSelection";
            this.ribbonPageLenderSelection.Text = "Lender Selection";
            // 
            // ribbonPageGroupLenderSelection
            // 
            this.ribbonPageGroupLenderSelection.ItemLinks.Add(this.barButtonItemSelect, "S");
            this.ribbonPageGroupLenderSelection.ItemLinks.Add(this.barButtonItemAdd, "A");
            this.ribbonPageGroupLenderSelection.ItemLinks.Add(this.barButtonItemUpdate, "U");
            this.ribbonPageGroupLenderSelection.KeyTip = "P";
            this.ribbonPageGroupLenderSelection.Name = "ribbonPageGroupLenderSelection";
            this.ribbonPageGroupLenderSelection.ShowCaptionButton = false;
            this.ribbonPageGroupLenderSelection.Text = "Process";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 718);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(990, 31);
            this.ribbonStatusBar.Visible = false;
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.layoutControlLenderSelection);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 143);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(990, 575);
            this.clientPanel.TabIndex = 2;
            // 
            // layoutControlLenderSelection
            // 
            this.layoutControlLenderSelection.AllowCustomization = false;
            this.layoutControlLenderSelection.Controls.Add(this.textEditCourierInfo);
            this.layoutControlLenderSelection.Controls.Add(this.comboBoxEditLoanBillingCategory);
            this.layoutControlLenderSelection.Controls.Add(this.textEditLendingDeptEmail);
            this.layoutControlLenderSelection.Controls.Add(this.comboBoxEditDefaultShippingArticle);
            this.layoutControlLenderSelection.Controls.Add(this.libraryNotes);
            this.layoutControlLenderSelection.Controls.Add(this.comboBoxEditDefaultShippingLoan);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditBillTo);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditRequestOdyssey);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditRequestEMail);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditRequestFax);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditShipTo);
            this.layoutControlLenderSelection.Controls.Add(this.buttonEditSymbol);
            this.layoutControlLenderSelection.Controls.Add(this.gridControlAddresses);
            this.layoutControlLenderSelection.Controls.Add(this.checkedListBoxControlGroups);
            this.layoutControlLenderSelection.Controls.Add(this.checkEditCopyrightPayer);
            this.layoutControlLenderSelection.Controls.Add(this.checkEditDoclineEFTS);
            this.layoutControlLenderSelection.Controls.Add(this.checkEditOverrideIFM);
            this.layoutControlLenderSelection.Controls.Add(this.panelControlAdditionalInformation);
            this.layoutControlLenderSelection.Controls.Add(this.checkEditPriorityShipping);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBillingMethod);
            this.layoutControlLenderSelection.Controls.Add(this.textEditCopyCharge);
            this.layoutControlLenderSelection.Controls.Add(this.textEditLoanCharge);
            this.layoutControlLenderSelection.Controls.Add(this.comboBoxEditArticleBillingCategory);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBillingAddress4);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBillingAddress3);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBillingAddress2);
            this.layoutControlLenderSelection.Controls.Add(this.textEditAriel);
            this.layoutControlLenderSelection.Controls.Add(this.textEditAddressOdyssey);
            this.layoutControlLenderSelection.Controls.Add(this.textEditAddressFax);
            this.layoutControlLenderSelection.Controls.Add(this.textEditPhone);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBillingAddress);
            this.layoutControlLenderSelection.Controls.Add(this.textEditBorrowingDeptEmail);
            this.layoutControlLenderSelection.Controls.Add(this.textEditShippingAddress4);
            this.layoutControlLenderSelection.Controls.Add(this.textEditShippingAddress3);
            this.layoutControlLenderSelection.Controls.Add(this.textEditShippingAddress2);
            this.layoutControlLenderSelection.Controls.Add(this.textEditShippingAddress);
            this.layoutControlLenderSelection.Controls.Add(this.textEditAddressNumber);
            this.layoutControlLenderSelection.Controls.Add(this.textEditLibraryName);
            this.layoutControlLenderSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlLenderSelection.Location = new System.Drawing.Point(0, 0);
            this.layoutControlLenderSelection.Name = "layoutControlLenderSelection";
            this.layoutControlLenderSelection.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(954, 614, 687, 602);
            this.layoutControlLenderSelection.Root = this.layoutControlGroupLenderSelection;
            this.layoutControlLenderSelection.Size = new System.Drawing.Size(990, 575);
            this.layoutControlLenderSelection.TabIndex = 0;
            this.layoutControlLenderSelection.Text = "Lender Selection Layout";
            // 
            // textEditCourierInfo
            // 
            this.textEditCourierInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CourierInfo", true));
            this.textEditCourierInfo.Location = new System.Drawing.Point(148, 479);
            this.textEditCourierInfo.MenuManager = this.ribbon;
            this.textEditCourierInfo.Name = "textEditCourierInfo";
            this.textEditCourierInfo.Size = new System.Drawing.Size(531, 20);
            this.textEditCourierInfo.StyleController = this.layoutControlLenderSelection;
            this.textEditCourierInfo.TabIndex = 43;
            // 
            // lenderBindingSource
            // 
            this.lenderBindingSource.DataSource = typeof(RalbeTec.ILLiad.Client.Lender);
            // 
            // comboBoxEditLoanBillingCategory
            // 
            this.comboBoxEditLoanBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LoanBillingCategory", true));
            this.comboBoxEditLoanBillingCategory.Location = new System.Drawing.Point(470, 502);
            this.comboBoxEditLoanBillingCategory.MenuManager = this.ribbon;
            this.comboBoxEditLoanBillingCategory.Name = "comboBoxEditLoanBillingCategory";
            this.comboBoxEditLoanBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLoanBillingCategory.Size = new System.Drawing.Size(209, 20);
            this.comboBoxEditLoanBillingCategory.StyleController = this.layoutControlLenderSelection;
            this.comboBoxEditLoanBillingCategory.TabIndex = 42;
            // 
            // textEditLendingDeptEmail
            // 
            this.textEditLendingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LendingDeptEmail", true));
            this.textEditLendingDeptEmail.Location = new System.Drawing.Point(474, 295);
            this.textEditLendingDeptEmail.MenuManager = this.ribbon;
            this.textEditLendingDeptEmail.Name = "textEditLendingDeptEmail";
            this.textEditLendingDeptEmail.Size = new System.Drawing.Size(205, 20);
            this.textEditLendingDeptEmail.StyleController = this.layoutControlLenderSelection;
            this.textEditLendingDeptEmail.TabIndex = 41;
            // 
            // comboBoxEditDefaultShippingArticle
            // 
            this.comboBoxEditDefaultShippingArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "DefaultShippingMethodArticle", true));
            this.comboBoxEditDefaultShippingArticle.Location = new System.Drawing.Point(474, 318);
            this.comboBoxEditDefaultShippingArticle.MenuManager = this.ribbon;
            this.comboBoxEditDefaultShippingArticle.Name = "comboBoxEditDefaultShippingArticle";
            this.comboBoxEditDefaultShippingArticle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDefaultShippingArticle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDefaultShippingArticle.Size = new System.Drawing.Size(205, 20);
            this.comboBoxEditDefaultShippingArticle.StyleController = this.layoutControlLenderSelection;
            this.comboBoxEditDefaultShippingArticle.TabIndex = 39;
            // 
            // libraryNotes
            // 
            this.libraryNotes.addressNumber = -1;
            this.libraryNotes.Location = new System.Drawing.Point(700, 191);
            this.libraryNotes.Name = "libraryNotes";
            this.libraryNotes.Size = new System.Drawing.Size(273, 168);
            this.libraryNotes.Symbol = "";
            this.libraryNotes.TabIndex = 38;
            this.libraryNotes.NoteCountChanged += new RalbeTec.ILLiad.Client.Controls.NoteCountChangedEventHandler(this.libraryNotes_NoteCountChanged);
            // 
            // comboBoxEditDefaultShippingLoan
            // 
            this.comboBoxEditDefaultShippingLoan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "DefaultShippingMethodLoan", true));
            this.comboBoxEditDefaultShippingLoan.Location = new System.Drawing.Point(148, 318);
            this.comboBoxEditDefaultShippingLoan.MenuManager = this.ribbon;
            this.comboBoxEditDefaultShippingLoan.Name = "comboBoxEditDefaultShippingLoan";
            this.comboBoxEditDefaultShippingLoan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDefaultShippingLoan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDefaultShippingLoan.Size = new System.Drawing.Size(184, 20);
            this.comboBoxEditDefaultShippingLoan.StyleController = this.layoutControlLenderSelection;
            this.comboBoxEditDefaultShippingLoan.TabIndex = 37;
            // 
            // buttonEditBillTo
            // 
            this.buttonEditBillTo.Location = new System.Drawing.Point(148, 78);
            this.buttonEditBillTo.Name = "buttonEditBillTo";
            this.buttonEditBillTo.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditBillTo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditBillTo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditBillTo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditBillTo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditBillTo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditBillTo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEditBillTo.Properties.ReadOnly = true;
            this.buttonEditBillTo.Size = new System.Drawing.Size(531, 22);
            this.buttonEditBillTo.StyleController = this.layoutControlLenderSelection;
            this.buttonEditBillTo.TabIndex = 36;
            this.buttonEditBillTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditBillTo_ButtonClick);
            // 
            // buttonEditRequestOdyssey
            // 
            this.buttonEditRequestOdyssey.Location = new System.Drawing.Point(148, 128);
            this.buttonEditRequestOdyssey.Name = "buttonEditRequestOdyssey";
            this.buttonEditRequestOdyssey.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditRequestOdyssey.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditRequestOdyssey.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditRequestOdyssey.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditRequestOdyssey.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditRequestOdyssey.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditRequestOdyssey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditRequestOdyssey.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.buttonEditRequestOdyssey.Properties.ReadOnly = true;
            this.buttonEditRequestOdyssey.Size = new System.Drawing.Size(184, 22);
            this.buttonEditRequestOdyssey.StyleController = this.layoutControlLenderSelection;
            this.buttonEditRequestOdyssey.TabIndex = 35;
            this.buttonEditRequestOdyssey.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRequestOdyssey_ButtonClick);
            // 
            // buttonEditRequestEMail
            // 
            this.buttonEditRequestEMail.Location = new System.Drawing.Point(148, 103);
            this.buttonEditRequestEMail.Name = "buttonEditRequestEMail";
            this.buttonEditRequestEMail.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditRequestEMail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditRequestEMail.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditRequestEMail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditRequestEMail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditRequestEMail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditRequestEMail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditRequestEMail.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.buttonEditRequestEMail.Properties.ReadOnly = true;
            this.buttonEditRequestEMail.Size = new System.Drawing.Size(531, 22);
            this.buttonEditRequestEMail.StyleController = this.layoutControlLenderSelection;
            this.buttonEditRequestEMail.TabIndex = 34;
            this.buttonEditRequestEMail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRequestEMail_ButtonClick);
            // 
            // buttonEditRequestFax
            // 
            this.buttonEditRequestFax.Location = new System.Drawing.Point(474, 128);
            this.buttonEditRequestFax.Name = "buttonEditRequestFax";
            this.buttonEditRequestFax.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditRequestFax.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditRequestFax.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditRequestFax.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditRequestFax.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditRequestFax.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditRequestFax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditRequestFax.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.buttonEditRequestFax.Properties.ReadOnly = true;
            this.buttonEditRequestFax.Size = new System.Drawing.Size(205, 22);
            this.buttonEditRequestFax.StyleController = this.layoutControlLenderSelection;
            this.buttonEditRequestFax.TabIndex = 33;
            this.buttonEditRequestFax.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRequestFax_ButtonClick);
            // 
            // buttonEditShipTo
            // 
            this.buttonEditShipTo.Location = new System.Drawing.Point(148, 53);
            this.buttonEditShipTo.Name = "buttonEditShipTo";
            this.buttonEditShipTo.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditShipTo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditShipTo.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditShipTo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditShipTo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditShipTo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditShipTo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.buttonEditShipTo.Properties.ReadOnly = true;
            this.buttonEditShipTo.Size = new System.Drawing.Size(531, 22);
            this.buttonEditShipTo.StyleController = this.layoutControlLenderSelection;
            this.buttonEditShipTo.TabIndex = 32;
            this.buttonEditShipTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditShipTo_ButtonClick);
            // 
            // buttonEditSymbol
            // 
            this.buttonEditSymbol.Location = new System.Drawing.Point(148, 28);
            this.buttonEditSymbol.Name = "buttonEditSymbol";
            this.buttonEditSymbol.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditSymbol.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.buttonEditSymbol.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditSymbol.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditSymbol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditSymbol.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            toolTipTitleItem5.Text = "Policies Directory";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Show the OCLC Policies Directory for this symbol.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem2);
            this.buttonEditSymbol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditSymbol.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, superToolTip5, true)});
            this.buttonEditSymbol.Properties.ReadOnly = true;
            this.buttonEditSymbol.Size = new System.Drawing.Size(531, 22);
            this.buttonEditSymbol.StyleController = this.layoutControlLenderSelection;
            this.buttonEditSymbol.TabIndex = 31;
            this.buttonEditSymbol.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditSymbol_ButtonClick);
            // 
            // gridControlAddresses
            // 
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlAddresses, true);
            this.gridControlAddresses.Location = new System.Drawing.Point(688, 5);
            this.gridControlAddresses.MainView = this.gridViewAddresses;
            this.gridControlAddresses.Name = "gridControlAddresses";
            this.gridControlAddresses.Size = new System.Drawing.Size(297, 149);
            this.gridControlAddresses.TabIndex = 30;
            this.gridControlAddresses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAddresses});
            // 
            // gridViewAddresses
            // 
            this.gridViewAddresses.GridControl = this.gridControlAddresses;
            this.gridViewAddresses.Name = "gridViewAddresses";
            this.gridViewAddresses.OptionsBehavior.Editable = false;
            this.gridViewAddresses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAddresses.OptionsView.ColumnAutoWidth = false;
            this.gridViewAddresses.OptionsView.ShowGroupPanel = false;
            this.gridViewAddresses.OptionsView.ShowIndicator = false;
            this.gridViewAddresses.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAddresses_FocusedRowChanged);
            // 
            // checkedListBoxControlGroups
            // 
            this.checkedListBoxControlGroups.Location = new System.Drawing.Point(698, 189);
            this.checkedListBoxControlGroups.Name = "checkedListBoxControlGroups";
            this.checkedListBoxControlGroups.Size = new System.Drawing.Size(277, 172);
            this.checkedListBoxControlGroups.StyleController = this.layoutControlLenderSelection;
            this.checkedListBoxControlGroups.TabIndex = 28;
            // 
            // checkEditCopyrightPayer
            // 
            this.checkEditCopyrightPayer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CopyrightPayer", true));
            this.checkEditCopyrightPayer.Location = new System.Drawing.Point(154, 549);
            this.checkEditCopyrightPayer.Name = "checkEditCopyrightPayer";
            this.checkEditCopyrightPayer.Properties.Caption = "Copyright Payer";
            this.checkEditCopyrightPayer.Size = new System.Drawing.Size(102, 19);
            this.checkEditCopyrightPayer.StyleController = this.layoutControlLenderSelection;
            this.checkEditCopyrightPayer.TabIndex = 27;
            // 
            // checkEditDoclineEFTS
            // 
            this.checkEditDoclineEFTS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Efts", true));
            this.checkEditDoclineEFTS.Location = new System.Drawing.Point(260, 549);
            this.checkEditDoclineEFTS.Name = "checkEditDoclineEFTS";
            this.checkEditDoclineEFTS.Properties.Caption = "Docline EFTS";
            this.checkEditDoclineEFTS.Size = new System.Drawing.Size(84, 19);
            this.checkEditDoclineEFTS.StyleController = this.layoutControlLenderSelection;
            this.checkEditDoclineEFTS.TabIndex = 26;
            // 
            // checkEditOverrideIFM
            // 
            this.checkEditOverrideIFM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "OverrideIfm", true));
            this.checkEditOverrideIFM.Location = new System.Drawing.Point(348, 549);
            this.checkEditOverrideIFM.Name = "checkEditOverrideIFM";
            this.checkEditOverrideIFM.Properties.Caption = "Override IFM";
            this.checkEditOverrideIFM.Size = new System.Drawing.Size(331, 19);
            this.checkEditOverrideIFM.StyleController = this.layoutControlLenderSelection;
            this.checkEditOverrideIFM.TabIndex = 25;
            // 
            // panelControlAdditionalInformation
            // 
            this.panelControlAdditionalInformation.Controls.Add(this.memoEditRequest);
            this.panelControlAdditionalInformation.Controls.Add(this.requestIsoTracking);
            this.panelControlAdditionalInformation.Location = new System.Drawing.Point(688, 375);
            this.panelControlAdditionalInformation.Name = "panelControlAdditionalInformation";
            this.panelControlAdditionalInformation.Size = new System.Drawing.Size(297, 197);
            this.panelControlAdditionalInformation.TabIndex = 29;
            // 
            // memoEditRequest
            // 
            this.memoEditRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditRequest.Location = new System.Drawing.Point(2, 2);
            this.memoEditRequest.Name = "memoEditRequest";
            this.memoEditRequest.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditRequest.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditRequest.Properties.ReadOnly = true;
            this.memoEditRequest.Size = new System.Drawing.Size(293, 193);
            this.memoEditRequest.TabIndex = 0;
            // 
            // requestIsoTracking
            // 
            this.requestIsoTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestIsoTracking.Location = new System.Drawing.Point(2, 2);
            this.requestIsoTracking.Name = "requestIsoTracking";
            this.requestIsoTracking.Size = new System.Drawing.Size(293, 193);
            this.requestIsoTracking.TabIndex = 1;
            this.requestIsoTracking.Transaction = null;
            // 
            // checkEditPriorityShipping
            // 
            this.checkEditPriorityShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "PriorityShipping", true));
            this.checkEditPriorityShipping.Location = new System.Drawing.Point(10, 549);
            this.checkEditPriorityShipping.Name = "checkEditPriorityShipping";
            this.checkEditPriorityShipping.Properties.Caption = "Priority Shipping";
            this.checkEditPriorityShipping.Size = new System.Drawing.Size(140, 19);
            this.checkEditPriorityShipping.StyleController = this.layoutControlLenderSelection;
            this.checkEditPriorityShipping.TabIndex = 23;
            // 
            // textEditBillingMethod
            // 
            this.textEditBillingMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingMethod", true));
            this.textEditBillingMethod.Location = new System.Drawing.Point(148, 526);
            this.textEditBillingMethod.Name = "textEditBillingMethod";
            this.textEditBillingMethod.Size = new System.Drawing.Size(104, 20);
            this.textEditBillingMethod.StyleController = this.layoutControlLenderSelection;
            this.textEditBillingMethod.TabIndex = 22;
            // 
            // textEditCopyCharge
            // 
            this.textEditCopyCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "CopyCharge", true));
            this.textEditCopyCharge.Location = new System.Drawing.Point(605, 526);
            this.textEditCopyCharge.Name = "textEditCopyCharge";
            this.textEditCopyCharge.Size = new System.Drawing.Size(74, 20);
            this.textEditCopyCharge.StyleController = this.layoutControlLenderSelection;
            this.textEditCopyCharge.TabIndex = 21;
            // 
            // textEditLoanCharge
            // 
            this.textEditLoanCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LoanCharge", true));
            this.textEditLoanCharge.Location = new System.Drawing.Point(394, 526);
            this.textEditLoanCharge.Name = "textEditLoanCharge";
            this.textEditLoanCharge.Size = new System.Drawing.Size(69, 20);
            this.textEditLoanCharge.StyleController = this.layoutControlLenderSelection;
            this.textEditLoanCharge.TabIndex = 20;
            // 
            // comboBoxEditArticleBillingCategory
            // 
            this.comboBoxEditArticleBillingCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArticleBillingCategory", true));
            this.comboBoxEditArticleBillingCategory.Location = new System.Drawing.Point(148, 502);
            this.comboBoxEditArticleBillingCategory.Name = "comboBoxEditArticleBillingCategory";
            this.comboBoxEditArticleBillingCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditArticleBillingCategory.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEditArticleBillingCategory.StyleController = this.layoutControlLenderSelection;
            this.comboBoxEditArticleBillingCategory.TabIndex = 19;
            // 
            // textEditBillingAddress4
            // 
            this.textEditBillingAddress4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress4", true));
            this.textEditBillingAddress4.Location = new System.Drawing.Point(148, 456);
            this.textEditBillingAddress4.Name = "textEditBillingAddress4";
            this.textEditBillingAddress4.Size = new System.Drawing.Size(531, 20);
            this.textEditBillingAddress4.StyleController = this.layoutControlLenderSelection;
            this.textEditBillingAddress4.TabIndex = 18;
            // 
            // textEditBillingAddress3
            // 
            this.textEditBillingAddress3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress3", true));
            this.textEditBillingAddress3.Location = new System.Drawing.Point(148, 433);
            this.textEditBillingAddress3.Name = "textEditBillingAddress3";
            this.textEditBillingAddress3.Size = new System.Drawing.Size(531, 20);
            this.textEditBillingAddress3.StyleController = this.layoutControlLenderSelection;
            this.textEditBillingAddress3.TabIndex = 17;
            // 
            // textEditBillingAddress2
            // 
            this.textEditBillingAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress2", true));
            this.textEditBillingAddress2.Location = new System.Drawing.Point(148, 410);
            this.textEditBillingAddress2.Name = "textEditBillingAddress2";
            this.textEditBillingAddress2.Size = new System.Drawing.Size(531, 20);
            this.textEditBillingAddress2.StyleController = this.layoutControlLenderSelection;
            this.textEditBillingAddress2.TabIndex = 16;
            // 
            // textEditAriel
            // 
            this.textEditAriel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "ArielAddress", true));
            this.textEditAriel.Location = new System.Drawing.Point(474, 364);
            this.textEditAriel.Name = "textEditAriel";
            this.textEditAriel.Size = new System.Drawing.Size(205, 20);
            this.textEditAriel.StyleController = this.layoutControlLenderSelection;
            this.textEditAriel.TabIndex = 14;
            // 
            // textEditAddressOdyssey
            // 
            this.textEditAddressOdyssey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "OdysseyAddress", true));
            this.textEditAddressOdyssey.Location = new System.Drawing.Point(148, 364);
            this.textEditAddressOdyssey.Name = "textEditAddressOdyssey";
            this.textEditAddressOdyssey.Size = new System.Drawing.Size(184, 20);
            this.textEditAddressOdyssey.StyleController = this.layoutControlLenderSelection;
            this.textEditAddressOdyssey.TabIndex = 13;
            // 
            // textEditAddressFax
            // 
            this.textEditAddressFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Fax", true));
            this.textEditAddressFax.Location = new System.Drawing.Point(474, 341);
            this.textEditAddressFax.Name = "textEditAddressFax";
            this.textEditAddressFax.Size = new System.Drawing.Size(205, 20);
            this.textEditAddressFax.StyleController = this.layoutControlLenderSelection;
            this.textEditAddressFax.TabIndex = 12;
            // 
            // textEditPhone
            // 
            this.textEditPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Phone", true));
            this.textEditPhone.Location = new System.Drawing.Point(148, 341);
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.Size = new System.Drawing.Size(184, 20);
            this.textEditPhone.StyleController = this.layoutControlLenderSelection;
            this.textEditPhone.TabIndex = 11;
            // 
            // textEditBillingAddress
            // 
            this.textEditBillingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BillingAddress1", true));
            this.textEditBillingAddress.Location = new System.Drawing.Point(148, 387);
            this.textEditBillingAddress.Name = "textEditBillingAddress";
            this.textEditBillingAddress.Size = new System.Drawing.Size(531, 20);
            this.textEditBillingAddress.StyleController = this.layoutControlLenderSelection;
            this.textEditBillingAddress.TabIndex = 15;
            // 
            // textEditBorrowingDeptEmail
            // 
            this.textEditBorrowingDeptEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "BorrowingDeptEmail", true));
            this.textEditBorrowingDeptEmail.Location = new System.Drawing.Point(148, 295);
            this.textEditBorrowingDeptEmail.Name = "textEditBorrowingDeptEmail";
            this.textEditBorrowingDeptEmail.Size = new System.Drawing.Size(184, 20);
            this.textEditBorrowingDeptEmail.StyleController = this.layoutControlLenderSelection;
            this.textEditBorrowingDeptEmail.TabIndex = 10;
            // 
            // textEditShippingAddress4
            // 
            this.textEditShippingAddress4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address4", true));
            this.textEditShippingAddress4.Location = new System.Drawing.Point(148, 272);
            this.textEditShippingAddress4.Name = "textEditShippingAddress4";
            this.textEditShippingAddress4.Size = new System.Drawing.Size(531, 20);
            this.textEditShippingAddress4.StyleController = this.layoutControlLenderSelection;
            this.textEditShippingAddress4.TabIndex = 9;
            // 
            // textEditShippingAddress3
            // 
            this.textEditShippingAddress3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address3", true));
            this.textEditShippingAddress3.Location = new System.Drawing.Point(148, 249);
            this.textEditShippingAddress3.Name = "textEditShippingAddress3";
            this.textEditShippingAddress3.Size = new System.Drawing.Size(531, 20);
            this.textEditShippingAddress3.StyleController = this.layoutControlLenderSelection;
            this.textEditShippingAddress3.TabIndex = 8;
            // 
            // textEditShippingAddress2
            // 
            this.textEditShippingAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address2", true));
            this.textEditShippingAddress2.Location = new System.Drawing.Point(148, 226);
            this.textEditShippingAddress2.Name = "textEditShippingAddress2";
            this.textEditShippingAddress2.Size = new System.Drawing.Size(531, 20);
            this.textEditShippingAddress2.StyleController = this.layoutControlLenderSelection;
            this.textEditShippingAddress2.TabIndex = 7;
            // 
            // textEditShippingAddress
            // 
            this.textEditShippingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "Address1", true));
            this.textEditShippingAddress.Location = new System.Drawing.Point(148, 203);
            this.textEditShippingAddress.Name = "textEditShippingAddress";
            this.textEditShippingAddress.Size = new System.Drawing.Size(531, 20);
            this.textEditShippingAddress.StyleController = this.layoutControlLenderSelection;
            this.textEditShippingAddress.TabIndex = 6;
            this.textEditShippingAddress.PropertiesChanged += new System.EventHandler(this.textEditShippingAddress_PropertiesChanged);
            this.textEditShippingAddress.EditValueChanged += new System.EventHandler(this.textEditShippingAddress_EditValueChanged);
            // 
            // textEditAddressNumber
            // 
            this.textEditAddressNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "AddressNumber", true));
            this.textEditAddressNumber.Location = new System.Drawing.Point(602, 180);
            this.textEditAddressNumber.Name = "textEditAddressNumber";
            this.textEditAddressNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditAddressNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditAddressNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditAddressNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditAddressNumber.Properties.ReadOnly = true;
            this.textEditAddressNumber.Size = new System.Drawing.Size(77, 20);
            this.textEditAddressNumber.StyleController = this.layoutControlLenderSelection;
            this.textEditAddressNumber.TabIndex = 5;
            this.textEditAddressNumber.PropertiesChanged += new System.EventHandler(this.textEditAddressNumber_PropertiesChanged);
            this.textEditAddressNumber.EditValueChanged += new System.EventHandler(this.textEditAddressNumber_EditValueChanged);
            // 
            // textEditLibraryName
            // 
            this.textEditLibraryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LibraryName", true));
            this.textEditLibraryName.Location = new System.Drawing.Point(148, 180);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.textEditLibraryName.Size = new System.Drawing.Size(312, 20);
            this.textEditLibraryName.StyleController = this.layoutControlLenderSelection;
            this.textEditLibraryName.TabIndex = 4;
            this.textEditLibraryName.PropertiesChanged += new System.EventHandler(this.textEditLibraryName_PropertiesChanged);
            this.textEditLibraryName.EditValueChanged += new System.EventHandler(this.textEditLibraryName_EditValueChanged);
            // 
            // layoutControlGroupLenderSelection
            // 
            this.layoutControlGroupLenderSelection.CustomizationFormText = "layoutControlGroupLenderSelection";
            this.layoutControlGroupLenderSelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAddress,
            this.layoutControlItemAdditionalInfo,
            this.layoutControlItemAddressGrid,
            this.layoutControlGroupRequest,
            this.tabbedControlGroupNotesGroups});
            this.layoutControlGroupLenderSelection.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLenderSelection.Name = "Root";
            this.layoutControlGroupLenderSelection.OptionsItemText.AlignControlsWithHiddenText = true;
            this.layoutControlGroupLenderSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupLenderSelection.Size = new System.Drawing.Size(990, 575);
            this.layoutControlGroupLenderSelection.TextVisible = false;
            // 
            // layoutControlGroupAddress
            // 
            this.layoutControlGroupAddress.CustomizationFormText = "Address Group";
            this.layoutControlGroupAddress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLibraryName,
            this.layoutControlItemAddressNumber,
            this.layoutControlItemShippingAddress,
            this.layoutControlItemShippingAddress2,
            this.layoutControlItemShippingAddress3,
            this.layoutControlItemShippingAddress4,
            this.layoutControlItemPhone,
            this.layoutControlItemAddressFax,
            this.layoutControlItemAddressOdyssey,
            this.layoutControlItemAriel,
            this.layoutControlItemBillingAddress,
            this.layoutControlItemBillingAddress2,
            this.layoutControlItemBillingAddress3,
            this.layoutControlItemBillingAddress4,
            this.layoutControlItemArticleBillingCategory,
            this.layoutControlItemLoanCharge,
            this.layoutControlItemCopyCharge,
            this.layoutControlItemPriorityShipping,
            this.layoutControlItemOverrideIFM,
            this.layoutControlItemCopyrightPayer,
            this.layoutControlItemDoclineEFTS,
            this.layoutControlItemDefaultShippingOption,
            this.layoutControlItemDefaultShippingMethodArticle,
            this.layoutControlItemAddressEMail,
            this.layoutControlItemLendingDeptEmail,
            this.layoutControlItemLoanBillingCategory,
            this.layoutControlItemBillingMethod,
            this.layoutControlCourierInfo});
            this.layoutControlGroupAddress.Location = new System.Drawing.Point(0, 152);
            this.layoutControlGroupAddress.Name = "layoutControlGroupAddress";
            this.layoutControlGroupAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupAddress.Size = new System.Drawing.Size(683, 418);
            this.layoutControlGroupAddress.Text = "Address";
            // 
            // layoutControlItemLibraryName
            // 
            this.layoutControlItemLibraryName.Control = this.textEditLibraryName;
            this.layoutControlItemLibraryName.CustomizationFormText = "Library Name";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLibraryName, "LibraryName");
            this.layoutControlItemLibraryName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLibraryName.Name = "layoutControlItemLibraryName";
            this.layoutControlItemLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLibraryName.Size = new System.Drawing.Size(454, 23);
            this.layoutControlItemLibraryName.Text = "Library Name";
            this.layoutControlItemLibraryName.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAddressNumber
            // 
            this.layoutControlItemAddressNumber.Control = this.textEditAddressNumber;
            this.layoutControlItemAddressNumber.CustomizationFormText = "Address Number";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressNumber, "AddressNumber");
            this.layoutControlItemAddressNumber.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItemAddressNumber.Name = "layoutControlItemAddressNumber";
            this.layoutControlItemAddressNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressNumber.Size = new System.Drawing.Size(219, 23);
            this.layoutControlItemAddressNumber.Text = "Address Number";
            this.layoutControlItemAddressNumber.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemShippingAddress
            // 
            this.layoutControlItemShippingAddress.Control = this.textEditShippingAddress;
            this.layoutControlItemShippingAddress.CustomizationFormText = "Shipping Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress, "Address1");
            this.layoutControlItemShippingAddress.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemShippingAddress.Name = "layoutControlItemShippingAddress";
            this.layoutControlItemShippingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemShippingAddress.Text = "Shipping Address";
            this.layoutControlItemShippingAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemShippingAddress2
            // 
            this.layoutControlItemShippingAddress2.Control = this.textEditShippingAddress2;
            this.layoutControlItemShippingAddress2.CustomizationFormText = "Shipping Address Two";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress2, "Address2");
            this.layoutControlItemShippingAddress2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemShippingAddress2.Name = "layoutControlItemShippingAddress2";
            this.layoutControlItemShippingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress2.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemShippingAddress2.Text = "Shipping Address Two";
            this.layoutControlItemShippingAddress2.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShippingAddress2.TextVisible = false;
            // 
            // layoutControlItemShippingAddress3
            // 
            this.layoutControlItemShippingAddress3.Control = this.textEditShippingAddress3;
            this.layoutControlItemShippingAddress3.CustomizationFormText = "Shipping Address Three";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress3, "Address3");
            this.layoutControlItemShippingAddress3.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemShippingAddress3.Name = "layoutControlItemShippingAddress3";
            this.layoutControlItemShippingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress3.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemShippingAddress3.Text = "Shipping Address Three";
            this.layoutControlItemShippingAddress3.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShippingAddress3.TextVisible = false;
            // 
            // layoutControlItemShippingAddress4
            // 
            this.layoutControlItemShippingAddress4.Control = this.textEditShippingAddress4;
            this.layoutControlItemShippingAddress4.CustomizationFormText = "Shipping Address Four";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShippingAddress4, "Address4");
            this.layoutControlItemShippingAddress4.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemShippingAddress4.Name = "layoutControlItemShippingAddress4";
            this.layoutControlItemShippingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShippingAddress4.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemShippingAddress4.Text = "Shipping Address Four";
            this.layoutControlItemShippingAddress4.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemShippingAddress4.TextVisible = false;
            // 
            // layoutControlItemPhone
            // 
            this.layoutControlItemPhone.Control = this.textEditPhone;
            this.layoutControlItemPhone.CustomizationFormText = "Phone";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPhone, "Phone");
            this.layoutControlItemPhone.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemPhone.Name = "layoutControlItemPhone";
            this.layoutControlItemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPhone.Size = new System.Drawing.Size(326, 23);
            this.layoutControlItemPhone.Text = "Phone";
            this.layoutControlItemPhone.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAddressFax
            // 
            this.layoutControlItemAddressFax.Control = this.textEditAddressFax;
            this.layoutControlItemAddressFax.CustomizationFormText = "Address Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressFax, "Fax");
            this.layoutControlItemAddressFax.Location = new System.Drawing.Point(326, 161);
            this.layoutControlItemAddressFax.Name = "layoutControlItemAddressFax";
            this.layoutControlItemAddressFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressFax.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItemAddressFax.Text = "Fax";
            this.layoutControlItemAddressFax.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAddressOdyssey
            // 
            this.layoutControlItemAddressOdyssey.Control = this.textEditAddressOdyssey;
            this.layoutControlItemAddressOdyssey.CustomizationFormText = "Address Odyssey";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressOdyssey, "OdysseyAddress");
            this.layoutControlItemAddressOdyssey.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItemAddressOdyssey.Name = "layoutControlItemAddressOdyssey";
            this.layoutControlItemAddressOdyssey.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressOdyssey.Size = new System.Drawing.Size(326, 23);
            this.layoutControlItemAddressOdyssey.Text = "Odyssey";
            this.layoutControlItemAddressOdyssey.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAriel
            // 
            this.layoutControlItemAriel.Control = this.textEditAriel;
            this.layoutControlItemAriel.CustomizationFormText = "Ariel";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAriel, "ArielAddress");
            this.layoutControlItemAriel.Location = new System.Drawing.Point(326, 184);
            this.layoutControlItemAriel.Name = "layoutControlItemAriel";
            this.layoutControlItemAriel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAriel.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItemAriel.Text = "Ariel";
            this.layoutControlItemAriel.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillingAddress
            // 
            this.layoutControlItemBillingAddress.Control = this.textEditBillingAddress;
            this.layoutControlItemBillingAddress.CustomizationFormText = "Billing Address";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddress, "BillingAddress1");
            this.layoutControlItemBillingAddress.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItemBillingAddress.Name = "layoutControlItemBillingAddress";
            this.layoutControlItemBillingAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddress.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemBillingAddress.Text = "Billing Address";
            this.layoutControlItemBillingAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillingAddress2
            // 
            this.layoutControlItemBillingAddress2.Control = this.textEditBillingAddress2;
            this.layoutControlItemBillingAddress2.CustomizationFormText = "Billing Address Two";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddress2, "BillingAddress2");
            this.layoutControlItemBillingAddress2.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItemBillingAddress2.Name = "layoutControlItemBillingAddress2";
            this.layoutControlItemBillingAddress2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddress2.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemBillingAddress2.Text = "Billing Address Two";
            this.layoutControlItemBillingAddress2.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddress2.TextVisible = false;
            // 
            // layoutControlItemBillingAddress3
            // 
            this.layoutControlItemBillingAddress3.Control = this.textEditBillingAddress3;
            this.layoutControlItemBillingAddress3.CustomizationFormText = "Billing Address Three";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddress3, "BillingAddress3");
            this.layoutControlItemBillingAddress3.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItemBillingAddress3.Name = "layoutControlItemBillingAddress3";
            this.layoutControlItemBillingAddress3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddress3.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemBillingAddress3.Text = "Billing Address Three";
            this.layoutControlItemBillingAddress3.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddress3.TextVisible = false;
            // 
            // layoutControlItemBillingAddress4
            // 
            this.layoutControlItemBillingAddress4.Control = this.textEditBillingAddress4;
            this.layoutControlItemBillingAddress4.CustomizationFormText = "Billing Address Four";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingAddress4, "BillingAddress4");
            this.layoutControlItemBillingAddress4.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItemBillingAddress4.Name = "layoutControlItemBillingAddress4";
            this.layoutControlItemBillingAddress4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingAddress4.Size = new System.Drawing.Size(673, 23);
            this.layoutControlItemBillingAddress4.Text = "Billing Address Four";
            this.layoutControlItemBillingAddress4.TextSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemBillingAddress4.TextVisible = false;
            // 
            // layoutControlItemArticleBillingCategory
            // 
            this.layoutControlItemArticleBillingCategory.Control = this.comboBoxEditArticleBillingCategory;
            this.layoutControlItemArticleBillingCategory.CustomizationFormText = "Article Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArticleBillingCategory, "ArticleBillingCategory");
            this.layoutControlItemArticleBillingCategory.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItemArticleBillingCategory.Name = "layoutControlItemArticleBillingCategory";
            this.layoutControlItemArticleBillingCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemArticleBillingCategory.Size = new System.Drawing.Size(322, 24);
            this.layoutControlItemArticleBillingCategory.Text = "Article Billing Category";
            this.layoutControlItemArticleBillingCategory.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLoanCharge
            // 
            this.layoutControlItemLoanCharge.Control = this.textEditLoanCharge;
            this.layoutControlItemLoanCharge.CustomizationFormText = "Loan Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLoanCharge, "LoanCharge");
            this.layoutControlItemLoanCharge.Location = new System.Drawing.Point(246, 346);
            this.layoutControlItemLoanCharge.Name = "layoutControlItemLoanCharge";
            this.layoutControlItemLoanCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLoanCharge.Size = new System.Drawing.Size(211, 23);
            this.layoutControlItemLoanCharge.Text = "Loan Charge";
            this.layoutControlItemLoanCharge.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemCopyCharge
            // 
            this.layoutControlItemCopyCharge.Control = this.textEditCopyCharge;
            this.layoutControlItemCopyCharge.CustomizationFormText = "Copy Charge";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCopyCharge, "CopyCharge");
            this.layoutControlItemCopyCharge.Location = new System.Drawing.Point(457, 346);
            this.layoutControlItemCopyCharge.Name = "layoutControlItemCopyCharge";
            this.layoutControlItemCopyCharge.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCopyCharge.Size = new System.Drawing.Size(216, 23);
            this.layoutControlItemCopyCharge.Text = "Copy Charge";
            this.layoutControlItemCopyCharge.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemPriorityShipping
            // 
            this.layoutControlItemPriorityShipping.Control = this.checkEditPriorityShipping;
            this.layoutControlItemPriorityShipping.CustomizationFormText = "Priority Shipping";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPriorityShipping, "PriorityShipping");
            this.layoutControlItemPriorityShipping.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItemPriorityShipping.Name = "layoutControlItemPriorityShipping";
            this.layoutControlItemPriorityShipping.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPriorityShipping.Size = new System.Drawing.Size(144, 22);
            this.layoutControlItemPriorityShipping.Text = "Priority Shipping";
            this.layoutControlItemPriorityShipping.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPriorityShipping.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPriorityShipping.TextToControlDistance = 0;
            this.layoutControlItemPriorityShipping.TextVisible = false;
            // 
            // layoutControlItemOverrideIFM
            // 
            this.layoutControlItemOverrideIFM.Control = this.checkEditOverrideIFM;
            this.layoutControlItemOverrideIFM.CustomizationFormText = "Override IFM";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOverrideIFM, "OverrideIfm");
            this.layoutControlItemOverrideIFM.Location = new System.Drawing.Point(338, 369);
            this.layoutControlItemOverrideIFM.Name = "layoutControlItemOverrideIFM";
            this.layoutControlItemOverrideIFM.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOverrideIFM.Size = new System.Drawing.Size(335, 22);
            this.layoutControlItemOverrideIFM.Text = "Override IFM";
            this.layoutControlItemOverrideIFM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemOverrideIFM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOverrideIFM.TextToControlDistance = 0;
            this.layoutControlItemOverrideIFM.TextVisible = false;
            // 
            // layoutControlItemCopyrightPayer
            // 
            this.layoutControlItemCopyrightPayer.Control = this.checkEditCopyrightPayer;
            this.layoutControlItemCopyrightPayer.CustomizationFormText = "Copyright Payer";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCopyrightPayer, "CopyrightPayer");
            this.layoutControlItemCopyrightPayer.Location = new System.Drawing.Point(144, 369);
            this.layoutControlItemCopyrightPayer.Name = "layoutControlItemCopyrightPayer";
            this.layoutControlItemCopyrightPayer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCopyrightPayer.Size = new System.Drawing.Size(106, 22);
            this.layoutControlItemCopyrightPayer.Text = "Copyright Payer";
            this.layoutControlItemCopyrightPayer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCopyrightPayer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCopyrightPayer.TextToControlDistance = 0;
            this.layoutControlItemCopyrightPayer.TextVisible = false;
            // 
            // layoutControlItemDoclineEFTS
            // 
            this.layoutControlItemDoclineEFTS.Control = this.checkEditDoclineEFTS;
            this.layoutControlItemDoclineEFTS.CustomizationFormText = "Docline EFTS";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDoclineEFTS, "Efts");
            this.layoutControlItemDoclineEFTS.Location = new System.Drawing.Point(250, 369);
            this.layoutControlItemDoclineEFTS.Name = "layoutControlItemDoclineEFTS";
            this.layoutControlItemDoclineEFTS.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDoclineEFTS.Size = new System.Drawing.Size(88, 22);
            this.layoutControlItemDoclineEFTS.Text = "Docline EFTS";
            this.layoutControlItemDoclineEFTS.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemDoclineEFTS.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDoclineEFTS.TextToControlDistance = 0;
            this.layoutControlItemDoclineEFTS.TextVisible = false;
            // 
            // layoutControlItemDefaultShippingOption
            // 
            this.layoutControlItemDefaultShippingOption.Control = this.comboBoxEditDefaultShippingLoan;
            this.layoutControlItemDefaultShippingOption.CustomizationFormText = "Default Shipping Loan";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDefaultShippingOption, "DefaultShippingMethodLoan");
            this.layoutControlItemDefaultShippingOption.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemDefaultShippingOption.Name = "layoutControlItemDefaultShippingOption";
            this.layoutControlItemDefaultShippingOption.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDefaultShippingOption.Size = new System.Drawing.Size(326, 23);
            this.layoutControlItemDefaultShippingOption.Text = "Default Shipping Loan";
            this.layoutControlItemDefaultShippingOption.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemDefaultShippingMethodArticle
            // 
            this.layoutControlItemDefaultShippingMethodArticle.Control = this.comboBoxEditDefaultShippingArticle;
            this.layoutControlItemDefaultShippingMethodArticle.CustomizationFormText = "Default Shipping Article";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDefaultShippingMethodArticle, "DefaultShippingMethodArticle");
            this.layoutControlItemDefaultShippingMethodArticle.Location = new System.Drawing.Point(326, 138);
            this.layoutControlItemDefaultShippingMethodArticle.Name = "layoutControlItemDefaultShippingMethodArticle";
            this.layoutControlItemDefaultShippingMethodArticle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDefaultShippingMethodArticle.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItemDefaultShippingMethodArticle.Text = "Default Shipping Article";
            this.layoutControlItemDefaultShippingMethodArticle.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAddressEMail
            // 
            this.layoutControlItemAddressEMail.Control = this.textEditBorrowingDeptEmail;
            this.layoutControlItemAddressEMail.CustomizationFormText = "Borrowing Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressEMail, "BorrowingDeptEmail");
            this.layoutControlItemAddressEMail.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemAddressEMail.Name = "layoutControlItemAddressEMail";
            this.layoutControlItemAddressEMail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressEMail.Size = new System.Drawing.Size(326, 23);
            this.layoutControlItemAddressEMail.Text = "Borrowing Department EMail";
            this.layoutControlItemAddressEMail.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLendingDeptEmail
            // 
            this.layoutControlItemLendingDeptEmail.Control = this.textEditLendingDeptEmail;
            this.layoutControlItemLendingDeptEmail.CustomizationFormText = "Lending Department EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLendingDeptEmail, "LendingDeptEmail");
            this.layoutControlItemLendingDeptEmail.Location = new System.Drawing.Point(326, 115);
            this.layoutControlItemLendingDeptEmail.Name = "layoutControlItemLendingDeptEmail";
            this.layoutControlItemLendingDeptEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLendingDeptEmail.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItemLendingDeptEmail.Text = "Lending Department EMail";
            this.layoutControlItemLendingDeptEmail.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemLoanBillingCategory
            // 
            this.layoutControlItemLoanBillingCategory.Control = this.comboBoxEditLoanBillingCategory;
            this.layoutControlItemLoanBillingCategory.CustomizationFormText = "Loan Billing Category";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLoanBillingCategory, "LoanBillingCategory");
            this.layoutControlItemLoanBillingCategory.Location = new System.Drawing.Point(322, 322);
            this.layoutControlItemLoanBillingCategory.Name = "layoutControlItemLoanBillingCategory";
            this.layoutControlItemLoanBillingCategory.Size = new System.Drawing.Size(351, 24);
            this.layoutControlItemLoanBillingCategory.Text = "Loan Billing Category";
            this.layoutControlItemLoanBillingCategory.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillingMethod
            // 
            this.layoutControlItemBillingMethod.Control = this.textEditBillingMethod;
            this.layoutControlItemBillingMethod.CustomizationFormText = "Billing Method";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillingMethod, "BillingMethod");
            this.layoutControlItemBillingMethod.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItemBillingMethod.Name = "layoutControlItemBillingMethod";
            this.layoutControlItemBillingMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillingMethod.Size = new System.Drawing.Size(246, 23);
            this.layoutControlItemBillingMethod.Text = "Billing Method";
            this.layoutControlItemBillingMethod.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlCourierInfo
            // 
            this.layoutControlCourierInfo.Control = this.textEditCourierInfo;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlCourierInfo, "CourierInfo");
            this.layoutControlCourierInfo.Location = new System.Drawing.Point(0, 299);
            this.layoutControlCourierInfo.Name = "layoutControlCourierInfo";
            this.layoutControlCourierInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlCourierInfo.Size = new System.Drawing.Size(673, 23);
            this.layoutControlCourierInfo.Text = "Courier Info";
            this.layoutControlCourierInfo.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemAdditionalInfo
            // 
            this.layoutControlItemAdditionalInfo.Control = this.panelControlAdditionalInformation;
            this.layoutControlItemAdditionalInfo.CustomizationFormText = "Additional Information";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAdditionalInfo, null);
            this.layoutControlItemAdditionalInfo.Location = new System.Drawing.Point(683, 370);
            this.layoutControlItemAdditionalInfo.Name = "layoutControlItemAdditionalInfo";
            this.layoutControlItemAdditionalInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAdditionalInfo.Size = new System.Drawing.Size(301, 200);
            this.layoutControlItemAdditionalInfo.Text = "Additional Information";
            this.layoutControlItemAdditionalInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemAdditionalInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdditionalInfo.TextToControlDistance = 0;
            this.layoutControlItemAdditionalInfo.TextVisible = false;
            // 
            // layoutControlItemAddressGrid
            // 
            this.layoutControlItemAddressGrid.Control = this.gridControlAddresses;
            this.layoutControlItemAddressGrid.CustomizationFormText = "Address Grid";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAddressGrid, null);
            this.layoutControlItemAddressGrid.Location = new System.Drawing.Point(683, 0);
            this.layoutControlItemAddressGrid.Name = "layoutControlItemAddressGrid";
            this.layoutControlItemAddressGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAddressGrid.Size = new System.Drawing.Size(301, 152);
            this.layoutControlItemAddressGrid.Text = "Address Grid";
            this.layoutControlItemAddressGrid.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemAddressGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddressGrid.TextToControlDistance = 0;
            this.layoutControlItemAddressGrid.TextVisible = false;
            // 
            // layoutControlGroupRequest
            // 
            this.layoutControlGroupRequest.CustomizationFormText = "Request Group";
            this.layoutControlGroupRequest.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSymbol,
            this.layoutControlItemShipTo,
            this.layoutControlItemOdyssey,
            this.layoutControlItemBillTo,
            this.layoutControlItemRequestEMail,
            this.layoutControlItemFax});
            this.layoutControlGroupRequest.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRequest.Name = "layoutControlGroupRequest";
            this.layoutControlGroupRequest.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupRequest.Size = new System.Drawing.Size(683, 152);
            this.layoutControlGroupRequest.Text = "Request";
            // 
            // layoutControlItemSymbol
            // 
            this.layoutControlItemSymbol.Control = this.buttonEditSymbol;
            this.layoutControlItemSymbol.CustomizationFormText = "Symbol";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemSymbol, null);
            this.layoutControlItemSymbol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSymbol.Name = "layoutControlItemSymbol";
            this.layoutControlItemSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSymbol.Size = new System.Drawing.Size(673, 25);
            this.layoutControlItemSymbol.Text = "Symbol";
            this.layoutControlItemSymbol.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemShipTo
            // 
            this.layoutControlItemShipTo.Control = this.buttonEditShipTo;
            this.layoutControlItemShipTo.CustomizationFormText = "Ship To";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemShipTo, null);
            this.layoutControlItemShipTo.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemShipTo.Name = "layoutControlItemShipTo";
            this.layoutControlItemShipTo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemShipTo.Size = new System.Drawing.Size(673, 25);
            this.layoutControlItemShipTo.Text = "Ship To";
            this.layoutControlItemShipTo.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemOdyssey
            // 
            this.layoutControlItemOdyssey.Control = this.buttonEditRequestOdyssey;
            this.layoutControlItemOdyssey.CustomizationFormText = "Request Odyssey";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdyssey, null);
            this.layoutControlItemOdyssey.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemOdyssey.Name = "layoutControlItemOdyssey";
            this.layoutControlItemOdyssey.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOdyssey.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItemOdyssey.Text = "Odyssey";
            this.layoutControlItemOdyssey.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemBillTo
            // 
            this.layoutControlItemBillTo.Control = this.buttonEditBillTo;
            this.layoutControlItemBillTo.CustomizationFormText = "Bill To";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBillTo, null);
            this.layoutControlItemBillTo.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemBillTo.Name = "layoutControlItemBillTo";
            this.layoutControlItemBillTo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBillTo.Size = new System.Drawing.Size(673, 25);
            this.layoutControlItemBillTo.Text = "Bill To";
            this.layoutControlItemBillTo.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemRequestEMail
            // 
            this.layoutControlItemRequestEMail.Control = this.buttonEditRequestEMail;
            this.layoutControlItemRequestEMail.CustomizationFormText = "Request EMail";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemRequestEMail, null);
            this.layoutControlItemRequestEMail.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItemRequestEMail.Name = "layoutControlItemRequestEMail";
            this.layoutControlItemRequestEMail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRequestEMail.Size = new System.Drawing.Size(673, 25);
            this.layoutControlItemRequestEMail.Text = "EMail";
            this.layoutControlItemRequestEMail.TextSize = new System.Drawing.Size(135, 13);
            // 
            // layoutControlItemFax
            // 
            this.layoutControlItemFax.Control = this.buttonEditRequestFax;
            this.layoutControlItemFax.CustomizationFormText = "Request Fax";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemFax, null);
            this.layoutControlItemFax.Location = new System.Drawing.Point(326, 100);
            this.layoutControlItemFax.Name = "layoutControlItemFax";
            this.layoutControlItemFax.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemFax.Size = new System.Drawing.Size(347, 25);
            this.layoutControlItemFax.Text = "Fax";
            this.layoutControlItemFax.TextSize = new System.Drawing.Size(135, 13);
            // 
            // tabbedControlGroupNotesGroups
            // 
            this.tabbedControlGroupNotesGroups.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupNotesGroups.Location = new System.Drawing.Point(683, 152);
            this.tabbedControlGroupNotesGroups.Name = "tabbedControlGroupNotesGroups";
            this.tabbedControlGroupNotesGroups.SelectedTabPage = this.layoutControlGroupGroups;
            this.tabbedControlGroupNotesGroups.SelectedTabPageIndex = 0;
            this.tabbedControlGroupNotesGroups.Size = new System.Drawing.Size(301, 218);
            this.tabbedControlGroupNotesGroups.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGroups,
            this.layoutControlGroupNotes});
            // 
            // layoutControlGroupGroups
            // 
            this.layoutControlGroupGroups.CustomizationFormText = "Groups Group";
            this.layoutControlGroupGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroups});
            this.layoutControlGroupGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGroups.Name = "layoutControlGroupGroups";
            this.layoutControlGroupGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupGroups.Size = new System.Drawing.Size(277, 172);
            this.layoutControlGroupGroups.Text = "Groups";
            // 
            // layoutControlItemGroups
            // 
            this.layoutControlItemGroups.Control = this.checkedListBoxControlGroups;
            this.layoutControlItemGroups.CustomizationFormText = "Groups";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemGroups, null);
            this.layoutControlItemGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroups.Name = "layoutControlItemGroups";
            this.layoutControlItemGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemGroups.Size = new System.Drawing.Size(277, 172);
            this.layoutControlItemGroups.Text = "Groups";
            this.layoutControlItemGroups.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemGroups.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroups.TextToControlDistance = 0;
            this.layoutControlItemGroups.TextVisible = false;
            // 
            // layoutControlGroupNotes
            // 
            this.layoutControlGroupNotes.CustomizationFormText = "Notes";
            this.layoutControlGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLibraryNotes});
            this.layoutControlGroupNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNotes.Name = "layoutControlGroupNotes";
            this.layoutControlGroupNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupNotes.Size = new System.Drawing.Size(277, 172);
            this.layoutControlGroupNotes.Text = "Notes (0)";
            // 
            // layoutControlItemLibraryNotes
            // 
            this.layoutControlItemLibraryNotes.Control = this.libraryNotes;
            this.layoutControlItemLibraryNotes.CustomizationFormText = "Notes";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLibraryNotes, null);
            this.layoutControlItemLibraryNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLibraryNotes.Name = "layoutControlItemLibraryNotes";
            this.layoutControlItemLibraryNotes.Size = new System.Drawing.Size(277, 172);
            this.layoutControlItemLibraryNotes.Text = "Notes";
            this.layoutControlItemLibraryNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemLibraryNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLibraryNotes.TextToControlDistance = 0;
            this.layoutControlItemLibraryNotes.TextVisible = false;
            // 
            // isoImageCollection
            // 
            this.isoImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("isoImageCollection.ImageStream")));
            this.isoImageCollection.TransparentColor = System.Drawing.Color.Fuchsia;
            this.isoImageCollection.Images.SetKeyName(0, "iso_closedbook.bmp");
            this.isoImageCollection.Images.SetKeyName(1, "iso_openbook1.bmp");
            this.isoImageCollection.Images.SetKeyName(2, "iso_openbook2.bmp");
            this.isoImageCollection.Images.SetKeyName(3, "iso_openbook3.bmp");
            this.isoImageCollection.Images.SetKeyName(4, "iso_redX.bmp");
            this.isoImageCollection.Images.SetKeyName(5, "iso_refresh.bmp");
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // formActivationProvider
            // 
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            // 
            // FormLenderSelection
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(990, 749);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "FormLenderSelection";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Lender Selection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLenderSelection_FormClosing);
            this.Load += new System.EventHandler(this.FormLenderSelection_Load);
            this.Shown += new System.EventHandler(this.FormLenderSelection_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenderSelection)).EndInit();
            this.layoutControlLenderSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoanBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLendingDeptEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefaultShippingLoan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestOdyssey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyrightPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoclineEFTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIFM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdditionalInformation)).EndInit();
            this.panelControlAdditionalInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorityShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCopyCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoanCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArticleBillingCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAriel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressOdyssey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBillingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowingDeptEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLenderSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressOdyssey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAriel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorityShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoclineEFTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultShippingMethodArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLendingDeptEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoanBillingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCourierInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdyssey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotesGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isoImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
