// Stand-in for DevExpress (DevExpress.XtraLayout): a layout control that places the controls of its items.
// Items the designer gave a Location and Size keep those proportions, stretched to the control's size (no lower
// than designed where single-line editors stand: the control scrolls); items without them are placed one below
// the other. Each item shows its caption beside its control; a group with borders shows its caption above its
// items; a tabbed group shows its page buttons, in as many rows as they need, and its selected page. A right click
// offers Customize Layout, a window that shows or hides items; SaveLayoutToStream keeps which, for the staff's layouts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>Items of a group (or of a control's hidden items); an item added is given its parent.</summary>
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;
        internal BaseItemCollection(LayoutGroup owner) { this.owner = owner; }
        public void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items.ToList()) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (owner != null) { item.Parent?.Items.Remove(item); item.Parent = owner; }
            base.InsertItem(index, item);
            owner?.Changed();
        }
        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            if (owner != null && item.Parent == owner) item.Parent = null;
            owner?.Changed();
        }
        protected override void ClearItems()
        {
            if (owner != null) foreach (var i in this) if (i.Parent == owner) i.Parent = null;
            base.ClearItems();
            owner?.Changed();
        }
    }
}

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>Converts forms to layout controls at design time; nothing at run time.</summary>
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
    }
}

namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>
    /// The window in which a user shows or hides a layout control's items: a check box an item, checked while the item
    /// stands in the layout (the hidden ones first). Closing it raises the control's HideCustomization.
    /// </summary>
    public class CustomizationForm : Form
    {
        internal CustomizationForm(LayoutControl layout)
        {
            Text = "Customization";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Size = new Size(250, 350);
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (BaseLayoutItem item in layout.CustomizableItems())
                list.Items.Add(new Entry { Item = item }, !layout.HiddenItems.Contains(item));
            list.ItemCheck += (s, e) => layout.SetItemShown(((Entry)list.Items[e.Index]).Item, e.NewValue == CheckState.Checked);
            Controls.Add(list);
            FormClosed += (s, e) => layout.OnHideCustomization();
        }

        private sealed class Entry
        {
            public BaseLayoutItem Item;
            public override string ToString() { return !string.IsNullOrEmpty(Item.CustomizationFormText) ? Item.CustomizationFormText : !string.IsNullOrEmpty(Item.Text) ? Item.Text : Item.Name; }
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, CustomSize, AutoSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize, AutoSize }
    public enum TextAlignModeItem { UseParentOptions, CustomSize, AutoSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class OptionsItemTextGroup
    {
        public bool AlignControlsWithHiddenText { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>An entry of a layout: a caption and (for a control item) a control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private bool textVisible = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public virtual string TypeName { get { return "LayoutControlItem"; } }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        /// <summary>The group the item stands in (null when hidden or not placed).</summary>
        public LayoutGroup Parent { get; internal set; }
        public string ParentName { get { return Parent?.Name; } }
        internal LayoutControl OwnerControl { get; set; }
        internal LayoutControl Owner { get { return OwnerControl ?? Parent?.Owner; } set { OwnerControl = value; } }
        /// <summary>True when the item is not placed in the layout (or its Visibility is Never).</summary>
        public bool IsHidden { get { return Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization || (Parent == null && Owner?.Root != this) || (Parent != null && Parent.IsHidden); } }
        public bool IsInTabbedGroup { get { return (this as LayoutGroup)?.ParentTabbedGroup != null || Parent?.ParentTabbedGroup != null; } }
        internal virtual void Changed() { Owner?.ArrangeItems(); }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        public Control Control
        {
            get { return control; }
            set { control = value; Changed(); }
        }
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
        public override string TypeName { get { return "EmptySpaceItem"; } }
    }

    /// <summary>Items placed together.</summary>
    public abstract class LayoutGroup : LayoutControlItem
    {
        private int updateCount;
        protected LayoutGroup() { Items = new BaseItemCollection(this); }
        public BaseItemCollection Items { get; }
        public override string TypeName { get { return "LayoutGroup"; } }
        public bool GroupBordersVisible { get; set; } = true;
        public Image CaptionImage { get; set; }
        public bool Enabled { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Changed(); }
        internal override void Changed() { if (updateCount == 0) base.Changed(); }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public void Remove(BaseLayoutItem item) { Items.Remove(item); }
        /// <summary>The tabbed group whose page this group is (null when it is not a page).</summary>
        public TabbedControlGroup ParentTabbedGroup { get; internal set; }
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class TabbedGroupPageCollection : Collection<LayoutGroup>
    {
        private readonly TabbedControlGroup owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages.OfType<LayoutGroup>()) Add(p); }
        protected override void InsertItem(int index, LayoutGroup item)
        {
            base.InsertItem(index, item);
            item.ParentTabbedGroup = owner;
            item.Parent = owner;
            owner.Changed();
        }
        protected override void RemoveItem(int index) { this[index].ParentTabbedGroup = null; base.RemoveItem(index); owner.Changed(); }
    }

    /// <summary>Pages (groups) of which the selected one shows.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private LayoutGroup selected;
        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); }
        public TabbedGroupPageCollection TabPages { get; }
        public override string TypeName { get { return "TabbedGroup"; } }
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? TabPages.FirstOrDefault(p => !p.IsHidden); }
            set
            {
                LayoutGroup previous = SelectedTabPage;
                if (value == null || value == previous && selected != null) return;
                var e = new LayoutTabPageChangingEventArgs(previous, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = value;
                Changed();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public DefaultBoolean ShowTabHeader { get; set; }
        /// <summary>Puts the group back into the layout after a user hid it (nothing to undo in the stand-in).</summary>
        public void RestoreFromCustomization() { Changed(); }
    }

    /// <summary>Places the controls of its Root group's items (see the file comment).</summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup root;
        private readonly Dictionary<BaseLayoutItem, Control> decorations = new Dictionary<BaseLayoutItem, Control>();
        private readonly Dictionary<BaseLayoutItem, LayoutGroup> hiddenFrom = new Dictionary<BaseLayoutItem, LayoutGroup>();
        private readonly HashSet<BaseLayoutItem> placed = new HashSet<BaseLayoutItem>();
        private bool initializing, arranging;
        private int updateCount;

        public LayoutControl()
        {
            HiddenItems = new BaseItemCollection(null);
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false };
            AutoScroll = true;
            // DevExpress scrolls down to the root's foot: the lowest item's foot and the root's margin under it.
            AutoScrollMargin = new Size(0, 4);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value;
                if (value == null) return;
                value.OwnerControl = this;
                ArrangeItems();
            }
        }

        /// <summary>Every item of the layout (groups and their items, tab pages included).</summary>
        public List<BaseLayoutItem> Items { get { var all = new List<BaseLayoutItem>(); if (root != null) Collect(root, all); return all; } }
        public BaseItemCollection HiddenItems { get; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        /// <summary>Shows a print preview of the layout as it is drawn on screen.</summary>
        public void ShowPrintPreview()
        {
            var image = new System.Drawing.Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, image.Width, image.Height));
            using (var document = new System.Drawing.Printing.PrintDocument())
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                document.PrintPage += (s, e) => { e.Graphics.DrawImage(image, e.MarginBounds.Location); e.HasMorePages = false; };
                preview.ShowDialog(FindForm());
            }
            image.Dispose();
        }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public bool AllowCustomization { get; set; } = true;
        public string LayoutVersion { get; set; }

        private static void Collect(LayoutGroup group, List<BaseLayoutItem> all)
        {
            all.Add(group);
            foreach (var i in group.Items) { if (i is LayoutGroup g) Collect(g, all); else all.Add(i); }
            if (group is TabbedControlGroup t) foreach (var p in t.TabPages) Collect(p, all);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item) { return root.AddItem(item); }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) ArrangeItems(); }
        public void BestFit() { ArrangeItems(); }
        public event EventHandler HideCustomization;
        internal void OnHideCustomization() { HideCustomization?.Invoke(this, EventArgs.Empty); }

        /// <summary>The items a user may show or hide: the hidden ones, then those of the layout (no root, page or empty space).</summary>
        internal IEnumerable<BaseLayoutItem> CustomizableItems()
        {
            return HiddenItems.Concat(Items).Where(i => i != root && !(i is EmptySpaceItem) && (i as LayoutGroup)?.ParentTabbedGroup == null
                && i.ShowInCustomizationForm && i.AllowHide && i.Visibility != LayoutVisibility.Never).Distinct().ToList();
        }

        /// <summary>A right click on the layout (its free space, captions and page buttons) offers Customize Layout.</summary>
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); OfferCustomization(this, e); }

        private void OfferCustomization(Control source, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || !AllowCustomization) return;
            var menu = new ContextMenuStrip();
            menu.Items.Add("Customize Layout", null, (s, a) => new DevExpress.XtraLayout.Customization.CustomizationForm(this).Show(FindForm()));
            menu.Show(source, e.Location);
        }

        /// <summary>
        /// Hides an item, or puts it back: where the user hid it, else (an item the designer hid) across the foot of the
        /// root, a control that fills its item given the room it asks for (a few rows at least).
        /// </summary>
        internal void SetItemShown(BaseLayoutItem item, bool shown)
        {
            if (shown != HiddenItems.Contains(item)) return;
            if (!shown)
            {
                hiddenFrom[item] = item.Parent;
                placed.Remove(item);
                item.Parent?.Items.Remove(item);
                HiddenItems.Add(item);
                return;
            }
            HiddenItems.Remove(item);
            if (!hiddenFrom.TryGetValue(item, out LayoutGroup group) || group == null)
            {
                group = root;
                var items = root.Items.Where(Shown).ToList();
                Control c = (item as LayoutControlItem)?.Control;
                item.Location = new Point(0, items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max());
                item.Size = new Size(Math.Max(item.Size.Width, items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max()),
                    c != null && !KeepsHeight(c) ? Math.Max(item.Size.Height, Math.Max(120, PreferredHeight(c) + 4)) : item.Size.Height);
                placed.Add(item);
            }
            hiddenFrom.Remove(item);
            group.Items.Add(item);
        }

        /// <summary>The height a control asks for; a user control's (Mono's tells none) is that of the control filling it.</summary>
        private static int PreferredHeight(Control c)
        {
            int height = c.PreferredSize.Height;
            Control fill = c.Controls.Cast<Control>().FirstOrDefault(x => x.Dock == DockStyle.Fill);
            return height == 0 && fill != null ? PreferredHeight(fill) : height;
        }

        /// <summary>Writes the hidden items and the place of each item a user put into the layout from them.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            new XElement("Layout", HiddenItems.Select(i => new XElement("Hidden", new XAttribute("Name", i.Name ?? ""))),
                placed.Where(i => i.Parent != null).Select(i => new XElement("Shown", new XAttribute("Name", i.Name ?? ""), new XAttribute("Parent", i.Parent.Name ?? ""),
                    new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y), new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height)))).Save(stream);
        }

        /// <summary>Hides the items the stream names hidden, shows the others, and places those it names shown.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement layout = XDocument.Load(stream).Root;
            var hidden = new HashSet<string>(layout.Elements("Hidden").Select(e => (string)e.Attribute("Name")));
            List<BaseLayoutItem> items = CustomizableItems().ToList();
            BeginUpdate();
            try
            {
                foreach (BaseLayoutItem item in items) SetItemShown(item, !hidden.Contains(item.Name));
                foreach (XElement e in layout.Elements("Shown"))
                {
                    BaseLayoutItem item = items.FirstOrDefault(i => i.Name == (string)e.Attribute("Name"));
                    LayoutGroup group = Items.OfType<LayoutGroup>().FirstOrDefault(g => g.Name == (string)e.Attribute("Parent"));
                    if (item == null || group == null) continue;
                    item.Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y"));
                    item.Size = new Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                    if (item.Parent != group) group.Items.Add(item);
                    placed.Add(item);
                }
            }
            finally { EndUpdate(); }
        }

        /// <summary>
        /// Reads a saved layout: the items named in the file (by a Name attribute or a Name child element)
        /// take the file's order, and its Text / TextVisible values when given; items the file does not name follow.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XDocument doc = XDocument.Load(xmlFile);
            var order = new List<BaseLayoutItem>();
            foreach (XElement e in doc.Descendants())
            {
                string name = (string)e.Attribute("Name") ?? (string)e.Element("Name") ?? (string)e.Elements().FirstOrDefault(c => (string)c.Attribute("name") == "Name");
                BaseLayoutItem item = root.Items.FirstOrDefault(i => i.Name == name);
                if (item == null || order.Contains(item)) continue;
                string text = (string)e.Attribute("Text") ?? (string)e.Element("Text");
                string textVisible = (string)e.Attribute("TextVisible") ?? (string)e.Element("TextVisible");
                if (text != null) item.Text = text;
                if (textVisible != null && bool.TryParse(textVisible, out bool tv)) item.TextVisible = tv;
                order.Add(item);
            }
            var rest = root.Items.Where(i => !order.Contains(i)).ToList();
            root.BeginUpdate();
            root.Items.Clear();
            root.Items.AddRange(order.Concat(rest));
            root.EndUpdate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ArrangeItems(); }
        // Scroll bars are shown for what a layout placed while it could not be seen once it can.
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) ArrangeItems(); }

        internal void ArrangeItems()
        {
            if (initializing || arranging || updateCount > 0 || root == null) return;
            arranging = true;
            SuspendLayout();
            try
            {
                // Items placed below the control scroll: the vertical scroll bar, which Mono draws inside the client
                // size, takes its width from the items, which are placed again beside it.
                int width = ClientSize.Width;
                for (int pass = 0; pass < 2; pass++)
                {
                    var used = new HashSet<Control>();
                    Arrange(root, new Rectangle(2 + AutoScrollPosition.X, 2 + AutoScrollPosition.Y, Math.Max(20, width - 4), Math.Max(20, ClientSize.Height - 4)), used, true);
                    foreach (var pair in decorations.Where(p => !used.Contains(p.Value)).ToList()) { Controls.Remove(pair.Value); pair.Value.Dispose(); decorations.Remove(pair.Key); }
                    // A control that no shown item places (a hidden item's, or one left out of the layout) is not shown.
                    foreach (Control c in Controls) if (!used.Contains(c)) c.Visible = false;
                    if (!used.Any(c => c.Bottom - AutoScrollPosition.Y + AutoScrollMargin.Height > ClientSize.Height)) break;
                    width -= SystemInformation.VerticalScrollBarWidth;
                }
            }
            finally { ResumeLayout(); arranging = false; }
        }

        private static bool Shown(BaseLayoutItem item) { return item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization; }

        private void Hide(BaseLayoutItem item)
        {
            if (item is LayoutControlItem ci && ci.Control != null && !(item is LayoutGroup)) ci.Control.Visible = false;
            if (item is LayoutGroup g) { foreach (var i in g.Items) Hide(i); if (g is TabbedControlGroup t) foreach (var p in t.TabPages) Hide(p); }
        }

        private T Decoration<T>(BaseLayoutItem item, HashSet<Control> used) where T : Control, new()
        {
            if (!decorations.TryGetValue(item, out Control c) || !(c is T)) { c?.Dispose(); c = new T(); c.MouseUp += (s, e) => OfferCustomization((Control)s, e); decorations[item] = c; Controls.Add(c); }
            used.Add(c);
            return (T)c;
        }

        private void Arrange(LayoutGroup group, Rectangle area, HashSet<Control> used, bool isRoot)
        {
            if (group is TabbedControlGroup tabbed)
            {
                var strip = Decoration<FlowLayoutPanel>(group, used);
                strip.Bounds = new Rectangle(area.X, area.Y, area.Width, 24);
                LayoutGroup selectedPage = tabbed.SelectedTabPage;
                foreach (Control old in strip.Controls.Cast<Control>().ToList()) old.Dispose();
                foreach (LayoutGroup page in tabbed.TabPages.Where(Shown))
                {
                    LayoutGroup p = page;
                    var header = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, Text = page.Text, AutoSize = true, Checked = page == selectedPage, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };
                    header.Click += (s, e) => tabbed.SelectedTabPage = p;
                    strip.Controls.Add(header);
                }
                strip.BringToFront();
                // Headers that don't fit in one row wrap into more rows, each as high as the first.
                strip.PerformLayout();
                strip.Height = Math.Max(24, strip.Controls.Cast<Control>().Select(c => c.Bottom).DefaultIfEmpty(0).Max());
                var inner = new Rectangle(area.X, area.Y + strip.Height + 2, area.Width, Math.Max(10, area.Height - strip.Height - 2));
                foreach (var page in tabbed.TabPages) if (page != selectedPage) Hide(page);
                if (selectedPage != null) Arrange(selectedPage, inner, used, false);
                return;
            }
            if (!isRoot && group.GroupBordersVisible && group.TextVisible && !string.IsNullOrEmpty(group.Text) && group.ParentTabbedGroup == null)
            {
                var header = Decoration<Label>(group, used);
                header.Text = group.Text;
                header.Font = new Font(Font, FontStyle.Bold);
                header.BorderStyle = BorderStyle.None;
                header.Bounds = new Rectangle(area.X, area.Y, area.Width, 18);
                area = new Rectangle(area.X + 4, area.Y + 20, Math.Max(10, area.Width - 8), Math.Max(10, area.Height - 22));
            }
            var items = group.Items.Where(Shown).ToList();
            foreach (var hidden in group.Items.Where(i => !Shown(i))) Hide(hidden);
            int designW = items.Count == 0 ? 0 : items.Max(i => i.Location.X + i.Size.Width);
            int designH = items.Count == 0 ? 0 : items.Max(i => i.Location.Y + i.Size.Height);
            bool positional = designW > 0 && designH > 0 && items.All(i => i.Size.Width > 0 && i.Size.Height > 0);
            int captionWidth = 0;
            foreach (var i in items.OfType<LayoutControlItem>().Where(i => !(i is LayoutGroup) && i.TextVisible && !string.IsNullOrEmpty(i.Text) && i.TextLocation != Locations.Top && i.TextLocation != Locations.Bottom))
                captionWidth = Math.Max(captionWidth, i.TextAlignMode == TextAlignModeItem.CustomSize && i.TextSize.Width > 0 ? i.TextSize.Width : TextRenderer.MeasureText(i.Text + ":", Font).Width);
            int y = area.Y;
            foreach (var item in items)
            {
                Rectangle r;
                if (positional)
                {
                    double sx = area.Width / (double)designW, sy = Math.Max(area.Height / (double)designH, items.Max(MinScale));
                    r = new Rectangle(area.X + (int)(item.Location.X * sx), area.Y + (int)(item.Location.Y * sy), Math.Max(4, (int)(item.Size.Width * sx)), Math.Max(4, (int)(item.Size.Height * sy)));
                }
                else
                {
                    int h = item is LayoutGroup ? Math.Max(60, item.Size.Height) : Math.Max(20, (item as LayoutControlItem)?.Control?.Height ?? 20);
                    r = new Rectangle(area.X, y, area.Width, h + 4);
                    y += r.Height;
                }
                if (item is LayoutGroup child) { Arrange(child, r, used, false); continue; }
                if (!(item is LayoutControlItem ctlItem) || ctlItem.Control == null) continue;
                Control c = ctlItem.Control;
                if (!Controls.Contains(c)) Controls.Add(c);
                c.Visible = true;
                used.Add(c);
                Rectangle box = Rectangle.Inflate(r, -2, -2);
                if (ctlItem.TextVisible && !string.IsNullOrEmpty(ctlItem.Text))
                {
                    var caption = Decoration<Label>(item, used);
                    caption.Text = ctlItem.Text + ":";
                    caption.AutoSize = false;
                    caption.TextAlign = ContentAlignment.MiddleLeft;
                    if (ctlItem.AppearanceItemCaption.Options.UseFont && ctlItem.AppearanceItemCaption.Font != null) caption.Font = ctlItem.AppearanceItemCaption.Font;
                    int distance = ctlItem.TextToControlDistance;
                    if (ctlItem.TextLocation == Locations.Top || ctlItem.TextLocation == Locations.Bottom)
                    {
                        int th = Font.Height + 2;
                        caption.Bounds = new Rectangle(box.X, ctlItem.TextLocation == Locations.Top ? box.Y : box.Bottom - th, box.Width, th);
                        box = new Rectangle(box.X, ctlItem.TextLocation == Locations.Top ? box.Y + th : box.Y, box.Width, Math.Max(4, box.Height - th));
                    }
                    else
                    {
                        // The group's widest caption where the control keeps half the item, never narrower than its own text.
                        int w = Math.Max(TextRenderer.MeasureText(caption.Text, caption.Font).Width, Math.Min(captionWidth, box.Width / 2));
                        caption.Bounds = new Rectangle(box.X, box.Y, w, Math.Min(box.Height, Math.Max(c.Height, Font.Height + 4)));
                        box = new Rectangle(box.X + w + distance, box.Y, Math.Max(4, box.Width - w - distance), box.Height);
                    }
                }
                // Single-line editors keep their height at the top of the item; other controls fill it.
                c.Bounds = KeepsHeight(c)
                    ? new Rectangle(box.X, box.Y, box.Width, Math.Min(box.Height, Math.Max(c.Height, 20)))
                    : box;
                item.Size = item.Size.IsEmpty ? r.Size : item.Size;
            }
        }

        private static bool KeepsHeight(Control c)
        {
            return c is DevExpress.XtraEditors.TextEdit && !(c is DevExpress.XtraEditors.MemoEdit) || c is DevExpress.XtraEditors.CheckEdit || c is DevExpress.XtraEditors.ComboBoxEdit || c is DevExpress.XtraEditors.LookUpEdit || c is DevExpress.XtraEditors.DateEdit || c is DevExpress.XtraEditors.SimpleButton || c is DevExpress.XtraEditors.LabelControl;
        }

        /// <summary>
        /// The lowest vertical scale of an item's design: 1 where a single-line editor stands in it, which keeps its
        /// height (a layout lower than that scrolls), else 0 (grids and the like shrink).
        /// </summary>
        private static double MinScale(BaseLayoutItem item)
        {
            if (item is TabbedControlGroup tabbed) return tabbed.TabPages.Where(Shown).Select(MinScale).DefaultIfEmpty(0).Max();
            if (item is LayoutGroup group) return group.Items.Where(Shown).Select(MinScale).DefaultIfEmpty(0).Max();
            Control c = (item as LayoutControlItem)?.Control;
            return c != null && KeepsHeight(c) ? 1 : 0;
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; ArrangeItems(); }
    }
}
