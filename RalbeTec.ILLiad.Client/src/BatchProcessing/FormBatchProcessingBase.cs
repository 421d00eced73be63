/*
 * Base form for the batch screens. A number typed and confirmed with Enter, or a row picked in the
 * search panel, goes through AddItem. AddItem looks the transaction up in the database, refuses
 * unknown and already-listed numbers, asks the derived form's ValidateRequestForProcess, and adds
 * a row to requestsTable. The row is processed at once when AutoProcessSelected is on; otherwise
 * it waits for the Process button. ProcessRow calls the derived Process, stores the returned
 * status and marks the row processed, and Clear Processed removes those rows. UpdateButtonStates
 * follows every change to the table, so the buttons match its contents.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.DomainLogic.Processes.Circulation;
using log4net;

namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    /// <summary>
    /// The batch screens' common form: a number (transaction number, or item number where
    /// SearchItemNumber is set) is entered or picked from a search, the request is checked by
    /// ValidateRequestForProcess and handed to Process; each request stays listed in requestsTable
    /// with the status Process returned.
    /// </summary>
    public abstract class FormBatchProcessingBase : RibbonForm
    {
        /// <summary>
        /// Logger for processing failures, named after this base type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected RibbonControl ribbonControlBatchProcessing;
        protected RibbonPage ribbonPage;
        protected RibbonPageGroup ribbonPageGroupProcess;
        protected RibbonPageGroup ribbonPageGroupSearch;
        protected BarButtonItem barButtonItemProcess;
        protected BarButtonItem barButtonItemClear;
        protected BarButtonItem barButtonItemSearchFiltered;
        protected BarButtonItem barButtonItemSearchAll;
        protected TextEdit textEditNumber;
        protected LabelControl labelControlNumber;
        protected GridControl gridControlRequests;
        protected GridView gridViewRequests;
        /// <summary>
        /// Search panel, hidden until a search runs. A pick in it feeds AddItem, and a processed
        /// request is taken out of it.
        /// </summary>
        protected BatchProcessingSearchResults searchResults;

        /// <summary>Title shown in the form's caption.</summary>
        protected string formTitle;

        /// <summary>
        /// The requests taken in: TransactionNumber, Title, Username, TransactionStatus (what Process
        /// returned, or the status it had while waiting), Processed and Queued.
        /// </summary>
        protected DataTable requestsTable;

        /// <summary>
        /// These defaults are set before a derived constructor runs, so a derived form can change
        /// them there.
        /// </summary>
        protected FormBatchProcessingBase()
        {
            AutoProcessSelected = true;
            ShowTransactionInformation = true;

            // These column names are the strings the Select filters, the grid and AddItem use, so
            // renaming one means changing every use.
            requestsTable = new DataTable("Requests");
            requestsTable.Columns.Add("TransactionNumber", typeof(int));
            requestsTable.Columns.Add("Title", typeof(string));
            requestsTable.Columns.Add("Username", typeof(string));
            requestsTable.Columns.Add("TransactionStatus", typeof(string));
            requestsTable.Columns.Add("Processed", typeof(bool));
            requestsTable.Columns.Add("Queued", typeof(bool));

            ribbonControlBatchProcessing = new RibbonControl();
            ribbonPage = new RibbonPage("Process");
            ribbonPageGroupProcess = new RibbonPageGroup("Process") { Name = "ribbonPageGroupProcess" };
            // The search group starts hidden, and SearchGroupVisible is the only thing that
            // switches it.
            ribbonPageGroupSearch = new RibbonPageGroup("Search") { Name = "ribbonPageGroupSearch", Visible = false };
            barButtonItemProcess = new BarButtonItem { Caption = "Process", Name = "barButtonItemProcess" };
            barButtonItemClear = new BarButtonItem { Caption = "Clear Processed", Name = "barButtonItemClear" };
            barButtonItemSearchFiltered = new BarButtonItem { Caption = "Search", Name = "barButtonItemSearchFiltered" };
            barButtonItemSearchAll = new BarButtonItem { Caption = "Search All", Name = "barButtonItemSearchAll" };
            ribbonControlBatchProcessing.Items.AddRange(new BarItem[] { barButtonItemProcess, barButtonItemClear, barButtonItemSearchFiltered, barButtonItemSearchAll });
            ribbonPageGroupProcess.ItemLinks.Add(barButtonItemProcess);
            ribbonPageGroupProcess.ItemLinks.Add(barButtonItemClear);
            ribbonPageGroupSearch.ItemLinks.Add(barButtonItemSearchFiltered);
            ribbonPageGroupSearch.ItemLinks.Add(barButtonItemSearchAll);
            ribbonPage.Groups.AddRange(new[] { ribbonPageGroupProcess, ribbonPageGroupSearch });
            ribbonControlBatchProcessing.Pages.Add(ribbonPage);
            barButtonItemProcess.ItemClick += (s, e) => ProcessPendingItems();
            barButtonItemClear.ItemClick += (s, e) => ClearProcessedItems();
            // The filtered search passes ValidStatuses to limit the results; Search All passes
            // null for no status limit.
            barButtonItemSearchFiltered.ItemClick += (s, e) => Search(ValidStatuses);
            barButtonItemSearchAll.ItemClick += (s, e) => Search(null);

            labelControlNumber = new LabelControl { Text = "Number:", AutoSize = true, Location = new Point(8, 11) };
            textEditNumber = new TextEdit { Location = new Point(70, 8), Width = 200, Name = "textEditNumber" };
            textEditNumber.KeyDown += textEditNumber_KeyDown;
            var panelEntry = new Panel { Dock = DockStyle.Top, Height = 36 };
            panelEntry.Controls.Add(labelControlNumber);
            panelEntry.Controls.Add(textEditNumber);

            gridControlRequests = new GridControl { Dock = DockStyle.Fill, Name = "gridControlRequests" };
            gridViewRequests = new GridView(gridControlRequests) { Name = "gridViewRequests" };
            // Rows change only through code; the grid never edits them.
            gridViewRequests.OptionsBehavior.Editable = false;
            gridControlRequests.MainView = gridViewRequests;
            // Binding to requestsTable makes rows added by AddItem or removed by
            // ClearProcessedItems show at once.
            gridControlRequests.DataSource = requestsTable;

            searchResults = new BatchProcessingSearchResults { Dock = DockStyle.Bottom, Height = 220, Visible = false };
            searchResults.Transaction_Selected += searchResults_TransactionSelected;

            // The order matters for docking. WinForms lays out the last-added control first, so
            // the ribbon and the entry panel take the top and the search panel the bottom. The
            // grid, added first, fills what is left.
            Controls.Add(gridControlRequests);
            Controls.Add(searchResults);
            Controls.Add(panelEntry);
            Controls.Add(ribbonControlBatchProcessing);
            Ribbon = ribbonControlBatchProcessing;

            // formTitle is applied at Load rather than in this constructor because a derived
            // constructor runs after this one, and any formTitle it sets is only present by Load.
            Load += (s, e) =>
            {
                if (!string.IsNullOrEmpty(formTitle))
                    Text = formTitle;
                UpdateButtonStates();
            };
        }

        #region Settings the batch forms make

        /// <summary>Statuses (LIKE patterns) the filtered search is limited to.</summary>
        public string[] ValidStatuses { get; set; }

        /// <summary>The entered number may also be an item number (barcode).</summary>
        public bool SearchItemNumber { get; set; }

        /// <summary>Process a request as soon as it is taken in; when off, the Process button runs the waiting ones.</summary>
        public bool AutoProcessSelected { get; set; }

        /// <summary>The circulation step the circulation service runs for this form.</summary>
        public CirculationType CirculationType { get; set; }

        /// <summary>Process type the search is limited to.</summary>
        public ProcessType? SearchProcessType { get; set; }

        public string SearchFilterCaption
        {
            get { return barButtonItemSearchFiltered.Caption; }
            set { barButtonItemSearchFiltered.Caption = value; }
        }

        public SuperToolTip SearchFilterToolTip
        {
            get { return barButtonItemSearchFiltered.SuperTip; }
            set { barButtonItemSearchFiltered.SuperTip = value; }
        }

        public bool SearchGroupVisible
        {
            get { return ribbonPageGroupSearch.Visible; }
            set { ribbonPageGroupSearch.Visible = value; }
        }

        /// <summary>Shows the title and user of each request taken in.</summary>
        public bool ShowTransactionInformation { get; set; }

        #endregion

        #region What each batch form decides

        /// <summary>Runs the form's step on the request and returns the request's status afterwards.</summary>
        protected abstract string Process(Transaction transaction);

        /// <summary>True when the status is one the form expects.</summary>
        protected abstract bool ValidateStatus(string status);

        /// <summary>Checks (and asks the user where needed) whether the request may be processed.</summary>
        protected abstract bool ValidateRequestForProcess(Transaction transaction);

        #endregion

        /// <summary>Enables the buttons for what the list holds.</summary>
        protected virtual void UpdateButtonStates()
        {
            // Process is enabled while some row is waiting, and Clear Processed while some row is
            // done. Both use DataTable filter expressions over the Processed column.
            barButtonItemProcess.Enabled = requestsTable.Select("Processed = False").Length != 0;
            barButtonItemClear.Enabled = requestsTable.Select("Processed = True").Length != 0;
            // The grid builds its columns from the bound table, and they may not exist yet; in
            // that case only the buttons are updated.
            if (gridViewRequests.Columns["Title"] != null)
            {
                gridViewRequests.Columns["Title"].Visible = ShowTransactionInformation;
                gridViewRequests.Columns["Username"].Visible = ShowTransactionInformation;
            }
        }

        /// <summary>
        /// Takes in the request with this number (or, where SearchItemNumber is set, item number):
        /// checks it, and processes it when AutoProcessSelected. Returns false when it was refused.
        /// </summary>
        public bool AddItem(string number)
        {
            // A null or blank number is refused without a message.
            number = (number ?? string.Empty).Trim();
            if (number.Length == 0)
                return false;

            // A return value of 0 means FindTransactionNumber found no match.
            int transactionNumber = FindTransactionNumber(number);
            if (transactionNumber == 0)
            {
                XtraMessageBox.Show(this, string.Format("No request was found for '{0}'.", number), formTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A request already in the list is refused silently, so scanning it twice adds no
            // second row.
            if (requestsTable.Select("TransactionNumber = " + transactionNumber).Length != 0)
                return false;

            Transaction transaction = new Transaction(transactionNumber);
            // The derived form may refuse here, possibly after asking the user; in that case no
            // row is added.
            if (!ValidateRequestForProcess(transaction))
                return false;

            DataRow row = requestsTable.NewRow();
            row["TransactionNumber"] = transaction.TransactionNumber;
            // When LoanTitle is empty, PhotoJournalTitle is shown instead.
            row["Title"] = string.IsNullOrEmpty(transaction.LoanTitle) ? transaction.PhotoJournalTitle : transaction.LoanTitle;
            row["Username"] = transaction.Username;
            // The status before processing is shown until Process replaces it.
            row["TransactionStatus"] = transaction.TransactionStatus;
            row["Processed"] = false;
            row["Queued"] = false;
            requestsTable.Rows.Add(row);

            // With AutoProcessSelected off, the row just waits and the call reports success. With
            // it on, the result is ProcessRow's, and a failed row stays unprocessed so the Process
            // button can run it again.
            bool done = !AutoProcessSelected || ProcessRow(row, transaction);
            UpdateButtonStates();
            return done;
        }

        /// <summary>Processes the requests taken in but not processed yet.</summary>
        public void ProcessPendingItems()
        {
            // Select returns a fresh array, and each row gets a new Transaction built from its
            // stored number. A row that fails keeps Processed false, and the loop goes on with the
            // next row.
            foreach (DataRow row in requestsTable.Select("Processed = False"))
            {
                ProcessRow(row, new Transaction((int)row["TransactionNumber"]));
            }
            UpdateButtonStates();
        }

        /// <summary>Removes the processed requests from the list.</summary>
        protected void ClearProcessedItems()
        {
            // Rows can be removed inside the loop because Select returned an array, not a live
            // view of the table.
            foreach (DataRow row in requestsTable.Select("Processed = True"))
            {
                requestsTable.Rows.Remove(row);
            }
            UpdateButtonStates();
        }

        /// <summary>
        /// The row is marked processed, and taken out of the search panel, only when Process
        /// returns normally. Any exception leaves the row as it was, is logged and shown, and makes
        /// this method return false.
        /// </summary>
        private bool ProcessRow(DataRow row, Transaction transaction)
        {
            try
            {
                row["TransactionStatus"] = Process(transaction);
                row["Processed"] = true;
                searchResults.RemoveSearchResult(transaction.TransactionNumber);
                return true;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Error processing transaction {0}.", transaction.TransactionNumber), ex);
                XtraMessageBox.Show(this, string.Format("Transaction {0} could not be processed ({1}).", transaction.TransactionNumber, ex.Message), formTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private int FindTransactionNumber(string number)
        {
            // The number is matched as text against the transaction number cast to NVARCHAR(20),
            // which is wide enough for any int; with SearchItemNumber set, it may also match
            // ItemNumber. For example, '4521' finds transaction 4521, or a request whose
            // ItemNumber is '4521'. ExecuteScalar takes the first column of the first row, so when
            // several rows match, only one number comes back.
            string sql = "SELECT TransactionNumber FROM Transactions WHERE CAST(TransactionNumber AS NVARCHAR(20)) = @Number";
            if (SearchItemNumber)
                sql += " OR ItemNumber = @Number";
            using (SqlConnection connection = RalbeTec.Configuration.Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // The text is passed as a parameter, so it never becomes part of the SQL.
                command.Parameters.Add("@Number", SqlDbType.NVarChar).Value = number;
                connection.Open();
                object result = command.ExecuteScalar();
                // null means no row came back, and DBNull means the row's value is null; both
                // become 0.
                return result == null || result == DBNull.Value ? 0 : Convert.ToInt32(result);
            }
        }

        private void Search(string[] statuses)
        {
            string text = textEditNumber.Text.Trim();
            int number;
            searchResults.HideResultsView();
            // Whole-number text searches by number and anything else by user information, so
            // '1234' sets SearchNumber and 'smith' sets SearchUserInformation. Each call sets only
            // one of the two.
            if (int.TryParse(text, out number))
                searchResults.SearchNumber = text;
            else
                searchResults.SearchUserInformation = text;
            // The null passed by Search All lifts the status limit.
            searchResults.ValidStatuses = statuses;
            searchResults.SearchProcessType = SearchProcessType;
            searchResults.PerformSearch();
            searchResults.Visible = true;
        }

        private void searchResults_TransactionSelected(object sender, TransactionSelectedEventArgs e)
        {
            // A picked result goes through the same AddItem checks as a typed number.
            AddItem(Convert.ToString(e.TransactionRow["TransactionNumber"]));
        }

        private void textEditNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Setting Handled keeps the Enter key from reaching the editor. The box is cleared
                // whether AddItem accepted the number or not.
                e.Handled = true;
                AddItem(textEditNumber.Text);
                textEditNumber.Text = string.Empty;
            }
        }
    }
}
