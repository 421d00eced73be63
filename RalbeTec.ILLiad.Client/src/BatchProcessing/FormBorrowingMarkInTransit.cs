/*
 * Marks borrowing loans as in transit back from the patron. The constructor sets CirculationType
 * to InTransitReturned and uses the same search statuses as check-in. ValidateRequestForProcess
 * refuses non-borrowing requests and asks for confirmation on an unexpected status or on more than
 * one piece. Process re-reads the transaction and hands it to CirculationService with that
 * circulation type, saves the result with Update, and returns the status the service left on the
 * object.
 */
using System;
using System.Windows.Forms;
using log4net;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Processes.Circulation;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Scripting.LuaApi;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    /// <summary>
    /// Batch screen that marks borrowing loans as in transit back from the patron.
    /// </summary>
    public class FormBorrowingMarkInTransit : FormBatchProcessingBase
    {
        private System.ComponentModel.IContainer components;

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormBorrowingMarkInTransit()
        {
            // Designer values are set first; the assignments below then override or add to them.
            this.InitializeComponent();

            this.formTitle = "Mark In Transit from Customer";
            // Process passes this value into CirculationService, where it selects the circulation
            // action that is applied.
            this.CirculationType = CirculationType.InTransitReturned;
            // Same search statuses as check-in. Unlike check-in, "In Transit from Customer" fails
            // ValidateStatus, so marking one of those rows again asks for confirmation.
            this.ValidStatuses = new string[] { "Checked Out to Customer", "In Transit from Customer", "Loans Recalled from Patrons", "Renewal Requested", string.Format("Renewed by Customer {0}", "%") };
        }

        protected override bool ValidateStatus(string status)
        {
            // A null or empty status fails, so the user is asked to confirm rather than refused
            // outright.
            if (string.IsNullOrEmpty(status))
            {
                return false;
            }

            // Only "Checked Out..." statuses and recalled loans skip the confirmation prompt.
            // Renewal statuses found by the search still prompt.
            return status.StartsWith("Checked Out", StringComparison.OrdinalIgnoreCase) || status.Equals("Loans Recalled from Patrons", StringComparison.OrdinalIgnoreCase);
        }

        protected override bool ValidateRequestForProcess(Transaction transaction)
        {
            // A request with no ProcessType value passes this check and goes on to the status
            // check.
            if (transaction.ProcessType.HasValue &&
                transaction.ProcessType != ProcessType.Borrowing)
            {
                XtraMessageBox.Show(this, "This is not a borrowing request.", "Mark In Transit Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // For example, "Renewal Requested" fails ValidateStatus and prompts, while "Checked
            // Out to Customer" goes straight on.
            if (!this.ValidateStatus(transaction.TransactionStatus))
            {
                DialogResult diagResult = XtraMessageBox.Show(this,
                                                              string.Format("Status is currently '{0}'.  Are you sure you want to mark the item in transit from customer?", transaction.TransactionStatus),
                                                              "Confirm Mark In Transit",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning,
                                                              MessageBoxDefaultButton.Button2);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
            }

            // Pieces above one only prompts; all pieces are marked together.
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

        /// <summary>
        /// Uses the same circulation service pattern as check-in but raises no scripting event. The
        /// cursor is always restored in the finally block.
        /// </summary>
        protected override string Process(Transaction transaction)
        {
            // The cursor is saved here so the finally block can put it back.
            var currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var unitFactory = TypeResolver.Resolve<IUnitOfWork>();
                // The staff username is handed to the service along with the unit of work.
                var circulationService = new CirculationService(unitFactory, this.CirculationType, GlobalSettings.StaffUser.Username);

                var transactionObj = unitFactory.Transactions.SingleOrDefault(transaction.TransactionNumber);
                circulationService.Process(transactionObj);
                // Without this Update call, the change made by the service is not saved.
                unitFactory.Transactions.Update(transactionObj);

                // This is read from the object the service changed, so the grid shows the status
                // the service chose.
                return transactionObj.TransactionStatus;
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        #region Windows Form Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike check-out, the constructor does not override ShowTransactionInformation, so the
        /// true set here stays.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBorrowingMarkInTransit));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlBatchProcessing
            // 
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Id = 0;
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Name = "";
            this.ribbonControlBatchProcessing.Size = new System.Drawing.Size(782, 142);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Text = null;
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.Visible = true;
            // 
            // FormBorrowingMarkInTransit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(782, 400);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBorrowingMarkInTransit";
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
            this.Text = "FormBorrowingMarkInTransit";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
