using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using LuaInterface;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormElectronicDelivery : RibbonForm
    {
        /// <summary>
        /// Select, Pan and Zoom share GroupIndex 1, so only one can be down at a time. Keep
        /// MaxItemId above every item Id; the highest is 37. Most document and edit buttons start
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemProcessElecDelFiles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMatchIllNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAttachLenderInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeliver = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintDocument = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemPrintAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCrop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotate = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRotate = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemRotateLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlip = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipOdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipEven = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFlipOddFrom3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateAllLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateAllRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeskew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDelete = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoom = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFitHeight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFitWidth = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocumentDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageElectronicDelivery = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocument = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlRequestInformationScan = new DevExpress.XtraLayout.LayoutControl();
            this.scanningControl = new RalbeTec.ILLiad.Client.Scanning.ScanningControl();
            this.gridControlRequestNotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequestNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonView = new DevExpress.XtraEditors.SimpleButton();
            this.textEditRequestName = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestType = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestPages = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditRequestLender = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditRequestAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditRequestILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupElecDel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDocument = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRequestInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRequestSubset = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemILL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLender = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemView = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlReviewPrint = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDeliverAll = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintAll = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxControlPrint = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControlMatched = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControlPrint = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReview = new DevExpress.XtraEditors.LabelControl();
            this.groupControlArielLender = new DevExpress.XtraEditors.GroupControl();
            this.textEditLender = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLender = new DevExpress.XtraEditors.LabelControl();
            this.groupControlLender = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupLenderStrings = new DevExpress.XtraEditors.RadioGroup();
            this.listBoxControlNoLenderMatch = new DevExpress.XtraEditors.ListBoxControl();
            this.groupControlILL = new DevExpress.XtraEditors.GroupControl();
            this.textEditILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlILL = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTN = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlNoIllMatch = new DevExpress.XtraEditors.ListBoxControl();
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler();
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequestInformationScan)).BeginInit();
            this.layoutControlRequestInformationScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequestNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequestNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestLender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElecDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestSubset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReviewPrint)).BeginInit();
            this.groupControlReviewPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliverAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMatched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArielLender)).BeginInit();
            this.groupControlArielLender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLender)).BeginInit();
            this.groupControlLender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLenderStrings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlNoLenderMatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlILL)).BeginInit();
            this.groupControlILL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlNoIllMatch)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "AD";
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Odyssey32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemProcessElecDelFiles,
            this.barButtonItemMatchIllNumber,
            this.barButtonItemAttachLenderInfo,
            this.barButtonItemDeliver,
            this.barButtonItemPrintCheckIn,
            this.barButtonItemSave,
            this.barButtonItemExport,
            this.barButtonItemPrintDocument,
            this.barButtonItemSelect,
            this.barButtonItemPan,
            this.barButtonItemCrop,
            this.barButtonItemRotate,
            this.barButtonItemDeskew,
            this.barButtonItemUndo,
            this.barButtonItemDelete,
            this.barButtonItemZoom,
            this.barButtonItemBestFit,
            this.barButtonItemFitHeight,
            this.barButtonItemFitWidth,
            this.barButtonItemDeleteAll,
            this.barButtonItemDeleteSelected,
            this.barButtonItemRotateLeft,
            this.barButtonItemRotateRight,
            this.barButtonItemFlip,
            this.barButtonItemFlipAll,
            this.barButtonItemFlipOdd,
            this.barButtonItemFlipEven,
            this.barButtonItemFlipOddFrom3,
            this.barButtonItemRotateAllLeft,
            this.barButtonItemRotateAllRight,
            this.barStaticItemStatus,
            this.barEditItemProgressBar,
            this.barButtonSubmitFeedback,
            this.barButtonItemPrintAll,
            this.barButtonItemPrintSelected,
            this.barButtonItemDocumentDelete});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 38;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageElectronicDelivery});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar});
            this.ribbon.Size = new System.Drawing.Size(992, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // barButtonItemProcessElecDelFiles
            // 
            this.barButtonItemProcessElecDelFiles.Caption = "Process Files";
            this.barButtonItemProcessElecDelFiles.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ImportData16;
            this.barButtonItemProcessElecDelFiles.Id = 0;
            this.barButtonItemProcessElecDelFiles.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ImportData32;
            this.barButtonItemProcessElecDelFiles.Name = "barButtonItemProcessElecDelFiles";
            toolTipTitleItem1.Text = "Process Files";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItemProcessElecDelFiles.SuperTip = superToolTip1;
            this.barButtonItemProcessElecDelFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProcessElecDelFiles_ItemClick);
            // 
            // barButtonItemMatchIllNumber
            // 
            this.barButtonItemMatchIllNumber.Caption = "Match ILL Number";
            this.barButtonItemMatchIllNumber.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Client16;
            this.barButtonItemMatchIllNumber.Id = 1;
            this.barButtonItemMatchIllNumber.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Client32;
            this.barButtonItemMatchIllNumber.Name = "barButtonItemMatchIllNumber";
            toolTipTitleItem2.Text = "Match ILL Number";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItemMatchIllNumber.SuperTip = superToolTip2;
            this.barButtonItemMatchIllNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMatchIllNumber_ItemClick);
            // 
            // barButtonItemAttachLenderInfo
            // 
            this.barButtonItemAttachLenderInfo.Caption = "Attach Lender Info";
            this.barButtonItemAttachLenderInfo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook16;
            this.barButtonItemAttachLenderInfo.Id = 2;
            this.barButtonItemAttachLenderInfo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook32;
            this.barButtonItemAttachLenderInfo.Name = "barButtonItemAttachLenderInfo";
            toolTipTitleItem3.Text = "Attach Lender Info";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonItemAttachLenderInfo.SuperTip = superToolTip3;
            this.barButtonItemAttachLenderInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAttachLenderInfo_ItemClick);
            // 
            // barButtonItemDeliver
            // 
            this.barButtonItemDeliver.Caption = "Deliver";
            this.barButtonItemDeliver.Enabled = false;
            this.barButtonItemDeliver.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonItemDeliver.Id = 3;
            this.barButtonItemDeliver.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItemDeliver.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonItemDeliver.Name = "barButtonItemDeliver";
            this.barButtonItemDeliver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem4.Text = "Deliver";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonItemDeliver.SuperTip = superToolTip4;
            this.barButtonItemDeliver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeliver_ItemClick);
            // 
            // barButtonItemPrintCheckIn
            // 
            this.barButtonItemPrintCheckIn.Caption = "Print/Check In";
            this.barButtonItemPrintCheckIn.Enabled = false;
            this.barButtonItemPrintCheckIn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonItemPrintCheckIn.Id = 4;
            this.barButtonItemPrintCheckIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItemPrintCheckIn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonItemPrintCheckIn.Name = "barButtonItemPrintCheckIn";
            this.barButtonItemPrintCheckIn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem5.Text = "Print/Check In";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonItemPrintCheckIn.SuperTip = superToolTip5;
            this.barButtonItemPrintCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintCheckIn_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Enabled = false;
            this.barButtonItemSave.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonItemSave.Id = 5;
            this.barButtonItemSave.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonItemSave.Name = "barButtonItemSave";
            toolTipTitleItem6.Text = "Save";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonItemSave.SuperTip = superToolTip6;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.Caption = "Save As...";
            this.barButtonItemExport.Enabled = false;
            this.barButtonItemExport.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs16;
            this.barButtonItemExport.Id = 6;
            this.barButtonItemExport.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SaveAs32;
            this.barButtonItemExport.Name = "barButtonItemExport";
            toolTipTitleItem7.Text = "Save As";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonItemExport.SuperTip = superToolTip7;
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // 
            // barButtonItemPrintDocument
            // 
            this.barButtonItemPrintDocument.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemPrintDocument.Caption = "Print";
            this.barButtonItemPrintDocument.DropDownControl = this.popupMenuPrint;
            this.barButtonItemPrintDocument.Enabled = false;
            this.barButtonItemPrintDocument.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonItemPrintDocument.Id = 7;
            this.barButtonItemPrintDocument.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonItemPrintDocument.Name = "barButtonItemPrintDocument";
            toolTipTitleItem8.Text = "Print";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItemPrintDocument.SuperTip = superToolTip8;
            this.barButtonItemPrintDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintDocument_ItemClick);
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemPrintAll);
            this.popupMenuPrint.ItemLinks.Add(this.barButtonItemPrintSelected);
            this.popupMenuPrint.Name = "popupMenuPrint";
            this.popupMenuPrint.Ribbon = this.ribbon;
            // 
            // barButtonItemPrintAll
            // 
            this.barButtonItemPrintAll.Caption = "Print All";
            this.barButtonItemPrintAll.Enabled = false;
            this.barButtonItemPrintAll.Id = 34;
            this.barButtonItemPrintAll.Name = "barButtonItemPrintAll";
            this.barButtonItemPrintAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintAll_ItemClick);
            // 
            // barButtonItemPrintSelected
            // 
            this.barButtonItemPrintSelected.Caption = "Print Selected";
            this.barButtonItemPrintSelected.Enabled = false;
            this.barButtonItemPrintSelected.Id = 35;
            this.barButtonItemPrintSelected.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItemPrintSelected.Name = "barButtonItemPrintSelected";
            this.barButtonItemPrintSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintSelected_ItemClick);
            // 
            // barButtonItemSelect
            // 
            this.barButtonItemSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemSelect.Caption = "Select";
            this.barButtonItemSelect.Down = true;
            this.barButtonItemSelect.Enabled = false;
            this.barButtonItemSelect.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.select16;
            this.barButtonItemSelect.GroupIndex = 1;
            this.barButtonItemSelect.Id = 8;
            this.barButtonItemSelect.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.select32;
            this.barButtonItemSelect.Name = "barButtonItemSelect";
            toolTipTitleItem9.Text = "Select";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonItemSelect.SuperTip = superToolTip9;
            this.barButtonItemSelect.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelect_DownChanged);
            // 
            // barButtonItemPan
            // 
            this.barButtonItemPan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemPan.Caption = "Pan";
            this.barButtonItemPan.Enabled = false;
            this.barButtonItemPan.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.pan_16;
            this.barButtonItemPan.GroupIndex = 1;
            this.barButtonItemPan.Id = 9;
            this.barButtonItemPan.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.pan_32;
            this.barButtonItemPan.Name = "barButtonItemPan";
            toolTipTitleItem10.Text = "Pan";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonItemPan.SuperTip = superToolTip10;
            this.barButtonItemPan.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_DownChanged);
            // 
            // barButtonItemCrop
            // 
            this.barButtonItemCrop.Caption = "Crop";
            this.barButtonItemCrop.Enabled = false;
            this.barButtonItemCrop.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.crop_16;
            this.barButtonItemCrop.Id = 10;
            this.barButtonItemCrop.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.crop_32;
            this.barButtonItemCrop.Name = "barButtonItemCrop";
            toolTipTitleItem11.Text = "Crop";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonItemCrop.SuperTip = superToolTip11;
            this.barButtonItemCrop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrop_ItemClick);
            // 
            // barButtonItemRotate
            // 
            this.barButtonItemRotate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRotate.Caption = "Rotate";
            this.barButtonItemRotate.DropDownControl = this.popupMenuRotate;
            this.barButtonItemRotate.Enabled = false;
            this.barButtonItemRotate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_16;
            this.barButtonItemRotate.Id = 11;
            this.barButtonItemRotate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_32;
            this.barButtonItemRotate.Name = "barButtonItemRotate";
            toolTipTitleItem12.Text = "Rotate";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonItemRotate.SuperTip = superToolTip12;
            this.barButtonItemRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotate_ItemClick);
            // 
            // popupMenuRotate
            // 
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateLeft, "L");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateRight, "RI");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlip, "FL");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipAll, "FI");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipOdd, "FP");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipEven, "FE");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemFlipOddFrom3, "FO");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateAllLeft, "RO");
            this.popupMenuRotate.ItemLinks.Add(this.barButtonItemRotateAllRight, "RT");
            this.popupMenuRotate.Name = "popupMenuRotate";
            this.popupMenuRotate.Ribbon = this.ribbon;
            // 
            // barButtonItemRotateLeft
            // 
            this.barButtonItemRotateLeft.Caption = "Left";
            this.barButtonItemRotateLeft.Enabled = false;
            this.barButtonItemRotateLeft.Id = 21;
            this.barButtonItemRotateLeft.Name = "barButtonItemRotateLeft";
            toolTipTitleItem13.Text = "Rotate Left";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonItemRotateLeft.SuperTip = superToolTip13;
            this.barButtonItemRotateLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateLeft_ItemClick);
            // 
            // barButtonItemRotateRight
            // 
            this.barButtonItemRotateRight.Caption = "Right";
            this.barButtonItemRotateRight.Enabled = false;
            this.barButtonItemRotateRight.Id = 22;
            this.barButtonItemRotateRight.Name = "barButtonItemRotateRight";
            toolTipTitleItem14.Text = "Rotate Right";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.barButtonItemRotateRight.SuperTip = superToolTip14;
            this.barButtonItemRotateRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateRight_ItemClick);
            // 
            // barButtonItemFlip
            // 
            this.barButtonItemFlip.Caption = "Flip";
            this.barButtonItemFlip.Enabled = false;
            this.barButtonItemFlip.Id = 23;
            this.barButtonItemFlip.Name = "barButtonItemFlip";
            toolTipTitleItem15.Text = "Flip";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barButtonItemFlip.SuperTip = superToolTip15;
            this.barButtonItemFlip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlip_ItemClick);
            // 
            // barButtonItemFlipAll
            // 
            this.barButtonItemFlipAll.Caption = "Flip All Pages";
            this.barButtonItemFlipAll.Enabled = false;
            this.barButtonItemFlipAll.Id = 24;
            this.barButtonItemFlipAll.Name = "barButtonItemFlipAll";
            toolTipTitleItem16.Text = "Flip All Pages";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.barButtonItemFlipAll.SuperTip = superToolTip16;
            this.barButtonItemFlipAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipAll_ItemClick);
            // 
            // barButtonItemFlipOdd
            // 
            this.barButtonItemFlipOdd.Caption = "Flip Odd Pages";
            this.barButtonItemFlipOdd.Enabled = false;
            this.barButtonItemFlipOdd.Id = 25;
            this.barButtonItemFlipOdd.Name = "barButtonItemFlipOdd";
            toolTipTitleItem17.Text = "Flip Odd Pages";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.barButtonItemFlipOdd.SuperTip = superToolTip17;
            this.barButtonItemFlipOdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipOdd_ItemClick);
            // 
            // barButtonItemFlipEven
            // 
            this.barButtonItemFlipEven.Caption = "Flip Even Pages";
            this.barButtonItemFlipEven.Enabled = false;
            this.barButtonItemFlipEven.Id = 26;
            this.barButtonItemFlipEven.Name = "barButtonItemFlipEven";
            toolTipTitleItem18.Text = "Flip Even Pages";
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonItemFlipEven.SuperTip = superToolTip18;
            this.barButtonItemFlipEven.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipEven_ItemClick);
            // 
            // barButtonItemFlipOddFrom3
            // 
            this.barButtonItemFlipOddFrom3.Caption = "Flip Odd Pages - Starting with 3";
            this.barButtonItemFlipOddFrom3.Enabled = false;
            this.barButtonItemFlipOddFrom3.Id = 28;
            this.barButtonItemFlipOddFrom3.Name = "barButtonItemFlipOddFrom3";
            toolTipTitleItem19.Text = "Flip Odd Pages - Starting with 3";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonItemFlipOddFrom3.SuperTip = superToolTip19;
            this.barButtonItemFlipOddFrom3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFlipOddFrom3_ItemClick);
            // 
            // barButtonItemRotateAllLeft
            // 
            this.barButtonItemRotateAllLeft.Caption = "Rotate All Pages Left";
            this.barButtonItemRotateAllLeft.Enabled = false;
            this.barButtonItemRotateAllLeft.Id = 29;
            this.barButtonItemRotateAllLeft.Name = "barButtonItemRotateAllLeft";
            toolTipTitleItem20.Text = "Rotate All Pages Left";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonItemRotateAllLeft.SuperTip = superToolTip20;
            this.barButtonItemRotateAllLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateAllLeft_ItemClick);
            // 
            // barButtonItemRotateAllRight
            // 
            this.barButtonItemRotateAllRight.Caption = "Rotate All Pages Right";
            this.barButtonItemRotateAllRight.Enabled = false;
            this.barButtonItemRotateAllRight.Id = 30;
            this.barButtonItemRotateAllRight.Name = "barButtonItemRotateAllRight";
            toolTipTitleItem21.Text = "Rotate All Pages Right";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.barButtonItemRotateAllRight.SuperTip = superToolTip21;
            this.barButtonItemRotateAllRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateAllRight_ItemClick);
            // 
            // barButtonItemDeskew
            // 
            this.barButtonItemDeskew.Caption = "Deskew";
            this.barButtonItemDeskew.Enabled = false;
            this.barButtonItemDeskew.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard16;
            this.barButtonItemDeskew.Id = 12;
            this.barButtonItemDeskew.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Wizard32;
            this.barButtonItemDeskew.Name = "barButtonItemDeskew";
            toolTipTitleItem22.Text = "Deskew";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.barButtonItemDeskew.SuperTip = superToolTip22;
            this.barButtonItemDeskew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeskew_ItemClick);
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.Caption = "Undo";
            this.barButtonItemUndo.Enabled = false;
            this.barButtonItemUndo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo16;
            this.barButtonItemUndo.Id = 13;
            this.barButtonItemUndo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo32;
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            toolTipTitleItem23.Text = "Undo";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.barButtonItemUndo.SuperTip = superToolTip23;
            this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.DropDownControl = this.popupMenuDelete;
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete16;
            this.barButtonItemDelete.Id = 14;
            this.barButtonItemDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Delete32;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            toolTipTitleItem24.Text = "Delete";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.barButtonItemDelete.SuperTip = superToolTip24;
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // popupMenuDelete
            // 
            this.popupMenuDelete.ItemLinks.Add(this.barButtonItemDeleteAll, "DE");
            this.popupMenuDelete.ItemLinks.Add(this.barButtonItemDeleteSelected, "DL");
            this.popupMenuDelete.Name = "popupMenuDelete";
            this.popupMenuDelete.Ribbon = this.ribbon;
            // 
            // barButtonItemDeleteAll
            // 
            this.barButtonItemDeleteAll.Caption = "Delete All";
            this.barButtonItemDeleteAll.Enabled = false;
            this.barButtonItemDeleteAll.Id = 19;
            this.barButtonItemDeleteAll.Name = "barButtonItemDeleteAll";
            toolTipTitleItem25.Text = "Delete All";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.barButtonItemDeleteAll.SuperTip = superToolTip25;
            this.barButtonItemDeleteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteAll_ItemClick);
            // 
            // barButtonItemDeleteSelected
            // 
            this.barButtonItemDeleteSelected.Caption = "Delete Selected Pages";
            this.barButtonItemDeleteSelected.Enabled = false;
            this.barButtonItemDeleteSelected.Id = 20;
            this.barButtonItemDeleteSelected.Name = "barButtonItemDeleteSelected";
            toolTipTitleItem26.Text = "Delete Selected Pages";
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.barButtonItemDeleteSelected.SuperTip = superToolTip26;
            this.barButtonItemDeleteSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteSelected_ItemClick);
            // 
            // barButtonItemZoom
            // 
            this.barButtonItemZoom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemZoom.Caption = "Zoom";
            this.barButtonItemZoom.Enabled = false;
            this.barButtonItemZoom.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ZoomIn16;
            this.barButtonItemZoom.GroupIndex = 1;
            this.barButtonItemZoom.Id = 15;
            this.barButtonItemZoom.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.ZoomIn32;
            this.barButtonItemZoom.Name = "barButtonItemZoom";
            toolTipTitleItem27.Text = "Zoom";
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.barButtonItemZoom.SuperTip = superToolTip27;
            this.barButtonItemZoom.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoom_DownChanged);
            // 
            // barButtonItemBestFit
            // 
            this.barButtonItemBestFit.Caption = "Best Fit";
            this.barButtonItemBestFit.Enabled = false;
            this.barButtonItemBestFit.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.aspectratio_16;
            this.barButtonItemBestFit.Id = 16;
            this.barButtonItemBestFit.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.aspectratio_32;
            this.barButtonItemBestFit.Name = "barButtonItemBestFit";
            this.barButtonItemBestFit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem28.Text = "Best Fit";
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.barButtonItemBestFit.SuperTip = superToolTip28;
            this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
            // 
            // barButtonItemFitHeight
            // 
            this.barButtonItemFitHeight.Caption = "Fit Height";
            this.barButtonItemFitHeight.Enabled = false;
            this.barButtonItemFitHeight.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitheigth_16;
            this.barButtonItemFitHeight.Id = 17;
            this.barButtonItemFitHeight.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitheigth_32;
            this.barButtonItemFitHeight.Name = "barButtonItemFitHeight";
            this.barButtonItemFitHeight.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem29.Text = "Fit Height";
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.barButtonItemFitHeight.SuperTip = superToolTip29;
            this.barButtonItemFitHeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitHeight_ItemClick);
            // 
            // barButtonItemFitWidth
            // 
            this.barButtonItemFitWidth.Caption = "Fit Width";
            this.barButtonItemFitWidth.Enabled = false;
            this.barButtonItemFitWidth.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitwidth_16;
            this.barButtonItemFitWidth.Id = 18;
            this.barButtonItemFitWidth.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.fitwidth_32;
            this.barButtonItemFitWidth.Name = "barButtonItemFitWidth";
            this.barButtonItemFitWidth.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem30.Text = "Fit Width";
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.barButtonItemFitWidth.SuperTip = superToolTip30;
            this.barButtonItemFitWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitWidth_ItemClick);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 31;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemProgressBar
            // 
            this.barEditItemProgressBar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgressBar.Edit = this.repositoryItemProgressBar;
            this.barEditItemProgressBar.EditWidth = 150;
            this.barEditItemProgressBar.Id = 32;
            this.barEditItemProgressBar.Name = "barEditItemProgressBar";
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 33;
            this.barButtonSubmitFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipItem1.Text = "Save Feedback";
            superToolTip31.Items.Add(toolTipItem1);
            this.barButtonSubmitFeedback.SuperTip = superToolTip31;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // barButtonItemDocumentDelete
            // 
            this.barButtonItemDocumentDelete.Caption = "Delete";
            this.barButtonItemDocumentDelete.Enabled = false;
            this.barButtonItemDocumentDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonItemDocumentDelete.Id = 37;
            this.barButtonItemDocumentDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonItemDocumentDelete.Name = "barButtonItemDocumentDelete";
            this.barButtonItemDocumentDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDocumentDelete_ItemClick);
            // 
            // ribbonPageElectronicDelivery
            // 
            this.ribbonPageElectronicDelivery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProcess,
            this.ribbonPageGroupDocument,
            this.ribbonPageGroupDocumentEditing});
            this.ribbonPageElectronicDelivery.KeyTip = "ED";
            this.ribbonPageElectronicDelivery.Name = "ribbonPageElectronicDelivery";
            this.ribbonPageElectronicDelivery.Text = "Electronic Delivery";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemProcessElecDelFiles, "PO");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemMatchIllNumber, true, "M");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemAttachLenderInfo, "A");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemDeliver, true, "DE");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemPrintCheckIn, "PI");
            this.ribbonPageGroupProcess.KeyTip = "PR";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonPageGroupDocument
            // 
            this.ribbonPageGroupDocument.ItemLinks.Add(this.barButtonItemSave, "SA");
            this.ribbonPageGroupDocument.ItemLinks.Add(this.barButtonItemExport, "E");
            this.ribbonPageGroupDocument.ItemLinks.Add(this.barButtonItemPrintDocument, true, "PN");
            this.ribbonPageGroupDocument.ItemLinks.Add(this.barButtonItemDocumentDelete);
            this.ribbonPageGroupDocument.KeyTip = "DO";
            this.ribbonPageGroupDocument.Name = "ribbonPageGroupDocument";
            this.ribbonPageGroupDocument.ShowCaptionButton = false;
            this.ribbonPageGroupDocument.Text = "Document";
            // 
            // ribbonPageGroupDocumentEditing
            // 
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemSelect, "SE");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemPan, "PA");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemZoom);
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemBestFit, true);
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemFitHeight);
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemFitWidth);
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemCrop, true, "C");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemRotate, "R");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemDeskew, "DS");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemUndo, "U");
            this.ribbonPageGroupDocumentEditing.ItemLinks.Add(this.barButtonItemDelete, "DL");
            this.ribbonPageGroupDocumentEditing.KeyTip = "DC";
            this.ribbonPageGroupDocumentEditing.Name = "ribbonPageGroupDocumentEditing";
            this.ribbonPageGroupDocumentEditing.ShowCaptionButton = false;
            this.ribbonPageGroupDocumentEditing.Text = "Image";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItemProgressBar);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 668);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(992, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.layoutControlRequestInformationScan);
            this.clientPanel.Controls.Add(this.groupControlReviewPrint);
            this.clientPanel.Controls.Add(this.groupControlArielLender);
            this.clientPanel.Controls.Add(this.groupControlILL);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 143);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(992, 525);
            this.clientPanel.TabIndex = 2;
            // 
            // layoutControlRequestInformationScan
            // 
            this.layoutControlRequestInformationScan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControlRequestInformationScan.Controls.Add(this.scanningControl);
            this.layoutControlRequestInformationScan.Controls.Add(this.gridControlRequestNotes);
            this.layoutControlRequestInformationScan.Controls.Add(this.simpleButtonView);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestName);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestType);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestPages);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestTransactionNumber);
            this.layoutControlRequestInformationScan.Controls.Add(this.buttonEditRequestLender);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestAuthor);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestTitle);
            this.layoutControlRequestInformationScan.Controls.Add(this.textEditRequestILLNumber);
            this.layoutControlRequestInformationScan.Location = new System.Drawing.Point(254, 0);
            this.layoutControlRequestInformationScan.Name = "layoutControlRequestInformationScan";
            this.layoutControlRequestInformationScan.Padding = new System.Windows.Forms.Padding(2, 2, 2, 1);
            this.layoutControlRequestInformationScan.Root = this.layoutControlGroupElecDel;
            this.layoutControlRequestInformationScan.Size = new System.Drawing.Size(734, 520);
            this.layoutControlRequestInformationScan.TabIndex = 5;
            this.layoutControlRequestInformationScan.Text = "Request Information";
            // 
            // scanningControl
            // 
            this.scanningControl.ActivePixelType = RalbeTec.ILLiad.Client.Scanning.PixelType.BlackWhite;
            this.scanningControl.ActiveResolution = 0D;
            this.scanningControl.Duplex = true;
            this.scanningControl.Location = new System.Drawing.Point(7, 169);
            this.scanningControl.Name = "scanningControl";
            this.scanningControl.Size = new System.Drawing.Size(720, 345);
            this.scanningControl.TabIndex = 6;
            this.scanningControl.ImageChanged += new System.EventHandler<RalbeTec.ILLiad.Client.Scanning.ImageChangedEventArgs>(this.scanningControl_ImageChanged);
            this.scanningControl.ImageListChanged += new System.EventHandler<RalbeTec.ILLiad.Client.Scanning.ImageListChangedEventArgs>(this.scanningControl_ImageListChanged);
            // 
            // gridControlRequestNotes
            // 
            this.gridControlRequestNotes.Location = new System.Drawing.Point(441, 23);
            this.gridControlRequestNotes.MainView = this.gridViewRequestNotes;
            this.gridControlRequestNotes.Name = "gridControlRequestNotes";
            this.gridControlRequestNotes.Size = new System.Drawing.Size(288, 117);
            this.gridControlRequestNotes.TabIndex = 13;
            this.gridControlRequestNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequestNotes});
            // 
            // gridViewRequestNotes
            // 
            this.gridViewRequestNotes.GridControl = this.gridControlRequestNotes;
            this.gridViewRequestNotes.Name = "gridViewRequestNotes";
            this.gridViewRequestNotes.OptionsBehavior.Editable = false;
            this.gridViewRequestNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequestNotes.OptionsView.ShowColumnHeaders = false;
            this.gridViewRequestNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewRequestNotes.OptionsView.ShowIndicator = false;
            // 
            // simpleButtonView
            // 
            this.simpleButtonView.Location = new System.Drawing.Point(318, 94);
            this.simpleButtonView.Name = "simpleButtonView";
            this.simpleButtonView.Size = new System.Drawing.Size(121, 22);
            this.simpleButtonView.StyleController = this.layoutControlRequestInformationScan;
            this.simpleButtonView.TabIndex = 12;
            this.simpleButtonView.Text = "View";
            this.simpleButtonView.Click += new System.EventHandler(this.simpleButtonView_Click);
            // 
            // textEditRequestName
            // 
            this.textEditRequestName.Location = new System.Drawing.Point(43, 119);
            this.textEditRequestName.Name = "textEditRequestName";
            this.textEditRequestName.Size = new System.Drawing.Size(396, 20);
            this.textEditRequestName.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestName.TabIndex = 11;
            // 
            // textEditRequestType
            // 
            this.textEditRequestType.Location = new System.Drawing.Point(200, 94);
            this.textEditRequestType.Name = "textEditRequestType";
            this.textEditRequestType.Size = new System.Drawing.Size(114, 20);
            this.textEditRequestType.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestType.TabIndex = 9;
            // 
            // textEditRequestPages
            // 
            this.textEditRequestPages.Location = new System.Drawing.Point(356, 71);
            this.textEditRequestPages.Name = "textEditRequestPages";
            this.textEditRequestPages.Size = new System.Drawing.Size(83, 20);
            this.textEditRequestPages.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestPages.TabIndex = 8;
            // 
            // textEditRequestTransactionNumber
            // 
            this.textEditRequestTransactionNumber.Location = new System.Drawing.Point(43, 71);
            this.textEditRequestTransactionNumber.Name = "textEditRequestTransactionNumber";
            this.textEditRequestTransactionNumber.Properties.ReadOnly = true;
            this.textEditRequestTransactionNumber.Size = new System.Drawing.Size(115, 20);
            this.textEditRequestTransactionNumber.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestTransactionNumber.TabIndex = 6;
            // 
            // buttonEditRequestLender
            // 
            this.buttonEditRequestLender.Location = new System.Drawing.Point(43, 94);
            this.buttonEditRequestLender.Name = "buttonEditRequestLender";
            this.buttonEditRequestLender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRequestLender.Size = new System.Drawing.Size(115, 20);
            this.buttonEditRequestLender.StyleController = this.layoutControlRequestInformationScan;
            this.buttonEditRequestLender.TabIndex = 10;
            this.buttonEditRequestLender.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRequestLender_ButtonClick);
            // 
            // textEditRequestAuthor
            // 
            this.textEditRequestAuthor.Location = new System.Drawing.Point(43, 48);
            this.textEditRequestAuthor.Name = "textEditRequestAuthor";
            this.textEditRequestAuthor.Size = new System.Drawing.Size(396, 20);
            this.textEditRequestAuthor.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestAuthor.TabIndex = 5;
            // 
            // textEditRequestTitle
            // 
            this.textEditRequestTitle.Location = new System.Drawing.Point(43, 25);
            this.textEditRequestTitle.Name = "textEditRequestTitle";
            this.textEditRequestTitle.Size = new System.Drawing.Size(396, 20);
            this.textEditRequestTitle.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestTitle.TabIndex = 4;
            // 
            // textEditRequestILLNumber
            // 
            this.textEditRequestILLNumber.Location = new System.Drawing.Point(200, 71);
            this.textEditRequestILLNumber.Name = "textEditRequestILLNumber";
            this.textEditRequestILLNumber.Size = new System.Drawing.Size(114, 20);
            this.textEditRequestILLNumber.StyleController = this.layoutControlRequestInformationScan;
            this.textEditRequestILLNumber.TabIndex = 7;
            // 
            // layoutControlGroupElecDel
            // 
            this.layoutControlGroupElecDel.CustomizationFormText = "layoutControlGroupRequestInformation";
            this.layoutControlGroupElecDel.GroupBordersVisible = false;
            this.layoutControlGroupElecDel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDocument,
            this.layoutControlGroupRequestInformation});
            this.layoutControlGroupElecDel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupElecDel.Name = "layoutControlGroupElecDel";
            this.layoutControlGroupElecDel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupElecDel.Size = new System.Drawing.Size(734, 520);
            this.layoutControlGroupElecDel.Text = "Request Information";
            // 
            // layoutControlGroupDocument
            // 
            this.layoutControlGroupDocument.CustomizationFormText = "Document";
            this.layoutControlGroupDocument.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupDocument.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroupDocument.Name = "layoutControlGroupDocument";
            this.layoutControlGroupDocument.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupDocument.Size = new System.Drawing.Size(734, 376);
            this.layoutControlGroupDocument.Text = "Document";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.scanningControl;
            this.layoutControlItem1.CustomizationFormText = "Document";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(724, 349);
            this.layoutControlItem1.Text = "Document";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupRequestInformation
            // 
            this.layoutControlGroupRequestInformation.CustomizationFormText = "Request Information";
            this.layoutControlGroupRequestInformation.ExpandButtonVisible = true;
            this.layoutControlGroupRequestInformation.ExpandOnDoubleClick = true;
            this.layoutControlGroupRequestInformation.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupRequestInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNotes,
            this.layoutControlGroupRequestSubset});
            this.layoutControlGroupRequestInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRequestInformation.Name = "layoutControlGroupRequestInformation";
            this.layoutControlGroupRequestInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlGroupRequestInformation.Size = new System.Drawing.Size(734, 144);
            this.layoutControlGroupRequestInformation.Text = "Request Information";
            // 
            // layoutControlItemNotes
            // 
            this.layoutControlItemNotes.Control = this.gridControlRequestNotes;
            this.layoutControlItemNotes.CustomizationFormText = "Notes";
            this.layoutControlItemNotes.Location = new System.Drawing.Point(436, 0);
            this.layoutControlItemNotes.Name = "layoutControlItemNotes";
            this.layoutControlItemNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemNotes.Size = new System.Drawing.Size(288, 117);
            this.layoutControlItemNotes.Text = "Notes";
            this.layoutControlItemNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNotes.TextVisible = false;
            // 
            // layoutControlGroupRequestSubset
            // 
            this.layoutControlGroupRequestSubset.CustomizationFormText = "Request Information";
            this.layoutControlGroupRequestSubset.GroupBordersVisible = false;
            this.layoutControlGroupRequestSubset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTitle,
            this.layoutControlItemAuthor,
            this.layoutControlItemTN,
            this.layoutControlItemPages,
            this.layoutControlItemILL,
            this.layoutControlItemName,
            this.layoutControlItemLender,
            this.layoutControlItemType,
            this.layoutControlItemView});
            this.layoutControlGroupRequestSubset.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRequestSubset.Name = "layoutControlGroupRequestSubset";
            this.layoutControlGroupRequestSubset.Size = new System.Drawing.Size(436, 117);
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.textEditRequestTitle;
            this.layoutControlItemTitle.CustomizationFormText = "Title";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTitle.Size = new System.Drawing.Size(436, 23);
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItemAuthor
            // 
            this.layoutControlItemAuthor.Control = this.textEditRequestAuthor;
            this.layoutControlItemAuthor.CustomizationFormText = "Author";
            this.layoutControlItemAuthor.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemAuthor.Name = "layoutControlItemAuthor";
            this.layoutControlItemAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAuthor.Size = new System.Drawing.Size(436, 23);
            this.layoutControlItemAuthor.Text = "Author";
            this.layoutControlItemAuthor.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItemTN
            // 
            this.layoutControlItemTN.Control = this.textEditRequestTransactionNumber;
            this.layoutControlItemTN.CustomizationFormText = "TN";
            this.layoutControlItemTN.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemTN.Name = "layoutControlItemTN";
            this.layoutControlItemTN.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTN.Size = new System.Drawing.Size(155, 23);
            this.layoutControlItemTN.Text = "TN";
            this.layoutControlItemTN.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItemPages
            // 
            this.layoutControlItemPages.Control = this.textEditRequestPages;
            this.layoutControlItemPages.CustomizationFormText = "Pages";
            this.layoutControlItemPages.Location = new System.Drawing.Point(311, 46);
            this.layoutControlItemPages.Name = "layoutControlItemPages";
            this.layoutControlItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPages.Size = new System.Drawing.Size(125, 23);
            this.layoutControlItemPages.Text = "Pages";
            this.layoutControlItemPages.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemPages.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItemPages.TextToControlDistance = 5;
            // 
            // layoutControlItemILL
            // 
            this.layoutControlItemILL.Control = this.textEditRequestILLNumber;
            this.layoutControlItemILL.CustomizationFormText = "ILL";
            this.layoutControlItemILL.Location = new System.Drawing.Point(155, 46);
            this.layoutControlItemILL.Name = "layoutControlItemILL";
            this.layoutControlItemILL.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemILL.Size = new System.Drawing.Size(156, 23);
            this.layoutControlItemILL.Text = "ILL";
            this.layoutControlItemILL.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemILL.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItemILL.TextToControlDistance = 5;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditRequestName;
            this.layoutControlItemName.CustomizationFormText = "Name";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemName.Size = new System.Drawing.Size(436, 23);
            this.layoutControlItemName.Text = "Name";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItemLender
            // 
            this.layoutControlItemLender.Control = this.buttonEditRequestLender;
            this.layoutControlItemLender.CustomizationFormText = "Lender";
            this.layoutControlItemLender.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemLender.Name = "layoutControlItemLender";
            this.layoutControlItemLender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLender.Size = new System.Drawing.Size(155, 25);
            this.layoutControlItemLender.Text = "Lender";
            this.layoutControlItemLender.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutControlItemType
            // 
            this.layoutControlItemType.Control = this.textEditRequestType;
            this.layoutControlItemType.CustomizationFormText = "Type";
            this.layoutControlItemType.Location = new System.Drawing.Point(155, 69);
            this.layoutControlItemType.Name = "layoutControlItemType";
            this.layoutControlItemType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemType.Size = new System.Drawing.Size(156, 25);
            this.layoutControlItemType.Text = "Type";
            this.layoutControlItemType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemType.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItemType.TextToControlDistance = 5;
            // 
            // layoutControlItemView
            // 
            this.layoutControlItemView.Control = this.simpleButtonView;
            this.layoutControlItemView.CustomizationFormText = "View";
            this.layoutControlItemView.Location = new System.Drawing.Point(311, 69);
            this.layoutControlItemView.Name = "layoutControlItemView";
            this.layoutControlItemView.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemView.Size = new System.Drawing.Size(125, 25);
            this.layoutControlItemView.Text = "View";
            this.layoutControlItemView.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemView.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemView.TextToControlDistance = 0;
            this.layoutControlItemView.TextVisible = false;
            // 
            // groupControlReviewPrint
            // 
            this.groupControlReviewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlReviewPrint.Controls.Add(this.checkEditDeliverAll);
            this.groupControlReviewPrint.Controls.Add(this.checkEditPrintAll);
            this.groupControlReviewPrint.Controls.Add(this.listBoxControlPrint);
            this.groupControlReviewPrint.Controls.Add(this.listBoxControlMatched);
            this.groupControlReviewPrint.Controls.Add(this.labelControlPrint);
            this.groupControlReviewPrint.Controls.Add(this.labelControlReview);
            this.groupControlReviewPrint.Location = new System.Drawing.Point(3, 378);
            this.groupControlReviewPrint.Name = "groupControlReviewPrint";
            this.groupControlReviewPrint.ShowCaption = false;
            this.groupControlReviewPrint.Size = new System.Drawing.Size(245, 141);
            this.groupControlReviewPrint.TabIndex = 2;
            // 
            // checkEditDeliverAll
            // 
            this.checkEditDeliverAll.Location = new System.Drawing.Point(83, 2);
            this.checkEditDeliverAll.Name = "checkEditDeliverAll";
            this.checkEditDeliverAll.Properties.Caption = "All";
            this.checkEditDeliverAll.Size = new System.Drawing.Size(36, 19);
            this.checkEditDeliverAll.TabIndex = 5;
            // 
            // checkEditPrintAll
            // 
            this.checkEditPrintAll.Location = new System.Drawing.Point(204, 2);
            this.checkEditPrintAll.Name = "checkEditPrintAll";
            this.checkEditPrintAll.Properties.Caption = "All";
            this.checkEditPrintAll.Size = new System.Drawing.Size(36, 19);
            this.checkEditPrintAll.TabIndex = 4;
            // 
            // listBoxControlPrint
            // 
            this.listBoxControlPrint.AllowDrop = true;
            this.listBoxControlPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxControlPrint.Location = new System.Drawing.Point(126, 23);
            this.listBoxControlPrint.Name = "listBoxControlPrint";
            this.listBoxControlPrint.Size = new System.Drawing.Size(114, 112);
            this.listBoxControlPrint.TabIndex = 3;
            this.listBoxControlPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControlPrint_MouseClick);
            this.listBoxControlPrint.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxControlPrint_DragDrop);
            this.listBoxControlPrint.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxControlPrint_DragOver);
            this.listBoxControlPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxControlPrint_MouseDown);
            this.listBoxControlPrint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxControlPrint_MouseMove);
            // 
            // listBoxControlMatched
            // 
            this.listBoxControlMatched.AllowDrop = true;
            this.listBoxControlMatched.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxControlMatched.Location = new System.Drawing.Point(4, 23);
            this.listBoxControlMatched.Name = "listBoxControlMatched";
            this.listBoxControlMatched.Size = new System.Drawing.Size(115, 112);
            this.listBoxControlMatched.TabIndex = 2;
            this.listBoxControlMatched.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControlMatched_MouseClick);
            this.listBoxControlMatched.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxControlPrint_DragDrop);
            this.listBoxControlMatched.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxControlPrint_DragOver);
            this.listBoxControlMatched.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxControlPrint_MouseDown);
            this.listBoxControlMatched.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxControlPrint_MouseMove);
            // 
            // labelControlPrint
            // 
            this.labelControlPrint.Location = new System.Drawing.Point(126, 5);
            this.labelControlPrint.Name = "labelControlPrint";
            this.labelControlPrint.Size = new System.Drawing.Size(22, 13);
            this.labelControlPrint.TabIndex = 1;
            this.labelControlPrint.Text = "Print";
            // 
            // labelControlReview
            // 
            this.labelControlReview.Location = new System.Drawing.Point(4, 5);
            this.labelControlReview.Name = "labelControlReview";
            this.labelControlReview.Size = new System.Drawing.Size(35, 13);
            this.labelControlReview.TabIndex = 0;
            this.labelControlReview.Text = "Review";
            // 
            // groupControlArielLender
            // 
            this.groupControlArielLender.Controls.Add(this.textEditLender);
            this.groupControlArielLender.Controls.Add(this.labelControlLender);
            this.groupControlArielLender.Controls.Add(this.groupControlLender);
            this.groupControlArielLender.Controls.Add(this.listBoxControlNoLenderMatch);
            this.groupControlArielLender.Location = new System.Drawing.Point(3, 122);
            this.groupControlArielLender.Name = "groupControlArielLender";
            this.groupControlArielLender.Size = new System.Drawing.Size(245, 250);
            this.groupControlArielLender.TabIndex = 1;
            this.groupControlArielLender.Text = "No Ariel Lender Match";
            // 
            // textEditLender
            // 
            this.textEditLender.Location = new System.Drawing.Point(44, 225);
            this.textEditLender.Name = "textEditLender";
            this.textEditLender.Size = new System.Drawing.Size(196, 20);
            this.textEditLender.TabIndex = 3;
            // 
            // labelControlLender
            // 
            this.labelControlLender.Location = new System.Drawing.Point(4, 229);
            this.labelControlLender.Name = "labelControlLender";
            this.labelControlLender.Size = new System.Drawing.Size(33, 13);
            this.labelControlLender.TabIndex = 2;
            this.labelControlLender.Text = "Lender";
            // 
            // groupControlLender
            // 
            this.groupControlLender.Controls.Add(this.radioGroupLenderStrings);
            this.groupControlLender.Location = new System.Drawing.Point(4, 100);
            this.groupControlLender.Name = "groupControlLender";
            this.groupControlLender.Size = new System.Drawing.Size(236, 119);
            this.groupControlLender.TabIndex = 1;
            this.groupControlLender.Text = "Lender";
            // 
            // radioGroupLenderStrings
            // 
            this.radioGroupLenderStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupLenderStrings.Location = new System.Drawing.Point(2, 20);
            this.radioGroupLenderStrings.Name = "radioGroupLenderStrings";
            this.radioGroupLenderStrings.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupLenderStrings.Size = new System.Drawing.Size(232, 97);
            this.radioGroupLenderStrings.TabIndex = 0;
            this.radioGroupLenderStrings.EditValueChanged += new System.EventHandler(this.radioGroupLenderStrings_EditValueChanged);
            // 
            // listBoxControlNoLenderMatch
            // 
            this.listBoxControlNoLenderMatch.Location = new System.Drawing.Point(4, 23);
            this.listBoxControlNoLenderMatch.Name = "listBoxControlNoLenderMatch";
            this.listBoxControlNoLenderMatch.Size = new System.Drawing.Size(236, 71);
            this.listBoxControlNoLenderMatch.TabIndex = 0;
            this.listBoxControlNoLenderMatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControlNoLenderMatch_MouseClick);
            // 
            // groupControlILL
            // 
            this.groupControlILL.Controls.Add(this.textEditILLNumber);
            this.groupControlILL.Controls.Add(this.textEditTransactionNumber);
            this.groupControlILL.Controls.Add(this.labelControlILL);
            this.groupControlILL.Controls.Add(this.labelControlTN);
            this.groupControlILL.Controls.Add(this.listBoxControlNoIllMatch);
            this.groupControlILL.Location = new System.Drawing.Point(3, 3);
            this.groupControlILL.Name = "groupControlILL";
            this.groupControlILL.Size = new System.Drawing.Size(245, 113);
            this.groupControlILL.TabIndex = 0;
            this.groupControlILL.Text = "No ILL Number Match";
            // 
            // textEditILLNumber
            // 
            this.textEditILLNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditILLNumber.Location = new System.Drawing.Point(146, 87);
            this.textEditILLNumber.Name = "textEditILLNumber";
            this.textEditILLNumber.Size = new System.Drawing.Size(94, 20);
            this.textEditILLNumber.TabIndex = 4;
            // 
            // textEditTransactionNumber
            // 
            this.textEditTransactionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditTransactionNumber.Location = new System.Drawing.Point(24, 87);
            this.textEditTransactionNumber.Name = "textEditTransactionNumber";
            this.textEditTransactionNumber.Size = new System.Drawing.Size(95, 20);
            this.textEditTransactionNumber.TabIndex = 3;
            // 
            // labelControlILL
            // 
            this.labelControlILL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlILL.Location = new System.Drawing.Point(125, 91);
            this.labelControlILL.Name = "labelControlILL";
            this.labelControlILL.Size = new System.Drawing.Size(14, 13);
            this.labelControlILL.TabIndex = 2;
            this.labelControlILL.Text = "ILL";
            // 
            // labelControlTN
            // 
            this.labelControlTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlTN.Location = new System.Drawing.Point(4, 91);
            this.labelControlTN.Name = "labelControlTN";
            this.labelControlTN.Size = new System.Drawing.Size(13, 13);
            this.labelControlTN.TabIndex = 1;
            this.labelControlTN.Text = "TN";
            // 
            // listBoxControlNoIllMatch
            // 
            this.listBoxControlNoIllMatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxControlNoIllMatch.Location = new System.Drawing.Point(4, 24);
            this.listBoxControlNoIllMatch.Name = "listBoxControlNoIllMatch";
            this.listBoxControlNoIllMatch.Size = new System.Drawing.Size(236, 57);
            this.listBoxControlNoIllMatch.TabIndex = 0;
            this.listBoxControlNoIllMatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControlNoIllMatch_MouseClick);
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // FormElectronicDelivery
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 699);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "FormElectronicDelivery";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Electronic Delivery";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormElectronicDelivery_FormClosed);
            this.Load += new System.EventHandler(this.FormElectronicDelivery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRequestInformationScan)).EndInit();
            this.layoutControlRequestInformationScan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequestNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequestNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestTransactionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRequestLender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestILLNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElecDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestSubset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReviewPrint)).EndInit();
            this.groupControlReviewPrint.ResumeLayout(false);
            this.groupControlReviewPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliverAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMatched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlArielLender)).EndInit();
            this.groupControlArielLender.ResumeLayout(false);
            this.groupControlArielLender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLender)).EndInit();
            this.groupControlLender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLenderStrings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlNoLenderMatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlILL)).EndInit();
            this.groupControlILL.ResumeLayout(false);
            this.groupControlILL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlNoIllMatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
