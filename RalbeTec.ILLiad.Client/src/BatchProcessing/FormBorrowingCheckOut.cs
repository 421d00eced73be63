/*
 * Checks borrowing requests out to patrons from the batch screen. The constructor sets the
 * "Customer Notified via" status pattern that the search filter matches. ValidateRequestForProcess
 * then screens a request in three steps: it refuses non-borrowing requests, asks before acting on
 * an unexpected status, and loads the patron to warn on a block. Process writes the new status
 * directly through Transaction.SetStatus, with no circulation service, and returns that status as
 * a string.
 */
using System;
using System.Windows.Forms;
using log4net;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Processes.Circulation;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Events;
using RalbeTec.Scripting.LuaApi;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RalbeTec.Configuration;
using System.Drawing;

namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    /// <summary>
    /// Batch screen that checks borrowing requests out to patrons.
    /// </summary>
    public class FormBorrowingCheckOut : FormBatchProcessingBase
    {
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used only when the patron record fails to load during validation.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormBorrowingCheckOut()
        {
            InitializeComponent();

            this.formTitle = "Check Item Out";
            // This runs after InitializeComponent, which sets the property to true, so false is
            // the value the form keeps.
            this.ShowTransactionInformation = false;
            // Turned off here, so selected rows wait for staff to start processing.
            this.AutoProcessSelected = false;
            // The "%" wildcard lets the search match "Customer Notified via" followed by any
            // delivery method.
            this.ValidStatuses = new string[] { string.Format("Customer Notified via {0}", "%") };
        }

        /// <summary>
        /// Prefix match, ignoring case, so every "Customer Notified via ..." variant counts as
        /// valid.
        /// </summary>
        protected override bool ValidateStatus(string status)
        {
            // A null or empty status counts as invalid, which leads to the confirmation prompt
            // rather than an outright refusal.
            if (string.IsNullOrEmpty(status))
            {
                return false;
            }

            // For example, "Customer Notified via E-Mail" and "customer notified via mail" both
            // pass, while "Checked Out to Customer" fails.
            return status.StartsWith("Customer Notified via", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The checks run in order, and the first refusal returns false, so no later prompt is
        /// shown. A request with no ProcessType value skips the borrowing check.
        /// </summary>
        protected override bool ValidateRequestForProcess(Transaction transaction)
        {
            if (transaction.ProcessType.HasValue &&
                transaction.ProcessType != ProcessType.Borrowing)
            {
                XtraMessageBox.Show(this, "This is not a borrowing request.", "Check Out Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            if (!this.ValidateStatus(transaction.TransactionStatus))
            {
                DialogResult diagResult = XtraMessageBox.Show(this,
                                                              string.Format("Status is currently '{0}'.  Are you sure you want to check out the item?", transaction.TransactionStatus),
                                                              "Confirm Check Out",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning,
                                                              MessageBoxDefaultButton.Button2);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
            }

            // Check the customer's status.
            User user;
            
            try
            {
                // If the patron record cannot be loaded, the check-out is refused, not allowed
                // through unchecked. The full exception is logged only when debug logging is on.
                user = new User(transaction.Username);
            }
            catch (Exception ex)
            {
                // Only the username and the exception message are logged here.
                log.ErrorFormat("Error retrieving user information {0} ({1}).", transaction.Username, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", ex);
                }

                XtraMessageBox.Show(this, string.Format("Error retrieving user information {0} ({1}).", transaction.Username, ex.Message), "Check Out Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning false here means the block check is never reached for this request.
                return false;
            }
            
            // A block is only a warning: staff may override it, and the default button is No.
            if (user.IsBlocked)
            {
                DialogResult diagResult = XtraMessageBox.Show(this,
                                                              "This customer is currently blocked. Are you sure you want to check out the item?",
                                                              "Confirm Blocked User Check Out",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning,
                                                              MessageBoxDefaultButton.Button2);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Articles are never checked out. They pass through "Article Picked Up" and straight to
        /// "Request Finished", so the status from the second call is the one returned. Loans go to
        /// "Checked Out to Customer".
        /// </summary>
        protected override string Process(Transaction transaction)
        {
            var statusBefore = transaction.TransactionStatus;
            string statusAfter = string.Empty;

            // Any request type other than Article, loans included, takes the else branch.
            if (transaction.RequestType == RequestType.Article)
            {
                // These two calls stay in this order, so the request records "Article Picked Up"
                // before it ends at "Request Finished".
                Transaction.SetStatus(transaction.TransactionNumber, "Article Picked Up", Settings.StaffUsername);
                Transaction.SetStatus(transaction.TransactionNumber, "Request Finished", Settings.StaffUsername);
                statusAfter = "Request Finished";
            }
            else
            {
                Transaction.SetStatus(transaction.TransactionNumber, "Checked Out to Customer", Settings.StaffUsername);
                statusAfter = "Checked Out to Customer";
            }

            // This is the literal status passed to SetStatus. It is not re-read from the database.
            return statusAfter;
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
        /// Designer layout. SearchProcessType limits the search to borrowing requests.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBorrowingCheckOut));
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
            this.ribbonControlBatchProcessing.Size = new System.Drawing.Size(851, 142);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Text = null;
            // 
            // ribbonPageGroupSearch
            // 
            this.ribbonPageGroupSearch.Visible = true;
            // 
            // FormBorrowingCheckOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(851, 533);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBorrowingCheckOut";
            this.SearchFilterCaption = "Customer Notified";
            toolTipTitleItem1.Text = "Customer Notified";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit search results to requests at a Customer Notified status.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SearchFilterToolTip = superToolTip1;
            this.SearchGroupVisible = true;
            this.SearchProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.ShowTransactionInformation = true;
            this.Text = "FormBorrowingCheckOut";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlBatchProcessing)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
