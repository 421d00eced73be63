/*
 * A Windows Forms control where staff pick a reason and then cancel one request, cancel a batch of
 * lending requests, or mark one request not found; it reports the result through the
 * RequestCancelled event. Setting Transaction or TransactionsToProcess fixes the system id and
 * process type. Those two choose the registry values behind the send/edit email defaults and
 * decide which checkboxes are shown, while RefreshReasons fills the reason list. Picking a reason
 * enables the button, and a click dispatches by process type to the borrowing, archive or lending
 * path; each path can cancel a linked external request, save the transaction, add the note and
 * send a notification. Email checkbox changes go out through a static event to every live
 * instance, so open controls with a compatible process type and system id stay in step, and the
 * visible choice is written back to the registry after a successful click.
 */
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Exceptions;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainLogic.Templates.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.ILLiad.WebPlatformInterface.Actions;
using RalbeTec.Oclc.ResourceSharing;
using log4net;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// At most one of a single transaction or a batch is kept: the Transaction setter clears the
    /// batch when the transaction's process type is known, and the TransactionsToProcess setter
    /// always clears the single transaction.
    /// </summary>
    public class RequestCancellation : XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The single transaction being processed; null in batch mode, so the event args carry null
        /// for a batch.
        /// </summary>
        private Transaction transaction = null;
        /// <summary>
        /// Outcome of the last click: reset at the start of each click, filled by the cancel paths,
        /// and passed on in RequestCancelledEventArgs; sendError holds the text for a failed
        /// notification send.
        /// </summary>
        private Exception exception = null;
        private string sendError = String.Empty;
        private Boolean errors = false;
        /// <summary>
        /// Backing field for ProcessType; RefreshReasons also writes it directly, which skips the
        /// setter's side effects.
        /// </summary>
        private ProcessType processType;
        private CancellationType cancelType;

        /// <summary>
        /// Filled by SendCancellationEmail and passed to handlers through the event; when the edit
        /// box is checked, the notification is generated but not sent here.
        /// </summary>
        private Notification _notification = null;
        private NotificationService _notificationService = null;
        /// <summary>
        /// Remembered email choices that ShowEmailCheckboxes restores whenever the boxes are shown;
        /// seeded from the registry and updated by checkEmail_CheckedChanged.
        /// </summary>
        private bool _sendEmailChecked = true;
        private bool _editEmailChecked = false;
        /// <summary>
        /// Reason last chosen in the combo box; the cancel paths read its Name, and the lending
        /// path also reads its Codes.
        /// </summary>
        private ReasonForCancellation reason;
        /// <summary>
        /// System id of the single transaction or of the first batch item; while it is null or
        /// empty, ChangeCheckedEmail ignores every broadcast.
        /// </summary>
        private string _systemID;
        private Transaction[] _transactionsToProcess;

        private IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxReasons;
        private DevExpress.XtraEditors.LabelControl labelReasons;
        private DevExpress.XtraEditors.CheckEdit checkSendEmail;
        private DevExpress.XtraEditors.CheckEdit checkEditEmail;
        private DevExpress.XtraEditors.CheckEdit checkMoveToPrintQueue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.TextEdit textEditNote;

        /// <summary>
        /// Raised once per click, whether or not a step failed, with the failure carried in the
        /// args.
        /// </summary>
        public event RequestCancelledEventHandler RequestCancelled;
        /// <summary>
        /// Static, so one subscription list spans every instance: each constructor adds its own
        /// handler, and Dispose on any instance clears the whole list.
        /// </summary>
        private static event NotificationCheckedChangedEventHandler NotificationCheckedChanged;

        #region Properties

        /// <summary>
        /// A null value stores null but leaves the system id, the process type and any batch
        /// unchanged.
        /// </summary>
        public Transaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;

                if (transaction != null)
                {
                    _systemID = transaction.SystemId;
                    if (transaction.ProcessType != null)
                    {
                        _transactionsToProcess = null;
                        // transaction is assigned above before this call, so the Lending branch of
                        // the ProcessType setter can read its SystemId.
                        ProcessType = transaction.ProcessType.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The first element supplies process type and system id, so the array must be non-empty
        /// with a non-null first ProcessType. Because transaction is cleared first, a Lending batch
        /// hides the email boxes through the ProcessType setter.
        /// </summary>
        public Transaction[] TransactionsToProcess
        {
            get { return _transactionsToProcess; }
            set
            {
                _transactionsToProcess = value;

                if (_transactionsToProcess != null)
                {
                    transaction = null;
                    ProcessType = _transactionsToProcess[0].ProcessType.Value;
                    _systemID = _transactionsToProcess[0].SystemId;
                }
            }
        }

        /// <summary>
        /// Defines the process type.
        /// The type that calls the control: Borrowing, Lending, Archive.
        /// Affects reason list and print options.
        /// </summary>
        public ProcessType ProcessType
        {
            get { return processType; }
            set
            {
                // Registry defaults are reloaded only on a real change, because the value names
                // differ between lending and other types; the visibility rules below run on every
                // set.
                if (ProcessType != value)
                {
                    processType = value;
                    LoadCancellationEmailDefaults();
                }

                log.DebugFormat("Setting Process Type to {0}", TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(value));

                if (!DesignMode)
                {
                    if (value == ProcessType.Lending)
                    {
                        //Only have the check box for system sites as these are the only ones the lending processes can cancel 
                        if (transaction != null)
                        {
                            // For example, a lending transaction with SystemId "oth" shows the
                            // boxes, while one with "OCLC" hides them, and hiding also clears both
                            // checks.
                            ShowEmailCheckboxes = (transaction.SystemId.Equals("LWeb", StringComparison.OrdinalIgnoreCase) ||
                                transaction.SystemId.Equals("OTH", StringComparison.OrdinalIgnoreCase));
                        }
                        else
                        {
                            ShowEmailCheckboxes = false;
                        }
                    }
                    else
                    {
                        // Non-lending types show the boxes and restore the remembered send/edit
                        // choices.
                        ShowEmailCheckboxes = true;
                    }
                }

                log.DebugFormat("Move to Print Queue Visible: {0}", checkMoveToPrintQueue.Visible && processType != ProcessType.Lending);
                // This line can only hide the print box, never show it: it stays visible only if
                // it already was and the type is not Lending. CancelType, RefreshReasons and
                // ShowPrintCheckbox are what make it visible again.
                checkMoveToPrintQueue.Visible = checkMoveToPrintQueue.Visible && processType != ProcessType.Lending;
            }
        }

        /// <summary>
        /// Sets the button and label wording and the options that apply. MarkAsNotFound hides the
        /// email boxes, which clears their checks, and hides the print box. Cancel shows the email
        /// boxes even for Lending, so when both properties are set, the one set last decides the
        /// visibility of the email boxes.
        /// </summary>
        public CancellationType CancelType
        {
            get { return cancelType; }
            set
            {
                cancelType = value;
                switch (cancelType)
                {
                    case CancellationType.Cancel:
                        log.Debug("Cancellation Type set to Cancel");
                        buttonCancel.Text = "&Cancel Request";
                        labelReasons.Text = "&Reason for Cancellation";
                        ShowEmailCheckboxes = true;
                        checkMoveToPrintQueue.Visible = processType != ProcessType.Lending;
                        break;
                    case CancellationType.MarkAsNotFound:
                        log.Debug("Cancellation Type set to Mark as Not Found");
                        buttonCancel.Text = "Mark &Not Found";
                        labelReasons.Text = "&Reason for Not Found";
                        ShowEmailCheckboxes = false;
                        checkMoveToPrintQueue.Visible = false;
                        break;
                }
            }
        }

        public string CancellatioButtonText
        {
            get { return buttonCancel.Text; }
            set { buttonCancel.Text = value; }
        }

        /// <summary>
        /// Visibility of both email boxes is read from checkSendEmail. Hiding sets Visible before
        /// clearing the checks, so checkEmail_CheckedChanged sees the box hidden and neither stores
        /// nor broadcasts the cleared values. Showing restores the remembered choices rather than
        /// the previous check states.
        /// </summary>
        public Boolean ShowEmailCheckboxes
        {
            get { return checkSendEmail.Visible; }
            set
            {
                checkSendEmail.Visible = value;
                checkEditEmail.Visible = value;
                if (!value)
                {
                    checkEditEmail.Checked = false;
                    checkSendEmail.Checked = false;
                }
                else
                {
                    checkEditEmail.Checked = _editEmailChecked;
                    checkSendEmail.Checked = _sendEmailChecked;
                }

                log.DebugFormat("Email checkboxes displayed: {0}", value);
                log.DebugFormat("Default Send Email state: {0}", checkSendEmail.Checked);
            }
        }

        /// <summary>
        /// Hiding also unchecks the box, so a hidden print option can never queue a print.
        /// </summary>
        public Boolean ShowPrintCheckbox
        {
            get { return checkMoveToPrintQueue.Visible; }
            set
            {
                checkMoveToPrintQueue.Visible = value;
                if (!checkMoveToPrintQueue.Visible)
                {
                    checkMoveToPrintQueue.Checked = false;
                }
            }
        }

        public string ReasonLabelText
        {
            get { return labelReasons.Text; }
            set { labelReasons.Text = value; }
        }

        #endregion

        #region Construction

        public RequestCancellation()
        {
            InitializeComponent();

            // Loads the defaults for the field's initial process type; the ProcessType setter
            // reloads them when the type changes.
            LoadCancellationEmailDefaults();

            // Every instance listens on the shared static event, so it also receives its own
            // broadcasts.
            NotificationCheckedChanged += new NotificationCheckedChangedEventHandler(ChangeCheckedEmail);
        }

        public RequestCancellation(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// Raises the static event with a null sender, reaching every subscribed instance, the
        /// caller included.
        /// </summary>
        private static void OnEmailCheckedChange(EmailCheckedChangedEventArgs e)
        {
            if (NotificationCheckedChanged != null)
            {
                NotificationCheckedChanged(null, e);
            }
        }

        /// <summary>
        /// Handler removal runs only while the control is not yet disposed, so a repeated call
        /// disposes only the components and the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (!IsDisposed)
            {
                if (RequestCancelled != null)
                {
                    foreach (RequestCancelledEventHandler handler in RequestCancelled.GetInvocationList())
                    {
                        RequestCancelled -= handler;
                    }
                    RequestCancelled = null;
                }

                if (NotificationCheckedChanged != null)
                {
                    foreach (NotificationCheckedChangedEventHandler handler in NotificationCheckedChanged.GetInvocationList())
                    {
                        NotificationCheckedChanged -= handler;
                    }
                    NotificationCheckedChanged = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Events

        #region Private Methods

        /// <summary>
        /// Borrowing and Archive share choices with each other and with themselves. Lending accepts
        /// only Lending broadcasts, and only when both this control's and the sender's system id
        /// are LWeb or OTH in any letter case. For example, a Borrowing change updates an Archive
        /// control, but a Lending change from "OCLC" leaves a Lending control on "LWeb" alone.
        /// </summary>
        private void ChangeCheckedEmail(object sender, EmailCheckedChangedEventArgs e)
        {
            //If no systemid nothing to change. This happens if trying to set email checkboxes before transaction is set.
            if (string.IsNullOrEmpty(_systemID))
            {
                return;
            }

            //Only update if same process type or switching between borrowing and archive
            if ((e.ProcessType == this.ProcessType) ||
                (e.ProcessType == ProcessType.Borrowing && this.ProcessType == ProcessType.Archive) ||
                (e.ProcessType == ProcessType.Archive && this.ProcessType == ProcessType.Borrowing))
            {
                //If process type is lending and this system id is lending site (LWeb, OTH) only share with other lending sites
                if (this.ProcessType != ProcessType.Lending || ((_systemID.Equals("LWeb", StringComparison.OrdinalIgnoreCase) || _systemID.Equals("OTH", StringComparison.OrdinalIgnoreCase))
                    && (e.SystemID.Equals("LWeb", StringComparison.OrdinalIgnoreCase) || e.SystemID.Equals("OTH", StringComparison.OrdinalIgnoreCase))))
                {
                    checkEditEmail.Checked = e.EditEmail;
                    checkSendEmail.Checked = e.SendEmail;
                }
            }
            return;
        }

        /// <summary>
        /// Reads the defaults from a per-user registry subkey and only sets the remembered fields;
        /// the checkboxes change the next time ShowEmailCheckboxes is set. When the subkey is
        /// missing, the fields keep their current values.
        /// </summary>
        private void LoadCancellationEmailDefaults()
        {
            string registrySendOptionName, registryEditOptionName;

            if (ProcessType == ProcessType.Lending)
            {
                registrySendOptionName = "SendCancellationLending";
                registryEditOptionName = "EditCancellationLending";
            }
            else
            {
                registrySendOptionName = "SendCancellationBorrowing";
                registryEditOptionName = "EditCancellationBorrowing";
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault")))
            {
                if (key != null)
                {
                    string registrySetting = key.GetValue(registrySendOptionName) as string;
                    if (!string.IsNullOrEmpty(registrySetting))
                    {
                        log.DebugFormat("Send Cancellation Email: {0}", registrySetting);
                        // Any value other than "True" in any letter case, such as "1", reads as
                        // false.
                        _sendEmailChecked = registrySetting.Equals("True", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        _sendEmailChecked = true;
                        log.DebugFormat("Unable to retrieve {0} setting from registry", registrySendOptionName);
                    }

                    registrySetting = key.GetValue(registryEditOptionName) as string;
                    if (!string.IsNullOrEmpty(registrySetting))
                    {
                        log.DebugFormat("Edit Cancellation Email: {0}", registrySetting);
                        // Edit is true only when send is also true; for example, Send "False" with
                        // Edit "True" gives false for both.
                        _editEmailChecked = registrySetting.Equals("True", StringComparison.OrdinalIgnoreCase) && _sendEmailChecked;
                    }
                    else
                    {
                        _editEmailChecked = false;
                        log.DebugFormat("Unable to retrieve {0} setting from registry", registryEditOptionName);
                    }
                    key.Close();
                }
                else
                {
                    log.Debug("Unable to retrieve email settings from registry");
                }
            }
        }

        /// <summary>
        /// Stores the check states with bool.ToString, giving "True" or "False", which
        /// LoadCancellationEmailDefaults reads back. CreateSubKey creates the subkey when it is
        /// missing. Nothing is written while the send box is hidden, because hidden boxes are
        /// forced unchecked.
        /// </summary>
        private void SaveEmailSettings()
        {
            //Don't want to overwrite default settings with a true/true from another process as it could send it unintentionally in future borrowing processes that should be default
            if (checkSendEmail.Visible)
            {
                string registrySendOptionName, registryEditOptionName;

                if (ProcessType == ProcessType.Lending)
                {
                    registrySendOptionName = "SendCancellationLending";
                    registryEditOptionName = "EditCancellationLending";
                }
                else
                {
                    registrySendOptionName = "SendCancellationBorrowing";
                    registryEditOptionName = "EditCancellationBorrowing";
                }

                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}", Properties.Resources.RegistryPath, "EmailDefault")))
                {
                    if (key != null)
                    {
                        // Each value has its own try, so a failed write is logged and the other
                        // value is still attempted; no error reaches the caller.
                        try
                        {
                            key.SetValue(registrySendOptionName, checkSendEmail.Checked.ToString());
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error saving {0} setting", registrySendOptionName);
                            log.Error(ex.Message);
                            log.Debug(ex);
                        }

                        try
                        {
                            key.SetValue(registryEditOptionName, checkEditEmail.Checked.ToString());
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error saving {0} setting", registryEditOptionName);
                            log.Error(ex.Message);
                            log.Debug(ex);
                        }
                        key.Close();
                    }
                    else
                    {
                        log.Debug("Unable to retrieve email settings from registry");
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Rebuilds the reason list for the given type, scoped to the configured site on a shared
        /// server. It writes the processType field directly, so unlike the ProcessType setter it
        /// neither reloads registry defaults nor changes the email boxes, though it does reset the
        /// print box and clear the note.
        /// </summary>
        public void RefreshReasons(ProcessType processType)
        {
            log.Debug("Refreshing Cancellation Reasons");
            ReasonsForCancellation reasons;
            if (Settings.IsSharedServer)
            {
                reasons = new ReasonsForCancellation(processType, RalbeTec.Configuration.Settings.Site);
            }
            else
            {
                reasons = new ReasonsForCancellation(processType);
            }

            this.processType = processType;
            // Clearing the selection first raises comboBoxReasons_SelectedIndexChanged when an
            // item was selected, which disables the button until a new reason is picked.
            comboBoxReasons.SelectedIndex = -1;
            comboBoxReasons.Properties.Items.Clear();
            comboBoxReasons.Properties.Items.AddRange(reasons);
            textEditNote.Text = string.Empty;
            checkMoveToPrintQueue.Visible = processType != ProcessType.Lending;
        }

        #endregion

        #region Event Triggers

        private void OnRequestCancelled(RequestCancelledEventArgs eventArgs)
        {
            if (RequestCancelled != null)
            {
                log.Debug("Process Request Cancelled Event");
                RequestCancelled(this, eventArgs);
            }
        }

        #endregion

        #region Cancellation Processes

        /// <summary>
        /// Archive path for MarkAsNotFound: saves the reason name, adds any note as a Staff note,
        /// then sets the status. There is no external request, OCLC, print or email step on this
        /// path, and any exception reaches buttonCancel_Click, which stores it for the event.
        /// </summary>
        private void MarkAsNotFound()
        {
            try
            {
                log.DebugFormat("Marking Transaction {0} not found", transaction.TransactionNumber);
                transaction.ReasonForCancellation = reason.Name;
                transaction.Save();

                if (!string.IsNullOrEmpty(textEditNote.Text))
                {
                    log.DebugFormat("Adding Note: {0}", textEditNote.Text);
                    transaction.AddNote(textEditNote.Text, RalbeTec.Configuration.Settings.StaffUsername, "Staff");
                }
                transaction.TransactionStatus = "Doc Del Item Not Found";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a resource sharing service client from the global URL and the site's
        /// customization credentials, then hands the transaction to DeleteUnfilled.Process. A
        /// missing URL, username or password throws ApplicationException, which
        /// CancelBorrowingDocDel shows as an error after the reason has already been saved. A
        /// failure inside Process only shows a message box, so the caller continues to the print
        /// and email steps.
        /// </summary>
        private void DeleteUnfilledRequest()
        {
            Customization customizations = Customization.Create(RalbeTec.Configuration.Settings.Site);
            string serviceUrl = GlobalSettings.OclcUrl;
            string username = customizations.ReadString("OCLCILLAuthorization", string.Empty);
            string password = customizations.ReadString("OCLCILLPassword", string.Empty);

            if (string.IsNullOrEmpty(serviceUrl) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                log.Error("Unable to initialize OCLC Resource Sharing Service");
                throw new ApplicationException("Unable to initialize OCLC Resource Sharing Service");
            }

            using (ResourceSharingService service = new ResourceSharingService())
            {
                // The user agent carries this assembly's version number.
                service.UserAgent = string.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version);
                service.Url = serviceUrl;
                service.Credentials = new NetworkCredential(username, password);

                try
                {
                    DeleteUnfilled.Process(transaction, service);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, string.Format("Error deleting the OCLC Item Request ({0}).", ex.Message), "Error Deleting Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Borrowing and Archive cancel path, in this order: cancel any linked external request
        /// (the user may abort), save the reason, add the note, set the status, delete the OCLC
        /// request for SystemId OCLC, then, if print or send is checked, load the data for printing
        /// and send the email. Every error, the abort included, is caught, logged and shown here,
        /// so steps already done stay done, and the event's exception is null unless the email step
        /// set it.
        /// </summary>
        private void CancelBorrowingDocDel()
        {
            try
            {
                try
                {
                    CancelExternalRequest(transaction);
                }
                catch (Exception ex)
                {
                    // Button2 makes No the default answer; choosing No throws into the outer
                    // catch, skipping every later step, including the save.
                    if (XtraMessageBox.Show(this, string.Format("The Aeon request for transaction {0} could not be cancelled. Are you sure that you want to continue cancelling the request?\r\nIf you continue please verify with Aeon staff that the request has been closed within Aeon.", transaction.TransactionNumber), "Error Cancelling External Request", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        log.Warn("The user chose to abort the request cancellation.");
                        throw new AeonRequestCancellationException(ex);
                    }
                    else
                    {
                        log.Info("User chose to continue the request cancellation.");
                    }
                }

                transaction.ReasonForCancellation = reason.Name;
                transaction.Save();

                if (!string.IsNullOrEmpty(textEditNote.Text))
                {
                    transaction.AddNote(textEditNote.Text, RalbeTec.Configuration.Settings.StaffUsername, "Staff");
                }

                transaction.TransactionStatus = "Cancelled by ILL Staff";

                //Delete the OCLC request if necessary.
                if (transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase))
                {
                    DeleteUnfilledRequest();
                }

                //Move it to the printqueue if user select print queue
                if (checkMoveToPrintQueue.Checked || checkSendEmail.Checked)
                {
                    using (SqlConnection sqlConnection = Settings.CreateConnection())
                    {
                        sqlConnection.Open();
                        using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                        {
                            // COALESCE prefers the transaction's DeliveryMethod and Web over the
                            // user's, and the subquery adds the newest note as LastNote for the
                            // print template.
                            sqlCommand.CommandText = @"SELECT COALESCE(t.DeliveryMethod, u.DeliveryMethod) as DeliveryMethod, COALESCE(t.Web, u.Web) as Web, *, (SELECT Top 1 note FROM notes WHERE transactionnumber = t.transactionnumber ORDER BY notedate DESC) as LastNote
                                                FROM Transactions t, Users u LEFT JOIN LocalInfo i ON u.nvtgc = i.nvtgc
                                                WHERE t.transactionnumber = @TransactionNumber
                                                AND t.username = u.username";
                            sqlCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transaction.TransactionNumber;


                            //Load the data to be sent to the printqueue process
                            SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlCommand);
                            DataTable dataTable = new DataTable();
                            dataAdapter.Fill(dataTable);

                            // The template is queued only when the query returns exactly one row;
                            // zero or several rows skip printing, but the email call below still
                            // runs.
                            if (checkMoveToPrintQueue.Checked && dataTable.Rows.Count == 1)
                            {
                                //Add to the print queue with the cancellation template
                                Printing.AppendToQueue(dataTable, "BCancel.xlsx");
                            }

                            // Reached whenever print or send is checked; SendCancellationEmail
                            // does nothing unless send is checked.
                            SendCancellationEmail(transaction);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while cancelling the request. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                XtraMessageBox.Show(this, string.Format("An error occurred while cancelling the request.\r\n{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// No per-item catch: an exception, such as an abort after a failed external cancel, stops
        /// the loop, so earlier items stay cancelled and later ones are untouched.
        /// </summary>
        private void CancelMultipleLendingRequests(Transaction[] transactions)
        {
            foreach (Transaction transaction in transactions)
            {
                CancelLending(transaction);
            }
        }

        /// <summary>
        /// Reloads the transaction by number through a newly resolved unit of work. It then picks
        /// the template named by NotificationTemplateName.CancellationTemplate for the parent site
        /// of the delivery location, and generates the notification. A missing transaction returns
        /// after logging, and a missing template returns after a warning box. Generation errors
        /// show a box and return; send and other errors are stored in exception, errors and
        /// sendError instead of being thrown.
        /// </summary>
        private void SendCancellationEmail(Transaction transactionToCancel)
        {
            if (checkSendEmail.Checked)
            {
                Dictionary<string, object> customTags = new Dictionary<string, object>();
                // Passes the note text to the template under the tag Special.CancellationNote.
                customTags.Add("Special.CancellationNote", textEditNote.Text);

                IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                // A new service on every call; it and the notification reach handlers through the
                // event args.
                _notificationService = new NotificationService(unitOfWork, Settings.StaffUsername);

                try
                {
                    log.DebugFormat("Sending Cancellation Email");

                    var transaction = unitOfWork.Transactions.SingleOrDefault(transactionToCancel.TransactionNumber);

                    if (transaction == null)
                    {
                        log.ErrorFormat("Transaction {0} could not be found to send cancellation email.", transactionToCancel.TransactionNumber);
                        return;
                    }

                    var templateName = NotificationTemplateName.CancellationTemplate(transaction);

                    string notificationSite = DomainLogic.Sites.GetParentSiteCode(unitOfWork, unitOfWork.Transactions.GetDeliveryLocationCodeForTransaction(transaction.TransactionNumber));
                    NotificationTemplateService notificationTemplateService = new NotificationTemplateService(unitOfWork);
                    NotificationTemplate notificationTemplate = notificationTemplateService.RetrieveNotificationTemplate(templateName, notificationSite, true);

                    if (notificationTemplate == null)
                    {
                        log.ErrorFormat("The {0} email template could not be found for site {1}", templateName, notificationSite);
                        XtraMessageBox.Show(this, String.Format("Transaction {0} has been cancelled but the notification was not sent. The {1} notification template could not be found.", transaction.TransactionNumber, templateName), "Missing Email Template", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    RequestNotificationTemplateData templateData = new RequestNotificationTemplateData(unitOfWork, transaction, Settings.StaffUsername)
                    {
                        CustomTags = customTags
                    };

                    try
                    {
                        _notification = _notificationService.GenerateNotification(notificationTemplate, templateData);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("An error occurred generating the notification. {0}", ex.Message);
                        XtraMessageBox.Show(this, "Cancel notification could not be generated.\r\n\r\n" + ex.Message, "Error generating notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                        return;
                    }

                    // With edit checked, the notification is left in _notification unsent.
                    if (!checkEditEmail.Checked)
                    {
                        // send the notification
                        try
                        {
                            _notificationService.SendNotification(_notification);
                        }
                        catch (EmptyNotificationMessageBody ex)
                        {
                            log.Error(ex);
                            exception = ex;
                            errors = true;
                            sendError = "The email being sent either has no body, or the template file provided was invalid";
                        }
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                    errors = true;
                    sendError = ex.Message;
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Lending cancel for one transaction, also called for each batch item. It cancels any
        /// external request (the user may abort), then sets the reason and a cancellation code
        /// chosen by system id and saves. Next it adds the note, then either routes a LOCL
        /// transaction to the next local lender or marks it cancelled and queues an update, and
        /// finally sends the email. Unlike the borrowing path, exceptions propagate to the caller.
        /// </summary>
        private void CancelLending(Transaction transactionToCancel)
        {

            try
            {
                try
                {
                    CancelExternalRequest(transactionToCancel);
                }
                catch (Exception ex)
                {
                    if (XtraMessageBox.Show(this, string.Format("The Aeon request for transaction {0} could not be cancelled. Are you sure that you want to continue cancelling the request?\r\nIf you continue please verify with Aeon staff that the request has been closed within Aeon.", transactionToCancel.TransactionNumber), "Error Cancelling External Request", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        log.Warn("The user chose to abort the request cancellation.");
                        throw new AeonRequestCancellationException(ex);
                    }
                    else
                    {
                        log.Info("User chose to continue the request cancellation.");
                    }
                }

                transactionToCancel.ReasonForCancellation = reason.Name;

                // See if the system returns OCLC or DOCLINE cancellation codes for the site's transactions. 
                if (transactionToCancel.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase) || transactionToCancel.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase)
                        || transactionToCancel.SystemId.Equals("RAPID", StringComparison.OrdinalIgnoreCase))
                {
                    // For example, "rapid" and "ISO" take the OCLCCode entry, "DOC" takes
                    // DoclineCode, and "LWeb" gets an empty code.
                    transactionToCancel.CancellationCode = reason.Codes["OCLCCode"];
                }
                else if (transactionToCancel.SystemId.Equals("DOC", StringComparison.OrdinalIgnoreCase))
                {
                    transactionToCancel.CancellationCode = reason.Codes["DoclineCode"];
                }
                else
                {
                    transactionToCancel.CancellationCode = "";
                }

                transactionToCancel.Save();

                //Save the note to the transaction, also note is used if rerouting to notify sending location, so save first
                if (!string.IsNullOrEmpty(textEditNote.Text))
                {
                    // Notes on ISO transactions are stored with note type ISO instead of Staff.
                    if (transactionToCancel.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                    {
                        transactionToCancel.AddNote(textEditNote.Text, RalbeTec.Configuration.Settings.StaffUsername, "ISO");
                    }
                    else
                    {
                        transactionToCancel.AddNote(textEditNote.Text, RalbeTec.Configuration.Settings.StaffUsername, "Staff");
                    }
                }

                if (transactionToCancel.SystemId.Equals("LOCL", StringComparison.OrdinalIgnoreCase))
                {
                    // LOCL passes the reason name and note to routing instead of setting the
                    // cancelled status, and queues no AddEspUpdate.
                    LocalRoutingProcess.RouteNextLocal(transactionToCancel, reason.Name, textEditNote.Text);
                }
                else
                {
                    //Client for displaying status
                    transactionToCancel.TransactionStatus = "Cancelled by ILL Staff";


                    //Adding transaction gets distributed this should be done after all updates to transaction
                    // Send the cancellation to the external system. A blank SystemID means
                    // the transaction was manually routed by a local library.
                    if (string.IsNullOrEmpty(transactionToCancel.SystemId.Trim()) || transactionToCancel.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase) || transactionToCancel.SystemId.Equals("DOC", StringComparison.OrdinalIgnoreCase)
                        || transactionToCancel.SystemId.Equals("RAPID", StringComparison.OrdinalIgnoreCase))
                    {
                        // Reached for a blank id (all spaces counts as blank) and for OCLC, DOC or
                        // RAPID; ISO takes the branch below, and LWeb, OTH or any other id queues
                        // nothing.
                        transactionToCancel.AddEspUpdate("Cancel");
                    }
                    else if (transactionToCancel.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                    {
                        transactionToCancel.AddEspUpdate("ILLAnswer - Unfilled");
                    }
                }
                // Runs for routed and cancelled transactions alike, but only if no earlier step
                // threw.
                SendCancellationEmail(transactionToCancel);
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Looks up an ExternalRequests row by transaction number and, when one exists, asks the
        /// web platform to cancel it through a request signed with the configured API key. No row
        /// returns normally. Lookup or platform errors are logged and rethrown, and both callers
        /// turn them into the abort-or-continue prompt.
        /// </summary>
        private void CancelExternalRequest(Transaction transactionToCancel)
        {
            if (GlobalSettings.ILLiadWebPlatformConfig == null)
            {
                log.Error("No ILLiad web platform configured.");

            }

            log.DebugFormat("Checking for an external request for transaction {0}", transactionToCancel.TransactionNumber);


            using (SqlConnection connection = Settings.CreateConnection())
            {
                try
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("SELECT ID FROM ExternalRequests WHERE TransactionNumber = @TransactionNumber", connection))
                    {
                        command.Parameters.AddWithValue("@TransactionNumber", transactionToCancel.TransactionNumber);

                        // No row or a DBNull gives null through the as cast, as does an ID that is
                        // not an int, and null means no external request.
                        int? transactionId = command.ExecuteScalar() as int?;

                        if (transactionId != null)
                        {

                            log.InfoFormat("Cancelling external request {0} for transaction {1}", transactionId.ToString(), transactionToCancel.TransactionNumber);
                            try
                            {
                                SignatureHeaderProvider signatureProvider = new SignatureHeaderProvider(GlobalSettings.ILLiadWebPlatformConfig.ApiKey.ToString());
                                ILLiadWebPlatformClient platform = new ILLiadWebPlatformClient(GlobalSettings.ILLiadWebPlatformConfig.BaseWebserviceUrl, signatureProvider);
                                CancelExternalRequestsAction action = new CancelExternalRequestsAction(transactionId.Value);
                                platform.ExecuteAction(action);
                            }
                            catch (Exception ex)
                            {
                                log.ErrorFormat("Failed to cancel external request ({0}).", ex.Message);
                                if (log.IsDebugEnabled)
                                {
                                    log.Error("Exception:", ex);
                                }
                                throw;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error occurred while checked to see if an external request exists for transaction number {0} ({1}).", transactionToCancel.TransactionNumber, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception:", ex);
                    }
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        #endregion      

        #endregion

        /// <summary>
        /// Choosing a reason stores it and replaces any typed note with the reason's default note.
        /// The button is enabled only while an item is selected, so it can only be clicked after a
        /// reason has been stored.
        /// </summary>
        private void comboBoxReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxReasons.SelectedIndex >= 0)
            {
                reason = (ReasonForCancellation)comboBoxReasons.SelectedItem;
                textEditNote.Text = reason.DefaultNote;
            }
            buttonCancel.Enabled = !(comboBoxReasons.SelectedIndex == -1);
        }

        /// <summary>
        /// Resets the per-click outcome, dispatches on processType, saves the email defaults when
        /// no exception was thrown, and always raises RequestCancelled. Archive with MarkAsNotFound
        /// marks not found; other Archive and all Borrowing clicks cancel; Lending cancels the
        /// batch if one is set, otherwise the single transaction. A process type not listed cancels
        /// nothing but still saves and raises the event.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            //Ensure we have a transaction to work with
            if (transaction == null && TransactionsToProcess == null)
            {
                log.Debug("A transaction was not defined for processing.");
                return;
            }

            ReasonForCancellation selectedReason = (ReasonForCancellation)comboBoxReasons.SelectedItem;

            exception = null;
            errors = false;
            sendError = String.Empty;

            try
            {
                switch (processType)
                {
                    case ProcessType.Borrowing:
                        CancelBorrowingDocDel();
                        break;
                    case ProcessType.Archive:
                        if (cancelType == CancellationType.MarkAsNotFound)
                        {
                            MarkAsNotFound();
                        }
                        else
                        {
                            CancelBorrowingDocDel();
                        }
                        break;
                    case ProcessType.Lending:
                        if (TransactionsToProcess != null)
                        {
                            CancelMultipleLendingRequests(TransactionsToProcess);
                        }
                        else
                        {
                            CancelLending(transaction);
                        }
                        break;
                }

                SaveEmailSettings();
            }
            catch (Exception ex)
            {
                // Only the lending and not-found paths throw out to here; the borrowing path
                // handles its own errors.
                exception = ex;
            }


            RequestCancelledEventArgs eventArgs =
                new RequestCancelledEventArgs(reason, _notificationService, _notification, transaction, exception,
                    errors, sendError, checkSendEmail.Checked,
                    checkEditEmail.Checked, checkMoveToPrintQueue.Checked, textEditNote.Text);

            OnRequestCancelled(eventArgs);
        }

        /// <summary>
        /// Shared handler for both email boxes: edit stays checked only while send is, and is
        /// disabled when send is off. For example, unchecking send with edit on gives send false,
        /// edit false and edit disabled. The result is remembered and broadcast, but only while the
        /// send box is visible.
        /// </summary>
        private void checkEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkSendEmail.Visible)
            {
                checkEditEmail.Checked = checkSendEmail.Checked && checkEditEmail.Checked;
                checkEditEmail.Enabled = checkSendEmail.Checked;
                _sendEmailChecked = checkSendEmail.Checked;
                _editEmailChecked = checkEditEmail.Checked;

                OnEmailCheckedChange(new EmailCheckedChangedEventArgs(ProcessType, _systemID, checkSendEmail.Checked, checkEditEmail.Checked));
            }
        }

        /// <summary>
        /// Only the Archive path acts on MarkAsNotFound; Borrowing and Lending cancel whatever the
        /// value.
        /// </summary>
        public enum CancellationType
        {
            Cancel,
            MarkAsNotFound
        }

        public delegate void NotificationCheckedChangedEventHandler(object sender, EmailCheckedChangedEventArgs e);

        private void RequestCancellation_Load(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the button starts disabled until a reason is picked, send starts
        /// checked, and both email boxes share checkEmail_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxReasons = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelReasons = new DevExpress.XtraEditors.LabelControl();
            this.checkSendEmail = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEmail = new DevExpress.XtraEditors.CheckEdit();
            this.checkMoveToPrintQueue = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditNote = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxReasons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveToPrintQueue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxReasons
            // 
            this.comboBoxReasons.Location = new System.Drawing.Point(3, 22);
            this.comboBoxReasons.Name = "comboBoxReasons";
            this.comboBoxReasons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxReasons.Properties.DropDownRows = 30;
            this.comboBoxReasons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxReasons.Size = new System.Drawing.Size(453, 20);
            this.comboBoxReasons.TabIndex = 1;
            this.comboBoxReasons.SelectedIndexChanged += new System.EventHandler(this.comboBoxReasons_SelectedIndexChanged);
            // 
            // labelReasons
            // 
            this.labelReasons.Location = new System.Drawing.Point(3, 3);
            this.labelReasons.Name = "labelReasons";
            this.labelReasons.Size = new System.Drawing.Size(114, 13);
            this.labelReasons.TabIndex = 0;
            this.labelReasons.Text = "&Reason for Cancellation";
            // 
            // checkSendEmail
            // 
            this.checkSendEmail.EditValue = true;
            this.checkSendEmail.Location = new System.Drawing.Point(1, 80);
            this.checkSendEmail.Name = "checkSendEmail";
            this.checkSendEmail.Properties.AutoWidth = true;
            this.checkSendEmail.Properties.Caption = "&Send Notification";
            this.checkSendEmail.Size = new System.Drawing.Size(100, 17);
            this.checkSendEmail.TabIndex = 3;
            this.checkSendEmail.CheckedChanged += new System.EventHandler(this.checkEmail_CheckedChanged);
            // 
            // checkEditEmail
            // 
            this.checkEditEmail.Location = new System.Drawing.Point(110, 80);
            this.checkEditEmail.Name = "checkEditEmail";
            this.checkEditEmail.Properties.AutoWidth = true;
            this.checkEditEmail.Properties.Caption = "&Edit Notification";
            this.checkEditEmail.Size = new System.Drawing.Size(94, 17);
            this.checkEditEmail.TabIndex = 4;
            this.checkEditEmail.CheckedChanged += new System.EventHandler(this.checkEmail_CheckedChanged);
            // 
            // checkMoveToPrintQueue
            // 
            this.checkMoveToPrintQueue.Location = new System.Drawing.Point(211, 80);
            this.checkMoveToPrintQueue.Name = "checkMoveToPrintQueue";
            this.checkMoveToPrintQueue.Properties.AutoWidth = true;
            this.checkMoveToPrintQueue.Properties.Caption = "&Move to Print Queue";
            this.checkMoveToPrintQueue.Size = new System.Drawing.Size(118, 17);
            this.checkMoveToPrintQueue.TabIndex = 5;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Enabled = false;
            this.buttonCancel.Image = Properties.Resources.Cancel16;
            this.buttonCancel.Location = new System.Drawing.Point(338, 74);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(115, 28);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "&Cancel Request";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textEditNote
            // 
            this.textEditNote.EditValue = "";
            this.textEditNote.Location = new System.Drawing.Point(3, 48);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.Size = new System.Drawing.Size(453, 20);
            this.textEditNote.TabIndex = 2;
            // 
            // RequestCancellation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textEditNote);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.checkMoveToPrintQueue);
            this.Controls.Add(this.checkEditEmail);
            this.Controls.Add(this.checkSendEmail);
            this.Controls.Add(this.labelReasons);
            this.Controls.Add(this.comboBoxReasons);
            this.Name = "RequestCancellation";
            this.Size = new System.Drawing.Size(459, 105);
            this.Load += new System.EventHandler(this.RequestCancellation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxReasons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveToPrintQueue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
