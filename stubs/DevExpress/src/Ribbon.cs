// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the ribbon is a control docked at the top of its form
// with two WinForms ToolStrips: one of page headers (and the quick access toolbar), one showing the groups of
// the selected page. A ribbon form that is an MDI parent merges the ribbon of the active MDI child into its own.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
    }
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    /// <summary>A clickable label of the application menu (a recent file, a staff user...).</summary>
    public class AppMenuFileLabel : DevExpress.XtraEditors.LabelControl
    {
        public AppMenuFileLabel() { AutoSize = false; Height = 22; Cursor = Cursors.Hand; TextAlign = ContentAlignment.MiddleLeft; }
        /// <summary>The short caption (a mnemonic) shown before the text.</summary>
        public string Caption { get; set; }
        public bool AutoHeight { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            string caption = Caption?.Replace("&", "");
            if (string.IsNullOrEmpty(caption)) { base.OnPaint(e); return; }
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, caption + "  " + Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private RibbonControl mergedRibbon;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set { ribbon = value; if (value != null) value.Dock = DockStyle.Top; }
        }
        public RibbonStatusBar StatusBar { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFormGlass { get; set; }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            MergeChild(ActiveMdiChild);
        }

        /// <summary>Merges the ribbon of the child shown (Mono activates no child before its parent is shown).</summary>
        internal void MergeChild(Form child)
        {
            if (ribbon == null || ribbon.MdiMergeStyle == RibbonMdiMergeStyle.Never) return;
            RibbonControl childRibbon = (child as RibbonForm)?.Ribbon;
            if (childRibbon == mergedRibbon) return;
            if (mergedRibbon != null) ribbon.UnMergeRibbon();
            mergedRibbon = childRibbon;
            if (childRibbon != null) ribbon.MergeRibbon(childRibbon);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ribbon != null && ribbon.ProcessShortcut(keyData)) return true;
            if (mergedRibbon != null && mergedRibbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class RibbonPageGroup : Component
    {

        public bool AllowMinimize { get; set; } = true;

        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }


        public event RibbonPageGroupEventHandler CaptionButtonClick;

        /// <summary>Raises CaptionButtonClick, as a click on the group's caption button does.</summary>

        public void PerformCaptionButtonClick() { CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }
        /// <summary>Whether the group shows its caption button (only where a handler listens).</summary>
        internal bool HasCaptionButton { get { return ShowCaptionButton && CaptionButtonClick != null; } }
        private string text = "";
        private bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this) { LargeItems = true }; ItemLinks.Changed += (s, e) => Page?.OnChanged(); }
        public RibbonPageGroup(string text) : this() { this.text = text; }
        public BarItemLinkCollection ItemLinks { get; }
        public string Text { get { return text; } set { text = value; Page?.OnChanged(); } }
        public string Name { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Page?.OnChanged(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup GetGroupByName(string name) { return this.FirstOrDefault(g => g.Name == name); }
        public RibbonPageGroup this[string text] { get { return this.FirstOrDefault(g => g.Text == text); } }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = page; page.OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Page = null; base.RemoveItem(index); page.OnChanged(); }
        protected override void ClearItems() { foreach (var g in this) g.Page = null; base.ClearItems(); page.OnChanged(); }
    }

    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public RibbonPageGroupCollection Groups { get; }
        public string Text { get { return text; } set { text = value; Ribbon?.OnPagesChanged(); } } // the header shows the text
        public string Name { get; set; }
        public string KeyTip { get; set; }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.OnPagesChanged(); }
        }
        public RibbonPageCategory Category { get; internal set; }
        public RibbonControl Ribbon { get { return Category?.Ribbon; } }
        internal void OnChanged() { Ribbon?.OnPageContentChanged(this); }
        public RibbonPageGroup GetGroupByName(string name) { return Groups.GetGroupByName(name); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Category != null) Category.Pages.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonPageCategory category;
        internal RibbonPageCollection(RibbonPageCategory category) { this.category = category; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] { get { return this.FirstOrDefault(p => p.Text == text); } }
        public RibbonPage GetPageByName(string name) { return this.FirstOrDefault(p => p.Name == name); }
        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Category?.Pages.Remove(item);
            base.InsertItem(index, item);
            item.Category = category;
            category.Ribbon?.OnPagesChanged();
        }
        protected override void RemoveItem(int index)
        {
            RibbonPage page = this[index];
            base.RemoveItem(index);
            page.Category = null;
            category.Ribbon?.OnPagesChanged();
        }
    }

    /// <summary>A set of pages; a ribbon's own Pages are its default category.</summary>
    public class RibbonPageCategory : Component
    {
        public bool AutoStretchPageHeaders { get; set; }
        /// <summary>The pages of merged ribbons shown in this category (in the stand-in, this category's own pages).</summary>
        public RibbonPageCollection MergedPages { get { return Pages; } }
        private bool visible = true;
        public RibbonPageCategory() { Pages = new RibbonPageCollection(this); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public RibbonPageCollection Pages { get; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.OnPagesChanged(); } }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
        public RibbonPageCategory this[string text] { get { return this.FirstOrDefault(c => c.Text == text); } }
        public RibbonPageCategory GetCategoryByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        protected override void InsertItem(int index, RibbonPageCategory item)
        {
            base.InsertItem(index, item);
            if (ribbon != null) { item.Ribbon = ribbon; ribbon.OnPagesChanged(); }
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            if (ribbon != null) { c.Ribbon = null; ribbon.OnPagesChanged(); }
        }
    }

    /// <summary>The items a ribbon owns.</summary>
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarButtonItem CreateButton(string caption)
        {
            var item = new BarButtonItem { Caption = caption, Id = ribbon.MaxItemId++ };
            Add(item);
            return item;
        }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Ribbon = ribbon; }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); }
    }

    public class RibbonQuickAccessToolbar
    {

        public bool ShowCustomizeItem { get; set; } = true;
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { ItemLinks = new BarItemLinkCollection(ribbon); }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
        public RibbonControl MergedChild { get; }
    }
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public RibbonCustomizationMenuEventArgs(ViewInfo.RibbonHitInfo hitInfo, PopupMenu menu) { HitInfo = hitInfo; CustomizationMenu = menu; }
        public ViewInfo.RibbonHitInfo HitInfo { get; }
        public PopupMenu CustomizationMenu { get; }
        public bool ShowCustomizationMenu { get; set; } = true;
    }
    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    /// <summary>The application button's menu.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public Control BottomPaneControlContainer { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public bool ShowRightPane { get; set; }

        /// <summary>The item links, then the right pane (when shown) and the bottom pane.</summary>
        internal override void FillDropDown(ToolStripDropDown dropDown)
        {
            base.FillDropDown(dropDown);
            foreach (Control pane in new[] { ShowRightPane ? RightPaneControlContainer : null, BottomPaneControlContainer })
            {
                if (pane == null) continue;
                pane.Visible = true;
                if (dropDown.Items.Count > 0) dropDown.Items.Add(new ToolStripSeparator());
                dropDown.Items.Add(new Utils.ControlHost(pane) { AutoSize = false, Size = pane.Size });
            }
        }
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    /// <summary>The manager of a ribbon's items: its Form is the form the ribbon is on.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
        public override Control Form { get { return Ribbon.FindForm(); } set { } }
    }

    public class RibbonControl : Control, ISupportInitialize
    {

        public string ApplicationButtonKeyTip { get; set; }

        private string applicationCaption, applicationDocumentCaption;

        public string ApplicationCaption { get { return applicationCaption; } set { applicationCaption = value; ShowCaption(); } }

        public string ApplicationDocumentCaption { get { return applicationDocumentCaption; } set { applicationDocumentCaption = value; ShowCaption(); } }

        /// <summary>A ribbon form's title is its ribbon's "document caption - application caption", where they are set.</summary>
        private void ShowCaption()
        {
            string caption = string.Join(" - ", new[] { applicationDocumentCaption, applicationCaption }.Where(c => !string.IsNullOrEmpty(c)));
            if (caption.Length > 0 && FindForm() is RibbonForm form && form.Ribbon == this) form.Text = caption;
        }

        public bool ShowToolbarCustomizeItem { get; set; } = true;

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();

        private readonly ToolStrip headerStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        // Items in DevExpress's default font (8.25 pt, as in its other controls), not Mono's larger tool strip font.
        private readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(32, 32), AutoSize = true, LayoutStyle = ToolStripLayoutStyle.Flow, Font = DefaultFont };
        private readonly RibbonPageCategory defaultCategory;
        private readonly List<RibbonControl> mergedRibbons = new List<RibbonControl>();
        private RibbonPage selectedPage;
        private RibbonControl mergeOwner; // the ribbon this one is merged into, whose strips show its pages
        private RibbonStatusBar statusBar;
        private bool minimized, initializing, headerShown = true;
        private List<RibbonPageGroup> shownGroups = new List<RibbonPageGroup>();
        private int fittedWidth;
        private ShowPageHeadersMode showPageHeadersMode;
        private readonly PopupMenu customizationMenu = new PopupMenu();
        private readonly BarButtonItem minimizeItem = new BarButtonItem { Caption = "Minimize the Ribbon" };
        private readonly BarButtonItem addToToolbarItem = new BarButtonItem { Caption = "Add to Quick Access Toolbar" };
        private BarItemLink customizedLink;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            defaultCategory = new RibbonPageCategory { Ribbon = this };
            PageCategories = new RibbonPageCategoryCollection(this);
            MergedCategories = new RibbonPageCategoryCollection(null);
            Items = new RibbonBarItems(this);
            Manager = new RibbonBarManager(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            PageHeaderItemLinks = new BarItemLinkCollection(this);
            Toolbar.ItemLinks.Changed += (s, e) => BuildHeader();
            PageHeaderItemLinks.Changed += (s, e) => BuildHeader();
            Toolbar.ItemLinks.ItemRightClick += OnItemRightClick;
            Controls.Add(pageStrip);
            Controls.Add(headerStrip);
            pageStrip.SizeChanged += (s, e) => { FitItems(); UpdateHeight(); };
            headerStrip.SizeChanged += (s, e) => UpdateHeight();
            customizationMenu.ItemLinks.Add(minimizeItem);
            customizationMenu.ItemLinks.Add(addToToolbarItem);
            minimizeItem.ItemClick += (s, e) => Minimized = !Minimized;
            addToToolbarItem.ItemClick += (s, e) => { if (customizedLink != null && !Toolbar.ItemLinks.Any(l => l.Item == customizedLink.Item)) Toolbar.ItemLinks.Add(customizedLink.Item); };
            ExpandCollapseItem = new BarButtonItem { Caption = "Minimize the Ribbon" };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            BuildHeader();
        }

        public RibbonPageCollection Pages { get { return defaultCategory.Pages; } }
        public RibbonPageCategory DefaultPageCategory { get { return defaultCategory; } }
        public RibbonPageCategoryCollection PageCategories { get; }
        /// <summary>The categories of the ribbons merged into this one (a child's own pages form its category with empty text).</summary>
        public RibbonPageCategoryCollection MergedCategories { get; }
        public RibbonBarItems Items { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        /// <summary>The manager of the ribbon's items.</summary>
        public BarManager Manager { get; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public Image ApplicationIcon { get; set; }
        public string ApplicationButtonText { get; set; }
        public Component ApplicationButtonDropDownControl { get; set; }
        public int ApplicationButtonAnimationLength { get; set; }
        public int GalleryAnimationLength { get; set; }
        public int GroupAnimationLength { get; set; }
        public int ItemAnimationLength { get; set; }
        public int PageAnimationLength { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get { return showPageHeadersMode; } set { showPageHeadersMode = value; BuildHeader(); } }
        public event EventHandler ApplicationButtonDoubleClick;
        public event EventHandler ApplicationButtonClick;
        public event EventHandler SelectedPageChanged;
        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

        public RibbonStatusBar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; if (value != null) value.Ribbon = this; }
        }

        /// <summary>Shows only the page headers while true.</summary>
        public bool Minimized { get { return minimized; } set { minimized = value; pageStrip.Visible = !value; minimizeItem.Caption = value ? "Expand the Ribbon" : "Minimize the Ribbon"; UpdateHeight(); } }

        /// <summary>Closes the page a minimized ribbon shows over the window.</summary>
        public void HideMinimizedRibbon() { if (minimized) pageStrip.Visible = false; }

        /// <summary>Pages shown as headers: visible pages of the own and merged categories.</summary>
        public IEnumerable<RibbonPage> VisiblePages
        {
            get
            {
                var cats = new[] { defaultCategory }.Concat(PageCategories).Concat(MergedCategories);
                return cats.Where(c => c.Visible).SelectMany(c => c.Pages).Where(p => p.Visible).ToList();
            }
        }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value != null && !value.Visible) return;
                if (selectedPage == value) return;
                selectedPage = value;
                BuildHeader();
                BuildPage();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }


        /// <summary>Shows the pages of another ribbon in this one.</summary>
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || mergedRibbons.Contains(child)) return;
            mergedRibbons.Add(child);
            child.mergeOwner = this;
            child.Visible = false;
            MergedCategories.Add(child.defaultCategory);
            foreach (var c in child.PageCategories) MergedCategories.Add(c);
            OnPagesChanged();
            Merge?.Invoke(this, new RibbonMergeEventArgs(child));
        }

        public void UnMergeRibbon()
        {
            foreach (var child in mergedRibbons.ToList())
            {
                mergedRibbons.Remove(child);
                child.mergeOwner = null;
                MergedCategories.Clear();
                OnPagesChanged();
                child.Visible = true;
                child.OnPagesChanged();
                UnMerge?.Invoke(this, new RibbonMergeEventArgs(child));
            }
        }

        internal bool ProcessShortcut(Keys keyData) { return Items.Any(i => i.ProcessShortcut(keyData)); }

        internal void OnPagesChanged()
        {
            if (initializing) return;
            mergeOwner?.OnPagesChanged();
            var pages = VisiblePages;
            if (selectedPage == null || !pages.Contains(selectedPage))
            {
                selectedPage = pages.FirstOrDefault();
                if (IsHandleCreated) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
            BuildHeader();
            BuildPage();
        }

        internal void OnPageContentChanged(RibbonPage page)
        {
            if (page == selectedPage && !initializing) BuildPage();
            mergeOwner?.BuildPage();
        }

        private void BuildHeader()
        {
            if (initializing) return;
            headerStrip.SuspendLayout();
            headerStrip.Items.Clear();
            // A ribbon form's own ribbon shows its application button (in DevExpress, in the form's caption), blank where it has no icon or text.
            bool blank = ApplicationIcon == null && string.IsNullOrEmpty(ApplicationButtonText);
            var appButton = new ToolStripButton(ApplicationButtonText ?? "", ApplicationIcon) { DisplayStyle = ApplicationIcon != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text, Visible = !blank || ApplicationButtonDropDownControl != null || FindForm() is RibbonForm form && form.Ribbon == this };
            if (blank) { appButton.AutoSize = false; appButton.Width = 32; }
            appButton.Click += (s, e) =>
            {
                ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
                if (ApplicationButtonDropDownControl is PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, headerStrip.Height)));
            };
            appButton.DoubleClickEnabled = true;
            appButton.DoubleClick += (s, e) => ApplicationButtonDoubleClick?.Invoke(this, EventArgs.Empty);
            headerStrip.Items.Add(appButton);
            foreach (var link in Toolbar.ItemLinks) link.AddTo(headerStrip.Items);
            // A merged child's page of the same text as one of this ribbon's adds its groups to it: one header.
            var pages = VisiblePages.GroupBy(p => p.Text).Select(g => g.First()).ToList();
            bool showHeaders = ShowPageHeadersMode != ShowPageHeadersMode.Hide && (ShowPageHeadersMode != ShowPageHeadersMode.ShowOnMultiplePages || pages.Count > 1);
            if (headerStrip.Items.Count > 1 && showHeaders) headerStrip.Items.Add(new ToolStripSeparator());
            if (showHeaders)
                foreach (var page in pages)
                {
                    var header = new ToolStripButton(page.Text) { Checked = page == selectedPage, Tag = page };
                    if (page.Category != null && page.Category != defaultCategory && page.Category.Color != Color.Transparent && !page.Category.Color.IsEmpty) header.BackColor = page.Category.Color;
                    header.Click += (s, e) => SelectedPage = page;
                    header.DoubleClick += (s, e) => Minimized = !Minimized;
                    headerStrip.Items.Add(header);
                }
            foreach (var link in PageHeaderItemLinks)
            {
                link.ToolStripItem.Alignment = ToolStripItemAlignment.Right;
                link.AddTo(headerStrip.Items);
            }
            headerStrip.ResumeLayout();
            // With no page headers, application button or toolbar items, the ribbon shows no header row.
            headerShown = showHeaders || appButton.Available || Toolbar.ItemLinks.Count > 0 || PageHeaderItemLinks.Count > 0;
            headerStrip.Visible = headerShown;
            UpdateHeight();
        }

        private void BuildPage()
        {
            if (initializing || mergeOwner != null) return; // a merged ribbon's items stay in its owner's strip
            pageStrip.SuspendLayout();
            pageStrip.Items.Clear();
            shownGroups = VisiblePages.Where(p => p.Text == selectedPage?.Text).SelectMany(p => p.Groups).Where(g => g.Visible).ToList();
            if (selectedPage != null)
                foreach (var group in shownGroups)
                {
                    if (pageStrip.Items.Count > 0) pageStrip.Items.Add(new ToolStripSeparator());
                    group.ItemLinks.ItemRightClick -= OnItemRightClick;
                    group.ItemLinks.ItemRightClick += OnItemRightClick;
                    group.ItemLinks.AsMenu = false;
                    foreach (var link in group.ItemLinks)
                    {
                        if (link.BeginGroup && pageStrip.Items.Count > 0) pageStrip.Items.Add(new ToolStripSeparator());
                        link.AddTo(pageStrip.Items);
                    }
                    if (group.HasCaptionButton)
                    {
                        // The group's caption button, drawn as a small button after its items.
                        var g = group;
                        var button = new ToolStripButton("\u2198") { ToolTipText = group.Text };
                        button.Click += (s, e) => g.PerformCaptionButtonClick();
                        pageStrip.Items.Add(button);
                    }
                }
            pageStrip.ResumeLayout();
            foreach (ToolStripItem item in pageStrip.Items) { item.VisibleChanged -= OnItemShown; item.VisibleChanged += OnItemShown; }
            fittedWidth = -1;
            FitItems();
            UpdateHeight();
        }

        // An item shown or hidden moves the items after it to other columns.
        private void OnItemShown(object sender, EventArgs e)
        {
            if (((ToolStripItem)sender).Owner == pageStrip) { fittedWidth = -1; FitItems(); }
        }

        // DevExpress keeps a page's groups in one row, as high as a large item or three small ones: when the large
        // items do not fit the row, they show small (the small glyph beside the caption), three to a column.
        private void FitItems()
        {
            if (pageStrip.Width == fittedWidth) return;
            fittedWidth = pageStrip.Width;
            pageStrip.SuspendLayout();
            bool stack = false;
            foreach (bool large in new[] { true, false })
            {
                pageStrip.ImageScalingSize = large ? new Size(32, 32) : new Size(16, 16);
                foreach (var group in shownGroups)
                {
                    group.ItemLinks.LargeItems = large;
                    foreach (var link in group.ItemLinks) link.Sync();
                }
                // Where DevExpress would collapse groups into buttons, the editors of small items first give up to a third
                // of their width (the stand-in's font is wider than DevExpress's); columns still wider than the row flow in rows instead.
                for (int cut = 0; !stack && cut <= (large ? 0 : 33); cut += 3)
                {
                    foreach (ToolStripItem item in pageStrip.Items) BarEditItem.Narrow(item, cut);
                    stack = StackItems(null) <= pageStrip.DisplayRectangle.Width;
                }
                if (stack) break;
            }
            if (!stack) foreach (ToolStripItem item in pageStrip.Items) BarEditItem.Narrow(item, 0);
            pageStrip.LayoutStyle = stack ? ToolStripLayoutStyle.Table : ToolStripLayoutStyle.Flow;
            if (pageStrip.LayoutSettings is TableLayoutSettings table) { table.RowCount = 3; StackItems(table); }
            pageStrip.ResumeLayout();
        }

        // DevExpress stacks small items three to a column, top to bottom in their order, then the next column to the
        // right; a large item, and a group's or BeginGroup link's separator, stands in a column of its own. Gives the columns' width.
        private int StackItems(TableLayoutSettings table)
        {
            int width = 0, column = 0, col = -1, row = 3, height = 0;
            foreach (var item in pageStrip.Items.Cast<ToolStripItem>().Where(i => i.Available))
            {
                bool whole = item is ToolStripSeparator || item.TextImageRelation == TextImageRelation.ImageAboveText;
                if (whole || row == 3) { col++; row = 0; width += column; column = 0; }
                table?.SetCellPosition(item, new TableLayoutPanelCellPosition(col, row));
                table?.SetRowSpan(item, whole ? 3 : 1);
                Size size = item.GetPreferredSize(Size.Empty) + item.Margin.Size;
                column = Math.Max(column, size.Width);
                height = Math.Max(height, whole ? (size.Height + 2) / 3 : size.Height);
                row = whole ? 3 : row + 1;
            }
            if (table == null) return width + column;
            table.ColumnCount = col + 1;
            // The rows are as high as the highest small item, or a third of a large item (Mono sizes no row from items spanning rows).
            table.RowStyles.Clear();
            for (int i = 0; i < 3; i++) table.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            return width + column;
        }

        // A form docks its ribbon first, at its top, wherever the ribbon stands among the form's controls (a designer may move it to the front).
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) Parent.Layout += (s, a) => { if (s == Parent && Parent.Controls.GetChildIndex(this) < Parent.Controls.Count - 1) Parent.Controls.SetChildIndex(this, Parent.Controls.Count - 1); };
        }

        // The strips size themselves to their items: a form's DPI scaling leaves them (and the ribbon's height) alone.
        protected override bool ScaleChildren { get { return false; } }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            UpdateHeight();
        }

        private bool sizing;

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            sizing = true;
            try { base.SetBoundsCore(x, y, width, height, specified); }
            finally { sizing = false; }
        }

        private void UpdateHeight()
        {
            // A height set while the ribbon is being resized (the page strip wrapping to its new width) is lost to the
            // native window, which Mono gives the size of the resize: it is set once that is done.
            if (sizing && IsHandleCreated) { BeginInvoke((Action)UpdateHeight); return; }
            if (!IsDisposed) Height = (headerShown ? headerStrip.Height : 0) + (minimized ? 0 : pageStrip.Height);
        }

        private void OnItemRightClick(BarItemLink link)
        {
            customizedLink = link;
            var hitInfo = new ViewInfo.RibbonHitInfo(ViewInfo.RibbonHitTest.ItemLink, link);
            var e = new RibbonCustomizationMenuEventArgs(hitInfo, customizationMenu);
            addToToolbarItem.Enabled = !Toolbar.ItemLinks.Any(l => l.Item == link.Item);
            ShowCustomizationMenu?.Invoke(this, e);
            if (e.ShowCustomizationMenu) customizationMenu.ShowPopup(Cursor.Position);
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            OnPagesChanged();
        }

        // DevExpress disposes a ribbon's items with it: the strip items of their links go too, also those outside its
        // strips (another page's, a merged ribbon's, a popup menu's), a bar editor's editor with its host.
        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var link in Items.SelectMany(i => i.Links).ToList()) link.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A status strip at the bottom of the form showing its item links (and those of a merged status bar).</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        private RibbonStatusBar merged;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += (s, e) => Build();
            Controls.Add(strip);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        public void MergeStatusBar(RibbonStatusBar other) { merged = other; other.Visible = false; Build(); }
        public void UnMergeStatusBar()
        {
            if (merged != null) { merged.Visible = true; merged.Build(); }
            merged = null;
            Build();
        }

        private void Build()
        {
            strip.Items.Clear();
            foreach (var link in ItemLinks) link.AddTo(strip.Items);
            if (merged != null) foreach (var link in merged.ItemLinks) link.AddTo(strip.Items);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum RibbonHitTest { None, Item, ItemLink, PageHeader, Group }

    public class RibbonHitInfo
    {
        public RibbonHitInfo(RibbonHitTest hitTest, BarItemLink item) { HitTest = hitTest; Item = item; }
        public RibbonHitTest HitTest { get; }
        /// <summary>The link under the mouse.</summary>
        public BarItemLink Item { get; }
    }
}
