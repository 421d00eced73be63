// Stand-in for DevExpress (DevExpress.XtraTab and DevExpress.XtraTabbedMdi): tab pages on a WinForms TabControl,
// and the tabbed MDI manager showing a tab strip of the MDI children of its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page; a page that is not PageVisible is taken off its control's tabs.</summary>
    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;
        internal readonly TabPage Tab = new TabPage();

        public XtraTabPage()
        {
            Dock = DockStyle.Fill;
            Tab.Controls.Add(this);
            Appearance.PageClient.Changed += (s, e) => { if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor; };
        }

        private bool sizing;
        // Designer code sizes a page before its tab control lays out: the tab takes that size too, so the page
        // (docked in it) keeps it while the controls anchored on the page measure their distances to its edges.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!sizing && !Tab.IsHandleCreated && (specified & BoundsSpecified.Size) != 0)
            {
                sizing = true;
                Tab.Size = new Size(width, height);
                sizing = false;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public override string Text { get { return Tab.Text; } set { Tab.Text = value; } }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; TabControl?.ShowPages(); }
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.TabControl = owner; owner.ShowPages(); }
        protected override void RemoveItem(int index) { this[index].TabControl = null; base.RemoveItem(index); owner.ShowPages(); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            tabs.Selecting += (s, e) =>
            {
                var page = e.TabPage?.Controls.OfType<XtraTabPage>().FirstOrDefault();
                var args = new TabPageChangingEventArgs(shownPage, page);
                SelectedPageChanging?.Invoke(this, args);
                e.Cancel = args.Cancel || (page != null && !page.PageEnabled);
            };
            tabs.SelectedIndexChanged += (s, e) =>
            {
                XtraTabPage previous = shownPage;
                shownPage = SelectedTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, shownPage));
            };
            Controls.Add(tabs);
        }

        public XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// Nothing reads this appearance, so settings made on it change nothing drawn here, unlike
        /// DevExpress, where it styles the tab control.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        private XtraTabPage shownPage;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public TabHeaderLocation HeaderLocation
        {
            get { return tabs.Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : tabs.Alignment == TabAlignment.Left ? TabHeaderLocation.Left : tabs.Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { tabs.Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return (tabs.SelectedTab?.Controls.OfType<XtraTabPage>().FirstOrDefault()); }
            set { if (value != null && tabs.TabPages.Contains(value.Tab)) tabs.SelectedTab = value.Tab; }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>False hides the headers: only the selected page's content shows.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { tabs.Appearance = TabAppearance.FlatButtons; tabs.ItemSize = new Size(0, 1); tabs.SizeMode = TabSizeMode.Fixed; }
                else { tabs.Appearance = TabAppearance.Normal; tabs.SizeMode = TabSizeMode.Normal; }
            }
        }

        internal void ShowPages()
        {
            XtraTabPage selected = SelectedTabPage;
            tabs.TabPages.Clear();
            foreach (var page in TabPages.Where(p => p.PageVisible)) tabs.TabPages.Add(page.Tab);
            if (selected != null && selected.PageVisible) SelectedTabPage = selected;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        /// <summary>
        /// SuperTip is never read, so tab headers show no tooltip in this stub, unlike DevExpress.
        /// </summary>
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public Form MdiChild { get; }
        public string Text { get { return MdiChild.Text; } }
        public Image Image { get; set; }
        internal ToolStripButton Header { get; set; }
    }

    public class FloatingEventArgs : EventArgs
    {
        public FloatingEventArgs(Form childForm) { ChildForm = childForm; ParentForm = childForm?.MdiParent; }
        public Form ChildForm { get; }
        public Form ParentForm { get; internal set; }
    }
    public delegate void FloatingEventHandler(object sender, FloatingEventArgs e);

    public class FloatingCancelEventArgs : CancelEventArgs
    {
        public FloatingCancelEventArgs(Form childForm) { ChildForm = childForm; }
        public Form ChildForm { get; }
    }
    public delegate void FloatingCancelEventHandler(object sender, FloatingCancelEventArgs e);

    public class FloatMDIChildDraggingEventArgs : FloatingEventArgs
    {
        public FloatMDIChildDraggingEventArgs(Form childForm, Point screenPoint) : base(childForm) { ScreenPoint = screenPoint; }
        public Point ScreenPoint { get; }
    }
    public delegate void FloatMDIChildDraggingEventHandler(object sender, FloatMDIChildDraggingEventArgs e);

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        internal readonly List<XtraMdiTabPage> List = new List<XtraMdiTabPage>();
        public int Count { get { return List.Count; } }
        public XtraMdiTabPage this[int index] { get { return List[index]; } }
        /// <summary>The page of an MDI child form (null when it has none).</summary>
        public XtraMdiTabPage this[Form child] { get { return List.FirstOrDefault(p => p.MdiChild == child); } }
        public IEnumerator<XtraMdiTabPage> GetEnumerator() { return List.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Shows the MDI children of MdiParent maximized, with a strip of tabs to switch and close them.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        // Floating: a child taken out of the tabs becomes an ordinary top-level form; Dock takes it back.
        private readonly List<Form> floatForms = new List<Form>();
        public DevExpress.Utils.DefaultBoolean AllowDragDrop { get; set; }
        /// <summary>
        /// AllowDragDrop, FloatOnDoubleClick, FloatOnDrag and Controller are stored but never read.
        /// Here double-clicking or dragging a tab header never floats its form, and only a call to
        /// Float does. In DevExpress these flags let the user tear a page off its tab.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean FloatOnDoubleClick { get; set; }
        public DevExpress.Utils.DefaultBoolean FloatOnDrag { get; set; }
        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }
        public event FloatingCancelEventHandler BeginFloating;
        public event FloatingEventHandler EndFloating;
        public event FloatingCancelEventHandler BeginDocking;
        public event FloatingEventHandler EndDocking;
        /// <summary>
        /// Nothing raises FloatMDIChildDragging in this stub, unlike DevExpress, which raises it
        /// while a floating child is dragged.
        /// </summary>
        public event FloatMDIChildDraggingEventHandler FloatMDIChildDragging;
        public List<Form> FloatForms { get { return floatForms.Where(f => !f.IsDisposed).ToList(); } }
        /// <summary>Takes the page's form out of the tabs as a top-level form at a screen point.</summary>
        public void Float(XtraMdiTabPage page, Point location)
        {
        if (page == null) return;
        Form child = page.MdiChild;
        var e = new FloatingCancelEventArgs(child);
        BeginFloating?.Invoke(this, e);
        if (e.Cancel) return;
        child.MdiParent = null;
        child.StartPosition = FormStartPosition.Manual;
        child.Location = location;
        child.Show();
        floatForms.Add(child);
        EndFloating?.Invoke(this, new FloatingEventArgs(child));
        }
        /// <summary>Puts a floating form back into the tabs of the manager's form.</summary>
        public void Dock(Form form, XtraTabbedMdiManager manager)
        {
        if (form == null || (manager ?? this).MdiParent == null) return;
        var e = new FloatingCancelEventArgs(form);
        BeginDocking?.Invoke(this, e);
        if (e.Cancel) return;
        floatForms.Remove(form);
        form.MdiParent = (manager ?? this).MdiParent;
        form.Show();
        EndDocking?.Invoke(this, new FloatingEventArgs(form));
        }
        private Form mdiParent;
        private readonly ToolStrip strip = new TabStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private XtraMdiTabPage selectedPage;
        private FormClosingEventArgs parentClosing;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// HeaderButtons and ShowFloatingDropHint are stored but never read, so the strip shows no
        /// prev, next or close buttons of its own and no drop hint here, unlike DevExpress.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        public DefaultBoolean ShowFloatingDropHint { get; set; }
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += OnMdiChildActivate;
                value.FormClosing += (s, a) => parentClosing = a;
                if (!value.Controls.Contains(strip)) value.Controls.Add(strip);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == null || value == selectedPage) return;
                value.MdiChild.Activate();
                // Mono does not raise the child before its parent is shown; the chosen page goes on top.
                value.MdiChild.BringToFront();
                (mdiParent as DevExpress.XtraBars.Ribbon.RibbonForm)?.MergeChild(value.MdiChild);
                Select(value);
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child == null) return;
            XtraMdiTabPage page = Pages[child];
            if (page == null)
            {
                page = new XtraMdiTabPage(child);
                Pages.List.Add(page);
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.None; // the tab shows the form whole (Mono re-docks a docked child against its maximizing, endlessly)
                child.WindowState = FormWindowState.Maximized;
                child.FormClosed += (s, a) => RemovePage(page);
                child.TextChanged += (s, a) => page.Header.Text = child.Text;
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
                // The image is read only once, here, after the PageAdded handlers have run. So an
                // image set in PageAdded shows, but one set later never reaches the header, unlike
                // DevExpress, where the tab follows Image.
                page.Header = new ToolStripButton(child.Text, page.Image) { Tag = page };
                page.Header.Click += (s, a) => SelectedPage = page;
                page.Header.MouseUp += (s, a) => { if (a.Button == MouseButtons.Middle && ClosePageButtonShowMode != ClosePageButtonShowMode.Default) child.Close(); };
                strip.Items.Add(page.Header);
                // A child without a control box shows no close button on its tab.
                var close = new ToolStripButton("\u00d7") { Visible = ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders && child.ControlBox, Tag = page };
                // Only InAllTabPageHeaders makes the close button visible, and its visibility
                // never changes with the active page. So InActiveTabPageHeader shows no close
                // button in this stub, unlike DevExpress, which puts one on the active tab.
                close.Click += (s, a) => child.Close();
                strip.Items.Add(close);
                strip.Visible = true;
            }
            Select(page);
        }

        private void Select(XtraMdiTabPage page)
        {
            if (page == selectedPage) return;
            selectedPage = page;
            foreach (var p in Pages) if (p.Header != null) p.Header.Checked = p == page;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void RemovePage(XtraMdiTabPage page)
        {
            Pages.List.Remove(page);
            foreach (var item in strip.Items.Cast<ToolStripItem>().Where(i => i.Tag == page).ToList()) strip.Items.Remove(item);
            strip.Visible = Pages.Count > 0;
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
            if (selectedPage == page)
            {
                selectedPage = null;
                // A closing MDI parent takes all its pages along: no page is selected in their place.
                if (mdiParent == null || mdiParent.IsDisposed || (parentClosing != null && !parentClosing.Cancel)) return;
                // Closing the selected tab selects a remaining one; none is selected after the last.
                if (Pages.Count > 0) SelectedPage = Pages.List[Pages.Count - 1];
                else SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) strip.Dispose(); base.Dispose(disposing); }

        // The tab headers size themselves to their text: a form's DPI scaling leaves the strip alone.
        private class TabStrip : ToolStrip { protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { } }
    }
}
