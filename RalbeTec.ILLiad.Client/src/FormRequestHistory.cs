/*
 * Shows one request's tracking, history, e-mail and SMS notification history, resubmission, ISO
 * tracking and reason-for-no sections, binding each section's control to the current request and
 * showing or hiding sections by the transaction's process type and system id. When the base form
 * raises CurrentRequestChanged, the handler subscribes to the request's Refreshed event, binds
 * every control and sets each section's visibility. IRefreshable.Refresh asks the request to
 * reload a chosen set of data flags, and the Refreshed handler then rebinds only the sections
 * whose flags came back. After sections are shown or hidden, the layout control is best-fit.
 * InitializeComponent builds the DevExpress layout and wires the request-changed handler, so it
 * has to run before any request is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Relies on the currentRequest field and the CurrentRequestChanged event from FormRequestBase;
    /// nothing in this class sets currentRequest, it only reacts to changes in it.
    /// </summary>
    public class FormRequestHistory : FormRequestBase, IRefreshable
    {
        public FormRequestHistory()
        {
            // Creates every control and subscribes FormRequestHistory_CurrentRequestChanged; every
            // handler below reads these fields, so this call has to come first.
            InitializeComponent();
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through an IRefreshable reference; calling
        /// Refresh on the form itself runs Control.Refresh, which only repaints.
        /// </summary>
        void IRefreshable.Refresh()
        {
            // Without a request there is nothing to reload, so this is a no-op.
            if (currentRequest == null) return;

            // The finally block resets the cursor even if the refresh throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // This should always refresh history, tracking, notification history and user information.
                RequestDataInfo refreshInfo = RequestDataInfo.History | RequestDataInfo.Tracking | RequestDataInfo.NotificationHistory | RequestDataInfo.UserInformation;

                // A null process type adds no SMS history. Only a known type other than
                // ILLiadBorrowing requests it.
                if (currentRequest.Transaction != null && currentRequest.Transaction.ProcessType.HasValue)
                {
                    // If the transaction's process type supports SMS notifications, include the SMS history.
                    if (currentRequest.Transaction.ProcessType.Value != ProcessType.ILLiadBorrowing)
                    {
                        // Example: a Borrowing or ILLLending transaction asks for History,
                        // Tracking, NotificationHistory, UserInformation and SmsHistory, while an
                        // ILLiadBorrowing transaction asks for only the first four.
                        refreshInfo = refreshInfo | RequestDataInfo.SmsHistory;
                    }
                }
                // The Refreshed handler rebinds the sections named by these flags, so every flag
                // set here has a matching rebind.
                currentRequest.Refresh(refreshInfo);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// ILLiadBorrowing requests never get SMS history. That leaves only the e-mail tab, so the
        /// tab header is hidden too. Any other process type, including null, shows both tabs.
        /// </summary>
        private void ToggleSmsNotifications()
        {
            // Reads currentRequest.Transaction without a null check; the method is private and its
            // one call sits inside the Transaction != null branch of the request-changed handler.
            if (currentRequest.Transaction.ProcessType != null && currentRequest.Transaction.ProcessType.Value == ProcessType.ILLiadBorrowing)
            {
                tabbedControlGroupNotifications.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                layoutControlGroupSmsHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Unbinding the hidden SMS control stops it from holding the request.
                requestSmsHistory.DataSource = null;
            }
            else
            {
                tabbedControlGroupNotifications.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                layoutControlGroupSmsHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Rebinding here means switching from an ILLiadBorrowing request to any other type
                // brings back both the SMS tab and its data in one step.
                requestSmsHistory.DataSource = currentRequest;
            }
        }

        private void FormRequestHistory_CurrentRequestChanged(object sender, EventArgs e)
        {
            // Make sure we're listening for refresh events.
            if (currentRequest != null)
            {
                // Subscribed each time a non-null request becomes current, so the sections are
                // rebound whenever that request reports a refresh.
                currentRequest.Refreshed += new EventHandler<RequestDataRefreshedEventArgs>(currentRequest_Refreshed);

                // Fill the data controls with the new current request. If a DataSet doesn't have tracking or history info,
                // we'll try to fill it later when they data source loads.
                requestTracking.DataSource = currentRequest;
                requestHistory.DataSource = currentRequest;
                requestEmailHistory.DataSource = currentRequest;

                // Each section below is decided on its own, so one request can show several; for
                // example, an ISO Borrowing transaction shows ISO tracking, resubmission and
                // reasons-for-no together.
                if (currentRequest.Transaction != null)
                {
                    // If this is an ISO transaction... show the ISO control.
                    if (currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                    {
                        // SystemId is matched ignoring case, so "iso" and "ISO" both show this
                        // group.
                        layoutGroupIsoTracking.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                        requestIsoTracking.Transaction = currentRequest.Transaction;
                        // The Transaction must be set before RefreshData, because the control
                        // loads from that transaction.
                        requestIsoTracking.RefreshData();
                    }
                    else
                    {
                        // The ISO control keeps its last transaction while hidden. It is cleared
                        // only when the current request becomes null.
                        layoutGroupIsoTracking.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                    // If this is a borrowing request show the resubmission control.
                    if (this.currentRequest.Transaction.ProcessType != null && this.currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing)
                    {
                        layoutGroupResubmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        requestResubmission.DataSource = this.currentRequest;
                    }
                    else
                    {
                        // Hiding and unbinding go together; the Refreshed handler applies the same
                        // Borrowing test, so both paths leave this section in the same state for a
                        // given transaction.
                        layoutGroupResubmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        requestResubmission.DataSource = null;
                    }

                    // If this is a borrowing or ILL lending process... show the reason for cancelation control.
                    if (this.currentRequest.Transaction.ProcessType != null && (this.currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing || this.currentRequest.Transaction.ProcessType.Value == ProcessType.ILLLending))
                    {
                        // Example: an ILLLending transaction shows this section but hides
                        // resubmission, because resubmission needs Borrowing alone.
                        layoutGroupReasonsForNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        reasonForNoHistory.DataSource = this.currentRequest;
                    }
                    else
                    {
                        layoutGroupReasonsForNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        reasonForNoHistory.DataSource = null;
                    }

                    // The SMS tab is toggled only when a transaction exists. With no transaction
                    // it keeps the state left by the previous request.
                    ToggleSmsNotifications();
                }
                else
                {
                    // With no transaction, no process type or system id can be checked, so every
                    // type-specific section is hidden.
                    layoutGroupIsoTracking.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutGroupResubmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutGroupReasonsForNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Only the resubmission control is unbound here; the reasons-for-no control
                    // keeps its previous data source behind its hidden group.
                    requestResubmission.DataSource = null;
                }

                // Make sure that single row layout controls are not too tall.
                layoutControl.BestFit();
            }
            else
            {
                // No current request: every control is unbound so none keeps showing the previous
                // request.
                requestTracking.DataSource = null;
                requestHistory.DataSource = null;
                requestEmailHistory.DataSource = null;
                requestSmsHistory.DataSource = null;
                requestResubmission.DataSource = null;
                reasonForNoHistory.DataSource = null;
                // The ISO control is given a transaction rather than a data source, so it is
                // cleared through Transaction; group visibility stays as the previous request left
                // it.
                requestIsoTracking.Transaction = null;
            }
        }

        /// <summary>
        /// Runs after every refresh of the current request. Each section is rebound only when its
        /// flag is in RefreshedInfo, so a partial refresh leaves the other sections as they were.
        /// </summary>
        private void currentRequest_Refreshed(object sender, RequestDataRefreshedEventArgs e)
        {
            // If tracking data was refreshed, bind data again.
            if ((e.RefreshedInfo & RequestDataInfo.Tracking) == RequestDataInfo.Tracking)
            {
                // The request is the same object, but assigning it again makes the control reload
                // from the refreshed data.
                requestTracking.DataSource = currentRequest;
            }

            // If history data was refreshed, bind data again.
            if ((e.RefreshedInfo & RequestDataInfo.History) == RequestDataInfo.History)
            {
                requestHistory.DataSource = currentRequest;
            }

            // If notification history data was refreshed, bind data again.
            if ((e.RefreshedInfo & RequestDataInfo.NotificationHistory) == RequestDataInfo.NotificationHistory)
            {
                requestEmailHistory.DataSource = currentRequest;
            }

            // If SMS notification history data was refreshed, bind data again.
            if ((e.RefreshedInfo & RequestDataInfo.SmsHistory) == RequestDataInfo.SmsHistory)
            {
                // This rebinds even when the SMS tab is hidden; IRefreshable.Refresh leaves this
                // flag out for ILLiadBorrowing, so that case comes only from refreshes that
                // include the flag themselves.
                requestSmsHistory.DataSource = currentRequest;
            }

            // If the data refreshed is the logon information, and this is a borrowing transaction, show the controls.
            if ((e.RefreshedInfo & RequestDataInfo.UserInformation) == RequestDataInfo.UserInformation)
            {
                // Same Borrowing-only test as when the request changes; a null process type hides
                // the section.
                if (currentRequest != null && currentRequest.Transaction != null && currentRequest.Transaction.ProcessType != null && currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing)
                {
                    // UserInformation is part of every IRefreshable.Refresh call, so each such
                    // refresh checks this section again, even if the process type has changed
                    // since the request became current.
                    layoutGroupResubmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    requestResubmission.DataSource = currentRequest;
                }
                else
                {
                    layoutGroupResubmission.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    requestResubmission.DataSource = null;
                }
            }

            // IRefreshable.Refresh never requests ReasonForNo, so this branch runs only for
            // refreshes started elsewhere. The Borrowing or ILLLending rule matches the one used
            // when the request changes.
            if ((e.RefreshedInfo & RequestDataInfo.ReasonForNo) == RequestDataInfo.ReasonForNo)
            {
                if (this.currentRequest != null && this.currentRequest.Transaction != null && this.currentRequest.Transaction.ProcessType != null && (this.currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing || this.currentRequest.Transaction.ProcessType.Value == ProcessType.ILLLending))
                {
                    layoutGroupReasonsForNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    reasonForNoHistory.DataSource = this.currentRequest;
                }
                else
                {
                    layoutGroupReasonsForNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    reasonForNoHistory.DataSource = null;
                }
            }

            // Sections may have just been shown or hidden, so row heights are fitted again.
            layoutControl.BestFit();
        }

        /// <summary>
        /// Lays out five groups in a column at x 0, ordered by y as tracking, history,
        /// resubmission, ISO tracking and reasons-for-no, with the notification group beside them
        /// at x 455. BeginInit and SuspendLayout on each layout object before the properties are
        /// set, and EndInit and ResumeLayout afterwards, keep the layout from recalculating partway
        /// through the build.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.requestSmsHistory = new RalbeTec.ILLiad.Client.Controls.NotificationHistory();
            this.reasonForNoHistory = new RalbeTec.ILLiad.Client.Controls.ReasonForNoHistory();
            this.requestResubmission = new RalbeTec.ILLiad.Client.Controls.RequestResubmission();
            this.requestIsoTracking = new RalbeTec.ILLiad.Client.Controls.RequestIsoTracking();
            this.requestEmailHistory = new RalbeTec.ILLiad.Client.Controls.NotificationHistory();
            this.requestHistory = new RalbeTec.ILLiad.Client.Controls.RequestHistory();
            this.requestTracking = new RalbeTec.ILLiad.Client.Controls.RequestTracking();
            this.layoutGroupRequestHistoryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupNotificationHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupNotifications = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupEmail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmailHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSmsHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSmsHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupResubmission = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemResubmission = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupIsoTracking = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIsoTracking = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTracking = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTracking = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupReasonsForNo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlReasonsForNo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRequestHistoryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotificationHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmailHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSmsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmsHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupResubmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResubmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIsoTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsoTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReasonsForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReasonsForNo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.requestSmsHistory);
            this.layoutControl.Controls.Add(this.reasonForNoHistory);
            this.layoutControl.Controls.Add(this.requestResubmission);
            this.layoutControl.Controls.Add(this.requestIsoTracking);
            this.layoutControl.Controls.Add(this.requestEmailHistory);
            this.layoutControl.Controls.Add(this.requestHistory);
            this.layoutControl.Controls.Add(this.requestTracking);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 364, 250, 350);
            this.layoutControl.Root = this.layoutGroupRequestHistoryRoot;
            this.layoutControl.Size = new System.Drawing.Size(970, 513);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "Request History Layout";
            // 
            // requestSmsHistory
            // 
            this.requestSmsHistory.DataSource = null;
            this.requestSmsHistory.Location = new System.Drawing.Point(475, 61);
            this.requestSmsHistory.Name = "requestSmsHistory";
            this.requestSmsHistory.NotificationHistoryType = RalbeTec.ILLiad.Client.Controls.NotificationHistoryType.Sms;
            this.requestSmsHistory.Size = new System.Drawing.Size(475, 432);
            this.requestSmsHistory.TabIndex = 5;
            // 
            // reasonForNoHistory
            // 
            this.reasonForNoHistory.DataSource = null;
            this.reasonForNoHistory.Location = new System.Drawing.Point(15, 452);
            this.reasonForNoHistory.Name = "reasonForNoHistory";
            this.reasonForNoHistory.Size = new System.Drawing.Size(445, 46);
            this.reasonForNoHistory.TabIndex = 7;
            // 
            // requestResubmission
            // 
            this.requestResubmission.DataSource = null;
            this.requestResubmission.Location = new System.Drawing.Point(14, 276);
            this.requestResubmission.Name = "requestResubmission";
            this.requestResubmission.Size = new System.Drawing.Size(447, 69);
            this.requestResubmission.TabIndex = 6;
            // 
            // requestIsoTracking
            // 
            this.requestIsoTracking.Location = new System.Drawing.Point(14, 372);
            this.requestIsoTracking.Name = "requestIsoTracking";
            this.requestIsoTracking.Size = new System.Drawing.Size(447, 52);
            this.requestIsoTracking.TabIndex = 5;
            this.requestIsoTracking.Transaction = null;
            // 
            // requestEmailHistory
            // 
            this.requestEmailHistory.DataSource = null;
            this.requestEmailHistory.Location = new System.Drawing.Point(474, 60);
            this.requestEmailHistory.Name = "requestEmailHistory";
            this.requestEmailHistory.NotificationHistoryType = RalbeTec.ILLiad.Client.Controls.NotificationHistoryType.Email;
            this.requestEmailHistory.Size = new System.Drawing.Size(477, 434);
            this.requestEmailHistory.TabIndex = 4;
            // 
            // requestHistory
            // 
            this.requestHistory.DataSource = null;
            this.requestHistory.Location = new System.Drawing.Point(14, 155);
            this.requestHistory.Name = "requestHistory";
            this.requestHistory.Size = new System.Drawing.Size(447, 94);
            this.requestHistory.TabIndex = 1;
            // 
            // requestTracking
            // 
            this.requestTracking.DataSource = null;
            this.requestTracking.Location = new System.Drawing.Point(14, 33);
            this.requestTracking.Name = "requestTracking";
            this.requestTracking.Size = new System.Drawing.Size(447, 95);
            this.requestTracking.TabIndex = 0;
            // 
            // layoutGroupRequestHistoryRoot
            // 
            this.layoutGroupRequestHistoryRoot.CustomizationFormText = "Request History Layout";
            this.layoutGroupRequestHistoryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupNotificationHistory,
            this.layoutGroupHistory,
            this.layoutGroupResubmission,
            this.layoutGroupIsoTracking,
            this.layoutGroupTracking,
            this.layoutGroupReasonsForNo});
            this.layoutGroupRequestHistoryRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupRequestHistoryRoot.Name = "layoutGroupRequestHistoryRoot";
            this.layoutGroupRequestHistoryRoot.Size = new System.Drawing.Size(970, 513);
            this.layoutGroupRequestHistoryRoot.Text = "Request History Layout";
            this.layoutGroupRequestHistoryRoot.TextVisible = false;
            // 
            // layoutGroupNotificationHistory
            // 
            this.layoutGroupNotificationHistory.CustomizationFormText = "Notification History";
            this.layoutGroupNotificationHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupNotifications});
            this.layoutGroupNotificationHistory.Location = new System.Drawing.Point(455, 0);
            this.layoutGroupNotificationHistory.Name = "layoutGroupNotificationHistory";
            this.layoutGroupNotificationHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupNotificationHistory.Size = new System.Drawing.Size(495, 493);
            this.layoutGroupNotificationHistory.Text = "Notification History";
            // 
            // tabbedControlGroupNotifications
            // 
            this.tabbedControlGroupNotifications.CustomizationFormText = "Notifications";
            this.tabbedControlGroupNotifications.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupNotifications.Name = "tabbedControlGroupNotifications";
            this.tabbedControlGroupNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroupNotifications.SelectedTabPage = this.layoutControlGroupEmail;
            this.tabbedControlGroupNotifications.SelectedTabPageIndex = 0;
            this.tabbedControlGroupNotifications.Size = new System.Drawing.Size(489, 468);
            this.tabbedControlGroupNotifications.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEmail,
            this.layoutControlGroupSmsHistory});
            this.tabbedControlGroupNotifications.Text = "Notifications";
            // 
            // layoutControlGroupEmail
            // 
            this.layoutControlGroupEmail.CustomizationFormText = "E-mail";
            this.layoutControlGroupEmail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmailHistory});
            this.layoutControlGroupEmail.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEmail.Name = "layoutControlGroupEmail";
            this.layoutControlGroupEmail.Size = new System.Drawing.Size(479, 436);
            this.layoutControlGroupEmail.Text = "E-Mail";
            // 
            // layoutItemEmailHistory
            // 
            this.layoutItemEmailHistory.Control = this.requestEmailHistory;
            this.layoutItemEmailHistory.CustomizationFormText = "E-mail History";
            this.layoutItemEmailHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEmailHistory.Name = "layoutItemEmailHistory";
            this.layoutItemEmailHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemEmailHistory.Size = new System.Drawing.Size(479, 436);
            this.layoutItemEmailHistory.Text = "E-mail History";
            this.layoutItemEmailHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemEmailHistory.TextToControlDistance = 0;
            this.layoutItemEmailHistory.TextVisible = false;
            // 
            // layoutControlGroupSmsHistory
            // 
            this.layoutControlGroupSmsHistory.CustomizationFormText = "SMS";
            this.layoutControlGroupSmsHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSmsHistory});
            this.layoutControlGroupSmsHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSmsHistory.Name = "layoutControlGroupSmsHistory";
            this.layoutControlGroupSmsHistory.Size = new System.Drawing.Size(479, 436);
            this.layoutControlGroupSmsHistory.Text = "SMS";
            // 
            // layoutControlItemSmsHistory
            // 
            this.layoutControlItemSmsHistory.Control = this.requestSmsHistory;
            this.layoutControlItemSmsHistory.CustomizationFormText = "SMS History";
            this.layoutControlItemSmsHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSmsHistory.Name = "layoutControlItemSmsHistory";
            this.layoutControlItemSmsHistory.Size = new System.Drawing.Size(479, 436);
            this.layoutControlItemSmsHistory.Text = "SMS History";
            this.layoutControlItemSmsHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSmsHistory.TextToControlDistance = 0;
            this.layoutControlItemSmsHistory.TextVisible = false;
            // 
            // layoutGroupHistory
            // 
            this.layoutGroupHistory.CustomizationFormText = "History";
            this.layoutGroupHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHistory});
            this.layoutGroupHistory.Location = new System.Drawing.Point(0, 122);
            this.layoutGroupHistory.Name = "layoutGroupHistory";
            this.layoutGroupHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupHistory.Size = new System.Drawing.Size(455, 121);
            this.layoutGroupHistory.Text = "History";
            // 
            // layoutItemHistory
            // 
            this.layoutItemHistory.Control = this.requestHistory;
            this.layoutItemHistory.CustomizationFormText = "History";
            this.layoutItemHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHistory.Name = "layoutItemHistory";
            this.layoutItemHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemHistory.Size = new System.Drawing.Size(449, 96);
            this.layoutItemHistory.Text = "History";
            this.layoutItemHistory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemHistory.TextToControlDistance = 0;
            this.layoutItemHistory.TextVisible = false;
            // 
            // layoutGroupResubmission
            // 
            this.layoutGroupResubmission.CustomizationFormText = "Resubmission";
            this.layoutGroupResubmission.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemResubmission});
            this.layoutGroupResubmission.Location = new System.Drawing.Point(0, 243);
            this.layoutGroupResubmission.Name = "layoutGroupResubmission";
            this.layoutGroupResubmission.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupResubmission.Size = new System.Drawing.Size(455, 96);
            this.layoutGroupResubmission.Text = "Resubmission";
            // 
            // layoutItemResubmission
            // 
            this.layoutItemResubmission.Control = this.requestResubmission;
            this.layoutItemResubmission.CustomizationFormText = "Resubmission";
            this.layoutItemResubmission.Location = new System.Drawing.Point(0, 0);
            this.layoutItemResubmission.Name = "layoutItemResubmission";
            this.layoutItemResubmission.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemResubmission.ShowInCustomizationForm = false;
            this.layoutItemResubmission.Size = new System.Drawing.Size(449, 71);
            this.layoutItemResubmission.Text = "Resubmission";
            this.layoutItemResubmission.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemResubmission.TextToControlDistance = 0;
            this.layoutItemResubmission.TextVisible = false;
            // 
            // layoutGroupIsoTracking
            // 
            this.layoutGroupIsoTracking.CustomizationFormText = "ISO ILL Tracking Group";
            this.layoutGroupIsoTracking.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIsoTracking});
            this.layoutGroupIsoTracking.Location = new System.Drawing.Point(0, 339);
            this.layoutGroupIsoTracking.Name = "layoutGroupIsoTracking";
            this.layoutGroupIsoTracking.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupIsoTracking.Size = new System.Drawing.Size(455, 79);
            this.layoutGroupIsoTracking.Text = "ISO ILL Tracking";
            // 
            // layoutItemIsoTracking
            // 
            this.layoutItemIsoTracking.Control = this.requestIsoTracking;
            this.layoutItemIsoTracking.CustomizationFormText = "ISO Tracking";
            this.layoutItemIsoTracking.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIsoTracking.Name = "layoutItemIsoTracking";
            this.layoutItemIsoTracking.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemIsoTracking.Size = new System.Drawing.Size(449, 54);
            this.layoutItemIsoTracking.Text = "ISO Tracking";
            this.layoutItemIsoTracking.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemIsoTracking.TextToControlDistance = 0;
            this.layoutItemIsoTracking.TextVisible = false;
            // 
            // layoutGroupTracking
            // 
            this.layoutGroupTracking.CustomizationFormText = "Tracking";
            this.layoutGroupTracking.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTracking});
            this.layoutGroupTracking.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTracking.Name = "layoutGroupTracking";
            this.layoutGroupTracking.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupTracking.Size = new System.Drawing.Size(455, 122);
            this.layoutGroupTracking.Text = "Tracking";
            // 
            // layoutItemTracking
            // 
            this.layoutItemTracking.Control = this.requestTracking;
            this.layoutItemTracking.CustomizationFormText = "Tracking";
            this.layoutItemTracking.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTracking.Name = "layoutItemTracking";
            this.layoutItemTracking.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemTracking.Size = new System.Drawing.Size(449, 97);
            this.layoutItemTracking.Text = "Tracking";
            this.layoutItemTracking.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemTracking.TextToControlDistance = 0;
            this.layoutItemTracking.TextVisible = false;
            // 
            // layoutGroupReasonsForNo
            // 
            this.layoutGroupReasonsForNo.CustomizationFormText = "Previous Requests";
            this.layoutGroupReasonsForNo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlReasonsForNo});
            this.layoutGroupReasonsForNo.Location = new System.Drawing.Point(0, 418);
            this.layoutGroupReasonsForNo.Name = "layoutGroupReasonsForNo";
            this.layoutGroupReasonsForNo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupReasonsForNo.Size = new System.Drawing.Size(455, 75);
            this.layoutGroupReasonsForNo.Text = "Previous Requests";
            // 
            // layoutControlReasonsForNo
            // 
            this.layoutControlReasonsForNo.Control = this.reasonForNoHistory;
            this.layoutControlReasonsForNo.CustomizationFormText = "Previous Requests";
            this.layoutControlReasonsForNo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlReasonsForNo.Name = "layoutControlReasonsForNo";
            this.layoutControlReasonsForNo.Size = new System.Drawing.Size(449, 50);
            this.layoutControlReasonsForNo.Text = "Previous Requests";
            this.layoutControlReasonsForNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlReasonsForNo.TextToControlDistance = 0;
            this.layoutControlReasonsForNo.TextVisible = false;
            // 
            // FormRequestHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(970, 513);
            this.Controls.Add(this.layoutControl);
            this.Name = "FormRequestHistory";
            this.Text = "History";
            this.CurrentRequestChanged += new System.EventHandler(this.FormRequestHistory_CurrentRequestChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRequestHistoryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNotificationHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmailHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSmsHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmsHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupResubmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemResubmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIsoTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsoTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReasonsForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReasonsForNo)).EndInit();
            this.ResumeLayout(false);

        }

        #region Designer Controls
        private bool initialized;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        private RalbeTec.ILLiad.Client.Controls.RequestTracking requestTracking;
        private RalbeTec.ILLiad.Client.Controls.RequestHistory requestHistory;
        /// <summary>
        /// Hosts every section; BestFit on it is called after each binding or visibility pass so
        /// single-row sections shrink to their content.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRequestHistoryRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTracking;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHistory;
        /// <summary>
        /// The same NotificationHistory control type serves both channels; InitializeComponent sets
        /// NotificationHistoryType to Email on this one and to Sms on requestSmsHistory.
        /// </summary>
        private Controls.NotificationHistory requestEmailHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTracking;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNotificationHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHistory;
        /// <summary>
        /// Bound through its Transaction property instead of a data source, and loaded by
        /// RefreshData once that transaction is set.
        /// </summary>
        private Controls.RequestIsoTracking requestIsoTracking;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsoTracking;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupIsoTracking;
        private Controls.RequestResubmission requestResubmission;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemResubmission;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupResubmission;
        private Controls.ReasonForNoHistory reasonForNoHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReasonsForNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlReasonsForNo;
        /// <summary>
        /// Holds the E-Mail and SMS pages with E-Mail selected at start; ToggleSmsNotifications
        /// hides its header when only the e-mail page is left.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupNotifications;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmailHistory;
        private Controls.NotificationHistory requestSmsHistory;
        /// <summary>
        /// Set to Never for ILLiadBorrowing transactions and to Always for other types, always
        /// together with the SMS control's binding.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSmsHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSmsHistory;
        #endregion
    }
}
