/*
 * Shows status categories with their counts from a remote resource-sharing service, and lists the
 * requests in a chosen category or matching a search, one grid row per request. An operation sets
 * the busy state through ToggleProcessing(true) and sends one asynchronous call on a service built
 * by GetConfiguredResourceService. Its completion handler later calls ToggleProcessing(false),
 * which also disposes that service. Category and key searches return a result ID whose records are
 * fetched in pages of up to MaximumPageSize into currentItemRequests, and ProcessSearchResults
 * then turns that list into the grid's DataTable. Double-clicking a row opens the request in its
 * own form, and closing that form merges its changes back into currentItemRequests.
 */
#region

using Settings = RalbeTec.Configuration.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using System.Text.RegularExpressions;
using DevExpress.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Configuration;

#endregion

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Form to display the current OCLC status information 
    /// </summary>
    public class FormOclcStatuses : XtraForm, IRefreshable
    {
        /// <summary>
        /// One logger for the class, named after the declaring type. ProcessSearchResults writes
        /// its errors here only when debug logging is on.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The largest number of records asked for in one RetrieveResultsAsync call. Both
        /// search-completed handlers and the paging handler size their requests with it.
        /// </summary>
        private const int MaximumPageSize = 500;

        #region Fields

        /// <summary>
        /// Holds the latest category counts. sharingService_MessageFileCompleted sets it from the
        /// service object's messageFileResult, and only ProcessMessageFile reads it.
        /// </summary>
        private MessageFileResult currentMessageFile;
        /// <summary>
        /// Holds the requests behind the request grid. Search handlers clear it, page handlers
        /// append to it, and the request form's closing handler replaces or removes entries.
        /// Double-clicks look requests up here by ID, so grid rows and this list must share
        /// RequestID values.
        /// </summary>
        private List<ItemRequest> currentItemRequests = new List<ItemRequest>();
        /// <summary>
        /// Only ToggleProcessing sets this busy flag. The refresh and search entry points return at
        /// once while it is true, so a second call chain is not started from them during a running
        /// one.
        /// </summary>
        private bool isProcessing;
        /// <summary>
        /// These connection settings are read once in the constructor and copied onto each new
        /// service instance by GetConfiguredResourceService.
        /// </summary>
        private string oclcAgent;
        private string oclcPass;
        private string oclcUrl;
        private string oclcUser;
        /// <summary>
        /// Holds the schema built by InitializeRequestsDataTable. ProcessSearchResults clones it
        /// for each rebuild, then replaces it with the filled clone, which also becomes the grid's
        /// data source.
        /// </summary>
        private DataTable requestsData;
        /// <summary>
        /// Null between operations. It is created on demand before each call and disposed by
        /// ToggleProcessing(false) or by Dispose, so a non-null value means an operation may still
        /// be running.
        /// </summary>
        private ResourceSharingService sharingService;
        //Customization to hide NVTGC records
        private Configuration.Customization cust = Configuration.Customization.Create(Configuration.Settings.Site);
        /// <summary>
        /// Stays an empty filter unless the server is shared, in which case the constructor sets it
        /// to the site's NVTGC condition. EnableNvtgcFilter and SetNvtgcFilterChecked compare
        /// column filters against its filter string.
        /// </summary>
        private ColumnFilterInfo nvtgcFilter = new ColumnFilterInfo();

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor reads settings, builds the empty request table and registers both
        /// request views for saved layouts. It makes no service call; the first call comes from the
        /// Load handler.
        /// </summary>
        public FormOclcStatuses()
        {
            // Must run first, because the later steps use the ribbon items, grid columns and views
            // it creates.
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            oclcUrl = GlobalSettings.OclcUrl;
            // The user name and password come from this site's customization settings, while the
            // URL comes from the global settings.
            this.oclcUser = cust.ReadString("OCLCILLAuthorization");
            this.oclcPass = cust.ReadString("OCLCILLPassword");
            // The user agent is "ILLiad/" followed by this assembly's four-part version.
            this.oclcAgent = "ILLiad/" + Assembly.GetExecutingAssembly().GetName().Version;

            // Gives requestsData its columns, so the first ProcessSearchResults has a schema to
            // clone.
            InitializeRequestsDataTable();

            // On a shared server the special-messages view starts filtered to this site's NVTGC,
            // and the filter toggle is shown. Elsewhere the toggle stays hidden.
            if (Settings.IsSharedServer)
            {
                // For example, for a site named MAIN the filter string is NVTGC = 'MAIN'. It
                // matches the NVTGC cells that ProcessSearchResults fills with each transaction's
                // site owner.
                nvtgcFilter = new ColumnFilterInfo(string.Format("NVTGC = '{0}'", Settings.Site));
                // Setting the column's FilterInfo puts the filter into effect before the view is
                // first shown.
                gridColumnSpecialMessagesNvtgc.FilterInfo = nvtgcFilter;
                // The toggle's visibility depends on which view is the grid's default.
                // gridControlRequests_DefaultViewChanged repeats this check whenever the view
                // changes.
                SetNvtgcFilterButtonVisibility();
            }
            else
            {
                barButtonItemFilterNvtgc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Each view is registered under the form name and the view name, for example
            // FormOclcStatuses/gridViewRequests, so the two views' saved layouts are kept apart.
            Layouts.RegisterLayout(gridViewRequests, $"{nameof(FormOclcStatuses)}/{nameof(gridViewRequests)}");
            Layouts.RegisterLayout(gridViewSpecialMessages, $"{nameof(FormOclcStatuses)}/{nameof(gridViewSpecialMessages)}");
        }

        #endregion

        #region Private Methods And Functions

        /// <summary>
        /// Disposing also releases any service still held from an unfinished request.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Runs after the designer components are disposed. It disposes the service only
                // when an unfinished operation left it non-null.
                CleanupResourceSharing();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A null Tag means an ILL/ID number search. That search, like a transaction-number search,
        /// is enabled only when the text parses as an int. Other search types need any non-empty
        /// text.
        /// </summary>
        private void DetermineReadyToSearch()
        {
            // While busy, the button stays disabled whatever the text is.
            if (isProcessing)
            {
                barButtonSearch.Enabled = false;
            }
            else if (barSubItemSearchType.Tag == null || (SearchType)barSubItemSearchType.Tag == SearchType.ReferenceId)
            {
                // dummy only satisfies TryParse; for an ID search the click handler parses the
                // text again. Surrounding spaces are allowed, so "42" and " 42 " enable the
                // button, while "42a", an empty box and a non-string value do not.
                int dummy;
                barButtonSearch.Enabled = int.TryParse(barEditSearchText.EditValue as string, out dummy);
            }
            else
            {
                // Any non-empty text enables the button, even text made only of spaces.
                barButtonSearch.Enabled = !string.IsNullOrEmpty(barEditSearchText.EditValue as string);
            }
        }

        /// <summary>
        /// The count shown is the number of visible rows out of the table's rows. For example, "12
        /// of 40 records (filtered)". The plural follows the table total, not the visible count.
        /// </summary>
        private void DisplayRecordCount()
        {
            if (gridControlRequests.DataSource != null)
            {
                // Every data source this form assigns to the request grid is either a DataTable or
                // null, and the null case goes to the else branch.
                var tableRecordCount = ((DataTable)gridControlRequests.DataSource).Rows.Count;
                var view = (GridView)gridControlRequests.MainView;
                // DataRowCount counts the rows left after the active filter, and grouping does not
                // change it, so the two counts differ only while a filter hides rows.
                var gridRecordCount = view.DataRowCount;
                if (gridRecordCount == tableRecordCount)
                {
                    SetStatus(string.Format("{0} record{1}", tableRecordCount, (tableRecordCount == 1 ? string.Empty : "s")));
                }
                else
                {
                    SetStatus(string.Format("{0} of {1} record{2} (filtered)", gridRecordCount, tableRecordCount, (tableRecordCount == 1 ? string.Empty : "s")));
                }
            }
            else
            {
                // This branch covers the grid after a zero-count category has cleared its data
                // source.
                SetStatus("0 records");
            }
        }

        /// <summary>
        /// Gets an instance of the sharing service with the necessary settings configured.
        /// </summary>
        /// <returns></returns>
        private ResourceSharingService GetConfiguredResourceService()
        {
            var sharingService = new ResourceSharingService();

            // Each instance gets the credentials, URL and user agent that were read when the form
            // was built. Settings changed after that are not seen until a new form is opened.
            sharingService.Credentials = new NetworkCredential(oclcUser, oclcPass);
            sharingService.Url = oclcUrl;
            sharingService.UserAgent = oclcAgent;
            // All five completion events are wired to this form's handlers, so any asynchronous
            // call on the instance reports back here. The handlers are never removed; the instance
            // is disposed and dropped instead.
            sharingService.MessageFileCompleted += sharingService_MessageFileCompleted;
            sharingService.SearchRequestsByCategoryCompleted += sharingService_SearchRequestsByCategoryCompleted;
            sharingService.RetrieveResultsCompleted += sharingService_RetrieveResultsCompleted;
            sharingService.RetrieveRequestCompleted += sharingService_RetrieveRequestCompleted;
            sharingService.SearchRequestsByKeyCompleted += sharingService_SearchRequestsByKeyCompleted;

            return sharingService;
        }

        /// <summary>
        /// Reads the transaction number from a tag in the Verified text. For example, "... &lt;TN:
        /// 12345&gt; ..." gives 12345. Matching is case-insensitive. Returns null when there is no
        /// "&lt;TN:" marker or the digits can't be parsed.
        /// </summary>
        private int? GetTransactionNumberFromVerified(string verified)
        {
            int? retValue = null;
            // verified must not be null; Contains would throw on it.
            if (verified.Contains("<TN:"))
            {
                // The Contains check above is case-sensitive, so the text must hold an upper-case
                // "<TN:" to get this far. The regex then takes the first tag in either case whose
                // colon is followed by optional spaces and digits. With "<TN:abc>" alone there is
                // no match, the group text is empty, TryParse fails and null is returned.
                var message = Regex.Match(verified, @"<TN:\s*(?<MatchText>\d+)>", RegexOptions.IgnoreCase).Groups["MatchText"].ToString().Trim();
                int parsed; retValue = int.TryParse(message, out parsed) ? parsed : (int?)null;
            }

            return retValue;
        }

        /// <summary>
        /// This method looks up the TN in the database; this is the expensive operation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private int? GetTransactionNumberFromOclcRequest(ItemRequest request)
        {
            // Stays null when no row matches, because ExecuteScalar then returns null. Any
            // exception, such as a failed connection or a failed cast, is logged and also leaves
            // null.
            int? transactionNumber = null;
            try
            {
                // A new connection is opened for each request, so a page of N lender special
                // messages makes N separate connections and queries.
                using (var connection = Settings.CreateConnection())
                {
                    using (var command = connection.CreateCommand())
                    {
                        connection.Open();

                        // A row matches on the ILL number, the Lending process type, the borrower
                        // as the lending library, and the lending string with every '*' removed on
                        // both sides. So a request string "ABC*,DEF" matches a stored "ABC,DEF".
                        command.CommandText = @"SELECT TransactionNumber FROM Transactions WHERE ILLNumber = @IllNumber AND 
                                                ProcessType = N'Lending' AND Replace(LendingString, N'*', N'') = @LenderString AND LendingLibrary = @Borrower";
                        command.Parameters.Add("@IllNumber", SqlDbType.NVarChar).Value = request.ID;
                        // If LendingString is null, Replace throws; the catch below logs it and
                        // the method returns null.
                        command.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = request.LendingString.Replace("*", "");
                        command.Parameters.Add("@Borrower", SqlDbType.NVarChar).Value = request.Borrower;
                        // ExecuteScalar returns the first column of the first row. When several
                        // transactions match, the row that comes first in the database's result
                        // order decides the number.
                        transactionNumber = (int?)command.ExecuteScalar();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return transactionNumber;
        }

        /// <summary>
        /// Defines the columns both request views bind to by field name. A column renamed here must
        /// also be renamed in the grid columns' FieldName and in ProcessSearchResults.
        /// </summary>
        private void InitializeRequestsDataTable()
        {
            requestsData = new DataTable();

            requestsData.Columns.Add("AdditionalInfo", typeof(string));
            requestsData.Columns.Add("Verified", typeof(string));
            // RequestID and TransactionNumber are typed int, so LocateByValue and the double-click
            // handler compare and unbox their values as int.
            requestsData.Columns.Add("RequestID", typeof(int));
            requestsData.Columns.Add("TransactionNumber", typeof(int));
            requestsData.Columns.Add("Status", typeof(string));
            requestsData.Columns.Add("ProblemStatus", typeof(string));
            requestsData.Columns.Add("WorldshareStatus", typeof(string));
            requestsData.Columns.Add("Disposition", typeof(string));
            requestsData.Columns.Add("Title", typeof(string));
            // NVTGC is filled only when the special-messages view is the main view at build time.
            // Otherwise its cells stay DBNull.
            requestsData.Columns.Add("NVTGC", typeof(string));
        }

        /// <summary>
        /// Fills the categories grid with one row per status and its count from the latest message
        /// file. The focused row index is kept across the rebind, so a refresh does not move the
        /// selection. Captions here are the keys SearchByCategory switches on.
        /// </summary>
        private void ProcessMessageFile()
        {
            var categoryTable = new DataTable();
            categoryTable.Columns.Add("Status", typeof(string));
            categoryTable.Columns.Add("Count", typeof(int));

            // The rows keep this fixed order, which is the order shown until the user sorts the
            // grid.
            categoryTable.Rows.Add("Alert", currentMessageFile.Alert);
            categoryTable.Rows.Add("Borrower Returned", currentMessageFile.BorrowerReturned);
            categoryTable.Rows.Add("Conditional", currentMessageFile.Conditional);
            categoryTable.Rows.Add("Conditional Pending", currentMessageFile.ConditionalPending);
            categoryTable.Rows.Add("Direct Delivered", currentMessageFile.DirectDelivered);
            categoryTable.Rows.Add("Direct Produced", currentMessageFile.DirectProduced);
            categoryTable.Rows.Add("Expired", currentMessageFile.Expired);
            categoryTable.Rows.Add("In Process", currentMessageFile.InProcess);
            categoryTable.Rows.Add("Lender Direct Delivered", currentMessageFile.LenderDirectDelivered);
            categoryTable.Rows.Add("Lender Shipped", currentMessageFile.LenderShipped);
            categoryTable.Rows.Add("No Renewal", currentMessageFile.NoRenewal);
            categoryTable.Rows.Add("Online Produced", currentMessageFile.OnlineProduced);
            categoryTable.Rows.Add("Pending", currentMessageFile.Pending);
            categoryTable.Rows.Add("Recalled", currentMessageFile.Recalled);
            categoryTable.Rows.Add("Received", currentMessageFile.Received);
            categoryTable.Rows.Add("Renewal Ok", currentMessageFile.RenewalOk);
            categoryTable.Rows.Add("Renewal Request", currentMessageFile.RenewalRequest);
            categoryTable.Rows.Add("Retry", currentMessageFile.Retry);
            categoryTable.Rows.Add("Retry Pending", currentMessageFile.RetryPending);
            categoryTable.Rows.Add("Returned", currentMessageFile.Returned);
            categoryTable.Rows.Add("Review", currentMessageFile.Review);
            categoryTable.Rows.Add("Review In Process", currentMessageFile.ReviewInProcess);
            // Here the caption is "Save" and the count comes from ReviewSave. SearchByCategory
            // maps the caption "Save" to MessageFileCategory.Save.
            categoryTable.Rows.Add("Save", currentMessageFile.ReviewSave);
            categoryTable.Rows.Add("Shipped", currentMessageFile.Shipped);
            categoryTable.Rows.Add("Special Messages Borrower", currentMessageFile.SpecialMessagesBorrower);
            categoryTable.Rows.Add("Special Messages Lender", currentMessageFile.SpecialMessagesLender);
            categoryTable.Rows.Add("Unfilled", currentMessageFile.Unfilled);
            categoryTable.Rows.Add("Will Supply", currentMessageFile.WillSupply);

            var focusedRowHandle = gridViewCategories.FocusedRowHandle;
            // Rebinding can move the focus, which is why the handle is read before the rebind and
            // written back after it.
            gridControlCategories.DataSource = categoryTable;
            gridViewCategories.FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>
        /// Builds the request grid from currentItemRequests, one row per request, then puts focus
        /// back on the request that was focused before, matched by RequestID. It always ends
        /// processing and refreshes the record count, whether or not row building throws.
        /// </summary>
        private void ProcessSearchResults()
        {
            // Despite its name, this holds the previously focused RequestID, not a transaction
            // number.
            int focusedTransactionNumber;
            // view stays null if building throws, and the MakeRowVisible step at the end is then
            // skipped.
            GridView view = null;

            try
            {
                // With no focused row, or an empty grid, the cast fails. -1 is used so that the
                // later LocateByValue finds no row.
                focusedTransactionNumber = (int)((GridView)gridControlRequests.MainView).GetFocusedRowCellValue("RequestID");
            }
            catch (Exception)
            {
                focusedTransactionNumber = -1;
            }

            // BeginUpdate holds repainting until EndUpdate in the finally block, which runs even
            // when row building throws.
            gridControlRequests.BeginUpdate();

            try
            {
                // The rows are built into a clone with the same schema and swapped in whole. The
                // grid never sees a half-filled table.
                var actions = requestsData.Clone();

                // This is the site's own symbol. Each request's Borrower is compared with it to
                // decide whether this site is the borrower or a lender.
                string systemID = cust.ReadString("SystemIDOCLCSymbol");
                foreach (ItemRequest request in currentItemRequests)
                {
                    DataRow row = actions.NewRow();

                    // request.ID goes into an int column. The double-click handler and the
                    // form-closing handler find the request again by this value.
                    row["RequestID"] = request.ID;
                    int? transactionNumber;
                    // Lender special messages are resolved with a database query, once per
                    // request. Every other category reads the number from the Verified text, which
                    // needs no query.
                    if (request.Category == MessageFileCategory.SpecialMessagesLender)
                    {
                        transactionNumber = GetTransactionNumberFromOclcRequest(request);
                    }
                    else
                    {
                        transactionNumber = GetTransactionNumberFromVerified(request.Verified);
                    }
                    // Without a number, the TransactionNumber and NVTGC cells stay DBNull. Under
                    // the site filter such rows are hidden, because a null NVTGC never equals the
                    // site.
                    if (transactionNumber != null)
                    {
                        row["TransactionNumber"] = transactionNumber.Value;
                        // The site owner is looked up only for the special-messages view. That
                        // view alone has an NVTGC column and the site filter, and the lookup costs
                        // a call per row.
                        if(gridControlRequests.MainView == gridViewSpecialMessages)
                        {
                            row["NVTGC"] = Transaction.GetSiteOwner(transactionNumber.Value);
                        }
                    }

                    // Status values are shown by the name in their XmlEnum attribute, not by the
                    // enum member name. When the member has no such attribute the cell stays
                    // empty.
                    if (request.Status != null)
                    {
                        // The enum value's name finds its field by reflection, and that field's
                        // attribute gives the display text. For example, a member Foo marked
                        // [XmlEnum("foo-bar")] shows as "foo-bar".
                        var attributes =
                            (XmlEnumAttribute[])
                                request.Status.Value.GetType().GetField(request.Status.Value.ToString()).GetCustomAttributes(
                                    typeof(XmlEnumAttribute), false);
                        if (attributes.Length > 0)
                        {
                            row["Status"] = attributes[0].Name;
                        }
                    }

                    if (request.ProblemStatus != null)
                    {
                        var attributes =
                            (XmlEnumAttribute[])
                                request.ProblemStatus.Value.GetType().GetField(request.ProblemStatus.Value.ToString()).
                                    GetCustomAttributes(
                                        typeof(XmlEnumAttribute), false);
                        if (attributes.Length > 0)
                        {
                            row["ProblemStatus"] = attributes[0].Name;
                        }
                    }

                    // WsIllStatus goes to the WorldshareStatus column, which the requests view
                    // shows and the special-messages view does not have.
                    if (request.WsIllStatus != null)
                    {
                        var attributes =
                            (XmlEnumAttribute[])
                                request.WsIllStatus.Value.GetType().GetField(request.WsIllStatus.Value.ToString()).
                                    GetCustomAttributes(
                                        typeof(XmlEnumAttribute), false);
                        if (attributes.Length > 0)
                        {
                            row["WorldshareStatus"] = attributes[0].Name;
                        }
                    }

                    // The Disposition column exists only in the requests view, where it starts
                    // hidden.
                    if (request.Disposition != null)
                    {
                        var attributes =
                            (XmlEnumAttribute[])
                                request.Disposition.Value.GetType().GetField(request.Disposition.Value.ToString()).GetCustomAttributes(
                                    typeof(XmlEnumAttribute), false);
                        if (attributes.Length > 0)
                        {
                            row["Disposition"] = attributes[0].Name;
                        }
                    }

                    row["Title"] = request.Title;

                    // Lines are joined with "\n". The memo editor on the AdditionalInfo column,
                    // together with RowAutoHeight, shows each one on its own line.
                    var additionalInformation = new StringBuilder();

                    // When this site is the borrower, the info shows the lender marked with '*'
                    // (only the first one, with the star removed), the patron and the due date.
                    // When this site is a lender, it shows the borrower and the full lender list.
                    if (systemID == request.Borrower)
                    {
                        // the lender fields are filled in
                        if (request.ProblemStatus != null)
                        {
                            // Lenders must not be null here. For example, ["ABC", "DEF*"] gives
                            // "Lender: DEF".
                            for (int i = 0; i < request.Lenders.Count; i++)
                            {
                                if (request.Lenders[i].Contains("*"))
                                {
                                    additionalInformation.Append(string.Format("Lender: {0}", request.Lenders[i].Replace("*", "")));
                                    break;
                                }
                            }
                        }

                        // Patron is shown only when it has non-blank text, and the untrimmed value
                        // is what gets written.
                        if (request.Patron != null && request.Patron.Trim() != String.Empty)
                        {
                            if (additionalInformation.Length > 0)
                            {
                                additionalInformation.Append("\n");
                            }
                            additionalInformation.Append(string.Format("Patron: {0}", request.Patron));
                        }

                        if (request.ProblemStatus != null)
                        {
                            // DueDate must not be null here, since Trim is called on it. An empty
                            // or blank date is shown as "N/A".
                            if (request.DueDate.Trim() == String.Empty)
                            {
                                if (additionalInformation.Length > 0)
                                {
                                    additionalInformation.Append("\n");
                                }
                                additionalInformation.Append("Due Date: N/A");
                            }
                            else
                            {
                                if (additionalInformation.Length > 0)
                                {
                                    additionalInformation.Append("\n");
                                }
                                additionalInformation.Append(string.Format("Due Date: {0}", request.DueDate));
                            }
                        }
                    }
                    else
                    {
                        if (request.Borrower != string.Empty)
                        {
                            if (additionalInformation.Length > 0)
                            {
                                additionalInformation.Append("\n");
                            }
                            additionalInformation.Append(string.Format("Borrower: {0}", request.Borrower));
                        }

                        var lenderBuilder = new StringBuilder();
                        for (int i = 0; i < request.Lenders.Count; i++)
                        {
                            lenderBuilder.Append(request.Lenders[i]);
                            lenderBuilder.Append(',');
                        }
                        // The lenders are joined with a trailing comma, then spaces and commas are
                        // trimmed from both ends. For example, ["ABC", "DEF"] gives "ABC,DEF", and
                        // an empty list gives "", which is then skipped.
                        string lender = lenderBuilder.ToString().Trim(' ', ',');

                        if (lender != string.Empty)
                        {
                            if (additionalInformation.Length > 0)
                            {
                                additionalInformation.Append("\n");
                            }
                            additionalInformation.Append(string.Format("Lenders: {0}", lender));
                        }
                    }

                    // An empty builder gives an empty string rather than DBNull, so the cell is
                    // blank but not null.
                    row["AdditionalInfo"] = additionalInformation.ToString();

                    row["Verified"] = request.Verified;

                    actions.Rows.Add(row);
                }

                // The table is swapped only after every row has been built without error. A throw
                // leaves the previous table and grid contents in place.
                requestsData = actions;
                gridControlRequests.DataSource = requestsData;

                // MainView is the view that SearchByCategory picked, which may be the
                // special-messages view.
                view = gridControlRequests.MainView as GridView;
                // LocateByValue searches from row 0 for the previous RequestID. When that row is
                // gone, focus moves to no row.
                view.FocusedRowHandle = view.LocateByValue(0, view.Columns["RequestID"], focusedTransactionNumber);
            }
            catch (Exception ex)
            {
                // With debug logging off nothing is logged, and the grid keeps the rows it had
                // before.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
            finally
            {
                gridControlRequests.EndUpdate();
                // Ending processing here also disposes the service; by this point every page is
                // already in currentItemRequests.
                ToggleProcessing(false);
                DisplayRecordCount();
            }

            // MakeRowVisible runs after EndUpdate, once the grid has laid out its new rows.
            if (view != null)
            {
                view.MakeRowVisible(view.FocusedRowHandle, false);
            }
        }

        /// <summary>
        /// Asks the service for the category counts; sharingService_MessageFileCompleted receives
        /// the answer and rebuilds the categories grid. It runs at load, through IRefreshable, and
        /// after a request form reports a removed request.
        /// </summary>
        private void RefreshCategories()
        {
            if (!isProcessing)
            {
                ToggleProcessing(true);

                SetStatus("Refreshing categories...");

                if (sharingService == null)
                {
                    sharingService = GetConfiguredResourceService();
                }

                // The service instance is passed as user state. The completion handler reads the
                // result from the event's sender instead.
                sharingService.MessageFileAsync(sharingService);
            }
        }

        /// <summary>
        /// Maps a category caption from the categories grid onto its service category and starts a
        /// search for it. The case labels must match the captions written in ProcessMessageFile
        /// exactly, or a double-click lands in the error branch.
        /// </summary>
        private void SearchByCategory(string categoryName)
        {
            if (!isProcessing)
            {
                ToggleProcessing(true);

                MessageFileCategory category;
                switch (categoryName)
                {
                    case "Alert":
                        category = MessageFileCategory.Alert;
                        break;
                    case "Borrower Returned":
                        category = MessageFileCategory.BorrowerReturned;
                        break;
                    case "Conditional":
                        category = MessageFileCategory.Conditional;
                        break;
                    case "Conditional Pending":
                        category = MessageFileCategory.ConditionalPending;
                        break;
                    case "Direct Delivered":
                        category = MessageFileCategory.DirectDelivered;
                        break;
                    case "Direct Produced":
                        category = MessageFileCategory.DirectProduced;
                        break;
                    case "Expired":
                        category = MessageFileCategory.Expired;
                        break;
                    case "In Process":
                        category = MessageFileCategory.InProcess;
                        break;
                    case "Lender Direct Delivered":
                        category = MessageFileCategory.LenderDirectDelivered;
                        break;
                    case "Lender Shipped":
                        category = MessageFileCategory.LenderShipped;
                        break;
                    case "No Renewal":
                        category = MessageFileCategory.NoRenewal;
                        break;
                    case "Online Produced":
                        category = MessageFileCategory.OnlineProduced;
                        break;
                    case "Pending":
                        category = MessageFileCategory.Pending;
                        break;
                    case "Recalled":
                        category = MessageFileCategory.Recalled;
                        break;
                    case "Received":
                        category = MessageFileCategory.Received;
                        break;
                    case "Renewal Ok":
                        category = MessageFileCategory.RenewalOk;
                        break;
                    case "Renewal Request":
                        category = MessageFileCategory.RenewalRequest;
                        break;
                    case "Retry":
                        category = MessageFileCategory.Retry;
                        break;
                    case "Retry Pending":
                        category = MessageFileCategory.RetryPending;
                        break;
                    case "Returned":
                        category = MessageFileCategory.Returned;
                        break;
                    case "Review":
                        category = MessageFileCategory.Review;
                        break;
                    case "Review In Process":
                        category = MessageFileCategory.ReviewInProcess;
                        break;
                    case "Save":
                        category = MessageFileCategory.Save;
                        break;
                    case "Shipped":
                        category = MessageFileCategory.Shipped;
                        break;
                    case "Special Messages Borrower":
                        category = MessageFileCategory.SpecialMessagesBorrower;
                        break;
                    case "Special Messages Lender":
                        category = MessageFileCategory.SpecialMessagesLender;
                        break;
                    case "Unfilled":
                        category = MessageFileCategory.Unfilled;
                        break;
                    case "Will Supply":
                        category = MessageFileCategory.WillSupply;
                        break;

                    default:
                        log.ErrorFormat("An attempt was made to search oclc statuses with an invalid category name: {0}", categoryName);
                        XtraMessageBox.Show(this, string.Format("The category name ({0}) is invalid.  The search request cannot be processed.", categoryName), "Invalid Category Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }

                // The categories table is needed for the count check below. Before the first
                // counts arrive there is no table, so processing ends without a search.
                var dataSource = gridControlCategories.DataSource as DataTable;
                if (dataSource == null)
                {
                    ToggleProcessing(false);
                    return;
                }

                // Special-message categories use their own view, grouped by problem status. On a
                // shared server that view's filter is reset to the site filter each time the view
                // is opened.
                if (category == MessageFileCategory.SpecialMessagesBorrower || category == MessageFileCategory.SpecialMessagesLender)
                {
                    if (Settings.IsSharedServer)
                    {
                        // Clearing every column filter also drops any filter the user set on other
                        // columns of this view.
                        gridViewSpecialMessages.ClearColumnsFilter();
                        // Puts the site filter back on the NVTGC column and turns the view's
                        // filtering on again.
                        EnableNvtgcFilter(true);
                    }
                    // The view must be switched before the search, because ProcessSearchResults
                    // fills NVTGC only when this view is the main view. The switch also changes
                    // the default view, which updates the toggle's visibility.
                    gridControlRequests.MainView = gridViewSpecialMessages;
                }
                else
                {
                    gridControlRequests.MainView = gridViewRequests;
                }

                // The category name is placed inside quotes in a DataTable filter expression. This
                // works only while no caption contains a single quote.
                var categoryCountRows = dataSource.Select("Status = '" + categoryName + "'");
                // A category whose count is zero is not sent to the service. The request grid is
                // emptied and processing ends at once.
                if (categoryCountRows.Length == 0 || (int)categoryCountRows[0]["Count"] < 1)
                {
                    // Nothing to search for.
                    gridControlRequests.DataSource = null;
                    ToggleProcessing(false);
                    return;
                }

                SetStatus("Retrieving records...");

                if (sharingService == null)
                {
                    sharingService = GetConfiguredResourceService();
                }

                // Start the search. This calls the SearchRequestsByCategoryCompleted method when it's done.
                sharingService.SearchRequestsByCategoryAsync(category);
            }
        }

        /// <summary>
        /// Fetches one request by its ID. sharingService_RetrieveRequestCompleted opens it in a
        /// request form and leaves the grid as it is.
        /// </summary>
        private void SearchByID(int idNum)
        {
            if (!isProcessing)
            {
                ToggleProcessing(true);

                SetStatus("Searching by ID...");

                if (sharingService == null)
                {
                    sharingService = GetConfiguredResourceService();
                }

                sharingService.RetrieveRequestAsync(idNum, false);
            }
        }

        /// <summary>
        /// Searches by a key of the chosen type. A transaction-number key is sent in the form
        /// "TN:&lt;n&gt;". For example, " 42 " becomes "TN:42".
        /// </summary>
        private void SearchByKey(SearchType searchType, string key)
        {
            if (!isProcessing)
            {
                ToggleProcessing(true);

                SetStatus("Searching...");

                // ReferenceId is the Tag set by the Transaction Number menu item, so the user
                // types only the number.
                if (searchType == SearchType.ReferenceId)
                {
                    key = string.Format("TN:{0}", key.Trim());
                }

                if (sharingService == null)
                {
                    sharingService = GetConfiguredResourceService();
                }

                // The result ID and count come back in
                // sharingService_SearchRequestsByKeyCompleted, which starts the paging.
                sharingService.SearchRequestsByKeyAsync(searchType, key);
            }
        }

        /// <summary>
        /// All status text reaches the status bar through here. ToggleProcessing(false) clears it
        /// by passing an empty string.
        /// </summary>
        private void SetStatus(string newStatusText)
        {
            barStaticStatus.Caption = newStatusText;
        }

        /// <summary>
        /// The FormClosing handler is removed before it is added. That way a form returned again
        /// for the same request is not hooked twice, which would make the grid refresh twice on
        /// close.
        /// </summary>
        private void ShowOclcRequest(ItemRequest request)
        {
            var requestForm = FormUtility.OpenOclcRequest(request);
            requestForm.Show();

            requestForm.FormClosing -= requestForm_FormClosing;
            requestForm.FormClosing += requestForm_FormClosing;
        }

        /// <summary>
        /// When the opened request form closes, its changes are merged back. A returned ItemRequest
        /// replaces the matching entry and the grid is rebuilt. A null one removes the entry and
        /// recounts the categories.
        /// </summary>
        private void requestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The request form can outlive this one. The handler then has to stop before touching
            // disposed controls.
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            // Only forms hooked in ShowOclcRequest reach this handler, so sender is expected to be
            // a FormOclcRequest.
            var form = sender as FormOclcRequest;
            // Matching uses the ID the form reports as original, not the ID of the request it
            // returns.
            if (form.OriginalRequestId != null)
            {
                // The loop keeps going after a RemoveAt. An entry that moves into the removed slot
                // is therefore skipped.
                for (int i = 0; i < currentItemRequests.Count; i++)
                {
                    if (currentItemRequests[i].ID == form.OriginalRequestId)
                    {
                        if (form.ItemRequest != null)
                        {
                            currentItemRequests[i] = form.ItemRequest;
                            // The rebuild restores focus by RequestID, so the user stays on the
                            // same row.
                            ProcessSearchResults();
                        }
                        else
                        {
                            currentItemRequests.RemoveAt(i);
                            // Only the categories are fetched again. The grid keeps showing the
                            // removed row until its next rebuild.
                            RefreshCategories();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the busy state on or off. While it is on, the grids and search controls are
        /// disabled, and every entry point that checks isProcessing refuses to start a second
        /// request.
        /// </summary>
        private void ToggleProcessing(bool processingInProgress)
        {
            isProcessing = processingInProgress;

            gridControlCategories.Enabled = !processingInProgress;
            gridControlRequests.Enabled = !processingInProgress;
            barButtonSearch.Enabled = !processingInProgress;
            barEditSearchText.Enabled = !processingInProgress;
            barSubItemSearchType.Enabled = !processingInProgress;
            if (processingInProgress)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                // This runs after isProcessing is false, so the search button's state follows the
                // typed text again.
                this.DetermineReadyToSearch();
                Cursor = Cursors.Default;
                // Because the status is cleared here, callers that want to keep a message set it
                // after this call.
                this.SetStatus(string.Empty);
                // Every finished operation disposes the service. The next operation builds a new
                // one through GetConfiguredResourceService, so each call site checks for null
                // before use.
                CleanupResourceSharing();
            }
        }

        /// <summary>
        /// Disposes the service and drops the reference, so the next operation creates a fresh one.
        /// It does nothing when there is no service.
        /// </summary>
        private void CleanupResourceSharing()
        {
            if (sharingService != null)
            {
                sharingService.Dispose();
                sharingService = null;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A null Tag again selects an ID search. Text that does not parse as an int does nothing,
        /// though DetermineReadyToSearch normally keeps the button disabled in that case.
        /// </summary>
        private void barButtonItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barSubItemSearchType.Tag == null)
            {
                int id;
                if (int.TryParse((string)barEditSearchText.EditValue, out id))
                {
                    SearchByID(id);
                }
            }
            else
            {
                // For key searches the raw text is passed on. SearchByKey trims it only for
                // transaction numbers.
                SearchByKey((SearchType)barSubItemSearchType.Tag, (string)barEditSearchText.EditValue);
            }
        }

        /// <summary>
        /// Loading the form fetches the category counts once.
        /// </summary>
        private void FormOclcStatuses_Load(object sender, EventArgs e)
        {
            if (!isProcessing)
            {
                RefreshCategories();
            }
        }

        /// <summary>
        /// A search starts only on a double-click over a data row. The category name comes from
        /// that row's Status cell, which holds the caption written in ProcessMessageFile.
        /// </summary>
        private void gridViewCategories_DoubleClick(object sender, EventArgs e)
        {
            GridView view = gridViewCategories;
            // The hit is worked out from the current cursor position, converted into the grid's
            // client coordinates.
            GridHitInfo hit = view.CalcHitInfo(gridControlCategories.PointToClient(Cursor.Position));

            if (hit.HitTest == GridHitTest.Row || hit.HitTest == GridHitTest.RowCell)
            {
                if (view.IsDataRow(hit.RowHandle))
                {
                    string categoryName = view.GetRowCellValue(hit.RowHandle, "Status") as string;
                    if (!string.IsNullOrEmpty(categoryName))
                    {
                        SearchByCategory(categoryName);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the status-bar count in step with filters the user changes in the requests view.
        /// </summary>
        private void gridViewRequests_ColumnFilterChanged(object sender, EventArgs e)
        {
            DisplayRecordCount();
        }

        private void gridViewRequests_DoubleClick(object sender, EventArgs e)
        {
            this.RequestViewDoubleClicked(sender as GridView, Cursor.Position);
        }

        /// <summary>
        /// Copies the editor's current value onto the bar item, so DetermineReadyToSearch reads the
        /// text as it is being typed.
        /// </summary>
        private void repositoryItemTextEditSearchText_EditValueChanged(object sender, EventArgs e)
        {
            this.barEditSearchText.EditValue = ((DevExpress.XtraEditors.BaseEdit)sender).EditValue;
            this.DetermineReadyToSearch();
        }

        /// <summary>
        /// Pressing Enter in the search box acts as a click on the Search button.
        /// </summary>
        private void repositoryItemTextEditSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.barButtonSearch.PerformClick();
            }
        }

        private void repositoryItemTextEditSearchText_PropertiesChanged(object sender, EventArgs e)
        {
            this.DetermineReadyToSearch();
        }

        private void sharingService_MessageFileCompleted(object sender, MessageFileCompletedEventArgs e)
        {
            // Service callbacks can arrive after the form is closed; touching its controls then
            // would throw.
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            if (e.Cancelled)
            {
                ToggleProcessing(false);
                return;
            }

            if (e.Error != null)
            {
                ToggleProcessing(false);
                XtraMessageBox.Show(this, string.Format("Failed to retrieve list of current OCLC statuses. \n\n{0}", e.Error.Message), "OCLC Current Statuses",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cancelled, error and null results all end processing first. Otherwise the form would
            // stay disabled with a wait cursor.
            if (e.Result == null)
            {
                ToggleProcessing(false);
                XtraMessageBox.Show(this, "Failed to retrieve list of current OCLC statuses.", "OCLC Current Statuses",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The counts are read from the service object that raised the event. e.Result is used
            // only for the null check.
            currentMessageFile = ((ResourceSharingService)sender).messageFileResult;

            try
            {
                ProcessMessageFile();
            }
            finally
            {
                ToggleProcessing(false);
                // The status text set here comes after ToggleProcessing(false), which clears the
                // status, so this text is the one that remains.
                if (gridControlRequests.DataSource != null)
                {
                    DisplayRecordCount();
                }
                else
                {
                    SetStatus(string.Empty);
                }
            }
        }

        /// <summary>
        /// Completion of SearchByID. A found request opens in a request form, and the grid is left
        /// unchanged.
        /// </summary>
        private void sharingService_RetrieveRequestCompleted(object sender, RetrieveRequestCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            if (e.Cancelled)
            {
                ToggleProcessing(false);
                return;
            }

            if (e.Error != null)
            {
                ToggleProcessing(false);
                // A missing ID comes back as an error whose message names NotFoundException. It is
                // shown as a plain "no matches" status, not as an error box.
                if (e.Error.Message.Contains("NotFoundException"))
                {
                    SetStatus("No matches found");
                    return;
                }

                XtraMessageBox.Show(this, string.Format("Failed to retrieve the item request searched for.\n\n{0}", e.Error.Message),
                    "Failed to Retrieve Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (e.Result == null)
            {
                ToggleProcessing(false);
                SetStatus("No matches found");
                return;
            }

            try
            {
                // The finally block ends the busy state even if opening the form throws.
                ShowOclcRequest(e.Result);
            }
            finally
            {
                ToggleProcessing(false);
            }
        }

        /// <summary>
        /// Receives one page of a paged search and either asks for the next page or builds the
        /// grid. Results add onto currentItemRequests, which the search-completed handlers clear
        /// before the first page. A null page ends processing and leaves the requests gathered so
        /// far unshown.
        /// </summary>
        private void sharingService_RetrieveResultsCompleted(object sender, RetrieveResultsCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            if (e.Cancelled)
            {
                ToggleProcessing(false);
                return;
            }

            if (e.Error != null)
            {
                ToggleProcessing(false);
                XtraMessageBox.Show(this, string.Format("Failed to retrieve the item requests.\n\n{0}", e.Error.Message),
                    "OCLC Current Statuses", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var searchState = (SearchResultState)e.UserState;
            if (e.Result == null)
            {
                ToggleProcessing(false);
                return;
            }

            // Pages are appended in the order they arrive. That is also the order requested,
            // because each page is asked for only after the previous one has come in.
            currentItemRequests.AddRange(e.Result);

            // Keep track of how many records we've talked to OCLC about
            searchState.CurrentResultCount += e.Result.Length;
            log.DebugFormat("Retrieved {0} records in current paged request. Total Retrieved: {1}. Total Records: {2}",
                e.Result.Length, searchState.CurrentResultCount, searchState.Result.Count);

            // If we haven't retrieved all of the records yet, continue to do so. 
            // Otherwise, process the search results.
            if (searchState.CurrentResultCount < searchState.Result.Count)
            {
                // We need to get more results - find out how many we need to fetch and fetch them
                int remainingResultCount = searchState.Result.Count - searchState.CurrentResultCount;
                log.DebugFormat("There are {0} remaining records to fetch.", remainingResultCount);

                // Pages run 1-based and hold at most MaximumPageSize rows. For a result of 1234
                // records the calls are (start 1, 500), (start 501, 500) and (start 1001, 234).
                // After the third call CurrentResultCount reaches 1234 and processing begins.
                int retrieveSize = remainingResultCount > MaximumPageSize ? MaximumPageSize : remainingResultCount;
                log.DebugFormat("Retrieving {0} records starting at {1}", retrieveSize, searchState.CurrentResultCount + 1);

                // This method calls this handler to do continue processing.
                sharingService.RetrieveResultsAsync(searchState.Result.ID, searchState.CurrentResultCount + 1, retrieveSize, searchState);
            }
            else
            {
                // The last page has arrived, and ProcessSearchResults now builds the grid and ends
                // processing.
                ProcessSearchResults();
            }
        }

        /// <summary>
        /// Receives the result ID and total count of a category search and asks for the first page.
        /// sharingService_RetrieveResultsCompleted handles every later page.
        /// </summary>
        private void sharingService_SearchRequestsByCategoryCompleted(object sender, SearchRequestsByCategoryCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            if (e.Cancelled)
            {
                ToggleProcessing(false);
                return;
            }

            if (e.Error != null)
            {
                ToggleProcessing(false);
                XtraMessageBox.Show(this, string.Format("Failed to retrieve the requests for the selected category.\n\n{0}", e.Error.Message),
                    "OCLC Current Statuses", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clearing here, and not in RetrieveResultsCompleted, is what lets later pages add
            // onto earlier ones.
            currentItemRequests.Clear();

            if (sharingService == null)
            {
                sharingService = GetConfiguredResourceService();
            }

            // The first page asks for the whole result when it fits in one page, and for
            // MaximumPageSize rows otherwise. The rest are fetched from
            // sharingService_RetrieveResultsCompleted.
            if (e.Result.Count <= MaximumPageSize)
            {
                // For example, a count of 120 asks for records 1 to 120 in one call, and a count
                // of 1234 asks for records 1 to 500 first.
                sharingService.RetrieveResultsAsync(e.Result.ID, 1, e.Result.Count, new SearchResultState(e.Result));
            }
            else
            {
                sharingService.RetrieveResultsAsync(e.Result.ID, 1, MaximumPageSize, new SearchResultState(e.Result));
            }
        }

        /// <summary>
        /// Receives the result ID and count of a search started by SearchByKey. From here on,
        /// paging runs exactly as it does for a category search.
        /// </summary>
        private void sharingService_SearchRequestsByKeyCompleted(object sender, SearchRequestsByKeyCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                // Form was closed because it was already disposed.
                return;
            }

            if (e.Cancelled)
            {
                ToggleProcessing(false);
                return;
            }

            if (e.Error != null)
            {
                ToggleProcessing(false);
                XtraMessageBox.Show(this, string.Format("Failed to search for item requests.\n\n{0}", e.Error.Message),
                    "OCLC Current Statuses", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same paging start as the category search; the two handlers must stay in step.
            currentItemRequests.Clear();

            if (sharingService == null)
            {
                sharingService = GetConfiguredResourceService();
            }

            if (e.Result.Count <= MaximumPageSize)
            {
                // A key search with no matches still reaches this call and asks for 0 records
                // starting at position 1.
                sharingService.RetrieveResultsAsync(e.Result.ID, 1, e.Result.Count, new SearchResultState(e.Result));
            }
            else
            {
                sharingService.RetrieveResultsAsync(e.Result.ID, 1, MaximumPageSize, new SearchResultState(e.Result));
            }
        }

        /// <summary>
        /// Logoff is sent only when a service still exists. That is the case only when the form
        /// closes during an operation, since finished operations dispose it.
        /// </summary>
        private void FormOclcStatuses_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sharingService != null)
            {
                // The logoff is started without waiting for it to complete.
                sharingService.LogoffAsync();
            }
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Lets outside code reload the category counts. Like the other entry points, it does
        /// nothing while the form is busy.
        /// </summary>
        void IRefreshable.Refresh()
        {
            RefreshCategories();
        }

        #endregion

        #region Menu Event Handlers which don't fit the default pattern

        /// <summary>
        /// Each search-type item copies its caption onto the search-type menu and stores the chosen
        /// SearchType in its Tag. A null Tag marks the ILL/ID number search, which SearchByID
        /// handles.
        /// </summary>
        private void barButtonSearchIdNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = null;
        }

        private void barButtonSearchAuthor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.Author;
        }

        private void barButtonSearchBorrowingLibrary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.BorrowingLibrary;
        }

        private void barButtonSearchLendingLibrary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.LendingLibrary;
        }

        private void barButtonSearchPatronDepartment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.PatronDepartment;
        }

        private void barButtonSearchPatronId_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.PatronId;
        }

        private void barButtonSearchPatronName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.PatronName;
        }

        private void barButtonSearchTitle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.Title;
        }

        /// <summary>
        /// The Transaction Number item maps to ReferenceId, which SearchByKey prefixes with "TN:"
        /// and which needs text that parses as an int.
        /// </summary>
        private void barButtonSearchTransactionNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barSubItemSearchType.Caption = e.Item.Caption;
            barSubItemSearchType.Tag = SearchType.ReferenceId;
        }
        
        /// <summary>
        /// Clears the search text. The Clear item sits in the drop-down menu of the Search button.
        /// </summary>
        private void barButtonSearchClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barEditSearchText.EditValue = string.Empty;
        }

        #endregion

        private void gridViewSpecialMessages_DoubleClick(object sender, EventArgs e)
        {
            RequestViewDoubleClicked(sender as GridView, Cursor.Position);
        }

        /// <summary>
        /// Opens the request behind the clicked row, found in currentItemRequests by RequestID.
        /// Clicks on headers or group rows are ignored.
        /// </summary>
        private void RequestViewDoubleClicked(GridView sender, System.Drawing.Point location)
        {
            GridView view = sender;
            GridHitInfo hit = view.CalcHitInfo(gridControlRequests.PointToClient(Cursor.Position));

            if (hit.HitTest == GridHitTest.Row || hit.HitTest == GridHitTest.RowCell)
            {
                if (view.IsDataRow(hit.RowHandle))
                {
                    // RequestID is an int column, so this unboxing cast matches the table schema.
                    int id = (int)view.GetRowCellValue(hit.RowHandle, "RequestID");
                    // This is a linear scan, and the first request with the ID is the one that
                    // opens.
                    for (int i = 0; i < currentItemRequests.Count; i++)
                    {
                        if (currentItemRequests[i].ID == id)
                        {
                            ShowOclcRequest(currentItemRequests[i]);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The toggle shows as pressed only when the active filter on the NVTGC column is exactly
        /// the site filter and filtering is enabled. A filter the user edits by hand releases it.
        /// </summary>
        private void SetNvtgcFilterChecked()
        {
            if (Settings.IsSharedServer)
            {
                // ActiveFilter is indexed by column and gives null when that column has no filter.
                if (gridViewSpecialMessages.ActiveFilter[gridColumnSpecialMessagesNvtgc] != null
                    && gridViewSpecialMessages.ActiveFilter[gridColumnSpecialMessagesNvtgc].Column.FilterInfo.FilterString == nvtgcFilter.FilterString
                    && gridViewSpecialMessages.ActiveFilterEnabled)
                {
                    barButtonItemFilterNvtgc.Down = true;
                }
                else
                {
                    barButtonItemFilterNvtgc.Down = false;
                }
            }
        }

        /// <summary>
        /// The record count and the toggle's pressed state both follow each filter change in this
        /// view.
        /// </summary>
        private void gridViewSpecialMessages_ColumnFilterChanged(object sender, EventArgs e)
        {
            DisplayRecordCount();

            SetNvtgcFilterChecked();
        }

        /// <summary>
        /// Down is read as the state the user has just chosen. AllowAllUp lets the check button be
        /// released.
        /// </summary>
        private void barButtonItemFilterNvtgc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnableNvtgcFilter(barButtonItemFilterNvtgc.Down);
        }

        /// <summary>
        /// Turning the filter on restores the site filter on the NVTGC column. Turning it off
        /// replaces it with an empty filter, which shows every site.
        /// </summary>
        private void EnableNvtgcFilter(bool enabled)
        {
            if (enabled)
            {
                gridColumnSpecialMessagesNvtgc.FilterInfo = nvtgcFilter;
                // The view's filtering is switched back on only when the column now carries the
                // site filter. This way a filter turned off from the filter panel comes back on.
                if (gridViewSpecialMessages.ActiveFilter[gridColumnSpecialMessagesNvtgc] != null
                    && gridViewSpecialMessages.ActiveFilter[gridColumnSpecialMessagesNvtgc].Column.FilterInfo.FilterString == nvtgcFilter.FilterString)
                {
                    gridViewSpecialMessages.ActiveFilterEnabled = true;
                }
            }
            else
            {
                gridColumnSpecialMessagesNvtgc.FilterInfo = new ColumnFilterInfo();
            }
        }

        /// <summary>
        /// The site filter toggle is shown only on a shared server, and only while the
        /// special-messages view is the grid's default view.
        /// </summary>
        private void SetNvtgcFilterButtonVisibility()
        {
            if(Settings.IsSharedServer && gridControlRequests.DefaultView == gridViewSpecialMessages)
            {
                barButtonItemFilterNvtgc.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                barButtonItemFilterNvtgc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// This fires when SearchByCategory switches the grid's main view.
        /// </summary>
        private void gridControlRequests_DefaultViewChanged(object sender, EventArgs e)
        {
            SetNvtgcFilterButtonVisibility();
        }

        /// <summary>
        /// A saved layout from an older LayoutVersion is thrown away and the designer layout is
        /// used in its place.
        /// </summary>
        private void gridViewRequests_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            log.Warn("Layout has been updated for OCLC Requests. Restoring to default layout.");
            Layouts.RestoreDefault(gridViewRequests);
        }

        #region Nested Types

        /// <summary>
        /// Paging state passed as UserState from one page request to the next: the first search
        /// result and how many of its records have arrived so far. Because it is a value type, each
        /// handler works on a copy and has to pass the updated copy forward.
        /// </summary>
        public struct SearchResultState
        {
            /// <summary>
            /// The first search result. Its ID names the result set, and its Count is the total
            /// number of records to fetch.
            /// </summary>
            private SearchResult result;
            /// <summary>
            /// The number of records received so far. It is also the 0-based offset, so the next
            /// page starts at this value plus one.
            /// </summary>
            private int currentResultCount;

            /// <summary>
            /// A new state starts with no records counted, so paging starts at record 1.
            /// </summary>
            public SearchResultState(SearchResult result)
            {
                this.result = result;
                currentResultCount = 0;
            }

            public SearchResult Result
            {
                get { return result; }
                set
                {
                    if (result == value)
                    {
                        return;
                    }
                    result = value;
                }
            }

            public int CurrentResultCount
            {
                get { return currentResultCount; }
                set
                {
                    if (currentResultCount == value)
                    {
                        return;
                    }
                    currentResultCount = value;
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer-created components such as the search popup menu; Dispose
        /// disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarEditItem barEditSearchText;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSearchText;
        private DevExpress.XtraBars.BarButtonItem barButtonSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageOCLCStatuses;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearch;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Hosts both request views. MainView decides which of them shows the current requestsData.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlRequests;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequests;
        private DevExpress.XtraGrid.GridControl gridControlCategories;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCategories;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnILLNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdditionalInformation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerified;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryOclc;
        private DevExpress.XtraBars.BarStaticItem barStaticStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditAdditionalInformation;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditVerified;
        private DevExpress.XtraBars.BarSubItem barSubItemSearchType;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchIdNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchAuthor;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchBorrowingLibrary;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchLendingLibrary;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchPatronDepartment;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchPatronId;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchPatronName;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchTransactionNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonSearchClear;
        private DevExpress.XtraBars.PopupMenu popupMenuSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProblemStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpecialMessages;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesTN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesAdditionalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesVerified;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesProblemStatus;
        /// <summary>
        /// The NVTGC column is not visible by default. It exists so the site filter has a column to
        /// act on.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpecialMessagesNvtgc;
        /// <summary>
        /// Starts pressed and hidden. The constructor and SetNvtgcFilterButtonVisibility decide
        /// whether it appears.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilterNvtgc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWorldshareStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisposition;

        /// <summary>
        /// Builds the ribbon, the status bar and three grid views, and wires the controls' event
        /// handlers to this form. The nine search-type items are check buttons sharing GroupIndex
        /// 1, so picking one releases the others, and the ID item starts pressed to match the null
        /// Tag default. The requests view has LayoutVersion "2", so a saved layout with another
        /// version raises LayoutUpgrade when restored.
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditSearchText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditSearchText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonSearchClear = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItemSearchType = new DevExpress.XtraBars.BarSubItem();
            this.barButtonSearchIdNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchBorrowingLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchLendingLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchPatronDepartment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchPatronId = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchPatronName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSearchTransactionNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilterNvtgc = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryOclc = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageOCLCStatuses = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlRequests = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequests = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnILLNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAdditionalInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditAdditionalInformation = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnVerified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditVerified = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnProblemStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewSpecialMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSpecialMessagesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesAdditionalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesVerified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesProblemStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpecialMessagesNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlCategories = new DevExpress.XtraGrid.GridControl();
            this.gridViewCategories = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWorldshareStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDisposition = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpecialMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditSearchText,
            this.barButtonSearch,
            this.barStaticStatus,
            this.barSubItemSearchType,
            this.barButtonSearchIdNumber,
            this.barButtonSearchAuthor,
            this.barButtonSearchBorrowingLibrary,
            this.barButtonSearchLendingLibrary,
            this.barButtonSearchPatronDepartment,
            this.barButtonSearchPatronId,
            this.barButtonSearchPatronName,
            this.barButtonSearchTitle,
            this.barButtonSearchTransactionNumber,
            this.barButtonSearchClear,
            this.barButtonItemFilterNvtgc});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryOclc});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditSearchText});
            this.ribbon.Size = new System.Drawing.Size(984, 142);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barEditSearchText
            // 
            this.barEditSearchText.Edit = this.repositoryItemTextEditSearchText;
            this.barEditSearchText.EditValue = "";
            this.barEditSearchText.Id = 0;
            this.barEditSearchText.Name = "barEditSearchText";
            toolTipTitleItem1.Text = "Search Criteria";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barEditSearchText.SuperTip = superToolTip1;
            this.barEditSearchText.Width = 150;
            // 
            // repositoryItemTextEditSearchText
            // 
            this.repositoryItemTextEditSearchText.AutoHeight = false;
            this.repositoryItemTextEditSearchText.Name = "repositoryItemTextEditSearchText";
            this.repositoryItemTextEditSearchText.PropertiesChanged += new System.EventHandler(this.repositoryItemTextEditSearchText_PropertiesChanged);
            this.repositoryItemTextEditSearchText.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditSearchText_EditValueChanged);
            this.repositoryItemTextEditSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEditSearchText_KeyDown);
            // 
            // barButtonSearch
            // 
            this.barButtonSearch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.DropDownControl = this.popupMenuSearch;
            this.barButtonSearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonSearch.Id = 2;
            this.barButtonSearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonSearch.Name = "barButtonSearch";
            toolTipTitleItem2.Text = "Search";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonSearch.SuperTip = superToolTip2;
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
            // 
            // popupMenuSearch
            // 
            this.popupMenuSearch.ItemLinks.Add(this.barButtonSearchClear, "C");
            this.popupMenuSearch.Name = "popupMenuSearch";
            this.popupMenuSearch.Ribbon = this.ribbon;
            // 
            // barButtonSearchClear
            // 
            this.barButtonSearchClear.Caption = "Clear";
            this.barButtonSearchClear.Id = 17;
            this.barButtonSearchClear.Name = "barButtonSearchClear";
            toolTipTitleItem3.Text = "Clear";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonSearchClear.SuperTip = superToolTip3;
            this.barButtonSearchClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchClear_ItemClick);
            // 
            // barStaticStatus
            // 
            this.barStaticStatus.Id = 4;
            this.barStaticStatus.Name = "barStaticStatus";
            this.barStaticStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSubItemSearchType
            // 
            this.barSubItemSearchType.Caption = "ILL/ID Number";
            this.barSubItemSearchType.Id = 5;
            this.barSubItemSearchType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchIdNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchAuthor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchBorrowingLibrary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchLendingLibrary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchPatronDepartment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchPatronId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchPatronName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchTitle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSearchTransactionNumber)});
            this.barSubItemSearchType.Name = "barSubItemSearchType";
            toolTipTitleItem4.Text = "Search Type";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barSubItemSearchType.SuperTip = superToolTip4;
            // 
            // barButtonSearchIdNumber
            // 
            this.barButtonSearchIdNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchIdNumber.Caption = "ILL/ID Number";
            this.barButtonSearchIdNumber.Down = true;
            this.barButtonSearchIdNumber.GroupIndex = 1;
            this.barButtonSearchIdNumber.Id = 8;
            this.barButtonSearchIdNumber.Name = "barButtonSearchIdNumber";
            toolTipTitleItem5.Text = "ILL/ID Number";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonSearchIdNumber.SuperTip = superToolTip5;
            this.barButtonSearchIdNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchIdNumber_ItemClick);
            // 
            // barButtonSearchAuthor
            // 
            this.barButtonSearchAuthor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchAuthor.Caption = "Author";
            this.barButtonSearchAuthor.GroupIndex = 1;
            this.barButtonSearchAuthor.Id = 9;
            this.barButtonSearchAuthor.Name = "barButtonSearchAuthor";
            toolTipTitleItem6.Text = "Author";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonSearchAuthor.SuperTip = superToolTip6;
            this.barButtonSearchAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchAuthor_ItemClick);
            // 
            // barButtonSearchBorrowingLibrary
            // 
            this.barButtonSearchBorrowingLibrary.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchBorrowingLibrary.Caption = "Borrowing Library";
            this.barButtonSearchBorrowingLibrary.GroupIndex = 1;
            this.barButtonSearchBorrowingLibrary.Id = 10;
            this.barButtonSearchBorrowingLibrary.Name = "barButtonSearchBorrowingLibrary";
            toolTipTitleItem7.Text = "Borrowing Library";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonSearchBorrowingLibrary.SuperTip = superToolTip7;
            this.barButtonSearchBorrowingLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchBorrowingLibrary_ItemClick);
            // 
            // barButtonSearchLendingLibrary
            // 
            this.barButtonSearchLendingLibrary.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchLendingLibrary.Caption = "Lending Library";
            this.barButtonSearchLendingLibrary.GroupIndex = 1;
            this.barButtonSearchLendingLibrary.Id = 11;
            this.barButtonSearchLendingLibrary.Name = "barButtonSearchLendingLibrary";
            toolTipTitleItem8.Text = "Lending Library";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonSearchLendingLibrary.SuperTip = superToolTip8;
            this.barButtonSearchLendingLibrary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchLendingLibrary_ItemClick);
            // 
            // barButtonSearchPatronDepartment
            // 
            this.barButtonSearchPatronDepartment.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchPatronDepartment.Caption = "Patron Department";
            this.barButtonSearchPatronDepartment.GroupIndex = 1;
            this.barButtonSearchPatronDepartment.Id = 12;
            this.barButtonSearchPatronDepartment.Name = "barButtonSearchPatronDepartment";
            toolTipTitleItem9.Text = "Patron Department";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonSearchPatronDepartment.SuperTip = superToolTip9;
            this.barButtonSearchPatronDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchPatronDepartment_ItemClick);
            // 
            // barButtonSearchPatronId
            // 
            this.barButtonSearchPatronId.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchPatronId.Caption = "Patron ID";
            this.barButtonSearchPatronId.GroupIndex = 1;
            this.barButtonSearchPatronId.Id = 13;
            this.barButtonSearchPatronId.Name = "barButtonSearchPatronId";
            toolTipTitleItem10.Text = "Patron ID";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonSearchPatronId.SuperTip = superToolTip10;
            this.barButtonSearchPatronId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchPatronId_ItemClick);
            // 
            // barButtonSearchPatronName
            // 
            this.barButtonSearchPatronName.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchPatronName.Caption = "Patron Name";
            this.barButtonSearchPatronName.GroupIndex = 1;
            this.barButtonSearchPatronName.Id = 14;
            this.barButtonSearchPatronName.Name = "barButtonSearchPatronName";
            toolTipTitleItem11.Text = "Patron Name";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonSearchPatronName.SuperTip = superToolTip11;
            this.barButtonSearchPatronName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchPatronName_ItemClick);
            // 
            // barButtonSearchTitle
            // 
            this.barButtonSearchTitle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchTitle.Caption = "Title";
            this.barButtonSearchTitle.GroupIndex = 1;
            this.barButtonSearchTitle.Id = 15;
            this.barButtonSearchTitle.Name = "barButtonSearchTitle";
            toolTipTitleItem12.Text = "Title";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonSearchTitle.SuperTip = superToolTip12;
            this.barButtonSearchTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchTitle_ItemClick);
            // 
            // barButtonSearchTransactionNumber
            // 
            this.barButtonSearchTransactionNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSearchTransactionNumber.Caption = "Transaction Number";
            this.barButtonSearchTransactionNumber.GroupIndex = 1;
            this.barButtonSearchTransactionNumber.Id = 16;
            this.barButtonSearchTransactionNumber.Name = "barButtonSearchTransactionNumber";
            toolTipTitleItem13.Text = "Transaction Number";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonSearchTransactionNumber.SuperTip = superToolTip13;
            this.barButtonSearchTransactionNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearchTransactionNumber_ItemClick);
            // 
            // barButtonItemFilterNvtgc
            // 
            this.barButtonItemFilterNvtgc.AllowAllUp = true;
            this.barButtonItemFilterNvtgc.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFilterNvtgc.Caption = "Filter NVTGC";
            this.barButtonItemFilterNvtgc.Down = true;
            this.barButtonItemFilterNvtgc.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter16;
            this.barButtonItemFilterNvtgc.Id = 18;
            this.barButtonItemFilterNvtgc.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Filter32;
            this.barButtonItemFilterNvtgc.Name = "barButtonItemFilterNvtgc";
            this.barButtonItemFilterNvtgc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemFilterNvtgc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilterNvtgc_ItemClick);
            // 
            // ribbonPageCategoryOclc
            // 
            this.ribbonPageCategoryOclc.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryOclc.Name = "ribbonPageCategoryOclc";
            this.ribbonPageCategoryOclc.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageOCLCStatuses});
            this.ribbonPageCategoryOclc.Text = "OCLC Statuses";
            // 
            // ribbonPageOCLCStatuses
            // 
            this.ribbonPageOCLCStatuses.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearch});
            this.ribbonPageOCLCStatuses.KeyTip = "O";
            this.ribbonPageOCLCStatuses.Name = "ribbonPageOCLCStatuses";
            this.ribbonPageOCLCStatuses.Text = "OCLC Statuses";
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barSubItemSearchType, "I");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditSearchText, "SC");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonSearch, true, "SA", "SR");
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonItemFilterNvtgc, true);
            this.ribbonPageGroupSearch.KeyTip = "SE";
            this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
            this.ribbonPageGroupSearch.ShowCaptionButton = false;
            this.ribbonPageGroupSearch.Text = "Search";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticStatus, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 27);
            // 
            // gridControlRequests
            // 
            this.gridControlRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRequests.Location = new System.Drawing.Point(246, 142);
            this.gridControlRequests.MainView = this.gridViewRequests;
            this.gridControlRequests.Name = "gridControlRequests";
            this.gridControlRequests.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditAdditionalInformation,
            this.repositoryItemMemoEditVerified});
            this.gridControlRequests.Size = new System.Drawing.Size(738, 495);
            this.gridControlRequests.TabIndex = 3;
            this.gridControlRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequests,
            this.gridViewSpecialMessages});
            this.gridControlRequests.DefaultViewChanged += new System.EventHandler(this.gridControlRequests_DefaultViewChanged);
            // 
            // gridViewRequests
            // 
            this.gridViewRequests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnILLNumber,
            this.gridColumnTransactionNumber,
            this.gridColumnTransactionStatus,
            this.gridColumnWorldshareStatus,
            this.gridColumnTitle,
            this.gridColumnAdditionalInformation,
            this.gridColumnVerified,
            this.gridColumnProblemStatus,
            this.gridColumnDisposition});
            this.gridViewRequests.CustomizationFormBounds = new System.Drawing.Rectangle(964, 663, 216, 178);
            this.gridViewRequests.GridControl = this.gridControlRequests;
            this.gridViewRequests.Name = "gridViewRequests";
            this.gridViewRequests.OptionsBehavior.Editable = false;
            this.gridViewRequests.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridViewRequests.OptionsLayout.LayoutVersion = "2";
            this.gridViewRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRequests.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequests.OptionsView.RowAutoHeight = true;
            this.gridViewRequests.OptionsView.ShowIndicator = false;
            this.gridViewRequests.ColumnFilterChanged += new System.EventHandler(this.gridViewRequests_ColumnFilterChanged);
            this.gridViewRequests.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.gridViewRequests_LayoutUpgrade);
            this.gridViewRequests.DoubleClick += new System.EventHandler(this.gridViewRequests_DoubleClick);
            // 
            // gridColumnILLNumber
            // 
            this.gridColumnILLNumber.Caption = "ID/ILLNumber";
            this.gridColumnILLNumber.FieldName = "RequestID";
            this.gridColumnILLNumber.Name = "gridColumnILLNumber";
            this.gridColumnILLNumber.Visible = true;
            this.gridColumnILLNumber.VisibleIndex = 0;
            this.gridColumnILLNumber.Width = 99;
            // 
            // gridColumnTransactionNumber
            // 
            this.gridColumnTransactionNumber.Caption = "Transaction Number";
            this.gridColumnTransactionNumber.FieldName = "TransactionNumber";
            this.gridColumnTransactionNumber.Name = "gridColumnTransactionNumber";
            this.gridColumnTransactionNumber.Visible = true;
            this.gridColumnTransactionNumber.VisibleIndex = 1;
            this.gridColumnTransactionNumber.Width = 105;
            // 
            // gridColumnTransactionStatus
            // 
            this.gridColumnTransactionStatus.Caption = "Status";
            this.gridColumnTransactionStatus.FieldName = "Status";
            this.gridColumnTransactionStatus.Name = "gridColumnTransactionStatus";
            this.gridColumnTransactionStatus.Width = 90;
            // 
            // gridColumnTitle
            // 
            this.gridColumnTitle.Caption = "Title";
            this.gridColumnTitle.FieldName = "Title";
            this.gridColumnTitle.Name = "gridColumnTitle";
            this.gridColumnTitle.Visible = true;
            this.gridColumnTitle.VisibleIndex = 3;
            this.gridColumnTitle.Width = 126;
            // 
            // gridColumnAdditionalInformation
            // 
            this.gridColumnAdditionalInformation.Caption = "Additional Information";
            this.gridColumnAdditionalInformation.ColumnEdit = this.repositoryItemMemoEditAdditionalInformation;
            this.gridColumnAdditionalInformation.FieldName = "AdditionalInfo";
            this.gridColumnAdditionalInformation.Name = "gridColumnAdditionalInformation";
            this.gridColumnAdditionalInformation.Visible = true;
            this.gridColumnAdditionalInformation.VisibleIndex = 4;
            this.gridColumnAdditionalInformation.Width = 177;
            // 
            // repositoryItemMemoEditAdditionalInformation
            // 
            this.repositoryItemMemoEditAdditionalInformation.Name = "repositoryItemMemoEditAdditionalInformation";
            // 
            // gridColumnVerified
            // 
            this.gridColumnVerified.Caption = "Verified";
            this.gridColumnVerified.ColumnEdit = this.repositoryItemMemoEditVerified;
            this.gridColumnVerified.FieldName = "Verified";
            this.gridColumnVerified.Name = "gridColumnVerified";
            this.gridColumnVerified.Visible = true;
            this.gridColumnVerified.VisibleIndex = 5;
            this.gridColumnVerified.Width = 125;
            // 
            // repositoryItemMemoEditVerified
            // 
            this.repositoryItemMemoEditVerified.Name = "repositoryItemMemoEditVerified";
            // 
            // gridColumnProblemStatus
            // 
            this.gridColumnProblemStatus.Caption = "Problem Status";
            this.gridColumnProblemStatus.FieldName = "ProblemStatus";
            this.gridColumnProblemStatus.Name = "gridColumnProblemStatus";
            // 
            // gridViewSpecialMessages
            // 
            this.gridViewSpecialMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSpecialMessagesID,
            this.gridColumnSpecialMessagesTN,
            this.gridColumnSpecialMessagesStatus,
            this.gridColumnSpecialMessagesTitle,
            this.gridColumnSpecialMessagesAdditionalInfo,
            this.gridColumnSpecialMessagesVerified,
            this.gridColumnSpecialMessagesProblemStatus,
            this.gridColumnSpecialMessagesNvtgc});
            this.gridViewSpecialMessages.GridControl = this.gridControlRequests;
            this.gridViewSpecialMessages.GroupCount = 1;
            this.gridViewSpecialMessages.Name = "gridViewSpecialMessages";
            this.gridViewSpecialMessages.OptionsBehavior.Editable = false;
            this.gridViewSpecialMessages.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridViewSpecialMessages.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSpecialMessages.OptionsView.ColumnAutoWidth = false;
            this.gridViewSpecialMessages.OptionsView.RowAutoHeight = true;
            this.gridViewSpecialMessages.OptionsView.ShowIndicator = false;
            this.gridViewSpecialMessages.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSpecialMessagesProblemStatus, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSpecialMessages.ColumnFilterChanged += new System.EventHandler(this.gridViewSpecialMessages_ColumnFilterChanged);
            this.gridViewSpecialMessages.DoubleClick += new System.EventHandler(this.gridViewSpecialMessages_DoubleClick);
            // 
            // gridColumnSpecialMessagesID
            // 
            this.gridColumnSpecialMessagesID.Caption = "ID/ILLNumber";
            this.gridColumnSpecialMessagesID.FieldName = "RequestID";
            this.gridColumnSpecialMessagesID.Name = "gridColumnSpecialMessagesID";
            this.gridColumnSpecialMessagesID.Visible = true;
            this.gridColumnSpecialMessagesID.VisibleIndex = 0;
            this.gridColumnSpecialMessagesID.Width = 99;
            // 
            // gridColumnSpecialMessagesTN
            // 
            this.gridColumnSpecialMessagesTN.Caption = "Transaction Number";
            this.gridColumnSpecialMessagesTN.FieldName = "TransactionNumber";
            this.gridColumnSpecialMessagesTN.Name = "gridColumnSpecialMessagesTN";
            this.gridColumnSpecialMessagesTN.Visible = true;
            this.gridColumnSpecialMessagesTN.VisibleIndex = 1;
            this.gridColumnSpecialMessagesTN.Width = 105;
            // 
            // gridColumnSpecialMessagesStatus
            // 
            this.gridColumnSpecialMessagesStatus.Caption = "Status";
            this.gridColumnSpecialMessagesStatus.FieldName = "Status";
            this.gridColumnSpecialMessagesStatus.Name = "gridColumnSpecialMessagesStatus";
            this.gridColumnSpecialMessagesStatus.Visible = true;
            this.gridColumnSpecialMessagesStatus.VisibleIndex = 2;
            this.gridColumnSpecialMessagesStatus.Width = 90;
            // 
            // gridColumnSpecialMessagesTitle
            // 
            this.gridColumnSpecialMessagesTitle.Caption = "Title";
            this.gridColumnSpecialMessagesTitle.FieldName = "Title";
            this.gridColumnSpecialMessagesTitle.Name = "gridColumnSpecialMessagesTitle";
            this.gridColumnSpecialMessagesTitle.Visible = true;
            this.gridColumnSpecialMessagesTitle.VisibleIndex = 3;
            this.gridColumnSpecialMessagesTitle.Width = 126;
            // 
            // gridColumnSpecialMessagesAdditionalInfo
            // 
            this.gridColumnSpecialMessagesAdditionalInfo.Caption = "Additional Information";
            this.gridColumnSpecialMessagesAdditionalInfo.ColumnEdit = this.repositoryItemMemoEditAdditionalInformation;
            this.gridColumnSpecialMessagesAdditionalInfo.FieldName = "AdditionalInfo";
            this.gridColumnSpecialMessagesAdditionalInfo.Name = "gridColumnSpecialMessagesAdditionalInfo";
            this.gridColumnSpecialMessagesAdditionalInfo.Visible = true;
            this.gridColumnSpecialMessagesAdditionalInfo.VisibleIndex = 4;
            this.gridColumnSpecialMessagesAdditionalInfo.Width = 177;
            // 
            // gridColumnSpecialMessagesVerified
            // 
            this.gridColumnSpecialMessagesVerified.Caption = "Verified";
            this.gridColumnSpecialMessagesVerified.ColumnEdit = this.repositoryItemMemoEditVerified;
            this.gridColumnSpecialMessagesVerified.FieldName = "Verified";
            this.gridColumnSpecialMessagesVerified.Name = "gridColumnSpecialMessagesVerified";
            this.gridColumnSpecialMessagesVerified.Visible = true;
            this.gridColumnSpecialMessagesVerified.VisibleIndex = 5;
            this.gridColumnSpecialMessagesVerified.Width = 125;
            // 
            // gridColumnSpecialMessagesProblemStatus
            // 
            this.gridColumnSpecialMessagesProblemStatus.Caption = "Problem Status";
            this.gridColumnSpecialMessagesProblemStatus.FieldName = "ProblemStatus";
            this.gridColumnSpecialMessagesProblemStatus.Name = "gridColumnSpecialMessagesProblemStatus";
            // 
            // gridColumnSpecialMessagesNvtgc
            // 
            this.gridColumnSpecialMessagesNvtgc.Caption = "NVTGC";
            this.gridColumnSpecialMessagesNvtgc.FieldName = "NVTGC";
            this.gridColumnSpecialMessagesNvtgc.Name = "gridColumnSpecialMessagesNvtgc";
            // 
            // gridControlCategories
            // 
            this.gridControlCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlCategories.Location = new System.Drawing.Point(0, 142);
            this.gridControlCategories.MainView = this.gridViewCategories;
            this.gridControlCategories.Name = "gridControlCategories";
            this.gridControlCategories.Size = new System.Drawing.Size(246, 495);
            this.gridControlCategories.TabIndex = 6;
            this.gridControlCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCategories});
            // 
            // gridViewCategories
            // 
            this.gridViewCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStatus,
            this.gridColumnCount});
            this.gridViewCategories.GridControl = this.gridControlCategories;
            this.gridViewCategories.Name = "gridViewCategories";
            this.gridViewCategories.OptionsBehavior.Editable = false;
            this.gridViewCategories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCategories.OptionsView.ShowGroupPanel = false;
            this.gridViewCategories.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCategories.OptionsView.ShowIndicator = false;
            this.gridViewCategories.DoubleClick += new System.EventHandler(this.gridViewCategories_DoubleClick);
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 0;
            this.gridColumnStatus.Width = 191;
            // 
            // gridColumnCount
            // 
            this.gridColumnCount.Caption = "Count";
            this.gridColumnCount.FieldName = "Count";
            this.gridColumnCount.MinWidth = 10;
            this.gridColumnCount.Name = "gridColumnCount";
            this.gridColumnCount.Visible = true;
            this.gridColumnCount.VisibleIndex = 1;
            this.gridColumnCount.Width = 51;
            // 
            // gridColumnWorldshareStatus
            // 
            this.gridColumnWorldshareStatus.Caption = "OCLC Status";
            this.gridColumnWorldshareStatus.FieldName = "WorldshareStatus";
            this.gridColumnWorldshareStatus.Name = "gridColumnWorldshareStatus";
            this.gridColumnWorldshareStatus.Visible = true;
            this.gridColumnWorldshareStatus.VisibleIndex = 2;
            this.gridColumnWorldshareStatus.Width = 90;
            // 
            // gridColumnDisposition
            // 
            this.gridColumnDisposition.Caption = "Disposition";
            this.gridColumnDisposition.FieldName = "Disposition";
            this.gridColumnDisposition.Name = "gridColumnDisposition";
            // 
            // FormOclcStatuses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Controls.Add(this.gridControlRequests);
            this.Controls.Add(this.gridControlCategories);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Name = "FormOclcStatuses";
            this.Text = "OCLC Statuses";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOclcStatuses_FormClosed);
            this.Load += new System.EventHandler(this.FormOclcStatuses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpecialMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategories)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
