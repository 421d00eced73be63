// Stand-in for DevExpress (DevExpress.XtraEditors.Controls and .Repository): editor settings ("repository items")
// and their helper types. A setting changed on a repository item is applied to the editor that owns it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Holds editor settings objects and their helper types. A repository item raises Changed and
    /// PropertiesChanged when a tracked setting or one of its NotifyingList collections changes.
    /// CreateEditor makes an editor, copies the item's settings into that editor's Properties
    /// through the AssignTo chain, and sends the editor's key, value and button events back to the
    /// item's own events.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Delete, Search, Clear, Separator, Glyph, DropDown }
    public enum HeaderClickMode { Default, AutoSearch, SortColumn }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingList<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected void OnChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(IEnumerable<T> items) { foreach (T item in items.ToList()) Add(item); }
        public int FindIndex(Predicate<T> match) { for (int i = 0; i < Count; i++) if (match(this[i])) return i; return -1; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// In this stub the appearance and enableImageTransparency arguments are dropped, and the
        /// button has no Appearance property to hold them; in DevExpress this constructor keeps the
        /// appearance it is given.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        private string caption;
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public int Width { get; set; } = -1;
        private bool enabled = true;
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        /// <summary>Lets the button an editor shows for this one follow Enabled and Caption.</summary>
        internal Action Changed;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        internal EditorButtonCollection Collection { get; set; }
        /// <summary>The position of the button in its editor's buttons.</summary>
        public int Index { get { return Collection?.IndexOf(this) ?? -1; } }
        /// <summary>The width of the button an editor shows: Width (22 where unset), or what its caption needs where that is more.</summary>
        internal int ShownWidth(Font font) { int width = Width > 0 ? Width : 22; return Image != null ? width : Math.Max(width, TextRenderer.MeasureText(DisplayText, font).Width + 10); }
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00d7";
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "\u25bc";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyingList<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class RadioGroupItemCollection : NotifyingList<RadioGroupItem> { }

    public class ComboBoxItemCollection : NotifyingList<object>
    {
        public void AddRange(System.Collections.ICollection items) { foreach (object item in items) Add(item); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption) { Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : NotifyingList<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>Settings of an editor. Standing alone (in a grid's RepositoryItems) they describe the editor a cell gets.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private BorderStyles borderStyle;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        internal BaseEdit OwnerEdit { get; set; }
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnChanged(); } }
        public event KeyEventHandler KeyDown;
        public event EventHandler EditValueChanged;
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        public event ChangingEventHandler EditValueChanging;
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        public event EventHandler PropertiesChanged;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event ConvertEditValueEventHandler ParseEditValue;
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        /// <summary>Lets ParseEditValue handlers turn what the user entered into the value to store.</summary>
        internal object Parse(object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(OwnerEdit ?? (object)this, e);
            return e.Handled ? e.Value : value;
        }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// This stub's BeginUpdate does nothing, so each setter between it and EndUpdate raises
        /// Changed at once, and EndUpdate raises it one more time. In DevExpress, BeginUpdate holds
        /// back change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }

        internal void ApplyAppearance(Control inner)
        {
            var a = Appearance;
            // A TextBox takes no colour that is not opaque (Transparent throws); such a colour is left out.
            if (a.Options.UseBackColor && a.BackColor.A == 255) inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor) inner.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) inner.Font = a.Font;
            if (a.Options.UseTextOptions && inner is TextBox tb)
                tb.TextAlign = a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (inner is TextBox box) box.BorderStyle = borderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>An editor showing these settings; its events are passed on to this item's events.</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit editor = NewEditor();
            AssignTo(editor.Properties);
            editor.KeyDown += (s, e) => RaiseKeyDown(s, e);
            editor.EditValueChanged += (s, e) => RaiseEditValueChanged(s);
            editor.EditValueChanging += (s, e) => RaiseEditValueChanging(s, e);
            if (editor.Properties is RepositoryItemButtonEdit source && this is RepositoryItemButtonEdit me)
            {
                source.ButtonPressed += (s, e) => me.RaiseButtonPressed(s, e);
                source.ButtonClick += (s, e) => me.RaiseButtonClick(s, e);
            }
            return editor;
        }

        protected virtual BaseEdit NewEditor() { return new TextEdit(); }

        /// <summary>Copies the settings into another item of the same kind.</summary>
        protected virtual void AssignTo(RepositoryItem target)
        {
            // Only the settings copied here and in the subclasses' overrides reach the editor.
            // Appearance, formats, AutoHeight and NullValuePrompt stay on this item, whereas
            // DevExpress's Assign copies an item's settings to the editor in full.
            target.Name = Name;
            target.NullText = NullText;
            target.borderStyle = borderStyle;
            target.ReadOnly = ReadOnly;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        private CharacterCasing characterCasing;

        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnChanged(); } }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemTextEdit t) { t.maxLength = maxLength; t.PasswordChar = passwordChar; }
        }

        private int maxLength;
        private char passwordChar;
        public int MaxLength { get { return maxLength; } set { maxLength = Math.Max(0, value); OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {

        public bool AcceptsReturn { get; set; } = true;


        protected override BaseEdit NewEditor() { return new MemoEdit(); }
        private ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        protected override BaseEdit NewEditor() { return new ButtonEdit(); }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemButtonEdit t) { t.Buttons.Clear(); t.Buttons.AddRange(Buttons); t.TextEditStyle = TextEditStyle; }
        }
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {

        public bool SingleClick { get; set; }

        protected override BaseEdit NewEditor() { return new HyperLinkEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {

        public bool Sorted { get; set; }
        private int dropDownRows;
        public RepositoryItemComboBox() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnChanged(); } }
        protected override BaseEdit NewEditor() { return new ComboBoxEdit(); }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemComboBox t) { t.Items.Clear(); t.Items.AddRange(Items); t.DropDownRows = DropDownRows; }
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        protected override BaseEdit NewEditor() { return new MRUEdit(); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private int popupWidth;
        /// <summary>
        /// Unlike the combo box, date and popup items in this stub, this constructor adds no
        /// drop-down button, so a look-up made from it shows none. A DevExpress look-up shows a
        /// drop-down button by default.
        /// </summary>
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnChanged(); }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public HeaderClickMode HeaderClickMode { get; set; }
        public bool PopupSizeable { get; set; }
        public int PopupWidth { get { return popupWidth; } set { popupWidth = value; OnChanged(); } }
        public Size PopupFormMinSize { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }
        public int SortColumnIndex { get; set; }
        public int DropDownRows { get; set; }
        protected override BaseEdit NewEditor() { return new LookUpEdit(); }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemLookUpEdit t)
            {
                t.DisplayMember = DisplayMember; t.ValueMember = ValueMember; t.PopupWidth = PopupWidth;
                t.Columns.Clear(); t.Columns.AddRange(Columns); t.DataSource = DataSource;
            }
        }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        protected override BaseEdit NewEditor() { return new CheckEdit(); }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemCheckEdit t) { t.ValueChecked = ValueChecked; t.ValueUnchecked = ValueUnchecked; t.Caption = Caption; }
        }
        internal bool IsChecked(object value) { return value != null && (Equals(value, ValueChecked) || (value is bool b && b && Equals(ValueChecked, true))); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {

        public int Columns { get; set; }

        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        protected override BaseEdit NewEditor() { return new RadioGroup(); }
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (target is RepositoryItemRadioGroup t) { t.Items.Clear(); t.Items.AddRange(Items); }
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive, InactiveChecked }

    /// <summary>A value to convert (ParseEditValue / FormatEditValue); a handler sets Value and Handled.</summary>
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>A text typed into a look-up that matches no row; a handler may add it (Handled) to the data source.</summary>
    public class ProcessNewValueEventArgs : EventArgs
    {
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        private CheckState checkState;
        /// <summary>Set in code, the list that shows the item checks or clears its box.</summary>
        public CheckState CheckState { get { return checkState; } set { if (checkState == value) return; checkState = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler CheckStateChanged;
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>The input mask of a text editor; the stand-in keeps it as settings only.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>Settings of check editors; NullStyle is how a null value shows.</summary>
    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public object ValueGrayed { get; set; }
        public bool AutoWidth { get; set; }
        private string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        /// <summary>
        /// In this stub CalendarTimeProperties and VistaTimeProperties return the date item itself,
        /// so settings written through them change the date editor's own settings. In DevExpress
        /// they are a separate time-editor settings object.
        /// </summary>
        public RepositoryItemDateEdit CalendarTimeProperties { get { return this; } }
        public RepositoryItemDateEdit VistaTimeProperties { get { return this; } }
        protected override BaseEdit NewEditor() { return new DateEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        protected override BaseEdit NewEditor() { return new SpinEdit(); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupContainerEdit() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object value) { var e = new QueryResultValueEventArgs { Value = value }; QueryResultValue?.Invoke(sender, e); return e.Value; }
        internal string RaiseQueryDisplayText(object sender, object value, string text) { var e = new QueryDisplayTextEventArgs(value, text); QueryDisplayText?.Invoke(sender, e); return e.DisplayText; }
        protected override BaseEdit NewEditor() { return new PopupContainerEdit(); }

        /// <summary>An editor made from this item (a ribbon's) shows its popup and asks its value and text here.</summary>
        protected override void AssignTo(RepositoryItem target)
        {
            base.AssignTo(target);
            if (!(target is RepositoryItemPopupContainerEdit popup)) return;
            popup.PopupControl = PopupControl;
            popup.QueryResultValue += (s, e) => QueryResultValue?.Invoke(s, e);
            popup.QueryDisplayText += (s, e) => QueryDisplayText?.Invoke(s, e);
        }
    }

    /// <summary>Settings of editors that only show a value (progress, pictures); in a grid the value shows as text.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>
        /// None of the progress bar items overrides NewEditor, so CreateEditor gives a TextEdit in
        /// this stub, where DevExpress gives a progress bar control.
        /// </summary>
        public int Maximum { get; set; } = 100;
        public bool PercentView { get; set; } = true;
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
    }

    /// <summary>
    /// Without its own NewEditor this item makes a TextEdit in this stub, where DevExpress makes a
    /// PictureEdit.
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// This item takes NewEditor from RepositoryItemButtonEdit, so in this stub CreateEditor
        /// gives a ButtonEdit rather than the image editor DevExpress creates.
        /// </summary>
        public object Images { get; set; }
    }
}
