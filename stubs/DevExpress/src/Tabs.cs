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

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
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

        public PageAppearance Appearance { get; } = new PageAppearance();
        public override string Text { get { return Tab.Text; } set { Tab.Text = value; } }
        public Image Image { get; set; }
        public XtraTabControl TabControl { get; internal set; }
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
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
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
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(tabs);
        }

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler SelectedPageChanged;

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
        public Form MdiChild { get; }
        public string Text { get { return MdiChild.Text; } }
        public Image Image { get; set; }
        internal ToolStripButton Header { get; set; }
    }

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
        private Form mdiParent;
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private XtraMdiTabPage selectedPage;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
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
                child.WindowState = FormWindowState.Maximized;
                child.FormClosed += (s, a) => RemovePage(page);
                child.TextChanged += (s, a) => page.Header.Text = child.Text;
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
                page.Header = new ToolStripButton(child.Text, page.Image) { Tag = page };
                page.Header.Click += (s, a) => SelectedPage = page;
                page.Header.MouseUp += (s, a) => { if (a.Button == MouseButtons.Middle && ClosePageButtonShowMode != ClosePageButtonShowMode.Default) child.Close(); };
                strip.Items.Add(page.Header);
                var close = new ToolStripButton("\u00d7") { Visible = ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders, Tag = page };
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
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) strip.Dispose(); base.Dispose(disposing); }
    }
}
