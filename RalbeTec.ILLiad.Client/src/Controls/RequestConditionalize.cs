/*
 * Lets staff pick a reason for conditional, edit a note, and apply both to the bound Transaction.
 * RefreshReasons fills the combo box. Choosing a reason stores it, copies its default note into
 * the note box and enables the button. Clicking the button needs Transaction and a reason to be
 * set. It raises BeforeRequestConditionalized, which may cancel, and then runs
 * ConditionalizeRequest, which sets the transaction's fields according to its SystemId and saves
 * it. RequestConditionalized is raised only after a successful save.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using System.ComponentModel;
using System.Reflection;
using RalbeTec.ILLiad.Client.Properties;
using DevExpress.XtraEditors;
using log4net;
using RalbeTec.Configuration;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client.Controls
{
    public partial class RequestConditionalize : XtraUserControl
    {
        /// <summary>
        /// While null, a click on the button does nothing.
        /// </summary>
        private Transaction transaction;
        /// <summary>
        /// Set from the combo selection; it becomes null when the selection is cleared.
        /// </summary>
        private ReasonForConditional reason;
        /// <summary>
        /// Reset to false at the start of every attempt and set to true only after Save returns.
        /// </summary>
        private bool conditionalizeSucceeded;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public Transaction Transaction
        {
            get { return this.transaction; }
            set
            {
                if (this.transaction == value)
                    return;

                this.transaction = value;
            }
        }

        public RequestConditionalize()
        {
            this.InitializeComponent();
        }

        public RequestConditionalize(IContainer container) : this()
        {
            if(container != null) container.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null)) components.Dispose();

            // Detaches every RequestConditionalized subscriber one at a time before the base
            // disposal, skipped when the control is already disposed.
            if(!IsDisposed && RequestConditionalized != null)
            {
                foreach(Delegate subscriber in RequestConditionalized.GetInvocationList())
                {
                    RequestConditionalized -= (RequestConditionalizedEventHandler) subscriber;
                }
            }

            base.Dispose(disposing);
        }
        
        public void RefreshReasons()
        {
            // Reasons load for "Lending" unless this is a shared server, in which case the
            // configured site name is used.
            var site = "Lending";
            
            if(Settings.IsSharedServer)
                site = Settings.Site;
            
            var conditionalReasons = new ReasonsForConditional(site);

            // Clearing first keeps repeated refreshes from duplicating entries.
            this.comboBoxReasons.Properties.Items.Clear();

            this.comboBoxReasons.Properties.Items.AddRange(conditionalReasons);        
        }

        /// <summary>
        /// Any exception is logged and swallowed, leaving conditionalizeSucceeded false; fields
        /// already changed on the transaction object before the failure stay changed.
        /// </summary>
        private void ConditionalizeRequest()
        {
            this.conditionalizeSucceeded = false;
            try
            {
                this.transaction.ReasonForCancellation = this.reason.Name;

                // OCLC and ISO take the reason's OCLCCode and DOC takes its DoclineCode, compared
                // ignoring case; other systems keep whatever cancellation code they already had.
                if(this.transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase) ||
                   this.transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                {
                    this.transaction.CancellationCode = this.reason.Codes["OCLCCode"];
                }
                else if(this.transaction.SystemId.Equals("DOC", StringComparison.OrdinalIgnoreCase))
                {
                    this.transaction.CancellationCode = this.reason.Codes["DoclineCode"];
                }

                // An empty note adds nothing; ISO notes get the "ISO" type and all others "Staff".
                if(!string.IsNullOrEmpty(this.textEditNote.Text))
                {
                    if(this.transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                    {
                        this.transaction.AddNote(this.textEditNote.Text, Settings.StaffUsername, "ISO");
                    }
                    else
                    {
                        this.transaction.AddNote(this.textEditNote.Text, Settings.StaffUsername, "Staff");
                    }
                }

                // For LOCL, when an original transaction exists, it gets a history line, receives
                // this transaction's notes and its status is set; this transaction then records
                // its return and is marked cancelled.
                if(this.transaction.SystemId.Equals("LOCL", StringComparison.OrdinalIgnoreCase))
                {
                    if(this.transaction.OriginalTransactionNumber != null)
                    {
                        History.Add(new HistoryEntry(
                            this.transaction.OriginalTransactionNumber.Value,
                            string.Format("Request Not Found Locally - Conditional - {0}: {1}", this.reason.Name, this.textEditNote.Text),
                            Settings.StaffUsername)
                        );

                        Transaction.TransferNotes(this.transaction.TransactionNumber, (int)this.transaction.OriginalTransactionNumber);

                        Transaction.SetStatus((int) this.transaction.OriginalTransactionNumber, "Local System Conditional", Settings.StaffUsername);
                    }

                    History.Add(new HistoryEntry(
                        this.transaction.TransactionNumber,
                        string.Format("Request returned to {0}", this.transaction.OriginalNvtgc),
                        Settings.StaffUsername)
                    );

                    this.transaction.TransactionStatus = "Cancelled by ILL Staff";
                }
                else if(this.transaction.SystemId.Equals("OTH", StringComparison.OrdinalIgnoreCase))
                {
                    // OTH only changes status and queues no ESP update.
                    this.transaction.TransactionStatus = "Awaiting Cancellation Review";
                }
                else
                {
                    this.transaction.TransactionStatus = "Request Conditionalized";
                    // ISO queues "ILLAnswer - Conditional", while OCLC, DOC or a blank SystemId
                    // queue "Cond"; any other system gets the status change with no update.
                    if(this.transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                    {
                        this.transaction.AddEspUpdate("ILLAnswer - Conditional");
                    }
                    else if(this.transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase) ||
                            this.transaction.SystemId.Equals("DOC", StringComparison.OrdinalIgnoreCase) ||
                            string.IsNullOrEmpty(this.transaction.SystemId.Trim()))
                    {
                        this.transaction.AddEspUpdate("Cond");
                    }
                }

                // Save runs after every field change, so the success flag reflects the save as
                // well as the preparation steps.
                this.transaction.Save();
                this.conditionalizeSucceeded = true;
            }
            catch(Exception exception)
            {
                RequestConditionalize.log.Error(exception);
            }
        }

        private void comboBoxReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reason = (ReasonForConditional) this.comboBoxReasons.SelectedItem;

            // A cleared selection empties the note instead of leaving the previous reason's text.
            this.textEditNote.Text = this.reason != null ? this.reason.DefaultNote : string.Empty;

            // The button is usable only while an item is selected.
            if(this.comboBoxReasons.SelectedIndex == -1) this.buttonCancel.Enabled = false;
            else this.buttonCancel.Enabled = true;
        }
        
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if(this.transaction == null) return;
            if(this.reason == null) return;

            var eventArgs = new RequestConditionalizingEventArgs();
            // Subscribers can set Cancel to stop before anything on the transaction is touched.
            this.OnBeforeRequestConditionalized(eventArgs);

            if(eventArgs.Cancel) return;

            this.ConditionalizeRequest();

            // Fires only when ConditionalizeRequest completed, including the save.
            if(!this.conditionalizeSucceeded) return;
            // Carries the note text as it stands after the save.
            var conditionalized = new RequestConditionalizedEventArgs(this.reason, this.transaction, this.textEditNote.Text);
            this.OnRequestConditionalized(conditionalized);
        }

        public event RequestConditionalizedEventHandler RequestConditionalized;

        private void OnRequestConditionalized(RequestConditionalizedEventArgs eventArgs)
        {
            // Does nothing when there are no subscribers.
            if(RequestConditionalized != null) RequestConditionalized(this, eventArgs);
        }

        private event EventHandler<RequestConditionalizingEventArgs> beforeRequestConditionalized;

        /// <summary>
        /// Explicit accessors route subscriptions to the private backing event, which
        /// OnBeforeRequestConditionalized invokes.
        /// </summary>
        public event EventHandler<RequestConditionalizingEventArgs> BeforeRequestConditionalized
        {
            add { this.beforeRequestConditionalized += value; }
            remove { this.beforeRequestConditionalized -= value; }
        }

        private void OnBeforeRequestConditionalized(RequestConditionalizingEventArgs args)
        {
            if(this.beforeRequestConditionalized != null)
            {
                this.beforeRequestConditionalized(this, args);
            }
        }
    }
}
