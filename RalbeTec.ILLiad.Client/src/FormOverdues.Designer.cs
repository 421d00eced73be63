namespace RalbeTec.ILLiad.Client
{
    partial class FormOverdues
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOverdues));
            DevExpress.Utils.SuperToolTip superToolTipPrint = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemPrint = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemPrint = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipRoute = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemRoute = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemRoute = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipReset = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemReset = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemReset = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipEmail = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemEmail = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemEmail = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipBlock = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemBlock = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemBlock = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItemBlock = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemBlockFooter = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipUpdate = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemUpdate = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemUpdate = new DevExpress.Utils.ToolTipItem();
            this.overduesList = new RalbeTec.ILLiad.Client.Controls.OverduesList();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageOverdues = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLendingOverduesProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRoute = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetLastOverdueNoticeSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupEmail = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemEmail = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEmailRoute = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItemProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItemFirstNotice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSecondNotice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemThirdNotice = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckBlockOnThirdOverdue = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckUpdateLastOverdueNotice = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPageCategoryOverdues = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonStatusBarLendingOverdues = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenuRouteBorrowing = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRouteLending = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).BeginInit();
            this.SuspendLayout();
            // 
            // overduesList
            // 
            this.overduesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overduesList.GridLayoutKey = "";
            this.overduesList.Location = new System.Drawing.Point(0, 142);
            this.overduesList.Name = "overduesList";
            this.overduesList.OverdueProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.overduesList.Size = new System.Drawing.Size(984, 495);
            this.overduesList.TabIndex = 3;
            this.overduesList.StatusUpdate += new RalbeTec.ILLiad.Client.Controls.OverduesList.OverduesStatusUpdateEventHandler(this.overduesList_StatusUpdate);
            this.overduesList.OverduesSelected += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.OverduesList.OverduesSelectionChanged>(this.overduesList_OverduesSelected);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 3;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonPageOverdues
            // 
            this.ribbonPageOverdues.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLendingOverduesProcess,
            this.ribbonPageGroupEmail});
            this.ribbonPageOverdues.KeyTip = "L";
            this.ribbonPageOverdues.Name = "ribbonPageOverdues";
            this.ribbonPageOverdues.Text = "{0} Overdues";
            // 
            // ribbonPageGroupLendingOverduesProcess
            // 
            this.ribbonPageGroupLendingOverduesProcess.ItemLinks.Add(this.barButtonItemPrint, "S");
            this.ribbonPageGroupLendingOverduesProcess.ItemLinks.Add(this.barButtonItemRoute, "RO");
            this.ribbonPageGroupLendingOverduesProcess.ItemLinks.Add(this.barButtonItemResetLastOverdueNoticeSent, true, "RE");
            this.ribbonPageGroupLendingOverduesProcess.KeyTip = "P";
            this.ribbonPageGroupLendingOverduesProcess.Name = "ribbonPageGroupLendingOverduesProcess";
            this.ribbonPageGroupLendingOverduesProcess.ShowCaptionButton = false;
            this.ribbonPageGroupLendingOverduesProcess.Text = "Process";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Print Overdue Notices";
            this.barButtonItemPrint.Enabled = false;
            this.barButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.Glyph")));
            this.barButtonItemPrint.Id = 0;
            this.barButtonItemPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.LargeGlyph")));
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            toolTipTitleItemPrint.Text = "Print Overdue Notices";
            toolTipItemPrint.LeftIndent = 6;
            toolTipItemPrint.Text = "Print overdue notices for the selected transaction(s) below.";
            superToolTipPrint.Items.Add(toolTipTitleItemPrint);
            superToolTipPrint.Items.Add(toolTipItemPrint);
            this.barButtonItemPrint.SuperTip = superToolTipPrint;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
            // 
            // barButtonItemRoute
            // 
            this.barButtonItemRoute.ActAsDropDown = true;
            this.barButtonItemRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRoute.Caption = "Route";
            this.barButtonItemRoute.Enabled = false;
            this.barButtonItemRoute.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRoute.Glyph")));
            this.barButtonItemRoute.Id = 15;
            this.barButtonItemRoute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRoute.LargeGlyph")));
            this.barButtonItemRoute.Name = "barButtonItemRoute";
            toolTipTitleItemRoute.Text = "Route";
            toolTipItemRoute.LeftIndent = 6;
            toolTipItemRoute.Text = "Route selected transaction(s) below.";
            superToolTipRoute.Items.Add(toolTipTitleItemRoute);
            superToolTipRoute.Items.Add(toolTipItemRoute);
            this.barButtonItemRoute.SuperTip = superToolTipRoute;
            // 
            // barButtonItemResetLastOverdueNoticeSent
            // 
            this.barButtonItemResetLastOverdueNoticeSent.Caption = "Reset Last Overdue Notice";
            this.barButtonItemResetLastOverdueNoticeSent.Enabled = false;
            this.barButtonItemResetLastOverdueNoticeSent.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetLastOverdueNoticeSent.Glyph")));
            this.barButtonItemResetLastOverdueNoticeSent.Id = 20;
            this.barButtonItemResetLastOverdueNoticeSent.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetLastOverdueNoticeSent.LargeGlyph")));
            this.barButtonItemResetLastOverdueNoticeSent.Name = "barButtonItemResetLastOverdueNoticeSent";
            toolTipTitleItemReset.Text = "Reset Last Overdue Notice";
            toolTipItemReset.LeftIndent = 6;
            toolTipItemReset.Text = "Resets the last overdue notice sent for transaction(s) selected below.";
            superToolTipReset.Items.Add(toolTipTitleItemReset);
            superToolTipReset.Items.Add(toolTipItemReset);
            this.barButtonItemResetLastOverdueNoticeSent.SuperTip = superToolTipReset;
            this.barButtonItemResetLastOverdueNoticeSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetLastOverdueNoticeSent_ItemClick);
            // 
            // ribbonPageGroupEmail
            // 
            this.ribbonPageGroupEmail.ItemLinks.Add(this.barButtonItemEmail, "E");
            this.ribbonPageGroupEmail.ItemLinks.Add(this.barCheckUpdateLastOverdueNotice, "U");
            this.ribbonPageGroupEmail.ItemLinks.Add(this.barCheckBlockOnThirdOverdue, "B");
            this.ribbonPageGroupEmail.KeyTip = "C";
            this.ribbonPageGroupEmail.Name = "ribbonPageGroupEmail";
            this.ribbonPageGroupEmail.ShowCaptionButton = false;
            this.ribbonPageGroupEmail.Text = "Custom E-Mail";
            // 
            // barButtonItemEmail
            // 
            this.barButtonItemEmail.ActAsDropDown = true;
            this.barButtonItemEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemEmail.Caption = "Send Notification";
            this.barButtonItemEmail.DropDownControl = this.popupMenuEmailRoute;
            this.barButtonItemEmail.Enabled = false;
            this.barButtonItemEmail.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEmail.Glyph")));
            this.barButtonItemEmail.Id = 18;
            this.barButtonItemEmail.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEmail.LargeGlyph")));
            this.barButtonItemEmail.Name = "barButtonItemEmail";
            toolTipTitleItemEmail.Text = "Send Notification";
            toolTipItemEmail.LeftIndent = 6;
            toolTipItemEmail.Text = "Send a notification for transaction(s) selected below using the chosen template.";
            superToolTipEmail.Items.Add(toolTipTitleItemEmail);
            superToolTipEmail.Items.Add(toolTipItemEmail);
            this.barButtonItemEmail.SuperTip = superToolTipEmail;
            // 
            // popupMenuEmailRoute
            // 
            this.popupMenuEmailRoute.Name = "popupMenuEmailRoute";
            this.popupMenuEmailRoute.Ribbon = this.ribbon;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemPrint,
            this.barEditItemProgressBar,
            this.barStaticItemStatus,
            this.barButtonItemFirstNotice,
            this.barButtonItemSecondNotice,
            this.barButtonItemThirdNotice,
            this.barButtonItemRoute,
            this.barButtonItemEmail,
            this.barButtonItemResetLastOverdueNoticeSent,
            this.barCheckBlockOnThirdOverdue,
            this.barCheckUpdateLastOverdueNotice});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 43;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryOverdues});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar});
            this.ribbon.Size = new System.Drawing.Size(984, 142);
            this.ribbon.StatusBar = this.ribbonStatusBarLendingOverdues;
            // 
            // barEditItemProgressBar
            // 
            this.barEditItemProgressBar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgressBar.Edit = this.repositoryItemProgressBar;
            this.barEditItemProgressBar.Id = 2;
            this.barEditItemProgressBar.Name = "barEditItemProgressBar";
            this.barEditItemProgressBar.Width = 200;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            this.repositoryItemProgressBar.PercentView = false;
            // 
            // barButtonItemFirstNotice
            // 
            this.barButtonItemFirstNotice.Id = 37;
            this.barButtonItemFirstNotice.Name = "barButtonItemFirstNotice";
            // 
            // barButtonItemSecondNotice
            // 
            this.barButtonItemSecondNotice.Id = 38;
            this.barButtonItemSecondNotice.Name = "barButtonItemSecondNotice";
            // 
            // barButtonItemThirdNotice
            // 
            this.barButtonItemThirdNotice.Id = 39;
            this.barButtonItemThirdNotice.Name = "barButtonItemThirdNotice";
            // 
            // barCheckBlockOnThirdOverdue
            // 
            this.barCheckBlockOnThirdOverdue.Caption = "Block on Third Overdue";
            this.barCheckBlockOnThirdOverdue.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barCheckBlockOnThirdOverdue.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop16;
            this.barCheckBlockOnThirdOverdue.Id = 30;
            this.barCheckBlockOnThirdOverdue.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Stop32;
            this.barCheckBlockOnThirdOverdue.Name = "barCheckBlockOnThirdOverdue";
            toolTipTitleItemBlock.Text = "Block on Third Overdue";
            toolTipItemBlock.LeftIndent = 6;
            toolTipItemBlock.Text = "If checked, the user will be blocked on their third overdue after using the custom e-mail routing.";
            toolTipTitleItemBlockFooter.LeftIndent = 6;
            toolTipTitleItemBlockFooter.Text = "The BlockOnThirdOverdue customization must be enabled.";
            superToolTipBlock.Items.Add(toolTipTitleItemBlock);
            superToolTipBlock.Items.Add(toolTipItemBlock);
            superToolTipBlock.Items.Add(toolTipSeparatorItemBlock);
            superToolTipBlock.Items.Add(toolTipTitleItemBlockFooter);
            this.barCheckBlockOnThirdOverdue.SuperTip = superToolTipBlock;
            // 
            // barCheckUpdateLastOverdueNotice
            // 
            this.barCheckUpdateLastOverdueNotice.Caption = "Update Last Overdue Notice";
            this.barCheckUpdateLastOverdueNotice.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barCheckUpdateLastOverdueNotice.Checked = true;
            this.barCheckUpdateLastOverdueNotice.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Invoice16;
            this.barCheckUpdateLastOverdueNotice.Id = 35;
            this.barCheckUpdateLastOverdueNotice.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Invoice32;
            this.barCheckUpdateLastOverdueNotice.Name = "barCheckUpdateLastOverdueNotice";
            toolTipTitleItemUpdate.Text = "Update Last Overdue Notice";
            toolTipItemUpdate.LeftIndent = 6;
            toolTipItemUpdate.Text = "Updates the last overdue notice sent when sending notifications.";
            superToolTipUpdate.Items.Add(toolTipTitleItemUpdate);
            superToolTipUpdate.Items.Add(toolTipItemUpdate);
            this.barCheckUpdateLastOverdueNotice.SuperTip = superToolTipUpdate;
            // 
            // ribbonPageCategoryOverdues
            // 
            this.ribbonPageCategoryOverdues.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryOverdues.Name = "ribbonPageCategoryOverdues";
            this.ribbonPageCategoryOverdues.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageOverdues});
            this.ribbonPageCategoryOverdues.Text = "{0} Overdues";
            // 
            // ribbonStatusBarLendingOverdues
            // 
            this.ribbonStatusBarLendingOverdues.ItemLinks.Add(this.barEditItemProgressBar);
            this.ribbonStatusBarLendingOverdues.ItemLinks.Add(this.barStaticItemStatus, true);
            this.ribbonStatusBarLendingOverdues.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBarLendingOverdues.Name = "ribbonStatusBarLendingOverdues";
            this.ribbonStatusBarLendingOverdues.Ribbon = this.ribbon;
            this.ribbonStatusBarLendingOverdues.Size = new System.Drawing.Size(984, 27);
            // 
            // popupMenuRouteBorrowing
            // 
            this.popupMenuRouteBorrowing.Name = "popupMenuRouteBorrowing";
            this.popupMenuRouteBorrowing.Ribbon = this.ribbon;
            // 
            // popupMenuRouteLending
            // 
            this.popupMenuRouteLending.Name = "popupMenuRouteLending";
            this.popupMenuRouteLending.Ribbon = this.ribbon;
            // 
            // FormOverdues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Controls.Add(this.overduesList);
            this.Controls.Add(this.ribbonStatusBarLendingOverdues);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOverdues";
            this.Text = "{0} Overdues";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOverdues_FormClosed);
            this.Load += new System.EventHandler(this.FormOverdues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmailRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteBorrowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteLending)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RalbeTec.ILLiad.Client.Controls.OverduesList overduesList;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageOverdues;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLendingOverduesProcess;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBarLendingOverdues;
        private DevExpress.XtraBars.BarEditItem barEditItemProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryOverdues;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFirstNotice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSecondNotice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemThirdNotice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRoute;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteBorrowing;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteLending;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmail;
        private DevExpress.XtraBars.PopupMenu popupMenuEmailRoute;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetLastOverdueNoticeSent;
        private DevExpress.XtraBars.BarCheckItem barCheckBlockOnThirdOverdue;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEmail;
        private DevExpress.XtraBars.BarCheckItem barCheckUpdateLastOverdueNotice;
    }
}
