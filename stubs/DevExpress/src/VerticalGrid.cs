// Stand-in for DevExpress (DevExpress.XtraVerticalGrid): a vertical grid shows the current record of its data
// source as rows (one per field: caption and value) in a read-only DataGridView; unbound rows get their value
// from CustomUnboundData.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// RowEdit is only stored; values are shown as plain text, where DevExpress displays and
        /// edits each row through its repository item.
        /// </summary>
        public RepositoryItem RowEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }

    public class BaseRow : Component
    {
        public string Name { get; set; }
        public int Height { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow { }

    public class VGridRows : Collection<BaseRow>
    {
        private readonly VGridControl owner;
        internal VGridRows(VGridControl owner) { this.owner = owner; }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, BaseRow item) { base.InsertItem(index, item); owner.Fill(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Fill(); }
        protected override void ClearItems() { base.ClearItems(); owner.Fill(); }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CustomDataEventArgs : EventArgs
    {
        public CustomDataEventArgs(RowProperties properties, int listSourceRowIndex, object value, bool isGet) { RowProperties = properties; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; }
        public RowProperties RowProperties { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }
    public delegate void CustomDataEventHandler(object sender, CustomDataEventArgs e);

    public class CustomDrawRowValueCellEventArgs : EventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, AppearanceObject appearance, object value) { Row = row; Appearance = appearance; CellValue = value; }
        public BaseRow Row { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridAppearanceCollection
    {
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
    }
    public class VGridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class VGridOptionsView { public bool AutoScaleBands { get; set; } }

    public class VGridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Cells are always read-only here and OptionsBehavior.Editable is never read, unlike
        /// DevExpress, where an editable vertical grid lets the user change row values in place.
        /// </summary>
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            ColumnHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
        };
        private object dataSource;
        private CurrencyManager currency;
        private bool initializing;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            grid.Columns.Add("Caption", "");
            grid.Columns.Add("Value", "");
            grid.Columns[0].Width = 150;
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Only the back and fore colours a handler sets on Appearance are applied, whereas
            // DevExpress hands the handler the graphics and bounds to paint the value cell itself.
            grid.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex != 1 || CustomDrawRowValueCell == null || e.RowIndex < 0) return;
                var row = (BaseRow)grid.Rows[e.RowIndex].Tag;
                var args = new CustomDrawRowValueCellEventArgs(row, new AppearanceObject(), e.Value);
                CustomDrawRowValueCell(this, args);
                if (args.Appearance.Options.UseBackColor) e.CellStyle.BackColor = args.Appearance.BackColor;
                if (args.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = args.Appearance.ForeColor;
            };
            Controls.Add(grid);
        }

        public VGridRows Rows { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get { return grid.Columns[0].Width; } set { grid.Columns[0].Width = Math.Max(20, value); } }
        public event CustomDataEventHandler CustomUnboundData;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        /// <summary>A list, table or binding source; its current record is shown.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Hook(); Fill(); }
        }

        private void Hook()
        {
            if (currency != null) { currency.PositionChanged -= OnChanged; currency.ListChanged -= OnChanged; currency.CurrentItemChanged -= OnChanged; }
            currency = dataSource != null && BindingContext != null ? BindingContext[dataSource] as CurrencyManager : null;
            if (currency != null) { currency.PositionChanged += OnChanged; currency.ListChanged += OnChanged; currency.CurrentItemChanged += OnChanged; }
        }

        private void OnChanged(object sender, EventArgs e) { Fill(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Hook(); Fill(); }

        internal void Fill()
        {
            if (initializing) return;
            grid.Rows.Clear();
            object record = currency != null && currency.Position >= 0 && currency.Position < currency.Count ? currency.Current : null;
            PropertyDescriptorCollection props = record == null ? null : TypeDescriptor.GetProperties(record);
            foreach (BaseRow row in Rows.Where(r => r.Visible))
            {
                object value = null;
                PropertyDescriptor pd = props?.Find(row.Properties.FieldName ?? "", true);
                if (pd != null) value = pd.GetValue(record);
                else if (row.Properties.UnboundType != DevExpress.Data.UnboundColumnType.Bound && CustomUnboundData != null)
                {
                    var e = new CustomDataEventArgs(row.Properties, currency?.Position ?? -1, null, true);
                    CustomUnboundData(this, e);
                    value = e.Value;
                }
                // A bool shows as the text Yes or No, not as the check box DevExpress uses for
                // bool rows by default.
                string text = value is bool b ? (b ? "Yes" : "No") : Convert.ToString(value);
                int index = grid.Rows.Add(row.Properties.Caption ?? row.Properties.FieldName, text);
                grid.Rows[index].Tag = row;
            }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Fill(); }
    }
}
