namespace RalbeTec.ILLiad.Client
{
	partial class FormEditNotification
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
			DevExpress.Utils.SuperToolTip superToolTipSend = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemSend = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTipChangeStatus = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemChangeStatus = new DevExpress.Utils.ToolTipTitleItem();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemChangeStatus = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPageCategoryNotification = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.ribbonPageNotification = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.memoEditBody = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlEditNotification = new DevExpress.XtraLayout.LayoutControl();
			this.textEditEmailFrom = new DevExpress.XtraEditors.TextEdit();
			this.memoEditSmsBody = new DevExpress.XtraEditors.MemoEdit();
			this.textEditBCC = new DevExpress.XtraEditors.TextEdit();
			this.textEditSubject = new DevExpress.XtraEditors.TextEdit();
			this.textEditTo = new DevExpress.XtraEditors.TextEdit();
			this.textEditCC = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItemEmailFrom = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlEditEmailMainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupEmail = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemEmailBcc = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemEmailTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemEmailCc = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemEmailSubject = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemEmailBody = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlSmsBody = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupSMS = new DevExpress.XtraLayout.LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditBody.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditNotification)).BeginInit();
			this.layoutControlEditNotification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditEmailFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditSmsBody.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBCC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditEmailMainGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailBcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailCc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailBody)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSmsBody)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSMS)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.barButtonItemSend,
			this.barButtonItemChangeStatus});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 2;
			this.ribbon.Name = "ribbon";
			this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
			this.ribbonPageCategoryNotification});
			this.ribbon.Size = new System.Drawing.Size(629, 142);
			// 
			// barButtonItemSend
			// 
			this.barButtonItemSend.Caption = "Send";
			this.barButtonItemSend.Glyph = Properties.Resources.Mail16;
			this.barButtonItemSend.Id = 0;
			this.barButtonItemSend.LargeGlyph = Properties.Resources.Mail32;
			this.barButtonItemSend.Name = "barButtonItemSend";
			toolTipTitleItemSend.Text = "Send";
			superToolTipSend.Items.Add(toolTipTitleItemSend);
			this.barButtonItemSend.SuperTip = superToolTipSend;
			this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
			// 
			// barButtonItemChangeStatus
			// 
			this.barButtonItemChangeStatus.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemChangeStatus.Caption = "Change Status on Send";
			this.barButtonItemChangeStatus.Enabled = false;
			this.barButtonItemChangeStatus.Glyph = Properties.Resources.Edit16;
			this.barButtonItemChangeStatus.Id = 1;
			this.barButtonItemChangeStatus.LargeGlyph = Properties.Resources.Edit32;
			this.barButtonItemChangeStatus.Name = "barButtonItemChangeStatus";
			toolTipTitleItemChangeStatus.Text = "Change Status on Send";
			superToolTipChangeStatus.Items.Add(toolTipTitleItemChangeStatus);
			this.barButtonItemChangeStatus.SuperTip = superToolTipChangeStatus;
			// 
			// ribbonPageCategoryNotification
			// 
			this.ribbonPageCategoryNotification.Color = System.Drawing.Color.Empty;
			this.ribbonPageCategoryNotification.Name = "ribbonPageCategoryNotification";
			this.ribbonPageCategoryNotification.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPageNotification});
			this.ribbonPageCategoryNotification.Text = "Notification";
			// 
			// ribbonPageNotification
			// 
			this.ribbonPageNotification.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroupProcess});
			this.ribbonPageNotification.KeyTip = "E";
			this.ribbonPageNotification.Name = "ribbonPageNotification";
			this.ribbonPageNotification.Text = "Notification";
			// 
			// ribbonPageGroupProcess
			// 
			this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemSend, "S");
			this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemChangeStatus, "C");
			this.ribbonPageGroupProcess.KeyTip = "P";
			this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
			this.ribbonPageGroupProcess.ShowCaptionButton = false;
			this.ribbonPageGroupProcess.Text = "Process";
			// 
			// memoEditBody
			// 
			this.memoEditBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.memoEditBody.Location = new System.Drawing.Point(9, 121);
			this.memoEditBody.Name = "memoEditBody";
			this.memoEditBody.Size = new System.Drawing.Size(611, 206);
			this.memoEditBody.StyleController = this.layoutControlEditNotification;
			this.memoEditBody.TabIndex = 6;
			this.memoEditBody.UseOptimizedRendering = true;
			// 
			// layoutControlEditNotification
			// 
			this.layoutControlEditNotification.Controls.Add(this.textEditEmailFrom);
			this.layoutControlEditNotification.Controls.Add(this.memoEditSmsBody);
			this.layoutControlEditNotification.Controls.Add(this.textEditBCC);
			this.layoutControlEditNotification.Controls.Add(this.memoEditBody);
			this.layoutControlEditNotification.Controls.Add(this.textEditSubject);
			this.layoutControlEditNotification.Controls.Add(this.textEditTo);
			this.layoutControlEditNotification.Controls.Add(this.textEditCC);
			this.layoutControlEditNotification.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlEditNotification.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemEmailFrom});
			this.layoutControlEditNotification.Location = new System.Drawing.Point(0, 142);
			this.layoutControlEditNotification.Name = "layoutControlEditNotification";
			this.layoutControlEditNotification.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(828, 402, 509, 451);
			this.layoutControlEditNotification.Root = this.layoutControlEditEmailMainGroup;
			this.layoutControlEditNotification.Size = new System.Drawing.Size(629, 431);
			this.layoutControlEditNotification.TabIndex = 3;
			this.layoutControlEditNotification.Text = "Email Editing";
			// 
			// textEditEmailFrom
			// 
			this.textEditEmailFrom.Location = new System.Drawing.Point(57, 2);
			this.textEditEmailFrom.MenuManager = this.ribbon;
			this.textEditEmailFrom.Name = "textEditEmailFrom";
			this.textEditEmailFrom.Properties.ReadOnly = true;
			this.textEditEmailFrom.Size = new System.Drawing.Size(566, 20);
			this.textEditEmailFrom.StyleController = this.layoutControlEditNotification;
			this.textEditEmailFrom.TabIndex = 8;
			// 
			// memoEditSmsBody
			// 
			this.memoEditSmsBody.Location = new System.Drawing.Point(9, 358);
			this.memoEditSmsBody.MenuManager = this.ribbon;
			this.memoEditSmsBody.Name = "memoEditSmsBody";
			this.memoEditSmsBody.Properties.MaxLength = 160;
			this.memoEditSmsBody.Size = new System.Drawing.Size(611, 66);
			this.memoEditSmsBody.StyleController = this.layoutControlEditNotification;
			this.memoEditSmsBody.TabIndex = 9;
			this.memoEditSmsBody.UseOptimizedRendering = true;
			// 
			// textEditBCC
			// 
			this.textEditBCC.Location = new System.Drawing.Point(48, 74);
			this.textEditBCC.MenuManager = this.ribbon;
			this.textEditBCC.Name = "textEditBCC";
			this.textEditBCC.Size = new System.Drawing.Size(572, 20);
			this.textEditBCC.StyleController = this.layoutControlEditNotification;
			this.textEditBCC.TabIndex = 7;
			// 
			// textEditSubject
			// 
			this.textEditSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textEditSubject.Location = new System.Drawing.Point(48, 98);
			this.textEditSubject.Name = "textEditSubject";
			this.textEditSubject.Size = new System.Drawing.Size(572, 20);
			this.textEditSubject.StyleController = this.layoutControlEditNotification;
			this.textEditSubject.TabIndex = 5;
			// 
			// textEditTo
			// 
			this.textEditTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textEditTo.Location = new System.Drawing.Point(48, 28);
			this.textEditTo.Name = "textEditTo";
			this.textEditTo.Size = new System.Drawing.Size(572, 20);
			this.textEditTo.StyleController = this.layoutControlEditNotification;
			this.textEditTo.TabIndex = 3;
			// 
			// textEditCC
			// 
			this.textEditCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textEditCC.Location = new System.Drawing.Point(48, 51);
			this.textEditCC.Name = "textEditCC";
			this.textEditCC.Size = new System.Drawing.Size(572, 20);
			this.textEditCC.StyleController = this.layoutControlEditNotification;
			this.textEditCC.TabIndex = 4;
			// 
			// layoutControlItemEmailFrom
			// 
			this.layoutControlItemEmailFrom.Control = this.textEditEmailFrom;
			this.layoutControlItemEmailFrom.CustomizationFormText = "From";
			this.layoutControlItemEmailFrom.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemEmailFrom.Name = "layoutControlItemEmailFrom";
			this.layoutControlItemEmailFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlItemEmailFrom.Size = new System.Drawing.Size(625, 23);
			this.layoutControlItemEmailFrom.Text = "From";
			this.layoutControlItemEmailFrom.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItemEmailFrom.TextToControlDistance = 5;
			// 
			// layoutControlEditEmailMainGroup
			// 
			this.layoutControlEditEmailMainGroup.CustomizationFormText = "Email Editing";
			this.layoutControlEditEmailMainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlEditEmailMainGroup.GroupBordersVisible = false;
			this.layoutControlEditEmailMainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroupEmail,
			this.layoutControlGroupSMS});
			this.layoutControlEditEmailMainGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlEditEmailMainGroup.Name = "layoutControlEditEmailMainGroup";
			this.layoutControlEditEmailMainGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlEditEmailMainGroup.Size = new System.Drawing.Size(629, 431);
			this.layoutControlEditEmailMainGroup.Text = "Email Editing";
			this.layoutControlEditEmailMainGroup.TextVisible = false;
			// 
			// layoutControlGroupEmail
			// 
			this.layoutControlGroupEmail.CustomizationFormText = "E-mail";
			this.layoutControlGroupEmail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemEmailBcc,
			this.layoutControlItemEmailTo,
			this.layoutControlItemEmailCc,
			this.layoutControlItemEmailSubject,
			this.layoutControlItemEmailBody});
			this.layoutControlGroupEmail.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupEmail.Name = "layoutControlGroupEmail";
			this.layoutControlGroupEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlGroupEmail.Size = new System.Drawing.Size(625, 330);
			this.layoutControlGroupEmail.Text = "E-mail";
			// 
			// layoutControlItemEmailBcc
			// 
			this.layoutControlItemEmailBcc.Control = this.textEditBCC;
			this.layoutControlItemEmailBcc.CustomizationFormText = "BCC";
			this.layoutControlItemEmailBcc.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItemEmailBcc.Name = "layoutControlItemEmailBcc";
			this.layoutControlItemEmailBcc.Size = new System.Drawing.Size(615, 24);
			this.layoutControlItemEmailBcc.Text = "BCC";
			this.layoutControlItemEmailBcc.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItemEmailTo
			// 
			this.layoutControlItemEmailTo.Control = this.textEditTo;
			this.layoutControlItemEmailTo.CustomizationFormText = "To";
			this.layoutControlItemEmailTo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemEmailTo.Name = "layoutControlItemEmailTo";
			this.layoutControlItemEmailTo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlItemEmailTo.Size = new System.Drawing.Size(615, 23);
			this.layoutControlItemEmailTo.Text = "To";
			this.layoutControlItemEmailTo.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItemEmailCc
			// 
			this.layoutControlItemEmailCc.Control = this.textEditCC;
			this.layoutControlItemEmailCc.CustomizationFormText = "CC";
			this.layoutControlItemEmailCc.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItemEmailCc.Name = "layoutControlItemEmailCc";
			this.layoutControlItemEmailCc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlItemEmailCc.Size = new System.Drawing.Size(615, 23);
			this.layoutControlItemEmailCc.Text = "CC";
			this.layoutControlItemEmailCc.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItemEmailSubject
			// 
			this.layoutControlItemEmailSubject.Control = this.textEditSubject;
			this.layoutControlItemEmailSubject.CustomizationFormText = "Subject";
			this.layoutControlItemEmailSubject.Location = new System.Drawing.Point(0, 70);
			this.layoutControlItemEmailSubject.Name = "layoutControlItemEmailSubject";
			this.layoutControlItemEmailSubject.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlItemEmailSubject.Size = new System.Drawing.Size(615, 23);
			this.layoutControlItemEmailSubject.Text = "Subject";
			this.layoutControlItemEmailSubject.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItemEmailBody
			// 
			this.layoutControlItemEmailBody.Control = this.memoEditBody;
			this.layoutControlItemEmailBody.CustomizationFormText = "Body";
			this.layoutControlItemEmailBody.Location = new System.Drawing.Point(0, 93);
			this.layoutControlItemEmailBody.Name = "layoutControlItemEmailBody";
			this.layoutControlItemEmailBody.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlItemEmailBody.Size = new System.Drawing.Size(615, 209);
			this.layoutControlItemEmailBody.Text = "E-mail Body";
			this.layoutControlItemEmailBody.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemEmailBody.TextToControlDistance = 0;
			this.layoutControlItemEmailBody.TextVisible = false;
			// 
			// layoutControlSmsBody
			// 
			this.layoutControlSmsBody.Control = this.memoEditSmsBody;
			this.layoutControlSmsBody.CustomizationFormText = "SMS Message";
			this.layoutControlSmsBody.Location = new System.Drawing.Point(0, 0);
			this.layoutControlSmsBody.Name = "layoutControlSmsBody";
			this.layoutControlSmsBody.Size = new System.Drawing.Size(615, 70);
			this.layoutControlSmsBody.Text = "SMS Message";
			this.layoutControlSmsBody.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlSmsBody.TextToControlDistance = 0;
			this.layoutControlSmsBody.TextVisible = false;
			// 
			// layoutControlGroupSMS
			// 
			this.layoutControlGroupSMS.CustomizationFormText = "SMS";
			this.layoutControlGroupSMS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlSmsBody});
			this.layoutControlGroupSMS.Location = new System.Drawing.Point(0, 330);
			this.layoutControlGroupSMS.Name = "layoutControlGroupSMS";
			this.layoutControlGroupSMS.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
			this.layoutControlGroupSMS.Size = new System.Drawing.Size(625, 98);
			this.layoutControlGroupSMS.Text = "SMS";
			// 
			// FormEditNotification
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(629, 573);
			this.Controls.Add(this.layoutControlEditNotification);
			this.Controls.Add(this.ribbon);
			this.Name = "FormEditNotification";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Notification Form";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEditNotification_FormClosed);
			this.Shown += new System.EventHandler(this.FormEditNotification_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditBody.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditNotification)).EndInit();
			this.layoutControlEditNotification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditEmailFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditSmsBody.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBCC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditEmailMainGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailBcc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailCc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailBody)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSmsBody)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSMS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageNotification;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProcess;
		private DevExpress.XtraEditors.MemoEdit memoEditBody;
		private DevExpress.XtraEditors.TextEdit textEditSubject;
		private DevExpress.XtraEditors.TextEdit textEditCC;
		private DevExpress.XtraEditors.TextEdit textEditTo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemChangeStatus;
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryNotification;
		private DevExpress.XtraLayout.LayoutControl layoutControlEditNotification;
		private DevExpress.XtraEditors.TextEdit textEditBCC;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlEditEmailMainGroup;
		private DevExpress.XtraEditors.TextEdit textEditEmailFrom;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailFrom;
		private DevExpress.XtraEditors.MemoEdit memoEditSmsBody;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEmail;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailBcc;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailTo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailCc;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailSubject;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailBody;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSMS;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlSmsBody;
	}
}
