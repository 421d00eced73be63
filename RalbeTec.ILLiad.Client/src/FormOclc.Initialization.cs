/*
 * Drives the OCLC search form: it sets up the web service clients and cached lookup data on load,
 * and rebuilds the search boxes whenever the current request changes. Load reads the site's
 * customization settings and gives one pair of OCLC credentials to the resource sharing client and
 * to two search clients, one for record searches and scans and one for holdings. Each
 * current-request change clears every grid, citation, work form field and search key, then
 * rebuilds the search boxes from the new transaction. It then picks a default search by the
 * configured auto search order and clicks it when background searching is on. Refresh and save
 * events on that request repeat the search setup. Closing cancels pending searches and supplier
 * profile lookups.
 */
using RequestType = RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Utility;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Configuration;
using RalbeTec.Oclc.WorldCatSearching;
using RalbeTec.Utility;
using RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {

        /// <summary>
        /// Switching standalone mode moves the OCLC search ribbon page into the ribbon's default
        /// category when true, or into the OCLC search category when false. Either way the page is
        /// then selected.
        /// </summary>
        public bool IsStandalone
        {
            get
            {
                return isStandalone;
            }

            set
            {
                isStandalone = value;
                if (isStandalone)
                {
                    ribbon.DefaultPageCategory.Pages.Add(ribbonPageOclcSearch);
                    // In standalone mode the work form is hidden; the ShowWorkForm setter later
                    // ignores any attempt to set it back to true.
                    ShowWorkForm = false;
                }
                else
                {
                    ribbonPageCategoryOclcSearch.Pages.Add(ribbonPageOclcSearch);
                }

                // Runs in both branches, so the search page is active whatever mode was chosen.
                ribbon.SelectedPage = ribbonPageOclcSearch;
            }
        }

        /// <summary>
        /// Controls the work form ribbon group, the work form tab and the holdings split view
        /// together. A true value is ignored while standalone, so the previous value stays in
        /// effect.
        /// </summary>
        public bool ShowWorkForm
        {
            get
            {
                return showWorkForm;
            }

            set
            {
                // Returning early here leaves the ribbon group, tab and split panels exactly as
                // they were.
                if (isStandalone && value)
                {
                    return;
                }

                showWorkForm = value;

                ribbonPageGroupWorkForm.Visible = showWorkForm;
                tabPageWorkForm.PageVisible = showWorkForm;

                if (showWorkForm)
                {
                    splitContainerHoldings.PanelVisibility = SplitPanelVisibility.Both;

                    // The Contains check registers the work form layout only once, even if the
                    // work form is shown and hidden many times.
                    if (!Layouts.Contains(layoutControlWorkForm))
                    {
                        Layouts.RegisterLayout(layoutControlWorkForm, "FormOclc/layoutControlWorkForm");
                    }
                }
                else
                {
                    // Shows only the first panel of the holdings splitter; the second panel is
                    // hidden.
                    splitContainerHoldings.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
        }

        private readonly List<string> _localHoldingsDocumentTypes = new List<string> { "Serial", "Internet Resource" };
        /// <summary>
        /// Pale yellow background that InitializeDefaultSearch applies to the search box chosen as
        /// the default search.
        /// </summary>
        private Color defaultHighlightColor = Color.FromArgb(255, 255, 140);
        private bool showWorkForm = true;
        /// <summary>
        /// Given credentials, URL and user agent in FormOclc_Load; it has no completion handler
        /// wired in this file.
        /// </summary>
        private ResourceSharingService resourceSharingService = new ResourceSharingService();
        /// <summary>
        /// Serves both record searches and title scans; both completion handlers are wired in
        /// FormOclc_Load, and its pending call is cancelled with currentSearchRequest on closing.
        /// </summary>
        private SearchRetrieveService searchService = new SearchRetrieveService();
        /// <summary>
        /// A separate client for holdings searches, so holdings calls can be cancelled by their own
        /// key (currentHoldingsRequestKey) without touching a record search.
        /// </summary>
        private SearchRetrieveService searchHoldingsService = new SearchRetrieveService();
        /// <summary>
        /// Opens its connection when the form is constructed; InitializeDaysToRespond reads EMST
        /// entries through it.
        /// </summary>
        private IUnitOfWork _unitOfWork = new UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection());
        /// <summary>
        /// Stays empty until FormOclc_Load reads the customization value; an empty value is only
        /// logged as a warning, not rejected.
        /// </summary>
        private string defaultHoldingsPathLoans = string.Empty;
        private string defaultHoldingsPathArticles = string.Empty;
        /// <summary>
        /// Emptied on every current-request change.
        /// </summary>
        private List<string> previousRequestsSymbols = new List<string>();
        /// <summary>
        /// Set to "ISBN" or "ISSN" by InitializeSearches and reset to empty on each request change.
        /// </summary>
        private string currentStandardNumberIdentifier = string.Empty;
        /// <summary>
        /// Emptied on every current-request change.
        /// </summary>
        private List<string> holdingsGroupSort = new List<string>();
        /// <summary>
        /// Site customization that supplies the OCLC credentials, URLs, auto-search settings and
        /// feature flags read throughout this form.
        /// </summary>
        private Customization customization = RalbeTec.Configuration.Customization.Create(RalbeTec.Configuration.Settings.Site);

        /// <summary>
        /// Keeps track of symbols that have been requested so far for the current search and token
        /// This since the search API will only return a certain amount of holdings symbols per page with no way to
        /// know which ones have been requested so far.
        /// </summary>
        private Dictionary<string, CancellationTokenSource> _requestedSymbols = new Dictionary<string, CancellationTokenSource>();

        /// <summary>
        /// OCLC Policies Directory <see cref="SupplierProfile"/> objects
        /// </summary>
        private ConcurrentDictionary<string, SupplierProfile> _supplierProfiles = new ConcurrentDictionary<string, SupplierProfile>();

        /// <summary>
        /// Gets the brush to paint the Days to Respond column on the Holdings tab with
        /// </summary>
        private Dictionary<int, Brush> _daysToRespondBrushes = new Dictionary<int, Brush>();

        /// <summary>
        /// Gets the color to paint the Days to Respond text with
        /// </summary>
        private Dictionary<int, Color> _daysToRespondColors = new Dictionary<int, Color>();

        /// <summary>
        /// Gets the text alignment flags for the Symbol custom draw column
        /// </summary>
        private TextFormatFlags _symbolFlags = TextFormatFlags.Default
                                                | TextFormatFlags.HorizontalCenter
                                                | TextFormatFlags.NoPrefix
                                                | TextFormatFlags.VerticalCenter
                                                | TextFormatFlags.LeftAndRightPadding;

        /// <summary>
        /// Gets the text alignment flags for the Days To Respond custom draw column
        /// </summary>
        private TextFormatFlags _dayFlags = TextFormatFlags.Default
                                            | TextFormatFlags.HorizontalCenter
                                            | TextFormatFlags.NoPrefix
                                            | TextFormatFlags.VerticalCenter
                                            | TextFormatFlags.PreserveGraphicsTranslateTransform
                                            | TextFormatFlags.NoPadding;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormOclc" /> class.
        /// </summary>
        public FormOclc()
        {
            // Must run first so that the ribbon and every other designer control exist before
            // anything here touches them.
            InitializeComponent();

            FormUtility.DisableRibbonAnimations(ribbon);

            // This handler is attached to the static TaskScheduler event, so it sees unobserved
            // task exceptions from the whole process, not just from this form. It logs each inner
            // exception only if neither an OperationCanceledException nor an
            // ObjectDisposedException is found anywhere in its chain.
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (obj, args) =>
            {
                foreach (Exception ex in args.Exception.InnerExceptions)
                {
                    // Both recursive lookups must return null for the exception to be logged; a
                    // cancellation wrapped several levels deep is still skipped.
                    if (RalbeTec.ILLiad.DomainLogic.Utility.ExceptionUtility.FindRecursiveException(typeof(OperationCanceledException), ex) == null && RalbeTec.ILLiad.DomainLogic.Utility.ExceptionUtility.FindRecursiveException(typeof(ObjectDisposedException), ex) == null)
                    {
                        log.ErrorFormat("Unobserved Task Exception: {0}", ex.Message);

                        // At normal log levels only the message is written; the full exception
                        // object is added only when debug logging is enabled.
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }
            };
        }

        #region Form Events And Initialization

        /// <summary>
        /// Initializes the brushes used when drawing the Days to Respond column.
        /// </summary>
        private void InitializeDaysToRespondBrushes()
        {
            //if the days to respond settings have changed since we last loaded
            if (_lastBrushRefresh <= GlobalSettings.LastSettingsDate)
            {
                // Rebuilds only when the last refresh is at or before
                // GlobalSettings.LastSettingsDate. Each of the seven thresholds gives two brushes:
                // one opaque under key d and one at alpha 128 under key -d. For example, threshold
                // 4 gives keys 4 and -4, so 14 brushes in all, plus 7 text colors. The thresholds
                // are visited in ascending order.
                log.Debug("Refreshing the holdings graphic brushes");

                //using a list because they need to be in this order to properly set the color gradient
                List<int> dayValues = new List<int> { 1, 2, 4, 8, 12, 16, 20 };
                
                //dispose the old ones to reclaim the resources
                foreach (KeyValuePair<int, Brush> brush in _daysToRespondBrushes)
                {
                    // Brushes hold GDI resources, so the old ones are disposed before the
                    // dictionary drops its references to them.
                    brush.Value.Dispose();
                }

                // Both maps must be emptied before refilling, because Dictionary.Add throws on a
                // key that already exists.
                _daysToRespondBrushes.Clear();
                _daysToRespondColors.Clear();

                for (int i = 0; i < dayValues.Count; i++)
                {
                    int day = dayValues[i];

                    //look up the settings value by name
                    string setting = string.Format("ColorBackgroundDayToRespond{0}", day);
                    // The setting name is built from the threshold, giving
                    // ColorBackgroundDayToRespond1 through ColorBackgroundDayToRespond20 for the
                    // listed days, and the stored value is cast to Color.
                    Color background = (Color)Properties.Settings.Default[setting];
                
                    //add to our collections
                    _daysToRespondBrushes.Add(day, new SolidBrush(Color.FromArgb(255, background)));
                    // The negative key reuses the same color at half alpha (128 of 255).
                    _daysToRespondBrushes.Add(day * -1, new SolidBrush(Color.FromArgb(128, background)));

                    //use navy text on light backgrounds and white text otherwise
                    if (background.GetBrightness() > .7)
                    {
                        // GetBrightness is the HSL lightness, (max+min)/2 of the RGB channels. A
                        // pale yellow such as (255,255,140) gives (255+140)/510 ≈ 0.77, which is
                        // above 0.7, so its text is navy.
                        _daysToRespondColors.Add(day, Color.Navy);
                    }
                    else
                    {
                        _daysToRespondColors.Add(day, Color.White);
                    }
                }
                  
                // After this, later calls skip the rebuild until LastSettingsDate moves past this
                // timestamp.
                _lastBrushRefresh = DateTime.Now;
            }
            else
            {
                // Existing brushes and colors are kept unchanged.
                log.Debug("Holdings brush refresh is not necessary");
            }
        }

        /// <summary>
        /// Handles the <see cref="FormOclc_Load"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormOclc_Load(object sender, EventArgs e)
        {
            // Reads the default holdings paths for loans and articles; a missing setting becomes
            // an empty string.
            defaultHoldingsPathLoans = customization.ReadString("OCLCILLLoanHoldingsPath", string.Empty);
            defaultHoldingsPathArticles = customization.ReadString("OCLCILLArticleHoldingsPath", string.Empty);

            if (string.IsNullOrEmpty(defaultHoldingsPathLoans))
            {
                log.Warn("Default holdings path for loans is not set");
            }

            if (string.IsNullOrEmpty(defaultHoldingsPathArticles))
            {
                log.Warn("Default holdings path for articles is not set");
            }

            // Both background flags need the setting itself plus a non-empty OCLC authorization
            // and password. If either credential is missing, auto search and auto holdings stay
            // off even when the setting is enabled.
            autoBackgroundSearch = customization.ReadBoolean("OCLCILLAutoBackgroundSearch", false) && !string.IsNullOrEmpty(customization.ReadString("OCLCILLAuthorization")) && !string.IsNullOrEmpty(customization.ReadString("OCLCILLPassword"));
            autoBackgroundHoldings = customization.ReadBoolean("OCLCILLAutoBackgroundHoldings", false) && !string.IsNullOrEmpty(customization.ReadString("OCLCILLAuthorization")) && !string.IsNullOrEmpty(customization.ReadString("OCLCILLPassword"));
            barCheckHoldingsSpecificLendingString.Checked = Properties.Settings.Default.GenerateHoldingsSpecificLendingString;

            //setup services to run
            resourceSharingService.Credentials = new NetworkCredential(customization.ReadString("OCLCILLAuthorization"), customization.ReadString("OCLCILLPassword"));
            // The resource sharing endpoint comes from GlobalSettings, while both search clients
            // below use the OCLCSRWWebServiceURL customization value.
            resourceSharingService.Url = GlobalSettings.OclcUrl;
            // The user agent is "ILLiad/" plus the executing assembly's version, the same on all
            // three clients.
            resourceSharingService.UserAgent = string.Format("ILLiad/{0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);

            searchService.Credentials = new NetworkCredential(customization.ReadString("OCLCILLAuthorization"), customization.ReadString("OCLCILLPassword"));
            searchService.Url = customization.ReadString("OCLCSRWWebServiceURL");
            searchService.UserAgent = string.Format("ILLiad/{0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            // The record search client gets two completion handlers, one for searches and one for
            // scans; the holdings client below gets only a search handler.
            searchService.SearchRetrieveOperationCompleted += searchService_SearchRetrieveOperationCompleted;
            searchService.ScanOperationCompleted += searchService_ScanOperationCompleted;

            searchHoldingsService.Credentials = new NetworkCredential(customization.ReadString("OCLCILLAuthorization"), customization.ReadString("OCLCILLPassword"));
            searchHoldingsService.Url = customization.ReadString("OCLCSRWWebServiceURL");
            searchHoldingsService.UserAgent = string.Format("ILLiad/{0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            searchHoldingsService.SearchRetrieveOperationCompleted += searchHoldingsService_SearchRetrieveOperationCompleted;

            // Fills the language and library-count combos; this runs only from Load, since each
            // call appends items again.
            InitializeSearchOptions();
            InitializeProfileGroups();

            //initialize the Web Platform client (if configured)
            if (GlobalSettings.ILLiadWebPlatformConfig != null)
            {
                // The Web Platform client is created only when a Web Platform configuration
                // exists; otherwise _webPlatformClient is not assigned here.
                var provider = new SignatureHeaderProvider(GlobalSettings.ILLiadWebPlatformConfig.ApiKey.ToString());
                _webPlatformClient = new ILLiadWebPlatformClient(GlobalSettings.ILLiadWebPlatformConfig.BaseWebserviceUrl, provider);
            }

            //we don't want to bind to settings at runtime since that will cause constant changes, which we don't want on these combo boxes
            var countries = ValueLabelFactory.OclcCountries();
            // The same country list backs both bill-to and ship-to country combos, and the same
            // region list backs both region combos.
            var regions = ValueLabelFactory.OclcRegions();

            LookUpEditHelper.BindAsDropDown(comboBoxWorkFormBillToCountry, countries, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(comboBoxWorkFormShipToCountry, countries, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(comboBoxWorkFormBillToRegion, regions, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(comboBoxWorkFormShipToRegion, regions, "Label", "Value", false);

            // Loads the days-to-respond entries first, then the brushes used to draw that column.
            InitializeDaysToRespond();
            InitializeDaysToRespondBrushes();

            // In non-standalone mode, blank work forms are loaded and the direct delivery section
            // is shown only when DirectBorrowingActive is true (default false). Standalone mode
            // loads custom holdings instead.
            if (!isStandalone)
            {
                InitializeBlankWorkForms();

                if (customization.ReadBoolean("DirectBorrowingActive", false))
                {
                    layoutControlDirectDelivery.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    layoutControlDirectDelivery.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                InitializeCustomHoldings();
            }

            // Registered last, after all the setup above.
            Layouts.RegisterLayout(gridViewSearchResults, "FormOclc/gridViewSearchResults");
        }

        /// <summary>
        /// Initializes the days to respond array so we don't hit the database for every record in the grid.
        /// </summary>
        private void InitializeDaysToRespond()
        {
            //only refresh the list if its older than an hour
            if (_lastDaysToRespondUpdate.AddHours(1) < DateTime.Now)
            {
                // Refreshes only when the last update is more than an hour old. For example, with
                // a last update at 09:00, a call at 09:59 is skipped and a call at 10:01
                // re-queries. Within this file it is called only from Load.
                log.Debug("Refreshing Days to Respond entries");

                //query the DB and store the results
                _emstEntries = _unitOfWork.EMSTEntries.GetAll().ToList();

                //track when we last refreshed
                _lastDaysToRespondUpdate = DateTime.Now;
                // The whole EMST table is held in _emstEntries so grid drawing does not query the
                // database for each row.
                log.Debug("Finished initializing days to respond");
            }
            else
            {
                // The "g" format writes the general short date and short time.
                log.DebugFormat("Days to Respond refresh is not needed. Last Update: {0}", _lastDaysToRespondUpdate.ToString("g"));
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the parent form.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void FormOclc_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+S clicks the current default search button when one is set. Ctrl+W
            // creates a work form; Shift is not checked there, so Ctrl+Shift+W does the same.
            if (e.Control)
            {
                if (e.Shift && e.KeyCode == Keys.S)
                {
                    if (defaultSearchButton != null)
                    {
                        defaultSearchButton.PerformClick();
                        e.Handled = true;
                    }
                }

                switch (e.KeyCode)
                {
                    case Keys.W:
                        // Called with no argument, unlike the constant data button, which passes
                        // blankWorkForm when it has one.
                        CreateWorkForm();
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the CurrentRequestChanged event of the parent form.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormOclc_CurrentRequestChanged(object sender, EventArgs e)
        {
            // move back to first page
            tabControlOclc.SelectedTabPageIndex = 0;
            // The search results tab goes to index 1 while the other two tab controls go to index
            // 0.
            tabControlSearchResults.SelectedTabPageIndex = 1;
            tabControlHoldings.SelectedTabPageIndex = 0;

            // clear standard data
            dataSet1.Clear();
            // Clears the holdings dataset; the grids below are bound directly, so they are
            // detached by nulling their DataSource.
            dataSetHoldings.Clear();

            // clear custom data
            gridControlScanResults.DataSource = null;
            // Nulling the holdings grid sources detaches the previous request's holdings from
            // display.
            gridControlHoldingsDefault.DataSource = null;
            gridControlHoldingsLocal.DataSource = null;

            // Empties all three citation browsers.
            webBrowserResultCitation.DocumentText = string.Empty;
            webBrowserRequestDetailCitation.DocumentText = string.Empty;
            webBrowserRequestHoldingsCitation.DocumentText = string.Empty;
            buttonEditManualEntry.Text = string.Empty;

            listBoxLenders.Items.Clear();
            // Recounts after clearing so the lender count shown matches the now empty list.
            RefreshLenderCount();

            treeViewPreviousRequests.Nodes.Clear();

            // hide the policies directory loading indicator
            barEditItemPoliciesDirectoryLoading.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Drops every reference to the previous request's record, response and holdings key,
            // so late results cannot be matched to the new request.
            currentItemRequest = null;
            currentRecord = null;
            currentResponse = null;
            currentHoldingsRequestKey = null;
            // With no default button, Ctrl+Shift+S does nothing until InitializeDefaultSearch
            // picks one.
            defaultSearchButton = null;

            // Binding to the ItemRequest type keeps the column schema with no data;
            // ResetBindings(false) refreshes the bound controls' values without re-reading
            // metadata.
            bindingSourceRequest.DataSource = typeof(ItemRequest);
            bindingSourceRequest.ResetBindings(false);

            // Guid.Empty becomes the record search key that FormClosing passes to CancelAsync if
            // no new search starts.
            currentSearchRequest = Guid.Empty;

            barButtonDefaultHoldingsMenu.Tag = null;
            previousRequestsSymbols.Clear();
            holdingsGroupSort.Clear();
            currentStandardNumberIdentifier = string.Empty;

            requestCitation = string.Empty;

            // The resubmission flag and blank work form choice from the previous request are
            // discarded.
            isResubmission = false;
            blankWorkForm = null;

            // Resets the stored mouse position to Point.Empty.
            currentMousePoint = Point.Empty;

            // clear work form
            buttonEditWorkFormLenders.Text = string.Empty;
            // Clears the work form's ISxN, cost and flag fields and restores the default button
            // caption.
            textWorkFormIsxn.Text = string.Empty;
            textWorkFormMaxCost.Text = string.Empty;
            checkEditIfm.Checked = false;
            buttonCreateWorkForm.Text = "Create Work Form";
            // A null argument clears the fixed field display.
            LoadFixedFieldDisplay(null);

            // Empties the search, holding info and holding status messages.
            SetSearchStatus(string.Empty);
            SetHoldingInfo(string.Empty);
            SetHoldingStatus(string.Empty);

            // Clears every limit type before the editors below are reset, so no limit from the old
            // request carries over.
            ClearLimitTypes();

            barEditLimitType.EditValue = null;
            barEditLimitSubType.EditValue = null;

            radioGroupLimitSubTypeAudience.SelectedIndex = 0;
            radioGroupLimitSubTypeContent.SelectedIndex = 0;
            radioGroupLimitSubTypeFormat.SelectedIndex = 0;
            barEditLimitOther.EditValue = null;
            // Clicking the clear button runs its click handler, so "other" limits are cleared the
            // same way the user would clear them.
            buttonClearLimitOther.PerformClick();

            // Sending stays disabled until later code enables it for the new request.
            barButtonSendRequest.Enabled = false;

            //initialize the brushes for the Days To Respond grids
            //this only refreshes if the holdings tab was customized and new colors were selected
            InitializeDaysToRespondBrushes();

            if (currentRequest != null && currentRequest.Transaction != null)
            {
                // Event handlers and the rest of the setup run only when the new request has a
                // transaction; otherwise the form stays in the cleared state built above.
                currentRequest.Refreshed += currentRequest_Refreshed;
                currentRequest.Transaction.Saved += transaction_Saved;
                currentRequest.Transaction.PropertyChanged += Transaction_PropertyChanged;

                // Must run before InitializeDefaultSearch, which reads the search box values this
                // call fills in.
                InitializeSearches();

                // Runs in both modes here, before the steps that are limited to non-standalone
                // use.
                InitializeCustomHoldings();

                // standalone oclc is handled separately
                if (!isStandalone)
                {
                    InitializeConstantData();
                    InitializeRequest();
                    InitializeRequestCitation();
                    InitializePreviousRequests();
                    // Last, because it depends on the search boxes and may start a background
                    // search straight away.
                    InitializeDefaultSearch();
                }
            }

            // standalone oclc is handled separately
            // do not show for ILL User Accounts
            ShowWorkForm = RequestFormType == RequestFormType.Standard && currentRequest != null && currentRequest.Transaction != null && currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing;
        }

        /// <summary>
        /// Handles the <see cref="RequestDataRefreshedEventArgs.Refreshed"/> event of the <see cref="currentRequest"/> object.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The <see cref="RequestDataRefreshedEventArgs"/> instance containing the event data.</param>
        private void currentRequest_Refreshed(object sender, RequestDataRefreshedEventArgs e)
        {
            // A bitwise flag test: only refreshes that include transaction data rebuild the
            // searches, the default search and the citation.
            if ((e.RefreshedInfo & RequestDataInfo.Transaction) == RequestDataInfo.Transaction)
            {
                InitializeSearches();
                InitializeDefaultSearch();
                InitializeRequestCitation();
            }
        }

        /// <summary>
        /// Handles the transaction.Saved event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void transaction_Saved(object sender, EventArgs e)
        {
            // Repeats the same three steps in the same order. With background search on,
            // InitializeDefaultSearch clicks the default button again, so each save can start a
            // new search.
            InitializeSearches();
            InitializeDefaultSearch();
            InitializeRequestCitation();
        }

        /// <summary>
        /// Handles the FormClosing event of the <see cref="FormOclc"/> control.
        /// </summary>
        /// <param name="sender">The <see cref="FormOclc" /> instance containing the event data.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs" /> instance containing the event data.</param>
        private void FormOclc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels by the stored keys, which may be Guid.Empty or null after a request change.
            searchService.CancelAsync(currentSearchRequest);
            searchHoldingsService.CancelAsync(currentHoldingsRequestKey);

            //cancel and dispose of all tasks and CancellationTokenSource objects
            CancelAndDisposeSupplierProfileLookups("");

            //clear supplier profiles
            log.Debug("Clearing supplier profiles");
            // Cleared after the pending lookups above are cancelled and disposed.
            _supplierProfiles.Clear();
        }

        /// <summary>
        /// Fills the language and number of libraries search options.
        /// </summary>
        private void InitializeSearchOptions()
        {
            // Both combos are filled from static lists and start at their first entry.
            object[] options = OclcSearchLanguages.SearchLanguages.ToArray();
            comboBoxLanguage.Properties.Items.AddRange(options);
            comboBoxLanguage.SelectedIndex = 0;

            options = OclcSearchNumberOfHoldings.NumberOfHoldings.ToArray();
            comboBoxNumberOfLibraries.Properties.Items.AddRange(options);
            comboBoxNumberOfLibraries.SelectedIndex = 0;
        }

        #endregion Form Events And Initialization

        #region Search

        /// <summary>
        /// Initializes the searches based off the current request.
        /// </summary>
        private void InitializeSearches()
        {
            // With no transaction, all five search boxes are emptied and nothing else is changed;
            // the search buttons keep their previous Enabled state.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                barEditOclcNumber.EditValue = string.Empty;
                barEditIsxn.EditValue = string.Empty;
                barEditDerived.EditValue = string.Empty;
                barEditKeyword.EditValue = string.Empty;
                barEditScanTitle.EditValue = string.Empty;
                return;
            }

            // OCLC Number Search
            if (!string.IsNullOrEmpty(currentRequest.Transaction.EspNumber))
            {
                // The trimmed OCLC number fills the box and is added to that editor's dropdown
                // history.
                barEditOclcNumber.EditValue = currentRequest.Transaction.EspNumber.Trim();
                repositoryItemOclcNumber.Items.Add(currentRequest.Transaction.EspNumber.Trim());
            }
            else
            {
                barEditOclcNumber.EditValue = string.Empty;
            }

            // The search button is enabled only when the box holds text; the cast assumes
            // EditValue is a string.
            barButtonSearchOclcNumber.Enabled = !string.IsNullOrEmpty((string)barEditOclcNumber.EditValue);

            // ISxN Search
            string isxn;
            if (!string.IsNullOrEmpty(currentRequest.Transaction.Isxn))
            {
                // The cleaned ISxN is what both the validity checks and the search box use.
                isxn = RalbeTec.Utility.Isxn.CleanIsxn(currentRequest.Transaction.Isxn);
            }
            else
            {
                isxn = string.Empty;
            }

            // A valid ISBN gives "ISBN", a valid ISSN gives "ISSN", and anything else, empty
            // included, falls back by request type: a loan gives "ISBN" and any other type gives
            // "ISSN". For example, an article whose ISxN fails both checks is marked "ISSN".
            if (RalbeTec.Utility.Isxn.IsValidIsbn(isxn))
            {
                currentStandardNumberIdentifier = "ISBN";
            }
            else if (RalbeTec.Utility.Isxn.IsValidIssn(isxn))
            {
                currentStandardNumberIdentifier = "ISSN";
            }
            else
            {
                if (currentRequest.Transaction.RequestType == RequestType.Loan)
                {
                    currentStandardNumberIdentifier = "ISBN";
                }
                else
                {
                    currentStandardNumberIdentifier = "ISSN";
                }
            }

            // The box shows the cleaned value even when it failed both validity checks.
            if (!string.IsNullOrEmpty(isxn))
            {
                barEditIsxn.EditValue = isxn;
                repositoryItemIsxn.Items.Add(isxn);
            }
            else
            {
                barEditIsxn.EditValue = string.Empty;
            }

            barButtonSearchIsxn.Enabled = !string.IsNullOrEmpty((string)barEditIsxn.EditValue);

            // Title Search
            string actualTitle = string.Empty;
            string actualAuthor = string.Empty;
            // Articles search by journal title with no author, loans by loan title and author; any
            // other request type leaves both empty, which makes every title-based box below empty.
            switch (currentRequest.Transaction.RequestType)
            {
                case RequestType.Article:
                    actualTitle = currentRequest.Transaction.PhotoJournalTitle;
                    actualAuthor = string.Empty;
                    break;
                case RequestType.Loan:
                    actualTitle = currentRequest.Transaction.LoanTitle;
                    actualAuthor = currentRequest.Transaction.LoanAuthor;
                    break;
            }

            // Derived Title Search
            string derivedTitle = RalbeTec.Oclc.WorldCatSearching.Utility.CreateDerivedTitleSearch(actualTitle);
            // The derived title is built from the title alone; an empty result blanks the box and
            // disables its button.
            if (!string.IsNullOrEmpty(derivedTitle))
            {
                barEditDerived.EditValue = derivedTitle;
                repositoryItemDerived.Items.Add(derivedTitle);
            }
            else
            {
                barEditDerived.EditValue = string.Empty;
            }
            barButtonSearchDerived.Enabled = !string.IsNullOrEmpty((string)barEditDerived.EditValue);

            // Keyword Search
            string keywordString = RalbeTec.Oclc.WorldCatSearching.Utility.CreateKeywordSearch(actualTitle, actualAuthor);
            // The keyword search combines title and author, so for articles it uses only the
            // journal title.
            if (!string.IsNullOrEmpty(keywordString))
            {
                barEditKeyword.EditValue = keywordString;
                repositoryItemKeyword.Items.Add(keywordString);
            }
            else
            {
                barEditKeyword.EditValue = string.Empty;
            }
            barButtonSearchKeyword.Enabled = !string.IsNullOrEmpty((string)barEditKeyword.EditValue);

            // Stop Word Removed Scan Title Search
            string scanTitle = RalbeTec.Oclc.WorldCatSearching.Utility.RemoveStopWord(actualTitle);
            // The scan title is the title with stop words removed.
            if (!string.IsNullOrEmpty(scanTitle))
            {
                barEditScanTitle.EditValue = scanTitle;
                repositoryItemScanTitle.Items.Add(scanTitle);
            }
            else
            {
                barEditScanTitle.EditValue = string.Empty;
            }

            // As with the other boxes, the scan button is enabled only when its box holds text.
            barButtonScanTitle.Enabled = !string.IsNullOrEmpty((string)barEditScanTitle.EditValue);
        }

        /// <summary>
        /// Initializes the default search based off the Auto Search ORder.
        /// </summary>
        private void InitializeDefaultSearch()
        {
            // Clears the default button and all six highlights before the transaction check, so no
            // highlight from an earlier request survives when there is no transaction.
            defaultSearchButton = null;

            repositoryItemOclcNumber.Appearance.BackColor = SystemColors.Window;
            repositoryItemIsxn.Appearance.BackColor = SystemColors.Window;
            repositoryItemDerived.Appearance.BackColor = SystemColors.Window;
            repositoryItemKeyword.Appearance.BackColor = SystemColors.Window;
            repositoryItemScanTitle.Appearance.BackColor = SystemColors.Window;
            repositoryItemCustom.Appearance.BackColor = SystemColors.Window;

            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            // The configured order is walked from first to last, and the first entry whose search
            // box qualifies becomes the default.
            var autoSearchOrder = GetAutoSearchOrder(currentRequest.Transaction.RequestType);

            foreach (string searchType in autoSearchOrder)
            {
                int oclcNumber;

                // OCLC qualifies only if the box parses as an int, so a number above 2147483647 is
                // passed over. For example, with the order "ISBN,KEYWORD" and an ISSN in the box,
                // the ISBN check fails and the keyword box is chosen if it is non-empty.
                if (searchType.Equals("OCLC", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditOclcNumber.EditValue) && int.TryParse((string)barEditOclcNumber.EditValue, out oclcNumber))
                {
                    defaultSearchButton = barButtonSearchOclcNumber;

                    repositoryItemOclcNumber.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("ISBN", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditIsxn.EditValue) && RalbeTec.Utility.Isxn.IsValidIsbn((string)barEditIsxn.EditValue))
                {
                    // ISBN and ISSN share one search box and button and differ only in the
                    // validity check applied.
                    defaultSearchButton = barButtonSearchIsxn;

                    repositoryItemIsxn.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("ISSN", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditIsxn.EditValue) && RalbeTec.Utility.Isxn.IsValidIssn((string)barEditIsxn.EditValue))
                {
                    defaultSearchButton = barButtonSearchIsxn;

                    repositoryItemIsxn.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("AUTHORTITLE", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditDerived.EditValue))
                {
                    // AUTHORTITLE and DERIVEDTITLE both choose the derived title box.
                    defaultSearchButton = barButtonSearchDerived;

                    repositoryItemDerived.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("DERIVEDTITLE", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditDerived.EditValue))
                {
                    defaultSearchButton = barButtonSearchDerived;

                    repositoryItemDerived.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("KEYWORD", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditKeyword.EditValue))
                {
                    defaultSearchButton = barButtonSearchKeyword;

                    repositoryItemKeyword.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
                else if (searchType.Equals("SCANTITLE", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty((string)barEditScanTitle.EditValue))
                {
                    defaultSearchButton = barButtonScanTitle;

                    repositoryItemScanTitle.Appearance.BackColor = defaultHighlightColor;
                    break;
                }
            }

            // Runs whether or not a default search was found.
            SetDefaultLimitType();

            // A default is clicked automatically only when background searching was enabled at
            // load with credentials present.
            if (defaultSearchButton != null && autoBackgroundSearch)
            {
                defaultSearchButton.PerformClick();
            }
        }

        private void Transaction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changing the request type clears the limit types and applies the default for the new
            // type.
            if (e.PropertyName.Equals("RequestType", StringComparison.OrdinalIgnoreCase))
            {
                ClearLimitTypes();
                SetDefaultLimitType();
            }
        }

        private void SetDefaultLimitType()
        {
            // On by default. Articles check serial publications and every other type checks books;
            // the limit type editor then shows the selection. Callers here reach it only when a
            // transaction is present, because it dereferences currentRequest.Transaction.
            if (customization.ReadBoolean("OCLCILLAutoLimitType", true))
            {
                // handle serials and loans
                if (currentRequest.Transaction.RequestType == RequestType.Article)
                {
                    checkLimitTypeSerialPublications.Checked = true;
                }
                else
                {
                    checkLimitTypeBooks.Checked = true;
                }

                barEditLimitType.EditValue = GetSelectedLimitTypes();
            }
        }

        /// <summary>
        /// Gets the automatic search order based on the request type.
        /// </summary>
        /// <param name="requestType">Transaction Request Type.</param>
        /// <returns>Auto Search Order for the given Request Type</returns>
        private List<string> GetAutoSearchOrder(RequestType requestType)
        {
            // Reads the comma-separated order for articles or loans; any other request type gets
            // an empty list, so no default search.
            List<string> autoSearchOrder = new List<string>();
            string searchSettingsValue = string.Empty;

            switch (requestType)
            {
                case RequestType.Article:
                    searchSettingsValue = customization.ReadString("OCLCILLAutoBackgroundSearchOrderArticle", string.Empty);
                    break;
                case RequestType.Loan:
                    searchSettingsValue = customization.ReadString("OCLCILLAutoBackgroundSearchOrderLoan", string.Empty);
                    break;
            }

            // Entries are not trimmed, so in "ISBN, Keyword" the second entry " Keyword" fails
            // every comparison below and is dropped.
            string[] supportedSearches = searchSettingsValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string searchType in supportedSearches)
            {
                if (searchType.Equals("OCLC", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("ISBN", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("ISSN", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("AuthorTitle", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("DerivedTitle", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("Keyword", StringComparison.OrdinalIgnoreCase) ||
                    searchType.Equals("ScanTitle", StringComparison.OrdinalIgnoreCase))
                {
                    // Known names are kept in their configured order and uppercased; unknown names
                    // are dropped silently, and repeats are kept.
                    autoSearchOrder.Add(searchType.ToUpper());
                }
            }

            return autoSearchOrder;
        }

        /// <summary>
        /// Handles the ItemClick event of the barButtonConstantData control.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonConstantData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the stored blank work form when one is set; it is reset to null on every
            // request change.
            if (!string.IsNullOrEmpty(blankWorkForm))
            {
                CreateWorkForm(blankWorkForm);
            }
            else
            {
                CreateWorkForm();
            }
        }

        #endregion Search

    }
}
