namespace RalbeTec.ILLiad.CustomizationManager
{
    partial class FormNotificationTemplates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotificationTemplates));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewItemTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubSelectSearch = new DevExpress.XtraBars.BarSubItem();
            this.barButtonEditTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEditEmailTemplate = new DevExpress.XtraBars.PopupMenu();
            this.barButtonNewItemSubscriptionTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewUserTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryEmail = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageEmail = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTemplates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControlEmailTemplate = new DevExpress.XtraEditors.PanelControl();
            this.labelControlDefaultPanelContent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditEmailTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEmailTemplate)).BeginInit();
            this.panelControlEmailTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSave,
            this.barButtonDelete,
            this.barButtonCancel,
            this.barButtonCopy,
            this.barButtonNewItemTemplate,
            this.barSubSelectSearch,
            this.barButtonEditTemplate,
            this.barButtonNewItemSubscriptionTemplate,
            this.barButtonNewUserTemplate,
            this.barButtonItemNewTemplate});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryEmail});
            this.ribbon.Size = new System.Drawing.Size(694, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "Save";
            this.barButtonSave.Enabled = false;
            this.barButtonSave.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.save_16x16;
            this.barButtonSave.Id = 1;
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSave.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.save_32x32;
            this.barButtonSave.Name = "barButtonSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Saves pending changes";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonSave.SuperTip = superToolTip1;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Delete";
            this.barButtonDelete.Enabled = false;
            this.barButtonDelete.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_16x16;
            this.barButtonDelete.Id = 2;
            this.barButtonDelete.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.del_32x32;
            this.barButtonDelete.Name = "barButtonDelete";
            toolTipTitleItem2.Text = "Delete";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Deletes the selected email template";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonDelete.SuperTip = superToolTip2;
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDelete_ItemClick);
            // 
            // barButtonCancel
            // 
            this.barButtonCancel.Caption = "Cancel";
            this.barButtonCancel.Enabled = false;
            this.barButtonCancel.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.cancl_16x16;
            this.barButtonCancel.Id = 3;
            this.barButtonCancel.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.cancl_32x32;
            this.barButtonCancel.Name = "barButtonCancel";
            toolTipTitleItem3.Text = "Cancel";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Cancels pending changes";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonCancel.SuperTip = superToolTip3;
            this.barButtonCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCancel_ItemClick);
            // 
            // barButtonCopy
            // 
            this.barButtonCopy.Caption = "Copy";
            this.barButtonCopy.Enabled = false;
            this.barButtonCopy.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Copy16;
            this.barButtonCopy.Id = 6;
            this.barButtonCopy.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Copy32;
            this.barButtonCopy.Name = "barButtonCopy";
            toolTipTitleItem4.Text = "Copy";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Copies the selected template to a new template";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonCopy.SuperTip = superToolTip4;
            this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyTemplate_ItemClick);
            // 
            // barButtonNewItemTemplate
            // 
            this.barButtonNewItemTemplate.Caption = "Item Template";
            this.barButtonNewItemTemplate.Id = 7;
            this.barButtonNewItemTemplate.Name = "barButtonNewItemTemplate";
            this.barButtonNewItemTemplate.Tag = "Item";
            this.barButtonNewItemTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewEmailTemplate_ItemClick);
            // 
            // barSubSelectSearch
            // 
            this.barSubSelectSearch.Caption = "Select Search";
            this.barSubSelectSearch.Id = 8;
            this.barSubSelectSearch.Name = "barSubSelectSearch";
            // 
            // barButtonEditTemplate
            // 
            this.barButtonEditTemplate.ActAsDropDown = true;
            this.barButtonEditTemplate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonEditTemplate.Caption = "Edit";
            this.barButtonEditTemplate.DropDownControl = this.popupMenuEditEmailTemplate;
            this.barButtonEditTemplate.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Edit16;
            this.barButtonEditTemplate.Id = 11;
            this.barButtonEditTemplate.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Edit32;
            this.barButtonEditTemplate.Name = "barButtonEditTemplate";
            // 
            // popupMenuEditEmailTemplate
            // 
            this.popupMenuEditEmailTemplate.Name = "popupMenuEditEmailTemplate";
            this.popupMenuEditEmailTemplate.Ribbon = this.ribbon;
            // 
            // barButtonNewItemSubscriptionTemplate
            // 
            this.barButtonNewItemSubscriptionTemplate.Caption = "Item Subscription Template";
            this.barButtonNewItemSubscriptionTemplate.Id = 14;
            this.barButtonNewItemSubscriptionTemplate.Name = "barButtonNewItemSubscriptionTemplate";
            this.barButtonNewItemSubscriptionTemplate.Tag = "ItemSubscription";
            this.barButtonNewItemSubscriptionTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewEmailTemplate_ItemClick);
            // 
            // barButtonNewUserTemplate
            // 
            this.barButtonNewUserTemplate.Caption = "User Template";
            this.barButtonNewUserTemplate.Id = 15;
            this.barButtonNewUserTemplate.Name = "barButtonNewUserTemplate";
            this.barButtonNewUserTemplate.Tag = "User";
            this.barButtonNewUserTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewEmailTemplate_ItemClick);
            // 
            // barButtonItemNewTemplate
            // 
            this.barButtonItemNewTemplate.Caption = "New";
            this.barButtonItemNewTemplate.Glyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Docs16;
            this.barButtonItemNewTemplate.Id = 16;
            this.barButtonItemNewTemplate.LargeGlyph = global::RalbeTec.ILLiad.CustomizationManager.Properties.Resources.Docs32;
            this.barButtonItemNewTemplate.Name = "barButtonItemNewTemplate";
            this.barButtonItemNewTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewEmailTemplate_ItemClick);
            // 
            // ribbonPageCategoryEmail
            // 
            this.ribbonPageCategoryEmail.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryEmail.Name = "ribbonPageCategoryEmail";
            this.ribbonPageCategoryEmail.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageEmail});
            this.ribbonPageCategoryEmail.Text = "Notification Templates";
            // 
            // ribbonPageEmail
            // 
            this.ribbonPageEmail.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTemplates,
            this.ribbonPageGroupEditing});
            this.ribbonPageEmail.KeyTip = "E";
            this.ribbonPageEmail.Name = "ribbonPageEmail";
            this.ribbonPageEmail.Text = "Notification Templates";
            // 
            // ribbonPageGroupTemplates
            // 
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonItemNewTemplate);
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonEditTemplate, "E");
            this.ribbonPageGroupTemplates.ItemLinks.Add(this.barButtonCopy, "C");
            this.ribbonPageGroupTemplates.KeyTip = "TM";
            this.ribbonPageGroupTemplates.Name = "ribbonPageGroupTemplates";
            this.ribbonPageGroupTemplates.ShowCaptionButton = false;
            this.ribbonPageGroupTemplates.Text = "Templates";
            // 
            // ribbonPageGroupEditing
            // 
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonSave, "S");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonDelete, "D");
            this.ribbonPageGroupEditing.ItemLinks.Add(this.barButtonCancel, "X");
            this.ribbonPageGroupEditing.KeyTip = "TE";
            this.ribbonPageGroupEditing.Name = "ribbonPageGroupEditing";
            this.ribbonPageGroupEditing.ShowCaptionButton = false;
            this.ribbonPageGroupEditing.Text = "Editing";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 604);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(694, 23);
            // 
            // panelControlEmailTemplate
            // 
            this.panelControlEmailTemplate.Controls.Add(this.labelControlDefaultPanelContent);
            this.panelControlEmailTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlEmailTemplate.Location = new System.Drawing.Point(0, 146);
            this.panelControlEmailTemplate.Name = "panelControlEmailTemplate";
            this.panelControlEmailTemplate.Size = new System.Drawing.Size(694, 458);
            this.panelControlEmailTemplate.TabIndex = 2;
            // 
            // labelControlDefaultPanelContent
            // 
            this.labelControlDefaultPanelContent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlDefaultPanelContent.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlDefaultPanelContent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlDefaultPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlDefaultPanelContent.Location = new System.Drawing.Point(2, 2);
            this.labelControlDefaultPanelContent.Name = "labelControlDefaultPanelContent";
            this.labelControlDefaultPanelContent.Size = new System.Drawing.Size(690, 454);
            this.labelControlDefaultPanelContent.TabIndex = 11;
            this.labelControlDefaultPanelContent.Text = "Select an email template from the ribbon to modify.";
            // 
            // FormNotificationTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(694, 627);
            this.Controls.Add(this.panelControlEmailTemplate);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNotificationTemplates";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Notification Templates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotificationTemplates_FormClosing);
            this.Load += new System.EventHandler(this.FormEmailTemplates_Load);
            this.Shown += new System.EventHandler(this.FormNotificationTemplates_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditEmailTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEmailTemplate)).EndInit();
            this.panelControlEmailTemplate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageEmail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryEmail;
        private DevExpress.XtraEditors.PanelControl panelControlEmailTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditing;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonNewItemTemplate;
        private DevExpress.XtraBars.BarSubItem barSubSelectSearch;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultPanelContent;
        private DevExpress.XtraBars.PopupMenu popupMenuEditEmailTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonEditTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonNewItemSubscriptionTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonNewUserTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewTemplate;
    }
}
