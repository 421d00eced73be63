/*
 * Shows a single request in a DevExpress layout whose editors are bound through binding sources
 * for the transaction, user, lender and original request. The current-request-changed handler
 * drives the form. It resets and suspends the modified-field provider, then batches layout
 * changes. It then either empties every binding and grid, or hooks the request's refresh events,
 * registers a layout for the request's process type, and loads the request and its OCLC grids.
 * Monitoring is reset and resumed in a finally block, so it comes back on every exit, including
 * the early return for an empty request and any exception.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using RalbeTec;
using RalbeTec.Scripting;
using RalbeTec.ILLiad.DomainObjects;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.Configuration;
using DevExpress.XtraLayout.Utils;

#endregion

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
    {
        /// <summary>
        /// The billing account value that is added to the billing account combo box when the request contains a value that we are not expecting.
        /// </summary>
        private const string BillingAccountMissingText = "ERROR - ACCOUNT MISSING";

        private bool isBillingLoading;
        /// <summary>
        /// Read with ReadBoolean("OCLCItemAvailabilityEnabled", false) to decide whether the item
        /// availability grid is loaded; a missing key counts as false.
        /// </summary>
        private Customization customization;
        /// <summary>
        /// Backing value for OclcStatus, kept apart from the button editor so the setter can skip
        /// writes when nothing changed.
        /// </summary>
        private string oclcStatus;
        /// <summary>
        /// Layout key registered most recently. It is compared against the key built from each new
        /// request's process type, so the layout is registered again only when that key changes.
        /// </summary>
        private string currentLayout;
        private DataTable deliveryLocationCache;

        private System.ComponentModel.IContainer components;
        private TextEdit textBoxLocation;
        private TextEdit textBoxCallNumber;
        private ComboBoxEdit comboBoxSystemId;
        private TextEdit textBoxILLNumber;
        private TextEdit textBoxLendingString;
        private TextEdit textBoxEspNumber;
        private TextEdit textBoxCitationPages;
        private TextEdit textBoxCitationVolume;
        private TextEdit textBoxCitationDate;
        private TextEdit textBoxCitationTitle;
        private TextEdit textBoxCitationCitedIn;
        private TextEdit textBoxUserOtherInfo;
        private TextEdit textBoxLoanDelivery;
        private TextEdit textBoxArticleDelivery;
        private TextEdit textBoxNotification;
        private TextEdit textBoxDeliveryLocation;
        private TextEdit textBoxDepartment;
        private TextEdit textBoxSite;
        private TextEdit textBoxPhone;
        private TextEdit textBoxEmail;
        private MemoEdit memoAddress;
        private TextEdit textBoxUserStatus;
        private CheckEdit checkElectronicDelivery;
        private TextEdit textBoxPhotoItemEdition;
        private TextEdit textBoxPhotoItemPlace;
        private TextEdit textBoxPhotoItemAuthor;
        private TextEdit textBoxJournalPages;
        private TextEdit textBoxJournalYear;
        private TextEdit textBoxJournalIssue;
        private TextEdit textBoxJournalMonth;
        private TextEdit textBoxJournalVolume;
        private TextEdit textBoxJournalTitle;
        private TextEdit textBoxPhotoItemPublisher;
        private TextEdit textBoxArticleTitle;
        private TextEdit textBoxArticleAuthor;
        private TextEdit textBoxLoanPublisher;
        private TextEdit textBoxLoanAuthor;
        private TextEdit textBoxLoanTitle;
        private TextEdit textBoxLoanEdition;
        private TextEdit textBoxLoanDate;
        private TextEdit textBoxLoanPlace;
        private CheckEdit checkEBoxAcceptNonEnglish;
        private RadioGroup radioGroupRequestType;
        private CheckEdit checkBoxAcceptAltEdition;
        private CheckEdit checkBoxCopyrightPaid;
        private ComboBoxEdit comboBoxDocType;
        private TextEdit textBoxMaxCost;
        private TextEdit textBoxBaseFee;
        private TextEdit textBoxNotWantedAfter;
        private TextEdit textBoxPerPageFee;
        private TextEdit textBoxPages;
        private TextEdit textBoxWantedBy;
        private ComboBoxEdit comboBoxShippingOptions;
        private ComboBoxEdit comboBoxServiceLevel;
        private TextEdit textBoxISxN;
        private ButtonEdit buttonEditUsername;
        private TextEdit textBoxTransactionNumber;
        private RequestNotes requestNotes;
        private LayoutControl layoutControlRequestFormDetail;
        private LayoutControlGroup layoutGroupRequestHistoryRoot_test;
        private TextEdit textBoxName;
        private TextEdit textBoxOrganization;
        private DXErrorProvider errorProvider;
        /// <summary>
        /// Public so other code can reach the bound transaction. When no request is shown, its
        /// DataSource is set to the Transaction type rather than an object.
        /// </summary>
        public BindingSource transactionBindingSource;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutGroupUserInfo;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutGroupSystemInfo;
        private LayoutControlItem layoutItemSystemID;
        private LayoutControlItem layoutItemILLNumber;
        private LayoutControlItem layoutItemLendingString;
        private LayoutControlItem layoutItemEspNumber;
        private TabbedControlGroup tabbedGroupInfo;
        private LayoutControlItem layoutItemName;
        private LayoutControlItem layoutItemUserStatus;
        private LayoutControlItem layoutItemOrganization;
        private LayoutControlItem layoutItemDepartment;
        private LayoutControlItem layoutItemAddress;
        private LayoutControlItem layoutItemDeliveryLocation;
        private LayoutControlItem layoutItemNotification;
        private LayoutControlItem layoutItemUserSite;
        private LayoutControlItem layoutItemUserInfoOther;
        private LayoutControlItem layoutItemElectronicDelivery;
        private LayoutControlItem layoutItemEmail;
        private LayoutControlItem layoutItemPhoneNumber;
        private LayoutControlItem layoutItemArticleDelivery;
        private LayoutControlItem layoutItemLoanDelivery;
        private LayoutControlGroup layoutGroupArticleInfo;
        private LayoutControlItem layoutItemPhotoItemEdition;
        private LayoutControlItem layoutItemPhotoItemAuthor;
        private LayoutControlItem layoutItemJournalPages;
        private LayoutControlItem layoutItemJournalIssue;
        private LayoutControlItem layoutitemJournalTitle;
        private LayoutControlItem layoutItemPhotoItemPublisher;
        private LayoutControlItem layoutItemArticleTitle;
        private LayoutControlItem layoutItemArticleAuthor;
        private LayoutControlItem layoutItemPhotoItemPlace;
        private LayoutControlItem layoutItemJournalYear;
        private LayoutControlItem layoutItemJournalMonth;
        private LayoutControlItem layoutItemJournalVolume;
        private LayoutControlGroup layoutGroupLoanInfo;
        private LayoutControlItem layoutItemLoanPublisher;
        private LayoutControlItem layoutItemLoanAuthor;
        private LayoutControlItem layoutItemLoanTitle;
        private LayoutControlItem layoutItemLoanEdition;
        private LayoutControlItem layoutItemLoanDate;
        private LayoutControlItem layoutItemLoanPlace;
        private LayoutControlGroup layoutGroupImportedRequest;
        private LayoutControlItem layoutItemAcceptNonEnglish;
        private LayoutControlItem layoutItemAcceptAltEdition;
        private LayoutControlItem layoutItemCopyrightPaid;
        private LayoutControlItem layoutItemMaxCost;
        private LayoutControlItem layoutItemBaseFee;
        private LayoutControlItem layoutItemIsxn;
        private LayoutControlItem layoutItemPerPageFee;
        private LayoutControlItem layoutItemPages;
        private LayoutControlItem layoutItemNotes;
        private LayoutControlGroup layoutGroupCitationInfo;
        private LayoutControlItem layoutItemCitationPages;
        private LayoutControlItem layoutItemCitationDate;
        private LayoutControlItem layoutItemCitationTitle;
        private LayoutControlItem layoutItemCitationCitedIn;
        private LayoutControlItem layoutItemCitationVolume;
        private LayoutControlGroup layoutGroupItemInfo;
        private LayoutControlItem layoutItemLocation;
        private LayoutControlItem layoutItemCallNumber;
        private DateEdit dateEditDueDate;
        private LayoutControlItem layoutItemDueDate;
        private TextEdit referenceNumberTextEdit;
        private TextEdit textEditItemNumber;
        private LayoutControlItem layoutItemItemNumber;
        private LayoutControlItem layoutControlItem3;
        private TextEdit textEditSpecialInstructions;
        private LayoutControlItem layoutItemSpecialInstructions;
        private CheckEdit checkEditReplacementPages;
        private CheckEdit checkEditLibraryUseOnly;
        private CheckEdit checkEditAllowRenewals;
        private CheckEdit checkEditAllowCopies;
        private LayoutControlItem layoutItemAllowCopies;
        private LayoutControlItem layoutItemAllowRenewals;
        private LayoutControlItem layoutItemLibraryUseOnly;
        private LayoutControlItem layoutItemReplacementPages;
        private TextEdit textEditPieces;
        private LayoutControlItem layoutItemPieces;
        private DateEdit dateEditTransactionDate;
        private TextEdit textEditBorrowerTn;
        private LayoutControlItem layoutItemBorrowerTn;
        private LayoutControlGroup layoutGroupCopyright;
        private TextEdit textEditSite;
        private TextEdit textEditDeliveryMethod;
        private ButtonEdit buttonEditOclcStatus;
        private LayoutControlItem layoutItemOclcStatus;
        private TextEdit textEditLenderSymbol;
        private LayoutControlItem layoutItemLenderSymbol;
        private ButtonEdit buttonEditLenderAddressNumber;
        private LayoutControlItem layoutItemLenderAddress;
        private LayoutControlGroup layoutControlGroupItemInformation;
        private TextEdit textEditCopyrightPaymentMethod;
        private ComboBoxEdit comboBoxCopyrightCompliance;
        private LayoutControlItem layoutItemCopyrightCompliance;
        private LayoutControlItem layoutCopyrightPaymentMethod;
        private TextEdit textEditCccNumber;
        private LayoutControlItem layoutItemCccNumber;
        private LayoutControlGroup layoutGroupBillingTab;
        private ComboBoxEdit comboBoxBillingAccount;
        private TextEdit textEditItemAmount;
        private LayoutControlItem layoutItemItemAmount;
        private CheckEdit checkEditPaymentReceived;
        private DateEdit dateEditEntryDate;
        private ButtonEdit buttonEditInvoiceNumber;
        private DateEdit dateEditInvoiceDate;
        private LayoutControlItem layoutItemInvoiceNumber;
        private LayoutControlItem layoutItemInvoiceDate;
        private LayoutControlItem layoutItemEntryDate;
        private LayoutControlItem layoutItemPaymentReceived;
        private TextEdit textEditOrigJournalTitle;
        private LayoutControlItem layoutControlItemOrigJournalTitle;
        private TextEdit textEditOrigLoanTitle;
        private TextEdit textEditOrigLoanAuthor;
        private LayoutControlItem layoutItemOrigLoanAuthor;
        private LayoutControlItem layoutItemOrigLoanTitle;
        private TextEdit textEditReasonForCancellation;
        private LayoutControlItem layoutItemReasonForCancellation;
        private RequestAdditionalWorldCat requestAdditionalWorldCat;
        private LayoutControlGroup layoutGroupAdditionalWorldCat;
        private LayoutControlItem layoutItemAdditionalWorldCat;
        private CheckEdit checkEditUseAriel;
        private LayoutControlItem layoutItemUseAriel;
        private CheckEdit checkEditPriorityShipping;
        private LayoutControlItem layoutItemPriorityShipping;
        private LayoutControlGroup layoutGroupLibrary;
        private LayoutControlGroup layoutGroupSystemInfoFields;
        private MemoEdit memoEditImportedRequest;
        private LayoutControlItem layoutItemImportedRequest;
        private TextEdit textEditLibraryInfoSymbol;
        private LayoutControlItem layoutItemLibraryInfoSymbol;
        private TextEdit textEditLibraryArticleBillingCategory;
        private TextEdit textEditBorrowingDeptEmail;
        private TextEdit textEditLibraryArielAddress;
        private TextEdit textEditLibraryOdysseyAddress;
        private TextEdit textEditLibraryFax;
        private TextEdit textEditLibraryPhone;
        private TextEdit textEditLibraryName;
        private LayoutControlItem layoutItemLibraryPhone;
        private LayoutControlItem layoutItemLibraryName;
        private LayoutControlItem layoutItemLibraryFax;
        private LayoutControlItem layoutItemLibraryEmailAddress;
        private LayoutControlItem layoutItemLibraryOdysseyAddress;
        private LayoutControlItem layoutItemLibraryArielAddress;
        private LayoutControlItem layoutItemLibraryArticleBillingCategory;
        private MemoEdit memoEditLibraryBillingAddress;
        private MemoEdit memoEditLibraryShippingAddress;
        private TextEdit textEditLibraryBillingNotes;
        private TextEdit textEditLibraryBillingGroups;
        private LayoutControlItem layoutItemLibraryBillingGroups;
        private LayoutControlItem layoutItemLibraryBillingNotes;
        private LayoutControlItem layoutItemLibraryShippingAddress;
        private LayoutControlItem layoutItemLibraryBillingAddress;
        private TextEdit textEditTransactionStatus;
        private LayoutControlItem layoutItemTransactionStatus;
        private TextEdit textBoxPatron;
        private LayoutControlItem layoutItemPatron;
        private ComboBoxEdit comboBoxReceivedVia;
        private LayoutControlItem layoutItemReceivedVia;
        /// <summary>
        /// Reset and suspended before a request is loaded, then reset and resumed afterwards.
        /// Layout controls are attached to it whenever a new layout key is registered.
        /// </summary>
        private RalbeTec.ILLiad.Client.Providers.ModifiedFieldExtenderProvider modifiedFieldExtenderProvider;
        private BindingSource originalRequestBindingSource;
        /// <summary>
        /// Set to the User type when no request is shown, so user fields keep their bindings but
        /// show no data.
        /// </summary>
        public BindingSource userBindingSource;
        public BindingSource lenderBindingSource;
        private TextEdit textEditInProcessDate;
        private LayoutControlItem layoutItemInProcessDate;
        private DevExpress.XtraGrid.GridControl gridControlOclcHoldings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOclcHoldings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOclcDetailHoldings;
        private LayoutControlGroup layoutControlGroupOclcHoldings;
        private LayoutControlItem layoutControlItemOCLCHoldingsGrid;
        private LayoutControlGroup groupControl1item;
        private LayoutControlItem layoutItemTransactionNumber;
        private LayoutControlItem layoutItemServiceLevel;
        private LayoutControlItem layoutItemSite;
        private LayoutControlItem layoutItemDeliveryMethod;
        private LayoutControlItem layoutItemShippingOptions;
        private LayoutControlItem layoutItemDocType;
        private LayoutControlItem layoutItemUsername;
        private LayoutControlItem layoutItemTransactionDate;
        private LayoutControlItem layoutItemWantedBy;
        private LayoutControlItem layoutlItemDocType;
        private LayoutControlItem layoutItemNotWantedAfter;
        private LayoutControlItem layoutItemBillingAccount;
        private GridColumn gridColumnLendingPolicy;
        private GridColumn gridColumnCallNumber;
        private GridColumn gridColumnHoldingsFormat;
        private GridColumn gridColumnItemDescription;
        private GridColumn gridColumnMaterial;
        private GridColumn gridColumnNonPublicNote;
        private GridColumn gridColumnNote;
        private GridColumn gridColumnPhysicalCondition;
        private GridColumn gridColumnLendingReproPolicy;
        private GridColumn gridColumnLHRSummary;
        private GridColumn gridColumnOCLCNumber;
        private GridColumn gridColumnOrigBib;
        private DevExpress.XtraGrid.GridControl gridControlOclcCollectionData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOclcCollectionData;
        private LayoutControlGroup layoutGroupCollections;
        private LayoutControlItem layoutItemOclcCollectionData;
        private GridColumn gridColumnHoldingsCollectionName;
        private GridColumn gridColumnHoldingsDocumentUrl;
        private GridColumn gridColumnHoldingsIllTerms;
        private GridColumn gridColumnHoldingsInstructions;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private CheckEdit checkEditOdysseyEnabled;
        private LayoutControlItem layoutControlItemOdysseyEnabled;
        private TextEdit textEditOtherFees;
        private LayoutControlItem layoutItemOtherFees;
        private TextEdit textEditItemInfo5;
        private TextEdit textEditItemInfo4;
        private TextEdit textEditItemInfo3;
        private TextEdit textEditItemInfo2;
        private TextEdit textEditItemInfo1;
        private LayoutControlItem layoutControlItemInfo1;
        private LayoutControlItem layoutControlItemInfo2;
        private LayoutControlItem layoutControlItemInfo3;
        private LayoutControlItem layoutControlItemInfo4;
        private LayoutControlItem layoutControlItemInfo5;
        private TextEdit textEditLendingDeptEmail;
        private LayoutControlItem layoutControlItemLendingDeptEmail;
        private TextEdit textEditPubMedId;
        private TextEdit textEditDigitalObjectId;
        private LayoutControlItem layoutControlDigitalObjectId;
        private LayoutControlItem layoutControlPubMedId;
        private DevExpress.XtraGrid.GridControl gridControlOclcItemAvailability;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOclcItemAvailability;
        private LayoutControlGroup layoutControlGroupOclcItemAvailability;
        private LayoutControlItem layoutControlItemOclcItemAvailability;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOclcItemAvailabilityDetails;
        private ExternalRequests externalRequests;
        private LayoutControlItem layoutControlItemAeonRequests;
        private RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        private TextEdit textEditArticleExchangeUrl;
        private LayoutControlItem layoutItemArticleExchangeUrl;
        private TextEdit textEditArticleExchangePassword;
        private LayoutControlItem layoutItemArticleExchangePassword;
        private TextEdit textEditUserMobilePhone;
        private LayoutControlItem layoutControlUserMobilePhone;
        private TextEdit textEditLibraryLoanBillingCategory;
        private LayoutControlItem layoutItemLibraryLoanBillingCategory;
        private MemoEdit memoEditShippingAddress;
        private LayoutControlGroup layoutControlGroupShippingInformation;
        private LayoutControlItem layoutControlItemShippingAddress;

        /// <summary>
        /// Gets the ModifiedFieldExtenderProvider object for this form.
        /// </summary>
        public RalbeTec.ILLiad.Client.Providers.ModifiedFieldExtenderProvider ModifiedFieldProvider
        {
            get { return this.modifiedFieldExtenderProvider; }
        }

        public event EventHandler<EventArgs> RefreshOclcStatus_ButtonClick;

        /// <summary>
        /// The setter writes to the status button editor only when the new value differs from the
        /// stored one. For example, setting "" twice changes the editor at most once.
        /// </summary>
        public string OclcStatus
        {
            get { return this.oclcStatus; }
            set
            {
                if (value != oclcStatus)
                {
                    oclcStatus = value;
                    this.buttonEditOclcStatus.EditValue = oclcStatus;
                }
            }
        }

        /// <summary>
        /// Rebuilds the form for the request now in currentRequest. The outer try/finally owns the
        /// modified-field monitoring state. The inner try/finally owns the layout update batch, so
        /// both are closed in reverse order on every path.
        /// </summary>
        void FormRequestDetail_CurrentRequestChanged(object sender, EventArgs e)
        {
            // Indicators left from the previous request are reset before monitoring stops, so
            // nothing carries over while the new values are loaded.
            modifiedFieldExtenderProvider.ResetControls();
            // Every binding and text change below happens while monitoring is suspended. The outer
            // finally resumes it even if a load step throws.
            this.modifiedFieldExtenderProvider.SuspendMonitoring();

            try
            {
                // Batches all layout changes until the matching EndUpdate in the inner finally,
                // which also runs on the early return for an empty request.
                this.layoutControlRequestFormDetail.BeginUpdate();

                try
                {
                    // Cleared for every request change, including the empty case. The setter
                    // leaves the editor alone if the status was already empty.
                    this.OclcStatus = string.Empty;
                    // The library tab is emptied before branching, so neither the empty path nor
                    // the loaded path shows the previous request's library data.
                    this.ClearLibraryTabInformation();

                    // Either a missing request or a request without a transaction leads to the
                    // empty state. Every member access further down assumes Transaction is
                    // non-null.
                    if (this.currentRequest == null || this.currentRequest.Transaction == null)
                    {
                        // Binding a BindingSource to a Type gives it an empty list of that type,
                        // so bound editors keep their property bindings but show no values.
                        this.transactionBindingSource.DataSource = typeof(Transaction);
                        // The notes and WorldCat controls take their data directly rather than
                        // through a BindingSource, so they are cleared with null.
                        this.requestNotes.DataSource = null;
                        this.userBindingSource.DataSource = typeof(User);
                        this.originalRequestBindingSource.DataSource = typeof(OriginalRequest);

                        this.requestAdditionalWorldCat.DataSource = null;

                        // These editors are cleared by hand as well as through the bindings, so no
                        // leftover text remains in them.
                        this.buttonEditUsername.Text = string.Empty;
                        this.textBoxName.Text = string.Empty;
                        this.memoAddress.Text = string.Empty;
                        this.memoEditImportedRequest.Text = string.Empty;

                        //Reset the Tag to null here so that it will handle when we switch to a different request type.
                        this.radioGroupRequestType.Tag = null;
                        // Removes any error mark on the username editor and hides its first
                        // button, so neither lingers from the previous request.
                        this.errorProvider.SetError(this.buttonEditUsername, string.Empty, ErrorType.None);
                        this.buttonEditUsername.Properties.Buttons[0].Visible = false;

                        // Each OCLC grid is unbound inside its own BeginUpdate/EndUpdate pair, so
                        // each grid repaints once rather than during the change.
                        this.gridControlOclcHoldings.BeginUpdate();
                        this.gridControlOclcHoldings.DataSource = null;
                        this.gridControlOclcHoldings.EndUpdate();

                        this.gridControlOclcCollectionData.BeginUpdate();
                        this.gridControlOclcCollectionData.DataSource = null;
                        this.gridControlOclcCollectionData.EndUpdate();

                        this.gridControlOclcItemAvailability.BeginUpdate();
                        this.gridControlOclcItemAvailability.DataSource = null;
                        this.gridControlOclcItemAvailability.EndUpdate();

                        // Returning here still runs both finally blocks. The layout update is
                        // ended and the modified-field provider is reset and resumed.
                        ShowClearedState();
                        return;
                    }

                    // Removing the handler first makes the subscription idempotent. Removing a
                    // delegate that is not attached does nothing, so the handler stays attached
                    // once even if the same request object becomes current again.
                    this.currentRequest.Refreshing -= new EventHandler<RequestDataRefreshingEventArgs>(currentRequest_Refreshing);
                    this.currentRequest.Refreshing += new EventHandler<RequestDataRefreshingEventArgs>(currentRequest_Refreshing);

                    // The Refreshed handler is re-subscribed with the same remove-then-add pattern
                    // for the same reason.
                    this.currentRequest.Refreshed -= new EventHandler<RequestDataRefreshedEventArgs>(currentRequest_Refreshed);
                    this.currentRequest.Refreshed += new EventHandler<RequestDataRefreshedEventArgs>(currentRequest_Refreshed);

                    // The key embeds the process type's text. A lending request yields
                    // "FormRequest/Lending/layoutControlRequestFormDetail", so each process type
                    // gets its own saved layout.
                    var layout = String.Format("FormRequest/{0}/layoutControlRequestFormDetail", this.currentRequest.Transaction.ProcessType.ToString());
                    // Moving between two requests with the same process type reuses the registered
                    // layout. Moving from a lending request to a request of another process type
                    // registers that type's layout and re-attaches modified-field handling.
                    if (this.currentLayout != layout)
                    {
                        this.currentLayout = layout;
                        Layouts.RegisterLayout(this.layoutControlRequestFormDetail, layout);
                        //Attach any controls on the layout that need ModifiedField functionality
                        Layouts.AddModifiedFieldHandling(this.layoutControlRequestFormDetail, this.modifiedFieldExtenderProvider);
                    }

                    // These three steps run in this order against the layout chosen above, before
                    // any OCLC data is loaded.
                    InitFormElements();

                    SelectRequestTypeTab();

                    ShowRequest();

                    // All four conditions must hold. The request must be a lending request, a
                    // staff user must be signed in, that user must hold the AccessAeon permission,
                    // and the transaction must name a lending library.
                    if (this.currentRequest.Transaction.ProcessType == ProcessType.Lending && GlobalSettings.StaffUser != null && GlobalSettings.StaffUser.CheckPermission(ClientPermission.AccessAeon) &&
                        (!string.IsNullOrEmpty(this.currentRequest.Transaction.LendingLibrary)))
                    {
                        // Lender selection opens only when no lender address number is stored yet.
                        // A lending request that already has one is shown without prompting.
                        if (!this.currentRequest.Transaction.LenderAddressNumber.HasValue)
                        {
                            OpenLenderSelectionForm();
                        }
                    }

                    // Holdings are loaded only for lending requests, while collection data is
                    // loaded for every request that reaches this point.
                    if (this.currentRequest.Transaction.ProcessType.Value == ProcessType.Lending)
                    {
                        LoadOclcHoldings();
                    }
                    LoadOclcCollectionData();  
                    // Item availability needs both the customization flag and a non-empty
                    // EspNumber. For example, with the flag true and EspNumber "", the grid is not
                    // loaded.
                    if (this.customization.ReadBoolean("OCLCItemAvailabilityEnabled", false) && !string.IsNullOrEmpty(this.currentRequest.Transaction.EspNumber))
                    {
                        LoadOclcItemAvailability();
                    }
                }
                finally
                {
                    // Closes the batch opened before the null check, whether loading finished,
                    // returned early or threw.
                    this.layoutControlRequestFormDetail.EndUpdate();
                }
            }
            finally
            {
                // A second reset after loading, while monitoring is still suspended, makes the
                // freshly loaded values the starting point before edits are watched again.
                this.modifiedFieldExtenderProvider.ResetControls();
                this.modifiedFieldExtenderProvider.ResumeMonitoring();
            }
        }
    }
}
