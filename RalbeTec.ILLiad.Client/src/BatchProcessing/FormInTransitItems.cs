/*
 * Batch form that moves in-transit Borrowing or Document Delivery requests on to a
 * customer-contact status. The process type given to the constructor sets the icon and search
 * tooltip, and decides which statuses ValidateStatus accepts. ValidateRequestForProcess checks a
 * transaction's process type, asks the user to confirm when the status is not one of the accepted
 * ones, and loads the customer to warn if they are blocked. Process then picks the target status
 * from the transaction's own process type, writes it under the configured staff username, and
 * returns it.
 */
namespace RalbeTec.ILLiad.Client.BatchProcessing
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using RalbeTec.ILLiad.DomainObjects;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using log4net;
    using Transaction = RalbeTec.ILLiad.Client.Transaction;
    using User = RalbeTec.ILLiad.Client.User;

    /// <summary>
    /// Provides functionality to batch process requests that were In Transit.
    /// </summary>
    public class FormInTransitItems : FormBatchProcessingBase
    {
        /// <summary>
        /// Logger used to log messages for this class.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Process, used for determining valid statuses.
        /// </summary>
        public ProcessType ProcessType { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormInTransitItems"/> class for processing.
        /// </summary>
        /// <param name="processType">The current process type. Can be Borrowing of Doc Del.</param>
        public FormInTransitItems(ProcessType processType)
        {
            // The designer setup runs first, so the icon, title and tooltip set below replace its
            // defaults instead of being overwritten by them.
            this.InitializeComponent();
            this.ProcessType = processType;
            this.formTitle = "In Transit Items";

            var tooltip = new SuperToolTip();
            tooltip.Items.AddTitle("In Transit to Pickup Location");
            // Only Borrowing and DocumentDelivery get an icon and a description line here; any
            // other process type keeps the designer icon and a tooltip with just the title.
            switch (processType)
            {
                case ProcessType.Borrowing:
                    this.Icon = Properties.Resources.Borrowing;
                    tooltip.Items.Add(string.Format("Limits search results to requests at {0} and {1}.", "In Transit to Pickup Location", "Awaiting Post Receipt Processing"));
                    break;
                case ProcessType.DocumentDelivery:
                    this.Icon = Properties.Resources.DocumentDelivery;
                    tooltip.Items.Add(string.Format("Limits search results to requests at {0}, {1}, and {2}.", "In Transit to Pickup Location", "Item Found", "In DD Stacks Searching"));
                    break;
            }
            this.barButtonItemSearchFiltered.SuperTip = tooltip;

            // ValidStatuses holds only the pickup-location status, while ValidateStatus below also
            // accepts the extra statuses listed for each process type.
            ValidStatuses = new[] { "In Transit to Pickup Location" };
        }

        /// <summary>
        /// Determines if the passed in status is valid for the current process type.
        /// </summary>
        /// <param name="status">Status to validate.</param>
        /// <returns>True if the status is valid to process.  False otherwise.</returns>
        protected override bool ValidateStatus(string status)
        {
            // A null or empty status never matches, so such a request goes to the confirmation
            // prompt in ValidateRequestForProcess instead of being processed silently.
            if (string.IsNullOrEmpty(status))
            {
                return false;
            }
            // Matching ignores case, so "item found" counts as "Item Found" for Document Delivery,
            // while "Item Found" on a Borrowing request returns false.
            switch (this.ProcessType)
            {
                case ProcessType.Borrowing:
                    return status.Equals("In Transit to Pickup Location", StringComparison.OrdinalIgnoreCase)
                        || status.Equals("Awaiting Post Receipt Processing", StringComparison.OrdinalIgnoreCase);
                case ProcessType.DocumentDelivery:
                    return status.Equals("In Transit to Pickup Location", StringComparison.OrdinalIgnoreCase)
                        || status.Equals("Item Found", StringComparison.OrdinalIgnoreCase)
                        || status.Equals("In DD Stacks Searching", StringComparison.OrdinalIgnoreCase);
            }

            // Reached for any process type other than Borrowing and DocumentDelivery, so nothing
            // is valid without confirmation for those.
            return false;
        }

        /// <summary>
        /// Validates that a transaction may be processes.
        /// </summary>
        /// <param name="transaction">The transaction to process.</param>
        /// <returns>True if the transaction should be processed. False otherwise.</returns>
        protected override bool ValidateRequestForProcess(Transaction transaction)
        {
            // A transaction with no process type passes this check; only a known, different type
            // is rejected outright.
            if (transaction.ProcessType.HasValue && transaction.ProcessType.Value != this.ProcessType)
            {
                XtraMessageBox.Show(this, string.Format("This is not a {0} request.", this.ProcessType.ConvertToString()), "Customer Contact Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // An unexpected status does not block the request on its own; the user may confirm and
            // continue.
            if (!this.ValidateStatus(transaction.TransactionStatus))
            {
                // Button2 (No) is the default, so pressing Enter declines routing the request.
                var result = XtraMessageBox.Show(this, string.Format("Status is currently '{0}'.  Are you sure you want to route the request to {1}?", transaction.TransactionStatus, "Awaiting Customer Contact"), "Confirm Customer Contact", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    return false;
                }
            }

            User user;
            try
            {
                // The customer is looked up by the transaction's username; any failure is logged,
                // shown to the user, and stops this transaction.
                user = new User(transaction.Username);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error retrieving user information {0} ({1}).", transaction.Username, ex.Message);
                // The full exception, with its stack trace, is logged only when debug logging is
                // on; otherwise just the message is kept.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                XtraMessageBox.Show(this, string.Format("Error retrieving user information {0} ({1}).", transaction.Username, ex.Message), "Customer Contact Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A blocked customer only triggers a warning; the method still returns true and the
            // request is processed.
            if (user.IsBlocked)
            {
                XtraMessageBox.Show(this, "This customer is currently blocked for overdue items.", "Customer Blocked", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return true;
        }

        /// <summary>
        /// Routes the transaction to "Awaiting Customer Contact" for borrowing and "Awaiting Doc Del Customer Contact" for doc del.
        /// </summary>
        /// <param name="transaction">The transaction to process.</param>
        /// <returns>The status the request was routed to.</returns>
        protected override string Process(Transaction transaction)
        {
            // The current cursor is saved so the finally block can restore it even if SetStatus or
            // the process-type switch throws.
            var cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var status = string.Empty;
                // The target comes from the transaction's own process type, not the form's, so a
                // Document Delivery request goes to "Awaiting Doc Del Customer Contact" whichever
                // form is open.
                switch (transaction.ProcessType)
                {
                    case ProcessType.Borrowing:
                        status = "Awaiting Customer Contact";
                        break;
                    case ProcessType.DocumentDelivery:
                        status = "Awaiting Doc Del Customer Contact";
                        break;
                    default:
                        // A transaction with no process type, or one outside these two, throws
                        // here before any status is written.
                        throw new InvalidOperationException("Invalid process type for processing.");
                }
                // The new status is returned for the list to show.
                Transaction.SetStatus(transaction.TransactionNumber, status, Configuration.Settings.StaffUsername);
                return status;
            }
            finally 
            {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and the call comes from Dispose
            // rather than a finalizer; the base class then releases its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormInTransitItems));
            var superToolTip1 = new SuperToolTip();
            var toolTipTitleItem1 = new ToolTipTitleItem();
            var toolTipItem1 = new ToolTipItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)this.ribbonControlBatchProcessing).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlBatchProcessing
            // 
            this.ribbonControlBatchProcessing.ExpandCollapseItem.Id = 0;
            this.ribbonControlBatchProcessing.MaxItemId = 12;
            this.ribbonControlBatchProcessing.Size = new Size(782, 142);
            // 
            // ribbonPage
            // 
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
            this.emptySpaceItem1.Location = new Point(0, 500);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(836, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // FormInTransitItems
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(782, 400);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FormInTransitItems";
            this.SearchFilterCaption = "In Transit to Pickup Location";
            toolTipTitleItem1.Text = "In Transit to Pickup Location\r\n";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limit search results to requests at In Transit to Pickup Location";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.SearchFilterToolTip = superToolTip1;
            this.SearchGroupVisible = true;
            this.ShowTransactionInformation = true;
            this.Text = "In Transit Items";
            ((ISupportInitialize)this.ribbonControlBatchProcessing).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
