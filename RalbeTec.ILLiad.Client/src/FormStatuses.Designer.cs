namespace RalbeTec.ILLiad.Client
{
    partial class FormStatuses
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("Borrowing", new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("Document Delivery", new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("Lending", new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatuses));
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram8 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint(1D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint(4D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint(5D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint(6D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint(7D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint(8D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint(9D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint(10D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint(11D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint(12D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint(13D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint17 = new DevExpress.XtraCharts.SeriesPoint(14D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint18 = new DevExpress.XtraCharts.SeriesPoint(15D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint19 = new DevExpress.XtraCharts.SeriesPoint(16D, new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint20 = new DevExpress.XtraCharts.SeriesPoint(17D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint21 = new DevExpress.XtraCharts.SeriesPoint(18D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint22 = new DevExpress.XtraCharts.SeriesPoint(19D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint23 = new DevExpress.XtraCharts.SeriesPoint(20D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint24 = new DevExpress.XtraCharts.SeriesPoint(21D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint25 = new DevExpress.XtraCharts.SeriesPoint(22D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint26 = new DevExpress.XtraCharts.SeriesPoint(23D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint27 = new DevExpress.XtraCharts.SeriesPoint(24D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView1 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint28 = new DevExpress.XtraCharts.SeriesPoint(1D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint29 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint30 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint31 = new DevExpress.XtraCharts.SeriesPoint(4D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint32 = new DevExpress.XtraCharts.SeriesPoint(5D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint33 = new DevExpress.XtraCharts.SeriesPoint(6D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint34 = new DevExpress.XtraCharts.SeriesPoint(7D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint35 = new DevExpress.XtraCharts.SeriesPoint(8D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint36 = new DevExpress.XtraCharts.SeriesPoint(9D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint37 = new DevExpress.XtraCharts.SeriesPoint(10D, new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint38 = new DevExpress.XtraCharts.SeriesPoint(11D, new object[] { ((object)(12D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint39 = new DevExpress.XtraCharts.SeriesPoint(12D, new object[] { ((object)(19D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint40 = new DevExpress.XtraCharts.SeriesPoint(13D, new object[] { ((object)(7D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint41 = new DevExpress.XtraCharts.SeriesPoint(14D, new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint42 = new DevExpress.XtraCharts.SeriesPoint(15D, new object[] { ((object)(21D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint43 = new DevExpress.XtraCharts.SeriesPoint(16D, new object[] { ((object)(23D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint44 = new DevExpress.XtraCharts.SeriesPoint(17D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint45 = new DevExpress.XtraCharts.SeriesPoint(18D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint46 = new DevExpress.XtraCharts.SeriesPoint(19D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint47 = new DevExpress.XtraCharts.SeriesPoint(20D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint48 = new DevExpress.XtraCharts.SeriesPoint(21D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint49 = new DevExpress.XtraCharts.SeriesPoint(22D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint50 = new DevExpress.XtraCharts.SeriesPoint(23D, new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint51 = new DevExpress.XtraCharts.SeriesPoint(24D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView2 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint52 = new DevExpress.XtraCharts.SeriesPoint(1D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint53 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint54 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint55 = new DevExpress.XtraCharts.SeriesPoint(4D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint56 = new DevExpress.XtraCharts.SeriesPoint(5D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint57 = new DevExpress.XtraCharts.SeriesPoint(6D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint58 = new DevExpress.XtraCharts.SeriesPoint(7D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint59 = new DevExpress.XtraCharts.SeriesPoint(8D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint60 = new DevExpress.XtraCharts.SeriesPoint(9D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint61 = new DevExpress.XtraCharts.SeriesPoint(10D, new object[] { ((object)(1D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint62 = new DevExpress.XtraCharts.SeriesPoint(11D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint63 = new DevExpress.XtraCharts.SeriesPoint(12D, new object[] { ((object)(3D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint64 = new DevExpress.XtraCharts.SeriesPoint(13D, new object[] { ((object)(4D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint65 = new DevExpress.XtraCharts.SeriesPoint(14D, new object[] { ((object)(3D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint66 = new DevExpress.XtraCharts.SeriesPoint(15D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint67 = new DevExpress.XtraCharts.SeriesPoint(16D, new object[] { ((object)(2D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint68 = new DevExpress.XtraCharts.SeriesPoint(17D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint69 = new DevExpress.XtraCharts.SeriesPoint(18D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint70 = new DevExpress.XtraCharts.SeriesPoint(19D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint71 = new DevExpress.XtraCharts.SeriesPoint(20D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint72 = new DevExpress.XtraCharts.SeriesPoint(21D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint73 = new DevExpress.XtraCharts.SeriesPoint(22D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint74 = new DevExpress.XtraCharts.SeriesPoint(23D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint75 = new DevExpress.XtraCharts.SeriesPoint(24D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView3 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView4 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            this.chartControlRequestCount = new DevExpress.XtraCharts.ChartControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.FormStatusesConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.chartLendingFilledByDay = new DevExpress.XtraCharts.ChartControl();
            this.chartLendingReceivedByDay = new DevExpress.XtraCharts.ChartControl();
            this.chartDocumentDeliveryReceivedByDay = new DevExpress.XtraCharts.ChartControl();
            this.groupingStatusControlLendingRequests = new RalbeTec.ILLiad.Client.Controls.GroupingStatusControl();
            this.groupingStatusControlDocumentDeliveryRequests = new RalbeTec.ILLiad.Client.Controls.GroupingStatusControl();
            this.gridControlSystem = new DevExpress.XtraGrid.GridControl();
            this.gridViewSystem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSystemImageDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnSystemText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystemBorrowingCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystemDocumentDeliveryCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystemLendingCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystemImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartDocumentDeliveryFilledByDay = new DevExpress.XtraCharts.ChartControl();
            this.chartBorrowingReceivedByDay = new DevExpress.XtraCharts.ChartControl();
            this.chartBorrowingRequestsSentByDay = new DevExpress.XtraCharts.ChartControl();
            this.chartControlBorrowingRequestsSentByHour = new DevExpress.XtraCharts.ChartControl();
            this.groupingStatusControlBorrowingRequests = new RalbeTec.ILLiad.Client.Controls.GroupingStatusControl();
            this.layoutGroupBorrowingRequestSentByHour = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRequestSentByHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBorrowingRequestsSentByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRequestsSentByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBorrowingReceivedByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBorrowingReceivedByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDocDelReceivedByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDocDelReceivedByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLendingReceivedByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLendingReceivedByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLendingFilledByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLendingFilledByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDocDelFilledByDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBorrowingFilledByDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedGroupRequests = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutGroupBorrowingRequests = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupingStatusControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDocumentDeliveryRequests = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDocumentDeliveryRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLendingRequests = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLendingRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSystem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSystem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBarometer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBarometer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBorrowingRequests = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBorrowingRequestsReceivedByDay = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRequestCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormStatusesConvertedLayout)).BeginInit();
            this.FormStatusesConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLendingFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLendingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDocumentDeliveryReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDocumentDeliveryFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBorrowingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBorrowingRequestsSentByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBorrowingRequestsSentByHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequestSentByHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestSentByHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequestsSentByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestsSentByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocDelReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocDelReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingReceivedByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocDelFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingFilledByDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupingStatusControlitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocumentDeliveryRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocumentDeliveryRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBarometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBarometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingRequestsReceivedByDay)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControlRequestCount
            // 
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlRequestCount.Diagram = xyDiagram1;
            this.chartControlRequestCount.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlRequestCount.Location = new System.Drawing.Point(509, 42);
            this.chartControlRequestCount.Name = "chartControlRequestCount";
            this.chartControlRequestCount.PaletteBaseColorNumber = 1;
            this.chartControlRequestCount.PaletteName = "Flow";
            this.chartControlRequestCount.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(142, 179, 229), System.Drawing.Color.FromArgb(188, 215, 251)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(229, 142, 153), System.Drawing.Color.FromArgb(251, 188, 196)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(200, 146, 212), System.Drawing.Color.FromArgb(234, 196, 242)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(154, 147, 221), System.Drawing.Color.FromArgb(196, 192, 246)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(225, 177, 135), System.Drawing.Color.FromArgb(251, 218, 188)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(217, 211, 131), System.Drawing.Color.FromArgb(246, 243, 193)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(161, 219, 137), System.Drawing.Color.FromArgb(207, 248, 191)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(138, 210, 204), System.Drawing.Color.FromArgb(195, 244, 239)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(138, 182, 210), System.Drawing.Color.FromArgb(195, 226, 244)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(179, 151, 133), System.Drawing.Color.FromArgb(213, 193, 182)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(222, 119, 133), System.Drawing.Color.FromArgb(239, 164, 176)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(156, 205, 139), System.Drawing.Color.FromArgb(200, 231, 189))}));
            sideBySideBarSeriesLabel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            sideBySideBarSeriesLabel1.LineLength = 4;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = "Requests";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
                seriesPoint1,
                seriesPoint2,
                seriesPoint3});
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            sideBySideBarSeriesView1.ColorEach = true;
            series1.View = sideBySideBarSeriesView1;
            this.chartControlRequestCount.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1};
            sideBySideBarSeriesLabel2.TextColor = System.Drawing.SystemColors.WindowText;
            this.chartControlRequestCount.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartControlRequestCount.Size = new System.Drawing.Size(312, 175);
            this.chartControlRequestCount.TabIndex = 7;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Record_16");
            this.imageCollection1.Images.SetKeyName(1, "User_16");
            this.imageCollection1.Images.SetKeyName(2, "Stop_16");
            this.imageCollection1.Images.SetKeyName(3, "Flag16.png");
            // 
            // FormStatusesConvertedLayout
            // 
            this.FormStatusesConvertedLayout.Controls.Add(this.chartLendingFilledByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartLendingReceivedByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartDocumentDeliveryReceivedByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.groupingStatusControlLendingRequests);
            this.FormStatusesConvertedLayout.Controls.Add(this.groupingStatusControlDocumentDeliveryRequests);
            this.FormStatusesConvertedLayout.Controls.Add(this.gridControlSystem);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartDocumentDeliveryFilledByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartBorrowingReceivedByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartBorrowingRequestsSentByDay);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartControlBorrowingRequestsSentByHour);
            this.FormStatusesConvertedLayout.Controls.Add(this.groupingStatusControlBorrowingRequests);
            this.FormStatusesConvertedLayout.Controls.Add(this.chartControlRequestCount);
            this.FormStatusesConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormStatusesConvertedLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutGroupBorrowingRequestSentByHour,
                this.layoutGroupBorrowingRequestsSentByDay,
                this.layoutGroupBorrowingReceivedByDay,
                this.layoutGroupDocDelReceivedByDay,
                this.layoutGroupLendingReceivedByDay,
                this.layoutGroupLendingFilledByDay,
                this.layoutGroupDocDelFilledByDay});
            this.FormStatusesConvertedLayout.LayoutVersion = "1";
            this.FormStatusesConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.FormStatusesConvertedLayout.Name = "FormStatusesConvertedLayout";
            this.FormStatusesConvertedLayout.Root = this.layoutControlGroup1;
            this.FormStatusesConvertedLayout.Size = new System.Drawing.Size(845, 531);
            this.FormStatusesConvertedLayout.TabIndex = 1;
            // 
            // chartLendingFilledByDay
            // 
            xyDiagram2.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartLendingFilledByDay.Diagram = xyDiagram2;
            this.chartLendingFilledByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartLendingFilledByDay.Location = new System.Drawing.Point(506, 31);
            this.chartLendingFilledByDay.Name = "chartLendingFilledByDay";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "Series 1";
            this.chartLendingFilledByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series2};
            this.chartLendingFilledByDay.Size = new System.Drawing.Size(327, 128);
            this.chartLendingFilledByDay.TabIndex = 12;
            // 
            // chartLendingReceivedByDay
            // 
            xyDiagram3.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.chartLendingReceivedByDay.Diagram = xyDiagram3;
            this.chartLendingReceivedByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartLendingReceivedByDay.Location = new System.Drawing.Point(506, 31);
            this.chartLendingReceivedByDay.Name = "chartLendingReceivedByDay";
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.Name = "Series 1";
            this.chartLendingReceivedByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series3};
            this.chartLendingReceivedByDay.Size = new System.Drawing.Size(327, 128);
            this.chartLendingReceivedByDay.TabIndex = 12;
            // 
            // chartDocumentDeliveryReceivedByDay
            // 
            xyDiagram4.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            this.chartDocumentDeliveryReceivedByDay.Diagram = xyDiagram4;
            this.chartDocumentDeliveryReceivedByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDocumentDeliveryReceivedByDay.Location = new System.Drawing.Point(506, 31);
            this.chartDocumentDeliveryReceivedByDay.Name = "chartDocumentDeliveryReceivedByDay";
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.Name = "Series 1";
            this.chartDocumentDeliveryReceivedByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series4};
            this.chartDocumentDeliveryReceivedByDay.Size = new System.Drawing.Size(327, 128);
            this.chartDocumentDeliveryReceivedByDay.TabIndex = 11;
            // 
            // groupingStatusControlLendingRequests
            // 
            this.groupingStatusControlLendingRequests.AllowCustomization = false;
            this.groupingStatusControlLendingRequests.DefaultRowImageCollection = this.imageCollection1;
            this.groupingStatusControlLendingRequests.Location = new System.Drawing.Point(13, 38);
            this.groupingStatusControlLendingRequests.Name = "groupingStatusControlLendingRequests";
            this.groupingStatusControlLendingRequests.ReadOnlyTypes = null;
            this.groupingStatusControlLendingRequests.Size = new System.Drawing.Size(475, 478);
            this.groupingStatusControlLendingRequests.TabIndex = 2;
            this.groupingStatusControlLendingRequests.UseCustomDirectDropAction = false;
            this.groupingStatusControlLendingRequests.StatusSelected += new RalbeTec.ILLiad.Client.Controls.StatusSelectedEventHandler(this.groupingStatusControlLending_StatusSelected);
            this.groupingStatusControlLendingRequests.StatusContextMenu += new RalbeTec.ILLiad.Client.Controls.StatusContextMenuEventHandler(this.groupingStatusControlLendingRequests_StatusContextMenu);
            // 
            // groupingStatusControlDocumentDeliveryRequests
            // 
            this.groupingStatusControlDocumentDeliveryRequests.AllowCustomization = false;
            this.groupingStatusControlDocumentDeliveryRequests.DefaultRowImageCollection = this.imageCollection1;
            this.groupingStatusControlDocumentDeliveryRequests.Location = new System.Drawing.Point(13, 38);
            this.groupingStatusControlDocumentDeliveryRequests.Name = "groupingStatusControlDocumentDeliveryRequests";
            this.groupingStatusControlDocumentDeliveryRequests.ReadOnlyTypes = null;
            this.groupingStatusControlDocumentDeliveryRequests.Size = new System.Drawing.Size(475, 478);
            this.groupingStatusControlDocumentDeliveryRequests.TabIndex = 2;
            this.groupingStatusControlDocumentDeliveryRequests.UseCustomDirectDropAction = false;
            this.groupingStatusControlDocumentDeliveryRequests.StatusSelected += new RalbeTec.ILLiad.Client.Controls.StatusSelectedEventHandler(this.groupingStatusControlDocDel_StatusSelected);
            this.groupingStatusControlDocumentDeliveryRequests.StatusContextMenu += new RalbeTec.ILLiad.Client.Controls.StatusContextMenuEventHandler(this.groupingStatusControlDocumentDeliveryRequests_StatusContextMenu);
            // 
            // gridControlSystem
            // 
            this.gridControlSystem.Location = new System.Drawing.Point(509, 262);
            this.gridControlSystem.MainView = this.gridViewSystem;
            this.gridControlSystem.Name = "gridControlSystem";
            this.gridControlSystem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemPictureEdit2});
            this.gridControlSystem.Size = new System.Drawing.Size(312, 244);
            this.gridControlSystem.TabIndex = 13;
            this.gridControlSystem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewSystem});
            // 
            // gridViewSystem
            // 
            this.gridViewSystem.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridViewSystem.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSystem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnSystemImageDisplay,
                this.gridColumnSystemText,
                this.gridColumnSystemBorrowingCount,
                this.gridColumnSystemDocumentDeliveryCount,
                this.gridColumnSystemLendingCount,
                this.gridColumnSystemImage});
            this.gridViewSystem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSystem.GridControl = this.gridControlSystem;
            this.gridViewSystem.Name = "gridViewSystem";
            this.gridViewSystem.OptionsBehavior.Editable = false;
            this.gridViewSystem.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSystem.OptionsCustomization.AllowFilter = false;
            this.gridViewSystem.OptionsCustomization.AllowGroup = false;
            this.gridViewSystem.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSystem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSystem.OptionsView.ShowFooter = true;
            this.gridViewSystem.OptionsView.ShowGroupPanel = false;
            this.gridViewSystem.OptionsView.ShowIndicator = false;
            this.gridViewSystem.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSystem.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridViewSystem.DoubleClick += new System.EventHandler(this.gridViewSystem_DoubleClick);
            // 
            // gridColumnSystemImageDisplay
            // 
            this.gridColumnSystemImageDisplay.Caption = "ImageDisplay";
            this.gridColumnSystemImageDisplay.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnSystemImageDisplay.FieldName = "gridColumnSystemImageDisplay";
            this.gridColumnSystemImageDisplay.Name = "gridColumnSystemImageDisplay";
            this.gridColumnSystemImageDisplay.OptionsColumn.ShowCaption = false;
            this.gridColumnSystemImageDisplay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnSystemImageDisplay.Visible = true;
            this.gridColumnSystemImageDisplay.VisibleIndex = 0;
            this.gridColumnSystemImageDisplay.Width = 35;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // gridColumnSystemText
            // 
            this.gridColumnSystemText.Caption = "Alert";
            this.gridColumnSystemText.FieldName = "Text";
            this.gridColumnSystemText.Name = "gridColumnSystemText";
            this.gridColumnSystemText.Visible = true;
            this.gridColumnSystemText.VisibleIndex = 1;
            this.gridColumnSystemText.Width = 214;
            // 
            // gridColumnSystemBorrowingCount
            // 
            this.gridColumnSystemBorrowingCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSystemBorrowingCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemBorrowingCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSystemBorrowingCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemBorrowingCount.Caption = "B";
            this.gridColumnSystemBorrowingCount.FieldName = "Borrowing";
            this.gridColumnSystemBorrowingCount.Name = "gridColumnSystemBorrowingCount";
            this.gridColumnSystemBorrowingCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borrowing", "{0}")});
            this.gridColumnSystemBorrowingCount.ToolTip = "Borrowing";
            this.gridColumnSystemBorrowingCount.Visible = true;
            this.gridColumnSystemBorrowingCount.VisibleIndex = 2;
            this.gridColumnSystemBorrowingCount.Width = 25;
            // 
            // gridColumnSystemDocumentDeliveryCount
            // 
            this.gridColumnSystemDocumentDeliveryCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSystemDocumentDeliveryCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemDocumentDeliveryCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSystemDocumentDeliveryCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemDocumentDeliveryCount.Caption = "D";
            this.gridColumnSystemDocumentDeliveryCount.FieldName = "Doc Del";
            this.gridColumnSystemDocumentDeliveryCount.Name = "gridColumnSystemDocumentDeliveryCount";
            this.gridColumnSystemDocumentDeliveryCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Doc Del", "{0}")});
            this.gridColumnSystemDocumentDeliveryCount.ToolTip = "Document Delivery";
            this.gridColumnSystemDocumentDeliveryCount.Visible = true;
            this.gridColumnSystemDocumentDeliveryCount.VisibleIndex = 3;
            this.gridColumnSystemDocumentDeliveryCount.Width = 26;
            // 
            // gridColumnSystemLendingCount
            // 
            this.gridColumnSystemLendingCount.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSystemLendingCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemLendingCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSystemLendingCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSystemLendingCount.Caption = "L";
            this.gridColumnSystemLendingCount.FieldName = "Lending";
            this.gridColumnSystemLendingCount.Name = "gridColumnSystemLendingCount";
            this.gridColumnSystemLendingCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lending", "{0}")});
            this.gridColumnSystemLendingCount.ToolTip = "Lending";
            this.gridColumnSystemLendingCount.Visible = true;
            this.gridColumnSystemLendingCount.VisibleIndex = 4;
            this.gridColumnSystemLendingCount.Width = 26;
            // 
            // gridColumnSystemImage
            // 
            this.gridColumnSystemImage.FieldName = "Image";
            this.gridColumnSystemImage.Name = "gridColumnSystemImage";
            this.gridColumnSystemImage.Width = 20;
            // 
            // chartDocumentDeliveryFilledByDay
            // 
            xyDiagram5.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            this.chartDocumentDeliveryFilledByDay.Diagram = xyDiagram5;
            this.chartDocumentDeliveryFilledByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartDocumentDeliveryFilledByDay.Location = new System.Drawing.Point(503, 25);
            this.chartDocumentDeliveryFilledByDay.Name = "chartDocumentDeliveryFilledByDay";
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.Name = "Series 1";
            this.chartDocumentDeliveryFilledByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series5};
            this.chartDocumentDeliveryFilledByDay.Size = new System.Drawing.Size(336, 109);
            this.chartDocumentDeliveryFilledByDay.TabIndex = 11;
            // 
            // chartBorrowingReceivedByDay
            // 
            xyDiagram6.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            this.chartBorrowingReceivedByDay.Diagram = xyDiagram6;
            this.chartBorrowingReceivedByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartBorrowingReceivedByDay.Location = new System.Drawing.Point(506, 31);
            this.chartBorrowingReceivedByDay.Name = "chartBorrowingReceivedByDay";
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.Name = "Series 1";
            this.chartBorrowingReceivedByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series6};
            this.chartBorrowingReceivedByDay.Size = new System.Drawing.Size(327, 128);
            this.chartBorrowingReceivedByDay.TabIndex = 10;
            // 
            // chartBorrowingRequestsSentByDay
            // 
            xyDiagram7.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram7.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram7.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram7.AxisY.VisibleInPanesSerializable = "-1";
            this.chartBorrowingRequestsSentByDay.Diagram = xyDiagram7;
            this.chartBorrowingRequestsSentByDay.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartBorrowingRequestsSentByDay.Location = new System.Drawing.Point(506, 31);
            this.chartBorrowingRequestsSentByDay.Name = "chartBorrowingRequestsSentByDay";
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series7.Name = "Series 1";
            this.chartBorrowingRequestsSentByDay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series7};
            this.chartBorrowingRequestsSentByDay.Size = new System.Drawing.Size(327, 128);
            this.chartBorrowingRequestsSentByDay.TabIndex = 9;
            // 
            // chartControlBorrowingRequestsSentByHour
            // 
            xyDiagram8.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram8.AxisX.Tickmarks.Length = 3;
            xyDiagram8.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram8.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram8.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram8.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram8.AxisY.Tickmarks.Length = 3;
            xyDiagram8.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram8.EnableAxisXZooming = true;
            xyDiagram8.EnableAxisYZooming = true;
            this.chartControlBorrowingRequestsSentByHour.Diagram = xyDiagram8;
            this.chartControlBorrowingRequestsSentByHour.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.chartControlBorrowingRequestsSentByHour.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControlBorrowingRequestsSentByHour.Legend.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chartControlBorrowingRequestsSentByHour.Legend.MarkerSize = new System.Drawing.Size(10, 8);
            this.chartControlBorrowingRequestsSentByHour.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlBorrowingRequestsSentByHour.Location = new System.Drawing.Point(506, 31);
            this.chartControlBorrowingRequestsSentByHour.Name = "chartControlBorrowingRequestsSentByHour";
            this.chartControlBorrowingRequestsSentByHour.PaletteName = "Flow";
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.Name = "DOC";
            series8.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
                seriesPoint4,
                seriesPoint5,
                seriesPoint6,
                seriesPoint7,
                seriesPoint8,
                seriesPoint9,
                seriesPoint10,
                seriesPoint11,
                seriesPoint12,
                seriesPoint13,
                seriesPoint14,
                seriesPoint15,
                seriesPoint16,
                seriesPoint17,
                seriesPoint18,
                seriesPoint19,
                seriesPoint20,
                seriesPoint21,
                seriesPoint22,
                seriesPoint23,
                seriesPoint24,
                seriesPoint25,
                seriesPoint26,
                seriesPoint27});
            series8.View = stackedAreaSeriesView1;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series9.Name = "OCLC";
            series9.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
                seriesPoint28,
                seriesPoint29,
                seriesPoint30,
                seriesPoint31,
                seriesPoint32,
                seriesPoint33,
                seriesPoint34,
                seriesPoint35,
                seriesPoint36,
                seriesPoint37,
                seriesPoint38,
                seriesPoint39,
                seriesPoint40,
                seriesPoint41,
                seriesPoint42,
                seriesPoint43,
                seriesPoint44,
                seriesPoint45,
                seriesPoint46,
                seriesPoint47,
                seriesPoint48,
                seriesPoint49,
                seriesPoint50,
                seriesPoint51});
            series9.View = stackedAreaSeriesView2;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series10.Name = "OTH";
            series10.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
                seriesPoint52,
                seriesPoint53,
                seriesPoint54,
                seriesPoint55,
                seriesPoint56,
                seriesPoint57,
                seriesPoint58,
                seriesPoint59,
                seriesPoint60,
                seriesPoint61,
                seriesPoint62,
                seriesPoint63,
                seriesPoint64,
                seriesPoint65,
                seriesPoint66,
                seriesPoint67,
                seriesPoint68,
                seriesPoint69,
                seriesPoint70,
                seriesPoint71,
                seriesPoint72,
                seriesPoint73,
                seriesPoint74,
                seriesPoint75});
            series10.View = stackedAreaSeriesView3;
            this.chartControlBorrowingRequestsSentByHour.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series8,
                series9,
                series10};
            this.chartControlBorrowingRequestsSentByHour.SeriesTemplate.View = stackedAreaSeriesView4;
            this.chartControlBorrowingRequestsSentByHour.Size = new System.Drawing.Size(327, 128);
            this.chartControlBorrowingRequestsSentByHour.TabIndex = 8;
            // 
            // groupingStatusControlBorrowingRequests
            // 
            this.groupingStatusControlBorrowingRequests.AllowCustomization = false;
            this.groupingStatusControlBorrowingRequests.DefaultRowImageCollection = this.imageCollection1;
            this.groupingStatusControlBorrowingRequests.Location = new System.Drawing.Point(13, 38);
            this.groupingStatusControlBorrowingRequests.Margin = new System.Windows.Forms.Padding(0);
            this.groupingStatusControlBorrowingRequests.Name = "groupingStatusControlBorrowingRequests";
            this.groupingStatusControlBorrowingRequests.ReadOnlyTypes = null;
            this.groupingStatusControlBorrowingRequests.Size = new System.Drawing.Size(475, 478);
            this.groupingStatusControlBorrowingRequests.TabIndex = 0;
            this.groupingStatusControlBorrowingRequests.UseCustomDirectDropAction = false;
            this.groupingStatusControlBorrowingRequests.StatusSelected += new RalbeTec.ILLiad.Client.Controls.StatusSelectedEventHandler(this.groupingStatusControlBorrowing_StatusSelected);
            this.groupingStatusControlBorrowingRequests.StatusContextMenu += new RalbeTec.ILLiad.Client.Controls.StatusContextMenuEventHandler(this.groupingStatusControlBorrowingRequests_StatusContextMenu);
            // 
            // layoutGroupBorrowingRequestSentByHour
            // 
            this.layoutGroupBorrowingRequestSentByHour.AllowCustomizeChildren = false;
            this.layoutGroupBorrowingRequestSentByHour.CustomizationFormText = "Borrowing Requests Sent By Hour";
            this.layoutGroupBorrowingRequestSentByHour.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemRequestSentByHour});
            this.layoutGroupBorrowingRequestSentByHour.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupBorrowingRequestSentByHour.Name = "layoutGroupBorrowingRequestSentByHour";
            this.layoutGroupBorrowingRequestSentByHour.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupBorrowingRequestSentByHour.Text = "Borrowing Requests Sent By Hour";
            // 
            // layoutItemRequestSentByHour
            // 
            this.layoutItemRequestSentByHour.Control = this.chartControlBorrowingRequestsSentByHour;
            this.layoutItemRequestSentByHour.CustomizationFormText = "Requests Sent By Hour Chart";
            this.layoutItemRequestSentByHour.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRequestSentByHour.Name = "layoutItemRequestSentByHour";
            this.layoutItemRequestSentByHour.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemRequestSentByHour.Size = new System.Drawing.Size(332, 132);
            this.layoutItemRequestSentByHour.Text = "Requests Sent By Hour Chart";
            this.layoutItemRequestSentByHour.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemRequestSentByHour.TextVisible = false;
            // 
            // layoutGroupBorrowingRequestsSentByDay
            // 
            this.layoutGroupBorrowingRequestsSentByDay.CustomizationFormText = "Borrowing Requests Sent By Day";
            this.layoutGroupBorrowingRequestsSentByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemRequestsSentByDay});
            this.layoutGroupBorrowingRequestsSentByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupBorrowingRequestsSentByDay.Name = "layoutGroupBorrowingRequestsSentByDay";
            this.layoutGroupBorrowingRequestsSentByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupBorrowingRequestsSentByDay.Text = "Borrowing Requests Sent By Day";
            // 
            // layoutItemRequestsSentByDay
            // 
            this.layoutItemRequestsSentByDay.Control = this.chartBorrowingRequestsSentByDay;
            this.layoutItemRequestsSentByDay.CustomizationFormText = "Requests Sent By Day Chart";
            this.layoutItemRequestsSentByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRequestsSentByDay.Name = "layoutItemRequestsSentByDay";
            this.layoutItemRequestsSentByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemRequestsSentByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutItemRequestsSentByDay.Text = "Requests Sent By Day Chart";
            this.layoutItemRequestsSentByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemRequestsSentByDay.TextVisible = false;
            // 
            // layoutGroupBorrowingReceivedByDay
            // 
            this.layoutGroupBorrowingReceivedByDay.CustomizationFormText = "Borrowing Requests Received By Day";
            this.layoutGroupBorrowingReceivedByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemBorrowingReceivedByDay});
            this.layoutGroupBorrowingReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupBorrowingReceivedByDay.Name = "layoutGroupBorrowingReceivedByDay";
            this.layoutGroupBorrowingReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupBorrowingReceivedByDay.Text = "Borrowing Requests Received By Day";
            // 
            // layoutItemBorrowingReceivedByDay
            // 
            this.layoutItemBorrowingReceivedByDay.Control = this.chartBorrowingReceivedByDay;
            this.layoutItemBorrowingReceivedByDay.CustomizationFormText = "Borrowing Requests Received By Day Chart";
            this.layoutItemBorrowingReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBorrowingReceivedByDay.Name = "layoutItemBorrowingReceivedByDay";
            this.layoutItemBorrowingReceivedByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemBorrowingReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutItemBorrowingReceivedByDay.Text = "Requests Received By Day Chart";
            this.layoutItemBorrowingReceivedByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBorrowingReceivedByDay.TextVisible = false;
            // 
            // layoutGroupDocDelReceivedByDay
            // 
            this.layoutGroupDocDelReceivedByDay.CustomizationFormText = "Doc Del Received By Day";
            this.layoutGroupDocDelReceivedByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemDocDelReceivedByDay});
            this.layoutGroupDocDelReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDocDelReceivedByDay.Name = "layoutGroupDocDelReceivedByDay";
            this.layoutGroupDocDelReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupDocDelReceivedByDay.Text = "Doc Del Received By Day";
            // 
            // layoutItemDocDelReceivedByDay
            // 
            this.layoutItemDocDelReceivedByDay.Control = this.chartDocumentDeliveryReceivedByDay;
            this.layoutItemDocDelReceivedByDay.CustomizationFormText = "Document Delivery Received By Day";
            this.layoutItemDocDelReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDocDelReceivedByDay.Name = "layoutItemDocDelReceivedByDay";
            this.layoutItemDocDelReceivedByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemDocDelReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutItemDocDelReceivedByDay.Text = "Document Delivery Received By Day";
            this.layoutItemDocDelReceivedByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDocDelReceivedByDay.TextVisible = false;
            // 
            // layoutGroupLendingReceivedByDay
            // 
            this.layoutGroupLendingReceivedByDay.CustomizationFormText = "Lending Received By Day";
            this.layoutGroupLendingReceivedByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemLendingReceivedByDay});
            this.layoutGroupLendingReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupLendingReceivedByDay.Name = "layoutGroupLendingReceivedByDay";
            this.layoutGroupLendingReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupLendingReceivedByDay.Text = "Lending Received By Day";
            // 
            // layoutItemLendingReceivedByDay
            // 
            this.layoutItemLendingReceivedByDay.Control = this.chartLendingReceivedByDay;
            this.layoutItemLendingReceivedByDay.CustomizationFormText = "Lending Received By Day";
            this.layoutItemLendingReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLendingReceivedByDay.Name = "layoutItemLendingReceivedByDay";
            this.layoutItemLendingReceivedByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemLendingReceivedByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutItemLendingReceivedByDay.Text = "Lending Received By Day";
            this.layoutItemLendingReceivedByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLendingReceivedByDay.TextVisible = false;
            // 
            // layoutGroupLendingFilledByDay
            // 
            this.layoutGroupLendingFilledByDay.CustomizationFormText = "Lending Filled By Day";
            this.layoutGroupLendingFilledByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemLendingFilledByDay});
            this.layoutGroupLendingFilledByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupLendingFilledByDay.Name = "layoutGroupLendingFilledByDay";
            this.layoutGroupLendingFilledByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutGroupLendingFilledByDay.Text = "Lending Filled By Day";
            // 
            // layoutItemLendingFilledByDay
            // 
            this.layoutItemLendingFilledByDay.Control = this.chartLendingFilledByDay;
            this.layoutItemLendingFilledByDay.CustomizationFormText = "Lending Filled By Day";
            this.layoutItemLendingFilledByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLendingFilledByDay.Name = "layoutItemLendingFilledByDay";
            this.layoutItemLendingFilledByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemLendingFilledByDay.Size = new System.Drawing.Size(332, 132);
            this.layoutItemLendingFilledByDay.Text = "Lending Filled By Day";
            this.layoutItemLendingFilledByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLendingFilledByDay.TextVisible = false;
            // 
            // layoutGroupDocDelFilledByDay
            // 
            this.layoutGroupDocDelFilledByDay.CustomizationFormText = "Document Delivery Requests Filled By Day";
            this.layoutGroupDocDelFilledByDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemBorrowingFilledByDay});
            this.layoutGroupDocDelFilledByDay.Location = new System.Drawing.Point(496, 0);
            this.layoutGroupDocDelFilledByDay.Name = "layoutGroupDocDelFilledByDay";
            this.layoutGroupDocDelFilledByDay.Size = new System.Drawing.Size(347, 137);
            this.layoutGroupDocDelFilledByDay.Text = "Doc Del Requests Filled By Day";
            // 
            // layoutItemBorrowingFilledByDay
            // 
            this.layoutItemBorrowingFilledByDay.Control = this.chartDocumentDeliveryFilledByDay;
            this.layoutItemBorrowingFilledByDay.CustomizationFormText = "Borrowing Requests Filled By Day Chart";
            this.layoutItemBorrowingFilledByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBorrowingFilledByDay.Name = "layoutItemBorrowingFilledByDay";
            this.layoutItemBorrowingFilledByDay.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemBorrowingFilledByDay.Size = new System.Drawing.Size(341, 113);
            this.layoutItemBorrowingFilledByDay.Text = "Borrowing Requests Filled By Day Chart";
            this.layoutItemBorrowingFilledByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBorrowingFilledByDay.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.tabbedGroupRequests,
                this.layoutGroupSystem,
                this.layoutGroupBarometer});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(845, 531);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedGroupRequests
            // 
            this.tabbedGroupRequests.CustomizationFormText = "Requests";
            this.tabbedGroupRequests.Location = new System.Drawing.Point(0, 0);
            this.tabbedGroupRequests.Name = "tabbedGroupRequests";
            this.tabbedGroupRequests.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 0);
            this.tabbedGroupRequests.SelectedTabPage = this.layoutGroupBorrowingRequests;
            this.tabbedGroupRequests.SelectedTabPageIndex = 0;
            this.tabbedGroupRequests.Size = new System.Drawing.Size(485, 511);
            this.tabbedGroupRequests.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 0);
            this.tabbedGroupRequests.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutGroupBorrowingRequests,
                this.layoutGroupDocumentDeliveryRequests,
                this.layoutGroupLendingRequests});
            this.tabbedGroupRequests.Text = "Requests";
            // 
            // layoutGroupBorrowingRequests
            // 
            this.layoutGroupBorrowingRequests.CaptionImage = global::RalbeTec.ILLiad.Client.Properties.Resources.Borrowing16;
            this.layoutGroupBorrowingRequests.CustomizationFormText = "Borrowing Requests";
            this.layoutGroupBorrowingRequests.ExpandButtonVisible = true;
            this.layoutGroupBorrowingRequests.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.GroupingStatusControlitem});
            this.layoutGroupBorrowingRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupBorrowingRequests.Name = "layoutGroupBorrowingRequests";
            this.layoutGroupBorrowingRequests.OptionsToolTip.ToolTip = "Borrowing Requests";
            this.layoutGroupBorrowingRequests.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutGroupBorrowingRequests.Size = new System.Drawing.Size(475, 478);
            this.layoutGroupBorrowingRequests.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupBorrowingRequests.Text = "Borrowing";
            // 
            // GroupingStatusControlitem
            // 
            this.GroupingStatusControlitem.Control = this.groupingStatusControlBorrowingRequests;
            this.GroupingStatusControlitem.CustomizationFormText = "Borrowing Requests Grid";
            this.GroupingStatusControlitem.Location = new System.Drawing.Point(0, 0);
            this.GroupingStatusControlitem.Name = "GroupingStatusControlitem";
            this.GroupingStatusControlitem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.GroupingStatusControlitem.Size = new System.Drawing.Size(475, 478);
            this.GroupingStatusControlitem.Text = "Borrowing Requests Grid";
            this.GroupingStatusControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.GroupingStatusControlitem.TextVisible = false;
            // 
            // layoutGroupDocumentDeliveryRequests
            // 
            this.layoutGroupDocumentDeliveryRequests.CaptionImage = global::RalbeTec.ILLiad.Client.Properties.Resources.DocumentDelivery16;
            this.layoutGroupDocumentDeliveryRequests.CustomizationFormText = "Document Delivery";
            this.layoutGroupDocumentDeliveryRequests.ExpandButtonVisible = true;
            this.layoutGroupDocumentDeliveryRequests.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemDocumentDeliveryRequests});
            this.layoutGroupDocumentDeliveryRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupDocumentDeliveryRequests.Name = "layoutGroupDocumentDeliveryRequests";
            this.layoutGroupDocumentDeliveryRequests.OptionsToolTip.ToolTip = "Document Delivery Requests";
            this.layoutGroupDocumentDeliveryRequests.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutGroupDocumentDeliveryRequests.Size = new System.Drawing.Size(475, 478);
            this.layoutGroupDocumentDeliveryRequests.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupDocumentDeliveryRequests.Text = "Document Delivery";
            // 
            // layoutItemDocumentDeliveryRequests
            // 
            this.layoutItemDocumentDeliveryRequests.Control = this.groupingStatusControlDocumentDeliveryRequests;
            this.layoutItemDocumentDeliveryRequests.CustomizationFormText = "Document Delivery Requests Grid";
            this.layoutItemDocumentDeliveryRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDocumentDeliveryRequests.Name = "layoutItemDocumentDeliveryRequests";
            this.layoutItemDocumentDeliveryRequests.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemDocumentDeliveryRequests.Size = new System.Drawing.Size(475, 478);
            this.layoutItemDocumentDeliveryRequests.Text = "Document Delivery Requests";
            this.layoutItemDocumentDeliveryRequests.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDocumentDeliveryRequests.TextVisible = false;
            // 
            // layoutGroupLendingRequests
            // 
            this.layoutGroupLendingRequests.CaptionImage = global::RalbeTec.ILLiad.Client.Properties.Resources.Lending16;
            this.layoutGroupLendingRequests.CustomizationFormText = "Lending Requests";
            this.layoutGroupLendingRequests.ExpandButtonVisible = true;
            this.layoutGroupLendingRequests.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemLendingRequests});
            this.layoutGroupLendingRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupLendingRequests.Name = "layoutGroupLendingRequests";
            this.layoutGroupLendingRequests.OptionsToolTip.ToolTip = "Lending Requests";
            this.layoutGroupLendingRequests.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutGroupLendingRequests.Size = new System.Drawing.Size(475, 478);
            this.layoutGroupLendingRequests.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupLendingRequests.Text = "Lending";
            // 
            // layoutItemLendingRequests
            // 
            this.layoutItemLendingRequests.Control = this.groupingStatusControlLendingRequests;
            this.layoutItemLendingRequests.CustomizationFormText = "Lending Requests Grid";
            this.layoutItemLendingRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLendingRequests.Name = "layoutItemLendingRequests";
            this.layoutItemLendingRequests.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemLendingRequests.Size = new System.Drawing.Size(475, 478);
            this.layoutItemLendingRequests.Text = "Lending Requests";
            this.layoutItemLendingRequests.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLendingRequests.TextVisible = false;
            // 
            // layoutGroupSystem
            // 
            this.layoutGroupSystem.CustomizationFormText = "System";
            this.layoutGroupSystem.ExpandButtonVisible = true;
            this.layoutGroupSystem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemSystem});
            this.layoutGroupSystem.Location = new System.Drawing.Point(485, 220);
            this.layoutGroupSystem.Name = "layoutGroupSystem";
            this.layoutGroupSystem.Size = new System.Drawing.Size(340, 291);
            this.layoutGroupSystem.Text = "System";
            // 
            // layoutItemSystem
            // 
            this.layoutItemSystem.Control = this.gridControlSystem;
            this.layoutItemSystem.CustomizationFormText = "System Alerts";
            this.layoutItemSystem.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSystem.Name = "layoutItemSystem";
            this.layoutItemSystem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 3);
            this.layoutItemSystem.Size = new System.Drawing.Size(316, 249);
            this.layoutItemSystem.Text = "System";
            this.layoutItemSystem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSystem.TextVisible = false;
            // 
            // layoutGroupBarometer
            // 
            this.layoutGroupBarometer.CustomizationFormText = "Barometer";
            this.layoutGroupBarometer.ExpandButtonVisible = true;
            this.layoutGroupBarometer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemBarometer});
            this.layoutGroupBarometer.Location = new System.Drawing.Point(485, 0);
            this.layoutGroupBarometer.Name = "layoutGroupBarometer";
            this.layoutGroupBarometer.Size = new System.Drawing.Size(340, 220);
            this.layoutGroupBarometer.Text = "Barometer";
            // 
            // layoutItemBarometer
            // 
            this.layoutItemBarometer.Control = this.chartControlRequestCount;
            this.layoutItemBarometer.CustomizationFormText = "Barometer Chart";
            this.layoutItemBarometer.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBarometer.Name = "layoutItemBarometer";
            this.layoutItemBarometer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 1);
            this.layoutItemBarometer.Size = new System.Drawing.Size(316, 178);
            this.layoutItemBarometer.Text = "Barometer Chart";
            this.layoutItemBarometer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBarometer.TextVisible = false;
            // 
            // layoutItemBorrowingRequests
            // 
            this.layoutItemBorrowingRequests.Control = this.groupingStatusControlBorrowingRequests;
            this.layoutItemBorrowingRequests.CustomizationFormText = "Requests Grid";
            this.layoutItemBorrowingRequests.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBorrowingRequests.Name = "layoutItemBorrowingRequests";
            this.layoutItemBorrowingRequests.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemBorrowingRequests.Size = new System.Drawing.Size(475, 487);
            this.layoutItemBorrowingRequests.Text = "Requests Grid";
            this.layoutItemBorrowingRequests.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBorrowingRequests.TextVisible = false;
            // 
            // layoutItemBorrowingRequestsReceivedByDay
            // 
            this.layoutItemBorrowingRequestsReceivedByDay.Control = this.chartBorrowingReceivedByDay;
            this.layoutItemBorrowingRequestsReceivedByDay.CustomizationFormText = "Borrowing Requests Received By Day Chart";
            this.layoutItemBorrowingRequestsReceivedByDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBorrowingRequestsReceivedByDay.Name = "layoutItemBorrowingRequestsReceivedByDay";
            this.layoutItemBorrowingRequestsReceivedByDay.Size = new System.Drawing.Size(326, 134);
            this.layoutItemBorrowingRequestsReceivedByDay.Text = "Requests Received By Day Chart";
            this.layoutItemBorrowingRequestsReceivedByDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemBorrowingRequestsReceivedByDay.TextVisible = false;
            // 
            // FormStatuses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(845, 531);
            this.Controls.Add(this.FormStatusesConvertedLayout);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.Home;
            this.Name = "FormStatuses";
            this.Text = "Main";
            this.Load += new System.EventHandler(this.FormStatuses_Load);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRequestCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormStatusesConvertedLayout)).EndInit();
            this.FormStatusesConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLendingFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLendingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDocumentDeliveryReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDocumentDeliveryFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBorrowingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBorrowingRequestsSentByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBorrowingRequestsSentByHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequestSentByHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestSentByHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequestsSentByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestsSentByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocDelReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocDelReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingReceivedByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocDelFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingFilledByDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroupRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBorrowingRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupingStatusControlitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocumentDeliveryRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocumentDeliveryRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLendingRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLendingRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBarometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBarometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBorrowingRequestsReceivedByDay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private RalbeTec.ILLiad.Client.Controls.GroupingStatusControl groupingStatusControlBorrowingRequests;
        private DevExpress.XtraLayout.LayoutControl FormStatusesConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBorrowingRequestSentByHour;
        private DevExpress.XtraCharts.ChartControl chartControlRequestCount;
        private DevExpress.XtraCharts.ChartControl chartControlBorrowingRequestsSentByHour;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestSentByHour;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBorrowingRequestsSentByDay;
        private DevExpress.XtraCharts.ChartControl chartBorrowingReceivedByDay;
        private DevExpress.XtraCharts.ChartControl chartBorrowingRequestsSentByDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBorrowingReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBorrowingReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestsSentByDay;
        private DevExpress.XtraCharts.ChartControl chartDocumentDeliveryFilledByDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDocDelFilledByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBorrowingFilledByDay;
        private DevExpress.XtraGrid.GridControl gridControlSystem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemImageDisplay;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemBorrowingCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemImage;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroupRequests;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDocumentDeliveryRequests;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBorrowingRequests;
        private DevExpress.XtraLayout.LayoutControlItem GroupingStatusControlitem;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBorrowingRequests;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLendingRequests;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemDocumentDeliveryCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemLendingCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBorrowingRequestsReceivedByDay;
        private DevExpress.XtraCharts.ChartControl chartLendingReceivedByDay;
        private DevExpress.XtraCharts.ChartControl chartDocumentDeliveryReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLendingReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLendingReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDocDelReceivedByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocDelReceivedByDay;
        private DevExpress.XtraCharts.ChartControl chartLendingFilledByDay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLendingFilledByDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLendingFilledByDay;
        private RalbeTec.ILLiad.Client.Controls.GroupingStatusControl groupingStatusControlLendingRequests;
        private RalbeTec.ILLiad.Client.Controls.GroupingStatusControl groupingStatusControlDocumentDeliveryRequests;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocumentDeliveryRequests;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLendingRequests;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBarometer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSystem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBarometer;
    }
}
