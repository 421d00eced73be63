/*
 * Lets lending staff search their lending queue, load one request into a details panel, correct a
 * few item fields and then mark it found, mark it found and scan it, cancel it or conditionalize
 * it. A ribbon search runs SearchRequests, which fills the grid. Focusing a grid row runs
 * LoadTransaction, which fills the editors, works out which electronic delivery routes exist and
 * sets the process buttons. The form-wide state is selectedTransaction, the loadingSelectedRecord
 * flag, lastRequestTypeIndex and one ResourceSharingService, which also returns OCLC status
 * replies through an event. Every process path calls SaveChanges before it acts on
 * selectedTransaction and calls ClearForm after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Processes.Lending;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Providers;
using RalbeTec.ILLiad.Client.Scanning;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic.RequestDelivery;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SysColor = System.Drawing.Color;

using RequestType = RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType;
namespace RalbeTec.ILLiad.Client.Lending
{
    /// <summary>
    /// The "Update Stacks Search" form.
    /// </summary>
    public class FormUpdateStacksSearch : XtraForm
    {
        #region Member Variables

        /// <summary>
        /// One static log4net logger named after the declaring type, shared by every instance of
        /// this form. It records failed loads, failed searches, OCLC lookup errors and a missing
        /// local request.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // Used to keep track of request type changes.
        private int lastRequestTypeIndex;
        // Track if the form is currently loading a selected record
        private bool loadingSelectedRecord;
        //The currently loaded request.
        private Transaction selectedTransaction;
        //Customization used for MarkFound.
        private Configuration.Customization customization;
        //ResourceSharingService used for MarkFound.
        private ResourceSharingService resourceSharingService;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FormUpdateStacksSearch"/> class.
        /// </summary>
        public FormUpdateStacksSearch()
        {
            // Creates every control and attaches the designer event handlers. Everything after it
            // in the constructor relies on fields such as ribbon, which are null until this call
            // returns.
            InitializeComponent();
            // Receives the ribbon that InitializeComponent just created. Called before it, this
            // line would pass null.
            FormUtility.DisableRibbonAnimations(ribbon);

            // The customization is read once, when the form is created. Changes to settings made
            // afterwards are not seen until the form is reopened.
            customization = Configuration.Customization.Create(Configuration.Settings.Site);

            // A single service instance serves both the status lookups and the processing. It is
            // disposed with the form.
            resourceSharingService = new ResourceSharingService
            {
                Url = GlobalSettings.OclcUrl,
                Credentials = new System.Net.NetworkCredential(customization.ReadString("OCLCILLAuthorization"), customization.ReadString("OCLCILLPassword")),
                UserAgent = $@"ILLiad/{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version}"
            };
            // Status replies come back through this event. The handler checks that the form still
            // exists and which request the reply is for.
            resourceSharingService.RetrieveWorldshareStatusCompleted += resourceSharingService_RetrieveWorldshareStatusCompleted;
        }

        #endregion

        #region Events

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="FormUpdateStacksSearch"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // True only for an explicit Dispose call, so the owned service and the component
            // container are released on that path and not from a finalizer.
            if (disposing)
            {
                // The container holds the components that InitializeComponent built with
                // this.components as their owner, such as the two popup containers, the search
                // popup menu, both binding sources and both customization providers.
                if (components != null)
                {
                    // Disposes every component registered in the container in one call.
                    components.Dispose();
                }
                // The form built this service in its constructor, so the form is the one that
                // releases it.
                if (resourceSharingService != null)
                {
                    // Any status lookup still running on the service ends with the service. The
                    // completion handler also returns early once the form is disposing.
                    resourceSharingService.Dispose();
                    // Set to null so that RefreshOCLCStatus and any late callbacks see that no
                    // service remains.
                    resourceSharingService = null;
                }
            }
            // The base class then disposes the child controls, among them the ribbon, the grid and
            // the layout control.
            base.Dispose(disposing);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Resets the details fields.
        /// </summary>
        private void ClearDetails()
        {
            // Clear values
            textEditAuthor.Text = String.Empty;
            // Every editor is reset to an empty value so that no field of the previous request
            // survives into the next load, even when the new request leaves that field null.
            textEditBorrowerSymbol.Text = String.Empty;
            textEditCallNumber.Text = String.Empty;
            textEditCurrentStatus.Text = String.Empty;
            // Clearing EditValue rather than the DateTime leaves the editor Text empty.
            // SaveChanges, ValidateItem and UpdateLocalShipped each read an empty Text as "no due
            // date".
            dateEditDueDate.EditValue = null;
            // When this changes the value, textEditILLNumber_EditValueChanged runs while the
            // system ID box still holds the old value. If that value was OCLC the handler enables
            // the status box, but RefreshOCLCStatus sends nothing because empty text does not
            // parse. The three status lines below then disable the box again.
            textEditILLNumber.Text = String.Empty;
            textEditItemNumber.Text = String.Empty;
            textEditReferenceNumber.Text = String.Empty;
            textEditLenderString.Text = String.Empty;
            textEditLibraryName.Text = String.Empty;
            textEditMaxCost.Text = String.Empty;
            textEditItemInfo1.Text = String.Empty;
            textEditItemInfo2.Text = String.Empty;
            textEditItemInfo3.Text = String.Empty;
            textEditItemInfo4.Text = String.Empty;
            textEditItemInfo5.Text = String.Empty;
            // Status text from an earlier lookup is removed so that it cannot appear next to a
            // different request.
            buttonEditOCLCStatus.Text = String.Empty;
            buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = SystemColors.Window;
            // The whole box is disabled here. textEditILLNumber_EditValueChanged enables it again
            // only when the loaded request's system ID is OCLC.
            buttonEditOCLCStatus.Enabled = false;
            textEditPages.Text = String.Empty;
            textEditPieces.Text = String.Empty;
            // The system ID is cleared after the ILL number. The ILL handler reads this box, so
            // the order of these two lines decides what that handler sees.
            textEditSystemID.Text = String.Empty;
            textEditTitle.Text = String.Empty;
            // Clearing this box makes the empty-text test in ValidateItem return false while no
            // request is loaded.
            textEditTransactionNumber.Text = String.Empty;

            // Clear Notes
            requestNotes.Clear();
            // Setting selectedTransaction to null is what disables the process buttons in
            // SetProcessButtonStates below.
            selectedTransaction = null;

            // Update button states
            SetProcessButtonStates();
        }

        /// <summary>
        /// Clears the form.
        /// </summary>
        private void ClearForm()
        {
            // The search is cleared first. Dropping the grid's data source leaves no valid focused
            // row, so FocusedRowChanged loads nothing.
            ClearSearch();
            // Afterwards selectedTransaction is null, every process button is disabled and the
            // grid is empty. Each process action and the Clear button end in this state.
            ClearDetails();
        }

        /// <summary>
        /// Clears the search.
        /// </summary>
        private void ClearSearch()
        {
            // Clear edits.
            barEditSearchTransactionNumber.EditValue = String.Empty;
            // Set to an empty string rather than null. SearchRequests treats either value as a
            // blank filter.
            barEditSearchIllNumber.EditValue = String.Empty;
            // The bar item is written directly. The repository editor's EditValueChanged handlers
            // only copy values in the other direction, from editor to bar item.
            barEditSearchCitation.EditValue = String.Empty;

            // Clear grid.
            gridControlRequests.DataSource = null;
        }

        /// <summary>
        /// Loads the specified request into the details.
        /// </summary>
        /// <param name="transactionNumber">The transaction number.</param>
        private void LoadTransaction(int transactionNumber)
        {
            // The wait cursor stays on while the database and lender lookups below run. The
            // finally block puts the default cursor back.
            Cursor.Current = Cursors.WaitCursor;
            // Set before any editor changes. Setting radioGroupRequestType.SelectedIndex below
            // raises SelectedIndexChanged, and the handler returns at once while this flag is
            // true.
            loadingSelectedRecord = true;
            // Runs before the new request is read. If the Transaction constructor throws,
            // selectedTransaction stays null and the panel stays empty.
            ClearDetails();

            // Any exception from the lookups, the lender query or the notes query goes to the
            // catch below, which logs it and empties the panel again.
            try
            {
                // The request is read by its number. Failures here go to the catch block like the
                // other steps.
                Transaction transaction = new Transaction(transactionNumber);
                // The field is assigned before the editors are filled, so the handlers raised by
                // the assignments below already see the new request.
                selectedTransaction = transaction;

                // Assign transaction
                requestCancellation.Transaction = selectedTransaction;
                // Both popup controls get the same object that SaveChanges writes to. Edits saved
                // when a popup gains focus are therefore on the instance that the popup then
                // processes.
                requestConditionalize.Transaction = selectedTransaction;

                // Fill values
                textEditTransactionNumber.Text = transaction.TransactionNumber.ToString();
                // The system ID must be filled before the ILL number on the next line. The ILL
                // number handler checks this box to decide whether to start an OCLC status lookup.
                textEditSystemID.Text = transaction.SystemId;
                // Changing this text raises textEditILLNumber_EditValueChanged. For an OCLC
                // request with a positive numeric ILL number, that handler starts an asynchronous
                // status lookup.
                textEditILLNumber.Text = transaction.IllNumber;
                textEditCurrentStatus.Text = transaction.TransactionStatus;
                textEditLenderString.Text = transaction.LendingString;
                // A null page count is shown as "1". Because SaveChanges parses this box, the
                // first save of such a request stores 1. For example, Pages null is shown as "1"
                // and saved as 1.
                if (transaction.Pages == null)
                {
                    textEditPages.Text = "1";
                }
                else
                {
                    // A stored value such as 12 appears as "12" and is written back unchanged by
                    // SaveChanges.
                    textEditPages.Text = transaction.Pages.ToString();
                }

                textEditCallNumber.Text = transaction.CallNumber;
                textEditMaxCost.Text = transaction.MaxCost;
                textEditItemNumber.Text = transaction.ItemNumber;
                textEditReferenceNumber.Text = transaction.ReferenceNumber;
                textEditItemInfo1.Text = transaction.ItemInfo1;
                textEditItemInfo2.Text = transaction.ItemInfo2;
                textEditItemInfo3.Text = transaction.ItemInfo3;
                textEditItemInfo4.Text = transaction.ItemInfo4;
                textEditItemInfo5.Text = transaction.ItemInfo5;
                // With no stored due date the editor keeps the empty value from ClearDetails.
                // SaveChanges then leaves the stored date alone, and ValidateItem rejects a loan.
                if (transaction.DueDate != null)
                {
                    dateEditDueDate.DateTime = transaction.DueDate.Value;
                }
                // Pieces follows the same rule as Pages: null is shown as "1" and becomes 1 on the
                // next save.
                if (transaction.Pieces == null)
                {
                    textEditPieces.Text = "1";
                }
                else
                {
                    textEditPieces.Text = transaction.Pieces.ToString();
                }
                // The box is labelled Borrower Symbol but holds the request's LendingLibrary
                // value. Together with the Tag below it is the key for the lender lookup.
                textEditBorrowerSymbol.Text = transaction.LendingLibrary;
                // The Tag carries the address number, so the lender lookup further down can read
                // it from the control.
                if (transaction.LenderAddressNumber.HasValue)
                {
                    textEditBorrowerSymbol.Tag = transaction.LenderAddressNumber.Value;
                }
                else
                {
                    // A null Tag makes the lookup test below fail, and the lender is then shown as
                    // unknown.
                    textEditBorrowerSymbol.Tag = null;
                }

                // Load request type specific values
                if (transaction.RequestType == RequestType.Article)
                {
                    // Index 0 is Article and index 1 is Loan, matching the item order added in
                    // InitializeComponent. Every SelectedIndex test on this form depends on that
                    // order.
                    radioGroupRequestType.SelectedIndex = 0;
                    // Articles show the article title and author in the shared Title and Author
                    // boxes.
                    textEditTitle.Text = transaction.PhotoArticleTitle;
                    textEditAuthor.Text = transaction.PhotoArticleAuthor;
                    // Only articles can be delivered electronically, so the delivery group and its
                    // two labels are enabled here and disabled in the Loan branch.
                    layoutControlGroupElectronicDelivery.Enabled = true;
                    checkEditElectronicDelivery.Enabled = true;
                    labelControlOdysseyError.Enabled = true;
                    labelControlArticleExchangeInformation.Enabled = true;
                }
                else
                {
                    // Any request type other than Article is shown as a Loan.
                    radioGroupRequestType.SelectedIndex = 1;
                    // Loans show the loan title and author in the same two boxes.
                    textEditTitle.Text = transaction.LoanTitle;
                    textEditAuthor.Text = transaction.LoanAuthor;
                    // With the group disabled, staff cannot tick electronic delivery for a loan.
                    // The Scan Now condition also requires index 0.
                    layoutControlGroupElectronicDelivery.Enabled = false;
                    checkEditElectronicDelivery.Enabled = false;
                    labelControlOdysseyError.Enabled = false;
                    labelControlArticleExchangeInformation.Enabled = false;
                }

                // Taken after the programmatic SelectedIndex change above. The
                // SelectedIndexChanged handler compares against this value to tell a user switch
                // from a load.
                lastRequestTypeIndex = radioGroupRequestType.SelectedIndex;

                // Check if Odyssey / AE is available for this request
                UnitOfWork unitOfWork = new UnitOfWork(Configuration.Settings.CreateConnection());
                // A new connection and unit of work are made on each load, only for the Article
                // Exchange check below.
                ArticleExchangeDeliveryStrategy articleExchangeDeliveryStrategy = new ArticleExchangeDeliveryStrategy(unitOfWork);
                // An OclcArticleExchangeUrl entry in the application settings replaces the
                // strategy's own service URL. Without that entry, the default set by the strategy
                // is kept.
                articleExchangeDeliveryStrategy.ArticleExchangeServiceUrl = System.Configuration.ConfigurationManager.AppSettings["OclcArticleExchangeUrl"] ?? articleExchangeDeliveryStrategy.ArticleExchangeServiceUrl;

                // Asked per request by transaction number. The result only sets the label text and
                // the electronic delivery check box.
                bool articeExchangeAvailable = articleExchangeDeliveryStrategy.IsEnabled(selectedTransaction.TransactionNumber);
                // Starts true, and each failing branch below sets it to false with a reason in
                // odysseyMessage. Only a lender with an Odyssey address, a non-zero borrower
                // transaction number and no override keeps it true.
                bool odysseyAvailable = true;
                // Collects one status message that ends up in labelControlOdysseyError. Each
                // branch appends exactly one base message.
                StringBuilder odysseyMessage = new StringBuilder();

                // The lender lookup needs both a symbol and an address number. A Tag of -1 is
                // treated the same as a missing address number.
                if (textEditBorrowerSymbol.Text.Trim() != string.Empty && textEditBorrowerSymbol.Tag != null && (int)textEditBorrowerSymbol.Tag != -1)
                {
                    // Built once here only for display and the Odyssey checks. The process methods
                    // build their own Lender from selectedTransaction.
                    Lender lender;
                    // On a shared server the lender is looked up with the site as a third
                    // argument. Otherwise only the symbol and address number are used. MarkAsFound
                    // and MarkAsFoundScanNow choose the same way.
                    if (Configuration.Settings.IsSharedServer)
                        lender = new Lender(textEditBorrowerSymbol.Text, (int)textEditBorrowerSymbol.Tag, Configuration.Settings.Site);
                    else
                        lender = new Lender(textEditBorrowerSymbol.Text, (int)textEditBorrowerSymbol.Tag);

                    // Fills Library Name from the lender record, as shown by the lookup.
                    textEditLibraryName.Text = lender.LibraryName;

                    // Reference comparison to string.Empty. A null OdysseyAddress does not take
                    // this branch and falls through to the borrower TN check.
                    if (lender.OdysseyAddress == string.Empty)
                    {
                        // Odyssey cannot be used without an address, so this route is turned off.
                        odysseyAvailable = false;
                        odysseyMessage.Append("Missing OdysseyIP");
                    }
                    else if (!transaction.BorrowerTransactionNumber.HasValue || transaction.BorrowerTransactionNumber.Value == 0)
                    {
                        // A missing borrower transaction number and a stored value of 0 are both
                        // treated as absent.
                        odysseyAvailable = false;
                        odysseyMessage.Append("Missing Borrower TN");
                    }
                    else
                    {
                        // The version value decides whether the message says PDF support is
                        // present.
                        var odysseyVersion = lender.OdysseyVersion;
                        // For example, a version that LenderHelper accepts gives "Odyssey Enabled
                        // (PDF)". Any other version gives "Odyssey Enabled".
                        if (LenderHelper.LenderHasOdysseyPdfSupport(odysseyVersion))
                            odysseyMessage.Append("Odyssey Enabled (PDF)");
                        else
                            odysseyMessage.Append("Odyssey Enabled");

                        // An overridden lender still shows its version text, but electronic
                        // delivery is not offered by Odyssey.
                        if (lender.IsOdysseyOverridden)
                        {
                            // The override appends to the enabled text. The label then reads, for
                            // example, "Odyssey Enabled - Override Outgoing" while
                            // odysseyAvailable is false.
                            odysseyAvailable = false;
                            odysseyMessage.Append(" - Override Outgoing");
                        }
                    }
                }
                else
                {
                    // Without both a symbol and an address number no lender is looked up, so the
                    // name box is emptied.
                    textEditLibraryName.Text = string.Empty;
                    odysseyAvailable = false;
                    // "Odyssey Unknown" is the message for requests whose lender cannot be looked
                    // up.
                    odysseyMessage.Append("Odyssey Unknown");
                }

                // The Article Exchange label has only two states, decided by IsEnabled above.
                if (!articeExchangeAvailable)
                {
                    labelControlArticleExchangeInformation.Text = "Article Exchange Not Configured";
                }
                else
                {
                    labelControlArticleExchangeInformation.Text = "Article Exchange Enabled";
                }

                // Shown in the label that sits in the electronic delivery group.
                labelControlOdysseyError.Text = odysseyMessage.ToString();
                // Electronic delivery is pre-checked and only enabled when at least one route,
                // Odyssey or Article Exchange, is available.
                checkEditElectronicDelivery.Checked = odysseyAvailable || articeExchangeAvailable;
                // With no route the box is unchecked and disabled, and staff cannot turn it on.
                // With a route it starts checked, and unticking it raises CheckedChanged, which
                // turns Scan Now off.
                checkEditElectronicDelivery.Enabled = (odysseyAvailable || articeExchangeAvailable);

                // Scan Now requires all of the following: the request is still In Stacks
                // Searching, it is an article, electronic delivery is checked, and the OdysseySend
                // customization made the delivery row visible in Load. This same condition is
                // repeated in four places and must be kept the same in each.
                barButtonScanNow.Enabled = textEditCurrentStatus.Text == "In Stacks Searching"
                                           && radioGroupRequestType.SelectedIndex == 0
                                           && checkEditElectronicDelivery.Checked
                                           && layoutControlItemOdysseyAddressOverride.Visibility == LayoutVisibility.Always;

                // Load notes
                using (SqlConnection connection = Configuration.Settings.CreateConnection())
                {
                    // The notes table filled here is not bound to anything. The notes grid gets
                    // its data from RequestData below.
                    SqlDataAdapter notesDataAdapter = new SqlDataAdapter("SELECT NoteDate, AddedBy, Note FROM Notes WHERE TransactionNumber = @TransactionNumber ORDER BY NoteDate DESC", connection);
                    // Passed as a typed Int parameter, never joined into the SQL text.
                    notesDataAdapter.SelectCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transactionNumber;
                    System.Data.DataTable dataTable = new System.Data.DataTable();
                    // The query runs and its rows are held only in this local table.
                    notesDataAdapter.Fill(dataTable);
                    // RequestData is built for this request's notes and handed to the notes
                    // control.
                    RequestData requestData = new RequestData(selectedTransaction.TransactionNumber, RequestDataInfo.Notes);
                    // Assigning DataSource is what fills the notes grid for the request just
                    // loaded.
                    requestNotes.DataSource = requestData;
                }


                // Update button states
                SetProcessButtonStates();

                // If the request is DOC, LWeb or RAPID, disable Mark Conditional for it.
                if (transaction.SystemId == "DOC" || transaction.SystemId == "LWeb" || transaction.SystemId == "RAPID")
                {
                    // This must run after SetProcessButtonStates, which enables Mark Conditional
                    // for every loaded request. Run before it, the button would be enabled again.
                    barButtonMarkConditional.Enabled = false;
                }
                else
                {
                    // All other system IDs keep Mark Conditional enabled. The comparison is exact
                    // and case-sensitive, so "doc" does not match "DOC".
                    barButtonMarkConditional.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Records the failing number first and then the exception with its stack trace.
                log.ErrorFormat("Could not load transaction {0}.", transactionNumber);
                log.Error(ex);
                // Owned by this form so that the message stays in front of it.
                XtraMessageBox.Show(this, "The selected transaction failed to load.  Please try again.", "Transaction failed to load", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears the details so that a half-loaded request is never left selected for Mark
                // Found or a cancellation.
                ClearDetails();
            }
            finally
            {
                // This is in the finally block, so the flag and the cursor are reset even when
                // loading throws.
                loadingSelectedRecord = false;
                // The flag is cleared here too, so a failed load does not leave the request type
                // handler ignoring every later change.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks a request as found.
        /// </summary>
        private void MarkAsFound()
        {
            //Save any changes.
            SaveChanges();

            //Verify that we have a request selected.
            if (selectedTransaction == null)
                return;

            // Validate the request before marking it found
            if (!MarkAsFoundProcess.Validate(selectedTransaction, resourceSharingService, ShowAlert, AskQuestion))
                return;

            //Create the lender object so that we have 1 instance that can be used for shipping and billing instead of having to look up the lender from the
            //database multiple times.
            Lender lender = null;

            //If we can create a lender, do it here so that we can pass it everywhere we need it instead of
            //calling the constructor multiple times.
            if (selectedTransaction.LenderAddressNumber != null
                && !string.IsNullOrEmpty(selectedTransaction.LendingLibrary))
            {
                // The lender exists only when the request has both an address number and a lending
                // library. When it is null, HandleBillingForRequest skips billing and
                // MarkAsFoundProcess.Process receives null.
                if (Configuration.Settings.IsSharedServer)
                    lender = new Lender(selectedTransaction.LendingLibrary, selectedTransaction.LenderAddressNumber.Value, Configuration.Settings.Site);
                else
                    lender = new Lender(selectedTransaction.LendingLibrary, selectedTransaction.LenderAddressNumber.Value);
            }

            //Handle billing the request
            HandleBillingForRequest(lender);

            // Mark the request as found
            MarkAsFoundProcess.Process(selectedTransaction, lender, resourceSharingService, this.checkEditElectronicDelivery.Checked);

            //Clear the form.
            ClearForm();
        }

        /// <summary>
        /// Handles billing for the request.
        /// </summary>
        /// <param name="lender">The lender object for the request.</param>
        private void HandleBillingForRequest(Lender lender)
        {
            //If billing is enabled and the selected lender library has billing enabled, open the
            //billing window to allow the user to add any necessary charges.
            if (customization.ReadBoolean("BillingActiveLending", false) && lender != null && lender.IsBillingRequiredForRequest(selectedTransaction))
            {
                // Opened in Add mode for the selected request only when three things hold: the
                // BillingActiveLending setting is on, a lender exists, and that lender requires
                // billing for this request.
                using (FormBilling formBilling = new FormBilling(selectedTransaction.TransactionNumber, FormBilling.BillModes.Add))
                {
                    // The result of the dialog is not read. Marking found continues after the
                    // dialog closes, whether or not a charge was added.
                    formBilling.ShowDialog(); //Show the dialog as modal since we have to wait for the user to add the billing information before continuing anyway
                }
            }
        }

        /// <summary>
        /// Marks a request as found while also opening the scan window for the request.
        /// </summary>
        private void MarkAsFoundScanNow()
        {
            //Save any changes.
            SaveChanges();

            //Verify that we have a request selected.
            if (selectedTransaction == null)
                return;

            // Validate the request before marking it found
            if (!MarkAsFoundProcess.Validate(selectedTransaction, resourceSharingService, ShowAlert, AskQuestion))
                return;

            //Create the lender object so that we have 1 instance that can be used for shipping and billing instead of having to look up the lender from the
            //database multiple times.
            Lender lender = null;

            //If we can create a lender, do it here so that we can pass it everywhere we need it instead of
            //calling the constructor multiple times.
            if (selectedTransaction.LenderAddressNumber != null
                && !string.IsNullOrEmpty(selectedTransaction.LendingLibrary))
            {
                // Built the same way as in MarkAsFound. Here only billing uses it, because
                // ProcessScanNow is given neither the lender nor the electronic delivery choice.
                if (Configuration.Settings.IsSharedServer)
                    lender = new Lender(selectedTransaction.LendingLibrary, selectedTransaction.LenderAddressNumber.Value, Configuration.Settings.Site);
                else
                    lender = new Lender(selectedTransaction.LendingLibrary, selectedTransaction.LenderAddressNumber.Value);
            }

            //Handle billing the request
            HandleBillingForRequest(lender);

            // Mark the request as found
            MarkAsFoundProcess.ProcessScanNow(selectedTransaction, resourceSharingService);

            // Scan
            using (FormScanning scanForm = new FormScanning(RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.LendingReceiveRequest))
            {
                // Must be read before ClearForm, which sets selectedTransaction to null.
                scanForm.TransactionNumber = selectedTransaction.TransactionNumber;
                // Modal, so the form is not cleared and the search box is not focused until
                // scanning is finished.
                scanForm.ShowDialog();
            }

            // Clear form fields.
            ClearForm();

            // Focus transaction number edit.
            FocusTransactionNumberEditor();
        }

        /// <summary>
        /// Passed as a callback to MarkAsFoundProcess.Validate. Validation messages therefore open
        /// as information boxes owned by this form.
        /// </summary>
        public void ShowAlert(string message, string title)
        {
            // Has only an OK button, so the callback returns nothing.
            XtraMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The yes/no callback given to MarkAsFoundProcess.Validate, so the process can ask staff
        /// before going on.
        /// </summary>
        public bool AskQuestion(string message, string title)
        {
            // Only an explicit Yes returns true. No, or closing the box, returns false.
            return XtraMessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Saves the changes to the transaction.
        /// </summary>
        private void SaveChanges()
        {
            // An empty due date leaves the stored date unchanged. The date is never cleared from
            // here.
            if (dateEditDueDate.Text != string.Empty)
                selectedTransaction.DueDate = dateEditDueDate.DateTime;
            // One variable serves both parses. Each parse result is used only inside its own if
            // block.
            int resultValue;
            // Non-numeric pieces or pages text is ignored, and the previously stored value is
            // kept.
            if (int.TryParse(textEditPieces.Text, out resultValue))
            {
                // For example, "3" stores 3. Text such as "three" or "" fails to parse and leaves
                // Pieces as it was.
                selectedTransaction.Pieces = resultValue;
            }
            // Pages follows the same rule, so an emptied Pages box never clears the stored value.
            if (int.TryParse(textEditPages.Text, out resultValue))
            {
                selectedTransaction.Pages = resultValue;
            }
            // Text fields, unlike the numbers, are copied as they are. Emptying one of these
            // editors saves an empty string.
            selectedTransaction.ItemNumber = textEditItemNumber.Text;
            selectedTransaction.ReferenceNumber = textEditReferenceNumber.Text;
            selectedTransaction.ItemInfo1 = textEditItemInfo1.Text;
            selectedTransaction.ItemInfo2 = textEditItemInfo2.Text;
            selectedTransaction.ItemInfo3 = textEditItemInfo3.Text;
            selectedTransaction.ItemInfo4 = textEditItemInfo4.Text;
            selectedTransaction.ItemInfo5 = textEditItemInfo5.Text;
            // The call number and max cost are copied as text, with no format check.
            selectedTransaction.CallNumber = textEditCallNumber.Text;
            selectedTransaction.MaxCost = textEditMaxCost.Text;
            // One Save writes all the assignments above together. It also writes any other change
            // already made to the same object, such as the request type switch.
            selectedTransaction.Save();
        }

        /// <summary>
        /// Sets the state of the process buttons.
        /// </summary>
        private void SetProcessButtonStates()
        {
            // With no request loaded, everything that needs a request is disabled, including the
            // status lookup button inside the OCLC status box.
            if (selectedTransaction == null)
            {
                barButtonMarkConditional.Enabled = false;
                barButtonMarkFound.Enabled = false;
                barButtonScanNow.Enabled = false;
                barButtonMarkNo.Enabled = false;
                // Buttons[0] is the single OK button that InitializeComponent adds to the status
                // box.
                buttonEditOCLCStatus.Properties.Buttons[0].Enabled = false;
            }
            else
            {
                // Every loaded request first gets Mark Conditional enabled. LoadTransaction then
                // turns it off again for the DOC, LWeb and RAPID system IDs.
                barButtonMarkConditional.Enabled = true;
                barButtonMarkFound.Enabled = true;
                // Mark No is the Cancel Request drop-down, which opens the cancellation popup.
                barButtonMarkNo.Enabled = true;
                // The status lookup button is offered only for OCLC requests.
                buttonEditOCLCStatus.Properties.Buttons[0].Enabled = textEditSystemID.Text == "OCLC" && textEditSystemID.Text.Trim() != string.Empty;
                // The repeated assignment has no extra effect. This is the same Scan Now condition
                // as in LoadTransaction.
                barButtonScanNow.Enabled = barButtonScanNow.Enabled = textEditCurrentStatus.Text == "In Stacks Searching"
                                           && radioGroupRequestType.SelectedIndex == 0
                                           && checkEditElectronicDelivery.Checked
                                           && layoutControlItemOdysseyAddressOverride.Visibility == LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Focuses the transaction number editor.
        /// </summary>
        private void FocusTransactionNumberEditor()
        {
            // Returns keyboard focus to the transaction number box in the ribbon, so the next
            // number can be typed or scanned straight away.
            FormUtility.FocusBarEditItem(barEditSearchTransactionNumber);
        }

        /// <summary>
        /// Validates the item.
        /// </summary>
        /// <returns>Returns true if the item is valid.</returns>
        private bool ValidateItem()
        {
            // Loans need a due date. Articles may have none.
            if (dateEditDueDate.Text == String.Empty
                && radioGroupRequestType.SelectedIndex == 1)
            {
                // A loan without a due date stops here, before the transaction number and OCLC
                // checks are reached.
                XtraMessageBox.Show(this, "You must enter a due date.", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns false after the message, so the caller does not proceed.
                return false;
            }

            // Quit if no transaction exists.
            if (textEditTransactionNumber.Text == string.Empty)
                return false;

            // Validation for OCLC.
            if (textEditSystemID.Text == "OCLC")
            {
                // Check if the item is valid.
                int illNumber;
                // A non-numeric ILL number cannot be looked up, so staff must confirm before
                // continuing. The override is recorded in the request history.
                if (int.TryParse(textEditILLNumber.Text, out illNumber))
                {
                    // Attempt to find an OCLC record.
                    if (OclcRecordExists(illNumber))
                    {
                        // A record was found, so the request is valid without a prompt.
                        // OclcRecordExists waits for the service reply, so this step takes as long
                        // as the service does.
                        return true; ;
                    }
                    else
                    {
                        // Allow user to continue if no request exists.
                        if (XtraMessageBox.Show(this, "OCLC request not found. Are you sure you wish to continue?","Request Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The override is written to history under the staff user name before
                            // true is returned.
                            History.Add(new HistoryEntry(selectedTransaction.TransactionNumber, "Invalid ILL number. Marked as found by staff override.", Configuration.Settings.StaffUsername));
                            return true;
                        }
                        // Answering No stops validation with false and writes no history.
                        return false;
                    }
                }
                else
                {
                    // Allow user to continue if no request exists.
                    if (XtraMessageBox.Show(this, "The ILL number is not valid. Are you sure you wish to continue?", "Request Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Same history text as the not-found branch, because both are treated as
                        // an invalid ILL number.
                        History.Add(new HistoryEntry(selectedTransaction.TransactionNumber, "Invalid ILL number. Marked as found by staff override.", Configuration.Settings.StaffUsername));
                        return true;
                    }
                    // Declining the prompt returns false.
                    return false;
                }
            }

            // Requests that are not OCLC need only the due date and a loaded transaction number.
            return true;
        }

        /// <summary>
        /// Refreshes the OCLC status.
        /// </summary>
        private void RefreshOCLCStatus()
        {
            // Filled by TryParse below. For example, "12345" gives 12345, while "ABC" or "0" never
            // reaches the service.
            int illNumber;
            // Zero, negative and non-numeric ILL numbers are never sent to the service. A disposed
            // service (null) also stops the call.
            if (int.TryParse(textEditILLNumber.Text, out illNumber) && illNumber > 0 && resourceSharingService != null)
            {
                // Cancels an earlier lookup still in flight for the same ILL number, so that only
                // the latest call updates the status box.
                resourceSharingService.CancelAsync(illNumber);
                // The ILL number is passed as the user state. The completion handler uses it to
                // drop responses that belong to a request the user has since moved away from.
                resourceSharingService.RetrieveWorldshareStatusAsync(illNumber, illNumber);
            }
        }

        #endregion

        #region Async Event Handlers

        /// <summary>
        /// Handles the RetrieveWorldshareStatusCompleted event of the resourceSharingService object.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RetrieveWorldshareStatusCompletedEventArgs"/> instance containing the event data.</param>
        private void resourceSharingService_RetrieveWorldshareStatusCompleted(object sender, RetrieveWorldshareStatusCompletedEventArgs e)
        {
            // The service completes asynchronously and may report after the form has closed.
            // Touching controls at that point would throw.
            if (this.Disposing || this.IsDisposed)
                return;

            // No request is loaded, for example after ClearDetails, so a late reply has nowhere to
            // be shown.
            if (selectedTransaction == null)
                return;

            // A failed lookup is logged with the current transaction number, and the box shows
            // "Error" rather than a status.
            if (e.Error != null)
            {
                // The current selection is logged, which may not be the request the lookup was
                // started for.
                log.ErrorFormat("Error retrieving OCLC Status for Transaction {0}", selectedTransaction.TransactionNumber);
                log.Error(e.Error);
                // The background colour is not changed on error.
                buttonEditOCLCStatus.Text = "Error";
            }
            else if (!e.Cancelled)
            {
                // The reply's user state is compared with the stored IllNumber of the loaded
                // request, not with the text box. A request with a non-numeric ILL number never
                // shows a status.
                int illNumber = 0;
                //Check that the response is part of the selected request
                if (Int32.TryParse(selectedTransaction.IllNumber, out illNumber)
                    && e.UserState != null
                    && (int)e.UserState == illNumber)
                {
                    // Shown only when the reply is for the loaded request. A reply for an earlier
                    // request is dropped.
                    buttonEditOCLCStatus.Text = e.Result;
                    // Any status other than CONSIDERING turns the read-only box yellow to flag it
                    // for staff. ClearDetails resets it to the window colour.
                    if (!e.Result.Equals("CONSIDERING", StringComparison.OrdinalIgnoreCase))
                    {
                        // A light yellow read-only background. For example, "CONSIDERING" and
                        // "considering" keep the window colour, while any other status is
                        // highlighted.
                        buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = SysColor.FromArgb(255, 255, 140);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Check if an OCLC record exists.
        /// </summary>
        /// <param name="id">The ILL number.</param>
        /// <returns>Returns true if the request exists; otherwise, false.</returns>
        private bool OclcRecordExists(int id)
        {
            // The service call is synchronous, so the method returns only when the service answers
            // or throws.
            try
            {
                // A null reply counts as not found. Every error is logged and also treated as not
                // found, so ValidateItem offers the override prompt.
                BriefItemRequest request = resourceSharingService.RetrieveBriefRequest(id);
                // A reply of any non-null record counts as found.
                return request != null;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Each SOAP fault is logged before the not-found text check below.
                log.Error(ex);
                // The exception message is searched for NotFoundException, ignoring case. When
                // found, a line naming the transaction and ILL number is added to the log.
                if (ex.Message.IndexOf("NotFoundException", StringComparison.OrdinalIgnoreCase) >= 0)
                    log.ErrorFormat("OCLC Record Not Found for Transaction {0} / ILL Number {1}", selectedTransaction.TransactionNumber, id);
                else
                    log.Error(ex);
                // Every SOAP fault gives false, so the caller shows its not-found prompt.
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a network failure, is logged with the transaction
                // number and also gives false.
                log.ErrorFormat("Error retrieving OCLC Record Transaction {0}", selectedTransaction.TransactionNumber);
                log.Error(ex);
                return false;
            }
        }

        #region UI Events

        /// <summary>
        /// Handles the ItemClick event of the barButtonMarkFound control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonMarkFound_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MarkAsFound may return early when validation fails. In that case the request stays
            // loaded.
            MarkAsFound();
            // Runs whether or not the request was marked, so the cursor is back in the search box.
            FocusTransactionNumberEditor();
        }

        /// <summary>
        /// Update the local request when shipping.
        /// </summary>
        private void UpdateLocalShipped()
        {
            // Only requests with a local counterpart are updated.
            if (selectedTransaction.OriginalTransactionNumber.HasValue)
            {
                // Check if we have already been shipped.
                if (!History.InHistory(selectedTransaction.OriginalTransactionNumber.Value, string.Format("{0} shipped.", Configuration.Settings.Site)))
                {
                    // Stays null unless the query below returns a row.
                    Transaction localTransaction = null;
                    // A separate connection is opened only to read the local request. It is closed
                    // when the using block ends.
                    using (SqlConnection connection = Configuration.Settings.CreateConnection())
                    {
                        SqlCommand commandSelect = connection.CreateCommand();
                        commandSelect.CommandText = "SELECT * FROM Transactions WHERE TransactionNumber = @TransactionNumber";
                        // The key is the local request number from OriginalTransactionNumber, not
                        // the number of the selected request.
                        commandSelect.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = selectedTransaction.OriginalTransactionNumber.Value;
                        DataTable table = new DataTable("Transactions");
                        SqlDataAdapter adapter = new SqlDataAdapter(commandSelect);
                        // Reads every column of the matching row into the named table.
                        adapter.Fill(table);
                        // Zero rows leave localTransaction null, and the else branch below logs
                        // the missing request.
                        if (table.Rows.Count > 0)
                        {
                            DataRow newRow = table.Rows[0];
                            // At most one row is expected for a transaction number, so only the
                            // first is used.
                            localTransaction = new Transaction(newRow);
                        }
                    }

                    // Runs only when the local request was read.
                    if (localTransaction != null)
                    {
                        // The marker is added before the fields change. A failure part-way will
                        // not be retried by later calls.
                        History.Add(new HistoryEntry(selectedTransaction.OriginalTransactionNumber.Value, string.Format("{0} shipped.", Configuration.Settings.Site), "System"));

                        // When the local request already names a lender, it is not overwritten. It
                        // is flagged as a lender conflict and given a note instead.
                        if (string.IsNullOrEmpty(localTransaction.LendingLibrary))
                        {
                            // No lender set - mark lending library and due date if provided
                            Transaction.SetFieldValue(localTransaction.TransactionNumber, "LendingLibrary", Configuration.Settings.Site);
                            // An empty due date editor writes no DueDate, so the local request
                            // keeps its own.
                            if (dateEditDueDate.Text != string.Empty)
                            {
                                // The due date is stored as MM/dd/yyyy text; for example, March 5
                                // 2024 becomes "03/05/2024".
                                Transaction.SetFieldValue(localTransaction.TransactionNumber, "DueDate", dateEditDueDate.DateTime.ToString("MM/dd/yyyy"));
                            }
                        }
                        else
                        {
                            // The conflict flag marks the local request for staff review instead
                            // of changing its lender.
                            Transaction.SetFlag(localTransaction.TransactionNumber, new TransactionFlag(TransactionFlagType.LenderConflict, "Lender Conflict"));
                            if (!string.IsNullOrEmpty(dateEditDueDate.Text))
                            {
                                // The note gives the site and the due date, so staff can see what
                                // the conflicting message contained.
                                Transaction.AddNote(localTransaction.TransactionNumber, string.Format("Received conflicting shipped message from {0} with due date of {1}", Configuration.Settings.Site, dateEditDueDate.DateTime.ToString("MM/dd/yyyy")), "System", "System");
                            }
                            else
                            {
                                // Used when the due date editor is empty.
                                Transaction.AddNote(localTransaction.TransactionNumber, string.Format("Received conflicting shipped message from {0} with no due date", Configuration.Settings.Site), "System", "System");
                            }
                        }

                    } else {
                        // The local request number was set but no row was found. The history
                        // marker is not added in this case.
                        log.ErrorFormat("Unable to retrieve Transaction {0}", selectedTransaction.OriginalTransactionNumber.Value);
                    }
                }
            }

        }

        /// <summary>
        /// Runs for the Scan Now button click and for its Ctrl+N shortcut.
        /// </summary>
        private void barButtonScanNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MarkAsFoundScanNow focuses the search box itself, so nothing follows the call here.
            MarkAsFoundScanNow();
        }

        /// <summary>
        /// Handles the ItemClick event of the barButtonSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Enter key in any search box runs this too, through barButtonSearch.PerformClick.
            SearchRequests();
        }

        /// <summary>
        /// Searches the requests.
        /// </summary>
        private void SearchRequests()
        {
            // The details are emptied before the grid changes, so no request stays selected while
            // the results are replaced.
            ClearDetails();
            // The old data source is dropped before the new query runs. If the query fails, the
            // grid stays empty.
            gridControlRequests.DataSource = null;
            // Int32.MinValue stands for "no focused row" in the grid. Resetting it keeps
            // FocusedRowChanged from loading a request left over from the old data.
            gridViewRequests.FocusedRowHandle = Int32.MinValue;

            // Any failure, including a transaction number that does not parse, ends in the catch
            // below with a Search Failed message.
            try
            {
                // Declared outside the using block because the column format is set after the
                // connection has closed.
                GridColumn tranDate;
                // Passing true to CreateConnection differs from the other calls on this form.
                using (SqlConnection connection = Configuration.Settings.CreateConnection(true))
                {
                    // The command belongs to the connection opened for this search.
                    SqlCommand selectCommand = connection.CreateCommand();

                    // The SQL is built line by line from fixed fragments. User input reaches the
                    // query only as parameter values.
                    StringBuilder cmdText = new StringBuilder();
                    // Requests are limited to the lending queue. On a shared server that queue is
                    // keyed by the site name.
                    cmdText.AppendLine("SELECT * FROM Transactions WHERE Username = @Username");
                    // A shared server keys the lending queue by the site name. Otherwise the fixed
                    // user name "Lending" is used.
                    if (Configuration.Settings.IsSharedServer)
                        selectCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = Configuration.Settings.Site;
                    else
                        selectCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = "Lending";


                    // Every filter that is filled in is combined with AND. Blank filters add no
                    // condition.
                    if (barEditSearchTransactionNumber.EditValue != null && (string)barEditSearchTransactionNumber.EditValue != string.Empty)
                    {
                        // The transaction number must match exactly.
                        cmdText.AppendLine("AND TransactionNumber = @TransactionNumber");
                        // Convert.ToInt32 throws on non-numeric text. The catch below reports that
                        // as a failed search.
                        selectCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = Convert.ToInt32(barEditSearchTransactionNumber.EditValue);
                    }
                    // The ILL number filter is checked separately and is added together with any
                    // transaction number filter.
                    if (barEditSearchIllNumber.EditValue != null && (string)barEditSearchIllNumber.EditValue != string.Empty)
                    {
                        // An exact text match on ILLNumber. It is not a partial match like the
                        // citation filter.
                        cmdText.AppendLine("AND ILLNumber = @ILLNumber");
                        // Passed as NVarChar text, so a value such as "12AB" is allowed.
                        selectCommand.Parameters.Add("@ILLNumber", SqlDbType.NVarChar).Value = (string)barEditSearchIllNumber.EditValue;
                    }
                    if (barEditSearchCitation.EditValue != null && (string)barEditSearchCitation.EditValue != string.Empty)
                    {
                        // These fragments are joined with no spaces. It works only because each
                        // one starts or ends with a parenthesis.
                        cmdText.Append("AND ((LoanTitle LIKE @Citation)");
                        // Each clause repeats the one @Citation parameter, so a single value is
                        // tested against all six fields.
                        cmdText.Append("OR (LoanAuthor LIKE @Citation)");
                        cmdText.Append("OR (PhotoJournalTitle LIKE @Citation)");
                        cmdText.Append("OR (PhotoArticleTitle LIKE @Citation)");
                        cmdText.Append("OR (PhotoArticleAuthor LIKE @Citation)");
                        // The closing parenthesis ends the whole OR group, so the filter joins the
                        // rest of the query as one AND condition.
                        cmdText.AppendLine("OR (CallNumber LIKE @Citation))");
                        // A substring match: "smith" becomes "%smith%". Percent or underscore
                        // characters that the user types also act as wildcards.
                        selectCommand.Parameters.Add("@Citation", SqlDbType.NVarChar).Value = string.Format("%{0}%", (string)barEditSearchCitation.EditValue);
                    }
                    // The designer sets this check item to checked, so searches return only In
                    // Stacks Searching requests until staff untick it.
                    if (barCheckSearchInStacksOnly.Checked)
                    {
                        // The doubled space inside the comparison has no effect on the SQL.
                        cmdText.AppendLine("AND (TransactionStatus =  @TransactionStatus)");
                        // The status text must match the stored status exactly.
                        selectCommand.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = "In Stacks Searching";
                    }

                    // The finished text is assigned only after all filters are added, so it
                    // matches the parameters already on the command.
                    selectCommand.CommandText = cmdText.ToString();
                    System.Data.DataTable dataTable = new System.Data.DataTable();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(selectCommand);
                    // Runs the query and loads every matching row into a new table.
                    dataAdapter.Fill(dataTable);
                    // The grid view has no designer columns, so its columns are built from the
                    // table's columns, SELECT * included.
                    gridControlRequests.DataSource = dataTable;
                    // Refreshes the view so that it shows the rows of the new table.
                    gridViewRequests.RefreshData();
                }

                // Set the transaction date format.
                tranDate = gridViewRequests.Columns.ColumnByFieldName("TransactionDate");
                // A missing TransactionDate column is skipped.
                if (tranDate != null)
                {
                    tranDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // "g" is the general date and time pattern: short date plus short time in the
                    // current culture.
                    tranDate.DisplayFormat.FormatString = "g";
                }
                // Runs after every fill, once the columns from the new table exist. The key is the
                // same on each search.
                Layouts.UpdateLayoutRegistration(gridViewRequests, "FormUpdateStacksSearch/gridViewRequests");
            }
            catch (Exception ex)
            {
                // The exception is logged together with a fixed message.
                log.Error("An error occurred while attempting to fill the requests grid.", ex);
                // Staff see a generic failure message. The details are only in the log.
                XtraMessageBox.Show(this, "An error occurred while searching for requests.  Please try again.", "Search Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the barButtonClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empties the search fields, the grid and the details together.
            ClearForm();
        }

        /// <summary>
        /// Runs when the OK button inside the OCLC status box is pressed.
        /// </summary>
        private void buttonEditOCLCStatus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Starts a new status lookup for the ILL number shown. The reply arrives later through
            // the completion event.
            RefreshOCLCStatus();
        }


        /// <summary>
        /// InitializeComponent attaches this handler to checkEditElectronicDelivery.CheckedChanged.
        /// </summary>
        private void checkEditOdysseyAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking electronic delivery re-checks the four Scan Now conditions.
            // Unticking always disables Scan Now.
            barButtonScanNow.Enabled = textEditCurrentStatus.Text == "In Stacks Searching"
                                       && radioGroupRequestType.SelectedIndex == 0
                                       && checkEditElectronicDelivery.Checked
                                       && layoutControlItemOdysseyAddressOverride.Visibility == LayoutVisibility.Always;
        }

        /// <summary>
        /// Handles the Load event of the FormUpdateStacksSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormUpdateStacksSearch_Load(object sender, EventArgs e)
        {
            // The layout field customizations are set up before the visibility settings below
            // change any items.
            layoutFieldCustomizationProvider.InitializeLayouts(this);

            // OdysseySend controls whether the delivery row is visible. Scan Now checks that
            // visibility, so with this setting off Scan Now stays disabled.
            if (customization.ReadBoolean("OdysseySend", false))
            {
                // Visibility Always on this item is one of the four Scan Now conditions.
                layoutControlItemOdysseyAddressOverride.Visibility = LayoutVisibility.Always;
                // The borrower group can be moved in the customization form only when OdysseySend
                // is on.
                layoutControlGroupBorrower.ShowInCustomizationForm = true;
                // The Odyssey message label is shown together with the check box.
                layoutControlItemOdysseyError.Visibility = LayoutVisibility.Always;
                layoutControlItemOdysseyError.ShowInCustomizationForm = true;
            }
            else
            {
                // With OdysseySend off, the electronic delivery check box is hidden and Scan Now
                // can never be enabled.
                layoutControlItemOdysseyAddressOverride.Visibility = LayoutVisibility.Never;
                layoutControlGroupBorrower.ShowInCustomizationForm = false;
                // The message label is hidden along with it and cannot be brought back from the
                // customization form.
                layoutControlItemOdysseyError.Visibility = LayoutVisibility.Never;
                layoutControlItemOdysseyError.ShowInCustomizationForm = false;
            }


            // Cleared after the layouts are set up, so every process button starts out disabled.
            ClearForm();
            // The detail layout is registered under a fixed key after the form has been cleared.
            Layouts.RegisterLayout(layoutControlUpdateStackSearch, "FormUpdateStacksSearch/layoutControlUpdateStackSearch");
        }

        /// <summary>
        /// Handles the FocusedRowChanged event of the gridViewRequests control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void gridViewRequests_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Loads the request only for a real row. When the data source is cleared the handle is
            // invalid, and nothing is loaded.
            if (gridViewRequests.IsValidRowHandle(gridViewRequests.FocusedRowHandle))
            {
                // The TransactionNumber cell of the focused row is converted to an int and the
                // request is loaded. Loading again replaces everything in the details panel.
                LoadTransaction(Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber")));
            }
        }

        /// <summary>
        /// Opens a request on double click.
        /// </summary>
        /// <param name="transactionNumber">The transaction number.</param>
        private void OpenRequest(int transactionNumber)
        {
            // Opens the request in View mode. The returned form may not be a FormRequest, and then
            // no handlers are attached.
            var requestForm = FormUtility.OpenRequest(transactionNumber, RequestFormType.View);
            // Only a FormRequest raises the events handled below.
            if (requestForm is FormRequest)
            {
                // The cast cannot fail because of the type test above.
                FormRequest formRequest = (FormRequest)requestForm;
                // Removing before adding keeps the handlers from being attached twice when the
                // same request form is returned again.
                formRequest.ChangeTransactionClicked -= new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
                // Lets the request form's previous and next buttons page through this grid's rows.
                formRequest.ChangeTransactionClicked += new EventHandler<ChangeTransactionEventArgs>(formRequest_ChangeTransactionClicked);
                formRequest.VisibleChanged -= new EventHandler(requestForm_VisibleChanged);
                // When the request form is hidden, requestForm_VisibleChanged runs the search
                // again and restores the selection.
                formRequest.VisibleChanged += new EventHandler(requestForm_VisibleChanged);
            }
        }

        /// <summary>
        /// Handles double click events on requests.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void gridViewRequests_DoubleClick(object sender, EventArgs e)
        {
            // The screen position of the cursor is converted to grid coordinates to find what was
            // double-clicked.
            GridHitInfo hitInfo = gridViewRequests.CalcHitInfo(gridControlRequests.PointToClient(Cursor.Position));
            // A double-click opens the request only on the row indicator. ShowIndicator is off in
            // the designer, so the indicator is hidden.
            if (hitInfo.HitTest == GridHitTest.RowIndicator)
            {
                // Only a data row opens a request. Other row handles are ignored.
                if (gridViewRequests.IsDataRow(gridViewRequests.FocusedRowHandle))
                {
                    // The request of the focused row is opened, which can differ from the one
                    // under the cursor.
                    OpenRequest(Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber")));
                }
            }
        }

        /// <summary>
        /// Raised by a FormRequest opened from this grid. Setting NewTransactionNumber and Handled
        /// tells that form which request to show next.
        /// </summary>
        void formRequest_ChangeTransactionClicked(object sender, ChangeTransactionEventArgs e)
        {
            // Do nothing if the form is disposed
            if (this.IsDisposed)
                return;

            // Find the current row
            int currentTransactionNumber = e.CurrentTransactionNumber;
            // Finds the row for the request shown in the other form, then steps to its neighbour
            // so that form can page through this grid.
            int newFocusedRowHandle = gridViewRequests.LocateByValue(0, gridViewRequests.Columns["TransactionNumber"], currentTransactionNumber);
            // Moving focus raises FocusedRowChanged. The details panel here follows the row that
            // the other form is paging through.
            gridViewRequests.FocusedRowHandle = newFocusedRowHandle;

            // Int32.MinValue means the request is not in the current results, and the event is
            // then left unhandled.
            if (gridViewRequests.FocusedRowHandle != Int32.MinValue)
            {
                // Get the next row
                if (e.NextTransaction)
                {
                    // The next row is moved to. The focus change loads that request into this
                    // form's details.
                    gridViewRequests.MoveNext();
                }
                else
                {
                    // The previous row is moved to for the other form's previous button.
                    gridViewRequests.MovePrev();
                }

                // If we have a row, get the transaction number 
                if (gridViewRequests.FocusedRowHandle != Int32.MinValue && gridViewRequests.IsDataRow(gridViewRequests.FocusedRowHandle))
                {
                    // Read again after the move, so it can be compared with the starting request.
                    int newTransactionNumber = Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber"));
                    // No move happened at the first or last row. Handled stays false, and the
                    // other form keeps its request.
                    if (currentTransactionNumber != newTransactionNumber)
                    {
                        // The other form switches to this request.
                        e.NewTransactionNumber = newTransactionNumber;
                        // Handled tells the other form that a new request was supplied.
                        e.Handled = true;
                    }
                }
                else
                {
                    // start by clearing the selection, then select only the current row, otherwise the grid attempts to select several rows.
                    gridViewRequests.ClearSelection();
                    // Reselects only the starting row when the move left no data row focused.
                    gridViewRequests.SelectRow(newFocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Handles the Enter event of the repositoryTextEditSearchTransactionNumber object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void repositoryTextEditSearchTransactionNumber_Enter(object sender, EventArgs e)
        {
            // Selecting all the text lets a newly scanned or typed number replace the old one.
            TextEdit te = sender as TextEdit;
            // Selecting all of the existing text means typing or scanning replaces it.
            te.SelectAll();
        }

        /// <summary>
        /// Handles the VisibleChanged event of the requestForm object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void requestForm_VisibleChanged(object sender, EventArgs e)
        {
            // Refresh grid.
            if (this.IsDisposed || this.Disposing)
                return;

            //Locate the lending request form
            Form requestForm = sender as Form;

            //If the request form exists and is not visible anymore...
            if (requestForm != null && !requestForm.IsDisposed && !requestForm.Disposing && !requestForm.Visible && barButtonSearch.Enabled)
            {
                //restore the selected row by selecting it again
                int index = gridViewRequests.FocusedRowHandle;
                // Runs a new search. The search clears the details and the focused row, so the
                // saved handle is the only record of the old position.
                barButtonSearch.PerformClick();

                // A row handle is a position in the results. If the refreshed results have fewer
                // rows the handle is skipped. If their order changed, another request is selected.
                if (gridViewRequests.IsValidRowHandle(index))
                {
                    // Setting focus raises FocusedRowChanged and reloads that row's request.
                    gridViewRequests.FocusedRowHandle = index;
                    gridViewRequests.SelectRow(index);
                }

                // Focus goes back to the grid so that the keyboard works on the results.
                gridViewRequests.Focus();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the radioGroupRequestType object.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void radioGroupRequestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index changes made while a request is loading are not user switches.
            if (loadingSelectedRecord)
                return;

            // Prompt user to confirm change.
            if (selectedTransaction != null && lastRequestTypeIndex != radioGroupRequestType.SelectedIndex)
            {
                // Check if Article to Loan
                if (selectedTransaction.RequestType == RequestType.Article)
                {
                    // Only a switch from index 0 to index 1 prompts in this branch.
                    if (radioGroupRequestType.SelectedIndex == 1)
                    {
                        // Shown in the confirmation box. A warning is added when loan fields
                        // already hold values.
                        string message = "Are you sure you want to switch this from an article to a loan?";
                        // The check compares against String.Empty only. A null loan field counts
                        // as non-empty here, so the overwrite warning appears even though nothing
                        // would be lost.
                        bool destinationFieldsEmpty = (selectedTransaction.LoanTitle == String.Empty)
                                                        && (selectedTransaction.LoanAuthor == String.Empty)
                                                        && (selectedTransaction.LoanDate == String.Empty)
                                                        && (selectedTransaction.LoanPublisher == String.Empty)
                                                        && (selectedTransaction.LoanEdition == String.Empty);
                        // For example, a stored LoanTitle of "Atlas" makes this false, and the
                        // overwrite warning is added.
                        if (!destinationFieldsEmpty)
                        {
                            message += "\n\nWarning: Destination fields are not empty.  Current values will be overwritten.";
                        }

                        // Only Yes applies the switch. Any other answer sets the radio group back.
                        if (XtraMessageBox.Show(this, message, "Confirm Change Request Type", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // This must be set before any further change to the radio group.
                            // Otherwise a later change to the radio group would see a mismatch
                            // and prompt again.
                            lastRequestTypeIndex = radioGroupRequestType.SelectedIndex;

                            // The switch is written to history under the staff user name before
                            // the fields change.
                            History.Add(new HistoryEntry(selectedTransaction.TransactionNumber,
                                "Item Switched from Article to Loan", Configuration.Settings.StaffUsername));
                            // The journal title and the article title are joined with no
                            // separator. For example, "Nature" and "Cell growth" become
                            // "NatureCell growth".
                            selectedTransaction.LoanTitle = selectedTransaction.PhotoJournalTitle + selectedTransaction.PhotoArticleTitle;
                            // The article author becomes the loan author.
                            selectedTransaction.LoanAuthor = selectedTransaction.PhotoArticleAuthor;
                            // The journal year becomes the loan date.
                            selectedTransaction.LoanDate = selectedTransaction.PhotoJournalYear;
                            selectedTransaction.LoanPublisher = selectedTransaction.PhotoItemPublisher;
                            selectedTransaction.LoanEdition = selectedTransaction.PhotoItemEdition;
                            // The request type is changed only in this Yes branch.
                            selectedTransaction.RequestType = RequestType.Loan;
                            // Saved at once, before SaveChanges and the reload at the end of this
                            // handler.
                            selectedTransaction.Save();
                        }
                        else
                        {
                            // Setting SelectedIndex back to 0 re-enters this handler. That nested
                            // call finds lastRequestTypeIndex equal to the index and only
                            // recomputes the Scan Now state, so the user is not prompted a second
                            // time.
                            radioGroupRequestType.SelectedIndex = 0;
                        }
                    }
                }
                // Check if Loan to Article
                else if (selectedTransaction.RequestType == RequestType.Loan)
                {
                    // Only a switch from index 1 to index 0 prompts in this branch.
                    if (radioGroupRequestType.SelectedIndex == 0)
                    {
                        string message = "Are you sure you want to switch this from a loan to an article?";
                        // Checks the five article fields that will be overwritten. The journal
                        // title is not among them.
                        bool destinationFieldsEmpty = (selectedTransaction.PhotoArticleTitle == String.Empty)
                                                        && (selectedTransaction.PhotoArticleAuthor == String.Empty)
                                                        && (selectedTransaction.PhotoItemPublisher == String.Empty)
                                                        && (selectedTransaction.PhotoJournalYear == String.Empty)
                                                        && (selectedTransaction.PhotoItemEdition == String.Empty);
                        // Adds the same overwrite warning as the article-to-loan branch.
                        if (!destinationFieldsEmpty)
                        {
                            message += "\n\nWarning: Destination fields are not empty.  Current values will be overwritten.";
                        }

                        // Staff confirm before any field is copied.
                        if (XtraMessageBox.Show(this, message, "Confirm Change Request Type", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Recorded first for the same reason as in the article-to-loan branch.
                            lastRequestTypeIndex = radioGroupRequestType.SelectedIndex;

                            // History shows the direction of the switch.
                            History.Add(new HistoryEntry(selectedTransaction.TransactionNumber,
                                "Item Switched from Loan to Article", Configuration.Settings.StaffUsername));
                            // The loan title becomes the article title. PhotoJournalTitle is left
                            // as it was.
                            selectedTransaction.PhotoArticleTitle = selectedTransaction.LoanTitle;
                            selectedTransaction.PhotoArticleAuthor = selectedTransaction.LoanAuthor;
                            selectedTransaction.PhotoItemPublisher = selectedTransaction.LoanPublisher;
                            // The loan date becomes the journal year, the reverse of the mapping
                            // used in the other branch.
                            selectedTransaction.PhotoJournalYear = selectedTransaction.LoanDate;
                            selectedTransaction.PhotoItemEdition = selectedTransaction.LoanEdition;
                            // Marks the request as an article. Saved on the next line.
                            selectedTransaction.RequestType = RequestType.Article;
                            // Saved before the reload below reads it back.
                            selectedTransaction.Save();
                        }
                        else
                        {
                            // Setting SelectedIndex back to 1 re-enters this handler in the same
                            // way. The nested call changes nothing because lastRequestTypeIndex
                            // already matches.
                            radioGroupRequestType.SelectedIndex = 1;
                        }
                    }
                }

                // Refresh values.
                SaveChanges();
                // Reloading re-reads the saved request and resets lastRequestTypeIndex, so after a
                // declined switch the radio group ends up back on the stored type. The reload also
                // clears the details first, so SaveChanges must come before it or unsaved field
                // edits are lost.
                LoadTransaction(selectedTransaction.TransactionNumber);
            }

            // Runs after every index change, including the nested ones caused by a declined
            // switch, so Scan Now always matches the radio group.
            barButtonScanNow.Enabled = textEditCurrentStatus.Text == "In Stacks Searching"
                                       && radioGroupRequestType.SelectedIndex == 0
                                       && checkEditElectronicDelivery.Checked
                                       && layoutControlItemOdysseyAddressOverride.Visibility == LayoutVisibility.Always;
        }

        /// <summary>
        /// Attached to the ILL number search editor in InitializeComponent.
        /// </summary>
        private void repositoryTextEditSearchIllNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The bar item's EditValue is not updated until the editor loses focus. Copying it
            // here lets the Enter key search with the text just typed.
            barEditSearchIllNumber.EditValue = ((TextEdit)sender).EditValue;
        }

        /// <summary>
        /// Copies the citation text as it is typed, for the same reason as the ILL number editor.
        /// </summary>
        private void repositoryTextEditSearchCitation_EditValueChanged(object sender, EventArgs e)
        {
            barEditSearchCitation.EditValue = ((TextEdit)sender).EditValue;
        }

        /// <summary>
        /// Without this copy, Enter in the transaction number box would search with its previous
        /// value.
        /// </summary>
        private void repositoryTextEditSearchTransactionNumber_EditValueChanged(object sender, EventArgs e)
        {
            barEditSearchTransactionNumber.EditValue = ((TextEdit)sender).EditValue;
        }

        /// <summary>
        /// Shared by all three search editors. Enter in any of them runs the search.
        /// </summary>
        private void repositoryTextEditSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // PerformClick runs the same handler as clicking the Search button.
                barButtonSearch.PerformClick();
            }
        }

        /// <summary>
        /// Runs whenever the detail ILL number changes, both when a request loads and when
        /// ClearDetails empties it.
        /// </summary>
        private void textEditILLNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The status is cleared first so that a lookup from a previous request is never shown
            // for this one.
            buttonEditOCLCStatus.Text = string.Empty;
            // Only a system ID of exactly "OCLC" enables the lookup. The comparison is
            // case-sensitive, so "oclc" does not match.
            if (textEditSystemID.Text == "OCLC" && textEditSystemID.Text.Trim() != string.Empty)
            {
                buttonEditOCLCStatus.Enabled = true;
                // A lookup starts as soon as an OCLC request is loaded, without waiting for the
                // button.
                RefreshOCLCStatus();
            }
            else
            {
                // Requests that are not OCLC show no status box, so no lookup can be started for
                // them.
                buttonEditOCLCStatus.Enabled = false;
            }
        }

        private void textEditTransactionNumber_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Activated event of the FormUpdateStacksSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormUpdateStacksSearch_Activated(object sender, EventArgs e)
        {
            //Edge case: If an article is ordered off of a loan, when the loan is sent, the reason is set to "Loan From Article"
            //But sometimes people will mark the request as Not Found / Conditional before sending it. Refreshing the list will
            //remove the "Loan From Article" from any reasons that were deleted and potentially existing while the form was open.
            requestCancellation.RefreshReasons(RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.LendingReceiveRequest);
            //Conditional uses the same method in controls so we can just reuse it.
            requestConditionalize.RefreshReasons();

            // Activated also fires when a modal dialog such as billing or scanning closes, so
            // focus returns to the search box then too.
            FocusTransactionNumberEditor();
        }
        #endregion

        /// <summary>
        /// Handles the RequestCancelled event of the requestCancellation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RalbeTec.ILLiad.Client.Controls.RequestCancelledEventArgs"/> instance containing the event data.</param>
        private void requestCancellation_RequestCancelled(object sender, RequestCancelledEventArgs e)
        {
            // The popup is closed before any message box or editor below opens.
            popupControlCancellation.HidePopup();

            // Any exception while saving or handling notifications is caught below and reported as
            // a cancellation error.
            try
            {
                //Update the selected request so that we can see outstanding changes.
                if (e.Transaction != null)
                    selectedTransaction = e.Transaction;
                // The control sets the cancelled status on the request; as on the request form, the form saves it.
                if (e.Exception == null && selectedTransaction != null)
                    selectedTransaction.Save();

                //Handle any notification errors that were encountered during Form processing
                if (e.SendErrors)
                {
                    // An exact type match, so only EmptyNotificationMessageBody itself offers the
                    // manual edit, not any type derived from it.
                    if (e.Exception != null && e.Exception.GetType() == typeof(RalbeTec.ILLiad.DomainLogic.Exceptions.EmptyNotificationMessageBody))
                    {
                        // Yes opens the editor. No leaves the notification unsent.
                        DialogResult result = XtraMessageBox.Show(this, "The notification being sent either has no body, or the template provided was invalid.  Would you like to edit the notification manually (Clicking 'No' will cancel the notification)?", "Invalid Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (result == DialogResult.Yes) //If they clicked yes, open the notification editor to make any changes necessary. Otherwise, cancel the notification
                        {
                            // Modal and disposed after use, so the form waits until editing is
                            // finished.
                            using (FormEditNotification formEditNotification = new FormEditNotification(e.NotificationService, e.Notification, null, false))
                            {
                                // SMS is hidden for lending requests and also when the process
                                // type is unknown.
                                formEditNotification.SMSVisible = e.Transaction.ProcessType.HasValue && e.Transaction.ProcessType.Value != RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.LendingReceiveRequest;
                                // Shown modally before the form is cleared below.
                                formEditNotification.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        // Any other send error is reported with a generic message. The
                        // cancellation itself still stands.
                        XtraMessageBox.Show(this, "The request was cancelled but errors were encountered when sending the cancellation notification.");
                    }
                }

                // Check if we should edit the notification.
                if (e.EditNotification)
                {
                    // A null notification means none was produced, so there is nothing to edit.
                    if (e.Notification != null)
                    {
                        // Shown without a modal dialog or a using block. The editor stays open
                        // after the form below is cleared.
                        FormEditNotification formEditNotification = new FormEditNotification(e.NotificationService, e.Notification, null, false);
                        formEditNotification.SMSVisible = e.Transaction.ProcessType.HasValue && e.Transaction.ProcessType.Value != RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.LendingReceiveRequest;
                        // Non-modal, so staff can edit the notification while they carry on in
                        // this form.
                        formEditNotification.Show();
                    }
                    else //If the notification is null, let the user know
                    {
                        // A skipped notification is logged as a warning.
                        log.WarnFormat("A notification was not generated due to notification preferences or missing template text.");
                        // The NotificationNotSet key is passed with the message to the shared
                        // confirmation dialog.
                        FormConfirmationDialog.Show("NotificationNotSet", "A notification was not generated due to user preferences or missing template text.", "Notification Skipped", MessageBoxButtons.OK);
                    }

                }
                else // Clean up
                {
                    // Focus goes to the search box only when no notification editor is opened.
                    FocusTransactionNumberEditor();
                }

                // Clear the form.
                ClearForm();

            }
            catch (Exception ex)
            {
                // Staff see a generic message and the exception goes to the log. The form is not
                // cleared on this path.
                XtraMessageBox.Show(this, "An error occurred cancelling the request.");
                // The exception is logged after the message box is closed.
                log.Error(ex);
            }
        }

        /// <summary>
        /// Handles the RequestConditionalized event of the requestConditionalize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RalbeTec.ILLiad.Client.Controls.RequestConditionalizedEventArgs"/> instance containing the event data.</param>
        private void requestConditionalize_RequestConditionalized(object sender, RequestConditionalizedEventArgs e)
        {
            // The popup is closed first, so the cleared form is visible at once.
            popupControlConditionalize.HidePopup();

            // The conditionalize control has already processed the request, so the details are
            // emptied.
            ClearForm();
            // Focus goes back to the search box for the next request.
            FocusTransactionNumberEditor();
        }


        /// <summary>
        /// Handles the Enter event of the requestConditionalize control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void requestConditionalize_Enter(object sender, EventArgs e)
        {
            // Edits are saved when the popup gains focus, before the conditionalize control acts
            // on the request.
            SaveChanges();
        }

        /// <summary>
        /// Handles the Enter event of the requestCancellation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void requestCancellation_Enter(object sender, EventArgs e)
        {
            // Edits are saved when the popup gains focus, before the cancellation control acts on
            // the request.
            SaveChanges();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Created at the start of InitializeComponent. The popups, binding sources and providers
        /// built with it as owner are released through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support.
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonMarkFound = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMarkNo = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlCancellation = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestCancellation = new RalbeTec.ILLiad.Client.Controls.RequestCancellation(this.components);
            this.barButtonMarkConditional = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlConditionalize = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestConditionalize = new RalbeTec.ILLiad.Client.Controls.RequestConditionalize(this.components);
            this.barEditSearchTransactionNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchTransactionNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchIllNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchILLNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchCitation = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextEditSearchCitation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScanNow = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckSearchInStacksOnly = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPageCategoryStacksSearch = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageStacksSearch = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlUpdateStackSearch = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlArticleExchangeInformation = new DevExpress.XtraEditors.LabelControl();
            this.textEditItemInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDueDate = new DevExpress.XtraEditors.DateEdit();
            this.transactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEditOCLCStatus = new DevExpress.XtraEditors.ButtonEdit();
            this.requestNotes = new RalbeTec.ILLiad.Client.Controls.RequestNotes();
            this.labelControlOdysseyError = new DevExpress.XtraEditors.LabelControl();
            this.checkEditElectronicDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.textEditBorrowerSymbol = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.lenderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroupRequestType = new DevExpress.XtraEditors.RadioGroup();
            this.textEditCallNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxCost = new DevExpress.XtraEditors.TextEdit();
            this.textEditPages = new DevExpress.XtraEditors.TextEdit();
            this.textEditItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditPieces = new DevExpress.XtraEditors.TextEdit();
            this.textEditLenderString = new DevExpress.XtraEditors.TextEdit();
            this.textEditCurrentStatus = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditILLNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditSystemID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTransactionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCallNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemItemNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPieces = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemILLNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLenderString = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBorrower = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLibraryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBorrowerSymbol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOCLCStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupElectronicDelivery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOdysseyAddressOverride = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOdysseyError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticleExchangeInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemElectronicDeliveryInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupRequestType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRequestType = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.layoutFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider(this.components);
            this.textEditReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).BeginInit();
            this.popupControlCancellation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlConditionalize)).BeginInit();
            this.popupControlConditionalize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchILLNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchCitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUpdateStackSearch)).BeginInit();
            this.layoutControlUpdateStackSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditOCLCStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElectronicDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowerSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCallNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCallNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLenderString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBorrower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorrowerSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOCLCStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElectronicDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyAddressOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangeInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemElectronicDeliveryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReferenceNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonMarkFound,
            this.barButtonMarkNo,
            this.barButtonMarkConditional,
            this.barEditSearchTransactionNumber,
            this.barEditSearchIllNumber,
            this.barEditSearchCitation,
            this.barButtonSearch,
            this.barButtonScanNow,
            this.barCheckSearchInStacksOnly,
            this.barButtonClear});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 24;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryStacksSearch});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTextEditSearchTransactionNumber,
            this.repositoryTextEditSearchILLNumber,
            this.repositoryTextEditSearchCitation});
            this.ribbon.Size = new System.Drawing.Size(904, 141);
            // 
            // barButtonMarkFound
            // 
            this.barButtonMarkFound.Caption = "Mark Found";
            this.barButtonMarkFound.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord16;
            this.barButtonMarkFound.Id = 0;
            this.barButtonMarkFound.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonMarkFound.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barButtonMarkFound.Name = "barButtonMarkFound";
            toolTipTitleItem1.Text = "Mark Found";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonMarkFound.SuperTip = superToolTip1;
            this.barButtonMarkFound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMarkFound_ItemClick);
            // 
            // barButtonMarkNo
            // 
            this.barButtonMarkNo.ActAsDropDown = true;
            this.barButtonMarkNo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonMarkNo.Caption = "Cancel Request";
            this.barButtonMarkNo.DropDownControl = this.popupControlCancellation;
            this.barButtonMarkNo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonMarkNo.Id = 2;
            this.barButtonMarkNo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonMarkNo.Name = "barButtonMarkNo";
            toolTipTitleItem2.Text = "Cancel Request";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonMarkNo.SuperTip = superToolTip2;
            // 
            // popupControlCancellation
            // 
            this.popupControlCancellation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlCancellation.CloseOnOuterMouseClick = false;
            this.popupControlCancellation.Controls.Add(this.requestCancellation);
            this.popupControlCancellation.Location = new System.Drawing.Point(12, 169);
            this.popupControlCancellation.Name = "popupControlCancellation";
            this.popupControlCancellation.Ribbon = this.ribbon;
            this.popupControlCancellation.Size = new System.Drawing.Size(459, 108);
            this.popupControlCancellation.TabIndex = 5;
            this.popupControlCancellation.Visible = false;
            // 
            // requestCancellation
            // 
            this.requestCancellation.CancellatioButtonText = "&Cancel Request";
            this.requestCancellation.CancelType = RalbeTec.ILLiad.Client.Controls.RequestCancellation.CancellationType.Cancel;
            this.requestCancellation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestCancellation.Location = new System.Drawing.Point(0, 0);
            this.requestCancellation.Name = "requestCancellation";
            this.requestCancellation.ProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.LendingReceiveRequest;
            this.requestCancellation.ReasonLabelText = "&Reason for Cancellation";
            this.requestCancellation.ShowEmailCheckboxes = true;
            this.requestCancellation.ShowPrintCheckbox = false;
            this.requestCancellation.Size = new System.Drawing.Size(459, 108);
            this.requestCancellation.TabIndex = 0;
            this.requestCancellation.Transaction = null;
            this.requestCancellation.TransactionsToProcess = null;
            this.requestCancellation.RequestCancelled += new RalbeTec.ILLiad.Client.Controls.RequestCancelledEventHandler(this.requestCancellation_RequestCancelled);
            this.requestCancellation.Enter += new System.EventHandler(this.requestCancellation_Enter);
            // 
            // barButtonMarkConditional
            // 
            this.barButtonMarkConditional.ActAsDropDown = true;
            this.barButtonMarkConditional.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonMarkConditional.Caption = "Conditionalize Request";
            this.barButtonMarkConditional.DropDownControl = this.popupControlConditionalize;
            this.barButtonMarkConditional.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mortgage16;
            this.barButtonMarkConditional.Id = 3;
            this.barButtonMarkConditional.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mortgage32;
            this.barButtonMarkConditional.Name = "barButtonMarkConditional";
            toolTipTitleItem3.Text = "Conditionalize Request";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonMarkConditional.SuperTip = superToolTip3;
            // 
            // popupControlConditionalize
            // 
            this.popupControlConditionalize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlConditionalize.CloseOnOuterMouseClick = false;
            this.popupControlConditionalize.Controls.Add(this.requestConditionalize);
            this.popupControlConditionalize.Location = new System.Drawing.Point(420, 169);
            this.popupControlConditionalize.Name = "popupControlConditionalize";
            this.popupControlConditionalize.Ribbon = this.ribbon;
            this.popupControlConditionalize.Size = new System.Drawing.Size(402, 108);
            this.popupControlConditionalize.TabIndex = 7;
            this.popupControlConditionalize.Visible = false;
            // 
            // requestConditionalize
            // 
            this.requestConditionalize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestConditionalize.Location = new System.Drawing.Point(0, 0);
            this.requestConditionalize.Name = "requestConditionalize";
            this.requestConditionalize.Size = new System.Drawing.Size(402, 108);
            this.requestConditionalize.TabIndex = 0;
            this.requestConditionalize.Transaction = null;
            this.requestConditionalize.RequestConditionalized += new RalbeTec.ILLiad.Client.Controls.RequestConditionalizedEventHandler(this.requestConditionalize_RequestConditionalized);
            this.requestConditionalize.Enter += new System.EventHandler(this.requestConditionalize_Enter);
            // 
            // barEditSearchTransactionNumber
            // 
            this.barEditSearchTransactionNumber.Caption = "Transaction Number";
            this.barEditSearchTransactionNumber.Edit = this.repositoryTextEditSearchTransactionNumber;
            this.barEditSearchTransactionNumber.EditWidth = 150;
            this.barEditSearchTransactionNumber.Id = 5;
            this.barEditSearchTransactionNumber.Name = "barEditSearchTransactionNumber";
            toolTipTitleItem4.Text = "Transaction Number";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Searches for a request with the specified transaction number.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem1);
            this.barEditSearchTransactionNumber.SuperTip = superToolTip4;
            // 
            // repositoryTextEditSearchTransactionNumber
            // 
            this.repositoryTextEditSearchTransactionNumber.AutoHeight = false;
            this.repositoryTextEditSearchTransactionNumber.Name = "repositoryTextEditSearchTransactionNumber";
            this.repositoryTextEditSearchTransactionNumber.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchTransactionNumber_EditValueChanged);
            this.repositoryTextEditSearchTransactionNumber.Enter += new System.EventHandler(this.repositoryTextEditSearchTransactionNumber_Enter);
            this.repositoryTextEditSearchTransactionNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barEditSearchIllNumber
            // 
            this.barEditSearchIllNumber.Caption = "ILL Number";
            this.barEditSearchIllNumber.Edit = this.repositoryTextEditSearchILLNumber;
            this.barEditSearchIllNumber.EditWidth = 150;
            this.barEditSearchIllNumber.Id = 8;
            this.barEditSearchIllNumber.Name = "barEditSearchIllNumber";
            toolTipTitleItem5.Text = "ILL Number";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Searches for a request with the specified ILL Number.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem2);
            this.barEditSearchIllNumber.SuperTip = superToolTip5;
            // 
            // repositoryTextEditSearchILLNumber
            // 
            this.repositoryTextEditSearchILLNumber.AutoHeight = false;
            this.repositoryTextEditSearchILLNumber.Name = "repositoryTextEditSearchILLNumber";
            this.repositoryTextEditSearchILLNumber.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchIllNumber_EditValueChanged);
            this.repositoryTextEditSearchILLNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barEditSearchCitation
            // 
            this.barEditSearchCitation.Caption = "Citation Information";
            this.barEditSearchCitation.Edit = this.repositoryTextEditSearchCitation;
            this.barEditSearchCitation.EditWidth = 150;
            this.barEditSearchCitation.Id = 9;
            this.barEditSearchCitation.Name = "barEditSearchCitation";
            toolTipTitleItem6.Text = "Citation Information";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Searches for requests using citation information.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "LoanTitle\r\nLoanAuthor\r\nPhotoJournalTitle\r\nPhotoArticleTitle\r\nPhotoArticleAuthor\r\nCallNumber";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem3);
            superToolTip6.Items.Add(toolTipSeparatorItem1);
            superToolTip6.Items.Add(toolTipTitleItem7);
            this.barEditSearchCitation.SuperTip = superToolTip6;
            // 
            // repositoryTextEditSearchCitation
            // 
            this.repositoryTextEditSearchCitation.AutoHeight = false;
            this.repositoryTextEditSearchCitation.Name = "repositoryTextEditSearchCitation";
            this.repositoryTextEditSearchCitation.EditValueChanged += new System.EventHandler(this.repositoryTextEditSearchCitation_EditValueChanged);
            this.repositoryTextEditSearchCitation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryTextEditSearch_KeyDown);
            // 
            // barButtonSearch
            // 
            this.barButtonSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.Description = "Searches for transactions matching the parameters provided.";
            this.barButtonSearch.DropDownControl = this.popupMenuSearch;
            this.barButtonSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearch.Id = 11;
            this.barButtonSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearch.Name = "barButtonSearch";
            toolTipTitleItem8.Text = "Search";
            superToolTip7.Items.Add(toolTipTitleItem8);
            this.barButtonSearch.SuperTip = superToolTip7;
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearch_ItemClick);
            // 
            // popupMenuSearch
            // 
            this.popupMenuSearch.ItemLinks.Add(this.barButtonClear, "C");
            this.popupMenuSearch.Name = "popupMenuSearch";
            this.popupMenuSearch.Ribbon = this.ribbon;
            // 
            // barButtonClear
            // 
            this.barButtonClear.Caption = "Clear";
            this.barButtonClear.Id = 23;
            this.barButtonClear.Name = "barButtonClear";
            toolTipTitleItem9.Text = "Clear";
            superToolTip8.Items.Add(toolTipTitleItem9);
            this.barButtonClear.SuperTip = superToolTip8;
            this.barButtonClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClear_ItemClick);
            // 
            // barButtonScanNow
            // 
            this.barButtonScanNow.Caption = "Mark Found Scan Now";
            this.barButtonScanNow.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image16;
            this.barButtonScanNow.Id = 20;
            this.barButtonScanNow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonScanNow.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image32;
            this.barButtonScanNow.Name = "barButtonScanNow";
            toolTipTitleItem10.Text = "Mark Found Scan Now";
            superToolTip9.Items.Add(toolTipTitleItem10);
            this.barButtonScanNow.SuperTip = superToolTip9;
            this.barButtonScanNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonScanNow_ItemClick);
            // 
            // barCheckSearchInStacksOnly
            // 
            this.barCheckSearchInStacksOnly.BindableChecked = true;
            this.barCheckSearchInStacksOnly.Caption = "In Stacks Searching Only";
            this.barCheckSearchInStacksOnly.Checked = true;
            this.barCheckSearchInStacksOnly.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter16;
            this.barCheckSearchInStacksOnly.Id = 22;
            this.barCheckSearchInStacksOnly.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter32;
            this.barCheckSearchInStacksOnly.Name = "barCheckSearchInStacksOnly";
            toolTipTitleItem11.Text = "In Stacks Search Only";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Limits the search to requests that have a transaction status of 'In Stacks Searching'.";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem4);
            this.barCheckSearchInStacksOnly.SuperTip = superToolTip10;
            // 
            // ribbonPageCategoryStacksSearch
            // 
            this.ribbonPageCategoryStacksSearch.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryStacksSearch.Name = "ribbonPageCategoryStacksSearch";
            this.ribbonPageCategoryStacksSearch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageStacksSearch});
            this.ribbonPageCategoryStacksSearch.Text = "Lending Update Stacks Search";
            // 
            // ribbonPageStacksSearch
            // 
            this.ribbonPageStacksSearch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearch,
            this.ribbonPageGroupProcess});
            this.ribbonPageStacksSearch.KeyTip = "U";
            this.ribbonPageStacksSearch.Name = "ribbonPageStacksSearch";
            this.ribbonPageStacksSearch.Text = "Update Stacks Search";
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchTransactionNumber, "T");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchIllNumber, "IL");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchCitation, "CI");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchInStacksOnly, true, "IN");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonSearch, true, "SA", "SR");
            this.ribbonPageGroupSearch.KeyTip = "SE";
            this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
            this.ribbonPageGroupSearch.ShowCaptionButton = false;
            this.ribbonPageGroupSearch.Text = "Search Requests";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonMarkFound, true, "MA");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonScanNow, true, "MR");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonMarkNo, true, "CA");
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonMarkConditional, "CO");
            this.ribbonPageGroupProcess.KeyTip = "P";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // gridControlRequests
            // 
            this.gridControlRequests.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlRequests, true);
            this.gridControlRequests.Location = new System.Drawing.Point(0, 141);
            this.gridControlRequests.MainView = this.gridViewRequests;
            this.gridControlRequests.Name = "gridControlRequests";
            this.gridControlRequests.Size = new System.Drawing.Size(904, 221);
            this.gridControlRequests.TabIndex = 1;
            this.gridControlRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequests});
            // 
            // gridViewRequests
            // 
            this.gridViewRequests.GridControl = this.gridControlRequests;
            this.gridViewRequests.Name = "gridViewRequests";
            this.gridViewRequests.OptionsBehavior.Editable = false;
            this.gridViewRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequests.OptionsView.ShowGroupPanel = false;
            this.gridViewRequests.OptionsView.ShowIndicator = false;
            this.gridViewRequests.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRequests_FocusedRowChanged);
            this.gridViewRequests.DoubleClick += new System.EventHandler(this.gridViewRequests_DoubleClick);
            // 
            // layoutControlUpdateStackSearch
            // 
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditReferenceNumber);
            this.layoutControlUpdateStackSearch.Controls.Add(this.labelControlArticleExchangeInformation);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemInfo5);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemInfo4);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemInfo3);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemInfo2);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemInfo1);
            this.layoutControlUpdateStackSearch.Controls.Add(this.dateEditDueDate);
            this.layoutControlUpdateStackSearch.Controls.Add(this.buttonEditOCLCStatus);
            this.layoutControlUpdateStackSearch.Controls.Add(this.requestNotes);
            this.layoutControlUpdateStackSearch.Controls.Add(this.labelControlOdysseyError);
            this.layoutControlUpdateStackSearch.Controls.Add(this.checkEditElectronicDelivery);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditBorrowerSymbol);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditLibraryName);
            this.layoutControlUpdateStackSearch.Controls.Add(this.radioGroupRequestType);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditCallNumber);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditMaxCost);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditPages);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditItemNumber);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditPieces);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditLenderString);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditCurrentStatus);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditAuthor);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditTitle);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditILLNumber);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditTransactionNumber);
            this.layoutControlUpdateStackSearch.Controls.Add(this.textEditSystemID);
            this.layoutControlUpdateStackSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUpdateStackSearch.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo1,
            this.layoutControlItemInfo3,
            this.layoutControlItemInfo2,
            this.layoutControlItemInfo4,
            this.layoutControlItemInfo5,
            this.layoutControlReferenceNumber});
            this.layoutControlUpdateStackSearch.Location = new System.Drawing.Point(0, 362);
            this.layoutControlUpdateStackSearch.Name = "layoutControlUpdateStackSearch";
            this.layoutControlUpdateStackSearch.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1259, 507, 250, 350);
            this.layoutControlUpdateStackSearch.Root = this.layoutControlGroupDetails;
            this.layoutControlUpdateStackSearch.Size = new System.Drawing.Size(904, 322);
            this.layoutControlUpdateStackSearch.TabIndex = 3;
            this.layoutControlUpdateStackSearch.Text = "layoutControlUpdateStackSearch";
            // 
            // labelControlArticleExchangeInformation
            // 
            this.labelControlArticleExchangeInformation.Location = new System.Drawing.Point(668, 169);
            this.labelControlArticleExchangeInformation.Name = "labelControlArticleExchangeInformation";
            this.labelControlArticleExchangeInformation.Size = new System.Drawing.Size(219, 13);
            this.labelControlArticleExchangeInformation.StyleController = this.layoutControlUpdateStackSearch;
            this.labelControlArticleExchangeInformation.TabIndex = 34;
            // 
            // textEditItemInfo5
            // 
            this.textEditItemInfo5.Location = new System.Drawing.Point(112, 193);
            this.textEditItemInfo5.MenuManager = this.ribbon;
            this.textEditItemInfo5.Name = "textEditItemInfo5";
            this.textEditItemInfo5.Size = new System.Drawing.Size(376, 20);
            this.textEditItemInfo5.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemInfo5.TabIndex = 33;
            // 
            // textEditItemInfo4
            // 
            this.textEditItemInfo4.Location = new System.Drawing.Point(112, 193);
            this.textEditItemInfo4.MenuManager = this.ribbon;
            this.textEditItemInfo4.Name = "textEditItemInfo4";
            this.textEditItemInfo4.Size = new System.Drawing.Size(376, 20);
            this.textEditItemInfo4.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemInfo4.TabIndex = 32;
            // 
            // textEditItemInfo3
            // 
            this.textEditItemInfo3.Location = new System.Drawing.Point(112, 241);
            this.textEditItemInfo3.MenuManager = this.ribbon;
            this.textEditItemInfo3.Name = "textEditItemInfo3";
            this.textEditItemInfo3.Size = new System.Drawing.Size(142, 20);
            this.textEditItemInfo3.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemInfo3.TabIndex = 31;
            // 
            // textEditItemInfo2
            // 
            this.textEditItemInfo2.Location = new System.Drawing.Point(112, 217);
            this.textEditItemInfo2.MenuManager = this.ribbon;
            this.textEditItemInfo2.Name = "textEditItemInfo2";
            this.textEditItemInfo2.Size = new System.Drawing.Size(142, 20);
            this.textEditItemInfo2.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemInfo2.TabIndex = 30;
            // 
            // textEditItemInfo1
            // 
            this.textEditItemInfo1.Location = new System.Drawing.Point(112, 193);
            this.textEditItemInfo1.MenuManager = this.ribbon;
            this.textEditItemInfo1.Name = "textEditItemInfo1";
            this.textEditItemInfo1.Size = new System.Drawing.Size(142, 20);
            this.textEditItemInfo1.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemInfo1.TabIndex = 29;
            // 
            // dateEditDueDate
            // 
            this.dateEditDueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "DueDate", true));
            this.dateEditDueDate.EditValue = null;
            this.dateEditDueDate.Location = new System.Drawing.Point(420, 30);
            this.dateEditDueDate.Name = "dateEditDueDate";
            this.dateEditDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDueDate.Size = new System.Drawing.Size(211, 20);
            this.dateEditDueDate.StyleController = this.layoutControlUpdateStackSearch;
            this.dateEditDueDate.TabIndex = 28;
            // 
            // transactionBindingSource
            // 
            this.transactionBindingSource.DataSource = typeof(Transaction);
            // 
            // buttonEditOCLCStatus
            // 
            this.buttonEditOCLCStatus.Location = new System.Drawing.Point(420, 168);
            this.buttonEditOCLCStatus.Name = "buttonEditOCLCStatus";
            this.buttonEditOCLCStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditOCLCStatus.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.buttonEditOCLCStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.buttonEditOCLCStatus.Properties.ReadOnly = true;
            this.buttonEditOCLCStatus.Size = new System.Drawing.Size(211, 20);
            this.buttonEditOCLCStatus.StyleController = this.layoutControlUpdateStackSearch;
            this.buttonEditOCLCStatus.TabIndex = 27;
            this.buttonEditOCLCStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditOCLCStatus_ButtonClick);
            // 
            // requestNotes
            // 
            this.requestNotes.DataSource = null;
            this.requestNotes.Location = new System.Drawing.Point(12, 191);
            this.requestNotes.Name = "requestNotes";
            this.requestNotes.Size = new System.Drawing.Size(880, 120);
            this.requestNotes.TabIndex = 26;
            // 
            // labelControlOdysseyError
            // 
            this.labelControlOdysseyError.Location = new System.Drawing.Point(668, 153);
            this.labelControlOdysseyError.MinimumSize = new System.Drawing.Size(219, 0);
            this.labelControlOdysseyError.Name = "labelControlOdysseyError";
            this.labelControlOdysseyError.Size = new System.Drawing.Size(219, 13);
            this.labelControlOdysseyError.StyleController = this.layoutControlUpdateStackSearch;
            this.labelControlOdysseyError.TabIndex = 25;
            // 
            // checkEditElectronicDelivery
            // 
            this.checkEditElectronicDelivery.Location = new System.Drawing.Point(640, 131);
            this.checkEditElectronicDelivery.Name = "checkEditElectronicDelivery";
            this.checkEditElectronicDelivery.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.checkEditElectronicDelivery.Properties.Appearance.Options.UseForeColor = true;
            this.checkEditElectronicDelivery.Properties.Caption = "Electronic Delivery";
            this.checkEditElectronicDelivery.Size = new System.Drawing.Size(247, 19);
            this.checkEditElectronicDelivery.StyleController = this.layoutControlUpdateStackSearch;
            this.checkEditElectronicDelivery.TabIndex = 24;
            this.checkEditElectronicDelivery.CheckedChanged += new System.EventHandler(this.checkEditOdysseyAddress_CheckedChanged);
            // 
            // textEditBorrowerSymbol
            // 
            this.textEditBorrowerSymbol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LendingLibrary", true));
            this.textEditBorrowerSymbol.Location = new System.Drawing.Point(739, 75);
            this.textEditBorrowerSymbol.Name = "textEditBorrowerSymbol";
            this.textEditBorrowerSymbol.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditBorrowerSymbol.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditBorrowerSymbol.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditBorrowerSymbol.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditBorrowerSymbol.Properties.ReadOnly = true;
            this.textEditBorrowerSymbol.Size = new System.Drawing.Size(148, 20);
            this.textEditBorrowerSymbol.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditBorrowerSymbol.TabIndex = 23;
            // 
            // textEditLibraryName
            // 
            this.textEditLibraryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.lenderBindingSource, "LibraryName", true));
            this.textEditLibraryName.Location = new System.Drawing.Point(739, 98);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.textEditLibraryName.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditLibraryName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditLibraryName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditLibraryName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditLibraryName.Properties.ReadOnly = true;
            this.textEditLibraryName.Size = new System.Drawing.Size(148, 20);
            this.textEditLibraryName.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditLibraryName.TabIndex = 22;
            // 
            // lenderBindingSource
            // 
            this.lenderBindingSource.DataSource = typeof(Lender);
            // 
            // radioGroupRequestType
            // 
            this.radioGroupRequestType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "RequestType", true));
            this.radioGroupRequestType.Location = new System.Drawing.Point(739, 35);
            this.radioGroupRequestType.Name = "radioGroupRequestType";
            this.radioGroupRequestType.Properties.Columns = 2;
            this.radioGroupRequestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Article", "Article"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Loan", "Loan")});
            this.radioGroupRequestType.Size = new System.Drawing.Size(148, 27);
            this.radioGroupRequestType.StyleController = this.layoutControlUpdateStackSearch;
            this.radioGroupRequestType.TabIndex = 21;
            this.radioGroupRequestType.SelectedIndexChanged += new System.EventHandler(this.radioGroupRequestType_SelectedIndexChanged);
            // 
            // textEditCallNumber
            // 
            this.textEditCallNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "CallNumber", true));
            this.textEditCallNumber.Location = new System.Drawing.Point(420, 122);
            this.textEditCallNumber.Name = "textEditCallNumber";
            this.textEditCallNumber.Size = new System.Drawing.Size(211, 20);
            this.textEditCallNumber.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditCallNumber.TabIndex = 20;
            // 
            // textEditMaxCost
            // 
            this.textEditMaxCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "MaxCost", true));
            this.textEditMaxCost.Location = new System.Drawing.Point(420, 145);
            this.textEditMaxCost.Name = "textEditMaxCost";
            this.textEditMaxCost.Size = new System.Drawing.Size(211, 20);
            this.textEditMaxCost.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditMaxCost.TabIndex = 17;
            // 
            // textEditPages
            // 
            this.textEditPages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Pages", true));
            this.textEditPages.Location = new System.Drawing.Point(420, 99);
            this.textEditPages.Name = "textEditPages";
            this.textEditPages.Size = new System.Drawing.Size(211, 20);
            this.textEditPages.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditPages.TabIndex = 16;
            // 
            // textEditItemNumber
            // 
            this.textEditItemNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ItemNumber", true));
            this.textEditItemNumber.Location = new System.Drawing.Point(420, 76);
            this.textEditItemNumber.Name = "textEditItemNumber";
            this.textEditItemNumber.Size = new System.Drawing.Size(211, 20);
            this.textEditItemNumber.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditItemNumber.TabIndex = 13;
            // 
            // textEditPieces
            // 
            this.textEditPieces.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "Pieces", true));
            this.textEditPieces.Location = new System.Drawing.Point(420, 53);
            this.textEditPieces.Name = "textEditPieces";
            this.textEditPieces.Size = new System.Drawing.Size(211, 20);
            this.textEditPieces.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditPieces.TabIndex = 12;
            // 
            // textEditLenderString
            // 
            this.textEditLenderString.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "LendingString", true));
            this.textEditLenderString.Location = new System.Drawing.Point(111, 145);
            this.textEditLenderString.Name = "textEditLenderString";
            this.textEditLenderString.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditLenderString.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditLenderString.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditLenderString.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditLenderString.Properties.ReadOnly = true;
            this.textEditLenderString.Size = new System.Drawing.Size(206, 20);
            this.textEditLenderString.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditLenderString.TabIndex = 10;
            // 
            // textEditCurrentStatus
            // 
            this.textEditCurrentStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "TransactionStatus", true));
            this.textEditCurrentStatus.Location = new System.Drawing.Point(111, 122);
            this.textEditCurrentStatus.Name = "textEditCurrentStatus";
            this.textEditCurrentStatus.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditCurrentStatus.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditCurrentStatus.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditCurrentStatus.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditCurrentStatus.Properties.ReadOnly = true;
            this.textEditCurrentStatus.Size = new System.Drawing.Size(206, 20);
            this.textEditCurrentStatus.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditCurrentStatus.TabIndex = 9;
            // 
            // textEditAuthor
            // 
            this.textEditAuthor.Location = new System.Drawing.Point(111, 99);
            this.textEditAuthor.Name = "textEditAuthor";
            this.textEditAuthor.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditAuthor.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditAuthor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditAuthor.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditAuthor.Properties.ReadOnly = true;
            this.textEditAuthor.Size = new System.Drawing.Size(206, 20);
            this.textEditAuthor.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditAuthor.TabIndex = 8;
            // 
            // textEditTitle
            // 
            this.textEditTitle.Location = new System.Drawing.Point(111, 76);
            this.textEditTitle.Name = "textEditTitle";
            this.textEditTitle.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditTitle.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditTitle.Properties.ReadOnly = true;
            this.textEditTitle.Size = new System.Drawing.Size(206, 20);
            this.textEditTitle.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditTitle.TabIndex = 7;
            // 
            // textEditILLNumber
            // 
            this.textEditILLNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "IllNumber", true));
            this.textEditILLNumber.Location = new System.Drawing.Point(111, 53);
            this.textEditILLNumber.Name = "textEditILLNumber";
            this.textEditILLNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditILLNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditILLNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditILLNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditILLNumber.Properties.ReadOnly = true;
            this.textEditILLNumber.Size = new System.Drawing.Size(206, 20);
            this.textEditILLNumber.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditILLNumber.TabIndex = 6;
            this.textEditILLNumber.EditValueChanged += new System.EventHandler(this.textEditILLNumber_EditValueChanged);
            // 
            // textEditTransactionNumber
            // 
            this.textEditTransactionNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "TransactionNumber", true));
            this.textEditTransactionNumber.Location = new System.Drawing.Point(111, 30);
            this.textEditTransactionNumber.Name = "textEditTransactionNumber";
            this.textEditTransactionNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditTransactionNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditTransactionNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditTransactionNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditTransactionNumber.Properties.ReadOnly = true;
            this.textEditTransactionNumber.Size = new System.Drawing.Size(206, 20);
            this.textEditTransactionNumber.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditTransactionNumber.TabIndex = 5;
            // 
            // textEditSystemID
            // 
            this.textEditSystemID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "SystemId", true));
            this.textEditSystemID.Location = new System.Drawing.Point(111, 168);
            this.textEditSystemID.Name = "textEditSystemID";
            this.textEditSystemID.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.textEditSystemID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditSystemID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditSystemID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditSystemID.Properties.ReadOnly = true;
            this.textEditSystemID.Size = new System.Drawing.Size(206, 20);
            this.textEditSystemID.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditSystemID.TabIndex = 4;
            // 
            // layoutControlItemInfo1
            // 
            this.layoutControlItemInfo1.Control = this.textEditItemInfo1;
            this.layoutControlItemInfo1.CustomizationFormText = "Item Info 1";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo1, "ItemInfo1");
            this.layoutControlItemInfo1.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemInfo1.Name = "layoutControlItemInfo1";
            this.layoutControlItemInfo1.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItemInfo1.Text = "Item Info 1";
            this.layoutControlItemInfo1.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemInfo3
            // 
            this.layoutControlItemInfo3.Control = this.textEditItemInfo3;
            this.layoutControlItemInfo3.CustomizationFormText = "Item Info 3";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo3, "ItemInfo3");
            this.layoutControlItemInfo3.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItemInfo3.Name = "layoutControlItemInfo3";
            this.layoutControlItemInfo3.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItemInfo3.Text = "Item Info 3";
            this.layoutControlItemInfo3.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemInfo2
            // 
            this.layoutControlItemInfo2.Control = this.textEditItemInfo2;
            this.layoutControlItemInfo2.CustomizationFormText = "Item Info 2";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo2, "ItemInfo2");
            this.layoutControlItemInfo2.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItemInfo2.Name = "layoutControlItemInfo2";
            this.layoutControlItemInfo2.Size = new System.Drawing.Size(246, 24);
            this.layoutControlItemInfo2.Text = "Item Info 2";
            this.layoutControlItemInfo2.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemInfo4
            // 
            this.layoutControlItemInfo4.Control = this.textEditItemInfo4;
            this.layoutControlItemInfo4.CustomizationFormText = "Item Info 4";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo4, "ItemInfo4");
            this.layoutControlItemInfo4.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemInfo4.Name = "layoutControlItemInfo4";
            this.layoutControlItemInfo4.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItemInfo4.Text = "Item Info 4";
            this.layoutControlItemInfo4.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemInfo5
            // 
            this.layoutControlItemInfo5.Control = this.textEditItemInfo5;
            this.layoutControlItemInfo5.CustomizationFormText = "Item Info 5";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemInfo5, "ItemInfo5");
            this.layoutControlItemInfo5.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemInfo5.Name = "layoutControlItemInfo5";
            this.layoutControlItemInfo5.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItemInfo5.Text = "Item Info 5";
            this.layoutControlItemInfo5.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlGroupDetails
            // 
            this.layoutControlGroupDetails.CustomizationFormText = "Details";
            this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTransactionNumber,
            this.layoutControlItemMaxCost,
            this.layoutControlItemCallNumber,
            this.layoutControlItemPages,
            this.layoutControlItemItemNumber,
            this.layoutControlItemPieces,
            this.layoutControlItemILLNumber,
            this.layoutControlItemTitle,
            this.layoutControlItemAuthor,
            this.layoutControlItemCurrentStatus,
            this.layoutControlItemLenderString,
            this.layoutControlGroupBorrower,
            this.layoutControlItemNotes,
            this.layoutControlItemOCLCStatus,
            this.layoutControlItemSystemID,
            this.layoutControlGroupElectronicDelivery,
            this.layoutControlItemDueDate,
            this.layoutControlGroupRequestType});
            this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDetails.Name = "Root";
            this.layoutControlGroupDetails.Size = new System.Drawing.Size(904, 322);
            this.layoutControlGroupDetails.Text = "Details";
            // 
            // layoutControlItemTransactionNumber
            // 
            this.layoutControlItemTransactionNumber.Control = this.textEditTransactionNumber;
            this.layoutControlItemTransactionNumber.CustomizationFormText = "Transaction Number (Transaction Number)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTransactionNumber, "TransactionNumber");
            this.layoutControlItemTransactionNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransactionNumber.Name = "layoutControlItemTransactionNumber";
            this.layoutControlItemTransactionNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTransactionNumber.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemTransactionNumber.Text = "Transaction Number";
            this.layoutControlItemTransactionNumber.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemMaxCost
            // 
            this.layoutControlItemMaxCost.Control = this.textEditMaxCost;
            this.layoutControlItemMaxCost.CustomizationFormText = "Max Cost (Max Cost)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemMaxCost, "MaxCost");
            this.layoutControlItemMaxCost.Location = new System.Drawing.Point(309, 115);
            this.layoutControlItemMaxCost.Name = "layoutControlItemMaxCost";
            this.layoutControlItemMaxCost.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemMaxCost.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemMaxCost.Text = "Max Cost";
            this.layoutControlItemMaxCost.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemCallNumber
            // 
            this.layoutControlItemCallNumber.Control = this.textEditCallNumber;
            this.layoutControlItemCallNumber.CustomizationFormText = "Call Number (Call Number)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCallNumber, "CallNumber");
            this.layoutControlItemCallNumber.Location = new System.Drawing.Point(309, 92);
            this.layoutControlItemCallNumber.Name = "layoutControlItemCallNumber";
            this.layoutControlItemCallNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCallNumber.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemCallNumber.Text = "Call Number";
            this.layoutControlItemCallNumber.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemPages
            // 
            this.layoutControlItemPages.Control = this.textEditPages;
            this.layoutControlItemPages.CustomizationFormText = "Pages (Pages)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPages, "Pages");
            this.layoutControlItemPages.Location = new System.Drawing.Point(309, 69);
            this.layoutControlItemPages.Name = "layoutControlItemPages";
            this.layoutControlItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPages.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemPages.Text = "Pages";
            this.layoutControlItemPages.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemItemNumber
            // 
            this.layoutControlItemItemNumber.Control = this.textEditItemNumber;
            this.layoutControlItemItemNumber.CustomizationFormText = "Item Number (Item Number)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemItemNumber, "ItemNumber");
            this.layoutControlItemItemNumber.Location = new System.Drawing.Point(309, 46);
            this.layoutControlItemItemNumber.Name = "layoutControlItemItemNumber";
            this.layoutControlItemItemNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemItemNumber.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemItemNumber.Text = "Item Number";
            this.layoutControlItemItemNumber.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemPieces
            // 
            this.layoutControlItemPieces.Control = this.textEditPieces;
            this.layoutControlItemPieces.CustomizationFormText = "Pieces (Pieces)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemPieces, "Pieces");
            this.layoutControlItemPieces.Location = new System.Drawing.Point(309, 23);
            this.layoutControlItemPieces.Name = "layoutControlItemPieces";
            this.layoutControlItemPieces.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPieces.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemPieces.Text = "Pieces";
            this.layoutControlItemPieces.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemILLNumber
            // 
            this.layoutControlItemILLNumber.Control = this.textEditILLNumber;
            this.layoutControlItemILLNumber.CustomizationFormText = "ILL Number (ILL Number)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemILLNumber, "IllNumber");
            this.layoutControlItemILLNumber.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemILLNumber.Name = "layoutControlItemILLNumber";
            this.layoutControlItemILLNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemILLNumber.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemILLNumber.Text = "ILL Number";
            this.layoutControlItemILLNumber.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.textEditTitle;
            this.layoutControlItemTitle.CustomizationFormText = "Title";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemTitle, null);
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTitle.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemTitle.Text = "Title";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemAuthor
            // 
            this.layoutControlItemAuthor.Control = this.textEditAuthor;
            this.layoutControlItemAuthor.CustomizationFormText = "Author";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemAuthor, null);
            this.layoutControlItemAuthor.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemAuthor.Name = "layoutControlItemAuthor";
            this.layoutControlItemAuthor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemAuthor.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemAuthor.Text = "Author";
            this.layoutControlItemAuthor.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemCurrentStatus
            // 
            this.layoutControlItemCurrentStatus.Control = this.textEditCurrentStatus;
            this.layoutControlItemCurrentStatus.CustomizationFormText = "Current Status (Current Status)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemCurrentStatus, "TransactionStatus");
            this.layoutControlItemCurrentStatus.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemCurrentStatus.Name = "layoutControlItemCurrentStatus";
            this.layoutControlItemCurrentStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCurrentStatus.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemCurrentStatus.Text = "Current Status";
            this.layoutControlItemCurrentStatus.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemLenderString
            // 
            this.layoutControlItemLenderString.Control = this.textEditLenderString;
            this.layoutControlItemLenderString.CustomizationFormText = "Lender String (Lender String)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLenderString, "LendingString");
            this.layoutControlItemLenderString.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemLenderString.Name = "layoutControlItemLenderString";
            this.layoutControlItemLenderString.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLenderString.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemLenderString.Text = "Lender String";
            this.layoutControlItemLenderString.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlGroupBorrower
            // 
            this.layoutControlGroupBorrower.CustomizationFormText = "Borrower Group";
            this.layoutControlGroupBorrower.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLibraryName,
            this.layoutControlItemBorrowerSymbol});
            this.layoutControlGroupBorrower.Location = new System.Drawing.Point(623, 40);
            this.layoutControlGroupBorrower.Name = "layoutControlGroupBorrower";
            this.layoutControlGroupBorrower.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupBorrower.Size = new System.Drawing.Size(261, 56);
            this.layoutControlGroupBorrower.Text = "Borrower Info";
            this.layoutControlGroupBorrower.TextVisible = false;
            // 
            // layoutControlItemLibraryName
            // 
            this.layoutControlItemLibraryName.Control = this.textEditLibraryName;
            this.layoutControlItemLibraryName.CustomizationFormText = "Library Name (Library Name)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemLibraryName, "LibraryName");
            this.layoutControlItemLibraryName.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemLibraryName.Name = "layoutControlItemLibraryName";
            this.layoutControlItemLibraryName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemLibraryName.Size = new System.Drawing.Size(251, 23);
            this.layoutControlItemLibraryName.Text = "Library Name";
            this.layoutControlItemLibraryName.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemBorrowerSymbol
            // 
            this.layoutControlItemBorrowerSymbol.Control = this.textEditBorrowerSymbol;
            this.layoutControlItemBorrowerSymbol.CustomizationFormText = "Borrower Symbol (Borrower Symbol)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemBorrowerSymbol, "LendingLibrary");
            this.layoutControlItemBorrowerSymbol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBorrowerSymbol.Name = "layoutControlItemBorrowerSymbol";
            this.layoutControlItemBorrowerSymbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemBorrowerSymbol.Size = new System.Drawing.Size(251, 23);
            this.layoutControlItemBorrowerSymbol.Text = "Borrower Symbol";
            this.layoutControlItemBorrowerSymbol.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemNotes
            // 
            this.layoutControlItemNotes.Control = this.requestNotes;
            this.layoutControlItemNotes.CustomizationFormText = "Notes Grid";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemNotes, null);
            this.layoutControlItemNotes.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemNotes.Name = "layoutControlItemNotes";
            this.layoutControlItemNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemNotes.Size = new System.Drawing.Size(884, 123);
            this.layoutControlItemNotes.Text = "Notes Grid";
            this.layoutControlItemNotes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNotes.TextVisible = false;
            // 
            // layoutControlItemOCLCStatus
            // 
            this.layoutControlItemOCLCStatus.Control = this.buttonEditOCLCStatus;
            this.layoutControlItemOCLCStatus.CustomizationFormText = "OCLC Status";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOCLCStatus, null);
            this.layoutControlItemOCLCStatus.Location = new System.Drawing.Point(309, 138);
            this.layoutControlItemOCLCStatus.Name = "layoutControlItemOCLCStatus";
            this.layoutControlItemOCLCStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOCLCStatus.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemOCLCStatus.Text = "OCLC Status";
            this.layoutControlItemOCLCStatus.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItemSystemID
            // 
            this.layoutControlItemSystemID.Control = this.textEditSystemID;
            this.layoutControlItemSystemID.CustomizationFormText = "System ID (System ID)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemSystemID, "SystemId");
            this.layoutControlItemSystemID.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemSystemID.Name = "layoutControlItemSystemID";
            this.layoutControlItemSystemID.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemSystemID.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItemSystemID.Text = "System ID";
            this.layoutControlItemSystemID.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlGroupElectronicDelivery
            // 
            this.layoutControlGroupElectronicDelivery.CustomizationFormText = "Electronic Delivery";
            this.layoutControlGroupElectronicDelivery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOdysseyAddressOverride,
            this.layoutControlItemOdysseyError,
            this.layoutControlItemArticleExchangeInformation,
            this.emptySpaceItemElectronicDeliveryInfo});
            this.layoutControlGroupElectronicDelivery.Location = new System.Drawing.Point(623, 96);
            this.layoutControlGroupElectronicDelivery.Name = "layoutControlGroupElectronicDelivery";
            this.layoutControlGroupElectronicDelivery.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupElectronicDelivery.Size = new System.Drawing.Size(261, 65);
            this.layoutControlGroupElectronicDelivery.Text = "Electronic Delivery";
            this.layoutControlGroupElectronicDelivery.TextVisible = false;
            // 
            // layoutControlItemOdysseyAddressOverride
            // 
            this.layoutControlItemOdysseyAddressOverride.Control = this.checkEditElectronicDelivery;
            this.layoutControlItemOdysseyAddressOverride.CustomizationFormText = "Electronic Delivery Override";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdysseyAddressOverride, null);
            this.layoutControlItemOdysseyAddressOverride.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOdysseyAddressOverride.Name = "layoutControlItemOdysseyAddressOverride";
            this.layoutControlItemOdysseyAddressOverride.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOdysseyAddressOverride.Size = new System.Drawing.Size(251, 22);
            this.layoutControlItemOdysseyAddressOverride.Text = " ";
            this.layoutControlItemOdysseyAddressOverride.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOdysseyAddressOverride.TextVisible = false;
            // 
            // layoutControlItemOdysseyError
            // 
            this.layoutControlItemOdysseyError.Control = this.labelControlOdysseyError;
            this.layoutControlItemOdysseyError.CustomizationFormText = "Odyssey Information Label";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemOdysseyError, null);
            this.layoutControlItemOdysseyError.Location = new System.Drawing.Point(28, 22);
            this.layoutControlItemOdysseyError.Name = "layoutControlItemOdysseyError";
            this.layoutControlItemOdysseyError.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemOdysseyError.Size = new System.Drawing.Size(223, 16);
            this.layoutControlItemOdysseyError.Text = " ";
            this.layoutControlItemOdysseyError.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOdysseyError.TextVisible = false;
            // 
            // layoutControlItemArticleExchangeInformation
            // 
            this.layoutControlItemArticleExchangeInformation.Control = this.labelControlArticleExchangeInformation;
            this.layoutControlItemArticleExchangeInformation.CustomizationFormText = "Article Exchange Information";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemArticleExchangeInformation, null);
            this.layoutControlItemArticleExchangeInformation.Location = new System.Drawing.Point(28, 38);
            this.layoutControlItemArticleExchangeInformation.Name = "layoutControlItemArticleExchangeInformation";
            this.layoutControlItemArticleExchangeInformation.Size = new System.Drawing.Size(223, 17);
            this.layoutControlItemArticleExchangeInformation.Text = " ";
            this.layoutControlItemArticleExchangeInformation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemArticleExchangeInformation.TextVisible = false;
            // 
            // emptySpaceItemElectronicDeliveryInfo
            // 
            this.emptySpaceItemElectronicDeliveryInfo.AllowHotTrack = false;
            this.emptySpaceItemElectronicDeliveryInfo.CustomizationFormText = "Empty Space Electronic Delivery Information";
            this.emptySpaceItemElectronicDeliveryInfo.Location = new System.Drawing.Point(0, 22);
            this.emptySpaceItemElectronicDeliveryInfo.Name = "emptySpaceItemElectronicDeliveryInfo";
            this.emptySpaceItemElectronicDeliveryInfo.Size = new System.Drawing.Size(28, 33);
            this.emptySpaceItemElectronicDeliveryInfo.Text = "Empty Space Electronic Delivery Information";
            this.emptySpaceItemElectronicDeliveryInfo.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDueDate
            // 
            this.layoutControlItemDueDate.Control = this.dateEditDueDate;
            this.layoutControlItemDueDate.CustomizationFormText = "Due Date (Due Date)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemDueDate, "DueDate");
            this.layoutControlItemDueDate.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItemDueDate.Name = "layoutControlItemDueDate";
            this.layoutControlItemDueDate.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemDueDate.Size = new System.Drawing.Size(314, 23);
            this.layoutControlItemDueDate.Text = "Due Date";
            this.layoutControlItemDueDate.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlGroupRequestType
            // 
            this.layoutControlGroupRequestType.CustomizationFormText = "Request Type Group";
            this.layoutControlGroupRequestType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRequestType});
            this.layoutControlGroupRequestType.Location = new System.Drawing.Point(623, 0);
            this.layoutControlGroupRequestType.Name = "layoutControlGroupRequestType";
            this.layoutControlGroupRequestType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupRequestType.Size = new System.Drawing.Size(261, 40);
            this.layoutControlGroupRequestType.Text = "Request Type Group";
            this.layoutControlGroupRequestType.TextVisible = false;
            // 
            // layoutControlItemRequestType
            // 
            this.layoutControlItemRequestType.Control = this.radioGroupRequestType;
            this.layoutControlItemRequestType.CustomizationFormText = "Request Type (Request Type)";
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlItemRequestType, "RequestType");
            this.layoutControlItemRequestType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRequestType.Name = "layoutControlItemRequestType";
            this.layoutControlItemRequestType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRequestType.Size = new System.Drawing.Size(251, 30);
            this.layoutControlItemRequestType.Text = "Request Type";
            this.layoutControlItemRequestType.TextSize = new System.Drawing.Size(96, 13);
            // 
            // textEditReferenceNumber
            // 
            this.textEditReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.transactionBindingSource, "ReferenceNumber", true));
            this.textEditReferenceNumber.Location = new System.Drawing.Point(111, 99);
            this.textEditReferenceNumber.MenuManager = this.ribbon;
            this.textEditReferenceNumber.Name = "textEditReferenceNumber";
            this.textEditReferenceNumber.Size = new System.Drawing.Size(520, 20);
            this.textEditReferenceNumber.StyleController = this.layoutControlUpdateStackSearch;
            this.textEditReferenceNumber.TabIndex = 35;
            // 
            // layoutControlReferenceNumber
            // 
            this.layoutControlReferenceNumber.Control = this.textEditReferenceNumber;
            this.layoutFieldCustomizationProvider.SetFieldCustomizationName(this.layoutControlReferenceNumber, "ReferenceNumber");
            this.layoutControlReferenceNumber.Location = new System.Drawing.Point(0, 69);
            this.layoutControlReferenceNumber.Name = "layoutControlReferenceNumber";
            this.layoutControlReferenceNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlReferenceNumber.Size = new System.Drawing.Size(623, 23);
            this.layoutControlReferenceNumber.Text = "Reference Number";
            this.layoutControlReferenceNumber.TextSize = new System.Drawing.Size(50, 20);
            // 
            // FormUpdateStacksSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(904, 684);
            this.Controls.Add(this.popupControlConditionalize);
            this.Controls.Add(this.popupControlCancellation);
            this.Controls.Add(this.layoutControlUpdateStackSearch);
            this.Controls.Add(this.gridControlRequests);
            this.Controls.Add(this.ribbon);
            this.Name = "FormUpdateStacksSearch";
            this.Text = "Update Stacks Search (Lending)";
            this.Activated += new System.EventHandler(this.FormUpdateStacksSearch_Activated);
            this.Load += new System.EventHandler(this.FormUpdateStacksSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlCancellation)).EndInit();
            this.popupControlCancellation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlConditionalize)).EndInit();
            this.popupControlConditionalize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchTransactionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchILLNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextEditSearchCitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUpdateStackSearch)).EndInit();
            this.layoutControlUpdateStackSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditOCLCStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElectronicDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBorrowerSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLibraryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lenderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCallNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPieces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLenderString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditILLNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransactionNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCallNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemILLNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLenderString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBorrower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLibraryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorrowerSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOCLCStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSystemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElectronicDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyAddressOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOdysseyError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticleExchangeInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemElectronicDeliveryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReferenceNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Hosts every search and process item, and is the menu manager for several text editors.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageStacksSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProcess;
        /// <summary>
        /// Also bound to Ctrl+F in the designer.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonMarkFound;
        /// <summary>
        /// A drop-down that opens popupControlCancellation instead of acting on click.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonMarkNo;
        /// <summary>
        /// A drop-down that opens popupControlConditionalize. LoadTransaction disables it for the
        /// DOC, LWeb and RAPID system IDs.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonMarkConditional;
        /// <summary>
        /// Its EditValue is what SearchRequests reads, so the repository editor copies typed text
        /// into it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditSearchTransactionNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEditSearchTransactionNumber;
        private DevExpress.XtraBars.BarEditItem barEditSearchIllNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEditSearchILLNumber;
        private DevExpress.XtraBars.BarEditItem barEditSearchCitation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEditSearchCitation;
        /// <summary>
        /// Its drop-down part shows popupMenuSearch, which holds the Clear button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearch;
        private DevExpress.XtraGrid.GridControl gridControlRequests;
        /// <summary>
        /// Not editable, with the group panel and row indicator hidden. Its focused row decides
        /// which request is loaded.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequests;
        private DevExpress.XtraLayout.LayoutControl layoutControlUpdateStackSearch;
        private DevExpress.XtraEditors.TextEdit textEditMaxCost;
        private DevExpress.XtraEditors.TextEdit textEditPages;
        private DevExpress.XtraEditors.TextEdit textEditItemNumber;
        private DevExpress.XtraEditors.TextEdit textEditPieces;
        private DevExpress.XtraEditors.TextEdit textEditLenderString;
        private DevExpress.XtraEditors.TextEdit textEditCurrentStatus;
        private DevExpress.XtraEditors.TextEdit textEditAuthor;
        private DevExpress.XtraEditors.TextEdit textEditTitle;
        private DevExpress.XtraEditors.TextEdit textEditILLNumber;
        private DevExpress.XtraEditors.TextEdit textEditTransactionNumber;
        private DevExpress.XtraEditors.TextEdit textEditSystemID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraEditors.TextEdit textEditCallNumber;
        /// <summary>
        /// Holds two items in the order Article, Loan. Index tests throughout the form depend on
        /// that order.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupRequestType;
        /// <summary>
        /// Electronic delivery choice. LoadTransaction sets it, and MarkAsFound passes its value to
        /// the process.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditElectronicDelivery;
        /// <summary>
        /// Read-only. Its Tag holds the lender address number, or null.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditBorrowerSymbol;
        private DevExpress.XtraEditors.TextEdit textEditLibraryName;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryStacksSearch;
        /// <summary>
        /// Also bound to Ctrl+N. Enabled only when all four Scan Now conditions hold.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonScanNow;
        private DevExpress.XtraEditors.LabelControl labelControlOdysseyError;
        private RalbeTec.ILLiad.Client.Controls.RequestNotes requestNotes;
        /// <summary>
        /// Read-only. It shows the OCLC status reply, and its one button starts a new lookup.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEditOCLCStatus;
        private DevExpress.XtraBars.PopupControlContainer popupControlCancellation;
        private RalbeTec.ILLiad.Client.Controls.RequestCancellation requestCancellation;
        private DevExpress.XtraBars.PopupControlContainer popupControlConditionalize;
        private RalbeTec.ILLiad.Client.Controls.RequestConditionalize requestConditionalize;
        /// <summary>
        /// Its Text is the empty-or-not test that the save, validation and shipping code use.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditDueDate;
        /// <summary>
        /// Checked in the designer, so the search is limited to In Stacks Searching by default.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckSearchInStacksOnly;
        private DevExpress.XtraBars.PopupMenu popupMenuSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonClear;
        private DevExpress.XtraEditors.TextEdit textEditItemInfo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo1;
        private DevExpress.XtraEditors.TextEdit textEditItemInfo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo2;
        private DevExpress.XtraEditors.TextEdit textEditItemInfo5;
        private DevExpress.XtraEditors.TextEdit textEditItemInfo4;
        private DevExpress.XtraEditors.TextEdit textEditItemInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo5;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private RalbeTec.ILLiad.Client.Providers.LayoutFieldCustomizationProvider layoutFieldCustomizationProvider;
        /// <summary>
        /// Only the Transaction type is assigned as its data source. The code fills the editors
        /// directly.
        /// </summary>
        private System.Windows.Forms.BindingSource transactionBindingSource;
        /// <summary>
        /// Only the Lender type is assigned. The library name is set directly by LoadTransaction.
        /// </summary>
        private System.Windows.Forms.BindingSource lenderBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControlArticleExchangeInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransactionNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCallNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemItemNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPieces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemILLNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAuthor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLenderString;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBorrower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLibraryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorrowerSymbol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOCLCStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSystemID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupElectronicDelivery;
        /// <summary>
        /// Hosts the electronic delivery check box. Its Visibility, set in Load from OdysseySend,
        /// is one of the Scan Now conditions.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdysseyAddressOverride;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdysseyError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticleExchangeInformation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemElectronicDeliveryInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDueDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRequestType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequestType;
        /// <summary>
        /// Its layout item starts among the layout control's hidden items, along with the five Item
        /// Info items.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditReferenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlReferenceNumber;
    }
}
