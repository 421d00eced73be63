/*
 * Declares the client's main ribbon window as a partial class, with its state, the controls it
 * holds, a cached client version and its constructor. The constructor first runs
 * InitializeComponent, then turns off ribbon animations on the resulting ribbon, and then selects
 * the Home page; those three steps depend on that order. Each instance keeps its own state: two
 * file watchers, a timer, two counters next to two integer constants, an optional update flag with
 * release details, two registry key paths built from one base path, a close-confirmation flag and
 * a public list of staff users. The running client's version is parsed once from the product
 * version string and then reused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RalbeTec.ILLiad.Client.Borrowing;
using RalbeTec.ILLiad.Client.Lending;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using log4net;
using Microsoft.Win32;
using StructureMap;
using System.Windows.Forms;
using RalbeTec.ILLiad.DomainObjects;
using Release = RalbeTec.ILLiad.Releases.Release;

namespace RalbeTec.ILLiad.Client
{
    #region FormMain
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Fields
        /// <summary>
        /// One logger is shared by all instances. Because it is static readonly, it is created once
        /// when the type is first used and can't be reassigned. log4net names it after FormMain's
        /// full type name, so logging settings for that name, or for any namespace prefix of it,
        /// control its output.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FormMain));
        /// <summary>
        /// Starts out null, and the constructor does not assign it, so any code that reads it must
        /// allow for null until it is set.
        /// </summary>
        private FormStatuses transactionStatuses;
        /// <summary>
        /// Held per form instance and null until assigned. It is written fully qualified here even
        /// though its namespace is also imported in the usings.
        /// </summary>
        private Oclc.ResourceSharing.ResourceSharingService resourceSharingService;
        /// <summary>
        /// Both watchers are separate instances and null at construction. A FileSystemWatcher
        /// raises no events until EnableRaisingEvents is true, and it raises events such as Changed
        /// or Created on thread-pool threads. Handlers that touch this form's controls must
        /// therefore marshal back to the UI thread, for example through Invoke. Each watcher also
        /// implements IDisposable.
        /// </summary>
        private FileSystemWatcher localCustomSearchWatcher;
        private FileSystemWatcher sharedCustomSearchWatcher;

        /// <summary>
        /// These are compile-time constants with the values 10 and 2. A const is implicitly static,
        /// so every FormMain sees the same value, and the value is copied into each use, so
        /// changing it only takes effect after a rebuild.
        /// </summary>
        private const int maxFailCount = 10;
        private const int initializeRequestFormCount = 2;

        /// <summary>
        /// Per-instance counters that start at zero for every new form. They are plain ints with no
        /// bound enforced here, and they return to zero only when a new FormMain is created or when
        /// code assigns them.
        /// </summary>
        private int failCountConstantData = 0;
        private int failCountCustomHoldingsPaths = 0;
        #endregion

        #region Designer Fields
        /// <summary>
        /// Reference fields in this region start out null. The constructor reads ribbon and
        /// ribbonPageHome only after InitializeComponent has run, so any new constructor code that
        /// uses these controls must also come after that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RalbeTec.ILLiad.Client.Controls.CustomRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManagerDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItemWindows;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessingBorrowing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSystem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOclcSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOclc;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintSessions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemChangePassword;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUsername;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProcessCopyright;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingReceiveRequests;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCheckInFromLendingLibrary;
        private DevExpress.XtraBars.BarButtonItem barButtonItemScanning;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElectronicDelivery;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintReceives;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContactCustomers;
        private DevExpress.XtraBars.BarButtonItem barButtonCheckOut;
        private DevExpress.XtraBars.BarButtonItem barButtonCheckIn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintReturns;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchLenders;
        private DevExpress.XtraBars.BarButtonItem barButtonItemManageGroups;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchReviewStatuses;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLenders;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSpecialMessages;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoliciesDirectory;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResourceSharingSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingProcessing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrowingOverdues;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSendOclcRenewalRequests;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRalbeTec;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCommunityPortal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemILLiadLogon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemILLiadReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOclcIlliad;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWeb;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKnowledgebase;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWebAlerts;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearElectronicDelivery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearchRequests;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearchUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUsresProcessing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearUsers;
        private DevExpress.XtraBars.PopupMenu popupMenuElectronicDelivery;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProcessElectronicDelivery;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrinterSetup;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchRequests;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingCirculation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingReturns;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchRequestsNumber;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchRequestUserInformation;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchRequestCitationInformation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchRequestsUserInformation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchRequestsCitationInformation;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchUsersUsername;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchUsersName;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchUsersId;
        private DevExpress.XtraBars.BarEditItem barEditSearchUsersUsername;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchUsersUsername;
        private DevExpress.XtraBars.BarEditItem barEditSearchUsersName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchUsersName;
        private DevExpress.XtraBars.BarEditItem barEditSearchUsersId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchUsersId;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchAddressesSymbol;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchAddressesName;
        private DevExpress.XtraBars.BarStaticItem barStaticSearchAddressesAddress;
        private DevExpress.XtraBars.BarEditItem barEditSearchAddressesSymbol;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchAddressesSymbol;
        private DevExpress.XtraBars.BarEditItem barEditSearchAddressesName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchAddressesName;
        private DevExpress.XtraBars.BarEditItem barEditSearchAddressesAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearchAddressesAddress;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchUsers;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsClear;
        private DevExpress.XtraBars.PopupMenu popupMenuSearchRequests;
        private DevExpress.XtraBars.BarButtonItem barButtonUsersClear;
        private DevExpress.XtraBars.PopupMenu popupMenuSearchUsers;
        private DevExpress.XtraBars.BarButtonItem barButtonAddressesClear;
        private DevExpress.XtraBars.PopupMenu popupMenuSearchAddresses;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem barButtonDatabaseInformation;
        private DevExpress.XtraBars.BarButtonItem barButtonDocDelUpdateStacksSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitBorrowingCopyrightOrders;
        private DevExpress.XtraBars.PopupMenu popupMenuCopyright;
        private DevExpress.XtraBars.BarButtonItem barButtonProcessCopyright;
        private DevExpress.XtraBars.BarButtonItem barButtonBatchLendingComplete;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessingDocDel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessingLending;
        private DevExpress.XtraBars.BarButtonItem barButtonNewUser;
        private DevExpress.XtraBars.BarButtonItem barButtonNewAddress;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingNew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelNew;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingNew;
        private DevExpress.XtraBars.BarButtonItem barButtonWindows;
        private DevExpress.XtraBars.PopupMenu popupMenuWindows;
        private DevExpress.XtraBars.BarButtonItem barButtonCloseAllWindows;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintLendingStacksSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingUpdateStacksSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingScanning;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingPrintShippingLabels;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLendingOverdues;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingReturns;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingBillingMoveInvoices;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingEmptyInvoicePrintQueue;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingSearchStacks;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingReceives;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingBilling;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerUsers;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoginAs;
        private DevExpress.XtraEditors.LabelControl labelControlRecentUsers;
        private DevExpress.XtraEditors.PanelControl panelControlUserListDisplay;
        private DevExpress.XtraEditors.PanelControl panelControlUserListMargin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelSearchStacks;
        private DevExpress.XtraBars.BarButtonItem barButtonEventLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOther;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchBorrowing;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchLending;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchDocumentDelivery;
        private DevExpress.XtraBars.BarButtonItem barButtonGroupsMaintenance;
        private DevExpress.XtraBars.BarButtonItem barButtonImportDoclineLendingRequests;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingProcessing;
        private DevExpress.XtraBars.BarButtonItem barButtonUpdateDoclineLendingRequests;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingPrintALA;
        private DevExpress.XtraBars.PopupMenu popupMenuBorrowingReceives;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintDocDelPullSlips;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentDeliveryProcessing;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingReceivesPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingReceivesPrintArticles;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingReceivesPrintLoans;
        private DevExpress.XtraBars.PopupMenu popupMenuLendingStacksSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingStacksSearchPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingStackSearchPrintArticles;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingStacksSearchPrintLoans;
        private DevExpress.XtraBars.PopupMenu popupMenuLendingPrintShippingLabels;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingShippingLabelsPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingShippingLabelsPrintArticles;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingShippingLabelsPrintLoans;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintSecondaryItems;
        private DevExpress.XtraBars.PopupMenu popupMenuLendingSecondary;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingPrintSecondary;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingPrintSecondaryArticles;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingPrintSecondaryLoans;
        private DevExpress.XtraBars.BarSubItem barSubItemEmptySecondary;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingEmptySecondary;
        private DevExpress.XtraBars.BarButtonItem barButtonLendingEmptySecondaryArticles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLendingEmptySecondaryLoans;
        private DevExpress.XtraBars.BarButtonItem barButtonDocDelPrintInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentDeliveryBilling;
        private DevExpress.XtraBars.BarButtonItem barButtonDocumentDeliveryEmptyInvoicePrintQueue;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintRapidStacksSearchItems;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmptySecondaryPrintQueue;
        private DevExpress.XtraBars.BarButtonItem barButtonMoveDocDelToBorrowing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocDelContactCustomers;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupSearchRequestsProcess;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchRequestsActive;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroupSearchLimits;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchRequestsCancelled;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchRequestsFinished;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocDelScanning;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitFeedback;
        private RalbeTec.ILLiad.Client.Components.FeedbackHandler feedbackHandler;
        private System.Windows.Forms.PrintDialog printDialog;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProcessRenewals;
        private DevExpress.XtraBars.BarEditItem barEditSearchRequestsNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemSearchRequestsNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaTransactionNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaIllNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaSystemNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaInvoiceNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaNumberAll;
        private DevExpress.XtraBars.PopupMenu popupMenuRequestsCriteriaNumber;
        private DevExpress.XtraBars.PopupMenu popupMenuRequestsCriteriaUserInfo;
        private DevExpress.XtraBars.PopupMenu popupMenuRequestsCriteriaCitation;
        private DevExpress.XtraBars.BarEditItem barEditSearchRequestsUserInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemSearchRequestsUserInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaUsername;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaLastName;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaFirstName;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaEmail;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaSsn;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaOrganization;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaLendingLibrary;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaUserInfoAll;
        private DevExpress.XtraBars.BarEditItem barEditSearchRequestsCitationInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemSearchRequestsCitationInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaLoanTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaLoanAuthor;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaJournalTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaArticleTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaArticleAuthor;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaCallNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestsCriteriaCitationInfoAll;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerAppDefaultFooter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonMenuCheckIn;
        private DevExpress.XtraBars.BarButtonItem barButtonMenuMarkInTransit;
        private DevExpress.XtraBars.PopupMenu popupMenuCheckIn;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveLayouts;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonCustomRequestSearch;
        private DevExpress.XtraBars.PopupMenu popupMenuCaptionSearchRequests;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchRequestsCheckedOut;
        private DevExpress.XtraBars.BarButtonItem barButtonItemManageAddons;
        private RalbeTec.ILLiad.Client.Components.FormLocationHandler formLocationHandler;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitDocDelCopyrightOrders;
        private RalbeTec.ILLiad.Client.Components.MdiTabOrderManager mdiTabOrderManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectBorrowingTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectDocDelTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectLendingTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectDashboard;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHiddenShortcutButtons;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDashboardShortcuts;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPerformLoginShortcut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupMiscHiddenButtons;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt0;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlt9;
        private DevExpress.XtraBars.BarStaticItem barStaticClientUpdate;
        private DevExpress.XtraBars.PopupMenu popupMenuBorrowingContactCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingInTransitItemsReceived;
        private DevExpress.XtraBars.BarButtonItem barButtonBorrowingManualNotify;
        private DevExpress.XtraBars.PopupMenu popupMenuDocDelContactCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonDocDelInTransitItemsReceived;
        private DevExpress.XtraBars.BarButtonItem barButtonDocDelManuallyNotify;
        private DevExpress.XtraBars.BarStaticItem barStaticEndOfSupport;
        private DevExpress.XtraBars.BarStaticItem barStaticEndOfSupportSoon;
        #endregion

        /// <summary>
        /// A System.Timers.Timer rather than the Windows Forms timer. Unless its
        /// SynchronizingObject is set, Elapsed fires on a thread-pool thread, so an Elapsed handler
        /// must not touch controls directly. With AutoReset true, a new tick can fire while a slow
        /// handler is still running. The timer implements IDisposable.
        /// </summary>
        private System.Timers.Timer _clientUpdateTimer;

        private Version CurrentClientVersion
        {
            get
            {
                // The field is null only before the first successful parse; after that, every read
                // returns the same Version instance.
                if (_currentClientVersion == null)
                {
                    _currentClientVersion = new Version(Application.ProductVersion);
                }

                return _currentClientVersion;
            }
        }
        /// <summary>
        /// Backing field for CurrentClientVersion. Read it through the property, because reading
        /// the field directly before the property's first use yields null.
        /// </summary>
        private Version _currentClientVersion;
        /// <summary>
        /// Nullable, so it has three states: null by default at construction, then true or false
        /// once assigned. It has no access modifier, so it is private. A bare if on it does not
        /// compile, so readers must test HasValue or compare it with true or false.
        /// </summary>
        bool? _updateAvailable;
        /// <summary>
        /// Typed through the Release alias in the usings, which names
        /// RalbeTec.ILLiad.Releases.Release without importing that whole namespace. It stays null
        /// until assigned.
        /// </summary>
        private Release _currentReleaseDetails;

        /// <summary>
        /// Instance field initializers run before the constructor body, so both key paths exist
        /// before InitializeComponent runs. Each appends a fixed subkey to
        /// Properties.Resources.RegistryPath, and the doubled backslash in the literal stands for
        /// one backslash, the registry separator. A base of A\B therefore gives A\B\FormLocations
        /// here and A\B\MdiTabOrders on the next line. The fields are neither static nor readonly,
        /// so each form has its own copy that code may reassign.
        /// </summary>
        private string FormLocationsRegistryKey = string.Format("{0}\\FormLocations", Properties.Resources.RegistryPath);
        private string MdiTabOrderRegistryKey = string.Format("{0}\\MdiTabOrders", Properties.Resources.RegistryPath);

        #region Constructors

        /// <summary>
        /// FormMain constructor.
        /// </summary>
        public FormMain()
        {
            // Must stay first, because the next two lines read ribbon and ribbonPageHome, and both
            // fields are null until this call sets them.
            InitializeComponent();
            // Receives the ribbon object produced by InitializeComponent. If this line moved above
            // that call, it would pass null instead.
            FormUtility.DisableRibbonAnimations(ribbon);

            // Setting the page last means the window opens on Home, whatever page the designer
            // left selected. Because it follows the animation change, this page switch already
            // happens with animations off.
            ribbon.SelectedPage = this.ribbonPageHome;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Starts true for every new FormMain and changes only by explicit assignment. As a private
        /// instance field, each window has its own flag rather than one shared across windows.
        /// </summary>
        private bool _confirmClose = true;

        /// <summary>
        /// A public, mutable field, so code outside the form can add to, clear or replace the list.
        /// It is created empty along with the form, so it is null only if something assigns null;
        /// an empty list simply means there are no entries. List&lt;T&gt; is not thread-safe, so a
        /// timer or watcher callback that changes it needs its own lock or must switch to the UI
        /// thread first.
        /// </summary>
        public List<FastSwitchStaffUser> userList = new List<FastSwitchStaffUser>();
        #endregion
    }
    #endregion
}
