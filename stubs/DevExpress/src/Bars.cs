// Stand-in for DevExpress (DevExpress.XtraBars): bar items shown as WinForms ToolStrip items. Every place an
// item is linked into (a ribbon group, a popup menu, a sub menu, a status bar) gets its own ToolStripItem,
// kept in step with the item's Caption/Glyph/Enabled/Visibility; clicking it raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() { return new KeysConverter().ConvertToString(Key); }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of bars, ribbons and menus.</summary>
    public class BarItem : Component
    {
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Image GlyphDisabled { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public bool CloseSubMenuOnClick { get; set; } = true;
        public bool CausesValidation { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        /// <summary>The other items of the ribbon or bar manager that owns this one; of an item that none owns, those linked beside it (a menu's AddItem).</summary>
        internal IEnumerable<BarItem> Mates { get { return (Ribbon?.Items ?? (IEnumerable<BarItem>)Manager?.Items ?? links.Where(l => l.Owner != null).SelectMany(l => l.Owner).Select(l => l.Item)).Where(i => i != this); } }
        private string caption = "";
        private Image glyph, largeGlyph;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        private BarManager manager;
        /// <summary>The manager of the item; an item of a ribbon belongs to the ribbon's manager.</summary>
        public BarManager Manager { get { return manager ?? Ribbon?.Manager; } set { manager = value; } }
        internal RibbonControl Ribbon { get; set; }
        /// <summary>The links that show this item.</summary>
        public IList<BarItemLink> Links { get { return links.AsReadOnly(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(links.FirstOrDefault()); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            BaseEdit.WriteFocusedValue();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal virtual ToolStripItem CreateToolStripItem() { return new ToolStripButton(); }

        /// <summary>Brings the ToolStripItems of all links in step with the item.</summary>
        protected void Update() { foreach (var link in links) link.Sync(); }

        internal virtual void Sync(ToolStripItem tsi, BarItemLink link)
        {
            tsi.Text = Caption;
            Image image = link.Large && LargeGlyph != null ? LargeGlyph : Glyph ?? LargeGlyph;
            tsi.Image = image;
            tsi.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            tsi.TextImageRelation = link.Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            tsi.Enabled = Enabled;
            tsi.Visible = link.Visible && Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            tsi.ToolTipText = SuperTip?.ToString() ?? Hint ?? Description;
            if (tsi is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.Key != Keys.None)
            {
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            }
        }

        /// <summary>Runs the item when its shortcut is pressed in a form; true when it was.</summary>
        internal bool ProcessShortcut(Keys keyData)
        {
            if (ItemShortcut == null || ItemShortcut.Key == Keys.None || ItemShortcut.Key != keyData || !Enabled) return false;
            OnClick(links.FirstOrDefault());
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var link in links.ToList()) link.Owner?.Remove(link);
            base.Dispose(disposing);
        }
    }

    /// <summary>Items drawn as buttons.</summary>
    public class BarBaseButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
    }

    public class BarButtonItem : BarBaseButtonItem
    {

        public int GroupIndex { get; set; }

        public event ItemClickEventHandler DownChanged;

        /// <summary>Flips Down, as a click on a check button does.</summary>

        public void Toggle() { Down = !Down; }
        private bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public bool ActAsDropDown { get; set; }
        public int LargeWidth { get; set; }
        public int SmallWithTextWidth { get; set; }
        public int SmallWithoutTextWidth { get; set; }
        /// <summary>A PopupMenu or a PopupControlContainer.</summary>
        public Component DropDownControl { get; set; }
        /// <summary>Pressed state of a check button; buttons with the same GroupIndex (above 0) release when one goes down.</summary>
        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex > 0)
                    foreach (BarButtonItem other in Mates.OfType<BarButtonItem>().Where(i => i.GroupIndex == GroupIndex)) other.Down = false;
                Update();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool AllowAllUp { get; set; }

        internal override ToolStripItem CreateToolStripItem()
        {
            // The drop-down is read when it opens, so a DropDownControl set after the strip was built still shows.
            if (ButtonStyle == BarButtonStyle.DropDown)
            {
                ToolStripDropDownItem dd = ActAsDropDown ? (ToolStripDropDownItem)new DropDownButton() : new SplitButton();
                dd.DropDown = new ToolStripDropDownMenu();
                // A popup container's own drop-down replaces the menu: Mono sizes a menu before DropDownOpening fills it.
                dd.DropDownOpening += (s, e) => { if (DropDownControl is PopupControlContainer container) dd.DropDown = container.ItemDropDown(); else FillDropDown(DropDownControl, dd.DropDown); };
                dd.DropDownItems.Add(new ToolStripSeparator());
                return dd;
            }
            return new ToolStripButton();
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = GroupIndex > 0 && !AllowAllUp ? true : !Down;
            base.OnClick(link);
        }

        internal override void Sync(ToolStripItem tsi, BarItemLink link)
        {
            base.Sync(tsi, link);
            if (tsi is ToolStripButton b) b.Checked = Down;
        }

        private static void FillDropDown(Component source, ToolStripDropDown target)
        {
            if (source is PopupMenu menu) menu.FillDropDown(target);
        }

        /// <summary>A click on the button closes its open drop-down, also one kept open at outer clicks (Mono's button closes it as an item click, which such a drop-down ignores).</summary>
        private class DropDownButton : ToolStripDropDownButton
        {
            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left && DropDown.Visible) HideDropDown();
                else base.OnMouseDown(e);
            }
        }

        /// <summary>Mono places a split button's arrow in its strip's first row: an arrow in a later row is found by its place in the row.</summary>
        private class SplitButton : ToolStripSplitButton
        {
            private bool arrow;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                arrow = e.X >= Bounds.Right - DropDownButtonWidth - 1 && !DropDownButtonBounds.Contains(e.Location);
                if (arrow) ShowDropDown();
                else base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                if (arrow) arrow = false;
                else base.OnMouseUp(e);
            }
        }
    }

    /// <summary>A check item; items with the same GroupIndex (above 0) in one ribbon or manager act as radio buttons.</summary>
    public class BarCheckItem : BarBaseButtonItem
    {
        public bool AllowAllUp { get; set; }
        private bool isChecked;
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex > 0)
                    foreach (BarCheckItem other in GroupMates()) other.Checked = false;
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public event ItemClickEventHandler CheckedChanged;

        private IEnumerable<BarCheckItem> GroupMates()
        {
            IEnumerable<BarItem> pool = Ribbon?.Items ?? (IEnumerable<BarItem>)Manager?.Items ?? Enumerable.Empty<BarItem>();
            return pool.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex).ToList();
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = GroupIndex > 0 ? true : !Checked;
            base.OnClick(link);
        }

        internal override ToolStripItem CreateToolStripItem() { return new ToolStripButton(); }
        internal override void Sync(ToolStripItem tsi, BarItemLink link)
        {
            base.Sync(tsi, link);
            if (tsi is ToolStripButton b) b.Checked = Checked;
            if (tsi is ToolStripMenuItem m) m.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateToolStripItem() { return new ToolStripLabel(); }
        protected internal override void OnClick(BarItemLink link) { }
    }

    /// <summary>A menu item whose own links open as its drop-down.</summary>
    public class BarSubItem : BarItem
    {
        /// <summary>The links as the designer writes them; setting it replaces the item links.</summary>
        public LinksInfo LinksPersistInfo { get { return new LinksInfo(ItemLinks); } }
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(null); ItemLinks.Changed += (s, e) => Update(); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ClearLinks() { ItemLinks.Clear(); }
        internal override ToolStripItem CreateToolStripItem() { return new ToolStripDropDownButton(); }
        internal override void Sync(ToolStripItem tsi, BarItemLink link)
        {
            base.Sync(tsi, link);
            if (tsi is ToolStripDropDownItem dd) ItemLinks.Fill(dd.DropDownItems, true);
        }
    }

    /// <summary>An editor in a bar: the editor for the repository item in Edit, hosted in the strip.</summary>
    public class BarEditItem : BarItem
    {
        public int Width { get { return EditWidth; } set { EditWidth = value; } }
        public bool AutoHideEdit { get; set; } = true;
        public HorzAlignment CaptionAlignment { get; set; }
        public event ItemClickEventHandler ShownEditor;
        internal void RaiseShownEditor(BarItemLink link) { ShownEditor?.Invoke(this, new ItemClickEventArgs(this, link)); }
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var link in links) if (EditorOf(link.ToolStripItem) is BaseEdit be) be.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateToolStripItem()
        {
            BaseEdit editor = Edit?.CreateEditor() ?? new TextEdit();
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            // A date editor's check box (for no date), which DevExpress's has not, takes 21 px (13 px and 4 px each side) from its date.
            return new CaptionHost(editor, editor is DateEdit ? EditWidth + 21 : EditWidth);
        }

        protected internal override void OnClick(BarItemLink link) { }

        internal override void Sync(ToolStripItem tsi, BarItemLink link)
        {
            (tsi as CaptionHost)?.SetCaption(Caption, CaptionAlignment == HorzAlignment.Far);
            tsi.Enabled = Enabled;
            tsi.Visible = link.Visible && Visibility != BarItemVisibility.Never;
            tsi.ToolTipText = SuperTip?.ToString() ?? Hint;
        }

        /// <summary>The editor a link's strip item shows.</summary>
        internal static BaseEdit EditorOf(ToolStripItem tsi) { return (tsi as CaptionHost)?.Editor; }

        /// <summary>Narrows the editor a strip item shows by a percentage of its width (a ribbon page short of room).</summary>
        internal static void Narrow(ToolStripItem tsi, int percent) { (tsi as CaptionHost)?.Narrow(percent); }

        /// <summary>Hosts the editor with the item's caption, where one is set, beside it: before it, or after it where aligned Far.</summary>
        private class CaptionHost : ControlHost
        {
            private readonly Label label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(3, 0, 0, 0) };
            private readonly int editWidth;
            private int shownWidth;
            internal CaptionHost(BaseEdit editor, int editWidth) : base(new Panel { Height = editor.Height })
            {
                Editor = editor;
                this.editWidth = shownWidth = editWidth;
                editor.Dock = DockStyle.Fill;
                Control.Controls.AddRange(new Control[] { editor, label });
                AutoSize = false;
                label.FontChanged += (s, e) => Fit(); // the strip's font, once in it
            }
            internal BaseEdit Editor { get; }

            internal void SetCaption(string text, bool far)
            {
                label.Text = text ?? "";
                label.Dock = far ? DockStyle.Right : DockStyle.Left;
                Fit();
            }

            private void Fit()
            {
                label.Width = label.Text.Length > 0 ? TextRenderer.MeasureText(label.Text, label.Font).Width + label.Padding.Horizontal : 0;
                Width = label.Width + shownWidth;
            }

            internal void Narrow(int percent) { shownWidth = editWidth * (100 - percent) / 100; Fit(); }

            public override Size GetPreferredSize(Size constrainingSize) { return Size; }
        }
    }

    /// <summary>One appearance of an item in a container.</summary>
    public class BarItemLink
    {
        public object Data { get; set; }
        /// <summary>Gives the strip item the focus (an editor link focuses its editor).</summary>
        public void Focus() { if (BarEditItem.EditorOf(ToolStripItem) is BaseEdit editor) editor.Focus(); else ToolStripItem.Select(); }
        private bool visible = true;
        private ToolStripItem tsi;

        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Owner = owner; }
        public BarItem Item { get; }
        internal BarItemLinkCollection Owner { get; set; }
        public string Caption { get { return Item.Caption; } }
        public string KeyTip { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        internal bool Large { get { return Owner != null && Owner.LargeItems && (Item.RibbonStyle & RibbonItemStyles.Large) != 0 || Owner != null && Owner.LargeItems && Item.LargeGlyph != null; } }

        /// <summary>The strip item that shows this link (created on first use).</summary>
        public ToolStripItem ToolStripItem
        {
            get
            {
                if (tsi == null)
                {
                    tsi = Owner != null && Owner.AsMenu && !(Item is BarEditItem) && !(Item is BarStaticItem) ? new ToolStripMenuItem() : Item.CreateToolStripItem();
                    if (tsi is ToolStripSplitButton split) split.ButtonClick += (s, e) => Item.OnClick(this);
                    else if (tsi is ToolStripMenuItem mi && Item is BarSubItem) { }
                    else if (!(tsi is ToolStripDropDownButton)) tsi.Click += (s, e) => Item.OnClick(this);
                    tsi.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) Owner?.RaiseItemRightClick(this); };
                    Item.Sync(tsi, this);
                }
                return tsi;
            }
        }

        /// <summary>Puts the strip item into a strip's items. A ToolStripItem belongs to one strip at a time, but Mono's
        /// Add leaves it in its old strip as well, which stays its parent (hidden with it, laid out there); so it leaves first.</summary>
        internal void AddTo(ToolStripItemCollection target)
        {
            ToolStripItem item = ToolStripItem;
            if (item.Owner != null && item.Owner.Items != target) item.Owner.Items.Remove(item);
            target.Add(item);
        }

        internal void Sync() { if (tsi != null) Item.Sync(tsi, this); }
        internal void Detach() { Item.links.Remove(this); tsi?.Dispose(); tsi = null; }
    }

    /// <summary>The links of a container; Changed tells the container to rebuild its strip.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        public void RemoveAt(int index) { Remove(list[index]); }
        public BarItemLink Insert(int index, BarItem item) { var link = Add(item); list.Remove(link); list.Insert(index, link); OnChanged(); return link; }
        private readonly List<BarItemLink> list = new List<BarItemLink>();
        internal BarItemLinkCollection(object owner) { OwnerObject = owner; }
        internal object OwnerObject { get; }
        internal bool AsMenu { get; set; }
        internal bool LargeItems { get; set; }
        internal event EventHandler Changed;
        internal event Action<BarItemLink> ItemRightClick;

        public int Count { get { return list.Count; } }
        public BarItemLink this[int index] { get { return list[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, string keyTip) { var link = Add(item, false); link.KeyTip = keyTip; return link; }
        public BarItemLink Add(BarItem item, string keyTip, string dropDownKeyTip) { return Add(item, keyTip); }
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) { var link = Add(item, beginGroup); link.KeyTip = keyTip; return link; }
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip) { return Add(item, beginGroup, keyTip); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item is BarEditItem edit ? new BarEditItemLink(edit, this) : new BarItemLink(item, this);
            link.BeginGroup = beginGroup;
            item.links.Add(link);
            list.Add(link);
            OnChanged();
            return link;
        }

        public void Remove(BarItemLink link)
        {
            if (!list.Remove(link)) return;
            link.Detach();
            OnChanged();
        }

        public void Remove(BarItem item) { foreach (var link in list.Where(l => l.Item == item).ToList()) Remove(link); }
        public void Clear() { foreach (var link in list.ToList()) Remove(link); }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseItemRightClick(BarItemLink link) { ItemRightClick?.Invoke(link); }
        public IEnumerator<BarItemLink> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>Puts the strip items of the links into a strip's item collection.</summary>
        internal void Fill(ToolStripItemCollection target, bool asMenu)
        {
            AsMenu = asMenu;
            target.Clear();
            foreach (var link in list)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                if (asMenu && link.Item is BarMdiChildrenListItem windows) windows.AddWindows(target); else link.AddTo(target);
            }
        }
    }


    /// <summary>A context menu of item links.</summary>
    public class PopupMenuBase : Component, ISupportInitialize
    {
        public MenuDrawMode MenuDrawMode { get; set; }
        /// <summary>True while the menu is shown.</summary>
        public bool Opened { get { return Visible; } }
        private ContextMenuStrip menu;
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(this) { AsMenu = true }; }
        public PopupMenuBase(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool Visible { get { return menu != null && menu.Visible; } }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void RemoveLink(BarItemLink link) { ItemLinks.Remove(link); }
        public void ClearLinks() { ItemLinks.Clear(); }

        internal virtual void FillDropDown(ToolStripDropDown dropDown) { ItemLinks.Fill(dropDown.Items, true); }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel) return;
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            FillDropDown(menu);
            menu.Show(screenPoint);
        }

        public void HidePopup() { menu?.Close(); }

        internal ContextMenuStrip ContextMenu
        {
            get
            {
                if (menu == null) { menu = new ContextMenuStrip(); menu.Opening += (s, e) => FillDropDown(menu); }
                return menu;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
    }

    /// <summary>A panel of controls shown as a drop-down.</summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design")]
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool CloseOnLostFocus { get; set; } = true;
        private ToolStripDropDown dropDown;
        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public virtual bool CloseOnOuterMouseClick { get; set; } = true;
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public void ShowPopup(Point screenPoint)
        {
            EnsureDropDown();
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(screenPoint);
        }

        public void HidePopup() { dropDown?.Close(); }

        private void EnsureDropDown()
        {
            if (dropDown != null) return;
            Size size = Size;
            Form form = FindForm();
            Visible = true;
            Location = Point.Empty; // Mono's host keeps the designer location, which would place it outside the drop-down
            var host = new ControlHost(this) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = CloseOnOuterMouseClick };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            // The host takes the container out of its form, whose Dispose then no longer reaches it: it goes with the form.
            if (form != null) form.Disposed += (s, e) => Dispose();
        }

        /// <summary>The drop-down a bar button shows this container in, after raising Popup.</summary>
        internal ToolStripDropDown ItemDropDown()
        {
            EnsureDropDown();
            Popup?.Invoke(this, EventArgs.Empty);
            return dropDown;
        }

        // The drop-down goes with the container's form: one kept after the form is gone stays hooked to the menu tracking.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && dropDown != null) { dropDown.Close(); dropDown.Dispose(); dropDown = null; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarDockControl : Control
    {
    }

    /// <summary>Owns items and context menus of a form without a ribbon.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Form form;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public virtual Control Form
        {
            get { return form; }
            set { form = value as Form; }
        }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarManagerItems Items { get; } = new BarManagerItems();
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        private readonly Dictionary<Control, PopupMenu> menus = new Dictionary<Control, PopupMenu>();

        /// <summary>Makes the menu the control's right-click menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            menus[control] = menu;
            control.ContextMenuStrip = menu?.ContextMenu;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { foreach (var i in Items) i.Manager = this; }
    }

    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarMenuMerge { Add, MergeItems, Remove, Replace, MergeReplace }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    /// <summary>The links of a menu as the designer lists them; AddRange adds them to the menu's item links.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
        public IEnumerator<LinkPersistInfo> GetEnumerator() { return links.Select(l => new LinkPersistInfo(l.Item, l.BeginGroup)).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>An item with the place it takes in a menu, as the designer lists them.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public new void AddRange(IEnumerable<BarManagerCategory> items) { base.AddRange(items); }
    }

    /// <summary>Look-and-feel settings shared by bars; nothing a user sees in the stand-in.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The link of an editor item: its hosted editor.</summary>
    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item, BarItemLinkCollection owner) : base(item, owner) { }
        public BaseEdit ActiveEditor { get { return BarEditItem.EditorOf(ToolStripItem); } }
        /// <summary>Focuses the hosted editor.</summary>
        public void ShowEditor() { ActiveEditor?.Focus(); ((BarEditItem)Item).RaiseShownEditor(this); }
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>A sub menu listing Strings; choosing one sets ItemIndex and raises ListItemClick.</summary>
    public class BarListItem : BarItem
    {
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolStripItem()
        {
            var dd = new ToolStripDropDownButton();
            dd.DropDownOpening += (s, e) =>
            {
                dd.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var mi = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    mi.Click += (s2, e2) => { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); };
                    dd.DropDownItems.Add(mi);
                }
            };
            dd.DropDownItems.Add(new ToolStripSeparator());
            return dd;
        }
        protected internal override void OnClick(BarItemLink link) { }
    }

    /// <summary>The MDI children of the form, the active one checked; choosing one activates it. In a strip a sub menu lists them, in a menu they stand in its place.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem()
        {
            var dd = new ToolStripDropDownButton();
            dd.DropDownOpening += (s, e) => { dd.DropDownItems.Clear(); AddWindows(dd.DropDownItems); };
            dd.DropDownItems.Add(new ToolStripSeparator());
            return dd;
        }
        internal void AddWindows(ToolStripItemCollection items)
        {
            Form parent = (Ribbon?.FindForm() ?? Manager?.Form as Form);
            if (parent?.MdiParent != null) parent = parent.MdiParent;
            foreach (Form child in parent?.MdiChildren ?? new Form[0])
            {
                Form f = child;
                var mi = new ToolStripMenuItem(f.Text) { Checked = parent.ActiveMdiChild == f };
                mi.Click += (s2, e2) => f.Activate();
                items.Add(mi);
            }
        }
        protected internal override void OnClick(BarItemLink link) { }
    }

    /// <summary>Buttons shown together; its own links are shown in a row in the strip.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarButtonGroup() { ItemLinks = new BarItemLinkCollection(null); }
        public BarItemLinkCollection ItemLinks { get; }
        internal override ToolStripItem CreateToolStripItem() { return new ToolStripDropDownButton(); }
        internal override void Sync(ToolStripItem tsi, BarItemLink link)
        {
            base.Sync(tsi, link);
            if (tsi is ToolStripDropDownItem dd) ItemLinks.Fill(dd.DropDownItems, true);
        }
    }

    public class BarManagerItems : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) { base.AddRange(items); }
    }
}
