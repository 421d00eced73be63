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
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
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
        public ImageLocation ImageLocation { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public SuperToolTip SuperTip { get; set; }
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
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitterControl : Splitter { }

    public class SplitGroupPanel : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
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
            set { if (value > 0) split.SplitterDistance = value; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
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
    [DefaultBindingProperty("EditValue")]
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        private object editValue;
        private bool syncing;
        private readonly RepositoryItem properties;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.Changed += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = SystemColors.Window;
            Size = new Size(100, 20);
        }

        protected abstract RepositoryItem CreateRepositoryItem();
        public RepositoryItem Properties { get { return properties; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        /// <summary>The bar manager or ribbon whose menus the editor would use.</summary>
        public object MenuManager { get; set; }
        public object OldEditValue { get; private set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        /// <summary>Sets the value; returns false when an EditValueChanging handler cancelled it.</summary>
        protected bool SetEditValue(object value, bool updateInner)
        {
            if (Equals(editValue, value)) return true;
            var changing = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                if (!updateInner) ShowValue();
                return false;
            }
            OldEditValue = editValue;
            editValue = changing.NewValue;
            if (updateInner) ShowValue();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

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
            if (!syncing) SetEditValue(ValueFromInner(), false);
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
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0 && !Controls[Controls.Count - 1].Focused) Controls[Controls.Count - 1].Focus();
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
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text { get { return Box.Text; } set { EditValue = value; } }
        public string SelectedText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
        public void SelectAll() { Box.SelectAll(); }

        protected override void ValueToInner(object value) { Box.Text = value == null ? "" : Convert.ToString(value); }
        protected override object ValueFromInner() { return Box.Text; }
        protected override void OnPropertiesChanged() { ApplyProperties(); }

        private void ApplyProperties()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (Box is TextBox tb) tb.PasswordChar = p.PasswordChar;
            p.ApplyAppearance(Box);
        }
    }

    public class MemoEdit : TextEdit
    {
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
                var btn = new Button { Text = b.Image == null ? b.DisplayText : "", Image = b.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : 22, Margin = Padding.Empty, Dock = DockStyle.Right, Tag = b };
                btn.Click += (s, e) => PerformClick(b);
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
        public void ClosePopup() { if (Combo.IsHandleCreated) Combo.DroppedDown = false; }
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
                var btn = new Button { Text = b.Image == null ? b.DisplayText : "", Image = b.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : 22, Margin = Padding.Empty };
                btn.Click += (s, e) => Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(b));
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }
    }

    /// <summary>Editor on a drop-down list bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public LookUpEdit()
        {
            combo.SelectedIndexChanged += (s, e) => InnerChanged();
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

        /// <summary>The row of the data source that EditValue points at.</summary>
        public object GetSelectedDataRow() { return combo.SelectedItem; }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            object value = EditValue;
            combo.Enabled = !p.ReadOnly;
            string display = p.DisplayMember, valueMember = p.ValueMember;
            if (string.IsNullOrEmpty(display) && p.Columns.Count > 0) display = p.Columns[0].FieldName;
            if (string.IsNullOrEmpty(valueMember)) valueMember = display;
            if (!ReferenceEquals(combo.DataSource, p.DataSource))
            {
                combo.DataSource = null;
                combo.DisplayMember = display ?? "";
                combo.ValueMember = valueMember ?? "";
                combo.DataSource = p.DataSource;
            }
            if (p.PopupWidth > 0) combo.DropDownWidth = p.PopupWidth;
            ValueToInner(value);
        }

        protected override void ValueToInner(object value)
        {
            if (combo.DataSource == null) return;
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
}
