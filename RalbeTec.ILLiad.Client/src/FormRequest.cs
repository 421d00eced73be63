/*
 * Hosts one request, identified by a transaction number, in a ribbon form whose MDI tabs are five
 * child forms: Detail, History, OCLC, Z39.50 and PubMed/Docline. Both constructors build the
 * designer layout, add the popup controls to the component container and create the child forms,
 * and the second one also stores a transaction number and a form type. The request is loaded by
 * RetrieveRequest when the form is first shown, or whenever TransactionNumber changes after that.
 * The RequestFormType setter switches ribbon buttons and captions and passes the type to every
 * child form. ClearRequest empties the form again and gives child forms a null request.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.Client.Z3950;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Odyssey;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTabbedMdi;
using log4net;
using RalbeTec.ILLiad.Client.ScriptingSupport;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// False until FormRequest_Shown runs. While it is false, the TransactionNumber setter only
        /// stores the number, and loading waits until the form is shown.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Site-specific customization, built from Settings.Site as the last step of each
        /// constructor.
        /// </summary>
        private Configuration.Customization customization;

        /// <summary>
        /// Created with the form; its scripting commands are set up from FormRequest_Load through
        /// InitializeScriptingCommands.
        /// </summary>
        private ScriptCommandController _scriptCommandController = new ScriptCommandController();

        #region Members to control the currently loaded request
        /// <summary>
        /// The loaded request that every FormRequestBase child receives through
        /// UpdateChildFormsCurrentRequest. ClearRequest calls Clear on it, sets it to null and
        /// passes that null on to the children.
        /// </summary>
        private RequestData currentRequest;
        /// <summary>
        /// Backing field for TransactionNumber. The two-argument constructor and ClearRequest write
        /// it directly, so the setter's reload does not run for them.
        /// </summary>
        private int? transactionNumber;
        /// <summary>
        /// Exposed only through the read-only LastProcessType property.
        /// </summary>
        private ProcessType? lastProcessType;
        /// <summary>
        /// Setting a new number after the form has been shown loads that request at once; before
        /// that, the number is only stored.
        /// </summary>
        public int? TransactionNumber
        {
            get { return transactionNumber; }
            set
            {
                // Assigning the current value again does nothing, so a repeated assignment of 42
                // loads request 42 only once. Two nulls also count as equal.
                if (transactionNumber == value)
                {
                    return;
                }

                transactionNumber = value;

                // Before Shown this branch is skipped, and FormRequest_Shown later reads the
                // stored field to do the first load.
                if (initialized)
                {
                    RetrieveRequest();
                }
            }
        }
        /// <summary>
        /// Read-only view of lastProcessType.
        /// </summary>
        public ProcessType? LastProcessType
        {
            get { return lastProcessType; }
        }
        #endregion

        #region Show/Hide UI elements based on ProcessType, RequestType, Manual Mode
        /// <summary>
        /// Defaults to View. The parameterless constructor never runs the setter, so the ribbon
        /// keeps its designer state in that case.
        /// </summary>
        private RequestFormType requestFormType = RequestFormType.View;

        /// <summary>
        /// Sets what type of form we're showing.
        /// </summary>
        public RequestFormType RequestFormType
        {
            get { return requestFormType; }
            // Each assignment reapplies the ribbon state, even when the value has not changed.
            set
            {
                requestFormType = value;

                // The previous and next buttons work only when a ChangeTransactionClicked handler
                // is attached and the form is in View mode; both conditions are checked again here
                // because either one may have changed.
                barButtonNextTransaction.Enabled = changeTransactionClicked != null && value == RequestFormType.View;
                barButtonPrevTransaction.Enabled = changeTransactionClicked != null && value == RequestFormType.View;

                // View mode shows the Request Sent and Finished Searching buttons and hides Renew
                // and the DocDel notification. Every other form type swaps these two pairs.
                if (requestFormType == RequestFormType.View)
                {
                    barButtonRequestSent.Visibility = BarItemVisibility.Always;
                    barButtonFinishedSearching.Visibility = BarItemVisibility.Always;
                    barButtonRenewRequest.Visibility = BarItemVisibility.Never;
                    barButtonSendDocDelNotification.Visibility = BarItemVisibility.Never;

                    // All three next-step groups share one caption: "Next Step" in View mode and
                    // "Process" otherwise.
                    ribbonPageGroupBorrowingNextStep.Text = ribbonGroupNextStepCaption;
                    ribbonPageGroupDocDelNextStep.Text = ribbonGroupNextStepCaption;
                    ribbonPageGroupLendingNextStep.Text = ribbonGroupNextStepCaption;
                }
                else
                {
                    barButtonRequestSent.Visibility = BarItemVisibility.Never;
                    barButtonFinishedSearching.Visibility = BarItemVisibility.Never;
                    barButtonRenewRequest.Visibility = BarItemVisibility.Always;
                    barButtonSendDocDelNotification.Visibility = BarItemVisibility.Always;

                    ribbonPageGroupBorrowingNextStep.Text = ribbonGroupProcessCaption;
                    ribbonPageGroupDocDelNextStep.Text = ribbonGroupProcessCaption;
                    ribbonPageGroupLendingNextStep.Text = ribbonGroupProcessCaption;
                }

                // The Renewals group is shown only for RequestFormType.Request, not for every type
                // other than View.
                ribbonPageGroupRenewals.Visible = requestFormType == RequestFormType.Request;

                // Keeps the FormRequestBase children on the same form type as this form.
                UpdateChildFormsFormType();
            }
        }

        /// <summary>
        /// Captions for the next-step ribbon groups, chosen by the RequestFormType setter.
        /// </summary>
        private const string ribbonGroupNextStepCaption = "Next Step";
        private const string ribbonGroupProcessCaption = "Process";
        #endregion

        private const int reasonsForCancellationGroupIndex = 1;

        #region Methods and members to handle allowing and disallowing closing from
        /// <summary>
        /// Backing field for AllowFormClose; the setter only stores a changed value.
        /// </summary>
        private bool _allowFormClose;

        /// <summary>
        /// The right way to close form request is to call this.Close(); not this.Dispose();. Using Dispose will already 
        /// be undefined behavior, but if Dispose is called before this form is closed then bad things WILL happen.
        /// </summary>
        public bool AllowFormClose
        {
            get { return _allowFormClose; }
            set
            {
                if (_allowFormClose == value)
                {
                    return;
                }

                _allowFormClose = value;
            }
        }
        #endregion

        /// <summary>
        /// Set to true when ClearRequest begins.
        /// </summary>
        private bool requestLoading = false;
        /// <summary>
        /// Cleared to an empty string by ClearRequest, together with the displayed transaction
        /// status.
        /// </summary>
        private string originalTransactionStatus;
        private bool skipTransactionStatusResetOnClose = false;

        /// <summary>
        /// Each child form is created once per FormRequest, in InitializeChildForms.
        /// </summary>
        private FormRequestDetail formDetail;
        private FormRequestHistory formHistory;
        private FormOclc formOclc;
        private FormZ3950Search formZ3950;
        private FormPubMedDocline formPubMedDocline;

        /// <summary>
        /// Backing delegate for the custom event accessors below, which limit who can subscribe and
        /// keep the previous and next buttons in step with the subscriber.
        /// </summary>
        private event EventHandler<ChangeTransactionEventArgs> changeTransactionClicked;
        public event EventHandler<ChangeTransactionEventArgs> ChangeTransactionClicked
        {
            // A handler is added only when no handler is attached yet and the form is in View
            // mode. A second subscriber, or one added in another mode, is not stored.
            add
            {
                if (changeTransactionClicked == null && requestFormType == RequestFormType.View)
                {
                    changeTransactionClicked += value;
                }

                // The button state is recalculated after every add attempt, whether or not the
                // handler was stored.
                barButtonNextTransaction.Enabled = changeTransactionClicked != null && requestFormType == RequestFormType.View;
                barButtonPrevTransaction.Enabled = changeTransactionClicked != null && requestFormType == RequestFormType.View;
            }
            remove
            {
                // After removal the buttons are disabled again if no handler is left.
                changeTransactionClicked -= value;

                barButtonNextTransaction.Enabled = changeTransactionClicked != null && requestFormType == RequestFormType.View;
                barButtonPrevTransaction.Enabled = changeTransactionClicked != null && requestFormType == RequestFormType.View;
            }
        }

        /// <summary>
        /// Worker used for OCLC status refreshes. Its handlers are attached once, in
        /// InitializeOclcWorker, which is called from FormRequest_Load.
        /// </summary>
        private BackgroundWorker oclcStatusWorker = new BackgroundWorker();

        /// <summary>
        /// Creates a form with no transaction number. Nothing is loaded when it is shown until
        /// TransactionNumber is set.
        /// </summary>
        public FormRequest()
        {
            // Must come first, because the ribbon, the popup controls and the MDI manager used
            // below are created here.
            InitializeComponent();

            // Both constructors register these controls in the container, so they are disposed
            // along with the form.
            if (components == null)  // default to our own components so related components know when we're shutting down
            {
                components = new System.ComponentModel.Container();
                log.Warn("Components was not defined. Creating a new component container.");
            }

            // These controls are in the container so they are disposed with the form and can tell
            // when it is shutting down.
            components.Add(requestCancellation);
            components.Add(requestConditionalize);
            components.Add(requestClone);
            components.Add(copyrightStatus);
            components.Add(requestPendingUpdates);

            // Turns off ribbon animations on this form's ribbon.
            FormUtility.DisableRibbonAnimations(ribbon);

            // Needs xtraTabbedMdiManager and ribbon, so it runs after InitializeComponent.
            InitializeChildForms();

            // Built last, after the layout and the child forms exist.
            this.customization = Customization.Create(Settings.Site);
        }

        /// <summary>
        /// Opens the given transaction in View mode.
        /// </summary>
        public FormRequest(int transactionNumber)
            : this(transactionNumber, RequestFormType.View)
        { }

        /// <summary>
        /// This constructor sets the transaction number field directly, so the TransactionNumber
        /// setter does not run. The RequestFormType setter runs to update the ribbon and child
        /// form types. The request is loaded only when the form is first shown.
        /// </summary>
        public FormRequest(int transactionNumber, RequestFormType requestFormType)
        {
            // Same setup order as the parameterless constructor: designer layout, component
            // container, ribbon animations, then child forms.
            InitializeComponent();

            if (components == null)  // default to our own components so related components know when we're shutting down
            {
                components = new System.ComponentModel.Container();
                log.Warn("Components was not defined. Creating a new component container.");
            }

            components.Add(requestCancellation);
            components.Add(requestConditionalize);
            components.Add(requestClone);
            components.Add(copyrightStatus);
            components.Add(requestPendingUpdates);

            FormUtility.DisableRibbonAnimations(ribbon);

            InitializeChildForms();

            this.transactionNumber = transactionNumber;
            // Assigning the property runs its setter, so the ribbon buttons, captions and child
            // form types match the given form type.
            this.RequestFormType = requestFormType;
            // Built after the form type has been applied.
            this.customization = Customization.Create(Settings.Site);
        }

        /// <summary>
        /// Runs before FormRequest_Shown, so the OCLC worker and the scripting commands are ready
        /// before the first request loads.
        /// </summary>
        private void FormRequest_Load(object sender, EventArgs e)
        {
            // Calling Activate on Form Detail helps to ensure UI events are registered so that the buttons on the ribbon register Mouse Enter events
            // properly the first time. This requires a change of focus.
            formDetail.Activate();

            // Called only from Load, so the worker's handlers are attached once per form.
            InitializeOclcWorker();
            InitializeScriptingCommands();
        }

        private void InitializeOclcWorker()
        {
            // Allows a running status request to be cancelled.
            oclcStatusWorker.WorkerSupportsCancellation = true;
            oclcStatusWorker.DoWork += oclcItemRequestWorker_DoWork;
            oclcStatusWorker.RunWorkerCompleted += oclcItemRequestWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// First display of the form: it enables on-demand loading, loads any stored transaction
        /// and registers the quick access toolbar layout.
        /// </summary>
        private void FormRequest_Shown(object sender, EventArgs e)
        {
            // Set before loading, so that from now on any change to TransactionNumber loads the
            // new request at once.
            initialized = true;

            // A null or negative number skips loading. For example, a form opened with -1 stays
            // empty until a valid number is assigned.
            if (transactionNumber.HasValue && transactionNumber.Value >= 0)
            {
                RetrieveRequest();
            }

            // must be called after tabs are created so that all
            // tab names are not longer in the MDI manager's memory
            Layouts.RegisterLayout(Ribbon.Toolbar, "FormRequest/QuickAccessToolbar");
        }

        /// <summary>
        /// Creates the five MDI children in a fixed order and shows each one, so each gets a tab.
        /// Detail is activated at the end so its tab is the one selected.
        /// </summary>
        private void InitializeChildForms()
        {
            log.Debug("Initialize child forms");

            log.Debug("Initializing Detail form");
            formDetail = new FormRequestDetail();
            formDetail.ControlBox = false;
            formDetail.MdiParent = this;
            formDetail.Text = "Detail";
            // Lets the Detail form start an OCLC status refresh through UpdateOclcItemRequest.
            formDetail.RefreshOclcStatus_ButtonClick += formDetail_RefreshOclcStatus_ButtonClick;
            formDetail.Show();

            log.Debug("Initializing History form");
            formHistory = new FormRequestHistory();
            formHistory.ControlBox = false;
            formHistory.MdiParent = this;
            formHistory.Text = "History";
            // Detail and History are not registered with FormLocationHandler; only the three
            // search forms below are.
            formHistory.Show();

            log.Debug("Initializing OCLC form");
            formOclc = new FormOclc();
            formOclc.ControlBox = false;
            formOclc.MdiParent = this;
            formOclc.Text = "OCLC";
            // The OCLC, Z39.50 and PubMed/Docline forms all report completion to the same handler.
            formOclc.Completed += SwitchToFormDetail_Completed;
            // Registers the OCLC form with FormLocationHandler, together with the tab manager and
            // the ribbon.
            FormLocationHandler.RegisterTabForm(formOclc, xtraTabbedMdiManager, ribbon);
            formOclc.Show();

            log.Debug("Initializing Z39.50 form");
            formZ3950 = new FormZ3950Search();
            formZ3950.ControlBox = false;
            formZ3950.MdiParent = this;
            formZ3950.Text = "Z39.50";
            formZ3950.Completed += SwitchToFormDetail_Completed;
            FormLocationHandler.RegisterTabForm(formZ3950, xtraTabbedMdiManager, ribbon);
            formZ3950.Show();

            log.Debug("Initializing Docline form");
            formPubMedDocline = new FormPubMedDocline();
            formPubMedDocline.ControlBox = false;
            formPubMedDocline.MdiParent = this;
            formPubMedDocline.Text = "PubMed/Docline";
            formPubMedDocline.Completed += SwitchToFormDetail_Completed;
            FormLocationHandler.RegisterTabForm(formPubMedDocline, xtraTabbedMdiManager, ribbon);
            formPubMedDocline.Show();

            // Activating Detail again after the other forms have been shown brings its tab back to
            // the front.
            formDetail.Activate();
        }

        /// <summary>
        /// Forwards the Detail form's refresh button to the OCLC status update.
        /// </summary>
        private void formDetail_RefreshOclcStatus_ButtonClick(object sender, EventArgs e)
        {
            UpdateOclcItemRequest();
        }

        /// <summary>
        /// Selects the first tab, then unregisters and closes every child that is not a
        /// FormRequestBase. The FormRequestBase children stay open and can be reused for the next
        /// request.
        /// </summary>
        private void CloseAdditionalChildForms()
        {
            // The first page is selected before any forms close.
            xtraTabbedMdiManager.SelectedPage = xtraTabbedMdiManager.Pages[0];

            foreach (Form childForm in GetChildForms())
            {
                // FormRequestBase children are kept open.
                if (childForm is RalbeTec.ILLiad.Client.FormRequestBase)
                {
                    continue;
                }

                // Each form is removed from FormLocationHandler before it is closed.
                FormLocationHandler.UnregisterTabForm(childForm);
                childForm.Close();
            }
        }

        /// <summary>
        /// Hides the popup of every ribbon button that acts as a drop-down and has a drop-down
        /// control.
        /// </summary>
        private void CloseDropDowns()
        {
            BarButtonItem operatingItem;

            //Close dropdown-buttons
            foreach (BarItem item in ribbon.Items)
            {
                if ((item is BarButtonItem))
                {
                    operatingItem = (BarButtonItem)item;
                    if (operatingItem.ActAsDropDown && operatingItem.DropDownControl != null)
                    {
                        ((dynamic)operatingItem.DropDownControl).HidePopup();
                    }
                }
            }
        }

        /// <summary>
        /// Passes currentRequest, which can be null, to every FormRequestBase child, whether it is
        /// docked or floating.
        /// </summary>
        private void UpdateChildFormsCurrentRequest()
        {
            foreach (Form childForm in GetChildForms())
            {
                if (childForm is FormRequestBase)
                {
                    ((FormRequestBase)childForm).CurrentRequest = currentRequest;
                }
            }
        }

        /// <summary>
        /// Collects the docked MDI children and then the forms floating outside the tab manager, in
        /// that order, into a new list.
        /// </summary>
        private List<Form> GetChildForms()
        {
            List<Form> allChildForms = new List<Form>();

            foreach (Form form in MdiChildren)
            {
                allChildForms.Add(form);
            }

            // Floating forms are not included in MdiChildren, so they are added separately here.
            foreach (Form form in xtraTabbedMdiManager.FloatForms)
            {
                allChildForms.Add(form);
            }

            return allChildForms;
        }

        /// <summary>
        /// Copies this form's RequestFormType to each FormRequestBase child, whether it is docked
        /// or floating.
        /// </summary>
        private void UpdateChildFormsFormType()
        {
            foreach (Form childForm in GetChildForms())
            {
                if (childForm is FormRequestBase)
                {
                    FormRequestBase childFormRequestBase = (FormRequestBase)childForm;
                    childFormRequestBase.RequestFormType = this.requestFormType;
                }
            }
        }


        /// <summary>
        /// Resets the form to an empty state. It marks loading as started, closes the extra child
        /// forms, unregisters the form from the Lua API, clears the request and the transaction
        /// number, disables and blanks the ribbon, clears the status fields, passes the null
        /// request to the children and resets the tab order.
        /// </summary>
        private void ClearRequest()
        {
            requestLoading = true;
            CloseAdditionalChildForms();
            RalbeTec.Scripting.LuaApi.LuaApi.UnregisterForm(this);

            if (currentRequest != null)
            {
                // The old request is cleared before the reference to it is dropped.
                currentRequest.Clear();
            }

            currentRequest = null;

            // The field is written directly, so the TransactionNumber setter does not reload
            // anything here.
            transactionNumber = null;

            // With no request loaded, the whole ribbon is disabled and both captions are blanked.
            ribbon.Enabled = false;
            ribbon.ApplicationDocumentCaption = String.Empty;
            ribbon.ApplicationCaption = String.Empty;

            // The displayed status and the stored original status are both reset to empty.
            SetTransactionStatus(String.Empty);
            originalTransactionStatus = String.Empty;

            barButtonCancelRequest.Enabled = false;

            UpdateSystemIdFormElements();

            SetUserClearedText();

            // Runs after currentRequest has been set to null, so the children receive null.
            UpdateChildFormsCurrentRequest();
            // Resets the tab order manager, passing true.
            mdiTabOrderManager.ResetMananger(true);
        }

        #region Designer fields
        /// <summary>
        /// The container that both constructors fill, so the registered controls are disposed
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the tabbed MDI pages. Its first page is selected by CloseAdditionalChildForms, and
        /// its floating forms are included by GetChildForms.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingNextStep;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingRouting;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoliciesDirectory;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCancellationNote;
        private DevExpress.XtraBars.BarButtonItem barButtonMoveToPrintQueue;
        private DevExpress.XtraBars.BarButtonItem barButtonCancelRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonRequestSent;
        private DevExpress.XtraBars.BarButtonItem barButtonRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingUser;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewUser;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonCloseRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessLending;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessBorrowing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageProcessDocDel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingNextStep;
        private DevExpress.XtraBars.BarButtonItem barButtonConditionalizeRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingRouting;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelNextStep;
        private DevExpress.XtraBars.BarButtonItem barButtonRenewRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelRouting;
        private DevExpress.XtraBars.BarStaticItem barStaticItemProcessType;
        private DevExpress.XtraBars.BarButtonItem barButtonSendEmail;
        private DevExpress.XtraBars.BarEditItem barEditCancellationNote;
        private DevExpress.XtraBars.BarSubItem barSubItemReasonForCancellation;
        private DevExpress.XtraBars.BarButtonItem barButtonLenderInfo;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerConditionalize;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerCancelRequest;
        private RalbeTec.ILLiad.Client.Controls.RequestCancellation requestCancellation;
        private RalbeTec.ILLiad.Client.Controls.RequestConditionalize requestConditionalize;
        private DevExpress.XtraBars.BarButtonItem barButtonSendDocDelNotification;
        private DevExpress.XtraBars.BarButtonItem barButtonRemoveCopyrightPaymentInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonSendUserEmail;
        private DevExpress.XtraBars.PopupMenu popupMenuEmail;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryAlerts;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAlertOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAlertOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonClearConnectionManagerError;
        private DevExpress.XtraBars.BarButtonItem barButtonClearOdysseyManagerError;
        private DevExpress.XtraBars.BarButtonItem barButtonClearIsoAttention;
        private DevExpress.XtraBars.BarButtonItem barButtonClearRequestFlag;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoLostItem;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoRecallItem;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoStatusRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoCancelRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoExpiredRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoCancelReplyYes;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoCancelReplyNo;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoMessage;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategorySystemProcessing;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageISOOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupISOManualOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageOCLCOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupManualOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualComplete;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualReceive;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualNotReceived;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualReturn;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualUndoShipped;
        private DevExpress.XtraBars.BarButtonItem barButtonOclcManualRecall;
        private DevExpress.XtraBars.BarButtonItem barButtonFinishedSearching;
        private DevExpress.XtraBars.BarSubItem barSubItemRoute;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRouteToBorrowing;
        private DevExpress.XtraBars.BarButtonItem barButtonRouteToDocDel;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteToBorrowing;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteToDocDel;
        private DevExpress.XtraBars.BarButtonItem barButtonResendOdysseyRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingOclc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingOclc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLender;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelOclc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelUser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCopyright;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOdysseyProcessing;
        private DevExpress.XtraBars.BarButtonItem barButtonCopyrightOrderStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonCopyrightGatewaySearch;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoSendMessage;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerIsoMessage;
        private DevExpress.XtraEditors.LabelControl labelControlIsoMessage;
        private DevExpress.XtraEditors.TextEdit textEditIsoMessageToSend;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSendIsoMessage;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerCopyrightStatus;
        private RalbeTec.ILLiad.Client.Controls.CopyrightStatus copyrightStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonBilling;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingBilling;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingBilling;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelBilling;
        private DevExpress.XtraBars.BarButtonItem barButtonViewLender;
        private DevExpress.XtraBars.BarButtonItem barButtonShowOclcRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageOclcRequestOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonEmptyQueueAndPrintToTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintAnotherRequestToTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingPrinting;
        private DevExpress.XtraBars.BarButtonItem barButtonRenewalYes;
        private DevExpress.XtraBars.BarButtonItem barButtonRenewalYesWithDueDate;
        private DevExpress.XtraBars.BarButtonItem barButtonRenewalNo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRenewals;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupISOProcess;
        private DevExpress.XtraBars.BarButtonItem barButtonIsoFutureDate;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerFutureDate;
        private DevExpress.XtraEditors.DateEdit dateEditFutureDate;
        private DevExpress.XtraEditors.LabelControl labelControlFutureDate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFutureDateSubmit;
        private DevExpress.XtraBars.BarButtonItem barButtonPendingUpdates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingSystem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingSystem;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerPendingUpdates;
        private RalbeTec.ILLiad.Client.Controls.RequestPendingUpdates requestPendingUpdates;
        private DevExpress.XtraBars.BarButtonItem barButtonSubmitFeedback;
        private RalbeTec.ILLiad.Client.Components.FeedbackHandler feedbackHandler;
        /// <summary>
        /// The previous and next buttons are enabled by the RequestFormType setter and by the
        /// ChangeTransactionClicked accessors.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonPrevTransaction;
        private DevExpress.XtraBars.BarButtonItem barButtonNextTransaction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupConditional;
        private DevExpress.XtraBars.BarButtonItem barButtonConditionalReplyYes;
        private DevExpress.XtraBars.BarButtonItem barButtonConditionalReplyNo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupIsoConditionalReply;
        private RalbeTec.ILLiad.Client.Components.FormLocationHandler formLocationHandler;
        private DevExpress.XtraBars.BarEditItem barEditTransactionStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTransactionStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportIntoResubmission;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUserStatus;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Its animations are turned off by FormUtility.DisableRibbonAnimations in both
        /// constructors, and it is passed to FormLocationHandler when the search forms are
        /// registered.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryLoading;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLoading;
        /// <summary>
        /// Reset by ClearRequest as its last step.
        /// </summary>
        private RalbeTec.ILLiad.Client.Components.MdiTabOrderManager mdiTabOrderManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSwitchToOclc;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSwitchToDocline;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSwitchToZSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHiddenShortcutButtons;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTabSwitchKeys;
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
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAltTabSwitchKeys;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCtrlF;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCommandKeys;
        private DevExpress.XtraBars.BarButtonItem barButtonMarkFound;
        private DevExpress.XtraBars.BarButtonItem barButtonMarkFoundScanNow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRequestFromAeon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingAeon;
        private DevExpress.XtraBars.PopupMenu popupMenuExternalPlatformProfiles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelAeonRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryAeon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAeon;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private RalbeTec.ILLiad.Client.Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloneRequest;
        private RalbeTec.ILLiad.Client.Controls.RequestClone requestClone;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerCloneRequest;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloneRequestToSame;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePrinting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCopyright;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBorrowingCloning;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingCloning;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocDelCloning;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCloning;
        private DevExpress.XtraBars.BarSubItem barMenuAddFlag;
        private DevExpress.XtraBars.BarSubItem barMenuRemoveFlag;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLendingOdyssey;
        private DevExpress.XtraBars.BarButtonItem barButtonDisableLendingOdyssey;
        private DevExpress.XtraBars.BarButtonItem barButtonEnableLendingOdyssey;
        private DevExpress.XtraBars.BarEditItem barEditLendingOdysseyBorrowerTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOdysseyBorrowerTN;
        private DevExpress.XtraBars.BarEditItem barEditLendingOdysseyBorrowerNVTGC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOdysseyBorrowerNVTGC;
        #endregion
    }
}
