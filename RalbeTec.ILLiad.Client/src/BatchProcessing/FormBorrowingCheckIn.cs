/*
 * Runs batch check-in of borrowed items returned by customers, and prints return documents for the
 * batch. ValidateRequestForProcess screens a transaction by process type, status and piece count,
 * asking the user to confirm doubtful cases. Process reloads the transaction through a unit of
 * work, lets the circulation service change it, saves it, raises a scripting event and returns the
 * resulting status. The inherited requestsTable holds the batch rows: Print is enabled only while
 * some row is not queued. The Print handler queries those rows, prints article and loan documents
 * separately under one print session, adds them to the print queue and then clears processed
 * items.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Processes.Circulation;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Events;
using RalbeTec.Scripting.LuaApi;
using log4net;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Text;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    /// <summary>
    /// Check-in form for borrowing requests. It configures the inherited batch form with a title,
    /// the CheckIn circulation type and a status list, and adds a Returns ribbon group holding a
    /// Print button.
    /// </summary>
    public class FormBorrowingCheckIn : FormBatchProcessingBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintReturns;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReturns;

        /// <summary>
        /// Logger keyed by this class; the print handler sends every exception it catches here.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormBorrowingCheckIn()
        {
            InitializeComponent();

            this.formTitle = "Check Item In";
            this.CirculationType = CirculationType.CheckIn;
            // The last entry formats to the literal text "Renewed by Customer %".
            this.ValidStatuses = new string[] { "Checked Out to Customer", "In Transit from Customer", "Loans Recalled from Patrons", "Renewal Requested", string.Format("Renewed by Customer {0}", "%") };
        }

        protected override void UpdateButtonStates()
        {
            base.UpdateButtonStates();

            // Uses the same "Queued = False" filter as the print handler, so the button is on only
            // when that handler has rows to work with; for example, three rows that are all queued
            // disable it.
            this.barButtonPrintReturns.Enabled = this.requestsTable.Select("Queued = False").Length != 0;
        }

        protected override bool ValidateStatus(string status)
        {
            if (string.IsNullOrEmpty(status))
            {
                return false;
            }

            // Any status beginning with "Checked Out" passes, whatever its case, so "checked out
            // to customer" qualifies; the other two must match in full, ignoring case. A status
            // that fails here makes ValidateRequestForProcess ask for confirmation rather than
            // refuse.
            return status.StartsWith("Checked Out", StringComparison.OrdinalIgnoreCase) || status.Equals("In Transit from Customer", StringComparison.OrdinalIgnoreCase) || status.Equals("Loans Recalled from Patrons", StringComparison.OrdinalIgnoreCase);
        }

        protected override bool ValidateRequestForProcess(Transaction transaction)
        {
            // A transaction with no process type is let through; only a known type other than
            // Borrowing is refused outright.
            if (transaction.ProcessType.HasValue &&
                transaction.ProcessType != ProcessType.Borrowing)
            {
                XtraMessageBox.Show(this, "This is not a borrowing request.", "Check In Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // An unexpected status is not fatal: the user may confirm, and No is the default
            // button, so pressing Enter cancels.
            if (!this.ValidateStatus(transaction.TransactionStatus))
            {
                DialogResult diagResult = XtraMessageBox.Show(this,
                                                              string.Format("Status is currently '{0}'.  Are you sure you want to check in the item?", transaction.TransactionStatus),
                                                              "Confirm Check In",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning,
                                                              MessageBoxDefaultButton.Button2);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
            }

            // For example, Pieces = 3 shows "There were 3 pieces associated with this transaction
            // number", and No, the default, rejects the request.
            if (transaction.Pieces > 1)
            {
                DialogResult diagMsgResult = XtraMessageBox.Show(this,
                                                                 string.Format("There were {0} pieces associated with this transaction number.  Do you want to continue?", transaction.Pieces),
                                                                 "Multiple Pieces",
                                                                 MessageBoxButtons.YesNo,
                                                                 MessageBoxIcon.Information,
                                                                 MessageBoxDefaultButton.Button2);

                if (diagMsgResult == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        protected override string Process(Transaction transaction)
        {
            // The cursor is saved so that the finally block restores it even when the service or
            // the update throws.
            var currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var unitFactory = TypeResolver.Resolve<IUnitOfWork>();
                var circulationService = new CirculationService(unitFactory, this.CirculationType, GlobalSettings.StaffUser.Username);

                // The transaction is loaded again by number instead of using the passed object,
                // and the service changes this loaded object before it is written back.
                var transactionObj = unitFactory.Transactions.SingleOrDefault(transaction.TransactionNumber);
                circulationService.Process(transactionObj);
                unitFactory.Transactions.Update(transactionObj);

                // Trigger the scripting event.
                LuaApi.TriggerSystemEvent("BorrowingRequestCheckedInFromCustomer", ScriptingData.GetScriptingRequestDataObjects(transaction.TransactionNumber), new TransactionProcessedEventArgs(transaction.TransactionNumber, transaction.RequestType));

                // The status is read after processing, so the caller gets the status the
                // circulation service set, not the one scanned.
                return transactionObj.TransactionStatus;
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        private void FormBorrowingCheckIn_Load(object sender, EventArgs e)
        {

        }

        private void barButtonPrintReturns_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Does nothing when the table is missing or empty, or when every row is already
                // queued.
                if (requestsTable != null && requestsTable.Rows.Count > 0)
                {
                    DataRow[] rows = requestsTable.Select("Queued = False");
                    if (rows.Length == 0)
                        return;

                    StringBuilder sql = new StringBuilder();

                    const string prefix = "BorrowingPrintReturnsDocs";

                    // PrintQueryHelper supplies the column list for these tables for borrowing. It
                    // is placed after the two COALESCE columns, which prefer the transaction's
                    // delivery method and web value over the user's.
                    string columns = PrintQueryHelper.BuildColumnString(new string[] { "Transactions", "ShippingAddresses", "LenderAddresses", "Users", "LocalInfo", "Billing", "UserAccounts", "Citation" }, ProcessType.Borrowing);

                    // Only transactions at "Awaiting Return Label Printing" come back. The two
                    // subqueries fetch the newest note on the transaction and the newest note for
                    // the lending library's address. The loop below completes the open IN list.
                    sql.AppendFormat(@"SELECT COALESCE(Transactions.DeliveryMethod, Users.DeliveryMethod) as DeliveryMethod, COALESCE(Transactions.Web, Users.Web) as Web, {0}, 
                                          (SELECT TOP 1 Note FROM Notes WHERE TransactionNumber = Transactions.TransactionNumber ORDER BY NoteDate DESC) AS Notes,
                                          (SELECT TOP 1 Note FROM LibraryNotes WHERE Symbol = Transactions.LendingLibrary AND AddressNumber = Transactions.LenderAddressNumber ORDER BY NoteDate DESC) AS LastLibraryNote 
                                          FROM Transactions
                                          INNER JOIN Users ON Transactions.Username = Users.Username
                                          LEFT JOIN ShippingAddresses ON Transactions.TransactionNumber = ShippingAddresses.TransactionNumber                                          
                                          LEFT JOIN LenderAddresses ON (LenderAddresses.LenderString = Transactions.LendingLibrary AND LenderAddresses.AddressNumber = Transactions.LenderAddressNumber)                                          
                                          LEFT JOIN LocalInfo ON Users.NVTGC = LocalInfo.NVTGC
                                          LEFT JOIN Billing ON Transactions.TransactionNumber = Billing.TransactionNumber
                                          LEFT JOIN UserAccounts ON Transactions.InternalAcctNo = UserAccounts.InternalNo
                                          LEFT JOIN Citation ON Transactions.TransactionNumber = Citation.TransactionNumber
                                          WHERE Transactions.RequestType = @RequestType AND Transactions.TransactionStatus = N'Awaiting Return Label Printing' AND Transactions.TransactionNumber IN (", columns);

                    // Builds a comma-separated list of transaction numbers, each passed through
                    // Convert.ToInt32 first; for rows 101 and 102 the clause ends "IN (101, 102)".
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (i > 0)
                        {
                            sql.Append(", ");
                        }

                        sql.Append(Convert.ToInt32(rows[i]["TransactionNumber"]).ToString());
                    }

                    sql.Append(")");

                    DataTable tblArticle = new DataTable();
                    DataTable tblLoan = new DataTable();
                    DataTable masterTbl = new DataTable();

                    using (SqlConnection conn = Configuration.Settings.CreateConnection())
                    {
                        conn.Open();

                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = sql.ToString();

                            // One command and one adapter serve both fills: only the parameter
                            // value changes, so the same query yields an Article table and a Loan
                            // table.
                            cmd.Parameters.Add("@RequestType", SqlDbType.NVarChar);
                            var adapter = new SqlDataAdapter(cmd);

                            cmd.Parameters["@RequestType"].Value = "Article";
                            adapter.Fill(tblArticle);

                            cmd.Parameters["@RequestType"].Value = "Loan";
                            adapter.Fill(tblLoan);

                            // Both tables print under one session. Loans pass "Request Finished"
                            // to MoveAndPrint while articles pass an empty string, and the session
                            // total is the sum, for example 2 articles + 3 loans = 5.
                            int printSessionID = Printing.AddPrintSession("Borrowing Returns", ProcessType.Borrowing);

                            Printing.MoveAndPrint(printSessionID, tblArticle, string.Empty);
                            Printing.MoveAndPrint(printSessionID, tblLoan, "Request Finished");
                            Printing.UpdatePrintTotal(printSessionID, tblArticle.Rows.Count + tblLoan.Rows.Count);

                            Printing.CreateMultiplePieceRecords(tblArticle);
                            Printing.CreateMultiplePieceRecords(tblLoan);

                            // all transactions, for queue
                            masterTbl.Merge(tblArticle);
                            masterTbl.Merge(tblLoan);

                            // On a shared server the settings are read for the current site,
                            // otherwise globally. They supply the template names read below as
                            // prefix plus request type, such as
                            // "BorrowingPrintReturnsDocsArticle".
                            Customization customizationsKey;
                            if (Settings.IsSharedServer)
                            {
                                customizationsKey = Customization.Create(Settings.Site);
                            }
                            else
                            {
                                customizationsKey = Customization.Create();
                            }

                            // Add to print queue
                            Printing.FillPrintQueue(masterTbl, @"Returns.xlsx");

                            // Article returns
                            try
                            {
                                // Article and loan printing each have their own try, so a bad
                                // template or missing file for articles still lets the loan
                                // documents print.
                                Printing.Print(tblArticle, @"ReturnsP.xlsx", customizationsKey.ReadString(prefix + "Article"));
                            }
                            catch (Exceptions.PrintException exception)
                            {
                                Printing.ShowInvalidTemplateErrors(exception);
                            }
                            catch (System.IO.FileNotFoundException fileNotFoundException)
                            {
                                XtraMessageBox.Show(this, string.Format("There was an error while printing.{0}Error: {1}", Environment.NewLine, fileNotFoundException.Message), "Print Error");
                            }

                            // Loan return
                            try
                            {
                                Printing.Print(tblLoan, @"ReturnsL.xlsx", customizationsKey.ReadString(prefix + "Loan"));
                            }
                            catch (Exceptions.PrintException exception)
                            {
                                Printing.ShowInvalidTemplateErrors(exception);
                            }
                            catch (System.IO.FileNotFoundException fileNotFoundException)
                            {
                                XtraMessageBox.Show(this, string.Format("There was an error while printing.{0}Error: {1}", Environment.NewLine, fileNotFoundException.Message), "Print Error");
                            }
                        }
                    }

                    // Clear processed items
                    ClearProcessedItems();
                }
            }
            catch (Exception ex)
            {
                // Any other failure, including database errors, is only logged and the user sees
                // no message; ClearProcessedItems is skipped when the failure comes before it.
                log.Error(ex);
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Code

        /// <summary>
        /// Adds the Print button (Id 11, below MaxItemId 12) to a Returns group on the ribbon page
        /// and wires its click handler. It also sets the search filter caption, the tooltip and the
        /// Borrowing process type that the base form's search uses.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBorrowingCheckIn));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ribbonPageGroupReturns = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonPrintReturns = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlBatchProcessing
            // 
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Id = 0;
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Name = "";
            this.ribbonControlBatchProcessing.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonPrintReturns});
            this.ribbonControlBatchProcessing.MaxItemId = 12;
            this.ribbonControlBatchProcessing.Size = new System.Drawing.Size(782, 142);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupReturns});
            this.ribbonPage.Text = null;
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.Visible = true;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 500);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(836, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ribbonPageGroupReturns
            // 
            this.ribbonPageGroupReturns.ItemLinks.Add(this.barButtonPrintReturns);
            this.ribbonPageGroupReturns.Name = "ribbonPageGroupReturns";
            this.ribbonPageGroupReturns.ShowCaptionButton = false;
            this.ribbonPageGroupReturns.Text = "Returns";
            // 
            // barButtonPrintReturns
            // 
            this.barButtonPrintReturns.Caption = "Print";
            this.barButtonPrintReturns.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonPrintReturns.Id = 11;
            this.barButtonPrintReturns.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonPrintReturns.Name = "barButtonPrintReturns";
            this.barButtonPrintReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintReturns_ItemClick);
            // 
            // FormBorrowingCheckIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(782, 400);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBorrowingCheckIn";
            this.SearchFilterCaption = "Checked Out";
            toolTipTitleItem1.Text = "Checked Out";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit search results to requests at Checked Out to Customer, In Transit from Customer, Renewal Requested, or Renewed by Customer statuses.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SearchFilterToolTip = superToolTip1;
            this.SearchGroupVisible = true;
            this.SearchProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.ShowTransactionInformation = true;
            this.Text = "FormBorrowingCheckIn";
            this.Load += new System.EventHandler(this.FormBorrowingCheckIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
