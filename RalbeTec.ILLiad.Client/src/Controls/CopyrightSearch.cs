using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Configuration;
using DevExpress.XtraEditors;

using RalbeTec.ILLiad.DomainObjects;
using ill = RalbeTec.ILLiad;
using cc = RalbeTec.Copyright.CCC;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Allows users to search the CCC Catalog for copyright cost information.
    /// </summary>
    /// <remarks>
    /// Loads the search results into a datagridview. A request for a specific work is placed once the user selects a
    /// row formatted as master/details. To save the results of the search to the database, the SaveCopyrightInformation
    /// method can be used.
    /// </remarks>
    /// <see cref="CCCInformationForm"/>
    public partial class CopyrightSearch : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Log4net Logger
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This allows previous results of the same search to be cached. Users typically will search for
        /// the same Issn multiple times, so this will reduce the number of requests that need to be sent
        /// to CCC.
        /// </summary>
        private static Dictionary<cc.CatalogSearchRequest, cc.SearchResults> cachedResults = new Dictionary<cc.CatalogSearchRequest, cc.SearchResults>(new RalbeTec.Copyright.CCC.CatalogSearchReqestComparer());

        /// <summary>
        /// The transaction whose copyright information is being searched.
        /// </summary>
        private Transaction transaction;

        /// <summary>
        /// Whether the copyright information can currently be saved.
        /// </summary>
        private bool saveCopyrightInfoEnabled;

        /// <summary>
        /// The current search results.
        /// </summary>
        private cc.SearchResults currentResults;

        /// <summary>
        /// CCC Catalog gateway.
        /// </summary>
        private cc.CatalogGateway catalog;

        /// <summary>
        /// The current CCC Search being performed.
        /// </summary>
        private cc.CatalogSearchRequest currentSearch;

        /// <summary>
        /// The current price request being performed.
        /// </summary>
        private cc.WorkParameter currentWork;

        /// <summary>
        /// Registers a search event when enabling/disabling the save button on the CCC Information Form.
        /// </summary>
        public event SaveEnabledEventHandler SaveEnabled;

        /// <summary>
        /// Registers when copyright information has been saved to the database.
        /// </summary>
        public event SavedCopyrightInfoEventHandler SavedCopyrightInfo;

        #region Public Methods

        /// <summary>
        /// The transaction whose copyright information is searched.
        /// </summary>
        public Transaction Transaction
        {
            get { return transaction; }
            set 
            {
                // Assigning the same transaction again is a no-op, so the pages are not
                // recalculated and the panel is not reset.
                if (transaction == value)
                    return;

                transaction = value;

                // Reset runs before the page count is set, because Reset(false) clears the pages
                // box.
                Reset();

                int pages;
                // Calculate Number of Pages
                if (transaction.Pages.HasValue && transaction.Pages.Value > 0)
                    pages = transaction.Pages.Value;
                else
                {
                    pages = NumberOfPages(transaction.PhotoJournalInclusivePages);
                    transaction.Pages = pages;
                    transaction.Save();
                }

                textEditPages.Text = pages.ToString();
                textEditPages.Refresh();
            }
        }

        /// <summary>
        /// Whether the copyright information can be saved; raises SaveEnabled when changed.
        /// </summary>
        private bool SaveCopyrightInfoEnabled
        {
            get { return saveCopyrightInfoEnabled; }
            set
            {
                // SaveEnabled is raised only when the value actually changes, so repeated clears
                // do not flood listeners.
                if (saveCopyrightInfoEnabled == value)
                    return;

                saveCopyrightInfoEnabled = value;
                OnSaveChanged(new SaveCopyrightInfoEventArgs(saveCopyrightInfoEnabled));
            }
        }

        public CopyrightSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reset the stat bar, the price panel and suppresses current search results until the next CCC Search.
        /// </summary>
        public void Reset()
        {
            Reset(false);
        }

        /// <summary>
        /// Cancels the current search, clears the results and the price panel.
        /// </summary>
        /// <param name="pricePermissionOnly">If true, doesn't clear the pages, order type, and max cost; as the user may wish to adjust
        /// these values while reviewing the selected permissions. NOTE: this value should equal false the first time the user see this page.</param>
        public void Reset(bool pricePermissionOnly)
        {
            // Pending requests are cancelled before the grid is cleared, so their replies arrive
            // as cancelled rather than loading into an emptied view.
            CancelCurrentSearch();
            worksBindingSource.DataSource = null;

            ClearPricePanel(pricePermissionOnly);
        }

        /// <summary>
        /// Clears the price panel.
        /// </summary>
        /// <param name="pricePermissionOnly">If true, doesn't clear the pages, order type, and max cost; as the user may wish to adjust
        /// these values while reviewing the selected permissions. NOTE: this value should equal false the first time the user see this page.</param>
        private void ClearPricePanel(bool pricePermissionOnly)
        {
            log.Debug("Clearing Price Panel");

            memoEditTerms.Text = "";
            textEditPrice.Text = "";
            textEditRight.Text = "";

            SaveCopyrightInfoEnabled = false;

            // With true, the pages and ISSN survive, so the user's edits remain while another work
            // is priced.
            if (!pricePermissionOnly)
            {
                textEditPages.Text = "";
                textEditIssn.Text = "";
            }
        }

        /// <summary>
        /// Calculates the number of pages from an inclusive page range.
        /// </summary>
        /// <param name="pages">The inclusive pages, such as 12-18.</param>
        /// <returns>The number of pages.</returns>
        private int NumberOfPages(string pages)
        {
            log.Debug("Calculating number of pages");
            int numPages;

            if (!int.TryParse(pages, out numPages))
            {
                if (pages != null && pages.IndexOf("-") > 0)
                {
                    int startpage, endpage;
                    string[] PageString = pages.Split(new char[] { '-' }, 2, StringSplitOptions.RemoveEmptyEntries);

                    if (PageString.Length == 2 && int.TryParse(PageString[0], out startpage))
                    {
                        log.DebugFormat("Start Page: {0}", startpage);
                        if (int.TryParse(PageString[1], out endpage))
                        {
                            log.DebugFormat("End Page: {0}", endpage);
                            //if it's something like C1-6 or 882-8, we need to determine the real End page.
                            if (startpage > endpage)
                            {
                                //Only replace the last 1,2 or 3 digits with the end page it doesn't always default to 3.
                                int.TryParse((PageString[0].Substring(0, PageString[0].Length - PageString[1].Length)) + endpage.ToString(), out endpage);
                                log.DebugFormat("[ShortPage Format] True end page: {0}", endpage);
                            }

                            numPages = (endpage - startpage) + 1;
                            log.DebugFormat("Calculated Pages: {0}", numPages);
                        }
                    }
                }
            }
            else
            {
                // A single page number means one page. An empty string leaves the count at 0,
                // so the configured default number of pages is used.
                numPages = 1; 
            }

            // This also catches ranges that stay reversed after expansion. For "12-10" the prefix
            // is empty, so the end page stays 10 and the count is -1. It also catches text that is
            // neither a number nor a parsable range, which leaves the count at 0.
            if (numPages <= 0)
            {
                // Invalid Pages Should Be Detected and Changed Before Searching the Catalog
                log.DebugFormat("Invalid Page Count ({0}). Retrieving CCC Default Number of Pages.", numPages);
                Configuration.Customization config;
                // A shared server reads the site's customization, so each site can set its own
                // default page count. When the key is absent, 1 is used.
                if (Configuration.Settings.IsSharedServer)
                    config = Configuration.Customization.Create(Configuration.Settings.Site);
                else
                    config = Configuration.Customization.Create();

                numPages = config.ReadInteger("CCCDefaultNumPages", 1);
                log.DebugFormat("CCC Default Number of Pages: {0}", numPages);
            }

            return numPages;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Selects the work permission in the grid.
        /// </summary>
        private void SelectWorkPermission()
        {
            if (transaction != null)
            {
                // Highlight Master/Details
                DevExpress.XtraGrid.Views.Grid.GridView permissionsView = (DevExpress.XtraGrid.Views.Grid.GridView)gridViewCCCResults.GetDetailView(
                    gridViewCCCResults.FocusedRowHandle, 0);

                if (permissionsView != null)
                {
                    cc.Work currentWork = (cc.Work)((DevExpress.XtraGrid.Views.Grid.GridView)gridViewCCCResults).GetRow(gridViewCCCResults.FocusedRowHandle);

                    int year;
                    // When the request year is not a number, no permission is selected and the
                    // detail view does not get focus.
                    if (int.TryParse(transaction.PhotoJournalYear, out year))
                    {
                        foreach (cc.RightsholderPermission permission in currentWork.WorkPermissions)
                        {
                            // Format [-]yyyy[-]
                            string regExpString = @"^([-]?)(\d{4})([-]?)$";
                            log.InfoFormat("Format [-]yyyy[-]: Attempting to match permission year ({0}) to {1}", permission.Year, regExpString);
                            Match m = Regex.Match(permission.Year, regExpString);
                            if (m.Success)
                            {
                                log.DebugFormat("Regular Expression Match for {0}", regExpString);

                                int matchYear = Int32.Parse(m.Groups[2].ToString());
                                // The first permission that covers the year is selected, and the
                                // loop breaks before the range format below is tried. Permission
                                // order therefore decides which rightsholder wins when more than
                                // one matches.
                                if (((m.Groups[1].ToString() == "-") && (year <= matchYear))
                                    || ((m.Groups[3].ToString() == "-") && (year >= matchYear))
                                    || (year == matchYear))
                                {
                                    gridViewCCCResultsPermissions.FocusedRowHandle = gridViewCCCResultsPermissions.LocateByValue(0, gridColumnPermissionRightsholder, permission.Rightsholder);
                                    permissionsView.FocusedRowHandle = permissionsView.LocateByValue(0, gridColumnPermissionYear, permission.Year);
                                    permissionsView.SelectRow(permissionsView.FocusedRowHandle);
                                    break;
                                }
                            }

                            // Format yyyy-yyyy
                            // Use the Transaction Year
                            regExpString = @"^(\d{4})-(\d{4})$";
                            log.InfoFormat("Format yyyy-yyyy: Attempting to match permission year ({0}) to {1}", permission.Year, regExpString);
                            m = Regex.Match(permission.Year, regExpString);
                            if (m.Success)
                            {
                                log.DebugFormat("Regular Expression Match for {0}", regExpString);

                                int matchStart = Int32.Parse(m.Groups[1].ToString());
                                int matchEnd = Int32.Parse(m.Groups[2].ToString());
                                if ((year >= matchStart) && (year <= matchEnd))
                                {
                                    permissionsView.FocusedRowHandle = permissionsView.LocateByValue(0, gridColumnPermissionYear, permission.Year);
                                    permissionsView.SelectRow(permissionsView.FocusedRowHandle);
                                    break;
                                }
                            }
                        }
                        permissionsView.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Handles copyright errors returned from CCC.
        /// </summary>
        /// <param name="e">A copyright error.</param>
        private void HandleCopyrightErrors(cc.GatewayException e)
        {
            // Any gateway error disables saving, so a price from an earlier call cannot be saved
            // after a failure.
            SaveCopyrightInfoEnabled = false;
            StringBuilder error = new StringBuilder();
            foreach (cc.Error err in e.Errors)
            {
                // Two error codes get staff-facing wording. Every other code shows the detail text
                // from the gateway.
                if (err.Code.Equals("CCC_001", StringComparison.OrdinalIgnoreCase))
                {
                    error.AppendLine("The Copyright Clearance Center is experiencing server problems at this time." + Environment.NewLine);
                }
                else if (err.Code.Equals("CCC_217", StringComparison.OrdinalIgnoreCase))
                {
                    error.AppendLine("The request exceeds the number of pages authorized by the rightsholder. You may be able to obtain permission by requesting copyright on the CCC website via a special order." + Environment.NewLine);
                }
                else
                {
                    error.AppendLine(err.Detail + Environment.NewLine);
                }
            }
            XtraMessageBox.Show(this, error.ToString(), "Copyright Clearance Center Errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            log.Error(e.Message);
        }

        /// <summary>
        /// Updates the record count in the status bar.
        /// </summary>
        private void UpdateRecordCount()
        {
            if (currentResults != null)
                labelStatus.Text = string.Format("{0} of {1} results displayed", currentResults.ReturnedMatchCount, currentResults.TotalMatchCount);
            else
                labelStatus.Text = "No results";
        }

        /// <summary>
        /// Loads the response into the grid view.
        /// </summary>
        /// <param name="results">Search Results.</param>
        private void LoadResponse(cc.SearchResults results)
        {
            gridViewCCCResults.BeginUpdate();
            worksBindingSource.DataSource = results.Works;
            gridViewCCCResults.EndUpdate();

            UpdateRecordCount();
            // Select First Row of Results
            if (results.ReturnedMatchCount > 0)
            {
                gridViewCCCResults.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Caches and loads the search results.
        /// </summary>
        /// <param name="results">Search Results.</param>
        private void ProcessResponse(cc.SearchResults results)
        {
            log.Info("Loading Search Results");
            currentResults = results;

            // The cache is static and shared by every instance of this control for the life of the
            // process. Entries are added once and never replaced or removed, so a repeated search
            // always shows the first results received.
            if (!cachedResults.ContainsKey(results.OriginalRequest))
                cachedResults.Add(results.OriginalRequest, currentResults);

            LoadResponse(results);
        }

        /// <summary>
        /// Loads the price and permission into the price panel.
        /// </summary>
        /// <param name="price">The price permission.</param>
        private void ProcessResponse(cc.PricePermission price)
        {
            // A price that comes back after the user moved to another request is dropped. Without
            // this check, its fee and terms would show against the wrong transaction.
            if (transaction != null && price.OriginalRequest.TransactionNumber == transaction.TransactionNumber)
            {
                log.Info("Loading PricePermission");
                textEditRight.Text = System.ComponentModel.TypeDescriptor.GetConverter(typeof(cc.Right)).ConvertToString(price.Right);
                textEditPrice.EditValue = price.Fee;
                memoEditTerms.Text = price.Terms;

                // Saving is allowed only when the right is a grant. Any other right leaves the fee
                // visible but the save disabled.
                SaveCopyrightInfoEnabled = price.Right == cc.Right.Grant;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Cancels the current search.
        /// </summary>
        public void CancelCurrentSearch()
        {
            if (currentSearch != null)
            {
                log.Debug("Cancelling CCC Search");
                labelStatus.Text = "Cancelling current search";
                catalog.CancelAsync(currentSearch);
            }

            if (currentWork != null)
            {
                log.Debug("Cancelling CCC QuickPrice");
                labelStatus.Text = "Cancelling current quick price";
                catalog.CancelAsync(currentWork);
            }
        }

        /// <summary>
        /// Searches CCC given the Issn or Journal Title defined in the transaction.
        /// </summary>
        public void SearchCCC()
        {
            if (transaction != null)
            {
                cc.CatalogSearchRequest search = null;

                // The ISSN takes priority over the journal title. When both are empty, no search
                // is made and the grid is left as it was.
                if (!string.IsNullOrEmpty(transaction.Isxn))
                {
                    // Search by Issn
                    search = new cc.CatalogSearchRequest();
                    search.StandardNumber = transaction.Isxn;
                }
                else if (!string.IsNullOrEmpty(transaction.PhotoJournalTitle))
                {
                    // Search by Journal Title
                    search = new cc.CatalogSearchRequest();
                    search.Title = transaction.PhotoJournalTitle;
                }

                if (search != null)
                {
                    SearchCCC(search);
                }
            }
        }

        /// <summary>
        /// Searches CCC given the search request passed in.
        /// </summary>
        /// <param name="searchRequest">CCC Catalog Search Request</param>
        public void SearchCCC(cc.CatalogSearchRequest searchRequest)
        {
            // Passing true keeps the pages and ISSN the user may have edited. Only the price,
            // right and terms are cleared.
            Reset(true);

            // The label counts only which fields are filled: exactly one of title, standard number
            // or publisher gives that search type, and any other mix is reported as combined.
            if (string.IsNullOrEmpty(searchRequest.Title) && !string.IsNullOrEmpty(searchRequest.StandardNumber) && string.IsNullOrEmpty(searchRequest.Publisher))
            {
                labelSearchType.Text = "ISSN Search";
            }
            else if (!string.IsNullOrEmpty(searchRequest.Title) && string.IsNullOrEmpty(searchRequest.StandardNumber) && string.IsNullOrEmpty(searchRequest.Publisher))
            {
                labelSearchType.Text = "Title Search";
            }
            else if (string.IsNullOrEmpty(searchRequest.Title) && string.IsNullOrEmpty(searchRequest.StandardNumber) && !string.IsNullOrEmpty(searchRequest.Publisher))
            {
                labelSearchType.Text = "Publisher Search";
            }
            else
            {
                labelSearchType.Text = "Combined Search";

            }

            // A cache hit loads the results at once and clears currentSearch. A pending reply to
            // an earlier search then fails the currentSearch match and is ignored.
            if (cachedResults.ContainsKey(searchRequest))
            {
                log.Info("Loading cached results");
                currentSearch = null;
                currentResults = cachedResults[searchRequest];
                LoadResponse(currentResults);
            }
            else
            {
                labelStatus.Text = "Creating search request";

                pictureBoxCCCSearch.Visible = true;
                pictureBoxCCCSearch.Refresh();
                currentSearch = searchRequest;
                catalog.SearchAsync(searchRequest, searchRequest);

                // DoEvents lets the spinner and status text paint before control returns to the
                // caller.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves the permissions that are selected in the grid view to the database.
        /// </summary>
        public void SaveCopyrightInformation(bool verifyAtAwaitingCopyrightClearance, bool updateStatus)
        {
            if (transaction == null)
            {
                log.Warn("Copyright Information cannot be saved until a transaction is defined.");
                return;
            }

            log.InfoFormat("Saving Copyright Information for Transaction {0}", transaction.TransactionNumber);
            try
            {
                // Verify the transaction is still awaiting copyright clearance.
                // If not, alert the user and ask if he/she would like to reload the grid.
                if (verifyAtAwaitingCopyrightClearance && !transaction.TransactionStatus.Equals("Awaiting Copyright Clearance", StringComparison.OrdinalIgnoreCase))
                {
                    log.InfoFormat("Transaction {0} has already been processed by another user. Refreshing Copyright Transactions.", transaction.TransactionNumber);
                    XtraMessageBox.Show(this, "Request processed by another user and no longer at Awaiting Copyright Clearance.", "Request Processed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    OnSavedCopyrightInfo(new SavedTransactionEventArgs(transaction, true));
                    return;
                }

                // Verify Pages are defined
                int pages;
                // The pages box is free text, so it is validated before any transaction field is
                // changed.
                if (!int.TryParse(textEditPages.Text.Trim(), out pages))
                {
                    log.DebugFormat("Pages are not defined for transaction {0}. Saving cancelled.", transaction.TransactionNumber);
                    XtraMessageBox.Show(this, "You must enter the number of pages of the article.", "Invalid Pages", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textEditPages.Focus();
                    return;
                }

                log.DebugFormat("Updating transaction {0} CCCOrder: Yes", transaction.TransactionNumber);
                transaction.CCCOrder = "Yes";

                log.DebugFormat("Updating transaction {0} base fee: {1}", transaction.TransactionNumber, textEditPrice.EditValue);
                transaction.BaseFee = decimal.Parse(textEditPrice.EditValue.ToString());

                log.DebugFormat("Updating transaction {0} pages: {1}", transaction.TransactionNumber, textEditPages.Text);
                transaction.Pages = int.Parse(textEditPages.Text);

                log.DebugFormat("Updating transaction {0} CCC Number: {1}", transaction.TransactionNumber, gridViewCCCResults.GetFocusedRowCellValue("WorkInst").ToString());
                transaction.CCCNumber = gridViewCCCResults.GetFocusedRowCellValue("WorkInst").ToString();

                // Log an ISSN History Entry
                if (textEditIssn.Text != transaction.Isxn)
                {
                    // A history entry is written only when there was a previous ISSN to record.
                    // Filling an empty ISSN is logged but not added to history.
                    if (!string.IsNullOrEmpty(transaction.Isxn))
                        History.Add(new HistoryEntry(transaction.TransactionNumber, string.Format("ISSN prior to Copyright Processing: {0}", transaction.Isxn), Configuration.Settings.StaffUsername));

                    log.DebugFormat("Updating transaction {0} ISXN: {1}", transaction.TransactionNumber, textEditIssn.Text);
                    transaction.Isxn = textEditIssn.Text;
                }

                log.InfoFormat("Updating transaction {0}", transaction.TransactionNumber);
                transaction.Save();

                // The status moves on only after the save succeeds. A failed save is caught below
                // and leaves the status unchanged.
                if (updateStatus)
                {
                    Client.Transaction.SetStatus(transaction.TransactionNumber, "Awaiting Request Processing", Configuration.Settings.StaffUsername);
                }

                OnSavedCopyrightInfo(new SavedTransactionEventArgs(transaction, true));
            }
            catch (Exception e)
            {
                log.Error(e);
                XtraMessageBox.Show(this, "An error occurred while saving copyright information for this transaction." + Environment.NewLine + "Please try again later.", "Error Saving Copyright Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void OnSaveChanged(SaveCopyrightInfoEventArgs args)
        {
            if (SaveEnabled != null)
                SaveEnabled(this, args);
        }

        private void OnSavedCopyrightInfo(SavedTransactionEventArgs args)
        {
            if (SavedCopyrightInfo != null)
                SavedCopyrightInfo(this, args);
        }

        #endregion


        #region Private Event Handlers

        private void CopyrightSearch_Load(object sender, EventArgs e)
        {
            // Setup CCC Catalog            
            if (ill.Client.Properties.Settings.Default.CccEnvironment.Equals("DEMO", StringComparison.OrdinalIgnoreCase))
            {
                catalog = new cc.CatalogGateway(ill.Client.Properties.Settings.Default.CccCatalogGatewayUrl
                    , cc.CopyrightMode.Demo
                    , cc.CopyrightProduct.RightFAX
                    , cc.AccessKeyType.Catalog
                    );
            }
            else
            {
                catalog = new cc.CatalogGateway(ill.Client.Properties.Settings.Default.CccCatalogGatewayUrl
                    , cc.CopyrightMode.Normal
                    , cc.CopyrightProduct.RightFAX
                    , cc.AccessKeyType.Catalog
                    );
            }

            // The handlers are attached at load time. Searches and price requests depend on the
            // gateway created here, so they require the control to have loaded first.
            catalog.SearchProgressChanged += new cc.CatalogGateway.SearchProgressChangedEventHandler(SearchProgressChange);
            catalog.SearchCompleted += new cc.CatalogGateway.SearchCompletedEventHandler(SearchComplete);

            catalog.QuickPriceProgressChanged += new cc.CatalogGateway.PriceProgressChangedEventHandler(QuickPriceProgressChange);
            catalog.QuickPriceCompleted += new cc.CatalogGateway.QuickPriceCompletedEventHandler(QuickPriceComplete);

            Layouts.RegisterLayout(gridViewCCCResults, "CopyrighSearch/gridViewCCCResults");
        }

        private void gridViewCCCResults_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            SelectWorkPermission();
        }

        /// <summary>
        /// Gets the price for the focused work.
        /// </summary>
        private void gridViewCCCResults_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Changing the focused work makes the previous price meaningless. Details are
            // collapsed, the price fields are cleared and any pending price request is cancelled
            // before a new one is placed.
            gridViewCCCResults.CollapseAllDetails();
            ClearPricePanel(true);
            if (currentWork != null)
                // If the pricing request has already been placed, but not completed, cancel it.
                // If this method is being called, the request is no longer needed.
                catalog.CancelAsync(currentWork);

            if (gridViewCCCResults.SelectedRowsCount == 1)
            {
                try
                {
                    cc.Work workItem = (cc.Work)gridViewCCCResults.GetFocusedRow();
                    // A request without an ISSN takes the ISSN of the selected work. Saving then
                    // records that change and writes a history entry.
                    if (string.IsNullOrEmpty(transaction.Isxn))
                    {
                        textEditIssn.Text = workItem.StandardNumber;
                    }
                    else
                    {
                        textEditIssn.Text = transaction.Isxn;
                    }

                    // No price is requested when the pages box is empty.
                    if (textEditPages.Text != "")
                    {
                        int year;
                        // Years outside 1000 to 3000 are treated as invalid and the user is asked
                        // to correct them. A cancelled dialog ends here, so no price request is
                        // sent.
                        if (!int.TryParse(transaction.PhotoJournalYear, out year) || year < 1000 || year > 3000)
                        {
                            log.InfoFormat("Invalid Year for Transaction {0}: {1}", transaction.TransactionNumber, transaction.PhotoJournalYear);
                            // Prompt User to Correct Year
                            using (FormInvalidYear formInvalidYear = new FormInvalidYear(transaction))
                            {
                                // Cancel if year wasn't updated, as the quick price will not allow a year of 0
                                DialogResult res = formInvalidYear.ShowDialog();
                                log.DebugFormat("Dialog Result from Invalid Year Form: {0}", res.ToString());
                                if (res == DialogResult.Cancel)
                                {
                                    log.InfoFormat("Year not updated for Transaction {0}. Unable to retrieve quick price. Disabling Save Copyright Info", transaction.TransactionNumber);
                                    return;
                                }                                
                            }

                            log.Debug("Updating Year in Transaction Grid");
                            StaffUser usr = new StaffUser(Configuration.Settings.StaffUsername);
                            // A process type not listed below leaves the permission at 0, which is
                            // what CheckPermission receives in that case.
                            ClientPermission permission = 0;
                            switch (transaction.ProcessType)
                            {
                                case ProcessType.Borrowing:
                                    permission = ClientPermission.EditRequestForm;
                                    break;
                                case ProcessType.Lending:
                                    permission = ClientPermission.EditCheckedOutToCustomerForm;
                                    break;
                                case ProcessType.ViewBorrowing:
                                    permission = ClientPermission.EditCheckedOutToMeForm;
                                    break;
                                default:
                                    break;
                            }
                        if (usr.CheckPermission(permission))
                        {
                            transaction.Save();
                        }

                    }

                        cc.WorkParameter work = new cc.WorkParameter();
                        work.TransactionNumber = transaction.TransactionNumber;
                        work.WorkInst = workItem.WorkInst;
                        work.Copies = 1;
                        work.Pages = int.Parse(textEditPages.Text);
                        // This reads the year from the transaction, which the invalid-year dialog
                        // may have just changed.
                        work.PublicationYear = int.Parse(transaction.PhotoJournalYear);

                        currentWork = work;

                        catalog.QuickPriceAsync(work, work);
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Handles the result of a given quick price.
        /// </summary>
        private void QuickPriceComplete(object sender, cc.QuickPriceCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                log.Debug("Results no longer needed. Cancelled Price Request");
                return;
            }

            if (e.Error != null)
            {
                // process errors
                if (e.Error.GetType() == typeof(cc.GatewayException))
                {
                    HandleCopyrightErrors((cc.GatewayException)e.Error);
                }
                else
                {
                    string message = string.Format("An error occurred: {0}", e.Error.Message);
                    XtraMessageBox.Show(this, message);
                }
                return;
            }

            // Only the most recent price request is applied, matched by reference. A reply to an
            // older request that was not cancelled in time is ignored.
            if (e.Permission != null && e.Permission.OriginalRequest == currentWork)
            {
                currentWork = null;
                ProcessResponse(e.Permission);
            }
        }

        /// <summary>
        /// Handles the search completed event 
        /// </summary>
        private void SearchComplete(object sender, cc.SearchCompletedEventArgs e)
        {
            log.Debug("Search completed");
            if (e.Cancelled)
            {
                log.Debug("Results no longer needed. Cancelled Search Request");
            }
            else if (e.Error != null)
            {
                // process errors
                if (e.Error is cc.GatewayException)
                {
                    HandleCopyrightErrors((cc.GatewayException)e.Error);
                }
                else
                {
                    string message = string.Format("An error occurred: {0}", e.Error.Message);
                    XtraMessageBox.Show(this, message);
                }
            }
            else if (e.Results != null && e.Results.OriginalRequest == currentSearch)
            {
                // Handle the response
                currentSearch = null;
                ProcessResponse(e.Results);
            }

            // The spinner is hidden on every outcome, including cancelled, failed and stale
            // searches.
            textEditPrice.Refresh();
            pictureBoxCCCSearch.Visible = false;
        }

        /// <summary>
        /// Quick price progress changed event.
        /// </summary>
        private void QuickPriceProgressChange(object sender, cc.CopyrightProgressChangedEventArgs e)
        {
            log.InfoFormat("Completed Price Step {0}: {1}", e.ProgressPercentage, e.Status);
        }

        /// <summary>
        /// Search progress changed event.
        /// </summary>
        private void SearchProgressChange(object sender, cc.CopyrightProgressChangedEventArgs e)
        {
            labelStatus.Text = e.Status;
            log.InfoFormat("Completed Search Step {0}: {1}", e.ProgressPercentage, e.Status);
        }

        private void gridViewCCCResultsPermissions_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The right column shows the Right enum through its type converter, so the grid text
            // matches the text in the price panel.
            if (e.Column.Name == "gridColumnPermissionRight")
            {
                e.DisplayText = System.ComponentModel.TypeDescriptor.GetConverter(typeof(cc.Right)).ConvertToString(e.Value);
            }
        }

        private void gridViewCCCResults_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a work expands its permissions. Expanding then runs
            // SelectWorkPermission, which picks the permission that covers the request year.
            if (gridViewCCCResults.IsMasterRow(gridViewCCCResults.FocusedRowHandle))
                gridViewCCCResults.ExpandMasterRow(gridViewCCCResults.FocusedRowHandle);
        }
        #endregion
    }
}
