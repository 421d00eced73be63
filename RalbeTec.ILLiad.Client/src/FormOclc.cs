/*
 * Declares the state of a request form built on FormRequestBase for catalogue searches and item
 * requests. CQL clause templates turn a typed term into one query clause. Fields for the current
 * search id, response, record, holdings key and item request carry results from one step of the
 * form to the next. A pair of fonts and a last-refresh time support the drawing of holdings. The
 * remaining fields are the ribbon items, tabs, grids, data tables, popups and layout items through
 * which the user enters terms and limits, reads record detail, picks lenders and fills the work
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Oclc.WorldCatSearching;
using RalbeTec.ILLiad.DomainLogic.Templates;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using ComboBoxEdit = DevExpress.XtraEditors.ComboBoxEdit;
using LabelControl = DevExpress.XtraEditors.LabelControl;
using ListBoxControl = DevExpress.XtraEditors.ListBoxControl;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;
using TextEdit = DevExpress.XtraEditors.TextEdit;
using String = System.String;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        private string requestCitation;
        /// <summary>
        /// Reference fields like this one are null until assigned. Code that reads them before a
        /// search, record selection or item request has happened has to allow for null.
        /// </summary>
        private Record currentRecord;
        /// <summary>
        /// isResubmission, autoBackgroundSearch, autoBackgroundHoldings and isStandalone have no
        /// initializers, so each reads false until a member of the form sets it.
        /// </summary>
        private bool isResubmission;
        /// <summary>
        /// Guid is a value type, so unlike the reference fields around it this one is never null
        /// and can be compared without a null check.
        /// </summary>
        private Guid currentSearchRequest = Guid.Empty;
        private SearchRetrieveResponse currentResponse;
        private HoldingsRequestKey currentHoldingsRequestKey;
        /// <summary>
        /// Being const, the value is fixed at compile time and copied into every expression that
        /// reads it, so it cannot be reassigned at run time.
        /// </summary>
        private const string emptyFixedField = "-";
        private BarButtonItem defaultSearchButton;
        private bool autoBackgroundSearch;
        private bool autoBackgroundHoldings;
        /// <summary>
        /// Written with its full namespace, so it resolves to the ResourceSharing type even if an
        /// imported namespace also declares an ItemRequest.
        /// </summary>
        private RalbeTec.Oclc.ResourceSharing.ItemRequest currentItemRequest;
        private bool isStandalone;
        private string blankWorkForm;
        /// <summary>
        /// Point is a value type. It holds (0, 0) until first assigned, and each assignment copies
        /// X and Y rather than sharing an object.
        /// </summary>
        private Point currentMousePoint;

        /// <summary>
        /// When the holdings brushes were last built; none at first, so the first check builds them.
        /// DateTime.Now is local clock time.
        /// </summary>
        private DateTime _lastBrushRefresh = DateTime.MinValue;
        /// <summary>
        /// Font wraps an unmanaged GDI+ handle and implements IDisposable. Whichever code creates
        /// the instance stored here owns that handle until Dispose is called, and replacing the
        /// field without disposing the old font leaves that release to the finalizer.
        /// </summary>
        private Font _symbolFont;
        /// <summary>
        /// _superFont is a second Font field with the same IDisposable ownership as _symbolFont.
        /// Disposing one of them leaves the other's handle in place unless both fields refer to the
        /// same instance.
        /// </summary>
        private Font _superFont;
        private ILLiadWebPlatformClient _webPlatformClient;

        /// <summary>
        /// Each SearchQuery constant is a composite format string for one CQL clause. The search
        /// term replaces {0} between the double quotes, so string.Format(SearchQueryOclc, "12345")
        /// gives (no="12345"). The outer parentheses keep each clause grouped when it is joined to
        /// others with and/or.
        /// </summary>
        private const string SearchQueryOclc = "(no=\"{0}\")";
        /// <summary>
        /// The term fills {0} just as in SearchQueryOclc, so string.Format(SearchQueryIsbn,
        /// "9780306406157") gives (bn="9780306406157").
        /// </summary>
        private const string SearchQueryIsbn = "(bn=\"{0}\")";
        /// <summary>
        /// For example, string.Format(SearchQueryIssn, "1234-5678") gives (sn="1234-5678"), with
        /// the hyphen kept inside the quotes as typed.
        /// </summary>
        private const string SearchQueryIssn = "(sn=\"{0}\")";
        /// <summary>
        /// The index name before the relation is sent exactly as written here, so
        /// string.Format(SearchQueryAuthorTitle, "x") gives (nd="x").
        /// </summary>
        private const string SearchQueryAuthorTitle = "(nd=\"{0}\")";
        /// <summary>
        /// These templates use the plain = relation, which CQL leaves to the server to interpret
        /// for each index. The kw all and ti exact templates instead name their matching rule
        /// explicitly.
        /// </summary>
        private const string SearchQueryDerivedTitle = "(td=\"{0}\")";
        /// <summary>
        /// The CQL relation all matches records that contain every word of the term, in any order.
        /// For example, "civil war maps" becomes (kw all "civil war maps") and matches a record
        /// only if all three words appear somewhere in its keywords.
        /// </summary>
        private const string SearchQueryKeywordAll = "(kw all \"{0}\")";
        /// <summary>
        /// The corporate and personal name templates share the same clause shape as the others and
        /// differ only in the index name, so they combine with the rest in the same way.
        /// </summary>
        private const string SearchQueryCorpName = "(cd=\"{0}\")";
        private const string SearchQueryPersonalName = "(pd=\"{0}\")";
        /// <summary>
        /// The CQL relation exact compares the whole indexed value rather than single words, so a
        /// partial or reordered title does not match.
        /// </summary>
        private const string SearchQueryTitle = "(ti  exact \"{0}\")";

        /// <summary>
        /// Components added to this container are disposed along with it. Controls parented to the
        /// form are disposed through the form's control tree instead.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// DevExpress ribbons form a tree: the RibbonControl holds page categories, categories hold
        /// pages, pages hold groups, and groups hold links to bar items such as the buttons and
        /// edit items declared below.
        /// </summary>
        private RibbonControl ribbon;
        private RibbonPageCategory ribbonPageCategoryOclcSearch;
        private RibbonPage ribbonPageOclcSearch;
        private RibbonPageGroup ribbonPageGroupDefaultCriteria;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time. Only the controls on the selected
        /// page are visible.
        /// </summary>
        private XtraTabControl tabControlOclc;
        private XtraTabPage tabPageSearching;
        private PictureBox pictureBoxSearching;
        /// <summary>
        /// A GridControl renders its data through a view such as the GridView below. Each
        /// GridColumn belongs to a view's Columns collection and reads one field of the bound data
        /// by its FieldName.
        /// </summary>
        private GridControl gridControlSearchResults;
        private GridView gridViewSearchResults;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        /// <summary>
        /// A repository item is an editor definition that grid columns or bar items can share. This
        /// one draws a check box, which suits boolean cell values.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private XtraTabPage tabPageRecordDetail;
        private XtraTabPage tabPageHoldings;
        private XtraTabPage tabPageWorkForm;
        /// <summary>
        /// A DataSet groups DataTables, and each table defines its shape through DataColumn
        /// objects. A grid bound to a table shows one row per DataRow and refreshes as rows are
        /// added or removed.
        /// </summary>
        private DataSet dataSet1;
        private DataTable dataTableSearchResults;
        private DataColumn dataColumnSearchResultsRecord;
        private DataColumn dataColumnSearchResultsMainEntry;
        private DataColumn dataColumnSearchResultsTitle;
        private DataColumn dataColumnSearchResultsFormat;
        private DataColumn dataColumnSearchResultsStandardNumber;
        private DataColumn dataColumnSearchResultsYear;
        private DataColumn dataColumnSearchResultsPublisher;
        private DataColumn dataColumnSearchResultsOwned;
        private DataColumn dataColumnSearchResultsHoldings;
        private DataColumn dataColumnSearchResultsL;
        private DataColumn dataColumnSearchResultOclc;
        /// <summary>
        /// A BarEditItem places an editor in the ribbon. Its Edit property names a repository item,
        /// here one of the MRU editors, and its EditValue holds whatever the user typed.
        /// </summary>
        private BarEditItem barEditOclcNumber;
        /// <summary>
        /// RepositoryItemMRUEdit keeps earlier entries in its drop-down list, so each search box
        /// whose editor is an MRU item offers the terms typed into it before.
        /// </summary>
        private RepositoryItemMRUEdit repositoryItemOclcNumber;
        private BarEditItem barEditIsxn;
        private RepositoryItemMRUEdit repositoryItemIsxn;
        private BarEditItem barEditDerived;
        private RepositoryItemMRUEdit repositoryItemDerived;
        /// <summary>
        /// A BarButtonItem raises ItemClick when pressed, so each search button has an effect only
        /// through the handler attached to that event.
        /// </summary>
        private BarButtonItem barButtonSearchOclcNumber;
        private BarButtonItem barButtonSearchIsxn;
        private BarButtonItem barButtonSearchDerived;
        private BarEditItem barEditScanTitle;
        private RepositoryItemMRUEdit repositoryItemScanTitle;
        private BarEditItem barEditKeyword;
        private RepositoryItemMRUEdit repositoryItemKeyword;
        private BarButtonItem barButtonScanTitle;
        private BarButtonItem barButtonSearchKeyword;
        private BarButtonItem barButtonSearchCustom;
        private RibbonPageGroup ribbonPageGroupDefaultLimits;
        private BarButtonItem barButtonDefaultHoldings;
        private BarButtonItem barButtonRegionalHoldings;
        private BarButtonItem barButtonStateHoldings;
        private BarButtonItem barButtonAllHoldings;
        private BarButtonItem barButtonDefaultHoldingsMenu;
        private RibbonPageGroup ribbonPageGroupDefaultHoldings;
        private BarEditItem barEditLimitType;
        /// <summary>
        /// RepositoryItemPopupContainerEdit drops down the PopupContainerControl assigned to its
        /// PopupControl property. The drop-down can therefore hold any controls, such as check
        /// boxes or radio groups, instead of a plain list.
        /// </summary>
        private RepositoryItemPopupContainerEdit repositoryItemPopupLimitType;
        private BarEditItem barEditLimitSubType;
        private RepositoryItemPopupContainerEdit repositoryItemPopupLimitSubType;
        private BarEditItem barEditLimitOther;
        private RepositoryItemPopupContainerEdit repositoryItemPopupLimitOther;
        private BarEditItem barEditSearchCustom;
        /// <summary>
        /// Written out in full because DevExpress.XtraEditors.DXErrorProvider is not among the
        /// using directives. The DevExpress.XtraEditors import alone does not bring the nested
        /// namespace's types into scope.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private GridControl gridControlMarc;
        private GridView gridViewMarc;
        private SplitContainerControl splitContainerControl1;
        private GridColumn gridColumnMarcTag;
        private GridColumn gridColumnMarcIndicators;
        private GridColumn gridColumnMarcSubFields;
        /// <summary>
        /// A memo editor displays multi-line text, so a grid cell that uses it can show a long
        /// value wrapped over several lines instead of cut off.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMarcSubFields;
        private DataTable dataTableMarcRecord;
        private DataColumn dataColumnMarcTag;
        private DataColumn dataColumnMarcIndicators;
        private DataColumn dataColumnMarcSubFields;
        private DataColumn dataColumnSearchResultsRecordData;
        /// <summary>
        /// WebBrowser hosts the system browser engine inside the form. Setting DocumentText loads
        /// an HTML string directly, without a file or address.
        /// </summary>
        private WebBrowser webBrowserResultCitation;
        private WebBrowser webBrowserRequestDetailCitation;
        private TemplateProcessor templateProcessorWorldCatCitation;
        private TemplateProcessor templateProcessorRequestCitation;
        private RepositoryItemMRUEdit repositoryItemCustom;
        private XtraTabPage xtraTabPage1;
        /// <summary>
        /// A LayoutControl arranges its child controls through LayoutControlItem objects nested in
        /// LayoutControlGroup objects. Moving or hiding an item moves or hides the wrapped control
        /// along with its caption.
        /// </summary>
        private LayoutControl layoutControlWorkForm;
        private LayoutControlGroup layoutControlGroupMain;
        private TextEdit textWorkFormNeedBefore;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// A ButtonEdit is a text editor with buttons in its edit box. Pressing one raises
        /// ButtonClick, and the text can still be typed directly.
        /// </summary>
        private ButtonEdit buttonEditWorkFormLenders;
        private TextEdit textWorkFormUniformTitle;
        private TextEdit textWorkFormAuthor;
        private TextEdit textWorkFormOclcNumber;
        private TextEdit textWorkFormIsxn;
        private TextEdit textWorkFormPages;
        private TextEdit textWorkFormIssueDate;
        private TextEdit textWorkFormIssueNumber;
        private TextEdit textWorkFormVolume;
        private TextEdit textWorkFormArticle;
        private TextEdit textWorkFormSeries;
        private TextEdit textWorkFormImprint;
        private TextEdit textWorkFormEdition;
        private TextEdit textWorkFormTitle;
        private TextEdit textWorkFormShipVia;
        private TextEdit textWorkFormBillToAddress1;
        private TextEdit textWorkFormShipToAddress1;
        private TextEdit textWorkFormVerified;
        private TextEdit textWorkFormMaxCost;
        private TextEdit textWorkFormPatronId;
        private TextEdit textWorkFormLocations;
        private TextEdit textWorkFormFax;
        private TextEdit textWorkFormAffiliation;
        private TextEdit textWorkFormEmail;
        private TextEdit textWorkFormBillingNotes;
        private TextEdit textWorkFormBorrowingNotes;
        private TextEdit textWorkFormCopyrightCompliance;
        private TextEdit textWorkFormPatronFax;
        private TextEdit textWorkFormPatronEmail;
        private TextEdit textWorkFormPatronPhone;
        private TextEdit textWorkFormPatronNotes;
        private TextEdit textWorkFormPatronAddress1;
        private TextEdit textWorkFormPatronStatus;
        private TextEdit textWorkFormPatronDepartment;
        /// <summary>
        /// A BindingSource sits between bound controls and a data object. Replacing its DataSource
        /// rebinds every control attached to it and raises DataSourceChanged.
        /// </summary>
        private BindingSource bindingSourceRequest;
        /// <summary>
        /// A PopupMenu lists links to bar items and appears only when ShowPopup is called on it,
        /// for example from a button's drop-down or a right click.
        /// </summary>
        private PopupMenu popupMenuDefaultHoldings;
        private BarButtonItem barButtonHoldingsDefault;
        private BarButtonItem barButtonHoldingsRegional;
        private BarButtonItem barButtonHoldingsState;
        private BarButtonItem barButtonHoldingsAll;
        private TextEdit textEditPatron;
        private CheckEdit checkEditIfm;
        /// <summary>
        /// A BarStaticItem shows a caption in a bar or status bar. Changing its Caption updates the
        /// displayed text without any click handling.
        /// </summary>
        private BarStaticItem barStaticStatus;
        private BarButtonItem barButtonMore;
        private RibbonStatusBar ribbonStatusBar1;
        private BarStaticItem barStaticHolding;
        /// <summary>
        /// A second DataSet keeps the holdings tables apart from the search result and MARC tables.
        /// Clearing or reloading one set leaves the tables of the other untouched.
        /// </summary>
        private DataSet dataSetHoldings;
        private DataTable dataTableHoldingsDefault;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dataTableHoldingsLocal;
        private BarButtonItem barButtonSendRequest;
        private RibbonPageGroup ribbonPageGroupWorkForm;
        /// <summary>
        /// A SplitContainerControl divides its area into two panels with a movable splitter. Each
        /// panel hosts its own child controls.
        /// </summary>
        private SplitContainerControl splitContainerHoldings;
        private XtraTabControl tabControlHoldings;
        private XtraTabPage tabPageHoldingsLocal;
        private XtraTabPage tabPageHoldingsDefault;
        private GridControl gridControlHoldingsDefault;
        private GridView gridViewHoldingsDefault;
        private GridColumn gridHoldingsDefaultGroup;
        private GridColumn gridHoldingsDefault1;
        private GridColumn gridHoldingsDefault2;
        private GridColumn gridHoldingsDefault3;
        private GridColumn gridHoldingsDefault4;
        private GridColumn gridHoldingsDefault5;
        private GridColumn gridHoldingsDefault6;
        private GridColumn gridHoldingsDefault7;
        private GridColumn gridHoldingsDefault8;
        private GridView gridViewLocalHoldings;
        private GroupControl groupHoldingsCitation;
        private WebBrowser webBrowserRequestHoldingsCitation;
        private GroupControl groupPreviousRequests;
        private SimpleButton buttonCreateWorkForm;
        private GroupControl groupLenders;
        private ListBoxControl listBoxLenders;
        private SimpleButton buttonLendersDelete;
        private SimpleButton buttonLendersClear;
        private GroupControl groupHoldingsManualEntry;
        private ButtonEdit buttonEditManualEntry;
        private BarButtonItem barButtonConstantData;
        private PopupMenu popupMenuConstantData;
        private CheckEdit checkEditDirectDelivery;
        private DataColumn dataColumn11;
        private DataColumn dataColumn10;
        private GridControl gridControlHoldingsLocal;
        private GridView gridViewHoldingsLocal;
        private GridColumn gridColumnHoldingsLocalGroup;
        private GridColumn gridColumnHoldingsLocalSymbol;
        private GridColumn gridColumnHoldingsLocalHoldings;
        private DataColumn dataColumn12;
        /// <summary>
        /// A BarCheckItem flips its Checked state on each click and raises CheckedChanged, so it
        /// acts as an on/off toggle in the ribbon.
        /// </summary>
        private BarCheckItem barCheckHoldingsSpecificLendingString;
        private BarButtonItem barButtomOptions;
        private PopupContainerControl popupContainerLimitType;
        private SimpleButton buttonLimitTypeClear;
        private SimpleButton buttonLimitTypeSelectAll;
        private CheckEdit checkLimitTypeMaps;
        private CheckEdit checkLimitTypeMusicalScores;
        private CheckEdit checkLimitTypeArticles;
        private CheckEdit checkLimitTypeArchivalMaterials;
        private CheckEdit checkLimitTypeSoundRecordings;
        private CheckEdit checkLimitTypeVisualMaterials;
        private CheckEdit checkLimitTypeInternetResources;
        private CheckEdit checkLimitTypeComputerFiles;
        private CheckEdit checkLimitTypeSerialPublications;
        private CheckEdit checkLimitTypeBooks;
        private PopupContainerControl popupContainerLimitSubType;
        /// <summary>
        /// A RadioGroup allows one selected item at a time. Its EditValue holds the value of the
        /// selected item, or null when nothing is selected.
        /// </summary>
        private RadioGroup radioGroupLimitSubTypeAudience;
        private RadioGroup radioGroupLimitSubTypeContent;
        private RadioGroup radioGroupLimitSubTypeFormat;
        /// <summary>
        /// A standard WinForms TreeView holds nodes in a hierarchy. Each TreeNode can carry a Tag
        /// object alongside its display text.
        /// </summary>
        private TreeView treeViewPreviousRequests;
        private XtraTabControl tabControlSearchResults;
        private XtraTabPage tabPageSearchResults;
        private XtraTabPage tabPageScanResults;
        private GridControl gridControlScanResults;
        private GridView gridViewScanResults;
        private GridColumn gridColumnScanResultsTitle;
        private GridColumn gridColumnScanResultsRecordCount;
        private GridColumn gridColumnScanResultsId;
        /// <summary>
        /// A ContextMenuStrip opens on right click of any control whose ContextMenuStrip property
        /// refers to it. Its ToolStripMenuItem entries raise Click.
        /// </summary>
        private ContextMenuStrip contextMenuStripHoldings;
        private ToolStripMenuItem toolStripMenuOclcPoliciesDirectory;
        /// <summary>
        /// A BarListItem shows the strings in its Strings collection as separate menu entries.
        /// ItemIndex reports the entry that was chosen.
        /// </summary>
        private BarListItem barListProfileGroups;
        private BarButtonItem barButtonSelectProfileGroup;
        /// <summary>
        /// A BarSubItem opens a submenu made of the bar item links added to it, so nested holdings
        /// and work form commands appear under one ribbon entry.
        /// </summary>
        private BarSubItem barSubItemHoldingsCustom;
        private BarSubItem barSubItemHoldingsProfileGroup;
        private BarSubItem barSubItemWorkForm;
        private BarStaticItem barStaticHoldingCount;
        /// <summary>
        /// The global:: qualifier makes name lookup start at the root namespace. This type
        /// therefore binds to the top-level CustomPopupControlContainer, even if a type of the same
        /// name exists under RalbeTec or an imported namespace.
        /// </summary>
        private global::CustomPopupControlContainer popupControlCustomSearch;
        private OclcSearchFilterControl oclcSearchFilterControl;
        private SimpleButton buttonCustomSearchApply;
        private SimpleButton buttonCustomSearchClear;
        private LabelControl labelControlCustomSearch;
        private PopupContainerControl popupContainerOther;
        private LabelControl labelLanguage;
        private TextEdit textEditYear;
        private LabelControl labelYear;
        private LabelControl labelNumberOfLibraries;
        /// <summary>
        /// A ComboBoxEdit accepts typed text unless its TextEditStyle blocks editing, so its value
        /// may be a string that is not in its item list.
        /// </summary>
        private ComboBoxEdit comboBoxNumberOfLibraries;
        private ComboBoxEdit comboBoxLanguage;
        private SimpleButton buttonClearLimitOther;
        private LabelControl labelFixedHoldings;
        private LabelControl labelFixed03Label;
        private LabelControl labelFixed02Label;
        private LabelControl labelFixed01Label;
        private LabelControl labelFixedELvlLabel;
        private LabelControl labelFixedDescLabel;
        private LabelControl labelFixedBLvlLabel;
        private LabelControl labelFixedTypeLabel;
        private LabelControl labelFixedEnteredLabel;
        private TextEdit textFixedOclcNumber;
        private LabelControl labelFixedOclcNumber;
        private LabelControl labelFixedType;
        private LabelControl labelFixed04Label;
        private LabelControl labelFixed05Label;
        private LabelControl labelFixed06Label;
        private LabelControl labelFixedSrceLabel;
        private LabelControl labelFixedRecStatLabel;
        private LabelControl labelFixedReplacedLabel;
        private LabelControl labelFixedCtry;
        private LabelControl labelFixedLang;
        private LabelControl labelFixedCtryLabel;
        private LabelControl labelFixedLangLabel;
        private LabelControl labelFixedDates;
        private LabelControl labelFixed10;
        private LabelControl labelFixedMRec;
        private LabelControl labelFixedCtrl;
        private LabelControl labelFixedMRecLabel;
        private LabelControl labelFixed10Label;
        private LabelControl labelFixedDatesLabel;
        private LabelControl labelFixedCtrlLabel;
        private LabelControl labelFixedDtSt;
        private LabelControl labelFixed09;
        private LabelControl labelFixed08;
        private LabelControl labelFixed07;
        private LabelControl labelFixed08Label;
        private LabelControl labelFixed09Label;
        private LabelControl labelFixedDtStLabel;
        private LabelControl labelFixed07Label;
        private LabelControl labelFixed06;
        private LabelControl labelFixed05;
        private LabelControl labelFixed04;
        private LabelControl labelFixedSrce;
        private LabelControl labelFixed03;
        private LabelControl labelFixed02;
        private LabelControl labelFixed01;
        private LabelControl labelFixedELvl;
        private LabelControl labelFixedDesc;
        private LabelControl labelFixedBLvl;
        private LabelControl labelFixed11;
        private LabelControl labelFixed11Label;
        private LabelControl labelFixedUsed;
        private LabelControl labelFixedUsedLabel;
        private LabelControl labelFixedRecStat;
        private LabelControl labelFixedReplaced;
        private LabelControl labelFixedLevel2;
        private LabelControl labelFixedLevel1;
        private LabelControl labelFixed12;
        private LabelControl labelFixed12Label;
        private LabelControl labelFixedEntered;
        private BarButtonItem barButtonCopyInfo;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItemClearSearchFields;
        private BarButtonItem barButtonDefaultCustomHoldingsMenuItem;
        private PopupMenu popupMenuSearchGroup;
        private TextEdit textEditPubMedId;
        private TextEdit textEditDigitalObjectId;
        private TextEdit textEditArticleAuthor;
        /// <summary>
        /// Each LayoutControlItem wraps one control and supplies its caption. Setting the item's
        /// Visibility to Never hides both the caption and the control.
        /// </summary>
        private LayoutControlItem layoutControlItemArticleAuthor;
        /// <summary>
        /// A LayoutControlGroup can carry a caption and border around the items it contains.
        /// Collapsing or hiding the group affects all of those items together.
        /// </summary>
        private LayoutControlGroup layoutControlBibInfo;
        private LayoutControlItem layoutControlAuthor;
        private LayoutControlItem layoutControlUniformTitle;
        private LayoutControlItem layoutControlTitle;
        private LayoutControlItem layoutControlEdition;
        private LayoutControlItem layoutControlArticle;
        private LayoutControlItem layoutControlLenders;
        private LayoutControlItem layoutControlVerified;
        private LayoutControlItem layoutControlVolume;
        private LayoutControlItem layoutControlIsxn;
        private LayoutControlItem layoutControlImprint;
        private LayoutControlItem layoutControlSeries;
        private LayoutControlItem layoutControlIssueDate;
        private LayoutControlItem layoutControlPages;
        private LayoutControlItem layoutControlDirectDelivery;
        private LayoutControlItem layoutControlIssueNumber;
        private LayoutControlItem layoutControlDigitalObjectId;
        private LayoutControlItem layoutControlPubMedId;
        private LayoutControlGroup layoutControlGeneralInfo;
        private LayoutControlItem layoutControlOclcNumber;
        private LayoutControlItem layoutControlNeedBefore;
        private LayoutControlItem layoutControlLocations;
        private LayoutControlItem layoutControlPatron;
        private LayoutControlItem layoutControlPatronDepartment;
        private LayoutControlItem layoutControlPatronStatus;
        private LayoutControlItem layoutControlPatronAddress1;
        private LayoutControlItem layoutControlPatronNotes;
        private LayoutControlItem layoutControlPatronPhone;
        private LayoutControlItem layoutControlPatronEmail;
        private LayoutControlItem layoutControlPatronId;
        private LayoutControlItem layoutControlPatronFax;
        private LayoutControlGroup layoutControlBorrowingInfo;
        private LayoutControlItem layoutControlShipToAddress1;
        private LayoutControlItem layoutControlBillToAddress1;
        private LayoutControlItem layoutControlShipVia;
        private LayoutControlItem layoutControlBorrowingNotes;
        private LayoutControlItem layoutControlBillingNotes;
        private LayoutControlItem layoutControlEmail;
        private LayoutControlItem layoutControlCopyrightCompliance;
        private LayoutControlItem layoutControlMaxCost;
        private LayoutControlItem layoutControlAffiliation;
        private LayoutControlItem layoutControlIfm;
        private LayoutControlItem layoutControlFax;
        private TextEdit textWorkFormPatronAddress2;
        private LayoutControlItem layoutControlPatronAddress2;
        private TextEdit textWorkFormPatronLocality;
        private LayoutControlItem layoutControlPatronLocality;
        private TextEdit textEdit1;
        private TextEdit textWorkFormPatronPostal;
        private TextEdit textWorkFormPatronRegion;
        private LayoutControlItem layoutControlPatronRegion;
        private LayoutControlItem layoutControlPatronPostal;
        private LayoutControlItem layoutControlPatronCountry;
        private TextEdit textWorkFormShipToAddress2;
        private LayoutControlItem layoutControlShipToAddress2;
        private LayoutControlGroup layoutControlGroupShipTo;
        private LayoutControlGroup layoutControlGroupBillTo;
        private TextEdit textWorkFormBillToAddress2;
        private LayoutControlItem layoutControlBillToAddress2;
        private TextEdit textWorkFormBillToLocality;
        private TextEdit textWorkFormShipToLocality;
        private LayoutControlItem layoutControlShipToLocality;
        private LayoutControlItem layoutControlBillToLocality;
        private TextEdit textWorkFormBillToAttention;
        private TextEdit textWorkFormShipToAttention;
        private LayoutControlItem layoutControlShipToAttention;
        private LayoutControlItem layoutControlShipToRegion;
        private LayoutControlItem layoutControlBillToAttention;
        private LayoutControlItem layoutControlBillToRegion;
        private LayoutControlItem layoutControlShipToCountry;
        private LayoutControlItem layoutControlBillToCountry;
        /// <summary>
        /// A LookUpEdit shows rows from its DataSource in a drop-down. It stores the chosen row's
        /// ValueMember field as EditValue, while DisplayMember supplies the text the user sees.
        /// </summary>
        private LookUpEdit comboBoxWorkFormShipToRegion;
        private LookUpEdit comboBoxWorkFormBillToRegion;
        private LookUpEdit comboBoxWorkFormBillToCountry;
        private LookUpEdit comboBoxWorkFormShipToCountry;
        private TextEdit textWorkFormBillToPostal;
        private TextEdit textWorkFormShipToPostal;
        private LayoutControlItem layoutControlShipToPostal;
        private LayoutControlItem layoutControlBillToPostal;
        private FormActivationProvider formActivationProvider;
        /// <summary>
        /// A ToolTipController supplies tooltips on demand through its GetActiveObjectInfo event. A
        /// grid can therefore show a different hint for each cell under the mouse.
        /// </summary>
        private ToolTipController holdingsToolTipController;
        /// <summary>
        /// A BarEditItem can host a non-editing editor such as a progress bar, which lets the
        /// ribbon show activity in the same place as its other items.
        /// </summary>
        private BarEditItem barEditItemPoliciesDirectoryLoading;
        /// <summary>
        /// A marquee progress bar shows ongoing activity without a percentage. Its editor value
        /// does not have to be updated while the work runs.
        /// </summary>
        private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBarPoliciesDirectory;
        /// <summary>
        /// RepositoryItemRichTextEdit renders a cell's value as formatted text, so a grid cell can
        /// show mixed fonts or styles that a plain text editor cannot display.
        /// </summary>
        private RepositoryItemRichTextEdit repositoryItemRichTextEditSymbol;
        private RepositoryItemRichTextEdit repositoryItemRichTextEditLocalSymbol;
    }
}
