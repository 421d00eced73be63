using RalbeTec.ILLiad.DomainLogic.Templates;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Oclc;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using log4net;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Management;
using RalbeTec.ILLiad.Client.Properties;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormOclc : FormRequestBase
	{
        /// <summary>
        /// Creates every control and puts each into BeginInit or SuspendLayout before any property
        /// is set, so layout waits; the search button starts disabled, and setup continues through
        /// InitializeComponentPart2 to Part7, in order.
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditOclcNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemOclcNumber = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditIsxn = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemIsxn = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditDerived = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDerived = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barButtonSearchOclcNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchIsxn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchDerived = new DevExpress.XtraBars.BarButtonItem();
            this.barEditScanTitle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemScanTitle = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditKeyword = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemKeyword = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barButtonScanTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchKeyword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchCustom = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDefaultHoldings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegionalHoldings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStateHoldings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAllHoldings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDefaultHoldingsMenu = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuDefaultHoldings = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barCheckHoldingsSpecificLendingString = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonDefaultCustomHoldingsMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHoldingsCustom = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemHoldingsProfileGroup = new DevExpress.XtraBars.BarSubItem();
            this.barListProfileGroups = new DevExpress.XtraBars.BarListItem();
            this.barButtonSelectProfileGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHoldingsDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHoldingsRegional = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHoldingsState = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHoldingsAll = new DevExpress.XtraBars.BarButtonItem();
            this.barEditLimitType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupLimitType = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerLimitType = new DevExpress.XtraEditors.PopupContainerControl();
            this.buttonLimitTypeClear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLimitTypeSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.checkLimitTypeMaps = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeMusicalScores = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeArticles = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeArchivalMaterials = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeSoundRecordings = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeVisualMaterials = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeInternetResources = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeComputerFiles = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeSerialPublications = new DevExpress.XtraEditors.CheckEdit();
            this.checkLimitTypeBooks = new DevExpress.XtraEditors.CheckEdit();
            this.barEditLimitSubType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupLimitSubType = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerLimitSubType = new DevExpress.XtraEditors.PopupContainerControl();
            this.radioGroupLimitSubTypeFormat = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupLimitSubTypeContent = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupLimitSubTypeAudience = new DevExpress.XtraEditors.RadioGroup();
            this.barEditLimitOther = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupLimitOther = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerOther = new DevExpress.XtraEditors.PopupContainerControl();
            this.buttonClearLimitOther = new DevExpress.XtraEditors.SimpleButton();
            this.labelNumberOfLibraries = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNumberOfLibraries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLanguage = new DevExpress.XtraEditors.LabelControl();
            this.textEditYear = new DevExpress.XtraEditors.TextEdit();
            this.labelYear = new DevExpress.XtraEditors.LabelControl();
            this.barEditSearchCustom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCustom = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barStaticStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonMore = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticHolding = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonSendRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConstantData = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuConstantData = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtomOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWorkForm = new DevExpress.XtraBars.BarSubItem();
            this.barStaticHoldingCount = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonCopyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearSearchFields = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemPoliciesDirectoryLoading = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBarPoliciesDirectory = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.ribbonPageCategoryOclcSearch = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageOclcSearch = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDefaultCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDefaultLimits = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDefaultHoldings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWorkForm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tabControlOclc = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageSearching = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBoxSearching = new System.Windows.Forms.PictureBox();
            this.tabControlSearchResults = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageSearchResults = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSearchResults = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableSearchResults = new System.Data.DataTable();
            this.dataColumnSearchResultsRecord = new System.Data.DataColumn();
            this.dataColumnSearchResultsMainEntry = new System.Data.DataColumn();
            this.dataColumnSearchResultsTitle = new System.Data.DataColumn();
            this.dataColumnSearchResultsFormat = new System.Data.DataColumn();
            this.dataColumnSearchResultsStandardNumber = new System.Data.DataColumn();
            this.dataColumnSearchResultsYear = new System.Data.DataColumn();
            this.dataColumnSearchResultsPublisher = new System.Data.DataColumn();
            this.dataColumnSearchResultsOwned = new System.Data.DataColumn();
            this.dataColumnSearchResultsHoldings = new System.Data.DataColumn();
            this.dataColumnSearchResultsL = new System.Data.DataColumn();
            this.dataColumnSearchResultOclc = new System.Data.DataColumn();
            this.dataColumnSearchResultsRecordData = new System.Data.DataColumn();
            this.dataTableMarcRecord = new System.Data.DataTable();
            this.dataColumnMarcTag = new System.Data.DataColumn();
            this.dataColumnMarcIndicators = new System.Data.DataColumn();
            this.dataColumnMarcSubFields = new System.Data.DataColumn();
            this.gridViewSearchResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageScanResults = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlScanResults = new DevExpress.XtraGrid.GridControl();
            this.gridViewScanResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnScanResultsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScanResultsRecordCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScanResultsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageRecordDetail = new DevExpress.XtraTab.XtraTabPage();
            this.labelFixedLevel1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMarc = new DevExpress.XtraGrid.GridControl();
            this.gridViewMarc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMarcTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMarcIndicators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMarcSubFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMarcSubFields = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelFixedEntered = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedLevel2 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed12 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed12Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed11 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed11Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedUsed = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedUsedLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedRecStat = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedReplaced = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedCtry = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedLang = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedCtryLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedLangLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDates = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed10 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedMRec = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedCtrl = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedMRecLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed10Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDatesLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedCtrlLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDtSt = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed09 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed08 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed07 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed08Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed09Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDtStLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed07Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed06 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed05 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed04 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedSrce = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed03 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed02 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed01 = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedELvl = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedBLvl = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedType = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed04Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed05Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed06Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedSrceLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedRecStatLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedReplacedLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed03Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed02Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixed01Label = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedELvlLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedDescLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedBLvlLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedEnteredLabel = new DevExpress.XtraEditors.LabelControl();
            this.textFixedOclcNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelFixedOclcNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelFixedHoldings = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.webBrowserResultCitation = new System.Windows.Forms.WebBrowser();
            this.webBrowserRequestDetailCitation = new System.Windows.Forms.WebBrowser();
            this.tabPageHoldings = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerHoldings = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControlHoldings = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageHoldingsDefault = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHoldingsDefault = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripHoldings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuOclcPoliciesDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewHoldingsDefault = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHoldingsDefaultGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHoldingsDefault8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEditSymbol = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.holdingsToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.gridViewLocalHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageHoldingsLocal = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHoldingsLocal = new DevExpress.XtraGrid.GridControl();
            this.gridViewHoldingsLocal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHoldingsLocalGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldingsLocalSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEditLocalSymbol = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridColumnHoldingsLocalHoldings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupHoldingsCitation = new DevExpress.XtraEditors.GroupControl();
            this.webBrowserRequestHoldingsCitation = new System.Windows.Forms.WebBrowser();
            this.groupPreviousRequests = new DevExpress.XtraEditors.GroupControl();
            this.treeViewPreviousRequests = new System.Windows.Forms.TreeView();
            this.buttonCreateWorkForm = new DevExpress.XtraEditors.SimpleButton();
            this.groupLenders = new DevExpress.XtraEditors.GroupControl();
            this.listBoxLenders = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonLendersDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLendersClear = new DevExpress.XtraEditors.SimpleButton();
            this.groupHoldingsManualEntry = new DevExpress.XtraEditors.GroupControl();
            this.buttonEditManualEntry = new DevExpress.XtraEditors.ButtonEdit();
            this.tabPageWorkForm = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlWorkForm = new DevExpress.XtraLayout.LayoutControl();
            this.textWorkFormBillToPostal = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceRequest = new System.Windows.Forms.BindingSource(this.components);
            this.textWorkFormShipToPostal = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBillToAttention = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormShipToAttention = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBillToLocality = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormShipToLocality = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBillToAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormShipToAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronPostal = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronRegion = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronLocality = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditPubMedId = new DevExpress.XtraEditors.TextEdit();
            this.textEditDigitalObjectId = new DevExpress.XtraEditors.TextEdit();
            this.checkEditDirectDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIfm = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPatron = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronFax = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronEmail = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronPhone = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronNotes = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronStatus = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronDepartment = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPatronId = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormLocations = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormFax = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormAffiliation = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormEmail = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBillingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBorrowingNotes = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormCopyrightCompliance = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormMaxCost = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormShipVia = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormBillToAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormShipToAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormVerified = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormIsxn = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormPages = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormIssueDate = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormIssueNumber = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormVolume = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormArticle = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormSeries = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormImprint = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormEdition = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormTitle = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditWorkFormLenders = new DevExpress.XtraEditors.ButtonEdit();
            this.textWorkFormUniformTitle = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormOclcNumber = new DevExpress.XtraEditors.TextEdit();
            this.textWorkFormNeedBefore = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxWorkFormShipToRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxWorkFormBillToRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxWorkFormBillToCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxWorkFormShipToCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlPatronId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatronPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlBibInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlUniformTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEdition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlArticle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLenders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlVerified = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlIsxn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlImprint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDirectDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlIssueNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDigitalObjectId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPubMedId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlOclcNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNeedBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBorrowingInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBorrowingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillingNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMaxCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAffiliation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlIfm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCopyrightCompliance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPatron = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupShipTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlShipToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlShipToPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBillTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlBillToAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToLocality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToAttention = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBillToPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.popupControlCustomSearch = new global::CustomPopupControlContainer();
            this.labelControlCustomSearch = new DevExpress.XtraEditors.LabelControl();
            this.buttonCustomSearchApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCustomSearchClear = new DevExpress.XtraEditors.SimpleButton();
            this.oclcSearchFilterControl = new OclcSearchFilterControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.templateProcessorWorldCatCitation = new TemplateProcessor(this.components);
            this.templateProcessorRequestCitation = new TemplateProcessor(this.components);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataSetHoldings = new System.Data.DataSet();
            this.dataTableHoldingsDefault = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataTableHoldingsLocal = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.popupMenuSearchGroup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOclcNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsxn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDerived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemScanTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaultHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupLimitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerLimitType)).BeginInit();
            this.popupContainerLimitType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeMaps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeMusicalScores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeArticles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeArchivalMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeSoundRecordings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeVisualMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeInternetResources.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeComputerFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeSerialPublications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitTypeBooks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupLimitSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerLimitSubType)).BeginInit();
            this.popupContainerLimitSubType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLimitSubTypeFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLimitSubTypeContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupLimitSubTypeAudience.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupLimitOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerOther)).BeginInit();
            this.popupContainerOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNumberOfLibraries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuConstantData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBarPoliciesDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlOclc)).BeginInit();
            this.tabControlOclc.SuspendLayout();
            this.tabPageSearching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSearchResults)).BeginInit();
            this.tabControlSearchResults.SuspendLayout();
            this.tabPageSearchResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableMarcRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabPageScanResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlScanResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewScanResults)).BeginInit();
            this.tabPageRecordDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarcSubFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFixedOclcNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tabPageHoldings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHoldings)).BeginInit();
            this.splitContainerHoldings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlHoldings)).BeginInit();
            this.tabControlHoldings.SuspendLayout();
            this.tabPageHoldingsDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldingsDefault)).BeginInit();
            this.contextMenuStripHoldings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldingsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEditSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalHoldings)).BeginInit();
            this.tabPageHoldingsLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldingsLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldingsLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEditLocalSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHoldingsCitation)).BeginInit();
            this.groupHoldingsCitation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreviousRequests)).BeginInit();
            this.groupPreviousRequests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupLenders)).BeginInit();
            this.groupLenders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxLenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHoldingsManualEntry)).BeginInit();
            this.groupHoldingsManualEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditManualEntry.Properties)).BeginInit();
            this.tabPageWorkForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkForm)).BeginInit();
            this.layoutControlWorkForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillToPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipToPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillToAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipToAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillToLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipToLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillToAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipToAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronLocality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticleAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPubMedId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitalObjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDirectDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIfm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPatron.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPatronId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormAffiliation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBorrowingNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormCopyrightCompliance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormMaxCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormBillToAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormShipToAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormVerified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormIsxn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormIssueNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormImprint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditWorkFormLenders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormUniformTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormOclcNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWorkFormNeedBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorkFormShipToRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorkFormBillToRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorkFormBillToCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorkFormShipToCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatronPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBibInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUniformTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEdition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsxn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDirectDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIssueNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDigitalObjectId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPubMedId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOclcNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNeedBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorrowingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBorrowingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillingNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMaxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAffiliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIfm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCopyrightCompliance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPatron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlShipToPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToAttention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBillToPostal)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCustomSearch)).BeginInit();
            this.popupControlCustomSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableHoldingsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableHoldingsLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearchGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditOclcNumber,
            this.barEditIsxn,
            this.barEditDerived,
            this.barButtonSearchOclcNumber,
            this.barButtonSearchIsxn,
            this.barButtonSearchDerived,
            this.barEditScanTitle,
            this.barEditKeyword,
            this.barButtonScanTitle,
            this.barButtonSearchKeyword,
            this.barButtonSearchCustom,
            this.barButtonDefaultHoldings,
            this.barButtonRegionalHoldings,
            this.barButtonStateHoldings,
            this.barButtonAllHoldings,
            this.barButtonDefaultHoldingsMenu,
            this.barEditLimitType,
            this.barEditLimitSubType,
            this.barEditLimitOther,
            this.barEditSearchCustom,
            this.barButtonHoldingsDefault,
            this.barButtonHoldingsRegional,
            this.barButtonHoldingsState,
            this.barButtonHoldingsAll,
            this.barStaticStatus,
            this.barButtonMore,
            this.barStaticHolding,
            this.barButtonSendRequest,
            this.barButtonConstantData,
            this.barCheckHoldingsSpecificLendingString,
            this.barButtomOptions,
            this.barListProfileGroups,
            this.barButtonSelectProfileGroup,
            this.barSubItemHoldingsCustom,
            this.barSubItemHoldingsProfileGroup,
            this.barSubItemWorkForm,
            this.barStaticHoldingCount,
            this.barButtonCopyInfo,
            this.barButtonItem1,
            this.barButtonItemClearSearchFields,
            this.barButtonDefaultCustomHoldingsMenuItem,
            this.barEditItemPoliciesDirectoryLoading});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 83;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryOclcSearch});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemOclcNumber,
            this.repositoryItemIsxn,
            this.repositoryItemDerived,
            this.repositoryItemScanTitle,
            this.repositoryItemKeyword,
            this.repositoryItemPopupLimitOther,
            this.repositoryItemPopupLimitSubType,
            this.repositoryItemPopupLimitType,
            this.repositoryItemCustom,
            this.repositoryItemMarqueeProgressBarPoliciesDirectory});
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.Size = new System.Drawing.Size(1017, 121);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barEditOclcNumber
            // 
            this.barEditOclcNumber.Caption = "OCLC";
            this.barEditOclcNumber.Edit = this.repositoryItemOclcNumber;
            this.barEditOclcNumber.EditValue = "";
            this.barEditOclcNumber.Id = 6;
            this.barEditOclcNumber.Name = "barEditOclcNumber";
            toolTipTitleItem1.Text = "OCLC Number";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barEditOclcNumber.SuperTip = superToolTip1;
            this.barEditOclcNumber.Width = 120;
            // 
            // repositoryItemOclcNumber
            // 
            this.repositoryItemOclcNumber.AutoHeight = false;
            this.repositoryItemOclcNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOclcNumber.Name = "repositoryItemOclcNumber";
            this.repositoryItemOclcNumber.EditValueChanged += new System.EventHandler(this.repositoryItemOclcNumber_EditValueChanged);
            this.repositoryItemOclcNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemOclcNumber_KeyDown);
            // 
            // barEditIsxn
            // 
            this.barEditIsxn.Caption = "ISxN";
            this.barEditIsxn.Edit = this.repositoryItemIsxn;
            this.barEditIsxn.EditValue = "";
            this.barEditIsxn.Id = 7;
            this.barEditIsxn.Name = "barEditIsxn";
            toolTipTitleItem2.Text = "ISxN";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barEditIsxn.SuperTip = superToolTip2;
            this.barEditIsxn.Width = 120;
            // 
            // repositoryItemIsxn
            // 
            this.repositoryItemIsxn.AutoHeight = false;
            this.repositoryItemIsxn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemIsxn.Name = "repositoryItemIsxn";
            this.repositoryItemIsxn.EditValueChanged += new System.EventHandler(this.repositoryItemIsxn_EditValueChanged);
            this.repositoryItemIsxn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemIsxn_KeyDown);
            // 
            // barEditDerived
            // 
            this.barEditDerived.Caption = "Derived";
            this.barEditDerived.Edit = this.repositoryItemDerived;
            this.barEditDerived.EditValue = "";
            this.barEditDerived.Id = 8;
            this.barEditDerived.Name = "barEditDerived";
            toolTipTitleItem3.Text = "Derived";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barEditDerived.SuperTip = superToolTip3;
            this.barEditDerived.Width = 120;
            // 
            // repositoryItemDerived
            // 
            this.repositoryItemDerived.AutoHeight = false;
            this.repositoryItemDerived.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDerived.Name = "repositoryItemDerived";
            this.repositoryItemDerived.EditValueChanged += new System.EventHandler(this.repositoryItemDerived_EditValueChanged);
            this.repositoryItemDerived.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemDerived_KeyDown);
            // 
            // barButtonSearchOclcNumber
            // 
            this.barButtonSearchOclcNumber.Enabled = false;
            this.barButtonSearchOclcNumber.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearchOclcNumber.Id = 9;
            this.barButtonSearchOclcNumber.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearchOclcNumber.Name = "barButtonSearchOclcNumber";
            this.barButtonSearchOclcNumber.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonSearchOclcNumber.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
