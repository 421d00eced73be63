namespace RalbeTec.ILLiad.Client
{
    partial class FormSystemInformationNotification
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonPageCategoryOutgoingEmails = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOutgoingEmails = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemCanceNotification = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonResendNotification = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonResendAllNotifications = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlEmail = new DevExpress.XtraLayout.LayoutControl();
            this.textBoxSubject = new DevExpress.XtraEditors.TextEdit();
            this.textBoxBcc = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCc = new DevExpress.XtraEditors.TextEdit();
            this.textBoxTo = new DevExpress.XtraEditors.TextEdit();
            this.memoEditEmailMessage = new DevExpress.XtraEditors.MemoEdit();
            this.textBoxFrom = new DevExpress.XtraEditors.TextEdit();
            this.tabControlNotificationGrid = new DevExpress.XtraTab.XtraTabControl();
            this.tabFailedMessages = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlFailedEmails = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFailedEmail = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFailedEmails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFailedId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedEmailType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedEmailReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedEmailTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedEmailFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedEmailSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedCc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedBcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedBody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPendingEmails = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPendingEmails = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePendingEmail = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPendingEmails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPendingId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailCc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingEmailBcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingBody = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageFailedSms = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlFailedSms = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFailedSms = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFailedSms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFailedSmsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsReferenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFailedSmsNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePendingSms = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPendingSms = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePendingSms = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPendingSms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPendingSmsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsNotificationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsReferenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPendingSmsNvtgc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupNotifications = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlEmailType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMessageBody = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBcc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barLabelLastRefresh = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelLastPendingRefreshValue = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckAutoRefresh = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPageCategoryOutgoingNotification = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageNotification = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNotification = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupRefresh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).BeginInit();
            this.layoutControlEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEmailMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNotificationGrid)).BeginInit();
            this.tabControlNotificationGrid.SuspendLayout();
            this.tabFailedMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFailedEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFailedEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFailedEmails)).BeginInit();
            this.tabPendingEmails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePendingEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingEmails)).BeginInit();
            this.xtraTabPageFailedSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFailedSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFailedSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFailedSms)).BeginInit();
            this.xtraTabPagePendingSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePendingSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmailType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMessageBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageCategoryOutgoingEmails
            // 
            this.ribbonPageCategoryOutgoingEmails.Name = "ribbonPageCategoryOutgoingEmails";
            this.ribbonPageCategoryOutgoingEmails.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonPageCategoryOutgoingEmails.Text = "Outgoing E-Mails";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroupOutgoingEmails
            // 
            this.ribbonPageGroupOutgoingEmails.Name = "ribbonPageGroupOutgoingEmails";
            this.ribbonPageGroupOutgoingEmails.Text = "Manage Outgoing E-Mails";
            // 
            // barButtonItemCanceNotification
            // 
            this.barButtonItemCanceNotification.Caption = "Cancel Notification";
            this.barButtonItemCanceNotification.Enabled = false;
            this.barButtonItemCanceNotification.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonItemCanceNotification.Id = 0;
            this.barButtonItemCanceNotification.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonItemCanceNotification.Name = "barButtonItemCanceNotification";
            toolTipTitleItem1.Text = "Cancel Notification";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItemCanceNotification.SuperTip = superToolTip1;
            this.barButtonItemCanceNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelEmail_ItemClick);
            // 
            // barButtonResendNotification
            // 
            this.barButtonResendNotification.Caption = "Resend Notification";
            this.barButtonResendNotification.Enabled = false;
            this.barButtonResendNotification.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
            this.barButtonResendNotification.Id = 1;
            this.barButtonResendNotification.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
            this.barButtonResendNotification.Name = "barButtonResendNotification";
            toolTipTitleItem2.Text = "Resend Notification";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonResendNotification.SuperTip = superToolTip2;
            this.barButtonResendNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonResendEmail_ItemClick);
            // 
            // barButtonResendAllNotifications
            // 
            this.barButtonResendAllNotifications.Caption = "Resend All Notifications";
            this.barButtonResendAllNotifications.Enabled = false;
            this.barButtonResendAllNotifications.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_16;
            this.barButtonResendAllNotifications.Id = 2;
            this.barButtonResendAllNotifications.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_32;
            this.barButtonResendAllNotifications.Name = "barButtonResendAllNotifications";
            toolTipTitleItem3.Text = "Resend All Notifications";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonResendAllNotifications.SuperTip = superToolTip3;
            this.barButtonResendAllNotifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonResendAllEmails_ItemClick);
            // 
            // layoutControlEmail
            // 
            this.layoutControlEmail.Controls.Add(this.textBoxSubject);
            this.layoutControlEmail.Controls.Add(this.textBoxBcc);
            this.layoutControlEmail.Controls.Add(this.textBoxCc);
            this.layoutControlEmail.Controls.Add(this.textBoxTo);
            this.layoutControlEmail.Controls.Add(this.memoEditEmailMessage);
            this.layoutControlEmail.Controls.Add(this.textBoxFrom);
            this.layoutControlEmail.Controls.Add(this.tabControlNotificationGrid);
            this.layoutControlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEmail.Location = new System.Drawing.Point(0, 217);
            this.layoutControlEmail.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlEmail.Name = "layoutControlEmail";
            this.layoutControlEmail.Root = this.layoutControlGroupNotifications;
            this.layoutControlEmail.Size = new System.Drawing.Size(1311, 740);
            this.layoutControlEmail.TabIndex = 1;
            this.layoutControlEmail.Text = "layoutControl1";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Location = new System.Drawing.Point(61, 311);
            this.textBoxSubject.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Properties.ReadOnly = true;
            this.textBoxSubject.Size = new System.Drawing.Size(1244, 26);
            this.textBoxSubject.StyleController = this.layoutControlEmail;
            this.textBoxSubject.TabIndex = 10;
            // 
            // textBoxBcc
            // 
            this.textBoxBcc.Location = new System.Drawing.Point(713, 282);
            this.textBoxBcc.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxBcc.Name = "textBoxBcc";
            this.textBoxBcc.Properties.ReadOnly = true;
            this.textBoxBcc.Size = new System.Drawing.Size(592, 26);
            this.textBoxBcc.StyleController = this.layoutControlEmail;
            this.textBoxBcc.TabIndex = 9;
            // 
            // textBoxCc
            // 
            this.textBoxCc.Location = new System.Drawing.Point(61, 282);
            this.textBoxCc.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCc.Name = "textBoxCc";
            this.textBoxCc.Properties.ReadOnly = true;
            this.textBoxCc.Size = new System.Drawing.Size(593, 26);
            this.textBoxCc.StyleController = this.layoutControlEmail;
            this.textBoxCc.TabIndex = 8;
            // 
            // textBoxTo
            // 
            this.textBoxTo.Location = new System.Drawing.Point(61, 253);
            this.textBoxTo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Properties.ReadOnly = true;
            this.textBoxTo.Size = new System.Drawing.Size(1244, 26);
            this.textBoxTo.StyleController = this.layoutControlEmail;
            this.textBoxTo.TabIndex = 7;
            // 
            // memoEditEmailMessage
            // 
            this.memoEditEmailMessage.Location = new System.Drawing.Point(6, 340);
            this.memoEditEmailMessage.Margin = new System.Windows.Forms.Padding(4);
            this.memoEditEmailMessage.Name = "memoEditEmailMessage";
            this.memoEditEmailMessage.Properties.ReadOnly = true;
            this.memoEditEmailMessage.Size = new System.Drawing.Size(1299, 392);
            this.memoEditEmailMessage.StyleController = this.layoutControlEmail;
            this.memoEditEmailMessage.TabIndex = 6;
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(61, 224);
            this.textBoxFrom.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Properties.ReadOnly = true;
            this.textBoxFrom.Size = new System.Drawing.Size(1244, 26);
            this.textBoxFrom.StyleController = this.layoutControlEmail;
            this.textBoxFrom.TabIndex = 5;
            // 
            // tabControlNotificationGrid
            // 
            this.tabControlNotificationGrid.Location = new System.Drawing.Point(6, 6);
            this.tabControlNotificationGrid.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlNotificationGrid.Name = "tabControlNotificationGrid";
            this.tabControlNotificationGrid.SelectedTabPage = this.tabFailedMessages;
            this.tabControlNotificationGrid.Size = new System.Drawing.Size(1299, 215);
            this.tabControlNotificationGrid.TabIndex = 4;
            this.tabControlNotificationGrid.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFailedMessages,
            this.tabPendingEmails,
            this.xtraTabPageFailedSms,
            this.xtraTabPagePendingSms});
            this.tabControlNotificationGrid.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlNotificationGrid_SelectedPageChanged);
            // 
            // tabFailedMessages
            // 
            this.tabFailedMessages.Controls.Add(this.gridControlFailedEmails);
            this.tabFailedMessages.Margin = new System.Windows.Forms.Padding(4);
            this.tabFailedMessages.Name = "tabFailedMessages";
            this.tabFailedMessages.Size = new System.Drawing.Size(1289, 173);
            this.tabFailedMessages.Text = "Failed E-Mails";
            // 
            // gridControlFailedEmails
            // 
            this.gridControlFailedEmails.DataSource = this.bindingSourceFailedEmail;
            this.gridControlFailedEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFailedEmails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFailedEmails.Location = new System.Drawing.Point(0, 0);
            this.gridControlFailedEmails.MainView = this.gridViewFailedEmails;
            this.gridControlFailedEmails.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFailedEmails.Name = "gridControlFailedEmails";
            this.gridControlFailedEmails.Size = new System.Drawing.Size(1289, 173);
            this.gridControlFailedEmails.TabIndex = 0;
            this.gridControlFailedEmails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFailedEmails});
            // 
            // bindingSourceFailedEmail
            // 
            this.bindingSourceFailedEmail.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // gridViewFailedEmails
            // 
            this.gridViewFailedEmails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFailedId,
            this.gridColumnFailedDateTime,
            this.gridColumnFailedTransactionNumber,
            this.gridColumnFailedEmailType,
            this.gridColumnFailedEmailReference,
            this.gridColumnFailedEmailTo,
            this.gridColumnFailedEmailFrom,
            this.gridColumnFailedEmailSubject,
            this.gridColumnFailedCc,
            this.gridColumnFailedBcc,
            this.gridColumnFailedBody,
            this.gridColumnFailedStaff,
            this.gridColumnFailedStatus,
            this.gridColumnFailedNote,
            this.gridColumnFailedNvtgc});
            this.gridViewFailedEmails.GridControl = this.gridControlFailedEmails;
            this.gridViewFailedEmails.Name = "gridViewFailedEmails";
            this.gridViewFailedEmails.OptionsBehavior.Editable = false;
            this.gridViewFailedEmails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFailedEmails.OptionsSelection.MultiSelect = true;
            this.gridViewFailedEmails.OptionsView.ColumnAutoWidth = false;
            this.gridViewFailedEmails.OptionsView.ShowGroupPanel = false;
            this.gridViewFailedEmails.OptionsView.ShowIndicator = false;
            this.gridViewFailedEmails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridViewFailedEmails.DoubleClick += new System.EventHandler(this.gridNotification_DoubleClick);
            // 
            // gridColumnFailedId
            // 
            this.gridColumnFailedId.Caption = "ID";
            this.gridColumnFailedId.FieldName = "ID";
            this.gridColumnFailedId.Name = "gridColumnFailedId";
            // 
            // gridColumnFailedDateTime
            // 
            this.gridColumnFailedDateTime.Caption = "Date/Time";
            this.gridColumnFailedDateTime.DisplayFormat.FormatString = "G";
            this.gridColumnFailedDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFailedDateTime.FieldName = "EMailDate";
            this.gridColumnFailedDateTime.Name = "gridColumnFailedDateTime";
            this.gridColumnFailedDateTime.Visible = true;
            this.gridColumnFailedDateTime.VisibleIndex = 1;
            this.gridColumnFailedDateTime.Width = 105;
            // 
            // gridColumnFailedTransactionNumber
            // 
            this.gridColumnFailedTransactionNumber.Caption = "Transaction";
            this.gridColumnFailedTransactionNumber.FieldName = "TransactionNumber";
            this.gridColumnFailedTransactionNumber.Name = "gridColumnFailedTransactionNumber";
            this.gridColumnFailedTransactionNumber.Visible = true;
            this.gridColumnFailedTransactionNumber.VisibleIndex = 0;
            this.gridColumnFailedTransactionNumber.Width = 68;
            // 
            // gridColumnFailedEmailType
            // 
            this.gridColumnFailedEmailType.Caption = "Type";
            this.gridColumnFailedEmailType.FieldName = "EMailType";
            this.gridColumnFailedEmailType.Name = "gridColumnFailedEmailType";
            this.gridColumnFailedEmailType.Visible = true;
            this.gridColumnFailedEmailType.VisibleIndex = 2;
            this.gridColumnFailedEmailType.Width = 66;
            // 
            // gridColumnFailedEmailReference
            // 
            this.gridColumnFailedEmailReference.Caption = "Reference";
            this.gridColumnFailedEmailReference.FieldName = "EMailReference";
            this.gridColumnFailedEmailReference.Name = "gridColumnFailedEmailReference";
            this.gridColumnFailedEmailReference.Visible = true;
            this.gridColumnFailedEmailReference.VisibleIndex = 3;
            this.gridColumnFailedEmailReference.Width = 69;
            // 
            // gridColumnFailedEmailTo
            // 
            this.gridColumnFailedEmailTo.Caption = "To";
            this.gridColumnFailedEmailTo.FieldName = "EMailTo";
            this.gridColumnFailedEmailTo.Name = "gridColumnFailedEmailTo";
            this.gridColumnFailedEmailTo.Visible = true;
            this.gridColumnFailedEmailTo.VisibleIndex = 4;
            this.gridColumnFailedEmailTo.Width = 122;
            // 
            // gridColumnFailedEmailFrom
            // 
            this.gridColumnFailedEmailFrom.Caption = "From";
            this.gridColumnFailedEmailFrom.FieldName = "EMailFrom";
            this.gridColumnFailedEmailFrom.Name = "gridColumnFailedEmailFrom";
            // 
            // gridColumnFailedEmailSubject
            // 
            this.gridColumnFailedEmailSubject.Caption = "Subject";
            this.gridColumnFailedEmailSubject.FieldName = "Subject";
            this.gridColumnFailedEmailSubject.Name = "gridColumnFailedEmailSubject";
            this.gridColumnFailedEmailSubject.Visible = true;
            this.gridColumnFailedEmailSubject.VisibleIndex = 5;
            this.gridColumnFailedEmailSubject.Width = 151;
            // 
            // gridColumnFailedCc
            // 
            this.gridColumnFailedCc.Caption = "CC";
            this.gridColumnFailedCc.FieldName = "EMailCC";
            this.gridColumnFailedCc.Name = "gridColumnFailedCc";
            // 
            // gridColumnFailedBcc
            // 
            this.gridColumnFailedBcc.Caption = "BCC";
            this.gridColumnFailedBcc.FieldName = "EMailBCC";
            this.gridColumnFailedBcc.Name = "gridColumnFailedBcc";
            // 
            // gridColumnFailedBody
            // 
            this.gridColumnFailedBody.Caption = "Body";
            this.gridColumnFailedBody.FieldName = "Body";
            this.gridColumnFailedBody.Name = "gridColumnFailedBody";
            // 
            // gridColumnFailedStaff
            // 
            this.gridColumnFailedStaff.Caption = "Staff";
            this.gridColumnFailedStaff.FieldName = "Staff";
            this.gridColumnFailedStaff.Name = "gridColumnFailedStaff";
            this.gridColumnFailedStaff.Visible = true;
            this.gridColumnFailedStaff.VisibleIndex = 6;
            // 
            // gridColumnFailedStatus
            // 
            this.gridColumnFailedStatus.Caption = "Status";
            this.gridColumnFailedStatus.FieldName = "Status";
            this.gridColumnFailedStatus.Name = "gridColumnFailedStatus";
            // 
            // gridColumnFailedNote
            // 
            this.gridColumnFailedNote.Caption = "Note";
            this.gridColumnFailedNote.FieldName = "Note";
            this.gridColumnFailedNote.Name = "gridColumnFailedNote";
            this.gridColumnFailedNote.Visible = true;
            this.gridColumnFailedNote.VisibleIndex = 7;
            this.gridColumnFailedNote.Width = 198;
            // 
            // gridColumnFailedNvtgc
            // 
            this.gridColumnFailedNvtgc.Caption = "NVTGC";
            this.gridColumnFailedNvtgc.FieldName = "NVTGC";
            this.gridColumnFailedNvtgc.Name = "gridColumnFailedNvtgc";
            // 
            // tabPendingEmails
            // 
            this.tabPendingEmails.Controls.Add(this.gridControlPendingEmails);
            this.tabPendingEmails.Margin = new System.Windows.Forms.Padding(4);
            this.tabPendingEmails.Name = "tabPendingEmails";
            this.tabPendingEmails.Size = new System.Drawing.Size(1289, 173);
            this.tabPendingEmails.Text = "Pending E-Mails";
            // 
            // gridControlPendingEmails
            // 
            this.gridControlPendingEmails.DataSource = this.bindingSourcePendingEmail;
            this.gridControlPendingEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPendingEmails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPendingEmails.Location = new System.Drawing.Point(0, 0);
            this.gridControlPendingEmails.MainView = this.gridViewPendingEmails;
            this.gridControlPendingEmails.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPendingEmails.Name = "gridControlPendingEmails";
            this.gridControlPendingEmails.Size = new System.Drawing.Size(1289, 173);
            this.gridControlPendingEmails.TabIndex = 0;
            this.gridControlPendingEmails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPendingEmails});
            // 
            // bindingSourcePendingEmail
            // 
            this.bindingSourcePendingEmail.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // gridViewPendingEmails
            // 
            this.gridViewPendingEmails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPendingId,
            this.gridColumnPendingTransactionNumber,
            this.gridColumnPendingEmailDate,
            this.gridColumnPendingEmailType,
            this.gridColumnPendingEmailReference,
            this.gridColumnPendingEmailTo,
            this.gridColumnPendingEmailFrom,
            this.gridColumnPendingEmailCc,
            this.gridColumnPendingEmailBcc,
            this.gridColumnPendingSubject,
            this.gridColumnPendingBody,
            this.gridColumnPendingStaff,
            this.gridColumnPendingStatus,
            this.gridColumnPendingNote,
            this.gridColumnPendingNvtgc});
            this.gridViewPendingEmails.GridControl = this.gridControlPendingEmails;
            this.gridViewPendingEmails.Name = "gridViewPendingEmails";
            this.gridViewPendingEmails.OptionsBehavior.Editable = false;
            this.gridViewPendingEmails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPendingEmails.OptionsSelection.MultiSelect = true;
            this.gridViewPendingEmails.OptionsView.ColumnAutoWidth = false;
            this.gridViewPendingEmails.OptionsView.ShowGroupPanel = false;
            this.gridViewPendingEmails.OptionsView.ShowIndicator = false;
            this.gridViewPendingEmails.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridViewPendingEmails.DoubleClick += new System.EventHandler(this.gridNotification_DoubleClick);
            // 
            // gridColumnPendingId
            // 
            this.gridColumnPendingId.Caption = "ID";
            this.gridColumnPendingId.FieldName = "ID";
            this.gridColumnPendingId.Name = "gridColumnPendingId";
            // 
            // gridColumnPendingTransactionNumber
            // 
            this.gridColumnPendingTransactionNumber.Caption = "Transaction";
            this.gridColumnPendingTransactionNumber.FieldName = "TransactionNumber";
            this.gridColumnPendingTransactionNumber.Name = "gridColumnPendingTransactionNumber";
            this.gridColumnPendingTransactionNumber.Visible = true;
            this.gridColumnPendingTransactionNumber.VisibleIndex = 0;
            this.gridColumnPendingTransactionNumber.Width = 68;
            // 
            // gridColumnPendingEmailDate
            // 
            this.gridColumnPendingEmailDate.Caption = "Date/Time";
            this.gridColumnPendingEmailDate.DisplayFormat.FormatString = "G";
            this.gridColumnPendingEmailDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnPendingEmailDate.FieldName = "EMailDate";
            this.gridColumnPendingEmailDate.Name = "gridColumnPendingEmailDate";
            this.gridColumnPendingEmailDate.Visible = true;
            this.gridColumnPendingEmailDate.VisibleIndex = 1;
            this.gridColumnPendingEmailDate.Width = 105;
            // 
            // gridColumnPendingEmailType
            // 
            this.gridColumnPendingEmailType.Caption = "Type";
            this.gridColumnPendingEmailType.FieldName = "EMailType";
            this.gridColumnPendingEmailType.Name = "gridColumnPendingEmailType";
            this.gridColumnPendingEmailType.Visible = true;
            this.gridColumnPendingEmailType.VisibleIndex = 2;
            this.gridColumnPendingEmailType.Width = 66;
            // 
            // gridColumnPendingEmailReference
            // 
            this.gridColumnPendingEmailReference.Caption = "Reference";
            this.gridColumnPendingEmailReference.FieldName = "EMailReference";
            this.gridColumnPendingEmailReference.Name = "gridColumnPendingEmailReference";
            this.gridColumnPendingEmailReference.Visible = true;
            this.gridColumnPendingEmailReference.VisibleIndex = 3;
            this.gridColumnPendingEmailReference.Width = 69;
            // 
            // gridColumnPendingEmailTo
            // 
            this.gridColumnPendingEmailTo.Caption = "To";
            this.gridColumnPendingEmailTo.FieldName = "EMailTo";
            this.gridColumnPendingEmailTo.Name = "gridColumnPendingEmailTo";
            this.gridColumnPendingEmailTo.Visible = true;
            this.gridColumnPendingEmailTo.VisibleIndex = 4;
            this.gridColumnPendingEmailTo.Width = 122;
            // 
            // gridColumnPendingEmailFrom
            // 
            this.gridColumnPendingEmailFrom.Caption = "From";
            this.gridColumnPendingEmailFrom.FieldName = "EMailFrom";
            this.gridColumnPendingEmailFrom.Name = "gridColumnPendingEmailFrom";
            // 
            // gridColumnPendingEmailCc
            // 
            this.gridColumnPendingEmailCc.Caption = "CC";
            this.gridColumnPendingEmailCc.FieldName = "EMailCC";
            this.gridColumnPendingEmailCc.Name = "gridColumnPendingEmailCc";
            // 
            // gridColumnPendingEmailBcc
            // 
            this.gridColumnPendingEmailBcc.Caption = "BCC";
            this.gridColumnPendingEmailBcc.FieldName = "EMailBCC";
            this.gridColumnPendingEmailBcc.Name = "gridColumnPendingEmailBcc";
            // 
            // gridColumnPendingSubject
            // 
            this.gridColumnPendingSubject.Caption = "Subject";
            this.gridColumnPendingSubject.FieldName = "Subject";
            this.gridColumnPendingSubject.Name = "gridColumnPendingSubject";
            this.gridColumnPendingSubject.Visible = true;
            this.gridColumnPendingSubject.VisibleIndex = 5;
            this.gridColumnPendingSubject.Width = 170;
            // 
            // gridColumnPendingBody
            // 
            this.gridColumnPendingBody.Caption = "Body";
            this.gridColumnPendingBody.FieldName = "Body";
            this.gridColumnPendingBody.Name = "gridColumnPendingBody";
            // 
            // gridColumnPendingStaff
            // 
            this.gridColumnPendingStaff.Caption = "Staff";
            this.gridColumnPendingStaff.FieldName = "Staff";
            this.gridColumnPendingStaff.Name = "gridColumnPendingStaff";
            this.gridColumnPendingStaff.Visible = true;
            this.gridColumnPendingStaff.VisibleIndex = 6;
            // 
            // gridColumnPendingStatus
            // 
            this.gridColumnPendingStatus.Caption = "Status";
            this.gridColumnPendingStatus.FieldName = "Status";
            this.gridColumnPendingStatus.Name = "gridColumnPendingStatus";
            // 
            // gridColumnPendingNote
            // 
            this.gridColumnPendingNote.Caption = "Note";
            this.gridColumnPendingNote.FieldName = "Note";
            this.gridColumnPendingNote.Name = "gridColumnPendingNote";
            // 
            // gridColumnPendingNvtgc
            // 
            this.gridColumnPendingNvtgc.Caption = "NVTGC";
            this.gridColumnPendingNvtgc.FieldName = "NVTGC";
            this.gridColumnPendingNvtgc.Name = "gridColumnPendingNvtgc";
            // 
            // xtraTabPageFailedSms
            // 
            this.xtraTabPageFailedSms.Controls.Add(this.gridControlFailedSms);
            this.xtraTabPageFailedSms.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageFailedSms.Name = "xtraTabPageFailedSms";
            this.xtraTabPageFailedSms.Size = new System.Drawing.Size(1289, 173);
            this.xtraTabPageFailedSms.Text = "Failed SMS";
            // 
            // gridControlFailedSms
            // 
            this.gridControlFailedSms.DataSource = this.bindingSourceFailedSms;
            this.gridControlFailedSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFailedSms.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFailedSms.Location = new System.Drawing.Point(0, 0);
            this.gridControlFailedSms.MainView = this.gridViewFailedSms;
            this.gridControlFailedSms.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlFailedSms.Name = "gridControlFailedSms";
            this.gridControlFailedSms.Size = new System.Drawing.Size(1289, 173);
            this.gridControlFailedSms.TabIndex = 1;
            this.gridControlFailedSms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFailedSms});
            // 
            // bindingSourceFailedSms
            // 
            this.bindingSourceFailedSms.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // gridViewFailedSms
            // 
            this.gridViewFailedSms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFailedSmsId,
            this.gridColumnFailedSmsDateTime,
            this.gridColumnFailedSmsReferenceType,
            this.gridColumnFailedSmsReference,
            this.gridColumnFailedSmsTo,
            this.gridColumnFailedSmsMessage,
            this.gridColumnFailedSmsStaff,
            this.gridColumnFailedSmsStatus,
            this.gridColumnFailedSmsNote,
            this.gridColumnFailedSmsNvtgc});
            this.gridViewFailedSms.GridControl = this.gridControlFailedSms;
            this.gridViewFailedSms.Name = "gridViewFailedSms";
            this.gridViewFailedSms.OptionsBehavior.Editable = false;
            this.gridViewFailedSms.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFailedSms.OptionsSelection.MultiSelect = true;
            this.gridViewFailedSms.OptionsView.ColumnAutoWidth = false;
            this.gridViewFailedSms.OptionsView.ShowGroupPanel = false;
            this.gridViewFailedSms.OptionsView.ShowIndicator = false;
            this.gridViewFailedSms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridViewFailedSms.DoubleClick += new System.EventHandler(this.gridNotification_DoubleClick);
            // 
            // gridColumnFailedSmsId
            // 
            this.gridColumnFailedSmsId.Caption = "ID";
            this.gridColumnFailedSmsId.FieldName = "ID";
            this.gridColumnFailedSmsId.Name = "gridColumnFailedSmsId";
            // 
            // gridColumnFailedSmsDateTime
            // 
            this.gridColumnFailedSmsDateTime.Caption = "Date/Time";
            this.gridColumnFailedSmsDateTime.DisplayFormat.FormatString = "G";
            this.gridColumnFailedSmsDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFailedSmsDateTime.FieldName = "NotificationDate";
            this.gridColumnFailedSmsDateTime.Name = "gridColumnFailedSmsDateTime";
            this.gridColumnFailedSmsDateTime.Visible = true;
            this.gridColumnFailedSmsDateTime.VisibleIndex = 0;
            this.gridColumnFailedSmsDateTime.Width = 105;
            // 
            // gridColumnFailedSmsReferenceType
            // 
            this.gridColumnFailedSmsReferenceType.Caption = "Type";
            this.gridColumnFailedSmsReferenceType.FieldName = "ReferenceType";
            this.gridColumnFailedSmsReferenceType.Name = "gridColumnFailedSmsReferenceType";
            this.gridColumnFailedSmsReferenceType.Visible = true;
            this.gridColumnFailedSmsReferenceType.VisibleIndex = 1;
            this.gridColumnFailedSmsReferenceType.Width = 66;
            // 
            // gridColumnFailedSmsReference
            // 
            this.gridColumnFailedSmsReference.Caption = "Reference";
            this.gridColumnFailedSmsReference.FieldName = "Reference";
            this.gridColumnFailedSmsReference.Name = "gridColumnFailedSmsReference";
            this.gridColumnFailedSmsReference.Visible = true;
            this.gridColumnFailedSmsReference.VisibleIndex = 2;
            this.gridColumnFailedSmsReference.Width = 69;
            // 
            // gridColumnFailedSmsTo
            // 
            this.gridColumnFailedSmsTo.Caption = "To";
            this.gridColumnFailedSmsTo.FieldName = "To";
            this.gridColumnFailedSmsTo.Name = "gridColumnFailedSmsTo";
            this.gridColumnFailedSmsTo.Visible = true;
            this.gridColumnFailedSmsTo.VisibleIndex = 3;
            this.gridColumnFailedSmsTo.Width = 122;
            // 
            // gridColumnFailedSmsMessage
            // 
            this.gridColumnFailedSmsMessage.Caption = "Message";
            this.gridColumnFailedSmsMessage.FieldName = "Message";
            this.gridColumnFailedSmsMessage.Name = "gridColumnFailedSmsMessage";
            // 
            // gridColumnFailedSmsStaff
            // 
            this.gridColumnFailedSmsStaff.Caption = "Staff";
            this.gridColumnFailedSmsStaff.FieldName = "Staff";
            this.gridColumnFailedSmsStaff.Name = "gridColumnFailedSmsStaff";
            this.gridColumnFailedSmsStaff.Visible = true;
            this.gridColumnFailedSmsStaff.VisibleIndex = 4;
            // 
            // gridColumnFailedSmsStatus
            // 
            this.gridColumnFailedSmsStatus.Caption = "Status";
            this.gridColumnFailedSmsStatus.FieldName = "Status";
            this.gridColumnFailedSmsStatus.Name = "gridColumnFailedSmsStatus";
            // 
            // gridColumnFailedSmsNote
            // 
            this.gridColumnFailedSmsNote.Caption = "Note";
            this.gridColumnFailedSmsNote.FieldName = "Note";
            this.gridColumnFailedSmsNote.Name = "gridColumnFailedSmsNote";
            this.gridColumnFailedSmsNote.Visible = true;
            this.gridColumnFailedSmsNote.VisibleIndex = 5;
            this.gridColumnFailedSmsNote.Width = 198;
            // 
            // gridColumnFailedSmsNvtgc
            // 
            this.gridColumnFailedSmsNvtgc.Caption = "NVTGC";
            this.gridColumnFailedSmsNvtgc.FieldName = "NVTGC";
            this.gridColumnFailedSmsNvtgc.Name = "gridColumnFailedSmsNvtgc";
            // 
            // xtraTabPagePendingSms
            // 
            this.xtraTabPagePendingSms.Controls.Add(this.gridControlPendingSms);
            this.xtraTabPagePendingSms.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPagePendingSms.Name = "xtraTabPagePendingSms";
            this.xtraTabPagePendingSms.Size = new System.Drawing.Size(1289, 173);
            this.xtraTabPagePendingSms.Text = "Pending SMS";
            // 
            // gridControlPendingSms
            // 
            this.gridControlPendingSms.DataSource = this.bindingSourcePendingSms;
            this.gridControlPendingSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPendingSms.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPendingSms.Location = new System.Drawing.Point(0, 0);
            this.gridControlPendingSms.MainView = this.gridViewPendingSms;
            this.gridControlPendingSms.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlPendingSms.Name = "gridControlPendingSms";
            this.gridControlPendingSms.Size = new System.Drawing.Size(1289, 173);
            this.gridControlPendingSms.TabIndex = 1;
            this.gridControlPendingSms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPendingSms});
            // 
            // bindingSourcePendingSms
            // 
            this.bindingSourcePendingSms.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            // 
            // gridViewPendingSms
            // 
            this.gridViewPendingSms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPendingSmsId,
            this.gridColumnPendingSmsNotificationDate,
            this.gridColumnPendingSmsReferenceType,
            this.gridColumnPendingSmsReference,
            this.gridColumnPendingSmsTo,
            this.gridColumnPendingSmsMessage,
            this.gridColumnPendingSmsStaff,
            this.gridColumnPendingSmsStatus,
            this.gridColumnPendingSmsNote,
            this.gridColumnPendingSmsNvtgc});
            this.gridViewPendingSms.GridControl = this.gridControlPendingSms;
            this.gridViewPendingSms.Name = "gridViewPendingSms";
            this.gridViewPendingSms.OptionsBehavior.Editable = false;
            this.gridViewPendingSms.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPendingSms.OptionsSelection.MultiSelect = true;
            this.gridViewPendingSms.OptionsView.ColumnAutoWidth = false;
            this.gridViewPendingSms.OptionsView.ShowGroupPanel = false;
            this.gridViewPendingSms.OptionsView.ShowIndicator = false;
            this.gridViewPendingSms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridViewPendingSms.DoubleClick += new System.EventHandler(this.gridNotification_DoubleClick);
            // 
            // gridColumnPendingSmsId
            // 
            this.gridColumnPendingSmsId.Caption = "ID";
            this.gridColumnPendingSmsId.FieldName = "ID";
            this.gridColumnPendingSmsId.Name = "gridColumnPendingSmsId";
            // 
            // gridColumnPendingSmsNotificationDate
            // 
            this.gridColumnPendingSmsNotificationDate.Caption = "Date/Time";
            this.gridColumnPendingSmsNotificationDate.DisplayFormat.FormatString = "G";
            this.gridColumnPendingSmsNotificationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnPendingSmsNotificationDate.FieldName = "NotificationDate";
            this.gridColumnPendingSmsNotificationDate.Name = "gridColumnPendingSmsNotificationDate";
            this.gridColumnPendingSmsNotificationDate.Visible = true;
            this.gridColumnPendingSmsNotificationDate.VisibleIndex = 0;
            this.gridColumnPendingSmsNotificationDate.Width = 105;
            // 
            // gridColumnPendingSmsReferenceType
            // 
            this.gridColumnPendingSmsReferenceType.Caption = "ReferenceType";
            this.gridColumnPendingSmsReferenceType.FieldName = "ReferenceType";
            this.gridColumnPendingSmsReferenceType.Name = "gridColumnPendingSmsReferenceType";
            this.gridColumnPendingSmsReferenceType.Visible = true;
            this.gridColumnPendingSmsReferenceType.VisibleIndex = 1;
            this.gridColumnPendingSmsReferenceType.Width = 66;
            // 
            // gridColumnPendingSmsReference
            // 
            this.gridColumnPendingSmsReference.Caption = "Reference";
            this.gridColumnPendingSmsReference.FieldName = "Reference";
            this.gridColumnPendingSmsReference.Name = "gridColumnPendingSmsReference";
            this.gridColumnPendingSmsReference.Visible = true;
            this.gridColumnPendingSmsReference.VisibleIndex = 2;
            this.gridColumnPendingSmsReference.Width = 69;
            // 
            // gridColumnPendingSmsTo
            // 
            this.gridColumnPendingSmsTo.Caption = "To";
            this.gridColumnPendingSmsTo.FieldName = "To";
            this.gridColumnPendingSmsTo.Name = "gridColumnPendingSmsTo";
            this.gridColumnPendingSmsTo.Visible = true;
            this.gridColumnPendingSmsTo.VisibleIndex = 3;
            this.gridColumnPendingSmsTo.Width = 122;
            // 
            // gridColumnPendingSmsMessage
            // 
            this.gridColumnPendingSmsMessage.Caption = "Message";
            this.gridColumnPendingSmsMessage.FieldName = "Message";
            this.gridColumnPendingSmsMessage.Name = "gridColumnPendingSmsMessage";
            // 
            // gridColumnPendingSmsStaff
            // 
            this.gridColumnPendingSmsStaff.Caption = "Staff";
            this.gridColumnPendingSmsStaff.FieldName = "Staff";
            this.gridColumnPendingSmsStaff.Name = "gridColumnPendingSmsStaff";
            this.gridColumnPendingSmsStaff.Visible = true;
            this.gridColumnPendingSmsStaff.VisibleIndex = 4;
            // 
            // gridColumnPendingSmsStatus
            // 
            this.gridColumnPendingSmsStatus.Caption = "Status";
            this.gridColumnPendingSmsStatus.FieldName = "Status";
            this.gridColumnPendingSmsStatus.Name = "gridColumnPendingSmsStatus";
            // 
            // gridColumnPendingSmsNote
            // 
            this.gridColumnPendingSmsNote.Caption = "Note";
            this.gridColumnPendingSmsNote.FieldName = "Note";
            this.gridColumnPendingSmsNote.Name = "gridColumnPendingSmsNote";
            // 
            // gridColumnPendingSmsNvtgc
            // 
            this.gridColumnPendingSmsNvtgc.Caption = "NVTGC";
            this.gridColumnPendingSmsNvtgc.FieldName = "NVTGC";
            this.gridColumnPendingSmsNvtgc.Name = "gridColumnPendingSmsNvtgc";
            // 
            // layoutControlGroupNotifications
            // 
            this.layoutControlGroupNotifications.CustomizationFormText = "Notifications";
            this.layoutControlGroupNotifications.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlEmailType,
            this.layoutControlItemFrom,
            this.layoutControlMessageBody,
            this.layoutControlItemTo,
            this.layoutControlItemCc,
            this.layoutControlBcc,
            this.layoutControlSubject});
            this.layoutControlGroupNotifications.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNotifications.Name = "layoutControlGroupNotifications";
            this.layoutControlGroupNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupNotifications.Size = new System.Drawing.Size(1311, 740);
            this.layoutControlGroupNotifications.Text = "Notifications";
            this.layoutControlGroupNotifications.TextVisible = false;
            // 
            // layoutControlEmailType
            // 
            this.layoutControlEmailType.Control = this.tabControlNotificationGrid;
            this.layoutControlEmailType.CustomizationFormText = "Email Type";
            this.layoutControlEmailType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEmailType.Name = "layoutControlEmailType";
            this.layoutControlEmailType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlEmailType.Size = new System.Drawing.Size(1303, 218);
            this.layoutControlEmailType.Text = "Email Type";
            this.layoutControlEmailType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlEmailType.TextVisible = false;
            // 
            // layoutControlItemFrom
            // 
            this.layoutControlItemFrom.Control = this.textBoxFrom;
            this.layoutControlItemFrom.CustomizationFormText = "From";
            this.layoutControlItemFrom.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItemFrom.Name = "layoutControlItemFrom";
            this.layoutControlItemFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemFrom.Size = new System.Drawing.Size(1303, 29);
            this.layoutControlItemFrom.Text = "From";
            this.layoutControlItemFrom.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutControlMessageBody
            // 
            this.layoutControlMessageBody.Control = this.memoEditEmailMessage;
            this.layoutControlMessageBody.CustomizationFormText = "Message Body";
            this.layoutControlMessageBody.Location = new System.Drawing.Point(0, 334);
            this.layoutControlMessageBody.Name = "layoutControlMessageBody";
            this.layoutControlMessageBody.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.layoutControlMessageBody.Size = new System.Drawing.Size(1303, 398);
            this.layoutControlMessageBody.Text = "Message Body";
            this.layoutControlMessageBody.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlMessageBody.TextVisible = false;
            // 
            // layoutControlItemTo
            // 
            this.layoutControlItemTo.Control = this.textBoxTo;
            this.layoutControlItemTo.CustomizationFormText = "To";
            this.layoutControlItemTo.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItemTo.Name = "layoutControlItemTo";
            this.layoutControlItemTo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTo.Size = new System.Drawing.Size(1303, 29);
            this.layoutControlItemTo.Text = "To";
            this.layoutControlItemTo.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutControlItemCc
            // 
            this.layoutControlItemCc.Control = this.textBoxCc;
            this.layoutControlItemCc.CustomizationFormText = "CC";
            this.layoutControlItemCc.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItemCc.Name = "layoutControlItemCc";
            this.layoutControlItemCc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemCc.Size = new System.Drawing.Size(652, 29);
            this.layoutControlItemCc.Text = "CC";
            this.layoutControlItemCc.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutControlBcc
            // 
            this.layoutControlBcc.Control = this.textBoxBcc;
            this.layoutControlBcc.CustomizationFormText = "BCC";
            this.layoutControlBcc.Location = new System.Drawing.Point(652, 276);
            this.layoutControlBcc.Name = "layoutControlBcc";
            this.layoutControlBcc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlBcc.Size = new System.Drawing.Size(651, 29);
            this.layoutControlBcc.Text = "BCC";
            this.layoutControlBcc.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutControlSubject
            // 
            this.layoutControlSubject.Control = this.textBoxSubject;
            this.layoutControlSubject.CustomizationFormText = "Subject";
            this.layoutControlSubject.Location = new System.Drawing.Point(0, 305);
            this.layoutControlSubject.Name = "layoutControlSubject";
            this.layoutControlSubject.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlSubject.Size = new System.Drawing.Size(1303, 29);
            this.layoutControlSubject.Text = "Subject";
            this.layoutControlSubject.TextSize = new System.Drawing.Size(52, 19);
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barLabelLastRefresh,
            this.barLabelLastPendingRefreshValue,
            this.barCheckAutoRefresh});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryOutgoingNotification});
            this.ribbon.Size = new System.Drawing.Size(1311, 217);
            // 
            // barLabelLastRefresh
            // 
            this.barLabelLastRefresh.Caption = "Last Refresh";
            this.barLabelLastRefresh.Id = 2;
            this.barLabelLastRefresh.Name = "barLabelLastRefresh";
            this.barLabelLastRefresh.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelLastPendingRefreshValue
            // 
            this.barLabelLastPendingRefreshValue.Caption = "?";
            this.barLabelLastPendingRefreshValue.Id = 5;
            this.barLabelLastPendingRefreshValue.Name = "barLabelLastPendingRefreshValue";
            this.barLabelLastPendingRefreshValue.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckAutoRefresh
            // 
            this.barCheckAutoRefresh.Caption = "Auto Refresh";
            this.barCheckAutoRefresh.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh16;
            this.barCheckAutoRefresh.Id = 7;
            this.barCheckAutoRefresh.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh32;
            this.barCheckAutoRefresh.Name = "barCheckAutoRefresh";
            toolTipTitleItem4.Text = "Refresh";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barCheckAutoRefresh.SuperTip = superToolTip4;
            // 
            // ribbonPageCategoryOutgoingNotification
            // 
            this.ribbonPageCategoryOutgoingNotification.Name = "ribbonPageCategoryOutgoingNotification";
            this.ribbonPageCategoryOutgoingNotification.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageNotification});
            this.ribbonPageCategoryOutgoingNotification.Text = "Outgoing Notifications";
            // 
            // ribbonPageNotification
            // 
            this.ribbonPageNotification.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupNotification,
            this.ribbonPageGroupRefresh});
            this.ribbonPageNotification.KeyTip = "O";
            this.ribbonPageNotification.Name = "ribbonPageNotification";
            this.ribbonPageNotification.Text = "Outgoing Notifications";
            // 
            // ribbonPageGroupNotification
            // 
            this.ribbonPageGroupNotification.ItemLinks.Add(this.barButtonItemCanceNotification, "C");
            this.ribbonPageGroupNotification.ItemLinks.Add(this.barButtonResendNotification, "RE");
            this.ribbonPageGroupNotification.ItemLinks.Add(this.barButtonResendAllNotifications, true, "RS");
            this.ribbonPageGroupNotification.KeyTip = "M";
            this.ribbonPageGroupNotification.Name = "ribbonPageGroupNotification";
            this.ribbonPageGroupNotification.ShowCaptionButton = false;
            this.ribbonPageGroupNotification.Text = "Manage Outgoing Notifications";
            // 
            // ribbonPageGroupRefresh
            // 
            this.ribbonPageGroupRefresh.ItemLinks.Add(this.barCheckAutoRefresh, true, "A");
            this.ribbonPageGroupRefresh.ItemLinks.Add(this.barLabelLastRefresh, true, "LS");
            this.ribbonPageGroupRefresh.ItemLinks.Add(this.barLabelLastPendingRefreshValue, "PR");
            this.ribbonPageGroupRefresh.KeyTip = "RF";
            this.ribbonPageGroupRefresh.Name = "ribbonPageGroupRefresh";
            this.ribbonPageGroupRefresh.ShowCaptionButton = false;
            this.ribbonPageGroupRefresh.Text = "Refresh";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // FormSystemInformationNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1311, 957);
            this.Controls.Add(this.layoutControlEmail);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSystemInformationNotification";
            this.Text = "Outgoing Notifications";
            this.Activated += new System.EventHandler(this.FormSystemInformationNotification_Activated);
            this.Deactivate += new System.EventHandler(this.FormSystemInformationNotification_Deactivate);
            this.Load += new System.EventHandler(this.FormSystemInformationNotification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).EndInit();
            this.layoutControlEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEmailMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNotificationGrid)).EndInit();
            this.tabControlNotificationGrid.ResumeLayout(false);
            this.tabFailedMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFailedEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFailedEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFailedEmails)).EndInit();
            this.tabPendingEmails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePendingEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingEmails)).EndInit();
            this.xtraTabPageFailedSms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFailedSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFailedSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFailedSms)).EndInit();
            this.xtraTabPagePendingSms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPendingSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePendingSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPendingSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmailType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMessageBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryOutgoingEmails;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOutgoingEmails;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanceNotification;
        private DevExpress.XtraBars.BarButtonItem barButtonResendNotification;
        private DevExpress.XtraBars.BarButtonItem barButtonResendAllNotifications;
        private DevExpress.XtraLayout.LayoutControl layoutControlEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotifications;
        private DevExpress.XtraEditors.MemoEdit memoEditEmailMessage;
        private DevExpress.XtraEditors.TextEdit textBoxFrom;
        private DevExpress.XtraTab.XtraTabControl tabControlNotificationGrid;
        private DevExpress.XtraTab.XtraTabPage tabFailedMessages;
        private DevExpress.XtraTab.XtraTabPage tabPendingEmails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEmailType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMessageBody;
        private DevExpress.XtraEditors.TextEdit textBoxSubject;
        private DevExpress.XtraEditors.TextEdit textBoxBcc;
        private DevExpress.XtraEditors.TextEdit textBoxCc;
        private DevExpress.XtraEditors.TextEdit textBoxTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlBcc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSubject;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryOutgoingNotification;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageNotification;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNotification;
        private DevExpress.XtraGrid.GridControl gridControlFailedEmails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFailedEmails;
        private DevExpress.XtraGrid.GridControl gridControlPendingEmails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPendingEmails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedEmailType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedEmailReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedEmailTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedEmailFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedEmailSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedCc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedBcc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedNvtgc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailCc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailBcc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingEmailReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingNvtgc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedBody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingBody;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRefresh;
        private DevExpress.XtraBars.BarStaticItem barLabelLastRefresh;
        private DevExpress.XtraBars.BarStaticItem barLabelLastPendingRefreshValue;
        private DevExpress.XtraBars.BarCheckItem barCheckAutoRefresh;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFailedSms;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePendingSms;
        private DevExpress.XtraGrid.GridControl gridControlFailedSms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFailedSms;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsReferenceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFailedSmsNvtgc;
        private DevExpress.XtraGrid.GridControl gridControlPendingSms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPendingSms;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsNotificationDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsReferenceType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsStaff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPendingSmsNvtgc;
        private System.Windows.Forms.BindingSource bindingSourceFailedEmail;
        private System.Windows.Forms.BindingSource bindingSourcePendingEmail;
        private System.Windows.Forms.BindingSource bindingSourceFailedSms;
        private System.Windows.Forms.BindingSource bindingSourcePendingSms;
    }
}
