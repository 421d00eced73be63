namespace RalbeTec.ILLiad.Client
{
    partial class FormAddons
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddons));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonSaveAddonSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonResetSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReloadAddons = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKnowledgebase = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateConnectionFile = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAddonSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.feedbackHandler = new Components.FeedbackHandler(this.components);
            this.formActivationProvider = new Providers.FormActivationProvider(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlAddons = new DevExpress.XtraGrid.GridControl();
            this.gridViewAddons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditDesc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.scrollableContent = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridControlSettings = new DevExpress.XtraGrid.GridControl();
            this.gridViewSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSettingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSettingValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSettingDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStringSetting = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemNumberSetting = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemBooleanSetting = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlActive = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupActive = new DevExpress.XtraEditors.RadioGroup();
            this.textEditVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthor = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAuthor = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.scrollableContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStringSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumberSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBooleanSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Apps32;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSaveAddonSettings,
            this.barButtonResetSettings,
            this.barButtonReloadAddons,
            this.barStaticItemStatus,
            this.barButtonFeedback,
            this.barButtonKnowledgebase,
            this.barButtonCreateConnectionFile});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonFeedback);
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonKnowledgebase);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.Size = new System.Drawing.Size(992, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            // 
            // barButtonSaveAddonSettings
            // 
            this.barButtonSaveAddonSettings.Caption = " Save  Settings";
            this.barButtonSaveAddonSettings.Enabled = false;
            this.barButtonSaveAddonSettings.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonSaveAddonSettings.Id = 1;
            this.barButtonSaveAddonSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSaveAddonSettings.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonSaveAddonSettings.Name = "barButtonSaveAddonSettings";
            toolTipTitleItem1.Text = "Save Settings";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonSaveAddonSettings.SuperTip = superToolTip1;
            this.barButtonSaveAddonSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAddonSettings_ItemClick);
            // 
            // barButtonResetSettings
            // 
            this.barButtonResetSettings.Caption = "Reset Settings";
            this.barButtonResetSettings.Enabled = false;
            this.barButtonResetSettings.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_16;
            this.barButtonResetSettings.Id = 2;
            this.barButtonResetSettings.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_32;
            this.barButtonResetSettings.Name = "barButtonResetSettings";
            toolTipTitleItem2.Text = "Reset Settings";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonResetSettings.SuperTip = superToolTip2;
            this.barButtonResetSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonResetSettings_ItemClick);
            // 
            // barButtonReloadAddons
            // 
            this.barButtonReloadAddons.Caption = "Reset Cache";
            this.barButtonReloadAddons.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh16;
            this.barButtonReloadAddons.Id = 3;
            this.barButtonReloadAddons.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh32;
            this.barButtonReloadAddons.Name = "barButtonReloadAddons";
            toolTipTitleItem3.Text = "Reset Cache";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Resets the cache of loaded addons.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem1);
            this.barButtonReloadAddons.SuperTip = superToolTip3;
            this.barButtonReloadAddons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonReloadAddons_ItemClick);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Id = 4;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonFeedback
            // 
            this.barButtonFeedback.Caption = "Save Feedback";
            this.barButtonFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonFeedback.Id = 5;
            this.barButtonFeedback.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonFeedback.Name = "barButtonFeedback";
            toolTipTitleItem4.Text = "Save Feedback";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonFeedback.SuperTip = superToolTip4;
            this.barButtonFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFeedback_ItemClick);
            // 
            // barButtonKnowledgebase
            // 
            this.barButtonKnowledgebase.Caption = "Knowledgebase";
            this.barButtonKnowledgebase.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help16;
            this.barButtonKnowledgebase.Id = 6;
            this.barButtonKnowledgebase.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help32;
            this.barButtonKnowledgebase.Name = "barButtonKnowledgebase";
            toolTipTitleItem5.Text = "Knowledgebase";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonKnowledgebase.SuperTip = superToolTip5;
            this.barButtonKnowledgebase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonKnowledgebase_ItemClick);
            // 
            // barButtonCreateConnectionFile
            // 
            this.barButtonCreateConnectionFile.Caption = "Create Connection File";
            this.barButtonCreateConnectionFile.Enabled = false;
            this.barButtonCreateConnectionFile.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Connect16;
            this.barButtonCreateConnectionFile.Id = 7;
            this.barButtonCreateConnectionFile.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Connect32;
            this.barButtonCreateConnectionFile.Name = "barButtonCreateConnectionFile";
            this.barButtonCreateConnectionFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateConnectionFile_ItemClick);
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupOptions,
            this.ribbonPageGroupAddonSettings});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupOptions
            // 
            this.ribbonPageGroupOptions.ItemLinks.Add(this.barButtonReloadAddons);
            this.ribbonPageGroupOptions.Name = "ribbonPageGroupOptions";
            this.ribbonPageGroupOptions.ShowCaptionButton = false;
            this.ribbonPageGroupOptions.Text = "Options";
            // 
            // ribbonPageGroupAddonSettings
            // 
            this.ribbonPageGroupAddonSettings.ItemLinks.Add(this.barButtonSaveAddonSettings);
            this.ribbonPageGroupAddonSettings.ItemLinks.Add(this.barButtonResetSettings);
            this.ribbonPageGroupAddonSettings.ItemLinks.Add(this.barButtonCreateConnectionFile, true);
            this.ribbonPageGroupAddonSettings.Name = "ribbonPageGroupAddonSettings";
            this.ribbonPageGroupAddonSettings.ShowCaptionButton = false;
            this.ribbonPageGroupAddonSettings.Text = "Addon Settings";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemStatus);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 612);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(992, 31);
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControlAddons
            // 
            this.gridControlAddons.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlAddons.Location = new System.Drawing.Point(0, 0);
            this.gridControlAddons.MainView = this.gridViewAddons;
            this.gridControlAddons.MenuManager = this.ribbon;
            this.gridControlAddons.Name = "gridControlAddons";
            this.gridControlAddons.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditDesc});
            this.gridControlAddons.ShowOnlyPredefinedDetails = true;
            this.gridControlAddons.Size = new System.Drawing.Size(992, 196);
            this.gridControlAddons.TabIndex = 0;
            this.gridControlAddons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAddons,
            this.gridView2});
            // 
            // gridViewAddons
            // 
            this.gridViewAddons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewAddons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnAuthor,
            this.gridColumnVersion,
            this.gridColumnActive,
            this.gridColumnDescription});
            this.gridViewAddons.GridControl = this.gridControlAddons;
            this.gridViewAddons.Name = "gridViewAddons";
            this.gridViewAddons.OptionsBehavior.Editable = false;
            this.gridViewAddons.OptionsView.RowAutoHeight = true;
            this.gridViewAddons.OptionsView.ShowGroupPanel = false;
            this.gridViewAddons.OptionsView.ShowIndicator = false;
            this.gridViewAddons.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewAddons.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAddons_FocusedRowChanged);
            this.gridViewAddons.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewAddons_BeforeLeaveRow);
            this.gridViewAddons.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAddons_ValidateRow);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 112;
            // 
            // gridColumnAuthor
            // 
            this.gridColumnAuthor.Caption = "Author";
            this.gridColumnAuthor.FieldName = "Author";
            this.gridColumnAuthor.Name = "gridColumnAuthor";
            this.gridColumnAuthor.Visible = true;
            this.gridColumnAuthor.VisibleIndex = 1;
            this.gridColumnAuthor.Width = 92;
            // 
            // gridColumnVersion
            // 
            this.gridColumnVersion.Caption = "Version";
            this.gridColumnVersion.FieldName = "Version";
            this.gridColumnVersion.Name = "gridColumnVersion";
            this.gridColumnVersion.Visible = true;
            this.gridColumnVersion.VisibleIndex = 2;
            this.gridColumnVersion.Width = 131;
            // 
            // gridColumnActive
            // 
            this.gridColumnActive.Caption = "Active";
            this.gridColumnActive.FieldName = "Active";
            this.gridColumnActive.Name = "gridColumnActive";
            this.gridColumnActive.Visible = true;
            this.gridColumnActive.VisibleIndex = 3;
            this.gridColumnActive.Width = 114;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.ColumnEdit = this.repositoryItemMemoEditDesc;
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 4;
            this.gridColumnDescription.Width = 366;
            // 
            // repositoryItemMemoEditDesc
            // 
            this.repositoryItemMemoEditDesc.Name = "repositoryItemMemoEditDesc";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlAddons;
            this.gridView2.Name = "gridView2";
            // 
            // scrollableContent
            // 
            this.scrollableContent.Controls.Add(this.gridControlSettings);
            this.scrollableContent.Controls.Add(this.labelControlDescription);
            this.scrollableContent.Controls.Add(this.memoEditDescription);
            this.scrollableContent.Controls.Add(this.labelControlActive);
            this.scrollableContent.Controls.Add(this.radioGroupActive);
            this.scrollableContent.Controls.Add(this.textEditVersion);
            this.scrollableContent.Controls.Add(this.textEditAuthor);
            this.scrollableContent.Controls.Add(this.labelControlAuthor);
            this.scrollableContent.Controls.Add(this.labelControlVersion);
            this.scrollableContent.Controls.Add(this.labelControlName);
            this.scrollableContent.Controls.Add(this.textEditName);
            this.scrollableContent.Controls.Add(this.gridControlAddons);
            this.scrollableContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableContent.Location = new System.Drawing.Point(0, 143);
            this.scrollableContent.Name = "scrollableContent";
            this.scrollableContent.Size = new System.Drawing.Size(992, 469);
            this.scrollableContent.TabIndex = 5;
            // 
            // gridControlSettings
            // 
            this.gridControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSettings.Location = new System.Drawing.Point(273, 203);
            this.gridControlSettings.MainView = this.gridViewSettings;
            this.gridControlSettings.MenuManager = this.ribbon;
            this.gridControlSettings.Name = "gridControlSettings";
            this.gridControlSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit,
            this.repositoryItemStringSetting,
            this.repositoryItemNumberSetting,
            this.repositoryItemBooleanSetting});
            this.gridControlSettings.Size = new System.Drawing.Size(708, 263);
            this.gridControlSettings.TabIndex = 21;
            this.gridControlSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSettings});
            // 
            // gridViewSettings
            // 
            this.gridViewSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSettingName,
            this.gridColumnSettingValue,
            this.gridColumnSettingDescription,
            this.gridColumnType});
            this.gridViewSettings.GridControl = this.gridControlSettings;
            this.gridViewSettings.Name = "gridViewSettings";
            this.gridViewSettings.OptionsView.RowAutoHeight = true;
            this.gridViewSettings.OptionsView.ShowDetailButtons = false;
            this.gridViewSettings.OptionsView.ShowGroupPanel = false;
            this.gridViewSettings.OptionsView.ShowIndicator = false;
            this.gridViewSettings.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewSettings_CustomRowCellEdit);
            this.gridViewSettings.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSettings_CustomUnboundColumnData);
            // 
            // gridColumnSettingName
            // 
            this.gridColumnSettingName.Caption = "Setting Name";
            this.gridColumnSettingName.FieldName = "Name";
            this.gridColumnSettingName.Name = "gridColumnSettingName";
            this.gridColumnSettingName.OptionsColumn.AllowEdit = false;
            this.gridColumnSettingName.Visible = true;
            this.gridColumnSettingName.VisibleIndex = 0;
            this.gridColumnSettingName.Width = 130;
            // 
            // gridColumnSettingValue
            // 
            this.gridColumnSettingValue.Caption = "Value";
            this.gridColumnSettingValue.FieldName = "gridColumnSettingValue";
            this.gridColumnSettingValue.Name = "gridColumnSettingValue";
            this.gridColumnSettingValue.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnSettingValue.Visible = true;
            this.gridColumnSettingValue.VisibleIndex = 1;
            this.gridColumnSettingValue.Width = 107;
            // 
            // gridColumnSettingDescription
            // 
            this.gridColumnSettingDescription.Caption = "Description";
            this.gridColumnSettingDescription.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnSettingDescription.FieldName = "Description";
            this.gridColumnSettingDescription.Name = "gridColumnSettingDescription";
            this.gridColumnSettingDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnSettingDescription.Visible = true;
            this.gridColumnSettingDescription.VisibleIndex = 3;
            this.gridColumnSettingDescription.Width = 334;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "Type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 2;
            this.gridColumnType.Width = 87;
            // 
            // repositoryItemStringSetting
            // 
            this.repositoryItemStringSetting.AutoHeight = false;
            this.repositoryItemStringSetting.Name = "repositoryItemStringSetting";
            this.repositoryItemStringSetting.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSetting_EditValueChanging);
            // 
            // repositoryItemNumberSetting
            // 
            this.repositoryItemNumberSetting.AutoHeight = false;
            this.repositoryItemNumberSetting.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemNumberSetting.Mask.ShowPlaceHolders = false;
            this.repositoryItemNumberSetting.Name = "repositoryItemNumberSetting";
            this.repositoryItemNumberSetting.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSetting_EditValueChanging);
            // 
            // repositoryItemBooleanSetting
            // 
            this.repositoryItemBooleanSetting.AutoHeight = false;
            this.repositoryItemBooleanSetting.Name = "repositoryItemBooleanSetting";
            this.repositoryItemBooleanSetting.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemBooleanSetting.ValueChecked = "true";
            this.repositoryItemBooleanSetting.ValueUnchecked = "false";
            this.repositoryItemBooleanSetting.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSetting_EditValueChanging);
            this.repositoryItemBooleanSetting.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemBooleanSetting_ParseEditValue);
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(3, 308);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(53, 13);
            this.labelControlDescription.TabIndex = 20;
            this.labelControlDescription.Text = "Description";
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memoEditDescription.Location = new System.Drawing.Point(74, 306);
            this.memoEditDescription.MenuManager = this.ribbon;
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.memoEditDescription.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoEditDescription.Properties.ReadOnly = true;
            this.memoEditDescription.Size = new System.Drawing.Size(190, 160);
            this.memoEditDescription.TabIndex = 19;
            // 
            // labelControlActive
            // 
            this.labelControlActive.Location = new System.Drawing.Point(3, 283);
            this.labelControlActive.Name = "labelControlActive";
            this.labelControlActive.Size = new System.Drawing.Size(30, 13);
            this.labelControlActive.TabIndex = 18;
            this.labelControlActive.Text = "Active";
            // 
            // radioGroupActive
            // 
            this.radioGroupActive.Location = new System.Drawing.Point(74, 277);
            this.radioGroupActive.MenuManager = this.ribbon;
            this.radioGroupActive.Name = "radioGroupActive";
            this.radioGroupActive.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No")});
            this.radioGroupActive.Size = new System.Drawing.Size(190, 24);
            this.radioGroupActive.TabIndex = 17;
            this.radioGroupActive.EditValueChanged += new System.EventHandler(this.radioGroupActive_EditValueChanged);
            // 
            // textEditVersion
            // 
            this.textEditVersion.Location = new System.Drawing.Point(74, 252);
            this.textEditVersion.MenuManager = this.ribbon;
            this.textEditVersion.Name = "textEditVersion";
            this.textEditVersion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEditVersion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditVersion.Properties.ReadOnly = true;
            this.textEditVersion.Size = new System.Drawing.Size(190, 20);
            this.textEditVersion.TabIndex = 16;
            // 
            // textEditAuthor
            // 
            this.textEditAuthor.Location = new System.Drawing.Point(74, 227);
            this.textEditAuthor.MenuManager = this.ribbon;
            this.textEditAuthor.Name = "textEditAuthor";
            this.textEditAuthor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEditAuthor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditAuthor.Properties.ReadOnly = true;
            this.textEditAuthor.Size = new System.Drawing.Size(190, 20);
            this.textEditAuthor.TabIndex = 15;
            // 
            // labelControlAuthor
            // 
            this.labelControlAuthor.Location = new System.Drawing.Point(3, 231);
            this.labelControlAuthor.Name = "labelControlAuthor";
            this.labelControlAuthor.Size = new System.Drawing.Size(33, 13);
            this.labelControlAuthor.TabIndex = 14;
            this.labelControlAuthor.Text = "Author";
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Location = new System.Drawing.Point(3, 256);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(35, 13);
            this.labelControlVersion.TabIndex = 13;
            this.labelControlVersion.Text = "Version";
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(3, 206);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(27, 13);
            this.labelControlName.TabIndex = 12;
            this.labelControlName.Text = "Name";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(74, 202);
            this.textEditName.MenuManager = this.ribbon;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEditName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Size = new System.Drawing.Size(190, 20);
            this.textEditName.TabIndex = 11;
            // 
            // FormAddons
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 643);
            this.Controls.Add(this.scrollableContent);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAddons";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Manage Addons";
            this.Load += new System.EventHandler(this.FormAddons_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.scrollableContent.ResumeLayout(false);
            this.scrollableContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStringSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNumberSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBooleanSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOptions;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAddonSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAddonSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonResetSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonReloadAddons;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonFeedback;
        private RalbeTec.ILLiad.Client.Components.FeedbackHandler feedbackHandler;
        private DevExpress.XtraBars.BarButtonItem barButtonKnowledgebase;
        Providers.FormActivationProvider formActivationProvider;
        private DevExpress.XtraBars.BarButtonItem barButtonCreateConnectionFile;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableContent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnActive;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAddons;
        private DevExpress.XtraGrid.GridControl gridControlAddons;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraEditors.LabelControl labelControlAuthor;
        private DevExpress.XtraEditors.TextEdit textEditAuthor;
        private DevExpress.XtraEditors.TextEdit textEditVersion;
        private DevExpress.XtraEditors.RadioGroup radioGroupActive;
        private DevExpress.XtraEditors.LabelControl labelControlActive;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemBooleanSetting;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemNumberSetting;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemStringSetting;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSettingDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSettingValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSettingName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSettings;
        private DevExpress.XtraGrid.GridControl gridControlSettings;

    }
}
