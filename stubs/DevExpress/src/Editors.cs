// Stand-in for DevExpress (DevExpress.XtraEditors): each editor is a plain WinForms control hosting its
// WinForms counterpart (TextBox, CheckBox, ComboBox, ...) and exposing the value as EditValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor derives from BaseEdit, gets its settings object from CreateRepositoryItem, and
    /// hosts one WinForms control through Host, which passes that control's key, mouse and focus
    /// events on as the editor's own. A value set in code goes through SetEditValue, which raises
    /// EditValueChanging (handlers may cancel or replace the value) and then EditValueChanged, and
    /// ValueToInner shows the value in the hosted control. A user change reaches InnerChanged,
    /// which parses ValueFromInner and stores it without writing it back; the syncing flag keeps
    /// ValueToInner's own writes from coming back as user changes. A change to Properties calls
    /// OnPropertiesChanged, where each editor copies read-only state, limits and appearance to its
    /// control. The list and check-list controls rebuild their hosted list box from their item
    /// collections on every change.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// A tab without a control box has no close of its own (DevExpress shows none); the close
        /// Mono draws on its maximized caption closes the window that holds it once Mono has finished with
        /// the click; on a tab of the main window it closes nothing. Closes the code makes go through.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            Form window = MdiParent;
            if (m.Msg == 0x0010 && !ControlBox && window != null && window != Application.OpenForms[0]) { window.BeginInvoke((MethodInvoker)window.Close); return; }
            if (m.Msg == 0x0010 && !ControlBox && window != null && new System.Diagnostics.StackTrace().GetFrames().Any(f => f.GetMethod()?.DeclaringType?.Name == "TitleButtons")) return;
            base.WndProc(ref m);
        }

        /// <summary>alt+F4 closes a window, as Windows does (Mono leaves it to a window manager).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Alt | Keys.F4) && TopLevel) { Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>A panel that scrolls its controls.</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    public class SimpleButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        /// <summary>
        /// Stored only, so no super tip shows on hover here, unlike in DevExpress.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public IStyleController StyleController { get; set; }
        public new BorderStyles BorderStyle { get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; } set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        private ToolTip tip;
        private string toolTip;
        public string ToolTip { get { return toolTip; } set { toolTip = value; if (tip == null && !string.IsNullOrEmpty(value)) tip = new ToolTip(); tip?.SetToolTip(this, value); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        internal void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private bool showCaption = true;
        private string caption = "";
        public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class SplitGroupPanel : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only: in this stub the panel can be dragged smaller than this, whereas DevExpress
        /// keeps it at least this size.
        /// </summary>
        public int MinSize { get; set; }
    }

    /// <summary>Two panels with a movable splitter; Horizontal (the default) places Panel2 right of Panel1.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            split.SizeChanged += (s, e) => ApplySplitterPosition();
        }
        // The panels take their sizes as soon as the control has its own (designer code sets it while layout is
        // suspended): controls the designer then anchors in a panel measure their distances to its real edges.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            split.Size = ClientSize;
        }
        /// <summary>A position set before the split had its size, applied once the split is large enough.</summary>
        private int pendingPosition;
        private void ApplySplitterPosition()
        {
            int length = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
            if (pendingPosition <= 0 || pendingPosition >= length - split.Panel2MinSize - split.SplitterWidth) return;
            split.SplitterDistance = pendingPosition;
            pendingPosition = 0;
        }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal
        {
            get { return split.Orientation == Orientation.Vertical; }
            set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
        public int SplitterPosition
        {
            get { return split.SplitterDistance; }
            set { if (value > 0) { pendingPosition = value; ApplySplitterPosition(); } }
        }
        /// <summary>
        /// Stored only: the split here draws no border of its own, whereas DevExpress draws one
        /// from this value.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Stored only: the splitter here has no collapse button, whereas DevExpress adds one that
        /// collapses the named panel.
        /// </summary>
        public SplitCollapsePanel CollapsePanel { get; set; }
        /// <summary>Which panels show: Panel1 or Panel2 alone collapses the other.</summary>
        public SplitPanelVisibility PanelVisibility
        {
            get { return split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public AppearanceObject Appearance { get; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>The items of a ListBoxControl: the list box's own items, telling listeners when they change.</summary>
    public class ListBoxItemCollection : IList
    {
        private readonly ListBoxControl owner;
        internal ListBoxItemCollection(ListBoxControl owner) { this.owner = owner; }
        private ListBox.ObjectCollection Items { get { return owner.BaseItems; } }
        public event ListChangedEventHandler ListChanged;
        private void Changed(ListChangedType type, int index) { ListChanged?.Invoke(this, new ListChangedEventArgs(type, index)); }
        public object this[int index] { get { return Items[index]; } set { Items[index] = value; Changed(ListChangedType.ItemChanged, index); } }
        public int Count { get { return Items.Count; } }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        public int Add(object item) { int i = Items.Add(item); Changed(ListChangedType.ItemAdded, i); return i; }
        public void AddRange(object[] items) { Items.AddRange(items); Changed(ListChangedType.Reset, -1); }
        public void Insert(int index, object item) { Items.Insert(index, item); Changed(ListChangedType.ItemAdded, index); }
        public void Remove(object item) { int i = Items.IndexOf(item); if (i >= 0) RemoveAt(i); }
        public void RemoveAt(int index) { Items.RemoveAt(index); Changed(ListChangedType.ItemDeleted, index); }
        // DevExpress raises SelectedIndexChanged when clearing drops the selection; Mono's ListBox raises none.
        public void Clear() { bool selected = owner.SelectedIndex >= 0; Items.Clear(); Changed(ListChangedType.Reset, -1); if (selected) owner.RaiseSelectedIndexChanged(); }
        public bool Contains(object item) { return Items.Contains(item); }
        public int IndexOf(object item) { return Items.IndexOf(item); }
        public void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private ListBoxItemCollection items;
        public new ListBoxItemCollection Items { get { return items ?? (items = new ListBoxItemCollection(this)); } }
        internal ListBox.ObjectCollection BaseItems { get { return base.Items; } }
        internal void RaiseSelectedIndexChanged() { OnSelectedIndexChanged(EventArgs.Empty); }
        /// <summary>Without a ValueMember the selected item is the selected value.</summary>
        public new object SelectedValue { get { return string.IsNullOrEmpty(ValueMember) ? SelectedItem : base.SelectedValue; } set { if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value; else base.SelectedValue = value; } }
        public IStyleController StyleController { get; set; }
        public int ItemCount { get { return Items.Count; } }
        /// <summary>
        /// This only scrolls up, to an item above the top row. An item below the visible rows stays
        /// out of view here, whereas DevExpress scrolls to bring it into view.
        /// </summary>
        public void MakeItemVisible(int index) { if (index >= 0 && index < Items.Count) TopIndex = Math.Min(index, TopIndex); }
        public void SelectAll() { if (SelectionMode == SelectionMode.MultiSimple || SelectionMode == SelectionMode.MultiExtended) for (int i = 0; i < Items.Count; i++) SetSelected(i, true); }
        public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The inner text box of a TextEdit.</summary>
    public class TextBoxMaskBox : TextBox
    {
        internal TextBoxMaskBox(TextEdit owner) { OwnerEdit = owner; BorderStyle = System.Windows.Forms.BorderStyle.None; }
        public TextEdit OwnerEdit { get; }
    }

    /// <summary>
    /// Base of all editors: a control hosting one WinForms control. EditValue is the edited value;
    /// EditValueChanging (cancelable) and EditValueChanged are raised around every change, by code or by the user.
    /// </summary>
    /// <summary>Something that gives editors their look (a layout control, a style controller).</summary>
    public interface IStyleController { }

    /// <summary>Base of the editors: the style controller and the tool tip they show.</summary>
    public abstract class BaseControl : Control
    {
        private string toolTip;
        private ToolTip tip;
        public IStyleController StyleController { get; set; }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; if (tip == null && !string.IsNullOrEmpty(value)) tip = new ToolTip(); tip?.SetToolTip(this, value); foreach (Control c in Controls) tip?.SetToolTip(c, value); }
        }
    }

    [DefaultBindingProperty("EditValue")]
    public abstract class BaseEdit : BaseControl, ISupportInitialize
    {
        private object editValue;
        private bool syncing;
        private readonly RepositoryItem properties;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.Changed += (s, e) => { OnPropertiesChanged(); PropertiesChanged?.Invoke(this, EventArgs.Empty); };
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = SystemColors.Window;
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding b && b.PropertyName == "EditValue" && e.Action == CollectionChangeAction.Add) { b.Format += (s2, a) => pushing = true; changedSinceBinding = false; } };
        }

        protected abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Whether EditValue changed since its binding last set it, and whether the binding is setting it.</summary>
        private bool changedSinceBinding = true, pushing;

        /// <summary>
        /// A .NET binding writes back on validation only an editor changed since the binding last set it;
        /// Mono's writes back every validated editor, which turned an unedited NULL Yes/No column into "No".
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            Binding binding = DataBindings["EditValue"];
            DataSourceUpdateMode mode = binding?.DataSourceUpdateMode ?? DataSourceUpdateMode.Never;
            if (!changedSinceBinding && mode == DataSourceUpdateMode.OnValidation) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            try { base.OnValidating(e); }
            finally { if (binding != null) binding.DataSourceUpdateMode = mode; }
        }

        /// <summary>
        /// Mono checks a control's bindings when its binding context changes, which an editor misses when it joins
        /// a parent that already holds the form's context before it is created: they are checked once it is.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DataBindings.Count > 0 && BindingContext != null) OnBindingContextChanged(EventArgs.Empty);
        }

        public RepositoryItem Properties { get { return properties; } }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>The bar manager or ribbon whose menus the editor would use.</summary>
        public object MenuManager { get; set; }
        public object OldEditValue { get; private set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { bool pushed = pushing; pushing = false; SetEditValue(value is DBNull && NullBoundValue() ? null : value, true); if (pushed) changedSinceBinding = false; }
        }

        /// <summary>
        /// Mono's Binding formats a null property value as DBNull and writes a null EditValue back as DBNull,
        /// which the property of a class can't hold (the change event would throw): for such a binding the
        /// editor takes the null itself and the binding writes null back. A data row's DBNull stays.
        /// </summary>
        private bool NullBoundValue()
        {
            Binding binding = DataBindings["EditValue"];
            object current = binding?.BindingManagerBase?.Count > 0 ? binding.BindingManagerBase.Current : null;
            PropertyDescriptor property = current == null || current is System.Data.DataRowView ? null : TypeDescriptor.GetProperties(current).Find(binding.BindingMemberInfo.BindingField, true);
            if (property != null) binding.DataSourceNullValue = null;
            return property != null && property.GetValue(current) == null;
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        /// <summary>Sets the value; returns false when an EditValueChanging handler cancelled it.</summary>
        protected bool SetEditValue(object value, bool updateInner)
        {
            if (Equals(editValue, value)) return true;
            var changing = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, changing);
            properties.RaiseEditValueChanging(this, changing);
            if (changing.Cancel)
            {
                if (!updateInner) ShowValue();
                return false;
            }
            OldEditValue = editValue;
            editValue = changing.NewValue;
            changedSinceBinding = true;
            if (updateInner) ShowValue();
            if (editValue == null) NullBoundValue();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this); }
        public event EventHandler PropertiesChanged;
        public bool IsModified { get; set; }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }

        /// <summary>
        /// Writes a value typed into the focused editor since its binding set it to the data source, as .NET's EndEdit takes
        /// it from the bound controls before a save; Mono's takes none, and a bar item (a save, a send) takes no focus.
        /// </summary>
        internal static void WriteFocusedValue()
        {
            Control focused = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            while (focused != null && !focused.Focused) focused = focused.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus);
            while (focused != null && !(focused is BaseEdit)) focused = focused.Parent;
            Binding binding = focused?.DataBindings["EditValue"];
            if (binding != null && ((BaseEdit)focused).changedSinceBinding && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) binding.WriteValue();
        }

        /// <summary>Runs the Validating / Validated events; false when a handler cancelled.</summary>
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        /// <summary>Puts EditValue into the hosted control.</summary>
        private void ShowValue()
        {
            syncing = true;
            try { ValueToInner(editValue); }
            finally { syncing = false; }
        }

        /// <summary>Called by the hosted control when the user changed it.</summary>
        protected void InnerChanged()
        {
            if (!syncing) { IsModified = true; SetEditValue(properties.Parse(ValueFromInner()), false); }
        }

        protected abstract void ValueToInner(object value);
        protected abstract object ValueFromInner();
        protected virtual void OnPropertiesChanged() { }

        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.Click += (s, e) => OnClick(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
            Controls.Add(inner);
            hosted = inner;
        }

        private Control hosted;

        // Focus goes on to the hosted control (not to a button panel added after it).
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (hosted != null && !hosted.Focused) hosted.Focus();
        }

        public override bool Focused { get { return base.Focused || ContainsFocus; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>Text editor on a TextBox; EditValue is the text.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBoxBase Box;

        public TextEdit()
        {
            Box = CreateBox();
            Box.TextChanged += (s, e) => { InnerChanged(); OnTextChanged(e); };
            Host(Box);
            ApplyProperties();
        }

        internal virtual TextBoxBase CreateBox() { return new TextBoxMaskBox(this); }
        public void Select(int start, int length) { Box.Select(start, length); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text { get { return Box.Text; } set { EditValue = value; } }
        public string SelectedText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }
        public void SelectAll() { Box.SelectAll(); }

        protected override void ValueToInner(object value) { Box.Text = value == null ? "" : Convert.ToString(value); }
        protected override object ValueFromInner() { return Box.Text; }
        protected override void OnPropertiesChanged() { ApplyProperties(); }

        private void ApplyProperties()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly;
            // A MaxLength of 0 caps the text at 32767 characters here, whereas in DevExpress 0
            // sets no limit.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (Box is TextBox tb) tb.PasswordChar = p.PasswordChar;
            p.ApplyAppearance(Box);
        }
    }

    public class MemoEdit : TextEdit
    {

        public bool UseOptimizedRendering { get; set; }
        internal override TextBoxBase CreateBox() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ((TextBox)Box).ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>Text editor with the buttons of Properties.Buttons at its right; a press raises ButtonClick / ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raises the press events of a button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>Buttons that the hosted control draws itself (a combo's arrow) get no button here.</summary>
        internal virtual bool HostsButton(EditorButton button) { return false; }

        private void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || HostsButton(b)) continue;
                var btn = new Button { Image = b.Image, Margin = Padding.Empty, Dock = DockStyle.Right, Tag = b };
                btn.Click += (s, e) => PerformClick(b);
                b.Changed = () => { btn.Enabled = b.Enabled; btn.Text = b.Image == null ? b.DisplayText : ""; btn.Width = b.ShownWidth(btn.Font); };
                b.Changed();
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { Box.ForeColor = Color.Blue; Box.Font = new Font(Box.Font, FontStyle.Underline); Box.Cursor = Cursors.Hand; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
    }

    /// <summary>Editor on a ComboBox: EditValue is the text (or the chosen item when the text cannot be typed).</summary>
    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox Combo = new ComboBox();

        public ComboBoxEdit()
        {
            Combo.TextChanged += (s, e) => { InnerChanged(); OnTextChanged(e); };
            Combo.SelectedIndexChanged += (s, e) => { InnerChanged(); SelectedIndexChanged?.Invoke(this, e); };
            Combo.DropDown += (s, e) => OnPopup();
            Host(Combo);
            Height = Combo.Height;
            BuildItems();
            Properties.Items.CollectionChanged += (s, e) => BuildItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }
        public object SelectedItem { get { return Combo.SelectedItem; } set { Combo.SelectedItem = value; } }
        public override string Text { get { return Combo.Text; } set { EditValue = value; } }
        public void ShowPopup() { if (Combo.IsHandleCreated) Combo.DroppedDown = true; }
        protected virtual void OnPopup() { }

        protected virtual void BuildItems()
        {
            object value = EditValue;
            Combo.Items.Clear();
            foreach (object item in Properties.Items) Combo.Items.Add(item);
            ValueToInner(value);
        }

        protected override void ValueToInner(object value)
        {
            int index = value == null ? -1 : Combo.Items.IndexOf(value);
            if (index >= 0) Combo.SelectedIndex = index;
            else if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = value == null ? "" : Convert.ToString(value);
            else Combo.SelectedIndex = -1;
        }

        protected override object ValueFromInner()
        {
            return Combo.DropDownStyle == ComboBoxStyle.DropDownList ? Combo.SelectedItem : (object)Combo.Text;
        }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            // ReadOnly disables the combo here, so it greys out and takes no focus; DevExpress
            // keeps a read-only editor enabled and focusable and only blocks edits.
            Combo.Enabled = !p.ReadOnly;
            Combo.DropDownStyle = p.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (p.DropDownRows > 0) Combo.MaxDropDownItems = p.DropDownRows;
            if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.MaxLength = p.MaxLength;
            p.ApplyAppearance(Combo);
        }
    }

    /// <summary>A combo that keeps the texts entered (most recently used first) in its items.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public MRUEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            Combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AddCurrentText(); };
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        /// <summary>Moves the current text to the top of the items.</summary>
        public void AddCurrentText()
        {
            string text = Combo.Text;
            if (string.IsNullOrEmpty(text)) return;
            Properties.Items.Remove(text);
            Properties.Items.Insert(0, text);
        }

        private void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || b.Kind == ButtonPredefines.Combo) continue;
                var btn = new Button { Text = b.Image == null ? b.DisplayText : "", Image = b.Image, Enabled = b.Enabled, Margin = Padding.Empty };
                btn.Width = b.ShownWidth(btn.Font);
                btn.Click += (s, e) => Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(b));
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }
    }

    /// <summary>Editor on a drop-down list bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// Never raised in this stub, because its drop-down list takes no typed text; DevExpress
        /// raises it when the user enters a value that is not in the list.
        /// </summary>
        public event ProcessNewValueEventHandler ProcessNewValue;
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>True while the data source is re-bound, when the combo's passing selections are no user change.</summary>
        private bool rebinding;

        public LookUpEdit()
        {
            combo.SelectedIndexChanged += (s, e) => { if (!rebinding) InnerChanged(); };
            combo.DropDown += (s, e) =>
            {
                var args = new CancelEventArgs();
                QueryPopUp?.Invoke(this, args);
                if (args.Cancel) combo.DroppedDown = false;
            };
            Host(combo);
            Height = combo.Height;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public event CancelEventHandler QueryPopUp;
        public override string Text { get { return combo.Text; } set { combo.Text = value; } }
        public void ShowPopup() { if (combo.IsHandleCreated) combo.DroppedDown = true; }


        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            object value = EditValue;
            // As in ComboBoxEdit, ReadOnly disables the combo here, while DevExpress leaves a
            // read-only lookup enabled and focusable.
            combo.Enabled = !p.ReadOnly;
            string display = p.DisplayMember, valueMember = p.ValueMember;
            if (string.IsNullOrEmpty(display) && p.Columns.Count > 0) display = p.Columns[0].FieldName;
            if (string.IsNullOrEmpty(valueMember)) valueMember = display;
            rebinding = true;
            try
            {
                // Members set after the data source bind it anew as well.
                if (!ReferenceEquals(combo.DataSource, p.DataSource) || combo.DisplayMember != (display ?? "") || combo.ValueMember != (valueMember ?? ""))
                {
                    combo.DataSource = null;
                    combo.DisplayMember = display ?? "";
                    combo.ValueMember = valueMember ?? "";
                    combo.DataSource = p.DataSource;
                }
                if (p.PopupWidth > 0) combo.DropDownWidth = p.PopupWidth;
                ValueToInner(value);
            }
            finally { rebinding = false; }
        }

        protected override void ValueToInner(object value)
        {
            if (combo.DataSource == null) return;
            // A plain list grown since it was bound (it tells no one) is bound anew: DevExpress reads the source as it is.
            if (combo.DataSource is IList list && list.Count != combo.Items.Count)
            {
                bool was = rebinding;
                string display = combo.DisplayMember, valueMember = combo.ValueMember;
                rebinding = true;
                combo.DataSource = null;
                combo.DisplayMember = display;
                combo.ValueMember = valueMember;
                combo.DataSource = list;
                rebinding = was;
            }
            if (value == null || value == DBNull.Value) { combo.SelectedIndex = -1; return; }
            if (!string.IsNullOrEmpty(combo.ValueMember)) combo.SelectedValue = value;
            else combo.SelectedItem = value;
        }

        protected override object ValueFromInner()
        {
            if (combo.SelectedIndex < 0) return null;
            return string.IsNullOrEmpty(combo.ValueMember) ? combo.SelectedItem : combo.SelectedValue;
        }
    }

    /// <summary>Check box editor: EditValue is ValueChecked / ValueUnchecked (true / false unless set).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            BackColor = Color.Transparent;
            box.CheckedChanged += (s, e) => { InnerChanged(); CheckedChanged?.Invoke(this, e); };
            Host(box);
            ValueToInner(EditValue);
            base.EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return box.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public override string Text { get { return box.Text; } set { Properties.Caption = value; } }

        protected override void ValueToInner(object value) { box.Checked = Properties.IsChecked(value); }
        protected override object ValueFromInner() { return box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            Properties.ApplyAppearance(box);
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true };

        public RadioGroup()
        {
            Host(panel);
            Properties.Items.CollectionChanged += (s, e) => BuildItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        /// <summary>The description of the chosen item.</summary>
        public override string Text
        {
            get { RadioButton chosen = panel.Controls.Cast<RadioButton>().FirstOrDefault(rb => rb.Checked); return chosen == null ? "" : chosen.Text; }
            set { base.Text = value; }
        }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.FindIndex(i => Equals(i.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildItems()
        {
            panel.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) InnerChanged(); };
                panel.Controls.Add(rb);
            }
            ValueToInner(EditValue);
        }

        protected override void ValueToInner(object value)
        {
            foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, value);
        }

        protected override object ValueFromInner()
        {
            RadioButton chosen = panel.Controls.Cast<RadioButton>().FirstOrDefault(rb => rb.Checked);
            return chosen == null ? null : ((RadioGroupItem)chosen.Tag).Value;
        }

        protected override void OnPropertiesChanged() { foreach (Control c in panel.Controls) c.Enabled = !Properties.ReadOnly; }
    }

    /// <summary>Date editor on a DateTimePicker (with a check box for "no date"); EditValue is a DateTime or null.</summary>
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true };

        public DateEdit()
        {
            picker.ValueChanged += (s, e) => InnerChanged();
            Host(picker);
            Height = picker.Height;
            ValueToInner(null);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString) : ""; } set { EditValue = DateTime.TryParse(value, out DateTime d) ? (object)d : null; } }

        protected override void ValueToInner(object value)
        {
            DateTime? d = value is DateTime dt ? dt : value is string s && DateTime.TryParse(s, out DateTime parsed) ? parsed : (DateTime?)null;
            if (d.HasValue && d.Value >= picker.MinDate && d.Value <= picker.MaxDate) { picker.Value = d.Value; picker.Checked = true; }
            else picker.Checked = false;
        }

        protected override object ValueFromInner() { return picker.Checked ? (object)picker.Value.Date.Add(EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero) : null; }

        protected override void OnPropertiesChanged()
        {
            picker.Enabled = !Properties.ReadOnly;
            string format = Properties.DisplayFormat.FormatString;
            // A one-letter standard format such as "D" is skipped here, and the picker keeps its
            // short date. DevExpress applies standard format strings as well as custom ones.
            if (!string.IsNullOrEmpty(format) && format.Length > 1) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = format; }
        }
    }

    /// <summary>Number editor on a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown box = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };

        public SpinEdit()
        {
            box.ValueChanged += (s, e) => InnerChanged();
            Host(box);
            Height = box.Height;
            base.EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override void ValueToInner(object value)
        {
            decimal d = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, d));
        }

        protected override object ValueFromInner() { return box.Value; }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.Minimum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MinValue : p.MinValue;
            box.Maximum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MaxValue : p.MaxValue;
            box.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            box.Increment = p.Increment;
        }
    }

    /// <summary>A button editor whose drop-down shows Properties.PopupControl; closing it asks QueryResultValue for the new value.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown, made; // made: the drop-down made for the popup control, shown again at each popup

        public PopupContainerEdit() { ButtonClick += (s, e) => ShowPopup(); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event EventHandler Popup;
        public event EventHandler Closed;

        public void ShowPopup()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control == null) return;
            control.OwnerEdit = this;
            control.Visible = true;
            // The control keeps the place it had on the form unless the drop-down's corner is given it.
            control.Location = Point.Empty;
            if (made == null || ((ToolStripControlHost)made.Items[0]).Control != control)
            {
                made = new ToolStripDropDown { Padding = Padding.Empty };
                made.Items.Add(new ControlHost(control) { AutoSize = false, Size = control.Size, Margin = Padding.Empty, Padding = Padding.Empty });
                made.Closed += (s, e) => ClosePopup();
            }
            dropDown = made;
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (dropDown == null) return;
            ToolStripDropDown shown = dropDown;
            dropDown = null;
            EditValue = Properties.RaiseQueryResultValue(this, EditValue);
            if (shown.Visible) shown.Close();
            Closed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ValueToInner(object value) { base.ValueToInner(Properties.RaiseQueryDisplayText(this, value, value == null ? "" : Convert.ToString(value))); }
        protected override object ValueFromInner() { return EditValue; }
    }

    public class CheckedListBoxItemCollection : NotifyingList<CheckedListBoxItem>
    {
        /// <summary>
        /// Both are empty here, so each Add still refills the whole list box right away; DevExpress
        /// holds change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        // base.Add / base.Insert: a plain Add(item) would pick Add(object) again and never end.
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) base.Add(i); }
        public void Insert(int index, object value) { base.Insert(index, value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
    }

    /// <summary>A list of check boxes on a CheckedListBox; the items (value, description, check state) live in Items.</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private bool filling;

        public CheckedListBoxControl()
        {
            Items.CollectionChanged += (s, e) => Fill();
            box.ItemCheck += (s, e) =>
            {
                if (filling) return;
                filling = true;
                try { Items[e.Index].CheckState = e.NewValue; }
                finally { filling = false; }
                BeginInvoke((Action)(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue))));
            };
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseClick += (s, e) => OnMouseClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(box);
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public IStyleController StyleController { get; set; }
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event EventHandler SelectedIndexChanged;
        public int ItemCount { get { return Items.Count; } }
        public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        // One column: Mono's multi-column list box throws (GetItemRectangle) when a layout sizes it.
        public bool MultiColumn { get; set; }
        /// <summary>
        /// Stored only: items here show in collection order, whereas DevExpress sorts them by this
        /// order.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public System.Collections.Generic.List<int> SelectedIndices { get { return box.SelectedIndices.Cast<int>().ToList(); } }
        public System.Collections.Generic.List<CheckedListBoxItem> SelectedItems { get { return SelectedIndices.Select(i => Items[i]).ToList(); } }
        public void UnSelectAll() { box.ClearSelected(); }
        /// <summary>
        /// Never raised here, so the plain list box draws every item; DevExpress raises it as each
        /// item is drawn, so handlers can change its appearance.
        /// </summary>
        public event ListBoxDrawItemEventHandler DrawItem;
        /// <summary>The checked items (CheckedListBoxItem).</summary>
        public System.Collections.Generic.List<CheckedListBoxItem> CheckedItems { get { return Items.Where(i => i.CheckState == CheckState.Checked).ToList(); } }

        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void SetItemCheckState(int index, CheckState state) { Items[index].CheckState = state; box.SetItemCheckState(index, state); }
        public int FindString(string text) { return box.FindString(text); }
        public int IndexFromPoint(Point p) { return box.IndexFromPoint(p); }
        public void SetSelected(int index, bool value) { box.SetSelected(index, value); }
        public void BeginUpdate() { box.BeginUpdate(); }
        public void EndUpdate() { box.EndUpdate(); }

        private void Fill()
        {
            filling = true;
            try
            {
                box.Items.Clear();
                foreach (CheckedListBoxItem item in Items)
                {
                    box.Items.Add(item, item.CheckState);
                    item.CheckStateChanged -= ItemCheckStateChanged;
                    item.CheckStateChanged += ItemCheckStateChanged;
                }
            }
            finally { filling = false; }
        }

        private void ItemCheckStateChanged(object sender, EventArgs e)
        {
            int index = Items.IndexOf((CheckedListBoxItem)sender);
            if (filling || index < 0 || index >= box.Items.Count) return;
            filling = true;
            try { box.SetItemCheckState(index, ((CheckedListBoxItem)sender).CheckState); }
            finally { filling = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Fill(); }
    }
}
