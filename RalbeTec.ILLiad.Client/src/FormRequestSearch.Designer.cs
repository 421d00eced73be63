namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestSearch
    {
        private System.ComponentModel.IContainer components = null;

        public FormRequestSearch()
        {
            InitializeComponent();
            RefresStatuses();
        }

        /// <summary>
        /// The search criteria (one box each, with its caption), the process type and state limits,
        /// the results grid and the open and route buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageSearch = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRoute = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticCount = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckSearchBorrowing = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchDocDel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchLending = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchActive = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchFinished = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchCancelled = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckSearchCheckedOut = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckDisregardUserLink = new DevExpress.XtraBars.BarCheckItem();
            this.popupMenuRouteBorrowing = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRouteDocDel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRouteLending = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupControlCancellation = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestCancellation = new RalbeTec.ILLiad.Client.Controls.RequestCancellation();
            this.gridControlRequestList = new DevExpress.XtraGrid.GridControl();
            this.gridViewRequestList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewStatusSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlStatusSelection = new DevExpress.XtraGrid.GridControl();
            this.gridColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            this.panelCriteria = new System.Windows.Forms.TableLayoutPanel();
            this.textEditTransactionNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditIllNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditOclcNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditCallNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditSymbol = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditArticleAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditJournalTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoanTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoanAuthor = new DevExpress.XtraEditors.TextEdit();
            this.textEditPatronName = new DevExpress.XtraEditors.TextEdit();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.textEditLastName = new DevExpress.XtraEditors.TextEdit();
            this.textEditFirstName = new DevExpress.XtraEditors.TextEdit();
            this.textEditOrganization = new DevExpress.XtraEditors.TextEdit();
            this.textEditLibraryName = new DevExpress.XtraEditors.TextEdit();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdysseyAddress = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            //
            // bar items
            //
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearch_ItemClick);
            this.barButtonOpen.Caption = "Open";
            this.barButtonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpen_ItemClick);
            this.barButtonRoute.Caption = "Route";
            this.barButtonRoute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barCheckSearchBorrowing.Caption = "Borrowing";
            this.barCheckSearchBorrowing.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchDocDel.Caption = "Document Delivery";
            this.barCheckSearchDocDel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchLending.Caption = "Lending";
            this.barCheckSearchLending.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchActive.Caption = "Active";
            this.barCheckSearchActive.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchFinished.Caption = "Finished";
            this.barCheckSearchFinished.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchCancelled.Caption = "Cancelled";
            this.barCheckSearchCancelled.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckSearchCheckedOut.Caption = "Checked Out";
            this.barCheckSearchCheckedOut.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSearchProcessType_CheckedChanged);
            this.barCheckDisregardUserLink.Caption = "Disregard User Link";
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonSearch, this.barButtonOpen, this.barButtonRoute, this.barStaticCount,
                this.barCheckSearchBorrowing, this.barCheckSearchDocDel, this.barCheckSearchLending, this.barCheckSearchActive, this.barCheckSearchFinished, this.barCheckSearchCancelled, this.barCheckSearchCheckedOut, this.barCheckDisregardUserLink });
            //
            // ribbonControl: the bar items on one page
            //
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonSearch);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchBorrowing, true);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchDocDel);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchLending);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchActive, true);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchCheckedOut);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchCancelled);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckSearchFinished);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barCheckDisregardUserLink, true);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonOpen, true);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonRoute);
            this.ribbonPageGroupSearch.ItemLinks.Add(this.barStaticCount, true);
            this.ribbonPageSearch.Groups.Add(this.ribbonPageGroupSearch);
            this.ribbonPageSearch.Text = "Request Search";
            this.ribbonControl.Pages.Add(this.ribbonPageSearch);
            this.popupMenuRouteBorrowing.Manager = this.barManager;
            this.popupMenuRouteDocDel.Manager = this.barManager;
            this.popupMenuRouteLending.Manager = this.barManager;
            //
            // criteria
            //
            this.panelCriteria.ColumnCount = 4;
            this.panelCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCriteria.AutoSize = true;
            this.textEditTransactionNumber.Name = "textEditTransactionNumber";
            this.textEditTransactionNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Transaction Number", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditTransactionNumber);
            this.textEditIllNumber.Name = "textEditIllNumber";
            this.textEditIllNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "ILL Number", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditIllNumber);
            this.textEditOclcNumber.Name = "textEditOclcNumber";
            this.textEditOclcNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "OCLC Number", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditOclcNumber);
            this.textEditInvoiceNumber.Name = "textEditInvoiceNumber";
            this.textEditInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Invoice Number", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditInvoiceNumber);
            this.textEditCallNumber.Name = "textEditCallNumber";
            this.textEditCallNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Call Number", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditCallNumber);
            this.textEditSymbol.Name = "textEditSymbol";
            this.textEditSymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Symbol", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditSymbol);
            this.textEditArticleTitle.Name = "textEditArticleTitle";
            this.textEditArticleTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Article Title", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditArticleTitle);
            this.textEditArticleAuthor.Name = "textEditArticleAuthor";
            this.textEditArticleAuthor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Article Author", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditArticleAuthor);
            this.textEditJournalTitle.Name = "textEditJournalTitle";
            this.textEditJournalTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Journal Title", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditJournalTitle);
            this.textEditLoanTitle.Name = "textEditLoanTitle";
            this.textEditLoanTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Loan Title", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditLoanTitle);
            this.textEditLoanAuthor.Name = "textEditLoanAuthor";
            this.textEditLoanAuthor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Loan Author", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditLoanAuthor);
            this.textEditPatronName.Name = "textEditPatronName";
            this.textEditPatronName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Patron Name", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditPatronName);
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Username", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditUsername);
            this.textEditLastName.Name = "textEditLastName";
            this.textEditLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Last Name", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditLastName);
            this.textEditFirstName.Name = "textEditFirstName";
            this.textEditFirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "First Name", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditFirstName);
            this.textEditOrganization.Name = "textEditOrganization";
            this.textEditOrganization.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Organization", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditOrganization);
            this.textEditLibraryName.Name = "textEditLibraryName";
            this.textEditLibraryName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Library Name", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditLibraryName);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Address", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditAddress);
            this.textEditOdysseyAddress.Name = "textEditOdysseyAddress";
            this.textEditOdysseyAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditSearchCriteria_KeyDown);
            this.panelCriteria.Controls.Add(new System.Windows.Forms.Label { Text = "Odyssey Address", AutoSize = true });
            this.panelCriteria.Controls.Add(this.textEditOdysseyAddress);
            //
            // requestCancellation
            //
            this.requestCancellation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestCancellation.RequestCancelled += new RalbeTec.ILLiad.Client.Controls.RequestCancelledEventHandler(this.requestCancellation_RequestCancelled);
            this.popupControlCancellation.Controls.Add(this.requestCancellation);
            this.popupControlCancellation.Manager = this.barManager;
            this.popupControlCancellation.Size = new System.Drawing.Size(400, 250);
            this.popupControlCancellation.Visible = false;
            this.popupControlCancellation.Popup += new System.EventHandler(this.popupControlCancellation_Popup);
            //
            // gridControlRequestList
            //
            this.gridControlRequestList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRequestList.MainView = this.gridViewRequestList;
            this.gridControlRequestList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewRequestList });
            this.gridViewRequestList.GridControl = this.gridControlRequestList;
            this.gridViewRequestList.OptionsSelection.MultiSelect = true;
            this.gridViewRequestList.OptionsBehavior.Editable = false;
            this.gridViewRequestList.OptionsView.ColumnAutoWidth = false;
            this.gridViewRequestList.DoubleClick += new System.EventHandler(this.gridViewRequestList_DoubleClick);
            this.gridViewRequestList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewRequestList_KeyDown);
            this.gridViewRequestList.RowCountChanged += new System.EventHandler(this.gridViewRequestList_RowCountChanged);
            this.gridViewRequestList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRequestList_RowStyle);
            this.gridViewRequestList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRequestList_SelectionChanged);
            //
            // gridViewStatusSelection
            //
            this.gridColumnProcessType.FieldName = "ProcessType";
            this.gridColumnProcessType.Caption = "Process Type";
            this.gridColumnProcessType.Visible = true;
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Caption = " ";
            this.gridColumnSelected.Visible = true;
            this.gridColumnStatus.FieldName = "TransactionStatus";
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnProcessType.OptionsColumn.AllowEdit = false;
            this.gridViewStatusSelection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumnSelected, this.gridColumnStatus, this.gridColumnProcessType });
            this.gridViewStatusSelection.GridControl = this.gridControlStatusSelection;
            this.gridControlStatusSelection.MainView = this.gridViewStatusSelection;
            this.gridControlStatusSelection.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlStatusSelection.Width = 330;
            this.gridViewStatusSelection.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewStatusSelection_CustomColumnDisplayText);
            //
            // backgroundWorkerRefresh
            //
            this.backgroundWorkerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefresh_DoWork);
            this.backgroundWorkerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRefresh_RunWorkerCompleted);
            //
            // FormRequestSearch
            //
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControlRequestList);
            this.Controls.Add(this.gridControlStatusSelection);
            this.Controls.Add(this.panelCriteria);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.popupControlCancellation);
            this.Name = "FormRequestSearch";
            this.Text = "Request Search";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSearch;
        private DevExpress.XtraGrid.GridControl gridControlStatusSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonRoute;
        private DevExpress.XtraBars.BarStaticItem barStaticCount;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchBorrowing;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchDocDel;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchLending;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchActive;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchFinished;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchCancelled;
        private DevExpress.XtraBars.BarCheckItem barCheckSearchCheckedOut;
        private DevExpress.XtraBars.BarCheckItem barCheckDisregardUserLink;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteBorrowing;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteDocDel;
        private DevExpress.XtraBars.PopupMenu popupMenuRouteLending;
        private DevExpress.XtraBars.PopupControlContainer popupControlCancellation;
        private RalbeTec.ILLiad.Client.Controls.RequestCancellation requestCancellation;
        private DevExpress.XtraGrid.GridControl gridControlRequestList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequestList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStatusSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcessType;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRefresh;
        private System.Windows.Forms.TableLayoutPanel panelCriteria;
        private DevExpress.XtraEditors.TextEdit textEditTransactionNumber;
        private DevExpress.XtraEditors.TextEdit textEditIllNumber;
        private DevExpress.XtraEditors.TextEdit textEditOclcNumber;
        private DevExpress.XtraEditors.TextEdit textEditInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEditCallNumber;
        private DevExpress.XtraEditors.TextEdit textEditSymbol;
        private DevExpress.XtraEditors.TextEdit textEditArticleTitle;
        private DevExpress.XtraEditors.TextEdit textEditArticleAuthor;
        private DevExpress.XtraEditors.TextEdit textEditJournalTitle;
        private DevExpress.XtraEditors.TextEdit textEditLoanTitle;
        private DevExpress.XtraEditors.TextEdit textEditLoanAuthor;
        private DevExpress.XtraEditors.TextEdit textEditPatronName;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraEditors.TextEdit textEditLastName;
        private DevExpress.XtraEditors.TextEdit textEditFirstName;
        private DevExpress.XtraEditors.TextEdit textEditOrganization;
        private DevExpress.XtraEditors.TextEdit textEditLibraryName;
        private DevExpress.XtraEditors.TextEdit textEditAddress;
        private DevExpress.XtraEditors.TextEdit textEditOdysseyAddress;
    }
}
