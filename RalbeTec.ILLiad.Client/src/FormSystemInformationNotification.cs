/*
 * Shows pending and failed e-mail and SMS notifications in four tabbed grids, with a read-only
 * detail panel for the focused row and ribbon buttons to cancel or resend. Refresh starts one task
 * per grid. Each task queries a "{type}Copies" table by status on the thread pool, then rebinds
 * its grid on the UI thread and keeps the same notification focused. A guard flag stops refreshes
 * from overlapping, and a two-minute timer is restarted after each completed refresh, stopped on
 * Deactivate and restarted or replaced by a refresh on Activated. Cancel and resend create a fresh
 * unit of work and NotificationService, act on the chosen IDs and remove each handled row from the
 * grid's bound list; resend then reloads that notification type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RalbeTec;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainLogic.Notification;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using RalbeTec.ILLiad.DomainObjects.Interfaces;
using RalbeTec.ILLiad.DomainObjects.Models;
using RalbeTec.Mail;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using log4net;
using DataView = System.Data.DataView;

namespace RalbeTec.ILLiad.Client
{
	public partial class FormSystemInformationNotification : XtraForm, IRefreshable
    {
        /// <summary>
        /// Where the mouse last went down in any of the four grids. The DoubleClick handler
        /// hit-tests this point because its plain EventArgs carries no coordinates.
        /// </summary>
        Point mouseLocation;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Time the last refresh completed. It stays DateTime.MinValue until then, so the first
        /// Activated always triggers a reload.
        /// </summary>
        private DateTime lastRefresh = DateTime.MinValue;
        /// <summary>
        /// Set when a refresh starts and cleared in its completion continuation. A Refresh call
        /// that arrives in between skips its own bookkeeping.
        /// </summary>
        private bool _isRefreshing = false;
        /// <summary>
        /// Created at the start of each refresh and set back to null when it completes; queued
        /// query tasks check it just before they run.
        /// </summary>
        private System.Threading.CancellationTokenSource _cancellationToken = null;
        /// <summary>
        /// Two-minute reload timer, configured in Load; it is not started until the first
        /// activation or completed refresh.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// False until the first refresh completes, so InitializeFailedView picks the starting tab
        /// only once.
        /// </summary>
        private bool _dataLoaded;

        public FormSystemInformationNotification()
        {
            InitializeComponent();
            // Makes sure a container exists, so the timer created below is disposed along with the
            // form through the designer's Dispose.
            if (components == null)
                components = new System.ComponentModel.Container();
            refreshTimer = new System.Windows.Forms.Timer(components);
            
            FormUtility.DisableRibbonAnimations(ribbon);
        }

        #region Refresh

        /// <summary>
        /// Loads every row of one notification type and status into a new table;
        /// RefreshNotificationTask runs it on a thread-pool thread. Any exception is logged and the
        /// table is still returned, so a failed query reaches the grid as an empty table instead of
        /// as an exception.
        /// </summary>
        public DataTable RefreshNotifications(NotificationType notificationType, NotificationStatus notificationStatus)
        {
            DataTable resultTable = new DataTable();

            try
            {
                using (var myConnection = Settings.CreateConnection(true))
                {
                    myConnection.Open();

                    using (var myCommand = myConnection.CreateCommand())
                    {
                        // The table name is the enum value's name, e.g. NotificationType.Email
                        // gives "SELECT * FROM EmailCopies WHERE Status = @Status". The status
                        // itself is passed as a parameter.
                        StringBuilder commandText = new StringBuilder(string.Format("SELECT * FROM {0}Copies WHERE Status = @Status", notificationType));
                        // On a shared server only rows whose NVTGC matches this site are shown; a
                        // null site is sent as an empty string.
                        if (Settings.IsSharedServer)
                        {
                            commandText.Append(" AND NVTGC = @Site");
                            myCommand.Parameters.Add("@Site", SqlDbType.NVarChar).Value = Settings.Site ?? string.Empty;
                        }

                        myCommand.CommandText = commandText.ToString();

                        myCommand.Parameters.Add("@Status", SqlDbType.NVarChar).Value = notificationStatus.ConvertToString();

                        // The connection is already open, so Fill leaves it open and the using
                        // block closes it.
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand);
                        dataAdapter.Fill(resultTable);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return resultTable;
        }

        /// <summary>
        /// Blanks the detail panel. It runs before every repopulate and before a cancel, so no text
        /// from a previous or removed row stays on screen.
        /// </summary>
        private void ClearMessageFields()
        {
            textBoxTo.Text = string.Empty;
            textBoxFrom.Text = string.Empty;
            textBoxCc.Text = string.Empty;
            textBoxBcc.Text = string.Empty;
            textBoxSubject.Text = string.Empty;
            memoEditEmailMessage.Text = string.Empty;
        }

        /// <summary>
        /// Every detail refresh starts with all three buttons off; only the matching branches in
        /// PopulateNotificationFields turn them back on.
        /// </summary>
        private void DisableEmailButton()
        {
            barButtonItemCanceNotification.Enabled = false;
            barButtonResendAllNotifications.Enabled = false;
            barButtonResendNotification.Enabled = false;
        }

        /// <summary>
        /// Loads the transaction to pick the cancel permission for its process type; any other
        /// process type leaves the permission at 0. Cancel is enabled whenever the user holds that
        /// permission. Resend and Resend All also need a failed tab to be selected.
        /// </summary>
        private void ToggleButtonsForTransactionNumber(int transactionNumber)
        {
            Transaction transaction = new Transaction(transactionNumber);
            ClientPermission permission = 0;
            switch (transaction.ProcessType)
            {
                case ProcessType.Borrowing:
                    permission = ClientPermission.CancelBorrowingNotifications;
                    break;
                case ProcessType.Lending:
                    permission = ClientPermission.CancelLendingNotifications;
                    break;
                case ProcessType.DocumentDelivery:
                    permission = ClientPermission.CancelDocumentDeliveryNotification;
                    break;
            }

            barButtonItemCanceNotification.Enabled = GlobalSettings.StaffUser.CheckPermission(permission);
            var resendEnabled = (tabControlNotificationGrid.SelectedTabPage == tabFailedMessages ||
                tabControlNotificationGrid.SelectedTabPage == xtraTabPageFailedSms) &&
                GlobalSettings.StaffUser.CheckPermission(permission);
            barButtonResendNotification.Enabled = resendEnabled;
            barButtonResendAllNotifications.Enabled = resendEnabled;
        }

        /// <summary>
        /// Rebuilds the detail panel and button states from the focused row of the selected tab.
        /// E-mail rows are reloaded from the database as a MailMessage by their ID, while SMS rows
        /// are read from the grid's DataRow. Any exception is logged and leaves the fields cleared
        /// and the buttons disabled.
        /// </summary>
        private void PopulateNotificationFields()
        {
            try
            {
                DisableEmailButton();
                ClearMessageFields();

                if (tabControlNotificationGrid.SelectedTabPage == tabPendingEmails || tabControlNotificationGrid.SelectedTabPage == tabFailedMessages)
                {
                    MailMessage mailMessage = null;
                    // IsDataRow rules out the invalid handle of an empty grid. With no data row
                    // focused, mailMessage stays null, so the fields stay blank and the buttons
                    // stay off.
                    if (tabControlNotificationGrid.SelectedTabPage == tabPendingEmails && gridViewPendingEmails.IsDataRow(gridViewPendingEmails.FocusedRowHandle))
                    {
                        mailMessage = MailMessage.Retrieve((int)gridViewPendingEmails.GetRowCellValue(gridViewPendingEmails.FocusedRowHandle, gridColumnPendingId));
                    }
                    else if (tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && gridViewFailedEmails.IsDataRow(gridViewFailedEmails.FocusedRowHandle))
                    {
                        mailMessage = MailMessage.Retrieve((int)gridViewFailedEmails.GetRowCellValue(gridViewFailedEmails.FocusedRowHandle, gridColumnFailedId));
                    }

                    // For e-mail every header field is shown. BeginUpdate and EndUpdate batch the
                    // four visibility changes into one relayout, and the finally makes sure
                    // EndUpdate runs.
                    layoutControlGroupNotifications.BeginUpdate();
                    try
                    {
                        layoutControlItemFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemCc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlBcc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlSubject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    finally
                    {
                        layoutControlGroupNotifications.EndUpdate();
                    }

                    if (mailMessage != null)
                    {
                        textBoxTo.Text = mailMessage.To.ToString();
                        textBoxFrom.Text = mailMessage.From.ToString();
                        textBoxCc.Text = mailMessage.CC.ToString();
                        textBoxBcc.Text = mailMessage.Bcc.ToString();
                        textBoxSubject.Text = mailMessage.Subject;
                        memoEditEmailMessage.Text = mailMessage.Body;

                        // Button rules depend on the mail type. ReferenceNumber defers to the
                        // transaction's process type. SharedServerRequest needs either the
                        // borrowing or the lending cancel permission, and DocumentDelivery needs
                        // the document delivery one. Any other type leaves all buttons off.
                        switch (mailMessage.Type)
                        {
                            case MailType.ReferenceNumber:
                                // Verify the reference is a valid transaction number
                                int transactionNumber;
                                // A reference that does not parse as an int leaves every button
                                // disabled.
                                if (int.TryParse(mailMessage.Reference, out transactionNumber))
                                {
                                    ToggleButtonsForTransactionNumber(transactionNumber);
                                }
                                break;
                            case MailType.SharedServerRequest:
                                barButtonItemCanceNotification.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications);
                                barButtonResendNotification.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications));
                                barButtonResendAllNotifications.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications));
                                break;
                            case MailType.DocumentDelivery:
                                barButtonItemCanceNotification.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                                barButtonResendNotification.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                                barButtonResendAllNotifications.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                                break;
                        }
                    }
                }
                else if (tabControlNotificationGrid.SelectedTabPage == xtraTabPagePendingSms || tabControlNotificationGrid.SelectedTabPage == xtraTabPageFailedSms)
                {

                    DataRow dataRow = null;
                    if (tabControlNotificationGrid.SelectedTabPage == xtraTabPagePendingSms && gridViewPendingSms.IsDataRow(gridViewPendingSms.FocusedRowHandle))
                    {
                        dataRow = gridViewPendingSms.GetFocusedDataRow();
                    }
                    else if (tabControlNotificationGrid.SelectedTabPage == xtraTabPageFailedSms && gridViewFailedSms.IsDataRow(gridViewFailedSms.FocusedRowHandle))
                    {
                        dataRow = gridViewFailedSms.GetFocusedDataRow();
                    }

                    // SMS rows carry only a recipient and a message, so the From, CC, BCC and
                    // Subject items are hidden. The To field and the message memo stay visible.
                    layoutControlGroupNotifications.BeginUpdate();
                    try
                    {
                        layoutControlItemFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemCc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlBcc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlSubject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    finally
                    {
                        layoutControlGroupNotifications.EndUpdate();
                    }

                    if (dataRow != null)
                    {
                        textBoxTo.Text = dataRow["To"].ToString();
                        textBoxFrom.Text = string.Empty;
                        textBoxCc.Text = string.Empty;
                        textBoxBcc.Text = string.Empty;
                        textBoxSubject.Text = string.Empty;
                        memoEditEmailMessage.Text = dataRow["Message"].ToString();

                        // ReferenceType values are compared case-insensitively with each enum
                        // value's string form. Transaction IDs go through the same permission
                        // lookup as e-mail reference numbers; a type that matches none of the
                        // three leaves the buttons off.
                        if (dataRow["ReferenceType"].ToString().Equals(ReferenceType.TransactionId.ConvertToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            // Verify the reference is a valid transaction number
                            int transactionNumber;
                            if (int.TryParse(dataRow["Reference"].ToString(), out transactionNumber))
                            {
                                ToggleButtonsForTransactionNumber(transactionNumber);
                            }
                        }
                        else if (dataRow["ReferenceType"].ToString().Equals(ReferenceType.Username.ConvertToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            barButtonItemCanceNotification.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications);
                            barButtonResendNotification.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications));
                            barButtonResendAllNotifications.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && (GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelBorrowingNotifications) || GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelLendingNotifications));
                        }
                        else if (dataRow["ReferenceType"].ToString().Equals(ReferenceType.LenderString.ConvertToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            barButtonItemCanceNotification.Enabled = GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                            barButtonResendNotification.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                            barButtonResendAllNotifications.Enabled = tabControlNotificationGrid.SelectedTabPage == tabFailedMessages && GlobalSettings.StaffUser.CheckPermission(ClientPermission.CancelDocumentDeliveryNotification);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds a grid to a freshly queried table and keeps the same notification focused. It is
        /// called on the UI thread by the continuation in RefreshNotificationTask.
        /// </summary>
        private void RefreshGrid(GridView gridView, DataTable resultTable)
        {
            // int.MinValue is the grid's invalid row handle, and here it also means "no ID
            // remembered". Example: the row with ID 42 is focused. After rebinding, LocateByValue
            // finds ID 42 wherever it now sorts and focuses it. If that notification is gone, the
            // grid's default focus is left alone.
            int focusedId = int.MinValue;
            var gridColumn = gridView.Columns.ColumnByFieldName("ID");
            if (gridView.FocusedRowHandle != int.MinValue)
            {
                focusedId = (int)gridView.GetRowCellValue(gridView.FocusedRowHandle, gridColumn);
            }

            lock (gridView)
            {
                gridView.BeginUpdate();
                gridView.RefreshData();
                gridView.EndUpdate();
                try
                {
                    // Only the designer's BindingSource gets a new DataSource. The grid stays
                    // bound to it, so the CurrentChanged hookup that drives the detail panel
                    // survives every refresh.
                    var bindingSource = gridView.GridControl.DataSource as BindingSource;
                    bindingSource.DataSource = resultTable;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                if (focusedId != int.MinValue)
                {
                    // The search starts at row handle 0 and matches on the ID column.
                    int rowHandle = gridView.LocateByValue(0, gridColumn, focusedId);
                    if (rowHandle != int.MinValue)
                    {
                        gridView.FocusedRowHandle = rowHandle;
                        gridView.SelectRow(rowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a task that Task.Run has already started: the query runs on the thread pool and
        /// the continuation rebinds the grid. The continuation's scheduler is taken from the
        /// calling thread, so this must be called on the UI thread.
        /// </summary>
        private System.Threading.Tasks.Task RefreshNotificationTask(NotificationType notificationType, NotificationStatus notificationStatus, GridView associatedGrid)
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                if (_cancellationToken != null)
                {
                    // Checks the token of the refresh in progress, if there is one, before the
                    // query starts.
                    _cancellationToken.Token.ThrowIfCancellationRequested();
                }

                return RefreshNotifications(notificationType, notificationStatus);

            }).ContinueWith((t) =>
            {
                // Result is read only on success. Faults are logged with their message, and the
                // full exception is logged only at debug level.
                if (!t.IsFaulted && !t.IsCanceled)
                {
                    RefreshGrid(associatedGrid, t.Result);
                }
                else if (t.IsFaulted)
                {
                    log.ErrorFormat("Error occurred refreshing {0} {1}s. {2}", notificationStatus, notificationType, t.Exception.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(t.Exception);
                    }
                }
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Maps the flags to up to four tasks: the Email flag adds the pending and failed e-mail
        /// grids, and the Sms flag adds both SMS grids. The tasks start as soon as they are
        /// created, so their queries and grid updates happen even if Refresh then skips them.
        /// </summary>
        public IList<System.Threading.Tasks.Task> GetRefreshTasks(NotificationType notificationType)
        {
            var tasks = new List<System.Threading.Tasks.Task>();
            if(notificationType.HasFlag(NotificationType.Email))
            {
                tasks.Add(RefreshNotificationTask(NotificationType.Email, NotificationStatus.Pending, gridViewPendingEmails));
                tasks.Add(RefreshNotificationTask(NotificationType.Email, NotificationStatus.Failed, gridViewFailedEmails));
            }
            if(notificationType.HasFlag(NotificationType.Sms))
            {
                tasks.Add(RefreshNotificationTask(NotificationType.Sms, NotificationStatus.Pending, gridViewPendingSms));
                tasks.Add(RefreshNotificationTask(NotificationType.Sms, NotificationStatus.Failed, gridViewFailedSms));
            }
            return tasks;
        }

        /// <summary>
        /// Waits for the given tasks and then, on the UI thread, records the completion and
        /// restarts the timer. If a refresh is already underway, the call returns at once. Tasks
        /// passed in still run and rebind their grids, but this call does not touch lastRefresh,
        /// the label or the timer.
        /// </summary>
        public async void Refresh(IList<System.Threading.Tasks.Task> refreshTasks = null)
        {
            log.Info("Refresh Notifications");

            //Only refresh if another refresh isn't already underway.
            if (!_isRefreshing)
            {
                _isRefreshing = true;
                // A new token for each refresh; the completion continuation sets it back to null.
                _cancellationToken = new System.Threading.CancellationTokenSource();

                if (refreshTasks == null)
                {
                    refreshTasks = GetRefreshTasks(NotificationType.Sms);
                }

                try
                {

                    // A continuation with no options runs whether the tasks succeeded or faulted.
                    // Each task's own continuation has already logged its failure, so the flag is
                    // always reset. It is scheduled on the UI context because it updates the
                    // ribbon label and the timer.
                    await System.Threading.Tasks.Task.WhenAll(refreshTasks).ContinueWith((a) =>
                        {
                            _isRefreshing = false;
                            _cancellationToken = null;

                            // Only the first completed refresh may switch to the Failed SMS tab;
                            // later refreshes keep the user's tab.
                            if (!_dataLoaded)
                            {
                                InitializeFailedView();
                            }
                            _dataLoaded = true;

                            lastRefresh = DateTime.Now;
                            // "G" is the current culture's general format: short date plus long
                            // time.
                            barLabelLastPendingRefreshValue.Caption = DateTime.Now.ToString("G");
                            // Restart this timer because we're done refreshing data.
                            refreshTimer.Start();
                        }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                }
                catch (System.OperationCanceledException)
                {
                    // Reached if the awaited continuation is cancelled.
                    log.Info("The refresh operation was cancelled");
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error occurred while refreshing notifications. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation, so callers holding an IRefreshable get the default
        /// refresh with no task list.
        /// </summary>
        void IRefreshable.Refresh()
        {
            Refresh();
        }

        /// <summary>
        /// The tick handler and interval are set here, but the timer is not started; the first
        /// activation starts it directly or through Refresh. 2 * 60 * 1000 = 120000 ms.
        /// </summary>
        private void FormSystemInformationNotification_Load(object sender, EventArgs e)
        {
            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            refreshTimer.Interval = 2 * 60 * 1000; // every 2 minutes
        }

        /// <summary>
        /// Opens the record a notification refers to. The hit test uses the stored MouseDown point,
        /// so double-clicks on headers or empty space do nothing. E-mail grids keep the reference
        /// type in EMailType and SMS grids keep it in ReferenceType; both are converted with
        /// ToEnum.
        /// </summary>
        private void gridNotification_DoubleClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GridView gridView = (GridView) sender;
            try
            {
                GridHitInfo hitInfo = gridView.CalcHitInfo(mouseLocation);
                if (gridView.IsDataRow(hitInfo.RowHandle))
                {
                    ReferenceType referenceType = ReferenceType.TransactionId;
                    string referenceColumn = string.Empty;
                    if (gridView == gridViewFailedEmails || gridView == gridViewPendingEmails)
                    {
                        referenceType = gridView.GetRowCellValue(gridView.FocusedRowHandle, "EMailType").ToString().ToEnum<ReferenceType>();
                        referenceColumn = "EmailReference";
                    }
                    else if (gridView == gridViewFailedSms || gridView == gridViewPendingSms)
                    {
                        referenceType = gridView.GetRowCellValue(gridView.FocusedRowHandle, "ReferenceType").ToString().ToEnum<ReferenceType>();
                        referenceColumn = "Reference";
                    }

                    // Transaction IDs open the request only if they parse as an int. Usernames and
                    // lender strings open only when they are non-empty, and any other type is
                    // ignored.
                    switch (referenceType)
                    {
                        case ReferenceType.TransactionId:
                            int transactionNumber;
                            if (int.TryParse(gridView.GetRowCellValue(hitInfo.RowHandle, referenceColumn).ToString(), out transactionNumber))
                            {
                                FormUtility.OpenRequest(transactionNumber);
                            }
                            break;
                        case ReferenceType.Username:
                            string username = gridView.GetRowCellValue(hitInfo.RowHandle, referenceColumn).ToString();
                            if (!string.IsNullOrEmpty(username))
                            {
                                FormUtility.OpenUser(username);
                            }
                            break;
                        case ReferenceType.LenderString:
                            string lenderString = gridView.GetRowCellValue(hitInfo.RowHandle, referenceColumn).ToString();
                            if (!string.IsNullOrEmpty(lenderString))
                            {
                                FormUtility.OpenLender(lenderString, 1);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            // Reset after the try, because the catch handles every exception and the wait cursor
            // would otherwise stay on.
            Cursor = Cursors.Default;
        }

        private void barButtonResendEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResendNotification();
        }

        /// <summary>
        /// Resends each listed ID of one type and removes each success from the failed grid's bound
        /// list. A missing or failing notification is logged and skipped, so the rest are still
        /// sent, and a single message box reports any failures at the end. The grids of that type
        /// are then reloaded.
        /// </summary>
        private void ResendNotifications(IUnitOfWork unitOfWork, NotificationService notificationService, NotificationType notificationType, List<int> notificationsToResend)
        {
            bool errorsEncountered = false;
            GridView gridView = null;

            // Only e-mail and SMS map to a failed grid; for any other type gridView stays null and
            // no rows are removed locally.
            switch (notificationType)
            {
                case NotificationType.Email:
                    gridView = gridViewFailedEmails;
                    break;
                case NotificationType.Sms:
                    gridView = gridViewFailedSms;
                    break;
            }

            foreach (int notificationId in notificationsToResend)
            {
                INotification notification = null;

                switch (notificationType)
                {
                    case NotificationType.Email:
                        notification = unitOfWork.EmailCopies.SingleOrDefault(notificationId);
                        break;
                    case NotificationType.Sms:
                        notification = unitOfWork.SMSCopies.SingleOrDefault(notificationId);
                        break;
                }

                try
                {
                    if (notification == null)
                    {
                        log.ErrorFormat("Unable to find notification to resend. {0} {1}", notificationType, notificationId);
                        continue;
                    }

                    notificationService.Resend(notification);

                    if (gridView != null)
                    {
                        BindingSource masterView = gridView.DataSource as BindingSource;
                        // The row is looked up by ID on every pass, because each earlier removal
                        // shifts row handles and data source indexes.
                        int rowHandle = gridView.LocateByValue("ID", notificationId);
                        var index = gridView.GetDataSourceRowIndex(rowHandle);
                        masterView.RemoveAt(index);
                    }
                }
                catch (Exception ex)
                {
                    errorsEncountered = true;

                    log.ErrorFormat("Error resending notification. {0} {1}", notificationType, notificationId);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }

            if (errorsEncountered)
            {
                XtraMessageBox.Show(this, "Errors were encountered while resending notifications. Please see log for additional details.", "Error Resending Notifications", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The reload picks up the final stored status of every notification handled above.
            Refresh(GetRefreshTasks(notificationType));
        }
        
        /// <summary>
        /// Resends the selected failed notifications. A single selected notification may be edited before it is sent.
        /// </summary>
        private void ResendNotification()
        {
            // Runs only for the two failed tabs; on any other tab nothing is resent.
            log.Info("Resending notifications");

            // Each click gets its own unit of work, and the service is given the staff username.
            IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
            NotificationService notificationService = new NotificationService(unitOfWork, Settings.StaffUsername);

            // If the user is on the failed grids, allow them to resend rows
            if (tabControlNotificationGrid.SelectedTabPage == tabFailedMessages)
            {
                //If there is a single email selected, prompt the user to allow edit or resend.
                if (gridViewFailedEmails.SelectedRowsCount == 1)
                {
                    // Yes opens the editor, No falls through to the plain resend below, and Cancel
                    // aborts.
                    DialogResult result = XtraMessageBox.Show(this, "Do you want to edit this e-mail before sending?", "Confirm Resend", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            EmailCopy email = unitOfWork.EmailCopies.SingleOrDefault((int) gridViewFailedEmails.GetRowCellValue(gridViewFailedEmails.FocusedRowHandle, gridColumnFailedId));
                            // The stored copy is turned into an editable notification; the dialog
                            // hides its SMS part.
                            Notification notification = notificationService.GenerateNotification(email);

                            using (FormEditNotification dialog = new FormEditNotification(notificationService, notification, null, false) { SMSVisible = false })
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    BindingSource masterView = gridViewFailedEmails.DataSource as BindingSource;
                                    // On OK only the focused row is removed from the bound list.
                                    // No reload follows, so other changes show up on the next
                                    // refresh.
                                    masterView.RemoveAt(gridViewFailedEmails.GetDataSourceRowIndex(gridViewFailedEmails.FocusedRowHandle));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                            XtraMessageBox.Show("An error occurred retrieving the failed message.");
                        }
                        // Returns after the edit path whether it succeeded or not, so the row is
                        // never resent a second time below.
                        return;
                    }
                    if (result == DialogResult.Cancel)
                    {
                        // Do nothing
                        return;
                    }
                }
                // With several rows selected, or after No, every selected row's ID is collected
                // once, so no notification is resent twice.
                List<int> notificationIds = new List<int>();
                foreach (int rowHandle in gridViewFailedEmails.GetSelectedRows())
                {
                    int id = (int)gridViewFailedEmails.GetRowCellValue(rowHandle, gridColumnFailedId);
                    if (!notificationIds.Contains(id))
                    {
                        notificationIds.Add(id);
                    }
                }
                ResendNotifications(unitOfWork, notificationService, NotificationType.Email, notificationIds);
            }
            else if (tabControlNotificationGrid.SelectedTabPage == xtraTabPageFailedSms)
            {
                // Same flow for SMS, except the dialog hides the e-mail part and the ID column is
                // read by field name.
                if (gridViewFailedSms.SelectedRowsCount == 1)
                {
                    DialogResult result = XtraMessageBox.Show(this, "Do you want to edit this SMS notification before sending?", "Confirm Resend", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            SMSCopy sms = unitOfWork.SMSCopies.SingleOrDefault((int)gridViewFailedSms.GetRowCellValue(gridViewFailedSms.FocusedRowHandle, "ID"));
                            Notification notification = notificationService.GenerateNotification(sms);

                            using (FormEditNotification dialog = new FormEditNotification(notificationService, notification, null, false) { EmailVisible = false })
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    BindingSource masterView = gridViewFailedSms.DataSource as BindingSource;
                                    masterView.RemoveAt(gridViewFailedSms.GetDataSourceRowIndex(gridViewFailedSms.FocusedRowHandle));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                            XtraMessageBox.Show("An error occurred retrieving the failed message.");
                        }
                        return;
                    }
                    if (result == DialogResult.Cancel)
                    {
                        // Do nothing
                        return;
                    }
                }
                List<int> notificationIds = new List<int>();
                foreach (int rowHandle in gridViewFailedSms.GetSelectedRows())
                {
                    int id = (int)gridViewFailedSms.GetRowCellValue(rowHandle, "ID");
                    if(!notificationIds.Contains(id))
                    {
                        notificationIds.Add(id);
                    }
                }
                ResendNotifications(unitOfWork, notificationService, NotificationType.Sms, notificationIds);
            }
        }

        /// <summary>
        /// Returns the distinct IDs of every current row in the underlying table (a cancelled row is deleted), not only the visible or
        /// selected rows. The grid is bound through a BindingSource, whose list is the table's view;
        /// before the first load it holds none and the list is empty.
        /// </summary>
        private List<int> GetNotificationIds(GridView view)
        {
            List<int> notificationIds = new List<int>();

            var dataView = ((BindingSource)view.DataSource).List as DataView;
            if (dataView != null)
            {
                foreach (DataRow dataRow in dataView.Table.Select())
                {

                    int id = (int)dataRow["ID"];
                    if (!notificationIds.Contains(id))
                    {
                        notificationIds.Add(id);
                    }
                }
            }

            return notificationIds;
        }

        /// <summary>
        /// Resends every row of both failed tables, whatever the tab or selection. The prompt
        /// counts DataRowCount. Example: 3 failed e-mails and 1 failed SMS give "Are you sure you
        /// want to resend 3 e-mails and 1 SMS notification?".
        /// </summary>
        private void barButtonResendAllEmails_ItemClick(object sender, ItemClickEventArgs e)
        {
            int emailRowCount = gridViewFailedEmails.DataRowCount;
            int smsRowCount = gridViewFailedSms.DataRowCount;
            var sb = new StringBuilder("Are you sure you want to resend ");
            if (emailRowCount > 0)
            {
                sb.AppendFormat("{0} e-mail{1}", emailRowCount, emailRowCount > 1 ? "s" : string.Empty);
            }

            if (smsRowCount > 0)
            {
                // " and " is inserted only when an e-mail count was written before it.
                sb.AppendFormat("{0}{1} SMS notification{2}", emailRowCount > 0 ? " and " : string.Empty, smsRowCount, smsRowCount > 1 ? "s" : string.Empty);
            }

            sb.Append("?");

            if (XtraMessageBox.Show(this, sb.ToString(), "Confirm Resend", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                var notificationService = new NotificationService(unitOfWork, Settings.StaffUsername);

                try
                {
                    // Each call reports its own per-notification failures and starts its own
                    // reload. This catch covers errors outside those handlers, such as a failing
                    // lookup, and an error from the e-mail call skips the SMS call.
                    ResendNotifications(unitOfWork, notificationService, NotificationType.Email, GetNotificationIds(gridViewFailedEmails));
                    ResendNotifications(unitOfWork, notificationService, NotificationType.Sms, GetNotificationIds(gridViewFailedSms));
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error occurred resending notifications. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    XtraMessageBox.Show(this, "An error occurred while resending notifications.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Starts another reload for each type that had rows. If a refresh is still
                    // underway, these calls only start their queries, as described for Refresh.
                    if (emailRowCount > 0)
                    {
                        Refresh(GetRefreshTasks(NotificationType.Email));
                    }
                    if (smsRowCount > 0)
                    {
                        Refresh(GetRefreshTasks(NotificationType.Sms));
                    }
                }
            }
        }

        private void barButtonItemCancelEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            CancelEmail();
        }

        /// <summary>
        /// Cancels the selected rows of whichever tab is showing, pending or failed. Unlike resend,
        /// no reload follows; the cancelled rows are only removed from the bound list.
        /// </summary>
        private void CancelEmail()
        {
            string confirmMessage;

            GridView gridView;
            NotificationType notificationType;

            if (tabControlNotificationGrid.SelectedTabPage == tabFailedMessages)
            {
                gridView = gridViewFailedEmails;
                notificationType = NotificationType.Email;
            }
            else if (tabControlNotificationGrid.SelectedTabPage == tabPendingEmails)
            {
                gridView = gridViewPendingEmails;
                notificationType = NotificationType.Email;
            }
            else if (tabControlNotificationGrid.SelectedTabPage == xtraTabPageFailedSms)
            {
                gridView = gridViewFailedSms;
                notificationType = NotificationType.Sms;
            }
            else if (tabControlNotificationGrid.SelectedTabPage == xtraTabPagePendingSms)
            {
                gridView = gridViewPendingSms;
                notificationType = NotificationType.Sms;
            }
            else
            {
                return;
            }

            // The singular wording is used only when exactly one row is selected.
            if (gridView.SelectedRowsCount == 1)
            {
                confirmMessage = "Are you sure you want to cancel this notification?";
            }
            else
            {
                confirmMessage = "Are you sure you want to cancel these notifications?";
            }

            if (XtraMessageBox.Show(this, confirmMessage, "Confirm Cancel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();

                var notificationService = new NotificationService(unitOfWork, Settings.StaffUsername);

                try
                {
                    // BeginUpdate holds repainting until all removals are done; the finally makes
                    // sure EndUpdate runs.
                    gridView.BeginUpdate();
                    // IDs are gathered before anything is removed, because each removal shifts the
                    // remaining row handles.
                    List<int> notificationIds = new List<int>();
                    foreach (int rowHandle in gridView.GetSelectedRows())
                    {
                        notificationIds.Add((int)gridView.GetDataRow(rowHandle)["ID"]);
                    }
                    // The detail panel shows the focused row, which is about to be removed.
                    ClearMessageFields();
                    foreach (int notificationId in notificationIds)
                    {
                        INotification notification = null;
                        if (notificationType == NotificationType.Email)
                        {
                            notification = unitOfWork.EmailCopies.SingleOrDefault(notificationId);
                        }
                        else if (notificationType == NotificationType.Sms)
                        {
                            notification = unitOfWork.SMSCopies.SingleOrDefault(notificationId);
                        }

                        // IDs that are no longer found are skipped without a message.
                        if (notification != null)
                        {
                            notificationService.Cancel(notification);

                            if (gridView != null)
                            {
                                BindingSource masterView = gridView.DataSource as BindingSource;
                                // Located by ID again, because earlier removals in this loop shift
                                // row handles.
                                int rowHandle = gridView.LocateByValue("ID", notification.ID);
                                masterView.RemoveAt(gridView.GetDataSourceRowIndex(rowHandle));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error stops the remaining cancellations; rows already cancelled stay
                    // removed from the grid.
                    log.ErrorFormat("There was an error cancelling notifications. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    XtraMessageBox.Show(this, string.Format("There was an error cancelling the notification.\r\n{0}", ex.Message), "Error Cancelling Notification", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    gridView.EndUpdate();
                }
            }
        }

        /// <summary>
        /// A tick that arrives during a refresh is dropped by Refresh's guard.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            log.Debug("Refresh Notifications Timer");
            Refresh();
        }

        /// <summary>
        /// Stored for the DoubleClick handler's hit test.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            mouseLocation = new Point(e.X, e.Y);
        }

        /// <summary>
        /// A new tab changes which grid's focused row is shown and whether the resend buttons may
        /// be enabled.
        /// </summary>
        private void tabControlNotificationGrid_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            PopulateNotificationFields();
        }

        /// <summary>
        /// Repopulates the detail panel for the newly focused row.
        /// </summary>
        private void gridViewNotification_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PopulateNotificationFields();
        }

        /// <summary>
        /// Stops background reloads while another window is active; Activated restarts them.
        /// </summary>
        private void FormSystemInformationNotification_Deactivate(object sender, EventArgs e)
        {
            refreshTimer.Stop();
        }

        private void FormSystemInformationNotification_Activated(object sender, EventArgs e)
        {
            // Reloads on activation only when the last completed refresh is over two minutes old,
            // which restarts the timer through Refresh; otherwise the timer is restarted here.
            if (DateTime.Now.Subtract(new TimeSpan(0, 2, 0)) > lastRefresh)
            {
                // On the first activation lastRefresh is still DateTime.MinValue, so this branch
                // always runs.
                Refresh();
            }
            else
            {
                refreshTimer.Start();
            }
        }

        /// <summary>
        /// If there are no failed e-mails but some failed SMS, opens the Failed SMS tab; otherwise
        /// the designer's Failed E-Mails tab stays selected.
        /// </summary>
        private void InitializeFailedView()
        {
            if (gridViewFailedEmails.DataRowCount == 0 && gridViewFailedSms.DataRowCount > 0)
            {
                tabControlNotificationGrid.SelectedTabPage = xtraTabPageFailedSms;
            }
        }

        /// <summary>
        /// Shared by all four binding sources. It fires when the current item moves and when a
        /// refresh replaces a DataSource, so the detail panel follows both.
        /// </summary>
        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            PopulateNotificationFields();
        }
    }
}
