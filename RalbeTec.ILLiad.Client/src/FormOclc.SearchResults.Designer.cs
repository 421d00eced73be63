namespace RalbeTec.ILLiad.Client {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using RalbeTec.ILLiad.DomainLogic;
    using RalbeTec.ILLiad.DomainObjects;
    using RalbeTec.Oclc;
    using RalbeTec.Z3950;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views;
    using DevExpress.XtraGrid.Views.Grid;
    using RibbonPage = DevExpress.XtraBars.Ribbon.RibbonPage;

    public partial class FormOclc : FormRequestBase {
        #region InitializePart3
        /// <summary>
        /// The SearchResults Record key auto-increments from 1, numbering rows 1, 2, 3; More, Send
        /// Request, Constant Data and Copy Info start disabled.
        /// </summary>
        private void InitializeComponentPart3() {
            this.barButtonMore.Caption = "More";
            this.barButtonMore.Enabled = false;
            this.barButtonMore.Id = 57;
            this.barButtonMore.Name = "barButtonMore";
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem1.Text = "More Results";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonMore.SuperTip = superToolTip1;
            this.barButtonMore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMore_ItemClick);
            this.barStaticHolding.Id = 58;
            this.barStaticHolding.Name = "barStaticHolding";
            this.barStaticHolding.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barButtonSendRequest.Caption = "Send Request";
            this.barButtonSendRequest.Enabled = false;
            this.barButtonSendRequest.Glyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png));
            this.barButtonSendRequest.Id = 60;
            this.barButtonSendRequest.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.barButtonSendRequest.LargeGlyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png));
            this.barButtonSendRequest.Name = "barButtonSendRequest";
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem2.Text = "Send Request";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonSendRequest.SuperTip = superToolTip2;
            this.barButtonSendRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSendRequest_ItemClick);
            this.barButtonConstantData.ActAsDropDown = true;
            this.barButtonConstantData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonConstantData.Caption = "Constant Data";
            this.barButtonConstantData.DropDownControl = this.popupMenuConstantData;
            this.barButtonConstantData.Enabled = false;
            this.barButtonConstantData.Glyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Account16));
            this.barButtonConstantData.Id = 64;
            this.barButtonConstantData.LargeGlyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Account32));
            this.barButtonConstantData.Name = "barButtonConstantData";
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem3.Text = "Constant Data";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barButtonConstantData.SuperTip = superToolTip3;
            this.popupMenuConstantData.Name = "popupMenuConstantData";
            this.popupMenuConstantData.Ribbon = this.ribbon;
            this.barButtomOptions.ActAsDropDown = true;
            this.barButtomOptions.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtomOptions.Caption = "Options";
            this.barButtomOptions.Glyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Apps16));
            this.barButtomOptions.Id = 67;
            this.barButtomOptions.LargeGlyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Apps32));
            this.barButtomOptions.Name = "barButtomOptions";
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem4.Text = "Options";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtomOptions.SuperTip = superToolTip4;
            this.barSubItemWorkForm.Caption = "Blank Work Form";
            this.barSubItemWorkForm.Glyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Docs16));
            this.barSubItemWorkForm.Id = 74;
            this.barSubItemWorkForm.LargeGlyph = ((System.Drawing.Image)(RalbeTec.ILLiad.Client.Properties.Resources.Docs32));
            this.barSubItemWorkForm.Name = "barSubItemWorkForm";
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem5.Text = "Blank Work Form";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barSubItemWorkForm.SuperTip = superToolTip5;
            this.barStaticHoldingCount.Id = 75;
            this.barStaticHoldingCount.Name = "barStaticHoldingCount";
            this.barStaticHoldingCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barButtonCopyInfo.Caption = " Copy Info";
            this.barButtonCopyInfo.Enabled = false;
            this.barButtonCopyInfo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord16;
            this.barButtonCopyInfo.Id = 76;
            this.barButtonCopyInfo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barButtonCopyInfo.Name = "barButtonCopyInfo";
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem6.Text = "Copy Bibliographic Information";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonCopyInfo.SuperTip = superToolTip6;
            this.barButtonCopyInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopyInfo_ItemClick);
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 79;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItemClearSearchFields.Caption = "Clear Search Fields";
            this.barButtonItemClearSearchFields.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonItemClearSearchFields.Id = 80;
            this.barButtonItemClearSearchFields.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonItemClearSearchFields.Name = "barButtonItemClearSearchFields";
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem7.Text = "Clear Search Fields";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clears the contents of the OCLC search fields.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem1);
            this.barButtonItemClearSearchFields.SuperTip = superToolTip7;
            this.barButtonItemClearSearchFields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearSearchFields_ItemClick);
            this.barEditItemPoliciesDirectoryLoading.Caption = "Loading Policies Directory information...";
            this.barEditItemPoliciesDirectoryLoading.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditItemPoliciesDirectoryLoading.Edit = this.repositoryItemMarqueeProgressBarPoliciesDirectory;
            this.barEditItemPoliciesDirectoryLoading.Id = 82;
            this.barEditItemPoliciesDirectoryLoading.Name = "barEditItemPoliciesDirectoryLoading";
            this.barEditItemPoliciesDirectoryLoading.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.repositoryItemMarqueeProgressBarPoliciesDirectory.Name = "repositoryItemMarqueeProgressBarPoliciesDirectory";
            // 
            // ribbonPageCategoryOclcSearch
            // 
            this.ribbonPageCategoryOclcSearch.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryOclcSearch.Name = "ribbonPageCategoryOclcSearch";
            this.ribbonPageCategoryOclcSearch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageOclcSearch});
            this.ribbonPageCategoryOclcSearch.Text = "OCLC Search";
            // 
            // ribbonPageOclcSearch
            // 
            this.ribbonPageOclcSearch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDefaultCriteria,
            this.ribbonPageGroupDefaultLimits,
            this.ribbonPageGroup1,
            this.ribbonPageGroupDefaultHoldings,
            this.ribbonPageGroupWorkForm});
            this.ribbonPageOclcSearch.KeyTip = "OF";
            this.ribbonPageOclcSearch.Name = "ribbonPageOclcSearch";
            this.ribbonPageOclcSearch.Text = "OCLC Search";
            // 
            // ribbonPageGroupDefaultCriteria
            // 
            this.ribbonPageGroupDefaultCriteria.AllowMinimize = false;
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditOclcNumber, "OC");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditIsxn, "I");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditDerived, "D");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonSearchOclcNumber, "SO");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonSearchIsxn, "SI");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonSearchDerived, "SD");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditKeyword, true, "K");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditScanTitle, "ST");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barEditSearchCustom, "CU");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonSearchKeyword, "SK");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonScanTitle, "SS");
            this.ribbonPageGroupDefaultCriteria.ItemLinks.Add(this.barButtonSearchCustom, "SC");
            this.ribbonPageGroupDefaultCriteria.KeyTip = "SA";
            this.ribbonPageGroupDefaultCriteria.Name = "ribbonPageGroupDefaultCriteria";
            this.ribbonPageGroupDefaultCriteria.Text = "Search";
            this.ribbonPageGroupDefaultCriteria.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupDefaultCriteria_CaptionButtonClick);
            // 
            // ribbonPageGroupDefaultLimits
            // 
            this.ribbonPageGroupDefaultLimits.ItemLinks.Add(this.barEditLimitType, "TY");
            this.ribbonPageGroupDefaultLimits.ItemLinks.Add(this.barEditLimitSubType, "SU");
            this.ribbonPageGroupDefaultLimits.ItemLinks.Add(this.barEditLimitOther, "OT");
            this.ribbonPageGroupDefaultLimits.KeyTip = "L";
            this.ribbonPageGroupDefaultLimits.Name = "ribbonPageGroupDefaultLimits";
            this.ribbonPageGroupDefaultLimits.ShowCaptionButton = false;
            this.ribbonPageGroupDefaultLimits.Text = "Limits";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonCopyInfo);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Record";
            // 
            // ribbonPageGroupDefaultHoldings
            // 
            this.ribbonPageGroupDefaultHoldings.AllowMinimize = false;
            this.ribbonPageGroupDefaultHoldings.ItemLinks.Add(this.barButtonDefaultHoldingsMenu, "HL", "HD");
            this.ribbonPageGroupDefaultHoldings.KeyTip = "HO";
            this.ribbonPageGroupDefaultHoldings.Name = "ribbonPageGroupDefaultHoldings";
            this.ribbonPageGroupDefaultHoldings.ShowCaptionButton = false;
            this.ribbonPageGroupDefaultHoldings.Text = "Holdings";
            // 
            // ribbonPageGroupWorkForm
            // 
            this.ribbonPageGroupWorkForm.AllowMinimize = false;
            this.ribbonPageGroupWorkForm.ItemLinks.Add(this.barSubItemWorkForm, "B");
            this.ribbonPageGroupWorkForm.ItemLinks.Add(this.barButtonConstantData, "CO");
            this.ribbonPageGroupWorkForm.ItemLinks.Add(this.barButtonSendRequest, true, "SE");
            this.ribbonPageGroupWorkForm.KeyTip = "W";
            this.ribbonPageGroupWorkForm.Name = "ribbonPageGroupWorkForm";
            this.ribbonPageGroupWorkForm.ShowCaptionButton = false;
            this.ribbonPageGroupWorkForm.Text = "Work Form";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticStatus);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticHoldingCount, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barEditItemPoliciesDirectoryLoading, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticHolding, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonMore);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1017, 27);
            // 
            // tabControlOclc
            // 
            this.tabControlOclc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOclc.Location = new System.Drawing.Point(0, 121);
            this.tabControlOclc.Name = "tabControlOclc";
            this.tabControlOclc.SelectedTabPage = this.tabPageSearching;
            this.tabControlOclc.Size = new System.Drawing.Size(1017, 516);
            this.tabControlOclc.TabIndex = 5;
            this.tabControlOclc.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageSearching,
            this.tabPageRecordDetail,
            this.tabPageHoldings,
            this.tabPageWorkForm,
            this.xtraTabPage1});
            this.tabControlOclc.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlOclcSearch_SelectedPageChanged);
            // 
            // tabPageSearching
            // 
            this.tabPageSearching.Controls.Add(this.tabControlSearchResults);
            this.tabPageSearching.Name = "tabPageSearching";
            this.tabPageSearching.Size = new System.Drawing.Size(1011, 488);
            this.tabPageSearching.Text = "Searching";
            // 
            // tabControlSearchResults
            // 
            this.tabControlSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSearchResults.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControlSearchResults.Location = new System.Drawing.Point(0, 0);
            this.tabControlSearchResults.Name = "tabControlSearchResults";
            this.tabControlSearchResults.SelectedTabPage = this.tabPageSearchResults;
            this.tabControlSearchResults.Size = new System.Drawing.Size(1011, 488);
            this.tabControlSearchResults.TabIndex = 4;
            this.tabControlSearchResults.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageScanResults,
            this.tabPageSearchResults});
            // 
            // tabPageScanResults
            // 
            this.tabPageScanResults.Controls.Add(this.gridControlScanResults);
            this.tabPageScanResults.Name = "tabPageScanResults";
            this.tabPageScanResults.Size = new System.Drawing.Size(1005, 460);
            this.tabPageScanResults.Text = "Scan Title Results";
            // 
            // tabPageSearchResults
            // 
            this.tabPageSearchResults.Controls.Add(this.gridControlSearchResults);
            this.tabPageSearchResults.Name = "tabPageSearchResults";
            this.tabPageSearchResults.Size = new System.Drawing.Size(1005, 460);
            this.tabPageSearchResults.Text = "Search Results";
            // 
            // gridControlSearchResults
            // 
            this.gridControlSearchResults.DataMember = "SearchResults";
            this.gridControlSearchResults.DataSource = this.dataSet1;
            this.gridControlSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearchResults.Location = new System.Drawing.Point(0, 0);
            this.gridControlSearchResults.MainView = this.gridViewSearchResults;
            this.gridControlSearchResults.Name = "gridControlSearchResults";
            this.gridControlSearchResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlSearchResults.Size = new System.Drawing.Size(1005, 460);
            this.gridControlSearchResults.TabIndex = 3;
            this.gridControlSearchResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSearchResults});
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTableSearchResults,
            this.dataTableMarcRecord});
            // 
            // dataTableSearchResults
            // 
            this.dataTableSearchResults.Columns.AddRange(new DataColumn[] {
            this.dataColumnSearchResultsRecord,
            this.dataColumnSearchResultsMainEntry,
            this.dataColumnSearchResultsTitle,
            this.dataColumnSearchResultsFormat,
            this.dataColumnSearchResultsStandardNumber,
            this.dataColumnSearchResultsYear,
            this.dataColumnSearchResultsPublisher,
            this.dataColumnSearchResultsOwned,
            this.dataColumnSearchResultsHoldings,
            this.dataColumnSearchResultsL,
            this.dataColumnSearchResultOclc,
            this.dataColumnSearchResultsRecordData});
            this.dataTableSearchResults.Constraints.AddRange(new Constraint[] {
            new UniqueConstraint("Constraint1", new string[] {
                        "Record"}, true)});
            this.dataTableSearchResults.PrimaryKey = new DataColumn[] {
        this.dataColumnSearchResultsRecord};
            this.dataTableSearchResults.TableName = "SearchResults";
            // 
            // dataColumnSearchResultsRecord
            // 
            this.dataColumnSearchResultsRecord.AllowDBNull = false;
            this.dataColumnSearchResultsRecord.AutoIncrement = true;
            this.dataColumnSearchResultsRecord.AutoIncrementSeed = ((long)(1));
            this.dataColumnSearchResultsRecord.ColumnName = "Record";
            this.dataColumnSearchResultsRecord.DataType = typeof(int);
            // 
            // dataColumnSearchResultsMainEntry
            // 
            this.dataColumnSearchResultsMainEntry.Caption = "Main Entry";
            this.dataColumnSearchResultsMainEntry.ColumnName = "MainEntry";
            // 
            // dataColumnSearchResultsTitle
            // 
            this.dataColumnSearchResultsTitle.ColumnName = "Title";
            // 
            // dataColumnSearchResultsFormat
            // 
            this.dataColumnSearchResultsFormat.ColumnName = "Format";
            // 
            // dataColumnSearchResultsStandardNumber
            // 
            this.dataColumnSearchResultsStandardNumber.Caption = "Standard Number";
            this.dataColumnSearchResultsStandardNumber.ColumnName = "StandardNumber";
            // 
            // dataColumnSearchResultsYear
            // 
            this.dataColumnSearchResultsYear.ColumnName = "Year";
            // 
            // dataColumnSearchResultsPublisher
            // 
            this.dataColumnSearchResultsPublisher.ColumnName = "Publisher";
            // 
            // dataColumnSearchResultsOwned
            // 
            this.dataColumnSearchResultsOwned.ColumnName = "Owned";
            this.dataColumnSearchResultsOwned.DataType = typeof(bool);
            this.dataColumnSearchResultsOwned.DefaultValue = false;
            // 
            // dataColumnSearchResultsHoldings
            // 
            this.dataColumnSearchResultsHoldings.ColumnName = "Holdings";
            this.dataColumnSearchResultsHoldings.DataType = typeof(int);
            // 
            // dataColumnSearchResultsL
            // 
            this.dataColumnSearchResultsL.ColumnName = "L";
            // 
            // dataColumnSearchResultOclc
            // 
            this.dataColumnSearchResultOclc.ColumnName = "OCLC";
            // 
            // dataColumnSearchResultsRecordData
            // 
            this.dataColumnSearchResultsRecordData.ColumnName = "RecordData";
            this.dataColumnSearchResultsRecordData.DataType = typeof(object);
            // 
            // dataTableMarcRecord
            // 
            this.dataTableMarcRecord.Columns.AddRange(new DataColumn[] {
            this.dataColumnMarcTag,
            this.dataColumnMarcIndicators,
            this.dataColumnMarcSubFields});
            this.dataTableMarcRecord.TableName = "MarcRecord";
            // 
            // dataColumnMarcTag
            // 
            this.dataColumnMarcTag.ColumnName = "Tag";
            // 
            // dataColumnMarcIndicators
            // 
            this.dataColumnMarcIndicators.ColumnName = "Indicators";
            // 
            // dataColumnMarcSubFields
            // 
            this.dataColumnMarcSubFields.ColumnName = "SubFields";
            // 
            // gridViewSearchResults
            // 
            this.gridViewSearchResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewSearchResults.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSearchResults.GridControl = this.gridControlSearchResults;
            this.gridViewSearchResults.Name = "gridViewSearchResults";
            this.gridViewSearchResults.OptionsBehavior.Editable = false;
            this.gridViewSearchResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSearchResults.OptionsView.ColumnAutoWidth = false;
            this.gridViewSearchResults.OptionsView.ShowGroupPanel = false;
            this.gridViewSearchResults.OptionsView.ShowIndicator = false;
            this.gridViewSearchResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSearchResults_FocusedRowChanged);
            this.gridViewSearchResults.DoubleClick += new System.EventHandler(this.gridViewSearchResults_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Record";
            this.gridColumn1.FieldName = "Record";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 56;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Main Entry";
            this.gridColumn2.FieldName = "MainEntry";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 93;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Title";
            this.gridColumn3.FieldName = "Title";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 149;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Format";
            this.gridColumn4.FieldName = "Format";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 69;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "OCLC";
            this.gridColumn5.FieldName = "OCLC";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Standard Number";
            this.gridColumn6.FieldName = "StandardNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 110;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Year";
            this.gridColumn7.FieldName = "Year";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 69;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Publisher";
            this.gridColumn8.FieldName = "Publisher";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 71;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Owned";
            this.gridColumn9.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn9.FieldName = "Owned";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 56;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Holdings";
            this.gridColumn10.FieldName = "Holdings";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 73;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "L";
            this.gridColumn11.FieldName = "L";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 50;
            // 
            // gridControlScanResults
            // 
            this.gridControlScanResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlScanResults.Location = new System.Drawing.Point(0, 0);
            this.gridControlScanResults.MainView = this.gridViewScanResults;
            this.gridControlScanResults.Name = "gridControlScanResults";
            this.gridControlScanResults.Size = new System.Drawing.Size(1005, 460);
            this.gridControlScanResults.TabIndex = 0;
            this.gridControlScanResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewScanResults});
            // 
            // gridViewScanResults
            // 
            this.gridViewScanResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnScanResultsTitle,
            this.gridColumnScanResultsRecordCount,
            this.gridColumnScanResultsId});
            this.gridViewScanResults.GridControl = this.gridControlScanResults;
            this.gridViewScanResults.Name = "gridViewScanResults";
            this.gridViewScanResults.OptionsBehavior.Editable = false;
            this.gridViewScanResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewScanResults.OptionsView.ShowGroupPanel = false;
            this.gridViewScanResults.OptionsView.ShowIndicator = false;
            this.gridViewScanResults.DoubleClick += new System.EventHandler(this.gridViewScanResults_DoubleClick);
            // 
            // gridColumnScanResultsTitle
            // 
            this.gridColumnScanResultsTitle.Caption = "Title";
            this.gridColumnScanResultsTitle.FieldName = "Value";
            this.gridColumnScanResultsTitle.Name = "gridColumnScanResultsTitle";
            this.gridColumnScanResultsTitle.Visible = true;
            this.gridColumnScanResultsTitle.VisibleIndex = 0;
            this.gridColumnScanResultsTitle.Width = 788;
            // 
            // gridColumnScanResultsRecordCount
            // 
            this.gridColumnScanResultsRecordCount.Caption = "Number of Records";
            this.gridColumnScanResultsRecordCount.FieldName = "NumberOfRecords";
            this.gridColumnScanResultsRecordCount.Name = "gridColumnScanResultsRecordCount";
            this.gridColumnScanResultsRecordCount.Visible = true;
            this.gridColumnScanResultsRecordCount.VisibleIndex = 1;
            this.gridColumnScanResultsRecordCount.Width = 150;
            // 
            // gridColumnScanResultsId
            // 
            this.gridColumnScanResultsId.Caption = "ID";
            this.gridColumnScanResultsId.Name = "gridColumnScanResultsId";
            this.gridColumnScanResultsId.Width = 57;
            // 
            // tabPageRecordDetail
            // 
            this.tabPageRecordDetail.Controls.Add(this.labelFixedLevel1);
            this.tabPageRecordDetail.Controls.Add(this.gridControlMarc);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedEntered);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedLevel2);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed12);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed12Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed11);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed11Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedUsed);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedUsedLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedRecStat);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedReplaced);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedCtry);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedLang);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedCtryLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedLangLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDates);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed10);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedMRec);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedCtrl);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedMRecLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed10Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDatesLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedCtrlLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDtSt);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed09);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed08);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed07);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed08Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed09Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDtStLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed07Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed06);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed05);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed04);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedSrce);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed03);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed02);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed01);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedELvl);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDesc);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedBLvl);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedType);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed04Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed05Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed06Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedSrceLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedRecStatLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedReplacedLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed03Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed02Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixed01Label);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedELvlLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedDescLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedBLvlLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedTypeLabel);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedEnteredLabel);
            this.tabPageRecordDetail.Controls.Add(this.textFixedOclcNumber);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedOclcNumber);
            this.tabPageRecordDetail.Controls.Add(this.labelFixedHoldings);
            this.tabPageRecordDetail.Controls.Add(this.splitContainerControl1);
            this.tabPageRecordDetail.Name = "tabPageRecordDetail";
            this.tabPageRecordDetail.Size = new System.Drawing.Size(1011, 488);
            this.tabPageRecordDetail.Text = "Record Detail";
            // 
            // labelFixedLevel1
            // 
            this.labelFixedLevel1.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedLevel1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelFixedLevel1.Location = new System.Drawing.Point(628, 246);
            this.labelFixedLevel1.Name = "labelFixedLevel1";
            this.labelFixedLevel1.Size = new System.Drawing.Size(98, 14);
            this.labelFixedLevel1.TabIndex = 61;
            this.labelFixedLevel1.Text = "Level 1 Marker";
            this.labelFixedLevel1.Visible = false;
            // 
            // gridControlMarc
            // 
            this.gridControlMarc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlMarc.DataMember = "MarcRecord";
            this.gridControlMarc.DataSource = this.dataSet1;
            this.gridControlMarc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlMarc.Location = new System.Drawing.Point(3, 286);
            this.gridControlMarc.MainView = this.gridViewMarc;
            this.gridControlMarc.Name = "gridControlMarc";
            this.gridControlMarc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarcSubFields});
            this.gridControlMarc.Size = new System.Drawing.Size(1002, 181);
            this.gridControlMarc.TabIndex = 1;
            this.gridControlMarc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarc});
            // 
            // gridViewMarc
            // 
            this.gridViewMarc.Appearance.Row.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewMarc.Appearance.Row.Options.UseFont = true;
            this.gridViewMarc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMarcTag,
            this.gridColumnMarcIndicators,
            this.gridColumnMarcSubFields});
            this.gridViewMarc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMarc.GridControl = this.gridControlMarc;
            this.gridViewMarc.Name = "gridViewMarc";
            this.gridViewMarc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMarc.OptionsView.ShowColumnHeaders = false;
            this.gridViewMarc.OptionsView.ShowGroupPanel = false;
            this.gridViewMarc.OptionsView.ShowIndicator = false;
            this.gridViewMarc.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gridViewMarc_MouseWheel);
            // 
            // gridColumnMarcTag
            // 
            this.gridColumnMarcTag.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMarcTag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnMarcTag.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnMarcTag.Caption = "Tag";
            this.gridColumnMarcTag.FieldName = "Tag";
            this.gridColumnMarcTag.Name = "gridColumnMarcTag";
            this.gridColumnMarcTag.OptionsColumn.AllowEdit = false;
            this.gridColumnMarcTag.Visible = true;
            this.gridColumnMarcTag.VisibleIndex = 0;
            // 
            // gridColumnMarcIndicators
            // 
            this.gridColumnMarcIndicators.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMarcIndicators.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnMarcIndicators.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnMarcIndicators.Caption = "Indicators";
            this.gridColumnMarcIndicators.FieldName = "Indicators";
            this.gridColumnMarcIndicators.Name = "gridColumnMarcIndicators";
            this.gridColumnMarcIndicators.OptionsColumn.AllowEdit = false;
            this.gridColumnMarcIndicators.Visible = true;
            this.gridColumnMarcIndicators.VisibleIndex = 1;
            // 
            // gridColumnMarcSubFields
            // 
            this.gridColumnMarcSubFields.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMarcSubFields.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnMarcSubFields.Caption = "SubFields";
            this.gridColumnMarcSubFields.ColumnEdit = this.repositoryItemMarcSubFields;
            this.gridColumnMarcSubFields.FieldName = "SubFields";
            this.gridColumnMarcSubFields.Name = "gridColumnMarcSubFields";
            this.gridColumnMarcSubFields.OptionsColumn.ReadOnly = true;
            this.gridColumnMarcSubFields.Visible = true;
            this.gridColumnMarcSubFields.VisibleIndex = 2;
            this.gridColumnMarcSubFields.Width = 815;
            // 
            // repositoryItemMarcSubFields
            // 
            this.repositoryItemMarcSubFields.Name = "repositoryItemMarcSubFields";
            // 
            // labelFixedEntered
            // 
            this.labelFixedEntered.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedEntered.Location = new System.Drawing.Point(82, 186);
            this.labelFixedEntered.Name = "labelFixedEntered";
            this.labelFixedEntered.Size = new System.Drawing.Size(7, 14);
            this.labelFixedEntered.TabIndex = 63;
            this.labelFixedEntered.Text = "-";
            // 
            // labelFixedLevel2
            // 
            this.labelFixedLevel2.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedLevel2.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelFixedLevel2.Location = new System.Drawing.Point(628, 266);
            this.labelFixedLevel2.Name = "labelFixedLevel2";
            this.labelFixedLevel2.Size = new System.Drawing.Size(98, 14);
            this.labelFixedLevel2.TabIndex = 62;
            this.labelFixedLevel2.Text = "Level 2 Marker";
            this.labelFixedLevel2.Visible = false;
            // 
            // labelFixed12
            // 
            this.labelFixed12.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed12.Location = new System.Drawing.Point(571, 246);
            this.labelFixed12.Name = "labelFixed12";
            this.labelFixed12.Size = new System.Drawing.Size(7, 14);
            this.labelFixed12.TabIndex = 60;
            this.labelFixed12.Text = "-";
            // 
            // labelFixed12Label
            // 
            this.labelFixed12Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed12Label.Location = new System.Drawing.Point(530, 246);
            this.labelFixed12Label.Name = "labelFixed12Label";
            this.labelFixed12Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed12Label.TabIndex = 59;
            this.labelFixed12Label.Text = "FixX:";
            // 
            // labelFixed11
            // 
            this.labelFixed11.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed11.Location = new System.Drawing.Point(61, 246);
            this.labelFixed11.Name = "labelFixed11";
            this.labelFixed11.Size = new System.Drawing.Size(7, 14);
            this.labelFixed11.TabIndex = 58;
            this.labelFixed11.Text = "-";
            // 
            // labelFixed11Label
            // 
            this.labelFixed11Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed11Label.Location = new System.Drawing.Point(20, 246);
            this.labelFixed11Label.Name = "labelFixed11Label";
            this.labelFixed11Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed11Label.TabIndex = 57;
            this.labelFixed11Label.Text = "FixX:";
            // 
            // labelFixedUsed
            // 
            this.labelFixedUsed.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedUsed.Location = new System.Drawing.Point(489, 186);
            this.labelFixedUsed.Name = "labelFixedUsed";
            this.labelFixedUsed.Size = new System.Drawing.Size(7, 14);
            this.labelFixedUsed.TabIndex = 56;
            this.labelFixedUsed.Text = "-";
            // 
            // labelFixedUsedLabel
            // 
            this.labelFixedUsedLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedUsedLabel.Location = new System.Drawing.Point(448, 186);
            this.labelFixedUsedLabel.Name = "labelFixedUsedLabel";
            this.labelFixedUsedLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedUsedLabel.TabIndex = 55;
            this.labelFixedUsedLabel.Text = "Used:";
            this.labelFixedUsedLabel.ToolTip = "Date of Last Use of Record";
            // 
            // labelFixedRecStat
            // 
            this.labelFixedRecStat.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedRecStat.Location = new System.Drawing.Point(283, 166);
            this.labelFixedRecStat.Name = "labelFixedRecStat";
            this.labelFixedRecStat.Size = new System.Drawing.Size(7, 14);
            this.labelFixedRecStat.TabIndex = 54;
            this.labelFixedRecStat.Text = "-";
            // 
            // labelFixedReplaced
            // 
            this.labelFixedReplaced.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedReplaced.Location = new System.Drawing.Point(283, 186);
            this.labelFixedReplaced.Name = "labelFixedReplaced";
            this.labelFixedReplaced.Size = new System.Drawing.Size(7, 14);
            this.labelFixedReplaced.TabIndex = 53;
            this.labelFixedReplaced.Text = "-";
            // 
            // labelFixedCtry
            // 
            this.labelFixedCtry.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedCtry.Location = new System.Drawing.Point(571, 226);
            this.labelFixedCtry.Name = "labelFixedCtry";
            this.labelFixedCtry.Size = new System.Drawing.Size(7, 14);
            this.labelFixedCtry.TabIndex = 52;
            this.labelFixedCtry.Text = "-";
            // 
            // labelFixedLang
            // 
            this.labelFixedLang.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedLang.Location = new System.Drawing.Point(571, 206);
            this.labelFixedLang.Name = "labelFixedLang";
            this.labelFixedLang.Size = new System.Drawing.Size(7, 14);
            this.labelFixedLang.TabIndex = 51;
            this.labelFixedLang.Text = "-";
            // 
            // labelFixedCtryLabel
            // 
            this.labelFixedCtryLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedCtryLabel.Location = new System.Drawing.Point(530, 226);
            this.labelFixedCtryLabel.Name = "labelFixedCtryLabel";
            this.labelFixedCtryLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedCtryLabel.TabIndex = 50;
            this.labelFixedCtryLabel.Text = "Ctry:";
            this.labelFixedCtryLabel.ToolTip = "Country of Publication, Etc.";
            // 
            // labelFixedLangLabel
            // 
            this.labelFixedLangLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedLangLabel.Location = new System.Drawing.Point(530, 206);
            this.labelFixedLangLabel.Name = "labelFixedLangLabel";
            this.labelFixedLangLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedLangLabel.TabIndex = 47;
            this.labelFixedLangLabel.Text = "Lang:";
            this.labelFixedLangLabel.ToolTip = "Language Code";
            // 
            // labelFixedDates
            // 
            this.labelFixedDates.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDates.Location = new System.Drawing.Point(476, 266);
            this.labelFixedDates.Name = "labelFixedDates";
            this.labelFixedDates.Size = new System.Drawing.Size(7, 14);
            this.labelFixedDates.TabIndex = 46;
            this.labelFixedDates.Text = "-";
            // 
            // labelFixed10
            // 
            this.labelFixed10.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed10.Location = new System.Drawing.Point(469, 246);
            this.labelFixed10.Name = "labelFixed10";
            this.labelFixed10.Size = new System.Drawing.Size(7, 14);
            this.labelFixed10.TabIndex = 45;
            this.labelFixed10.Text = "-";
            // 
            // labelFixedMRec
            // 
            this.labelFixedMRec.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedMRec.Location = new System.Drawing.Point(469, 226);
            this.labelFixedMRec.Name = "labelFixedMRec";
            this.labelFixedMRec.Size = new System.Drawing.Size(7, 14);
            this.labelFixedMRec.TabIndex = 44;
            this.labelFixedMRec.Text = "-";
            // 
            // labelFixedCtrl
            // 
            this.labelFixedCtrl.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedCtrl.Location = new System.Drawing.Point(469, 206);
            this.labelFixedCtrl.Name = "labelFixedCtrl";
            this.labelFixedCtrl.Size = new System.Drawing.Size(7, 14);
            this.labelFixedCtrl.TabIndex = 43;
            this.labelFixedCtrl.Text = "-";
            // 
            // labelFixedMRecLabel
            // 
            this.labelFixedMRecLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedMRecLabel.Location = new System.Drawing.Point(428, 226);
            this.labelFixedMRecLabel.Name = "labelFixedMRecLabel";
            this.labelFixedMRecLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedMRecLabel.TabIndex = 42;
            this.labelFixedMRecLabel.Text = "MRec:";
            this.labelFixedMRecLabel.ToolTip = "Modified Record Code";
            // 
            // labelFixed10Label
            // 
            this.labelFixed10Label.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixed10Label.Location = new System.Drawing.Point(428, 246);
            this.labelFixed10Label.Name = "labelFixed10Label";
            this.labelFixed10Label.Size = new System.Drawing.Size(35, 14);
            this.labelFixed10Label.TabIndex = 41;
            this.labelFixed10Label.Text = "FixX:";
            // 
            // labelFixedDatesLabel
            // 
            this.labelFixedDatesLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDatesLabel.Location = new System.Drawing.Point(428, 266);
            this.labelFixedDatesLabel.Name = "labelFixedDatesLabel";
            this.labelFixedDatesLabel.Size = new System.Drawing.Size(42, 14);
            this.labelFixedDatesLabel.TabIndex = 40;
            this.labelFixedDatesLabel.Text = "Dates:";
            this.labelFixedDatesLabel.ToolTip = "Date 1, Date 2";
            // 
            // labelFixedCtrlLabel
            // 
            this.labelFixedCtrlLabel.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedCtrlLabel.Location = new System.Drawing.Point(428, 206);
            this.labelFixedCtrlLabel.Name = "labelFixedCtrlLabel";
            this.labelFixedCtrlLabel.Size = new System.Drawing.Size(35, 14);
            this.labelFixedCtrlLabel.TabIndex = 39;
            this.labelFixedCtrlLabel.Text = "Ctrl:";
            this.labelFixedCtrlLabel.ToolTip = "Type of Control";
            // 
            // labelFixedDtSt
            // 
            this.labelFixedDtSt.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFixedDtSt.Location = new System.Drawing.Point(367, 266);
            this.labelFixedDtSt.Name = "labelFixedDtSt";
            this.labelFixedDtSt.Size = new System.Drawing.Size(7, 14);
            this.labelFixedDtSt.TabIndex = 38;
            this.labelFixedDtSt.Text = "-";
            // 
            // labelFixed09
            // 
            this.labelFixed09.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion


    }
}
