/*
 * Sets up a batch-processing form for checking in returned lending items at "Item Shipped" status,
 * found by item number. Each transaction found goes through ValidateRequestForProcess, which may
 * reject it or ask the user to confirm. Accepted transactions go to LendingReturnProcess.Process,
 * and its returned string is handed back to the base form.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.Processes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    public class FormLendingReturns : FormBatchProcessingBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private IContainer components = null;

        public FormLendingReturns()
        {
            InitializeComponent();

            this.formTitle = "Lending Returns";

            this.SearchItemNumber = true;

            this.ValidStatuses = new string[] { "Item Shipped" };
        }

        /// <summary>
        /// The match ignores case, so "item shipped" passes; a null or empty status fails rather
        /// than throwing.
        /// </summary>
        protected override bool ValidateStatus(string status)
        {
            if (string.IsNullOrEmpty(status))
                return false;

            return status.Equals("Item Shipped", StringComparison.OrdinalIgnoreCase);
        }

        protected override bool ValidateRequestForProcess(Transaction transaction)
        {
            // A transaction with no process type set skips this check; only a known non-lending
            // type is refused outright, before any confirmation prompt.
            if (transaction.ProcessType.HasValue && transaction.ProcessType != ProcessType.Lending)
            {
                XtraMessageBox.Show(this, "This is not a lending request.", "Check In Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (ValidateStatus(transaction.TransactionStatus) == false)
            {
                // The default button is No, so pressing Enter leaves the transaction unprocessed.
                var result = XtraMessageBox.Show(this, string.Format("Status is currently '{0}'.  Are you sure you want to check in the item from the borrowing library?", transaction.TransactionStatus), "Confirm Check Out"
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                    return false;
            }

            // Two or more pieces bring up a prompt, which also defaults to No; one piece continues
            // without asking.
            if (transaction.Pieces > 1)
            {
                var result = XtraMessageBox.Show(this, string.Format("This request consisted of {0} pieces.  Do you want to continue?", transaction.Pieces), "Multiple Pieces"
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                    return false;
            }

            return true;
        }

        protected override string Process(Transaction transaction)
        {
            return LendingReturnProcess.Process(transaction);
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is null unless set elsewhere, so it is checked before being
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLendingReturns));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlBatchProcessing
            // 
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Name = "";
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Id = 0;
            this.ribbonControlBatchProcessing.Size = new System.Drawing.Size(748, 142);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Text = null;
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.Visible = true;
            // 
            // FormLendingReturns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(748, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLendingReturns";
            this.SearchFilterCaption = "Item Shipped";
            toolTipTitleItem1.Text = "Item Shipped";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit search results to requests at \"Item Shipped\" status.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SearchFilterToolTip = superToolTip1;
            this.SearchGroupVisible = true;
            this.SearchProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Lending;
            this.ShowTransactionInformation = true;

            this.Text = "Lending Returns";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
