using RalbeTec.Configuration;
using RalbeTec.Copyright.CCC;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client.Borrowing
{
    public class FormCopyrightUpdate : XtraForm
    {
        #region Fields
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private enum SearchType { Title, Issn, Publisher };

        /// <summary>
        /// Backing field for Transaction; also read by the Shown handler to decide whether to fill
        /// the search boxes.
        /// </summary>
        private Transaction transaction;
        /// <summary>
        /// Null until the Load handler runs; PopulateSearchTerms reads the auto-search flag from
        /// it.
        /// </summary>
        private RalbeTec.Configuration.Customization key;
        /// <summary>
        /// Starts false and is recomputed only when a non-null transaction is assigned, so
        /// assigning null keeps the previous value.
        /// </summary>
        private bool writePermission;
        #endregion

        #region Properties
        public Transaction Transaction
        {
            get { return transaction; }
            set
            {
                // Reassigning the same reference returns here, so the control is not reset and
                // permissions are not checked again.
                if (transaction == value) return;

                transaction = value;

                // The control gets the new value even when it is null.
                copyrightSearch.Transaction = transaction;

                if (transaction != null) // Check Permissions
                {
                    var user = new StaffUser(Configuration.Settings.StaffUsername);
                    // A process type other than the three below leaves p at 0, and that value is
                    // still passed to CheckPermission.
                    ClientPermission p = 0;

                    switch (transaction.ProcessType)
                    {
                        case ProcessType.Borrowing:
                            p = ClientPermission.Borrowing;
                            break;
                        case ProcessType.Lending:
                            p = ClientPermission.Lending;
                            break;
                        case ProcessType.ReceivedDocDel:
                            p = ClientPermission.ProcessCopyright;
                            break;
                        default:
                            break;
                    }

                    // Used with the control's SaveEnabled flag, so Save is clickable only when
                    // both are true.
                    writePermission = user.CheckPermission(p);
                }
            }
        }

        /// <summary>
        /// Passed unchanged as the first argument to SaveCopyrightInformation when Save is clicked.
        /// </summary>
        public bool VerifyAtAwaitingCopyrightClearanceStatus { get; set; }

        /// <summary>
        /// Passed unchanged as the second argument to SaveCopyrightInformation.
        /// </summary>
        public bool UpdateTransactionStatusAfterSave { get; set; }
        #endregion

        #region Constructor
        public FormCopyrightUpdate()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the ribbon is created there.
            FormUtility.DisableRibbonAnimations(ribbon);
        }

        public FormCopyrightUpdate(Transaction transaction)
            : this()
        {
            // Goes through the property setter so the permission check runs.
            Transaction = transaction;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets one search button and then recomputes the combined Search button from all three.
        /// For example, only a title present gives Title on, ISSN and Publisher off, and Search on.
        /// </summary>
        private void ToggleSearchButtonEnabled(SearchType type, bool enabled)
        {
            log.DebugFormat("Toggle Search button: {0} {1}", type, enabled);

            switch (type)
            {
                case SearchType.Title:
                    barButtonItemCopyrightSearchTitle.Enabled = enabled;
                    break;
                case SearchType.Issn:
                    barButtonItemCopyrightSearchIssn.Enabled = enabled;
                    break;
                case SearchType.Publisher:
                    barButtonItemCopyrightSearchPublisher.Enabled = enabled;
                    break;
            }

            // The combined button is enabled when at least one single-field search is enabled.
            barButtonItemCopyrightSearchAll.Enabled =
                barButtonItemCopyrightSearchTitle.Enabled ||
                barButtonItemCopyrightSearchPublisher.Enabled ||
                barButtonItemCopyrightSearchIssn.Enabled;

            log.DebugFormat("Combined Search Enabled: {0}", barButtonItemCopyrightSearchAll.Enabled);
        }

        /// <summary>
        /// Copies the transaction's ISSN, title and publisher into the boxes and enables each
        /// search button only if its text is not null or whitespace.
        /// </summary>
        private void PopulateSearchTerms()
        {
            if (transaction != null)
            {
                try
                {
                    barTextBoxSearchIssn.EditValue = transaction.Isxn;
                    ToggleSearchButtonEnabled(SearchType.Issn, !String.IsNullOrWhiteSpace(transaction.Isxn));

                    barTextBoxSearchTitle.EditValue = transaction.PhotoJournalTitle;
                    ToggleSearchButtonEnabled(SearchType.Title, !String.IsNullOrWhiteSpace(transaction.PhotoJournalTitle));

                    barTextBoxSearchPublisher.EditValue = transaction.LoanPublisher;
                    ToggleSearchButtonEnabled(SearchType.Publisher, !String.IsNullOrWhiteSpace(transaction.LoanPublisher));

                    // Auto-search defaults to on when the setting is absent. ISSN is preferred
                    // over title, and publisher is never searched automatically.
                    if (key.ReadBoolean("CCCAutoSearch", true))
                    {
                        if (barButtonItemCopyrightSearchIssn.Enabled)
                        {
                            log.Info("Auto Search: ISSN");
                            barButtonItemCopyrightSearchIssn.PerformClick();
                        }
                        else if (barButtonItemCopyrightSearchTitle.Enabled)
                        {
                            log.Info("Auto Search: Title");
                            barButtonItemCopyrightSearchTitle.PerformClick();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while filling the boxes or running the auto-search is logged
                    // and swallowed, so the form stays open with whatever boxes were already set.
                    log.Error(ex);
                }
            }
        }
        #endregion

        #region Events

        private void ribbonPageGroupCopyrightClearanceCenter_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            var p = new Process();
            // Reads the page to open from the site's customization and falls back to the default
            // given here. Shell execute lets the system choose the handler.
            p.StartInfo.FileName = Customization.Create(Configuration.Settings.Site).ReadString("CCCHomePage", "http://www.copyright.com/");
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        private void copyrightSearch1_SaveEnabled(object sender, SaveCopyrightInfoEventArgs e)
        {
            // The control's flag alone cannot enable Save without write permission.
            barButtonSaveCopyrightInformation.Enabled = e.SaveEnabled && writePermission;
        }

        private void repositoryTextBoxSearchTitle_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Trimming makes whitespace-only text count as empty, matching the IsNullOrWhiteSpace
            // test in PopulateSearchTerms.
            ToggleSearchButtonEnabled(SearchType.Title, !String.IsNullOrEmpty(e.NewValue.ToString().Trim()));
        }

        private void barButtonSaveCopyrightInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            copyrightSearch.SaveCopyrightInformation(VerifyAtAwaitingCopyrightClearanceStatus, UpdateTransactionStatusAfterSave);
        }

        private void repositoryTextBoxSearchIssn_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ToggleSearchButtonEnabled(SearchType.Issn, !String.IsNullOrEmpty(e.NewValue.ToString().Trim()));
        }

        private void repositoryTextBoxSearchPublisher_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ToggleSearchButtonEnabled(SearchType.Publisher, !String.IsNullOrEmpty(e.NewValue.ToString().Trim()));
        }

        /// <summary>
        /// Handles the combined Search button. Convert.ToString turns a null EditValue into an
        /// empty string, and all three fields go into one request.
        /// </summary>
        private void Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            var request = new CatalogSearchRequest();
            request.Title = Convert.ToString(barTextBoxSearchTitle.EditValue);
            request.Publisher = Convert.ToString(barTextBoxSearchPublisher.EditValue);
            request.StandardNumber = Convert.ToString(barTextBoxSearchIssn.EditValue);
            copyrightSearch.SearchCCC(request);
        }

        /// <summary>
        /// Sends only the title. Unlike the combined search, this calls ToString directly on
        /// EditValue.
        /// </summary>
        private void barButtonItemCopyrightSearchTitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            var request = new CatalogSearchRequest();
            request.Title = barTextBoxSearchTitle.EditValue.ToString();
            copyrightSearch.SearchCCC(request);
        }

        private void barButtonItemCopyrightSearchIssn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var request = new CatalogSearchRequest();
            request.StandardNumber = barTextBoxSearchIssn.EditValue.ToString();
            copyrightSearch.SearchCCC(request);
        }

        private void barButtonItemCopyrightSearchPublisher_ItemClick(object sender, ItemClickEventArgs e)
        {
            var request = new CatalogSearchRequest();
            request.Publisher = barTextBoxSearchPublisher.EditValue.ToString();
            copyrightSearch.SearchCCC(request);
        }

        private void copyrightSearch_SavedCopyrightInfo(object sender, SavedTransactionEventArgs e)
        {
            if (e.HandledCopyrightProcessing)
                this.Close();
        }

        private void FormCopyrightUpdate_Load(object sender, EventArgs e)
        {
            // On a shared server, settings are read per site; otherwise the default customization
            // is used.
            key = Configuration.Settings.IsSharedServer ? Customization.Create(Configuration.Settings.Site) : Customization.Create();
        }

        /// <summary>
        /// Empties all three boxes and disables their buttons. After the third call the combined
        /// Search button is also disabled.
        /// </summary>
        private void barButtonClearSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            barTextBoxSearchTitle.EditValue = "";
            ToggleSearchButtonEnabled(SearchType.Title, false);
            barTextBoxSearchIssn.EditValue = "";
            ToggleSearchButtonEnabled(SearchType.Issn, false);
            barTextBoxSearchPublisher.EditValue = "";
            ToggleSearchButtonEnabled(SearchType.Publisher, false);
        }

        private void FormCopyrightUpdate_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so key is already set when PopulateSearchTerms reads it.
            if (transaction != null)
            {
                PopulateSearchTerms();
            }
        }

        private void repositoryTextBoxSearchIssn_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only if the matching button is enabled, which keeps empty fields from
            // being searched.
            if (e.KeyCode == Keys.Return)
            {
                if (barButtonItemCopyrightSearchIssn.Enabled)
                    barButtonItemCopyrightSearchIssn.PerformClick();
            }
        }

        private void repositoryTextBoxSearchTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the ISSN box: the search runs only when the title button is enabled.
            if (e.KeyCode == Keys.Return)
            {
                if (barButtonItemCopyrightSearchTitle.Enabled)
                    barButtonItemCopyrightSearchTitle.PerformClick();
            }
        }

        private void repositoryTextBoxSearchPublisher_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule again, for the publisher box and its button.
            if (e.KeyCode == Keys.Return)
            {
                if (barButtonItemCopyrightSearchPublisher.Enabled)
                    barButtonItemCopyrightSearchPublisher.PerformClick();
            }
        }


        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Frees the designer container and the components registered with it, then lets the base
        /// form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the ribbon layout and wires every event handler used above. Save, the three
        /// single-field searches and the combined Search all start disabled, so only
        /// ToggleSearchButtonEnabled and SaveEnabled can turn them on. Clear is reached only from
        /// the combined button's drop-down menu.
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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonSaveCopyrightInformation = new DevExpress.XtraBars.BarButtonItem();
            this.barTextBoxSearchTitle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextBoxSearchTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barTextBoxSearchIssn = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextBoxSearchIssn = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barTextBoxSearchPublisher = new DevExpress.XtraBars.BarEditItem();
            this.repositoryTextBoxSearchPublisher = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticItemTitle = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemIssn = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPublisher = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemCopyrightSearchTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyrightSearchIssn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyrightSearchPublisher = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyrightSearchAll = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCopyrightSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonClearSearch = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryCopyright = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageCopyright = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCopyrightClearanceCenter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.copyrightSearch = new RalbeTec.ILLiad.Client.Controls.CopyrightSearch();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchIssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchPublisher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopyrightSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonSaveCopyrightInformation,
            this.barTextBoxSearchTitle,
            this.barTextBoxSearchIssn,
            this.barTextBoxSearchPublisher,
            this.barStaticItemTitle,
            this.barStaticItemIssn,
            this.barStaticItemPublisher,
            this.barButtonItemCopyrightSearchTitle,
            this.barButtonItemCopyrightSearchIssn,
            this.barButtonItemCopyrightSearchPublisher,
            this.barButtonItemCopyrightSearchAll,
            this.barButtonClearSearch});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryCopyright});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTextBoxSearchTitle,
            this.repositoryTextBoxSearchIssn,
            this.repositoryTextBoxSearchPublisher});
            this.ribbon.Size = new System.Drawing.Size(884, 142);
            // 
            // barButtonSaveCopyrightInformation
            // 
            this.barButtonSaveCopyrightInformation.Caption = "Save Copyright Information";
            this.barButtonSaveCopyrightInformation.Enabled = false;
            this.barButtonSaveCopyrightInformation.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonSaveCopyrightInformation.Id = 1;
            this.barButtonSaveCopyrightInformation.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonSaveCopyrightInformation.Name = "barButtonSaveCopyrightInformation";
            toolTipTitleItem1.Text = "Save";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonSaveCopyrightInformation.SuperTip = superToolTip1;
            this.barButtonSaveCopyrightInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveCopyrightInformation_ItemClick);
            // 
            // barTextBoxSearchTitle
            // 
            this.barTextBoxSearchTitle.Edit = this.repositoryTextBoxSearchTitle;
            this.barTextBoxSearchTitle.Id = 2;
            this.barTextBoxSearchTitle.Name = "barTextBoxSearchTitle";
            toolTipTitleItem2.Text = "Title";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barTextBoxSearchTitle.SuperTip = superToolTip2;
            this.barTextBoxSearchTitle.Width = 200;
            // 
            // repositoryTextBoxSearchTitle
            // 
            this.repositoryTextBoxSearchTitle.AutoHeight = false;
            this.repositoryTextBoxSearchTitle.Name = "repositoryTextBoxSearchTitle";
            this.repositoryTextBoxSearchTitle.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryTextBoxSearchTitle_EditValueChanging);
            this.repositoryTextBoxSearchTitle.KeyDown += new KeyEventHandler(this.repositoryTextBoxSearchTitle_KeyDown);
            // 
            // barTextBoxSearchIssn
            // 
            this.barTextBoxSearchIssn.Edit = this.repositoryTextBoxSearchIssn;
            this.barTextBoxSearchIssn.Id = 4;
            this.barTextBoxSearchIssn.Name = "barTextBoxSearchIssn";
            toolTipTitleItem3.Text = "ISSN";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barTextBoxSearchIssn.SuperTip = superToolTip3;
            this.barTextBoxSearchIssn.Width = 200;
            // 
            // repositoryTextBoxSearchIssn
            // 
            this.repositoryTextBoxSearchIssn.AutoHeight = false;
            this.repositoryTextBoxSearchIssn.Name = "repositoryTextBoxSearchIssn";
            this.repositoryTextBoxSearchIssn.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryTextBoxSearchIssn_EditValueChanging);
            this.repositoryTextBoxSearchIssn.KeyDown += new KeyEventHandler(this.repositoryTextBoxSearchIssn_KeyDown);
            // 
            // barTextBoxSearchPublisher
            // 
            this.barTextBoxSearchPublisher.Edit = this.repositoryTextBoxSearchPublisher;
            this.barTextBoxSearchPublisher.Id = 5;
            this.barTextBoxSearchPublisher.Name = "barTextBoxSearchPublisher";
            toolTipTitleItem4.Text = "Publisher";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barTextBoxSearchPublisher.SuperTip = superToolTip4;
            this.barTextBoxSearchPublisher.Width = 200;
            // 
            // repositoryTextBoxSearchPublisher
            // 
            this.repositoryTextBoxSearchPublisher.AutoHeight = false;
            this.repositoryTextBoxSearchPublisher.Name = "repositoryTextBoxSearchPublisher";
            this.repositoryTextBoxSearchPublisher.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryTextBoxSearchPublisher_EditValueChanging);
            this.repositoryTextBoxSearchPublisher.KeyDown += new KeyEventHandler(this.repositoryTextBoxSearchPublisher_KeyDown);
            // 
            // barStaticItemTitle
            // 
            this.barStaticItemTitle.Caption = "Title";
            this.barStaticItemTitle.Id = 6;
            this.barStaticItemTitle.Name = "barStaticItemTitle";
            this.barStaticItemTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemIssn
            // 
            this.barStaticItemIssn.Caption = "ISSN";
            this.barStaticItemIssn.Id = 7;
            this.barStaticItemIssn.Name = "barStaticItemIssn";
            this.barStaticItemIssn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemPublisher
            // 
            this.barStaticItemPublisher.Caption = "Publisher";
            this.barStaticItemPublisher.Id = 8;
            this.barStaticItemPublisher.Name = "barStaticItemPublisher";
            this.barStaticItemPublisher.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemCopyrightSearchTitle
            // 
            this.barButtonItemCopyrightSearchTitle.Caption = "Search Title";
            this.barButtonItemCopyrightSearchTitle.Enabled = false;
            this.barButtonItemCopyrightSearchTitle.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonItemCopyrightSearchTitle.Id = 9;
            this.barButtonItemCopyrightSearchTitle.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonItemCopyrightSearchTitle.Name = "barButtonItemCopyrightSearchTitle";
            this.barButtonItemCopyrightSearchTitle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem5.Text = "Search Title";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonItemCopyrightSearchTitle.SuperTip = superToolTip5;
            this.barButtonItemCopyrightSearchTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyrightSearchTitle_ItemClick);
            // 
            // barButtonItemCopyrightSearchIssn
            // 
            this.barButtonItemCopyrightSearchIssn.Caption = "Search ISSN";
            this.barButtonItemCopyrightSearchIssn.Enabled = false;
            this.barButtonItemCopyrightSearchIssn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonItemCopyrightSearchIssn.Id = 10;
            this.barButtonItemCopyrightSearchIssn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonItemCopyrightSearchIssn.Name = "barButtonItemCopyrightSearchIssn";
            this.barButtonItemCopyrightSearchIssn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem6.Text = "Search ISSN";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonItemCopyrightSearchIssn.SuperTip = superToolTip6;
            this.barButtonItemCopyrightSearchIssn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyrightSearchIssn_ItemClick);
            // 
            // barButtonItemCopyrightSearchPublisher
            // 
            this.barButtonItemCopyrightSearchPublisher.Caption = "Search Publisher";
            this.barButtonItemCopyrightSearchPublisher.Enabled = false;
            this.barButtonItemCopyrightSearchPublisher.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonItemCopyrightSearchPublisher.Id = 11;
            this.barButtonItemCopyrightSearchPublisher.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonItemCopyrightSearchPublisher.Name = "barButtonItemCopyrightSearchPublisher";
            this.barButtonItemCopyrightSearchPublisher.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem7.Text = "Search Publisher";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonItemCopyrightSearchPublisher.SuperTip = superToolTip7;
            this.barButtonItemCopyrightSearchPublisher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyrightSearchPublisher_ItemClick);
            // 
            // barButtonItemCopyrightSearchAll
            // 
            this.barButtonItemCopyrightSearchAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemCopyrightSearchAll.Caption = "Search";
            this.barButtonItemCopyrightSearchAll.DropDownControl = this.popupMenuCopyrightSearch;
            this.barButtonItemCopyrightSearchAll.Enabled = false;
            this.barButtonItemCopyrightSearchAll.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search16;
            this.barButtonItemCopyrightSearchAll.GroupIndex = 1;
            this.barButtonItemCopyrightSearchAll.Id = 12;
            this.barButtonItemCopyrightSearchAll.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Search32;
            this.barButtonItemCopyrightSearchAll.Name = "barButtonItemCopyrightSearchAll";
            toolTipTitleItem8.Text = "Search";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItemCopyrightSearchAll.SuperTip = superToolTip8;
            this.barButtonItemCopyrightSearchAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Search_ItemClick);
            // 
            // popupMenuCopyrightSearch
            // 
            this.popupMenuCopyrightSearch.ItemLinks.Add(this.barButtonClearSearch, "CL");
            this.popupMenuCopyrightSearch.Name = "popupMenuCopyrightSearch";
            this.popupMenuCopyrightSearch.Ribbon = this.ribbon;
            // 
            // barButtonClearSearch
            // 
            this.barButtonClearSearch.Caption = "&Clear";
            this.barButtonClearSearch.Id = 13;
            this.barButtonClearSearch.Name = "barButtonClearSearch";
            toolTipTitleItem9.Text = "Clear";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonClearSearch.SuperTip = superToolTip9;
            this.barButtonClearSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearSearch_ItemClick);
            // 
            // ribbonPageCategoryCopyright
            // 
            this.ribbonPageCategoryCopyright.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryCopyright.Name = "ribbonPageCategoryCopyright";
            this.ribbonPageCategoryCopyright.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageCopyright});
            this.ribbonPageCategoryCopyright.Text = "Copyright";
            // 
            // ribbonPageCopyright
            // 
            this.ribbonPageCopyright.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupProcess,
            this.ribbonPageGroupCopyrightClearanceCenter});
            this.ribbonPageCopyright.KeyTip = "C";
            this.ribbonPageCopyright.Name = "ribbonPageCopyright";
            this.ribbonPageCopyright.Text = "Copyright";
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonSaveCopyrightInformation, "SA");
            this.ribbonPageGroupProcess.KeyTip = "PR";
            this.ribbonPageGroupProcess.Name = "ribbonPageGroupProcess";
            this.ribbonPageGroupProcess.ShowCaptionButton = false;
            this.ribbonPageGroupProcess.Text = "Process";
            // 
            // ribbonPageGroupCopyrightClearanceCenter
            // 
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barStaticItemTitle, "TL");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barStaticItemIssn, "IL");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barStaticItemPublisher, "PL");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barTextBoxSearchTitle, "TI");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barTextBoxSearchIssn, "IS");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barTextBoxSearchPublisher, "PU");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barButtonItemCopyrightSearchTitle, "ST");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barButtonItemCopyrightSearchIssn, "SI");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barButtonItemCopyrightSearchPublisher, "SP");
            this.ribbonPageGroupCopyrightClearanceCenter.ItemLinks.Add(this.barButtonItemCopyrightSearchAll, true, "SR", "SS");
            this.ribbonPageGroupCopyrightClearanceCenter.KeyTip = "CCC";
            this.ribbonPageGroupCopyrightClearanceCenter.Name = "ribbonPageGroupCopyrightClearanceCenter";
            this.ribbonPageGroupCopyrightClearanceCenter.Text = "Copyright Clearance Center";
            this.ribbonPageGroupCopyrightClearanceCenter.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroupCopyrightClearanceCenter_CaptionButtonClick);
            // 
            // copyrightSearch
            // 
            this.copyrightSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyrightSearch.Location = new System.Drawing.Point(0, 142);
            this.copyrightSearch.Name = "copyrightSearch";
            this.copyrightSearch.Size = new System.Drawing.Size(884, 366);
            this.copyrightSearch.TabIndex = 1;
            this.copyrightSearch.Transaction = null;
            this.copyrightSearch.SaveEnabled += new RalbeTec.ILLiad.Client.Controls.SaveEnabledEventHandler(this.copyrightSearch1_SaveEnabled);
            this.copyrightSearch.SavedCopyrightInfo += new RalbeTec.ILLiad.Client.Controls.SavedCopyrightInfoEventHandler(this.copyrightSearch_SavedCopyrightInfo);
            // 
            // FormCopyrightUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 508);
            this.Controls.Add(this.copyrightSearch);
            this.Controls.Add(this.ribbon);
            this.Name = "FormCopyrightUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copyright";
            this.Load += new System.EventHandler(this.FormCopyrightUpdate_Load);
            this.Shown += new System.EventHandler(this.FormCopyrightUpdate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchIssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTextBoxSearchPublisher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopyrightSearch)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the popup menu and the grid provider so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCopyright;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCopyrightClearanceCenter;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryCopyright;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveCopyrightInformation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProcess;
        private DevExpress.XtraBars.BarEditItem barTextBoxSearchTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxSearchTitle;
        private DevExpress.XtraBars.BarEditItem barTextBoxSearchIssn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxSearchIssn;
        private DevExpress.XtraBars.BarEditItem barTextBoxSearchPublisher;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextBoxSearchPublisher;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTitle;
        private DevExpress.XtraBars.BarStaticItem barStaticItemIssn;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPublisher;
        /// <summary>
        /// Fills the area below the ribbon. It performs the searches and saves, and raises
        /// SaveEnabled and SavedCopyrightInfo.
        /// </summary>
        private RalbeTec.ILLiad.Client.Controls.CopyrightSearch copyrightSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyrightSearchTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyrightSearchIssn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyrightSearchPublisher;
        /// <summary>
        /// The drop-down Search button; its enabled state is always derived from the three
        /// single-field buttons.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyrightSearchAll;
        private DevExpress.XtraBars.PopupMenu popupMenuCopyrightSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonClearSearch;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        #endregion

    }
}
