/*
 * Shows one OCLC resource-sharing item request in a DevExpress ribbon form, with a work-form
 * layout, a vertical detail grid and grid tabs. Assigning ItemRequest rebinds
 * itemRequestBindingSource so the bound editors follow the current request. The constructor fills
 * the payment-type combo boxes and registers layouts with Layouts. On Load the form selects the
 * work-form tab, subscribes to the request's PropertyChanged and gives it empty Cost objects where
 * none exist. It then binds the country and region lookups, calls ShowRequest, and only then
 * initializes modified-field tracking. A change to the request's Status refreshes the status text
 * box, and Dispose releases the designer container and the OCLC service.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcRequest : RibbonForm
    {
        /// <summary>
        /// OCLC resource sharing service held by the form. Dispose releases it and then clears the
        /// reference, so a later Dispose call skips it.
        /// </summary>
        private ResourceSharingService oclcService;
        /// <summary>
        /// Backing field for ItemRequest. The same object is also the DataSource of
        /// itemRequestBindingSource, so the bound editors work on this instance and not on a copy.
        /// </summary>
        private ItemRequest itemRequest;
        private bool isBorrowingRequest;
        private string oclcSymbol;

        /// <summary>
        /// Designer container for components. Dispose disposes it only when called with disposing
        /// set to true.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageHome;
        private RibbonPageGroup ribbonPageGroupProcess;
        private BarButtonItem barButtonSave;
        private BarButtonItem barButtonConditionalYes;
        private BarButtonItem barButtonConditionalNo;
        private BarButtonItem barButtonDelete;
        private BarSubItem barSubItemProcess;
        private BarSubItem barSubItemShow;
        /// <summary>
        /// Binding source whose DataSource the ItemRequest setter replaces. Every editor bound
        /// through it moves to the newly assigned request, or to null.
        /// </summary>
        private BindingSource itemRequestBindingSource;
        private BarButtonItem barButtonProcessComplete;
        private BarButtonItem barButtonProcessReceive;
        private BarButtonItem barButtonProcessNotReceived;
        private BarButtonItem barButtonProcessReturn;
        private BarButtonItem barButtonProcessUndoShipped;
        private BarButtonItem barButtonShowTransaction;
        private BarButtonItem barButtonShowOclcSearch;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageWorkForm;
        private LayoutControl layoutControlOclcRequest;
        private TextEdit textEditLendingRestrictions;
        private TextEdit textEditShippingInsurance;
        private TextEdit textEditShippedDate;
        private TextEdit textEditLendingChargeAmount;
        private TextEdit textEditReturnVia;
        private TextEdit textEditReturnToAddress1;
        private TextEdit textEditLendingNotes;
        private TextEdit textEditLocations;
        private TextEdit textEditFax;
        private TextEdit textEditAffiliation;
        private TextEdit textEditEmail;
        private TextEdit textEditBillingNotes;
        private TextEdit textEditBorrowingNotes;
        private TextEdit textEditCopyrightCompliance;
        private TextEdit textEditMaxCostAmount;
        private TextEdit textEditShipVia;
        private TextEdit textEditShipToAddress1;
        private TextEdit textEditPatron;
        private TextEdit textEditIsxn;
        private TextEdit textEditVerified;
        private TextEdit textEditPages;
        private TextEdit textEditIssueDate;
        private TextEdit textEditIssueNumber;
        private TextEdit textEditVolume;
        private TextEdit textEditArticle;
        private TextEdit textEditSeries;
        private TextEdit textEditImprint;
        private TextEdit textEditEdition;
        private TextEdit textEditTitle;
        private TextEdit textEditUniformTitle;
        private TextEdit textEditAuthor;
        private TextEdit textEditLender;
        private TextEdit textEditNewDueDate;
        private TextEdit textEditDueDate;
        private TextEdit textEditSource;
        private TextEdit textEditOclcNumber;
        private TextEdit textEditRenewalRequest;
        private TextEdit textEditReceiveDate;
        private TextEdit textEditRequestStatus;
        private TextEdit textEditNeedBefore;
        private TextEdit textEditBillToAddress1;
        private ButtonEdit buttonEditID;
        private TextEdit textEditRequestDate;
        private TextEdit textEditBorrower;
        private LayoutControlGroup layoutControlGroupRoot;
        private XtraTabPage xtraTabPageDetail;
        private PanelControl clientPanel;
        private OclcStatusExtenderProvider oclcStatusExtenderProvider;
        private RibbonPageGroup ribbonPageGroupConditional;
        private RibbonPageGroup ribbonPageGroupManualProcessing;
        /// <summary>
        /// Both payment combo boxes list the member names of PaymentType, added in the constructor.
        /// Choosing an item therefore yields a name string, not an enum value.
        /// </summary>
        private ComboBoxEdit comboBoxMaxCostType;
        private ComboBoxEdit comboBoxLendingChargeType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private VGridControl vGridControlDetail;
        private EditorRow rowAffiliation;
        private EditorRow rowAgingDate;
        private EditorRow rowArticle;
        private EditorRow rowAuthor;
        private EditorRow rowBillToAttention;
        private EditorRow rowBillingNotes;
        private EditorRow rowBorrower;
        private EditorRow rowBorrowingNotes;
        private EditorRow rowCallNumber;
        private EditorRow rowCategory;
        private EditorRow rowCopyrightCompliance;
        private EditorRow rowDirectDelivery;
        private EditorRow rowDirectDeliveryRequested;
        private EditorRow rowDirectNotes;
        private EditorRow rowDissertation;
        private EditorRow rowDueDate;
        private EditorRow rowEditedDate;
        private EditorRow rowEdition;
        private EditorRow rowElectronicDeliveryServices;
        private EditorRow rowEmail;
        private EditorRow rowFax;
        private EditorRow rowHistory;
        private EditorRow rowID;
        private EditorRow rowImprint;
        private EditorRow rowInsurance;
        private EditorRow rowIsbn;
        private EditorRow rowIssn;
        private EditorRow rowIssueDate;
        private EditorRow rowIssueNumber;
        private EditorRow rowLenders;
        private EditorRow rowLendingCharges;
        private EditorRow rowLendingNotes;
        private EditorRow rowLendingRestrictions;
        private EditorRow rowLocations;
        private EditorRow rowMaxCost;
        private EditorRow rowNeedBeforeDate;
        private EditorRow rowNewDueDate;
        private EditorRow rowOclcNumber;
        private EditorRow rowPages;
        private EditorRow rowPatron;
        private EditorRow rowPatronAddress1;
        private EditorRow rowPatronDepartment;
        private EditorRow rowPatronEmail;
        private EditorRow rowPatronFax;
        private EditorRow rowPatronId;
        private EditorRow rowPatronNotes;
        private EditorRow rowPatronPhone;
        private EditorRow rowPatronPickupLocation;
        private EditorRow rowPatronStatus;
        private EditorRow rowProblemStatus;
        private EditorRow rowProtocolType;
        private EditorRow rowReasonForNo;
        private EditorRow rowReceiveDate;
        private EditorRow rowReferenceId;
        private EditorRow rowRenewalRequest;
        private EditorRow rowRequestDate;
        private EditorRow rowRequestType;
        private EditorRow rowRetryDate;
        private EditorRow rowReturnToAttention;
        private EditorRow rowReturnVia;
        private EditorRow rowReturnedDate;
        private EditorRow rowReturnedVia;
        private EditorRow rowSeries;
        private EditorRow rowShipInsurance;
        private EditorRow rowShipToAddress1;
        private EditorRow rowShipVia;
        private EditorRow rowShippedDate;
        private EditorRow rowSource;
        private EditorRow rowStatus;
        private EditorRow rowTitle;
        private EditorRow rowUniformTitle;
        private EditorRow rowVerified;
        private EditorRow rowVolume;
        private BarButtonItem barButtonSubmitFeedback;
        private FeedbackHandler feedbackHandler;
        /// <summary>
        /// Tracks edited fields on the work form. The constructor attaches it to
        /// layoutControlOclcRequest, and Load calls Initialize once the request has been shown.
        /// </summary>
        private ModifiedFieldExtenderProvider modifiedFieldExtenderProvider;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private XtraTabPage xtraTabPageLocalHoldings;
        private GridControl gridControlLocalHoldings;
        private GridView gridViewLocalHoldings;
        private BindingSource localHoldingsArrayBindingSource;
        private GridColumn colLendingPolicyData;
        private GridColumn colLendingReproPolicyData;
        private GridColumn colLhrSummary;
        private GridColumn colOclcNumber;
        private GridColumn colOrigBib;
        private GridView gridViewDetailHoldings;
        private EditorRow rowFrbrOclcList;
        private XtraTabPage xtraTabPageCollectionData;
        private GridControl gridControlCollectionData;
        private BindingSource collectionDataBindingSource;
        private GridView gridViewCollectionData;
        private GridColumn colCollectionName;
        private GridColumn colDocumentUrl;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private GridColumn colIllTerms;
        private GridColumn colInstructions;
        private EditorRow rowAlert;
        private TextEdit textEditAlert;
        private TextEdit textEditPubMedId;
        private TextEdit textEditDigitalObjectId;
        private TextEdit textEditArticleAuthor;
        private LayoutControlItem layoutControlItemArticleAuthor;
        private TabbedControlGroup tabbedControlProcessType;
        private LayoutControlGroup layoutControlGroupBorrowing;
        private LayoutControlItem layoutItemBillToAddress1;
        private LayoutControlItem layoutItemShipVia;
        private LayoutControlItem layoutItemMaxCostAmount;
        private LayoutControlItem layoutItemBorrowingNotes;
        private LayoutControlItem layoutItemBillingNotes;
        private LayoutControlItem layoutItemShipToAddress1;
        private LayoutControlItem layoutItemEmail;
        private LayoutControlItem layoutItemFax;
        private LayoutControlItem layoutItemAffiliation;
        private LayoutControlItem layoutItemLocations;
        private LayoutControlItem layoutItemMaxCostType;
        private LayoutControlItem layoutItemCopyrightCompliance;
        private LayoutControlGroup layoutControlGroupLending;
        private LayoutControlItem layoutItemLendingNotes;
        private LayoutControlItem layoutItemReturnToAddress1;
        private LayoutControlItem layoutItemReturnVia;
        private LayoutControlItem layoutItemShippingInsurance;
        private LayoutControlItem layoutItemLendingRestrictions;
        private LayoutControlItem layoutItemLendingChargeAmount;
        private LayoutControlItem layoutItemShippedDate;
        private LayoutControlItem layoutItemLendingChargeType;
        private LayoutControlGroup layoutGroupGeneralInfo;
        private LayoutControlItem layoutItemID;
        private LayoutControlItem layoutItemBorrower;
        private LayoutControlItem layoutItemStatus;
        private LayoutControlItem layoutItemOclcNumber;
        private LayoutControlItem layoutItemSource;
        private LayoutControlItem layoutItemRequestDate;
        private LayoutControlItem layoutItemNewDueDate;
        private LayoutControlItem layoutItemRenewalRequest;
        private LayoutControlItem layoutItemNeedBefore;
        private LayoutControlItem layoutReceiveDate;
        private LayoutControlItem layoutItemDueDate;
        private LayoutControlItem layoutItemLender;
        private LayoutControlItem layoutItemPatron;
        private LayoutControlItem layoutItemAlert;
        private LayoutControlGroup layoutGroupBibInfo;
        private LayoutControlItem layoutItemUniformTitle;
        private LayoutControlItem layoutItemTitle;
        private LayoutControlItem layoutItemEdition;
        private LayoutControlItem layoutItemIssueDate;
        private LayoutControlItem layoutItemPages;
        private LayoutControlItem layoutItemAuthor;
        private LayoutControlItem layoutItemVolume;
        private LayoutControlItem layoutItemArticle;
        private LayoutControlItem layoutItemImprint;
        private LayoutControlItem layoutItemIssueNumber;
        private LayoutControlItem layoutControlDigitalObjectId;
        private LayoutControlItem layoutControlPubMedId;
        private LayoutControlItem layoutItemIsxn;
        private LayoutControlItem layoutItemVerified;
        private LayoutControlItem layoutItemSeries;
        private EditorRow rowBillToAddress1;
        private EditorRow rowBillToAddress2;
        private EditorRow rowBillToLocality;
        private EditorRow rowBillToRegion;
        private EditorRow rowBillToPostal;
        private EditorRow rowBillToCountry;
        private EditorRow rowPatronAddress2;
        private EditorRow rowPatronCountry;
        private EditorRow rowPatronLocality;
        private EditorRow rowPatronPostal;
        private EditorRow rowPatronRegion;
        private EditorRow rowReturnToAddress1;
        private EditorRow rowReturnToAddress2;
        private EditorRow rowReturnToCountry;
        private EditorRow rowReturnToLocality;
        private EditorRow rowReturnToPostal;
        private EditorRow rowReturnToRegion;
        private EditorRow rowShipToAttention;
        private EditorRow rowShipToAddress2;
        private EditorRow rowShipToCountry;
        private EditorRow rowShipToLocality;
        private EditorRow rowShipToPostal;
        private EditorRow rowShipToRegion;
        /// <summary>
        /// The bill-to, ship-to and return-to lookups are bound in InitializeLookups. All three
        /// country editors share one list and all three region editors share another.
        /// </summary>
        private LookUpEdit lookUpEditBillToRegion;
        private LookUpEdit lookUpEditShipToRegion;
        private TextEdit textEditBillToLocality;
        private TextEdit textEditShipToLocality;
        private TextEdit textEditBillToAddress2;
        private TextEdit textEditShipToAddress2;
        private LayoutControlItem layoutItemShipToAddress2;
        private LayoutControlItem layoutItemBillToAddress2;
        private LayoutControlItem layoutItemShipToLocality;
        private LayoutControlItem layoutItemBillToLocality;
        private LayoutControlItem layoutItemShipToRegion;
        private LayoutControlItem layoutItemBillToRegion;
        private TextEdit textEditBillToPostal;
        private LookUpEdit lookUpEditBillToCountry;
        private LookUpEdit lookUpEditShipToCountry;
        private TextEdit textEditShipToPostal;
        private LayoutControlItem layoutItemShipToPostal;
        private LayoutControlItem layoutItemShipToCountry;
        private LayoutControlItem layoutItemBillToCountry;
        private LayoutControlItem layoutItemBillToPostal;
        private TextEdit textEditBillToAttention;
        private TextEdit textEditShipToAttention;
        private LayoutControlItem layoutItemShipToAttention;
        private LayoutControlItem layoutItemBillToAttention;
        private TextEdit textEditReturnToAttention;
        private LayoutControlItem layoutItemReturnToAttention;
        private LookUpEdit lookUpEditReturnToCountry;
        private LookUpEdit lookUpEditReturnToRegion;
        private TextEdit textEditReturnToPostal;
        private TextEdit textEditReturnToLocality;
        private TextEdit textEditReturnToAddress2;
        private LayoutControlItem layoutItemReturnToAddress2;
        private LayoutControlItem layoutItemReturnToLocality;
        private LayoutControlItem layoutItemReturnToPostal;
        private LayoutControlItem layoutItemReturnToCountry;
        private LayoutControlItem layoutItemReturnToRegion;
        private FormActivationProvider formActivationProvider;
        private EditorRow rowDisposition;
        private EditorRow rowLenderRequestType;
        private EditorRow rowWsIllStatus;

        /// <summary>
        /// Private delegate that stores the subscribers of OnConditionalYes. Only code inside this
        /// class can invoke it.
        /// </summary>
        private event EventHandler _onConditionalYes;

        /// <summary>
        /// Forwards subscription to _onConditionalYes. Outside code can attach or detach handlers
        /// but cannot raise the event or read its invocation list.
        /// </summary>
        public event EventHandler OnConditionalYes
        {
            add { _onConditionalYes += value; }
            remove { _onConditionalYes -= value; }
        }

        /// <summary>
        /// The request the form shows. Assigning the reference it already holds does nothing.
        /// Assigning a different one, including null, replaces the field and the binding source's
        /// DataSource.
        /// </summary>
        public ItemRequest ItemRequest
        {
            get { return itemRequest; }
            set
            {
                if (value != itemRequest)
                {
                    itemRequest = value;
                    itemRequestBindingSource.DataSource = value;
                    // OriginalRequestId changes only for a non-null request, so assigning null
                    // keeps the last ID. For example, assign a request with ID 12 and then null:
                    // itemRequest becomes null but OriginalRequestId stays 12.
                    if (itemRequest != null)
                        OriginalRequestId = itemRequest.ID;
                }
            }
        }

        /// <summary>
        /// Null until the first non-null request is assigned. Because the setter is private, only
        /// code in this class can change it, and the ItemRequest setter copies the request's ID
        /// into it.
        /// </summary>
        public int? OriginalRequestId { get; private set; }

        private int transactionNumber = -1;

        /// <summary>
        /// InitializeComponent must run first, because every following line uses controls, the
        /// ribbon and the extender provider that it creates.
        /// </summary>
        public FormOclcRequest()
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);
            // Enum.GetNames returns the PaymentType names ordered by their underlying values. Both
            // combo boxes therefore list the same items in the same order.
            comboBoxMaxCostType.Properties.Items.AddRange(Enum.GetNames(typeof(PaymentType)));
            comboBoxLendingChargeType.Properties.Items.AddRange(Enum.GetNames(typeof(PaymentType)));

            // Each control is registered with Layouts under its own string key, so the work form,
            // the quick access toolbar and the local holdings grid each keep separate layouts. The
            // work-form layout also gets modified-field handling through
            // modifiedFieldExtenderProvider, which Load initializes later.
            Layouts.RegisterLayout(layoutControlOclcRequest, "FormOCLCRequest/layoutControlOclcRequest");
            Layouts.AddModifiedFieldHandling(layoutControlOclcRequest, modifiedFieldExtenderProvider);
            Layouts.RegisterLayout(ribbon.Toolbar, "FormOCLCRequest/QuickAccessToolbar");
            Layouts.RegisterLayout(gridViewLocalHoldings, "FormOCLCRequest/gridViewLocalHoldings");
        }

        /// <summary>
        /// Binds each lookup so that it shows the Label member and stores the Value member. Load
        /// calls this before ShowRequest, so the lookups already have their lists when the
        /// request's values are shown.
        /// </summary>
        private void InitializeLookups()
        {
            // Both lists are built once per call. Each is then shared by all three editors of its
            // kind rather than being built once per editor.
            var countries = ValueLabelFactory.OclcCountries();
            var regions = ValueLabelFactory.OclcRegions();
            LookUpEditHelper.BindAsDropDown(lookUpEditBillToCountry, countries, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(lookUpEditReturnToCountry, countries, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(lookUpEditShipToCountry, countries, "Label", "Value", false);

            LookUpEditHelper.BindAsDropDown(lookUpEditReturnToRegion, regions, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(lookUpEditBillToRegion, regions, "Label", "Value", false);
            LookUpEditHelper.BindAsDropDown(lookUpEditShipToRegion, regions, "Label", "Value", false);
        }

        /// <summary>
        /// Managed resources are released only when disposing is true. With disposing set to false,
        /// only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (oclcService != null))
            {
                oclcService.Dispose();
                // Clearing the field keeps a second Dispose call from reaching the service again.
                oclcService = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the steps matters. Tabs and feedback come first, then request preparation,
        /// then lookups, then ShowRequest. modifiedFieldExtenderProvider.Initialize runs last,
        /// after the fields have been filled.
        /// </summary>
        private void FormOclcRequest_Load(object sender, EventArgs e)
        {
            if (log.IsDebugEnabled)
                log.Debug("Opening OCLC Request.");

            //Form Behaviors
            InitializeTabGroups();

            // Feedback
            barButtonSubmitFeedback.Visibility = Settings.Default.CollectFeedback ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The form always opens on the work-form tab, whichever tab the designer left
            // selected.
            xtraTabControl.SelectedTabPage = xtraTabPageWorkForm;
            if (itemRequest != null)
            {
                // Subscribes so that later changes to the request's Status update
                // textEditRequestStatus through UpdateItemStatusField.
                itemRequest.PropertyChanged += itemRequest_PropertyChanged;

                // A request with no MaxCost or LendingCharges gets an empty Cost object before
                // anything is shown. Members of these costs can then be read and set after load
                // without null checks. Existing Cost objects are left unchanged.
                if (itemRequest.MaxCost == null) itemRequest.MaxCost = new Cost();
                if (itemRequest.LendingCharges == null) itemRequest.LendingCharges = new Cost();
            }


            // Runs only after the request has been prepared and before ShowRequest, so the country
            // and region editors have their data sources when values are displayed.
            InitializeLookups();
            ShowRequest();

            // Called after ShowRequest, so the provider starts from the field values the form has
            // just shown.
            modifiedFieldExtenderProvider.Initialize();
        }

        /// <summary>
        /// Reacts only when the property name is exactly "Status". string.Equals compares ordinally
        /// and case-sensitively, so "status" is ignored, as is every other property.
        /// </summary>
        private void itemRequest_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Status"))
                UpdateItemStatusField();
        }

        /// <summary>
        /// Copies the request's WorldShareStatusText into the status text box. When no request is
        /// set, the box keeps whatever text it already has.
        /// </summary>
        private void UpdateItemStatusField()
        {
            if (itemRequest != null)
                textEditRequestStatus.Text = itemRequest.WorldShareStatusText;
        }
    }
}
