// Stand-in for DevExpress (DevExpress.XtraLayout): a layout control that places the controls of its items one
// below the other, each with its caption to the left, in the order of the items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public bool AlignControlsWithHiddenText { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>An entry of a layout: a caption and a control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private bool textVisible = true;
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public virtual string TypeName { get { return "LayoutControlItem"; } }
        public string Text { get { return text; } set { text = value; Owner?.ArrangeItems(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Owner?.ArrangeItems(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        internal LayoutControl Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { Owner?.ArrangeItems(); }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        public Control Control
        {
            get { return control; }
            set { control = value; Owner?.ArrangeItems(); }
        }
    }

    public class LayoutControlGroup : LayoutControlItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public override string TypeName { get { return "LayoutGroup"; } }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) AddItem(i); }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); item.Owner = Owner; Owner?.ArrangeItems(); return item; }
    }

    public class LayoutControl : ScrollableControl, ISupportInitialize
    {
        private LayoutControlGroup root;
        private readonly List<Label> captions = new List<Label>();
        private bool initializing;

        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root" }; AutoScroll = true; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (value == null) return;
                value.Owner = this;
                foreach (var i in value.Items) i.Owner = this;
                ArrangeItems();
            }
        }

        public IEnumerable<LayoutControlItem> Items { get { return root?.Items.OfType<LayoutControlItem>() ?? Enumerable.Empty<LayoutControlItem>(); } }

        public BaseLayoutItem AddItem(BaseLayoutItem item) { return root.AddItem(item); }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            if (!Controls.Contains(control)) Controls.Add(control);
            AddItem(item);
            return item;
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
            root.Items.Clear();
            root.Items.AddRange(order.Concat(rest));
            ArrangeItems();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ArrangeItems(); }

        internal void ArrangeItems()
        {
            if (initializing || root == null) return;
            foreach (var l in captions) { Controls.Remove(l); l.Dispose(); }
            captions.Clear();
            var items = Items.Where(i => i.Control != null).ToList();
            bool align = root.OptionsItemText.AlignControlsWithHiddenText;
            int captionWidth = 0;
            foreach (var i in items.Where(i => (i.TextVisible || align) && !string.IsNullOrEmpty(i.Text)))
                captionWidth = Math.Max(captionWidth, TextRenderer.MeasureText(i.Text + ":", Font).Width);
            int y = 4, gap = root.OptionsItemText.TextToControlDistance;
            foreach (var item in items)
            {
                Control c = item.Control;
                if (!Controls.Contains(c)) Controls.Add(c);
                int x = 4;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    var caption = new Label { Text = item.Text + ":", AutoSize = false, Location = new Point(x, y + 3), Size = new Size(captionWidth, c.Height), TextAlign = ContentAlignment.TopLeft };
                    captions.Add(caption);
                    Controls.Add(caption);
                }
                if (item.TextVisible || align) x += captionWidth + gap;
                c.Location = new Point(x, y);
                c.Width = Math.Max(20, ClientSize.Width - x - 4);
                item.Location = c.Location;
                item.Size = c.Size;
                y += c.Height + 4;
            }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; ArrangeItems(); }
    }
}
