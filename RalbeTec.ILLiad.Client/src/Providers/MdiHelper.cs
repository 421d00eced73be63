/*
 * Turns the pages of a design-time XtraTabControl into MDI child forms under a tabbed MDI manager
 * and keeps the ribbon in step with the selected MDI page. A ribbon page category can be attached
 * to each tab page through the RibbonContextCategory extender property. Initialize then converts
 * the pages, storing each new form's caption and category, and hooks the manager's page-change
 * event and, when enabled, the ribbon merge event. On each page change, visible stored categories
 * are hidden, the selected form's category is shown on its first page, and MdiTabSelected is
 * raised. All properties must be set before Initialize runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;

namespace RalbeTec.ILLiad.Client.Providers
{
    /// <summary>
    /// Adds support for enhanced MDI handling of DevExpress controls.
    /// </summary>
    [ProvideProperty("RibbonContextCategory", typeof(XtraTabPage))]
    public class MdiHelper : Component, IExtenderProvider
    {
        #region field definition
        // tabcontrol and parent form to be converted to tab-driven MDI
        protected XtraTabControl tabControl;
        protected Form parentForm;
        protected XtraTabbedMdiManager mdiManager;

        // control to watch for merges
        protected RibbonControl ribbonControl;
        protected RibbonStatusBar statusBar;
        protected bool handleMergeEvent;
        protected bool manageRibbonTabCategories;
        /// <summary>
        /// Category assigned to each tab page through the extender property; conversion reads it,
        /// then clears it and sets it to null, after which the extender accessors have no
        /// dictionary to use.
        /// </summary>
        protected Dictionary<XtraTabPage, RibbonPageCategory> tabCategories;
        /// <summary>
        /// Maps each form built from a tab page to its stored info; it is created in Initialize in
        /// the same step that hooks the page-change handler, so that handler always finds it.
        /// </summary>
        protected Dictionary<XtraForm, ConvertedTabInfo> convertedTabInfo;
        /// <summary>
        /// Set only at the end of Initialize, so page changes raised while conversion shows each
        /// new form are ignored by the handler.
        /// </summary>
        private bool initialized;
        private IContainer components;
        #endregion

        #region event delegate implementation
        private event EventHandler<MdiTabSelectedEventArgs> mdiTabSelected;
        public event EventHandler<MdiTabSelectedEventArgs> MdiTabSelected { add { mdiTabSelected += value; } remove { mdiTabSelected -= value; } }
        #endregion

        #region property implementation
        [Category("Ribbon Management")]
        public bool HandleMergeEvent { get { return handleMergeEvent; } set { handleMergeEvent = value; }  }

        [Category("XtraTab Conversion")]
        public bool ManageRibbonTabCategories { get { return manageRibbonTabCategories; } set { manageRibbonTabCategories = value; } }

        [Category("XtraTab Conversion")]
        public XtraTabbedMdiManager MdiManager { get { return mdiManager; } set { if (mdiManager == value) return; mdiManager = value; } }

        [Category("XtraTab Conversion")]
        public Form ParentForm { get { return parentForm; } set { if (parentForm == value) return; parentForm = value; } }

        [Category("Ribbon Management")]
        public RibbonControl RibbonControl { get { return ribbonControl; } set { if (ribbonControl == value) return; ribbonControl = value; } }

        [Category("Ribbon Management")]
        public RibbonStatusBar StatusBar { get { return statusBar; } set { if (statusBar == value) return; statusBar = value; } }
        
        [Category("XtraTab Conversion")]
        public XtraTabControl TabControl { get { return tabControl; } set { if (tabControl == value) return; tabControl = value; } }
        #endregion

        #region constructor definition
        /// <summary>
        /// Default constructor
        /// </summary>
        public MdiHelper()
        {
            InitializeComponent();
            // The component has no site yet, so DesignMode is false here and the dictionary is
            // created.
            if (!this.DesignMode)
            {
                tabCategories = new Dictionary<XtraTabPage, RibbonPageCategory>();
            }
        }

        /// <summary>
        /// Alternate constructor accepting other various containers.
        /// </summary>
        /// <param name="container"></param>
        public MdiHelper(IContainer container)
        {
            // Adding to the container gives this component a site, and the container disposes it
            // along with its other components.
            container.Add(this);
            InitializeComponent();
            if (!this.DesignMode)
            {
                tabCategories = new Dictionary<XtraTabPage, RibbonPageCategory>();
            }
        }
        #endregion

        #region conversion methods
        /// <summary>
        /// Each tab page's controls move onto a new MDI child form with no control box; the page's
        /// caption and category are recorded, the pages and tab control are disposed, and the page
        /// that was active is reselected.
        /// </summary>
        private void ConvertTabControl()
        {
            XtraTabPage tabPage;
            // Read before the pages are emptied; it later indexes the manager's pages, so tab
            // index 2 selects the third form shown, assuming the manager's pages follow tab order.
            int selectedIndex = this.tabControl.SelectedTabPageIndex;
            this.tabControl.Hide();

            for (int i = 0; i < tabControl.TabPages.Count; i++)
            {
                tabPage = tabControl.TabPages[i];
                Control control;
                var form = new XtraForm
                {
                        Text = tabPage.Text,
                        MdiParent = parentForm,
                        ControlBox = false
                };
                // migrate tab page child control to form
                for (int j = tabPage.Controls.Count - 1; j >= 0; j--)
                {
                    // Walking from the last control down means RemoveAt(j) never shifts an index
                    // still to be visited; with three controls, j runs 2, 1, 0.
                    control = tabPage.Controls[j];
                    tabPage.Controls.RemoveAt(j);
                    form.Controls.Add(control);
                    control.Parent = form;
                    control.Dock = DockStyle.Fill;
                }
                ConvertedTabInfo info = new ConvertedTabInfo(tabPage.Text);
                // A category carries over only when management is on and one was assigned; it
                // starts hidden and is shown when its form is selected.
                if (manageRibbonTabCategories)
                {
                    if (tabCategories.ContainsKey(tabPage) && tabCategories[tabPage] != null)
                    {
                        info.RibbonCategory = tabCategories[tabPage];
                        tabCategories[tabPage].Visible = false;
                    }
                }

                // store converted tab info for reference
                convertedTabInfo.Add(form, info);
                // Showing the form adds its page to the MDI manager before the form is registered
                // with FormLocationHandler under its caption.
                form.Show();
                RalbeTec.ILLiad.Client.Components.FormLocationHandler.RegisterTabForm(form, mdiManager, ribbonControl, form.Text);
            }

            // release last references
            tabCategories.Clear();
            tabCategories = null;

            // Disposing from the end keeps the remaining indexes valid while pages go away.
            for (int i = tabControl.TabPages.Count - 1; i >= 0; i--)
            {
                tabControl.TabPages[i].Dispose();
            }
            tabControl.TabPages.Clear();

            tabControl.Dispose();

            //make the opened tab the active tab
            this.mdiManager.SelectedPage = this.mdiManager.Pages[selectedIndex];
        }
        #endregion


        #region event methods
        /// <summary>
        /// Conversion needs the tab control, parent form and MDI manager; merge handling needs the
        /// ribbon and HandleMergeEvent set to true.
        /// </summary>
        public void Initialize()
        {
            if (tabControl != null && parentForm != null && mdiManager != null)
            {
                mdiManager.SelectedPageChanged += mdiManager_SelectedPageChanged;
                convertedTabInfo = new Dictionary<XtraForm, ConvertedTabInfo>();
                ConvertTabControl();
            }
            if (ribbonControl != null && handleMergeEvent)
            {
                // With Always, child ribbons are merged into this one, and ribbon_Merge then
                // selects the page matching the child's.
                ribbonControl.MdiMergeStyle = RibbonMdiMergeStyle.Always;
                ribbonControl.Merge += ribbon_Merge;
            }

            initialized = true;
        }

        void mdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            if (!initialized) { return; } // don't handle before init

            // Hides every visible stored category first, moving the ribbon to its first page if
            // its current page belongs to one, so a previous form's category never stays on
            // screen.
            if (manageRibbonTabCategories)
            {
                foreach (ConvertedTabInfo info in convertedTabInfo.Values)
                {
                    if (info.RibbonCategory != null)
                    {
                        if (info.RibbonCategory.Visible)
                        {
                            // if the selected page of the ribbon is in the category, change it to the default selected page
                            if (info.RibbonCategory.Pages.Contains(ribbonControl.SelectedPage))
                            {
                                ribbonControl.SelectedPage = ribbonControl.Pages[0];
                            }
                            info.RibbonCategory.Visible = false;
                        }
                    }
                }
            }

            // No page is selected, for example once the last MDI child closes; no event is raised
            // then.
            if (mdiManager.SelectedPage == null) { return; }
            var selectedPage = mdiManager.SelectedPage.MdiChild as XtraForm;

            bool isTabPage = false;
            // Only forms created by the conversion count as tab pages; for any other MDI child
            // isTabPage stays false but the event is still raised.
            if (selectedPage != null && convertedTabInfo.ContainsKey(selectedPage))
            {
                XtraForm form = selectedPage;

                if (convertedTabInfo.ContainsKey(form))
                {
                    isTabPage = true;
                    ConvertedTabInfo info = convertedTabInfo[form];
                    if (manageRibbonTabCategories)
                    {
                        if (info.RibbonCategory != null)
                        {
                            info.RibbonCategory.Visible = true;
                            // An empty category is made visible but leaves the ribbon's selected
                            // page unchanged.
                            if (info.RibbonCategory.Pages.Count > 0)
                            {
                                ribbonControl.SelectedPage = info.RibbonCategory.Pages[0];
                            }
                        }
                    }
                }
            }
            OnMdiTabSelected(mdiManager.SelectedPage.Text, isTabPage);
        }

        /// <summary>
        /// Selects the parent page matching the child ribbon's selected page, looking first among
        /// merged categories by category and page text, otherwise in the parent's own category,
        /// where merged pages win over native pages.
        /// </summary>
        private void ribbon_Merge(object sender, RibbonMergeEventArgs e)
        {
            if (ribbonControl.MergedCategories.Count > 0)
            {
                var mergedCategory = ribbonControl.MergedCategories[e.MergedChild.SelectedPage.Category.Text];
                if (mergedCategory != null)
                {
                    ribbonControl.SelectedPage = mergedCategory.Pages[e.MergedChild.SelectedPage.Text];
                }
            }
            else
            {
                RibbonPageCategory category = ribbonControl.PageCategories[e.MergedChild.SelectedPage.Category.Text];

                if (category != null)
                {
                    if (category.MergedPages[e.MergedChild.SelectedPage.Text] != null)
                    {
                        ribbonControl.SelectedPage = category.MergedPages[e.MergedChild.SelectedPage.Text];
                    }
                    else if (category.Pages[e.MergedChild.SelectedPage.Text] != null)
                    {
                        ribbonControl.SelectedPage = category.Pages[e.MergedChild.SelectedPage.Text];
                    }
                }
            }

            // copy correct status bar into parent form
            if (statusBar != null)
            {
                // The child ribbon's status bar is read by reflection from RibbonControl's
                // non-public instance field named statusBar.
                System.Reflection.FieldInfo fieldInfo = typeof(RibbonControl).GetField("statusBar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var childStatusBar = fieldInfo.GetValue(e.MergedChild) as RibbonStatusBar;
                if (childStatusBar != null)
                {
                    if (childStatusBar.ItemLinks.Count > 0)
                    {
                        // Starting a group at the child's first item draws a separator between
                        // parent and child status items after the merge.
                        childStatusBar.ItemLinks[0].BeginGroup = true;
                    }
                    statusBar.MergeStatusBar(childStatusBar);
                }
            }

            // Registers the form hosting the child ribbon with FormLocationHandler under its
            // caption, as conversion does for each tab form.
            var form = e.MergedChild.FindForm();
            RalbeTec.ILLiad.Client.Components.FormLocationHandler.RegisterTabForm(form, mdiManager, ribbonControl, form.Text);
        }
        #endregion

        #region IExtenderProvider Members

        /// <summary>
        /// Extender getter; a page queried for the first time is added with a null category, so
        /// every page asked about gets an entry.
        /// </summary>
        public RibbonPageCategory GetRibbonContextCategory(XtraTabPage tabPage)
        {
            if (tabCategories.ContainsKey(tabPage))
            {
                return tabCategories[tabPage];
            }
            tabCategories.Add(tabPage, null);
            return null;
        }

        /// <summary>
        /// Adds or replaces the page's category; a null value means conversion gives that page no
        /// category.
        /// </summary>
        public void SetRibbonContextCategory(XtraTabPage tabPage, RibbonPageCategory pageCategory)
        {
            if (tabCategories.ContainsKey(tabPage))
            {
                tabCategories[tabPage] = pageCategory;
            }
            else
            {
                tabCategories.Add(tabPage, pageCategory);
            }
        }

        public bool CanExtend(object control)
        {
            // The RibbonContextCategory property is offered only on XtraTabPage instances.
            return control is XtraTabPage;
        }

        #endregion

        #region event accessors
        private void OnMdiTabSelected(string tabName, bool isTabPage)
        {
            if (mdiTabSelected != null)
            {
                mdiTabSelected(this, new MdiTabSelectedEventArgs(tabName, mdiManager, isTabPage));
            }
        }
        #endregion

        #region IDisposable override
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
