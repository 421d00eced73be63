namespace RalbeTec.ILLiad.Client.Controls
{
    partial class CopyrightSearch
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewCCCResultsPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPermissionRightsholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPermissionRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPermissionYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCCCResults = new DevExpress.XtraGrid.GridControl();
            this.worksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCCCResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWorkInst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublisher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlCopyrightSearch = new DevExpress.XtraLayout.LayoutControl();
            this.panelCCCStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelSearchType = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxCCCSearch = new System.Windows.Forms.PictureBox();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTerms = new DevExpress.XtraEditors.MemoEdit();
            this.textEditIssn = new DevExpress.XtraEditors.TextEdit();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            this.textEditPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEditPages = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIssn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCopyrightGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSearchDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTerms = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCCResultsPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCCCResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCCResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCopyrightSearch)).BeginInit();
            this.layoutControlCopyrightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCCCStatus)).BeginInit();
            this.panelCCCStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCCCSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSearchDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTerms)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewCCCResultsPermissions
            // 
            this.gridViewCCCResultsPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPermissionRightsholder,
            this.gridColumnPermissionRight,
            this.gridColumnPermissionYear});
            this.gridViewCCCResultsPermissions.GridControl = this.gridCCCResults;
            this.gridViewCCCResultsPermissions.Name = "gridViewCCCResultsPermissions";
            this.gridViewCCCResultsPermissions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCCCResultsPermissions.OptionsView.ShowGroupPanel = false;
            this.gridViewCCCResultsPermissions.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewCCCResultsPermissions.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCCCResultsPermissions_CustomColumnDisplayText);
            // 
            // gridColumnPermissionRightsholder
            // 
            this.gridColumnPermissionRightsholder.Caption = "Rightsholder";
            this.gridColumnPermissionRightsholder.FieldName = "Rightsholder";
            this.gridColumnPermissionRightsholder.Name = "gridColumnPermissionRightsholder";
            this.gridColumnPermissionRightsholder.OptionsColumn.ReadOnly = true;
            this.gridColumnPermissionRightsholder.Visible = true;
            this.gridColumnPermissionRightsholder.VisibleIndex = 0;
            // 
            // gridColumnPermissionRight
            // 
            this.gridColumnPermissionRight.Caption = "Right";
            this.gridColumnPermissionRight.FieldName = "Right";
            this.gridColumnPermissionRight.Name = "gridColumnPermissionRight";
            this.gridColumnPermissionRight.OptionsColumn.ReadOnly = true;
            this.gridColumnPermissionRight.Visible = true;
            this.gridColumnPermissionRight.VisibleIndex = 1;
            // 
            // gridColumnPermissionYear
            // 
            this.gridColumnPermissionYear.Caption = "Year";
            this.gridColumnPermissionYear.FieldName = "Year";
            this.gridColumnPermissionYear.Name = "gridColumnPermissionYear";
            this.gridColumnPermissionYear.OptionsColumn.ReadOnly = true;
            this.gridColumnPermissionYear.Visible = true;
            this.gridColumnPermissionYear.VisibleIndex = 2;
            // 
            // gridCCCResults
            // 
            this.gridCCCResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCCCResults.DataSource = this.worksBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewCCCResultsPermissions;
            gridLevelNode1.RelationName = "WorkPermissions";
            this.gridCCCResults.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCCCResults.Location = new System.Drawing.Point(0, 0);
            this.gridCCCResults.MainView = this.gridViewCCCResults;
            this.gridCCCResults.Name = "gridCCCResults";
            this.gridCCCResults.Size = new System.Drawing.Size(692, 270);
            this.gridCCCResults.TabIndex = 4;
            this.gridCCCResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCCCResults,
            this.gridViewCCCResultsPermissions});
            // 
            // worksBindingSource
            // 
            this.worksBindingSource.DataSource = typeof(RalbeTec.Copyright.CCC.Work);
            // 
            // gridViewCCCResults
            // 
            this.gridViewCCCResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWorkInst,
            this.colTitle,
            this.colAuthor,
            this.colStandardNumber,
            this.colEdition,
            this.colPublisher});
            this.gridViewCCCResults.CustomizationFormBounds = new System.Drawing.Rectangle(830, 829, 216, 199);
            this.gridViewCCCResults.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCCCResults.GridControl = this.gridCCCResults;
            this.gridViewCCCResults.Name = "gridViewCCCResults";
            this.gridViewCCCResults.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewCCCResults.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewCCCResults.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCCCResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCCCResults.OptionsView.ShowGroupPanel = false;
            this.gridViewCCCResults.OptionsView.ShowIndicator = false;
            this.gridViewCCCResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCCCResults_FocusedRowChanged);
            this.gridViewCCCResults.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewCCCResults_MasterRowExpanded);
            this.gridViewCCCResults.DoubleClick += new System.EventHandler(this.gridViewCCCResults_DoubleClick);
            // 
            // colWorkInst
            // 
            this.colWorkInst.Caption = "WorkInst";
            this.colWorkInst.FieldName = "WorkInst";
            this.colWorkInst.Name = "colWorkInst";
            this.colWorkInst.OptionsColumn.ReadOnly = true;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 225;
            // 
            // colAuthor
            // 
            this.colAuthor.Caption = "Author";
            this.colAuthor.FieldName = "Author";
            this.colAuthor.Name = "colAuthor";
            this.colAuthor.OptionsColumn.ReadOnly = true;
            this.colAuthor.Visible = true;
            this.colAuthor.VisibleIndex = 1;
            this.colAuthor.Width = 79;
            // 
            // colStandardNumber
            // 
            this.colStandardNumber.Caption = "ISSN";
            this.colStandardNumber.FieldName = "StandardNumber";
            this.colStandardNumber.Name = "colStandardNumber";
            this.colStandardNumber.OptionsColumn.ReadOnly = true;
            this.colStandardNumber.Visible = true;
            this.colStandardNumber.VisibleIndex = 2;
            this.colStandardNumber.Width = 52;
            // 
            // colEdition
            // 
            this.colEdition.Caption = "Edition";
            this.colEdition.FieldName = "Edition";
            this.colEdition.Name = "colEdition";
            this.colEdition.OptionsColumn.ReadOnly = true;
            this.colEdition.Visible = true;
            this.colEdition.VisibleIndex = 3;
            this.colEdition.Width = 73;
            // 
            // colPublisher
            // 
            this.colPublisher.Caption = "Publisher";
            this.colPublisher.FieldName = "Publisher";
            this.colPublisher.Name = "colPublisher";
            this.colPublisher.OptionsColumn.ReadOnly = true;
            this.colPublisher.Visible = true;
            this.colPublisher.VisibleIndex = 4;
            this.colPublisher.Width = 68;
            // 
            // layoutControlCopyrightSearch
            // 
            this.layoutControlCopyrightSearch.Controls.Add(this.panelCCCStatus);
            this.layoutControlCopyrightSearch.Controls.Add(this.memoEditTerms);
            this.layoutControlCopyrightSearch.Controls.Add(this.textEditIssn);
            this.layoutControlCopyrightSearch.Controls.Add(this.textEditRight);
            this.layoutControlCopyrightSearch.Controls.Add(this.textEditPrice);
            this.layoutControlCopyrightSearch.Controls.Add(this.textEditPages);
            this.layoutControlCopyrightSearch.Controls.Add(this.gridCCCResults);
            this.layoutControlCopyrightSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCopyrightSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCopyrightSearch.Name = "layoutControlCopyrightSearch";
            this.layoutControlCopyrightSearch.Root = this.layoutControlGroupSearch;
            this.layoutControlCopyrightSearch.Size = new System.Drawing.Size(895, 300);
            this.layoutControlCopyrightSearch.TabIndex = 0;
            this.layoutControlCopyrightSearch.Text = "layoutControl1";
            // 
            // panelCCCStatus
            // 
            this.panelCCCStatus.Controls.Add(this.labelSearchType);
            this.panelCCCStatus.Controls.Add(this.pictureBoxCCCSearch);
            this.panelCCCStatus.Controls.Add(this.labelStatus);
            this.panelCCCStatus.Location = new System.Drawing.Point(0, 272);
            this.panelCCCStatus.MaximumSize = new System.Drawing.Size(0, 28);
            this.panelCCCStatus.MinimumSize = new System.Drawing.Size(0, 28);
            this.panelCCCStatus.Name = "panelCCCStatus";
            this.panelCCCStatus.Size = new System.Drawing.Size(692, 28);
            this.panelCCCStatus.TabIndex = 10;
            // 
            // labelSearchType
            // 
            this.labelSearchType.Appearance.Options.UseTextOptions = true;
            this.labelSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSearchType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelSearchType.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelSearchType.Location = new System.Drawing.Point(419, 2);
            this.labelSearchType.Name = "labelSearchType";
            this.labelSearchType.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelSearchType.Size = new System.Drawing.Size(271, 24);
            this.labelSearchType.TabIndex = 5;
            // 
            // pictureBoxCCCSearch
            // 
            this.pictureBoxCCCSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCCCSearch.Image = global::RalbeTec.ILLiad.Client.Properties.Resources.AnimatedSearch;
            this.pictureBoxCCCSearch.InitialImage = global::RalbeTec.ILLiad.Client.Properties.Resources.AnimatedSearch;
            this.pictureBoxCCCSearch.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxCCCSearch.Name = "pictureBoxCCCSearch";
            this.pictureBoxCCCSearch.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCCCSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCCCSearch.TabIndex = 6;
            this.pictureBoxCCCSearch.TabStop = false;
            this.pictureBoxCCCSearch.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelStatus.Location = new System.Drawing.Point(25, 6);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(48, 13);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "No results";
            // 
            // memoEditTerms
            // 
            this.memoEditTerms.Location = new System.Drawing.Point(698, 114);
            this.memoEditTerms.Name = "memoEditTerms";
            this.memoEditTerms.Properties.ReadOnly = true;
            this.memoEditTerms.Size = new System.Drawing.Size(191, 181);
            this.memoEditTerms.StyleController = this.layoutControlCopyrightSearch;
            this.memoEditTerms.TabIndex = 9;
            // 
            // textEditIssn
            // 
            this.textEditIssn.Location = new System.Drawing.Point(731, 52);
            this.textEditIssn.Name = "textEditIssn";
            this.textEditIssn.Size = new System.Drawing.Size(158, 20);
            this.textEditIssn.StyleController = this.layoutControlCopyrightSearch;
            this.textEditIssn.TabIndex = 8;
            // 
            // textEditRight
            // 
            this.textEditRight.Location = new System.Drawing.Point(731, 75);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Properties.ReadOnly = true;
            this.textEditRight.Size = new System.Drawing.Size(158, 20);
            this.textEditRight.StyleController = this.layoutControlCopyrightSearch;
            this.textEditRight.TabIndex = 7;
            // 
            // textEditPrice
            // 
            this.textEditPrice.Location = new System.Drawing.Point(731, 29);
            this.textEditPrice.Name = "textEditPrice";
            this.textEditPrice.Properties.DisplayFormat.FormatString = "c";
            this.textEditPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Size = new System.Drawing.Size(158, 20);
            this.textEditPrice.StyleController = this.layoutControlCopyrightSearch;
            this.textEditPrice.TabIndex = 6;
            // 
            // textEditPages
            // 
            this.textEditPages.Location = new System.Drawing.Point(731, 6);
            this.textEditPages.Name = "textEditPages";
            this.textEditPages.Size = new System.Drawing.Size(158, 20);
            this.textEditPages.StyleController = this.layoutControlCopyrightSearch;
            this.textEditPages.TabIndex = 5;
            // 
            // layoutControlItemIssn
            // 
            this.layoutControlItemIssn.Control = this.textEditIssn;
            this.layoutControlItemIssn.CustomizationFormText = "ISSN";
            this.layoutControlItemIssn.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemIssn.Name = "layoutControlItemIssn";
            this.layoutControlItemIssn.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemIssn.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemIssn.Text = "ISSN";
            this.layoutControlItemIssn.TextSize = new System.Drawing.Size(29, 13);
            // 
            // layoutControlGroupSearch
            // 
            this.layoutControlGroupSearch.CustomizationFormText = "Search Results";
            this.layoutControlGroupSearch.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupSearch.GroupBordersVisible = false;
            this.layoutControlGroupSearch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCopyrightGrid,
            this.layoutControlItemStatus,
            this.layoutControlGroupSearchDetails});
            this.layoutControlGroupSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSearch.Name = "layoutControlGroupSearch";
            this.layoutControlGroupSearch.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupSearch.Size = new System.Drawing.Size(895, 300);
            this.layoutControlGroupSearch.Text = "Search Results";
            // 
            // layoutControlItemCopyrightGrid
            // 
            this.layoutControlItemCopyrightGrid.Control = this.gridCCCResults;
            this.layoutControlItemCopyrightGrid.CustomizationFormText = "Search Results";
            this.layoutControlItemCopyrightGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCopyrightGrid.Name = "layoutControlItemCopyrightGrid";
            this.layoutControlItemCopyrightGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemCopyrightGrid.Size = new System.Drawing.Size(692, 270);
            this.layoutControlItemCopyrightGrid.Text = "layoutControlItemCopyrightGrid";
            this.layoutControlItemCopyrightGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCopyrightGrid.TextToControlDistance = 0;
            this.layoutControlItemCopyrightGrid.TextVisible = false;
            // 
            // layoutControlItemStatus
            // 
            this.layoutControlItemStatus.Control = this.panelCCCStatus;
            this.layoutControlItemStatus.CustomizationFormText = "Status";
            this.layoutControlItemStatus.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItemStatus.Name = "layoutControlItemStatus";
            this.layoutControlItemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItemStatus.Size = new System.Drawing.Size(692, 30);
            this.layoutControlItemStatus.Text = "Status";
            this.layoutControlItemStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStatus.TextToControlDistance = 0;
            this.layoutControlItemStatus.TextVisible = false;
            // 
            // layoutControlGroupSearchDetails
            // 
            this.layoutControlGroupSearchDetails.CustomizationFormText = "Details";
            this.layoutControlGroupSearchDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupSearchDetails.GroupBordersVisible = false;
            this.layoutControlGroupSearchDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPages,
            this.layoutControlItemPrice,
            this.layoutControlItemRight,
            this.layoutControlItemTerms,
            this.layoutControlItemIssn});
            this.layoutControlGroupSearchDetails.Location = new System.Drawing.Point(692, 0);
            this.layoutControlGroupSearchDetails.Name = "layoutControlGroupSearchDetails";
            this.layoutControlGroupSearchDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSearchDetails.Size = new System.Drawing.Size(203, 300);
            this.layoutControlGroupSearchDetails.Text = "Details";
            // 
            // layoutControlItemPages
            // 
            this.layoutControlItemPages.Control = this.textEditPages;
            this.layoutControlItemPages.CustomizationFormText = "Pages";
            this.layoutControlItemPages.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPages.Name = "layoutControlItemPages";
            this.layoutControlItemPages.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPages.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemPages.Text = "Pages";
            this.layoutControlItemPages.TextSize = new System.Drawing.Size(29, 13);
            // 
            // layoutControlItemPrice
            // 
            this.layoutControlItemPrice.Control = this.textEditPrice;
            this.layoutControlItemPrice.CustomizationFormText = "Price";
            this.layoutControlItemPrice.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemPrice.Name = "layoutControlItemPrice";
            this.layoutControlItemPrice.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemPrice.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemPrice.Text = "Price";
            this.layoutControlItemPrice.TextSize = new System.Drawing.Size(29, 13);
            // 
            // layoutControlItemRight
            // 
            this.layoutControlItemRight.Control = this.textEditRight;
            this.layoutControlItemRight.CustomizationFormText = "Right";
            this.layoutControlItemRight.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemRight.Name = "layoutControlItemRight";
            this.layoutControlItemRight.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemRight.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemRight.Text = "Right";
            this.layoutControlItemRight.TextSize = new System.Drawing.Size(29, 13);
            // 
            // layoutControlItemTerms
            // 
            this.layoutControlItemTerms.Control = this.memoEditTerms;
            this.layoutControlItemTerms.CustomizationFormText = "Terms";
            this.layoutControlItemTerms.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemTerms.Name = "layoutControlItemTerms";
            this.layoutControlItemTerms.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutControlItemTerms.Size = new System.Drawing.Size(195, 200);
            this.layoutControlItemTerms.Text = "Terms";
            this.layoutControlItemTerms.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTerms.TextSize = new System.Drawing.Size(29, 13);
            // 
            // CopyrightSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlCopyrightSearch);
            this.Name = "CopyrightSearch";
            this.Size = new System.Drawing.Size(895, 300);
            this.Load += new System.EventHandler(this.CopyrightSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCCResultsPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCCCResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCCResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCopyrightSearch)).EndInit();
            this.layoutControlCopyrightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCCCStatus)).EndInit();
            this.panelCCCStatus.ResumeLayout(false);
            this.panelCCCStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCCCSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIssn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyrightGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSearchDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTerms)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlCopyrightSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSearch;
        private DevExpress.XtraGrid.GridControl gridCCCResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCCCResultsPermissions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPermissionRightsholder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPermissionRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPermissionYear;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCCCResults;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkInst;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colStandardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEdition;
        private DevExpress.XtraGrid.Columns.GridColumn colPublisher;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyrightGrid;
        private DevExpress.XtraEditors.TextEdit textEditPages;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSearchDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPages;
        private DevExpress.XtraEditors.TextEdit textEditPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrice;
        private DevExpress.XtraEditors.TextEdit textEditIssn;
        private DevExpress.XtraEditors.TextEdit textEditRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRight;
        private DevExpress.XtraEditors.MemoEdit memoEditTerms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTerms;
        private DevExpress.XtraEditors.PanelControl panelCCCStatus;
        private DevExpress.XtraEditors.LabelControl labelSearchType;
        private System.Windows.Forms.PictureBox pictureBoxCCCSearch;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStatus;
        private System.Windows.Forms.BindingSource worksBindingSource;
    }
}
