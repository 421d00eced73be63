// Stand-in for DevExpress (DevExpress.Utils and its helpers), built on plain WinForms / System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// DevExpress.Utils types are rebuilt here on plain WinForms parts. Appearances, image
    /// collections, tool tips and popup menus store their settings and hand what they use on to an
    /// ImageList, a ToolTip or a ContextMenuStrip; the other settings are only kept.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    /// <summary>Format of displayed values: FormatString applied through string.Format("{0:fmt}").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>Culture (or other provider) the values are formatted with; the current culture when null.</summary>
        public IFormatProvider Format { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Center || VAlignment == VertAlignment.Default ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)((1 << col) << (row * 4));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colors, font and text alignment of a control part; Changed tells the owner to repaint.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color BorderColor { get; set; }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The size of a text in this appearance's font, wrapped at a width.</summary>
        public SizeF CalcTextSize(Graphics g, string text, int width) { return g.MeasureString(text ?? "", font ?? Control.DefaultFont, width); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Images by index or key; the designer's ImageStream holds the packed images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get { return new ImageCollectionImages(list); } }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(list.ImageStream); }
            set { if (value?.Stream != null) list.ImageStream = value.Stream; }
        }
        public Color TransparentColor { get { return list.TransparentColor; } set { list.TransparentColor = value; } }
        internal ImageList ImageList { get { return list; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// The images of an ImageCollection. Where the designer's ImageStream could not be read (Mono serializes
    /// no ImageListStreamer), SetKeyName pads the list with blank images, so that every named index exists.
    /// </summary>
    public class ImageCollectionImages
    {
        private readonly ImageList list;
        internal ImageCollectionImages(ImageList list) { this.list = list; }
        public int Count { get { return list.Images.Count; } }
        public Image this[int index] { get { return list.Images[index]; } }
        public void SetKeyName(int index, string name)
        {
            while (list.Images.Count <= index) list.Images.Add(new Bitmap(list.ImageSize.Width, list.ImageSize.Height));
            list.Images.SetKeyName(index, name);
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageListStreamer stream) { Stream = stream; }
        public ImageListStreamer Stream { get; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    /// <summary>Title and contents that SuperToolTip.Setup turns into items.</summary>
    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
        public ToolTipItem Footer { get; } = new ToolTipItem();
    }

    /// <summary>A tool tip of title and text items; shown as the plain text of its items.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        /// <summary>
        /// AllowHtmlText is only stored in this stub, so the items are shown as plain text; the
        /// real SuperToolTip renders HTML tags when this is on.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.AddTitle(args.Title.Text);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents.Text);
            if (!string.IsNullOrEmpty(args.Footer.Text)) { if (args.ShowFooterSeparator) Items.AddSeparator(); Items.Add(args.Footer.Text); }
        }
        public override string ToString() { return string.Join(Environment.NewLine, Items.Where(i => i.Text != null).Select(i => i.Text)); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
    }

    public class LayoutUpgradeEventArgs : EventArgs
    {
    }
    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);

    /// <summary>What a tool tip shows for an object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool ImmediateToolTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        /// <summary>
        /// ShownText folds Title and Text, or the SuperTip's items, into one plain string;
        /// ToolTipType, IconType, ImmediateToolTip and ToolTipLocation are stored but ignored in
        /// this stub, while the real controller uses them when it shows a tip.
        /// </summary>
        internal string ShownText { get { return SuperTip != null ? SuperTip.ToString() : string.IsNullOrEmpty(Title) ? Text : Title + Environment.NewLine + Text; } }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>A strip item hosting a control (a bar editor, a drop-down's panel). Mono's host disposes its control also when
    /// finalized, on the finalizer thread, where that throws and ends the process (at exit Mono finalizes what is left, such as
    /// a hidden request window's editors); .NET's host, as this one, disposes it only in Dispose.</summary>
    internal class ControlHost : ToolStripControlHost
    {
        internal ControlHost(Control control) : base(control) { }
        protected override void Dispose(bool disposing) { if (disposing) base.Dispose(true); }
    }

    /// <summary>Shows a WinForms tool tip over the controls that use it, with what GetActiveObjectInfo answers for the mouse position;
    /// always, as Mono's shows one only in the active form, which an MDI child (a request's OCLC tab) never is.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip { ShowAlways = true };
        private Control shownOn;
        public ToolTipController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Only stored in this stub: tip text is never parsed for HTML, while the real controller
        /// renders HTML tags when AllowHtmlText is on.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        public ToolTipControlInfo ActiveObjectInfo { get; private set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Listens to the mouse over a control (and its children).</summary>
        internal void Attach(Control control)
        {
            MouseEventHandler move = (s, e) =>
            {
                Point p = control.PointToClient(((Control)s).PointToScreen(e.Location));
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
                GetActiveObjectInfo?.Invoke(this, args);
                if (args.Info == null) { if (ActiveObjectInfo != null) HideHint(); return; }
                if (ActiveObjectInfo != null && Equals(ActiveObjectInfo.Object, args.Info.Object)) return;
                ActiveObjectInfo = args.Info;
                shownOn = (Control)s;
                tip.SetToolTip(shownOn, args.Info.ShownText);
            };
            control.MouseMove += move;
            foreach (Control child in control.Controls) child.MouseMove += move;
        }

        public ToolTipControllerShowEventArgs CreateShowArgs() { return new ToolTipControllerShowEventArgs(); }

        /// <summary>
        /// In this stub ShowHint only replaces the tip text on the control that the last mouse move
        /// showed a tip on, and does nothing before any tip has been shown; the real ShowHint
        /// displays a tip right away.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs args)
        {
            string text = args.SuperTip != null ? args.SuperTip.ToString() : string.IsNullOrEmpty(args.Title) ? args.ToolTip : args.Title + Environment.NewLine + args.ToolTip;
            if (shownOn != null) tip.SetToolTip(shownOn, text);
        }

        public void HideHint()
        {
            ActiveObjectInfo = null;
            if (shownOn != null) tip.SetToolTip(shownOn, null);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property the layout serializer writes; nothing reads it in the stand-in.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute { }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu command; shown as a ToolStripMenuItem whose click raises Click.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }


    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();

        internal override ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            Fill(item.DropDownItems);
            return item;
        }

        internal void Fill(ToolStripItemCollection target)
        {
            foreach (DXMenuItem child in Items.Where(i => i.Visible))
            {
                if (child.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(child.ToToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the items as a context menu at a point of a control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items);
            menu.Closed += (s, e) => menu.BeginInvoke((Action)menu.Dispose);
            menu.Show(control, point);
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(System.ComponentModel.CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>A view's data controller: ListSourceRowCount counts the rows of the bound list, filtered out or not.</summary>
    public class BaseGridController
    {
        private readonly Func<int> listSourceRowCount;
        public BaseGridController(Func<int> listSourceRowCount) { this.listSourceRowCount = listSourceRowCount; }
        public int ListSourceRowCount { get { return listSourceRowCount(); } }
    }
}

// Namespaces the parts import without using a name from them (a namespace exists in an assembly only with a type in it).
namespace DevExpress.Accessibility { internal static class NamespaceMarker { } }
namespace DevExpress.Printing.Core { internal static class NamespaceMarker { } }
namespace DevExpress.Printing.Core.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Design { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Properties { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Mask { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Struct { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Report.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Translation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.EditForm.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Drawing { internal static class NamespaceMarker { } }

namespace DevExpress.XtraTreeList.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.Data.IO.ZipUtils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Navigation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Labels { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.EditForm.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Preview { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.API.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpellChecker { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpellChecker.Native { internal static class NamespaceMarker { } }

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a rich text cell; the grid shows the value as text.</summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
    }
}
