using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.Copyright.CCC;
using RalbeTec.ILLiad.Copyright.CopyrightClearanceCenter;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using log4net;
using RalbeTec.ILLiad.Client.Utility;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Fee totals are read from the grid footer's Sum summary of TotalFees. Values written with
    /// SetRowCellValue therefore change both the bound table and the totals the status messages
    /// report.
    /// </summary>
    public class FormCopyrightOrder : XtraForm
    {
        private enum WorkerType
        {
            Price,
            Order
        }

        private const string copyrightReportQuery = @"SELECT DISTINCT t.TransactionNumber, t.PhotoJournalTitle, t.ISSN, t.Pages,
                                                t.PhotoJournalYear, t.PhotoJournalInclusivePages, 1 AS NoOfCopies, t.BaseFee AS TotalFees,
                                                t.CCCNumber 
                                                FROM Transactions t
                                                INNER JOIN Users u on t.Username = u.Username 
                                                LEFT JOIN CopyrightSessions cs on t.TransactionNumber = cs.TransactionNumber
                                                WHERE
                                                t.PhotoJournalTitle <> N'' 
                                                AND ((t.TransactionStatus = N'Request Finished') OR (t.TransactionStatus = N'Delivered to Web')) 
                                                AND ISNULL(CopyrightAlreadyPaid,N'No') != N'Yes'
                                                AND t.ProcessType = @ProcessType 
                                                AND t.CreationDate >= @BeginDate 
                                                AND t.CreationDate < @EndDate  
                                                AND ISNULL(t.CCCNumber, N'') <> N''
                                                AND CCCOrder = N'Yes'
                                                GROUP BY
                                                t.TransactionNumber, t.PhotoJournalTitle, t.ISSN, t.PhotoJournalYear, 
                                                t.PhotoJournalInclusivePages, t.BaseFee, t.CCCNumber, t.Pages 
                                                HAVING
                                                Count(cs.OrderDetail) = 0 
                                                ORDER BY
                                                t.TransactionNumber";

        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Member Variables

        private DataTable pendingTransactions;
        /// <summary>
        /// Set once a refresh has started without throwing. Submit reads it to decide whether to
        /// warn that the fees were never refreshed.
        /// </summary>
        private bool feesRefreshed;
        /// <summary>
        /// Processor of the most recent run. It is replaced when the form loads and on each refresh
        /// and submit, and Stop cancels through whichever instance is current.
        /// </summary>
        private RalbeTec.ILLiad.Copyright.CopyrightClearanceCenter.CopyrightOrderProcessor cop;
        private string accessKey = string.Empty;
        private string accessSecret = String.Empty;
        /// <summary>
        /// Baseline for the refresh result message. It is taken from the footer total after each
        /// load and after each refresh that ends without error.
        /// </summary>
        private decimal originalTotal;
        private ProcessType processType;

        /// <summary>
        /// Read-only, because the process type is fixed by the constructor and bound into every
        /// load query.
        /// </summary>
        public ProcessType ProcessType
        {
            get { return processType; }
        }

        #endregion

        #region Initialization

        public FormCopyrightOrder(ProcessType processType)
        {
            InitializeComponent();
            FormUtility.DisableRibbonAnimations(ribbon);

            this.processType = processType;
            switch (processType)
            {
                case ProcessType.Borrowing:
                    Text = "Borrowing Copyright Report";
                    break;
                case ProcessType.DocumentDelivery:
                    Text = "Document Delivery Copyright Report";
                    break;
                case ProcessType.Lending:
                    throw new ArgumentException("Lending is not a valid process type for Copyright Orders",
                        "processType");
            }
        }

        private void FormCopyrightOrder_Shown(object sender, EventArgs e)
        {
            DateTime beginDate;
            DateTime endDate;
            // On the first of January, the year-to-yesterday range would end before it begins, so
            // the whole previous year is shown instead.
            if (DateTime.Now.Month == 1 && DateTime.Now.Day == 1)
            {
                beginDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
                // The load handler adds one day to this end date, so the query stops at midnight
                // on the first of the current year and every request of the previous year is
                // included.
                endDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            }
            else
            {
                beginDate = new DateTime(DateTime.Now.Year, 1, 1);
                // Otherwise the range runs from the first of this year through yesterday, so
                // today's requests, which may still change, are left out.
                endDate = DateTime.Today.Subtract(new TimeSpan(1, 0, 0, 0));
            }
            log.InfoFormat("Setting default date range to {0} - {1}", beginDate, endDate);

            // The date editors disallow null input, so the load handler can cast these EditValue
            // objects straight back to DateTime.
            barEditCopyrightBeginDate.EditValue = beginDate;
            barEditCopyrightEndDate.EditValue = endDate;
        }

        #endregion

        #region Button Events
        /// <summary>
        /// Runs synchronously on the UI thread: it queries, rebinds the grid, updates button state
        /// and records the footer total. It also hides the order column again, because the fresh
        /// table has no order results yet.
        /// </summary>
        private void barButtonItemLoadCopyright_ItemClick(object sender, ItemClickEventArgs e)
        {
            labelCopyrightStatus.Text = "Loading...";
            gridColumnOrderNumber.Visible = false;

            using (SqlConnection conn = Settings.CreateConnection(true))
            {
                using (SqlCommand cmd = new SqlCommand(copyrightReportQuery, conn))
                {
                    // If the begin date is later than the end date, the half-open range is empty
                    // and the grid shows no rows.
                    DateTime beginDate = (DateTime)barEditCopyrightBeginDate.EditValue;
                    // One day is added because the query uses CreationDate < @EndDate, so the
                    // whole chosen end day is included. An end date of the 10th becomes midnight
                    // of the 11th, which still matches requests created late on the 10th.
                    DateTime endDate = ((DateTime)barEditCopyrightEndDate.EditValue).AddDays(1);

                    // The process type is passed as its converter text so it compares against the
                    // text stored in ProcessType.
                    cmd.Parameters.Add("@ProcessType",
                        System.ComponentModel.TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType));
                    cmd.Parameters.Add("@BeginDate", SqlDbType.DateTime).Value = beginDate;
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = endDate;

                    // Fill opens the connection if it is closed and leaves it as it found it. The
                    // first result set lands in Tables[0].
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);
                    ds.Tables[0].Columns.Add("CopyrightOrder");
                    ds.Tables[0].Columns.Add("CopyrightOrderSubmitted", typeof(bool));
                    pendingTransactions = ds.Tables[0];
                    gridControlPendingCopyright.DataSource = pendingTransactions;
                }
            }

            // With zero rows, both Refresh Fees and Submit stay disabled, so no run can start on
            // an empty table.
            barButtonItemRefreshFees.Enabled = gridViewPendingCopyright.RowCount > 0;
            barButtonItemSubmitCopyrightOrder.Enabled = gridViewPendingCopyright.RowCount > 0;

            // This is the footer Sum of TotalFees. The refresh-complete handler compares against
            // it to report whether fees rose or fell.
            originalTotal = (decimal)gridColumnTotalFees.SummaryItem.SummaryValue;

            labelCopyrightStatus.Text = "";
        }

        /// <summary>
        /// Locks the controls before starting. If starting the refresh throws synchronously, the
        /// controls are unlocked again and the exception is rethrown. Otherwise
        /// ProcessRefreshFeesCompletedResponse unlocks them when the run ends.
        /// </summary>
        private void barButtonItemRefreshFees_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleWorkingItems(false);

            try
            {
                RefreshFees();
                feesRefreshed = true;
            }
            catch
            {
                ToggleWorkingItems(true);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// While work is running, the dates and Load are locked so pendingTransactions is not
        /// replaced under a running refresh or submit. Stop and the progress bar are shown only
        /// during that time.
        /// </summary>
        private void ToggleWorkingItems(bool enabled)
        {
            barEditCopyrightBeginDate.Enabled = enabled;
            barEditCopyrightEndDate.Enabled = enabled;
            barButtonItemLoadCopyright.Enabled = enabled;
            if (enabled)
            {
                barButtonItemStop.Visibility = BarItemVisibility.Never;
                barEditProgress.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barButtonItemStop.Visibility = BarItemVisibility.Always;
                barEditProgress.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Builds a new processor for every refresh, so the handlers attached here belong only to
        /// this run. pendingTransactions is passed as both arguments, and it is the same object
        /// that Stop passes to CancelAsync.
        /// </summary>
        private void RefreshFees()
        {
            labelCopyrightStatus.Text = "Refreshing Fees...";
            barButtonItemStop.Visibility = BarItemVisibility.Always;
            cop = GetCopyrightOrderProcessor();
            cop.StaffUsername = Settings.StaffUsername;
            cop.RefreshFeesAsync(pendingTransactions, pendingTransactions);
            cop.RefreshFeesProgressChanged += ProcessResponse;
            cop.RefreshFeesCompleted += ProcessRefreshFeesCompletedResponse;
            // The progress maximum is twice the number of rows currently shown in the grid.
            repositoryItemProgressBar.Maximum = gridViewPendingCopyright.RowCount * 2;
            // The progress bar restarts at zero for each run.
            barEditProgress.EditValue = 0;
        }

        /// <summary>
        /// Each call builds a new processor with the XMLOrders product and both gateway URLs from
        /// application settings, and the two branches differ only in mode. The credentials are read
        /// on every call, so a changed customization takes effect on the next refresh or submit
        /// without reopening the form.
        /// </summary>
        private CopyrightOrderProcessor GetCopyrightOrderProcessor()
        {
            // On a shared server the credentials are read from the current site's customization
            // rather than the default one.
            Customization customization = Settings.IsSharedServer ? Customization.Create(Settings.Site) : Customization.Create();

            CopyrightProduct ccProduct = CopyrightProduct.XMLOrders;
            CopyrightOrderProcessor cop;
            // The comparison ignores case, so any casing of DEMO selects test mode. Every other
            // value, including an unexpected one, selects production.
            if( Properties.Settings.Default.CccEnvironment.Equals("DEMO", StringComparison.OrdinalIgnoreCase))
            {
                cop = new CopyrightOrderProcessor(
                                    ccProduct,
                                    CopyrightMode.Test,
                                    Properties.Settings.Default.CccCatalogGatewayUrl,
                                    Properties.Settings.Default.CccTrsGatewayUrl,
                                    customization.ReadString("CCCUsername"),
                                    customization.ReadString("CCCPassword"));
            }
            else
            {
                cop = new CopyrightOrderProcessor(
                                     ccProduct,
                                     CopyrightMode.Production,
                                     Properties.Settings.Default.CccCatalogGatewayUrl,
                                     Properties.Settings.Default.CccTrsGatewayUrl,
                                     customization.ReadString("CCCUsername"),
                                     customization.ReadString("CCCPassword"));
            }

            return cop;
        }

        /// <summary>
        /// Creates a processor as soon as the form loads, so cop is set before any handler reads
        /// it.
        /// </summary>
        private void FormCopyrightOrder_Load(object sender, EventArgs e)
        {
            cop = GetCopyrightOrderProcessor();
        }

        /// <summary>
        /// Handles one refresh progress step. It moves the progress bar to the reported percentage
        /// and writes the new fee into the grid row with the same transaction number. Writing
        /// through the grid changes the bound pendingTransactions row and the footer sum. For
        /// example, a row at 12.50 refreshed to 15.00 raises the footer by 2.50, which the
        /// completion handler then reports against originalTotal.
        /// </summary>
        private void ProcessResponse(object sender, CopRefreshFeesProgressChangedEventArgs e)
        {
            barEditProgress.EditValue = e.ProgressPercentage;

            // LocateByValue searches from row handle 0 and returns the first row whose transaction
            // number equals the converted value.
            int rowHandle = gridViewPendingCopyright.LocateByValue(0, gridColumnTransactionNumber, Convert.ToInt32(e.Row["TransactionNumber"]));
            // Rows are found by transaction number because row handles follow the grid's sort, not
            // the table's order. A cell is written only when the fee really changed, so the footer
            // total moves only for real differences.
            if ((decimal)gridViewPendingCopyright.GetRowCellValue(rowHandle, gridColumnTotalFees) != e.Permission.Fee)
            {
                log.DebugFormat("Updating grid row for Transaction {0} from fee of {1} to {2}", Convert.ToInt32(e.Row["TransactionNumber"]), gridViewPendingCopyright.GetRowCellValue(rowHandle, gridColumnTotalFees), e.Permission.Fee);
                gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnTotalFees, e.Permission.Fee);
            }
        }

        /// <summary>
        /// Every table row with this transaction number gets the flag, so duplicates of one
        /// transaction never end up half-submitted. The number is put into the filter without
        /// quotes, so it is matched as a number.
        /// </summary>
        private void UpdateCopyrightOrderSubmitted(DataRow row, bool submitted)
        {
            DataRow[] rows = pendingTransactions.Select(string.Format("TransactionNumber = {0}", row["TransactionNumber"].ToString()));
            foreach (DataRow drow in rows)
            {
                drow["CopyrightOrderSubmitted"] = submitted;
            }
        }

        /// <summary>
        /// Handles one submit progress step, with three outcomes. An error marks the row
        /// unsubmitted and shows the error. AddToOrder marks the row submitted and shows the order.
        /// Any other right marks the row unsubmitted, shows the new right and zeroes the fee. The
        /// status text shows the reported percentage against the row count of the whole table.
        /// </summary>
        private void ProcessResponse(object sender, CopSubmitOrdersProgressChangedEventArgs e)
        {
            barEditProgress.EditValue = e.ProgressPercentage;
            labelCopyrightStatus.Text = string.Format("Completed {0} of {1} orders to the Copyright Clearance Center", e.ProgressPercentage, pendingTransactions.Rows.Count);
            // As in the refresh handler, the row is found by transaction number rather than by
            // position.
            int rowHandle = gridViewPendingCopyright.LocateByValue(0, gridColumnTransactionNumber, Convert.ToInt32(e.Row["TransactionNumber"]));

            if (!String.IsNullOrEmpty(e.Error))
            {
                // A failed row is marked unsubmitted so the next submit retries it. The error text
                // is shown in the order column of that row.
                UpdateCopyrightOrderSubmitted(e.Row, false);
                gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnOrderNumber, String.Format("Error: {0}", e.Error));
            }
            else
            {
                // Only AddToOrder counts as ordered. The order cell then shows the order header
                // and detail id, and the fee is taken from the order because it can differ from
                // the refreshed fee.
                if (e.OrderDetail.Right == RalbeTec.Copyright.CCC.Right.AddToOrder)
                {
                    UpdateCopyrightOrderSubmitted(e.Row, true);
                    // For example, order header 100 with detail id 7 is shown as "100 / 7".
                    gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnOrderNumber, string.Format("{0} / {1}", e.OrderDetail.AcademicRequest.OrderHeader, e.OrderDetail.Id));
                    if ((decimal)gridViewPendingCopyright.GetRowCellValue(rowHandle, gridColumnTotalFees) != e.OrderDetail.Fee)
                    {
                        gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnTotalFees, e.OrderDetail.Fee);
                    }
                }
                else
                {
                    // When the right changed, the row stays unsubmitted so a later submit can pick
                    // it up again. Its fee is zeroed so the footer total no longer counts it.
                    UpdateCopyrightOrderSubmitted(e.Row, false);
                    gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnOrderNumber, String.Format("Right changed to {0}", TypeDescriptor.GetConverter(typeof(Right)).ConvertToString(e.OrderDetail.Right)));
                    gridViewPendingCopyright.SetRowCellValue(rowHandle, gridColumnTotalFees, 0);
                }
            }

            // Re-reads the bound table, so the changed flags, cells and footer sum are redrawn
            // together.
            gridViewPendingCopyright.RefreshData();
        }

        /// <summary>
        /// Runs once when a submit run ends. It unlocks the controls, redraws the grid and reports
        /// the outcome. On error, Submit is enabled again so the remaining rows can be retried, and
        /// the filter in SubmitOrders skips rows already marked submitted.
        /// </summary>
        private void ProcessOrderCompletedResponse(object sender, CopCompletedEventArgs e)
        {
            ToggleWorkingItems(true);
            gridViewPendingCopyright.RefreshData();
            if (e.Error != null)
            {
                // Only the exact GatewayException type has its details listed. Subclasses and
                // other errors get the generic status text.
                if (e.Error.GetType() == typeof(GatewayException))
                {
                    GatewayException ge = (GatewayException)e.Error;
                    // A single gateway error fits in the status bar. Several are listed in a
                    // message box instead.
                    if (ge.Errors.Length == 1)
                    {
                        labelCopyrightStatus.Text = "Error: " + ge.Errors[0].Detail;
                    }
                    else
                    {
                        labelCopyrightStatus.Text = "Errors encountered submitting copyright orders";
                        StringBuilder errorMessage = new StringBuilder();
                        // The {0}{0} inserts two newlines, which leaves a blank line between the
                        // heading and the list of error details.
                        errorMessage.Append(String.Format("The following error occurred while submitting copyright orders:{0}{0}", Environment.NewLine));
                        foreach (Error error in ge.Errors)
                        {
                            errorMessage.Append(error.Detail + Environment.NewLine);
                        }
                        XtraMessageBox.Show(this, errorMessage.ToString(), "Errors encountered submitting copyright orders", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                else
                {
                    labelCopyrightStatus.Text = "Errors encountered submitting copyright orders";
                }

                // Refresh Fees is left as it was. Only Submit is re-enabled for a retry.
                barButtonItemSubmitCopyrightOrder.Enabled = true;
            }
            else
            {
                labelCopyrightStatus.Text = "Copyright Orders Submitted";
                // After a clean run, submit and refresh are both disabled because every listed row
                // has been handled. Loading again re-reads the list from the database.
                barButtonItemSubmitCopyrightOrder.Enabled = false;
                barButtonItemRefreshFees.Enabled = false;
            }

            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Handles errors the same way as the submit completion. On success it compares the new
        /// footer sum with originalTotal. For example, a loaded total of 40.00 that becomes 45.50
        /// after the refresh gives "Increased from 40.00 to 45.50", with both values formatted as
        /// currency by the "c" format for the current culture.
        /// </summary>
        private void ProcessRefreshFeesCompletedResponse(object sender, CopCompletedEventArgs e)
        {
            ToggleWorkingItems(true);
            gridViewPendingCopyright.RefreshData();
            if (e.Error != null)
            {
                if (e.Error.GetType() == typeof(GatewayException))
                {
                    GatewayException ge = (GatewayException)e.Error;
                    if (ge.Errors.Length == 1)
                    {
                        labelCopyrightStatus.Text = "Error: " + ge.Errors[0].Detail;
                    }
                    else
                    {
                        labelCopyrightStatus.Text = "Errors encountered submitting copyright orders";
                        StringBuilder errorMessage = new StringBuilder();
                        errorMessage.Append("The following error occurred while submitting copyright orders:" + Environment.NewLine + Environment.NewLine);
                        foreach (Error error in ge.Errors)
                        {
                            errorMessage.Append(error.Detail + Environment.NewLine);
                        }
                        XtraMessageBox.Show(this, errorMessage.ToString(), "Errors encountered submitting copyright orders", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                else
                {
                    labelCopyrightStatus.Text = "Errors encountered refreshing copyright fees";
                }
            }
            else
            {
                // The decimals are compared exactly, so even a one-cent change is reported as an
                // increase or a decrease.
                if (originalTotal == (decimal)gridColumnTotalFees.SummaryItem.SummaryValue)
                {
                    labelCopyrightStatus.Text = "Copyright Fees Refreshed - No Change";
                }
                else if (originalTotal < (decimal)gridColumnTotalFees.SummaryItem.SummaryValue)
                {
                    labelCopyrightStatus.Text = string.Format("Copyright Fees Refreshed - Increased from {0} to {1}",
                        originalTotal.ToString("c"), ((decimal)gridColumnTotalFees.SummaryItem.SummaryValue).ToString("c"));
                }
                else
                {
                    labelCopyrightStatus.Text = string.Format("Copyright Fees Refreshed - Decreased from {0} to {1}",
                        originalTotal.ToString("c"), ((decimal)gridColumnTotalFees.SummaryItem.SummaryValue).ToString("c"));
                }

                // The refreshed total becomes the new baseline, so a second refresh reports change
                // relative to this one, not the first load.
                originalTotal = (decimal)gridColumnTotalFees.SummaryItem.SummaryValue;
            }

            Cursor = Cursors.Default;
        }

        private void ribbonStatusBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks up to two questions. The unrefreshed-fee warning defaults to No, and the final
        /// confirmation defaults to Yes. If the final confirmation is declined, nothing is sent and
        /// Submit stays disabled until a load or a run that ends in error enables it again.
        /// </summary>
        private void barButtonItemSubmitCopyrightOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a refresh, orders are placed at the fees last loaded from the database. The
            // default answer is No, so an accidental Enter cancels.
            if (!feesRefreshed)
            {
                if (XtraMessageBox.Show(this, String.Format("You have not refreshed the fees for these transactions.{0}Are you sure you wish to continue with the order?", Environment.NewLine), "Confirm Copyright Order Submission?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // Submit is disabled before the confirmation, so a second click cannot start another
            // run while the first is asked about or in progress.
            barButtonItemSubmitCopyrightOrder.Enabled = false;
            if (XtraMessageBox.Show(this, String.Format("This will connect to the Copyright Clearance Center and submit orders for the displayed items.{0}Are you sure you want to continue?", Environment.NewLine), "Confirm Copyright Order Submission", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                SubmitOrders();
            }
        }

        /// <summary>
        /// Builds a new processor and attaches the submit handlers before starting the run. It
        /// sends a filtered copy of the unsubmitted rows and passes pendingTransactions as the
        /// second argument, the same object Stop cancels with. The order column is shown so each
        /// row's result appears as progress arrives.
        /// </summary>
        private void SubmitOrders()
        {
            Cursor = Cursors.WaitCursor;
            ToggleWorkingItems(false);
            labelCopyrightStatus.Text = "Submitting Copyright Orders...";

            gridColumnOrderNumber.Visible = true;
        
            barButtonItemStop.Visibility = BarItemVisibility.Always;
            
            cop = GetCopyrightOrderProcessor();
            cop.SubmitOrdersProgressChanged += ProcessResponse;
            cop.SubmitOrdersCompleted += ProcessOrderCompletedResponse;

            DataView dataView = new DataView(pendingTransactions);
            // Only rows never ordered or marked as failed are sent, so a retry after an error does
            // not order the same transaction twice.
            dataView.RowFilter = "CopyrightOrderSubmitted is null OR CopyrightOrderSubmitted = false";

            // ToTable makes a separate copy, so the processor works on its own table while
            // progress updates go to pendingTransactions through the grid.
            using (DataTable filteredTransactions = dataView.ToTable())
            {
                log.DebugFormat("Original Pending Transactions: {0}. Filtered Transactions that have not been ordered: {1}.", pendingTransactions.Rows.Count, filteredTransactions.Rows.Count);
                cop.SubmitOrdersAsync(filteredTransactions, pendingTransactions);
                // The maximum is twice the number of rows sent, not the whole table. For example,
                // with 10 rows of which 3 are already submitted, 7 rows are sent and the maximum
                // is 14.
                repositoryItemProgressBar.Maximum = filteredTransactions.Rows.Count * 2;
            }
            barEditProgress.EditValue = 0;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unlocks the controls and sets the status right away, without waiting for a completion
        /// event.
        /// </summary>
        private void barButtonItemStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cancel call passes pendingTransactions as the task identifier.
            cop.CancelAsync(pendingTransactions);
            ToggleWorkingItems(true);
            labelCopyrightStatus.Text = "Processing cancelled.";
        }

        /// <summary>
        /// Opens the request for the focused row only when it is a data row, so group or other
        /// non-data rows are ignored. Any failure is logged and not shown to the user. Only a
        /// returned FormRequest gets the visibility handler.
        /// </summary>
        private void gridViewPendingCopyright_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gridViewPendingCopyright.IsDataRow(gridViewPendingCopyright.FocusedRowHandle))
                {
                    int transactionNumber = Convert.ToInt32(gridViewPendingCopyright.GetRowCellValue(gridViewPendingCopyright.FocusedRowHandle, "TransactionNumber"));
                    log.InfoFormat("Showing Request form for Transaction {0}", transactionNumber);
                    Form formRequest = FormUtility.OpenRequest(transactionNumber);
                    if (formRequest is FormRequest)
                    {
                        log.Debug("Attaching request form event handlers");
                        FormRequest request = (FormRequest)formRequest;
                        // The handler is removed before it is added, so reopening a request that
                        // is already open does not attach it twice and reload the list twice on
                        // close.
                        request.VisibleChanged -= formRequest_VisibleChanged;
                        request.VisibleChanged += formRequest_VisibleChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void formRequest_VisibleChanged(object sender, EventArgs e)
        {
            // The request form can close after this form is gone, so the handler must not touch a
            // disposed grid.
            if( this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Acts only when the sender is a live form that has just become hidden. Showing a form
            // also raises VisibleChanged, and that case falls through here.
            Form form = sender as Form;
            if (form != null && !form.IsDisposed && !form.Disposing && !form.Visible)
            {
                // It's a FormRequest and it just closed.
                if (form is FormRequest)
                {
                    // The focused row is read before reloading, because the reload replaces the
                    // data source and its rows.
                    DataRow row = gridViewPendingCopyright.GetFocusedDataRow();
                    if (row != null && !row.IsNull("TransactionNumber"))
                    {
                        var transactionNumber = Convert.ToInt32(row["TransactionNumber"]);
                        // The list is reloaded because the closed request may now be paid,
                        // finished or changed and should leave or update the list.
                        barButtonItemLoadCopyright.PerformClick();

                        if (gridViewPendingCopyright.RowCount >= 0)
                        {
                            // Row handles change after the reload, so the transaction is found
                            // again by number. If it has left the list, nothing is selected.
                            int newRowHandle = gridViewPendingCopyright.LocateByValue(0, gridColumnTransactionNumber, transactionNumber);
                            if (newRowHandle != GridControl.InvalidRowHandle)
                            {
                                // The selection is cleared first, so only the reloaded transaction
                                // ends up selected.
                                gridViewPendingCopyright.ClearSelection();
                                gridViewPendingCopyright.SelectRow(newRowHandle);
                                gridViewPendingCopyright.FocusedRowHandle = newRowHandle;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// components holds the non-control components created by the designer. The base Form
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the ribbon, with its date editors, Load, Refresh Fees, Submit, Stop and progress
        /// items, above the grid and the status label. Refresh Fees and Submit start disabled, and
        /// Stop and the progress bar start hidden, until the load handler and ToggleWorkingItems
        /// change them. The Total Fees column carries the Sum footer summary that originalTotal
        /// reads. CCC Number, Page Count and CCC Order start hidden, and CCC Order is shown during
        /// a submit.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipBeginDate = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemBeginDate = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipEndDate = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemEndDate = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipLoadCopyright = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemLoadCopyright = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipRefreshFees = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemRefreshFees = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipSubmitCopyrightOrder = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemSubmitCopyrightOrder = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipStop = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemStop = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditCopyrightBeginDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemBeginDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditCopyrightEndDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItemLoadCopyright = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefreshFees = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSubmitCopyrightOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barEditProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItemStop = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryCopyrightOrders = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCopyrightReport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupCopyrightOrders = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControlForm = new DevExpress.XtraEditors.PanelControl();
            this.panelStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelCopyrightStatus = new DevExpress.XtraEditors.LabelControl();
            this.gridControlPendingCopyright = new DevExpress.XtraGrid.GridControl();
            this.gridViewPendingCopyright = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJournalTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIssn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalFees = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBeginDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlForm)).BeginInit();
            this.panelControlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStatus)).BeginInit();
            this.panelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingCopyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingCopyright)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditCopyrightBeginDate,
            this.barEditCopyrightEndDate,
            this.barButtonItemLoadCopyright,
            this.barButtonItemRefreshFees,
            this.barButtonItemSubmitCopyrightOrder,
            this.barEditProgress,
            this.barButtonItemStop});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryCopyrightOrders});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBeginDate,
            this.repositoryItemEndDate,
            this.repositoryItemProgressBar});
            this.ribbon.Size = new System.Drawing.Size(974, 142);
            // 
            // barEditCopyrightBeginDate
            // 
            this.barEditCopyrightBeginDate.Caption = "Begin Date";
            this.barEditCopyrightBeginDate.Edit = this.repositoryItemBeginDate;
            this.barEditCopyrightBeginDate.Id = 0;
            this.barEditCopyrightBeginDate.Name = "barEditCopyrightBeginDate";
            toolTipTitleItemBeginDate.Text = "Begin Date";
            superToolTipBeginDate.Items.Add(toolTipTitleItemBeginDate);
            this.barEditCopyrightBeginDate.SuperTip = superToolTipBeginDate;
            this.barEditCopyrightBeginDate.Width = 150;
            // 
            // repositoryItemBeginDate
            // 
            this.repositoryItemBeginDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemBeginDate.AutoHeight = false;
            this.repositoryItemBeginDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemBeginDate.Name = "repositoryItemBeginDate";
            this.repositoryItemBeginDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditCopyrightEndDate
            // 
            this.barEditCopyrightEndDate.Caption = "End Date";
            this.barEditCopyrightEndDate.Edit = this.repositoryItemEndDate;
            this.barEditCopyrightEndDate.Id = 1;
            this.barEditCopyrightEndDate.Name = "barEditCopyrightEndDate";
            toolTipTitleItemEndDate.Text = "End Date";
            superToolTipEndDate.Items.Add(toolTipTitleItemEndDate);
            this.barEditCopyrightEndDate.SuperTip = superToolTipEndDate;
            this.barEditCopyrightEndDate.Width = 150;
            // 
            // repositoryItemEndDate
            // 
            this.repositoryItemEndDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemEndDate.AutoHeight = false;
            this.repositoryItemEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEndDate.Name = "repositoryItemEndDate";
            this.repositoryItemEndDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barButtonItemLoadCopyright
            // 
            this.barButtonItemLoadCopyright.Caption = "Load Copyright";
            this.barButtonItemLoadCopyright.Glyph = Properties.Resources.Open16;
            this.barButtonItemLoadCopyright.Id = 2;
            this.barButtonItemLoadCopyright.LargeGlyph = Properties.Resources.Open32;
            this.barButtonItemLoadCopyright.Name = "barButtonItemLoadCopyright";
            toolTipTitleItemLoadCopyright.Text = "Load Copyright";
            superToolTipLoadCopyright.Items.Add(toolTipTitleItemLoadCopyright);
            this.barButtonItemLoadCopyright.SuperTip = superToolTipLoadCopyright;
            this.barButtonItemLoadCopyright.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadCopyright_ItemClick);
            // 
            // barButtonItemRefreshFees
            // 
            this.barButtonItemRefreshFees.Caption = "Refresh Fees";
            this.barButtonItemRefreshFees.Enabled = false;
            this.barButtonItemRefreshFees.Glyph = Properties.Resources.Calc16;
            this.barButtonItemRefreshFees.Id = 3;
            this.barButtonItemRefreshFees.LargeGlyph = Properties.Resources.Calc32;
            this.barButtonItemRefreshFees.Name = "barButtonItemRefreshFees";
            toolTipTitleItemRefreshFees.Text = "Refresh Fees";
            superToolTipRefreshFees.Items.Add(toolTipTitleItemRefreshFees);
            this.barButtonItemRefreshFees.SuperTip = superToolTipRefreshFees;
            this.barButtonItemRefreshFees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefreshFees_ItemClick);
            // 
            // barButtonItemSubmitCopyrightOrder
            // 
            this.barButtonItemSubmitCopyrightOrder.Caption = "Submit Copyright Order";
            this.barButtonItemSubmitCopyrightOrder.Enabled = false;
            this.barButtonItemSubmitCopyrightOrder.Glyph = Properties.Resources.Cart16;
            this.barButtonItemSubmitCopyrightOrder.Id = 4;
            this.barButtonItemSubmitCopyrightOrder.LargeGlyph = Properties.Resources.Cart32;
            this.barButtonItemSubmitCopyrightOrder.Name = "barButtonItemSubmitCopyrightOrder";
            toolTipTitleItemSubmitCopyrightOrder.Text = "Submit Copyright Order";
            superToolTipSubmitCopyrightOrder.Items.Add(toolTipTitleItemSubmitCopyrightOrder);
            this.barButtonItemSubmitCopyrightOrder.SuperTip = superToolTipSubmitCopyrightOrder;
            this.barButtonItemSubmitCopyrightOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSubmitCopyrightOrder_ItemClick);
            // 
            // barEditProgress
            // 
            this.barEditProgress.Edit = this.repositoryItemProgressBar;
            this.barEditProgress.Id = 5;
            this.barEditProgress.Name = "barEditProgress";
            this.barEditProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditProgress.Width = 300;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            // 
            // barButtonItemStop
            // 
            this.barButtonItemStop.Caption = "Stop";
            this.barButtonItemStop.Glyph = Properties.Resources.Stop16;
            this.barButtonItemStop.Id = 6;
            this.barButtonItemStop.LargeGlyph = Properties.Resources.Stop32;
            this.barButtonItemStop.Name = "barButtonItemStop";
            this.barButtonItemStop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItemStop.Text = "Stop";
            superToolTipStop.Items.Add(toolTipTitleItemStop);
            this.barButtonItemStop.SuperTip = superToolTipStop;
            this.barButtonItemStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStop_ItemClick);
            // 
            // ribbonPageCategoryCopyrightOrders
            // 
            this.ribbonPageCategoryCopyrightOrders.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryCopyrightOrders.Name = "ribbonPageCategoryCopyrightOrders";
            this.ribbonPageCategoryCopyrightOrders.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageCopyrightReport});
            this.ribbonPageCategoryCopyrightOrders.Text = "Copyright Orders";
            // 
            // ribbonPageCopyrightReport
            // 
            this.ribbonPageCopyrightReport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCopyrightOrders});
            this.ribbonPageCopyrightReport.KeyTip = "C";
            this.ribbonPageCopyrightReport.Name = "ribbonPageCopyrightReport";
            this.ribbonPageCopyrightReport.Text = "Copyright Orders";
            // 
            // ribbonPageGroupCopyrightOrders
            // 
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barEditCopyrightBeginDate, "B");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barEditCopyrightEndDate, "E");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barButtonItemLoadCopyright, true, "L");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barButtonItemRefreshFees, "R");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barButtonItemSubmitCopyrightOrder, "SU");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barButtonItemStop, true, "ST");
            this.ribbonPageGroupCopyrightOrders.ItemLinks.Add(this.barEditProgress, "PB");
            this.ribbonPageGroupCopyrightOrders.KeyTip = "CO";
            this.ribbonPageGroupCopyrightOrders.Name = "ribbonPageGroupCopyrightOrders";
            this.ribbonPageGroupCopyrightOrders.ShowCaptionButton = false;
            this.ribbonPageGroupCopyrightOrders.Text = "Copyright Orders";
            // 
            // panelControlForm
            // 
            this.panelControlForm.Controls.Add(this.panelStatus);
            this.panelControlForm.Controls.Add(this.gridControlPendingCopyright);
            this.panelControlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlForm.Location = new System.Drawing.Point(0, 142);
            this.panelControlForm.Name = "panelControlForm";
            this.panelControlForm.Size = new System.Drawing.Size(974, 336);
            this.panelControlForm.TabIndex = 3;
            // 
            // panelStatus
            // 
            this.panelStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelStatus.Controls.Add(this.labelCopyrightStatus);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(2, 312);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(970, 22);
            this.panelStatus.TabIndex = 4;
            // 
            // labelCopyrightStatus
            // 
            this.labelCopyrightStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCopyrightStatus.Location = new System.Drawing.Point(5, 4);
            this.labelCopyrightStatus.Name = "labelCopyrightStatus";
            this.labelCopyrightStatus.Size = new System.Drawing.Size(0, 13);
            this.labelCopyrightStatus.TabIndex = 0;
            // 
            // gridControlPendingCopyright
            // 
            this.gridControlPendingCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlPendingCopyright.Location = new System.Drawing.Point(2, 0);
            this.gridControlPendingCopyright.MainView = this.gridViewPendingCopyright;
            this.gridControlPendingCopyright.Name = "gridControlPendingCopyright";
            this.gridControlPendingCopyright.Size = new System.Drawing.Size(970, 310);
            this.gridControlPendingCopyright.TabIndex = 3;
            this.gridControlPendingCopyright.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPendingCopyright});
            // 
            // gridViewPendingCopyright
            // 
            this.gridViewPendingCopyright.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCccNumber,
            this.gridColumnTransactionNumber,
            this.gridColumnJournalTitle,
            this.gridColumnIssn,
            this.gridColumnYear,
            this.gridColumnPages,
            this.gridColumnTotalFees,
            this.gridColumnPageCount,
            this.gridColumnOrderNumber});
            this.gridViewPendingCopyright.GridControl = this.gridControlPendingCopyright;
            this.gridViewPendingCopyright.Name = "gridViewPendingCopyright";
            this.gridViewPendingCopyright.OptionsBehavior.Editable = false;
            this.gridViewPendingCopyright.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPendingCopyright.OptionsView.ShowFooter = true;
            this.gridViewPendingCopyright.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridViewPendingCopyright.DoubleClick += new System.EventHandler(this.gridViewPendingCopyright_DoubleClick);
            // 
            // gridColumnCccNumber
            // 
            this.gridColumnCccNumber.Caption = "CCC Number";
            this.gridColumnCccNumber.FieldName = "CCCNumber";
            this.gridColumnCccNumber.Name = "gridColumnCccNumber";
            // 
            // gridColumnTransactionNumber
            // 
            this.gridColumnTransactionNumber.Caption = "TN";
            this.gridColumnTransactionNumber.FieldName = "TransactionNumber";
            this.gridColumnTransactionNumber.Name = "gridColumnTransactionNumber";
            this.gridColumnTransactionNumber.Visible = true;
            this.gridColumnTransactionNumber.VisibleIndex = 0;
            this.gridColumnTransactionNumber.Width = 43;
            // 
            // gridColumnJournalTitle
            // 
            this.gridColumnJournalTitle.Caption = "Journal Title";
            this.gridColumnJournalTitle.FieldName = "PhotoJournalTitle";
            this.gridColumnJournalTitle.Name = "gridColumnJournalTitle";
            this.gridColumnJournalTitle.Visible = true;
            this.gridColumnJournalTitle.VisibleIndex = 1;
            this.gridColumnJournalTitle.Width = 439;
            // 
            // gridColumnIssn
            // 
            this.gridColumnIssn.Caption = "ISSN";
            this.gridColumnIssn.FieldName = "ISSN";
            this.gridColumnIssn.Name = "gridColumnIssn";
            this.gridColumnIssn.Visible = true;
            this.gridColumnIssn.VisibleIndex = 2;
            this.gridColumnIssn.Width = 71;
            // 
            // gridColumnYear
            // 
            this.gridColumnYear.Caption = "Year";
            this.gridColumnYear.FieldName = "PhotoJournalYear";
            this.gridColumnYear.Name = "gridColumnYear";
            this.gridColumnYear.Visible = true;
            this.gridColumnYear.VisibleIndex = 3;
            this.gridColumnYear.Width = 78;
            // 
            // gridColumnPages
            // 
            this.gridColumnPages.Caption = "Pages";
            this.gridColumnPages.FieldName = "PhotoJournalInclusivePages";
            this.gridColumnPages.Name = "gridColumnPages";
            this.gridColumnPages.Visible = true;
            this.gridColumnPages.VisibleIndex = 4;
            this.gridColumnPages.Width = 78;
            // 
            // gridColumnTotalFees
            // 
            this.gridColumnTotalFees.Caption = "Total Fees";
            this.gridColumnTotalFees.DisplayFormat.FormatString = "c";
            this.gridColumnTotalFees.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalFees.FieldName = "TotalFees";
            this.gridColumnTotalFees.Name = "gridColumnTotalFees";
            this.gridColumnTotalFees.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalFees", "{0:c2}")});
            this.gridColumnTotalFees.Visible = true;
            this.gridColumnTotalFees.VisibleIndex = 5;
            this.gridColumnTotalFees.Width = 119;
            // 
            // gridColumnPageCount
            // 
            this.gridColumnPageCount.Caption = "Page Count";
            this.gridColumnPageCount.FieldName = "Pages";
            this.gridColumnPageCount.Name = "gridColumnPageCount";
            // 
            // gridColumnOrderNumber
            // 
            this.gridColumnOrderNumber.Caption = "CCC Order";
            this.gridColumnOrderNumber.FieldName = "CopyrightOrder";
            this.gridColumnOrderNumber.Name = "gridColumnOrderNumber";
            this.gridColumnOrderNumber.Width = 125;
            // 
            // FormCopyrightOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(974, 478);
            this.Controls.Add(this.panelControlForm);
            this.Controls.Add(this.ribbon);
            this.Name = "FormCopyrightOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copyright Report";
            this.Load += new System.EventHandler(this.FormCopyrightOrder_Load);
            this.Shown += new System.EventHandler(this.FormCopyrightOrder_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBeginDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlForm)).EndInit();
            this.panelControlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelStatus)).EndInit();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingCopyright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingCopyright)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCopyrightReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCopyrightOrders;
        private DevExpress.XtraBars.BarEditItem barEditCopyrightBeginDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemBeginDate;
        private DevExpress.XtraBars.BarEditItem barEditCopyrightEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemEndDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadCopyright;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefreshFees;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSubmitCopyrightOrder;
        private DevExpress.XtraBars.BarEditItem barEditProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStop;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryCopyrightOrders;
        private DevExpress.XtraEditors.PanelControl panelControlForm;
        private DevExpress.XtraEditors.PanelControl panelStatus;
        private DevExpress.XtraGrid.GridControl gridControlPendingCopyright;
        /// <summary>
        /// Row handles follow this view's sort and filter, which is why the handlers locate rows by
        /// transaction number.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPendingCopyright;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJournalTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIssn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPages;
        /// <summary>
        /// Its footer Sum summary is read as a decimal for originalTotal and for the comparison
        /// after a refresh.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalFees;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPageCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelCopyrightStatus;
    }
}
