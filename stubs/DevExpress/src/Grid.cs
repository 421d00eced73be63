// Stand-in for DevExpress (DevExpress.XtraGrid): GridControl shows its MainView in a plain WinForms
// DataGridView. A row handle is the index of the row in the data source's list (DataTable -> its DataView);
// values are read and written through the list's property descriptors, so edits land in the bound data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class ControlNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
        public string Name { get; set; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        private DevExpress.Utils.ToolTipController toolTipController;
        public event EventHandler DataSourceChanged;
        public event EventHandler DefaultViewChanged;
        /// <summary>
        /// This stub never raises ViewRegistered, and ViewOperationEventArgs never gets a view.
        /// DevExpress raises it when it creates a detail view for a master row and passes that view
        /// in the arguments.
        /// </summary>
        public event DevExpress.XtraGrid.ViewOperationEventHandler ViewRegistered;
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public BaseView DefaultView { get { return MainView; } }
        /// <summary>
        /// In this stub, setting FocusedView does nothing, and reading it always gives MainView
        /// even when an expanded detail grid has the focus. In DevExpress the setter moves the
        /// focus to the given view, and the getter follows a focused detail view.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public void ForceInitialize() { mainView?.Reload(); }
        /// <summary>The view shown at a point (the main view; the stand-in shows no detail views).</summary>
        public BaseView GetViewAt(Point point) { return MainView; }
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; value?.Attach(this); }
        }
        internal readonly DataGridView Grid;
        private readonly InfoCollection available = new InfoCollection();
        private BaseView mainView;
        private object dataSource;
        private string dataMember = "";
        private IBindingList hookedList;
        private BindingSource source;
        private CurrencyManager currency;
        private int lockCount;

        public GridControl()
        {
            Grid = new CellGrid
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, MultiSelect = false,
                BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Grid);
            RegisterAvailableViewsCore(available);
            MainView = CreateDefaultView();
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public event KeyEventHandler EditorKeyDown;
        internal void RaiseEditorKeyDown(KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); }
        internal bool IsUpdateLocked { get { return lockCount > 0; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value.GridControl != this) value.GridControl = this;
                value.OnDataSourceChanged();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataSourceChanged(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; OnDataSourceChanged(); }
        }

        private void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            if (hookedList != null) hookedList.ListChanged -= OnListChanged;
            hookedList = ResolveList() as IBindingList;
            if (hookedList != null) hookedList.ListChanged += OnListChanged;
            // The focused row is a BindingSource's current one before the handlers the form hooks later see it change
            // (on Mono before its PositionChanged, which a removed last row does not raise).
            if (source != null) source.CurrentChanged -= OnPositionChanged;
            source = dataSource as BindingSource;
            if (source != null) source.CurrentChanged += OnPositionChanged;
            // A set whose tables are added later (after its EndInit) shows the member's rows once that table is there.
            if (dataSource is System.Data.DataSet set)
            {
                set.Tables.CollectionChanged -= OnTablesChanged;
                if (hookedList == null) set.Tables.CollectionChanged += OnTablesChanged;
            }
            HookCurrency();
            mainView?.OnDataSourceChanged();
        }

        private void OnTablesChanged(object sender, CollectionChangeEventArgs e)
        {
            if (ResolveList() != null) OnDataSourceChanged();
        }

        /// <summary>The form's position in the data source follows the focused row, and the other way round.</summary>
        private void HookCurrency()
        {
            if (currency != null) currency.PositionChanged -= OnPositionChanged;
            // The form's binding context, shared with the form's other bound controls (a UserControl would make its own).
            // A member the source does not hold yet (a relation of tables still being added) has no position yet;
            // nor has, under Mono, a source being reset while the form's binding context is first made.
            try { BindingContext context = FindForm()?.BindingContext; currency = dataSource != null && context != null ? context[dataSource, dataMember] as CurrencyManager : null; }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException) { currency = null; }
            if (currency != null) currency.PositionChanged += OnPositionChanged;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            HookCurrency();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            HookCurrency();
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            int position = (sender as BindingSource)?.Position ?? currency.Position;
            if (mainView is ColumnView view && position >= 0 && position < view.DataRowCount) view.FocusedRowHandle = position;
        }

        internal void SyncPosition(int rowHandle)
        {
            if (currency == null) HookCurrency();
            // A currency manager told of a removed row after the grid (its position past the list's end) moves itself.
            if (currency != null && rowHandle >= 0 && rowHandle < currency.Count && currency.Position < currency.Count && currency.Position != rowHandle) currency.Position = rowHandle;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (lockCount == 0) mainView?.OnListChanged(e);
        }

        /// <summary>The list the data source stands for (a DataTable gives its DataView).</summary>
        internal IList ResolveList()
        {
            if (dataSource == null) return null;
            // A data member the source does not hold (yet) shows no rows, as a set of tables still being filled.
            try { return ListBindingHelper.GetList(dataSource, dataMember) as IList; }
            catch (ArgumentException) { return null; }
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) { collection.Add(new GridInfoRegistrator()); }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        public BaseView CreateView(string viewName)
        {
            GridInfoRegistrator registrator = available.FirstOrDefault(r => r.ViewName == viewName);
            return registrator?.CreateView(this);
        }

        public virtual void BeginUpdate() { lockCount++; }

        public virtual void EndUpdate()
        {
            if (lockCount > 0 && --lockCount == 0) mainView?.Reload();
        }

        /// <summary>Reads the data source anew.</summary>
        public virtual void RefreshDataSource() { mainView?.Reload(); }

        /// <summary>The size that shows every row in full (an expanded master row with its whole detail).</summary>
        public override Size GetPreferredSize(Size proposedSize) { return new Size(Width, (mainView as ColumnView)?.FullHeight ?? Height); }

        void ISupportInitialize.BeginInit() { lockCount++; }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>The grid's cells take keys as .NET's do, where Mono's differ.</summary>
        private sealed class CellGrid : DataGridView
        {
            /// <summary>Whether the key being processed may begin an edit.</summary>
            private bool editKey = true;

            /// <summary>
            /// Escape ends the edit with CellEndEdit and gives the focus back to the grid, as .NET's does; Mono's cancels it
            /// without CellEndEdit, which left the view's editor open on the escaped cell for the next edit to be saved into,
            /// and the focus with the hidden cell editor.
            /// </summary>
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyData != Keys.Escape || !IsCurrentCellInEditMode) return base.ProcessDataGridViewKey(e);
                Point cell = CurrentCellAddress;
                bool focused = ContainsFocus;
                CancelEdit();
                OnCellEndEdit(new DataGridViewCellEventArgs(cell.X, cell.Y));
                if (focused) Focus();
                return true;
            }

            /// <summary>
            /// A key begins an edit as it is pressed without ctrl or alt, as in .NET; Mono's grid began one on ctrl+ or alt+ a letter
            /// (a shortcut, such as ctrl+s) and on a letter's release (the s of ctrl+s released after ctrl).
            /// </summary>
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                editKey = (m.Msg == 0x100 || m.Msg == 0x102) && (ModifierKeys & (Keys.Control | Keys.Alt)) == 0;
                try { return base.ProcessKeyEventArgs(ref m); }
                finally { editKey = true; }
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                if (!editKey) e.Cancel = true;
                else base.OnCellBeginEdit(e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Makes a view of a given name.</summary>
    public class GridInfoRegistrator
    {
        public virtual string ViewName { get { return "GridView"; } }
        public virtual BaseView CreateView(GridControl grid) { return new GridView(grid); }
    }

    public class InfoCollection : Collection<GridInfoRegistrator> { }
}

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>Ids of the grid's own texts (its menus).</summary>
    public enum GridStringId { }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        /// <summary>
        /// Here the text is the enum member's name, and GridStringId has no members. DevExpress
        /// returns the grid's display text for the id, which is English unless a localizer replaces
        /// it.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This stub never reads AllowFocus, so such a column still takes the current cell on a
        /// click or on arrow keys. DevExpress skips the column when it moves the focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// This stub never reads FixedWidth. DevExpress keeps such a column's width fixed while the
        /// other columns auto-size.
        /// </summary>
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] items) { base.AddRange(items); }
        public void ClearAndAddRange(GridColumnSortInfo[] items) { Clear(); AddRange(items); }
        /// <summary>
        /// This stub ignores groupCount and only replaces the list. In DevExpress the first
        /// groupCount entries become grouping columns, and the rest only sort.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] items, int groupCount) { ClearAndAddRange(items); }
    }

    public class GridColumn : Component
    {
        private string caption, fieldName = "", name = "";
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return string.IsNullOrEmpty(name) ? fieldName : name; } set { name = value; } }
        public string Caption { get { return caption; } set { caption = value; View?.CaptionChanged(this); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnView View { get; internal set; }
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// This stub never applies MinWidth to the shown column, so the user can drag it narrower.
        /// DevExpress keeps the column at least this wide.
        /// </summary>
        public int MinWidth { get; set; }
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public string ToolTip { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public DevExpress.XtraGrid.Views.Base.ColumnFilterInfo FilterInfo { get; set; } = new DevExpress.XtraGrid.Views.Base.ColumnFilterInfo();
        private DevExpress.XtraGrid.GridColumnSummaryItem summaryItem;
        /// <summary>The footer summary of this column's values.</summary>
        public DevExpress.XtraGrid.GridColumnSummaryItem SummaryItem { get { return summaryItem ?? (summaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem { Column = this }); } }
        public DevExpress.XtraGrid.GridColumnSummaryItemCollection Summary { get; } = new DevExpress.XtraGrid.GridColumnSummaryItemCollection();
        /// <summary>
        /// Here the call goes through BestFitColumns, so it sizes every column of the view.
        /// DevExpress's GridColumn.BestFit sizes this column alone.
        /// </summary>
        public void BestFit() { View?.BestFitColumns(); }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.Visible)) : -1;
                Changed();
            }
        }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Changed(); } }

        /// <summary>The type of the bound field's values (object when not bound).</summary>
        public Type ColumnType { get { return View?.FindProperty(fieldName)?.PropertyType ?? typeof(object); } }

        public string GetCaption()
        {
            if (!string.IsNullOrEmpty(caption)) return caption;
            var sb = new StringBuilder();
            for (int i = 0; i < fieldName.Length; i++)
            {
                if (i > 0 && char.IsUpper(fieldName[i]) && !char.IsUpper(fieldName[i - 1])) sb.Append(' ');
                sb.Append(fieldName[i]);
            }
            return sb.ToString();
        }

        private void Changed() { View?.LayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        /// <summary>The column bound to a field.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null) { var c = AddField(fieldName); c.Caption = caption; c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public string Name { get; set; }
        protected virtual string ViewName { get { return "BaseView"; } }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                GridControl prev = gridControl;
                gridControl = value;
                OnGridControlChanged(prev);
            }
        }

        protected virtual void OnGridControlChanged(GridControl prevControl) { }
        internal abstract void OnDataSourceChanged();
        internal abstract void OnListChanged(ListChangedEventArgs e);
        internal abstract void Reload();
        public virtual void RefreshData() { Reload(); }
        public virtual void LayoutChanged() { }
        protected internal int InitCount { get; set; }
        void ISupportInitialize.BeginInit() { InitCount++; }
        void ISupportInitialize.EndInit() { if (InitCount > 0 && --InitCount == 0) LayoutChanged(); }
    }

    public class ColumnViewOptionsBehavior
    {
        public virtual bool Editable { get; set; } = true;
        public virtual bool ReadOnly { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public virtual bool MultiSelect { get; set; }
        public virtual bool EnableAppearanceFocusedCell { get; set; } = true;
        public virtual bool EnableAppearanceFocusedRow { get; set; } = true;
        public virtual bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public virtual bool ShowIndicator { get; set; } = true;
        public virtual bool ColumnAutoWidth { get; set; } = true;
        public virtual bool RowAutoHeight { get; set; }
        /// <summary>
        /// This stub does not draw a group panel whatever ShowGroupPanel holds. DevExpress shows a
        /// panel above the headers where the user can drag columns to group by.
        /// </summary>
        public virtual bool ShowGroupPanel { get; set; } = true;
        public virtual bool ShowColumnHeaders { get; set; } = true;
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {

        public Graphics Graphics { get; internal set; }

        public Rectangle Bounds { get; internal set; }

        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public enum ScrollVisibility { Auto, Always, Never }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Row { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = rowHandle; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ViewColumnFilterInfo
    {
        public GridColumn Column { get; }
        public ColumnFilterInfo Filter { get; }
    }

    /// <summary>The filters of a view's columns, combined into one criteria expression.</summary>
    public class ViewFilter
    {
        private readonly List<ViewColumnFilterInfo> columns = new List<ViewColumnFilterInfo>();
        private string expression;
        public string Expression
        {
            get { return expression ?? string.Join(" And ", columns.Where(c => !string.IsNullOrEmpty(c.Filter.FilterString)).Select(c => "(" + c.Filter.FilterString + ")")); }
            set { expression = string.IsNullOrEmpty(value) ? null : value; if (expression == null) columns.Clear(); }
        }
        public ViewColumnFilterInfo this[GridColumn column] { get { return columns.FirstOrDefault(c => c.Column == column); } }
        public void Clear() { expression = null; columns.Clear(); }
    }

    public enum ColumnFilterType { None, Value, AutoFilter, Custom }

    /// <summary>A column's filter, kept as a criteria string.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; Type = ColumnFilterType.Custom; }
        public string FilterString { get; set; }
        public ColumnFilterType Type { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.XtraGrid.Menu.GridViewMenu menu, DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo) { Menu = menu; HitInfo = hitInfo; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }
    public class GridOptionsDetail { public bool AllowOnlyOneMasterRowExpanded { get; set; } public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; public bool SmartDetailExpand { get; set; } = true; public bool AllowZoomDetail { get; set; } = true; public bool EnableDetailToolTip { get; set; } }
    public class GridOptionsFilter { public bool ShowAllTableValuesInFilterPopup { get; set; } }
    public class GridOptionsLayout { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public string LayoutVersion { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }

    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class InitNewRowEventArgs : RowEventArgs { public InitNewRowEventArgs(int rowHandle) : base(rowHandle) { } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public delegate void CustomRowCellEditEventHandler(object sender, DevExpress.XtraGrid.Views.Base.CustomRowCellEditEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs { public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; } public int RowHandle { get; } public int RelationIndex { get; } public bool IsEmpty { get; set; } }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
    public class MasterRowGetChildListEventArgs : EventArgs { public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; } public int RowHandle { get; } public int RelationIndex { get; } public IList ChildList { get; set; } }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public class MasterRowGetRelationNameEventArgs : EventArgs { public MasterRowGetRelationNameEventArgs(int relationIndex) { RelationIndex = relationIndex; } public int RelationIndex { get; } public string RelationName { get; set; } }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);
    public class MasterRowGetRelationCountEventArgs : EventArgs { public int RelationCount { get; set; } }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
    public class CustomMasterRowEventArgs : EventArgs { }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; }
        public ViewInfo.GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);


    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
    }
    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class GridOptionsView : ColumnViewOptionsView
    {
        /// <summary>
        /// This stub keeps NewItemRowPosition but never shows a new-item row. DevExpress adds a row
        /// at the top or bottom where the user enters a new record.
        /// </summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// This stub keeps ShowFooter but draws no footer, so column summaries are only readable
        /// through SummaryValue. DevExpress shows a footer row with each column's summary when
        /// ShowFooter is on.
        /// </summary>
        public bool ShowFooter { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public enum GridState { Normal, Editing }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        /// <summary>Editing while a cell of the grid is being edited.</summary>
        public GridState State { get { return GridControl != null && GridControl.Grid.IsCurrentCellInEditMode ? GridState.Editing : GridState.Normal; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>Rows and columns of the grid's data, shown in the grid control's DataGridView.</summary>
    public class ColumnView : BaseView
    {
        #region members of the client
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowStyleEventHandler RowStyle;
        public event ValidateRowEventHandler ValidateRow;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowEventHandler GroupRowExpanded;
        public event RowEventHandler GroupRowCollapsed;
        public event EventHandler EndGrouping;
        public event EventHandler ColumnFilterChanged;
        public event DevExpress.Utils.LayoutUpgradeEventHandler LayoutUpgrade;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event GridMenuEventHandler ShowGridMenu;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        /// <summary>
        /// This stub only stores the sort entries and the columns' SortIndex, so rows stay in the
        /// list's order and CustomColumnSort is never raised. DevExpress sorts the shown rows by
        /// them.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; } = new DevExpress.XtraGrid.GridGroupSummaryItemCollection();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string GroupFormat { get; set; }
        public string ChildGridLevelName { get; set; }
        public int DetailHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int LevelIndent { get; set; }
        public int RowHeight { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>The grid's data source (the grid control's).</summary>
        public object DataSource { get { return GridControl?.DataSource; } }
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        /// <summary>
        /// This stub never reads ActiveFilterEnabled. In DevExpress, turning it off shows every row
        /// while keeping the filter string.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>
        /// This stub only stores the filter string and gives it back, so every row of the list
        /// stays shown. DevExpress hides the rows that the criteria reject.
        /// </summary>
        public string ActiveFilterString { get { return ActiveFilter.Expression; } set { ActiveFilter.Expression = value ?? ""; } }
        public void ClearColumnsFilter() { ActiveFilter.Clear(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        public void Focus() { GridControl?.Grid.Focus(); }
        public void MoveNext() { if (FocusedRowHandle + 1 < DataRowCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MakeRowVisible(int rowHandle) { var grid = GridControl?.Grid; if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count && grid.Rows[rowHandle].Visible) try { grid.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { } }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public int TopRowIndex { get { return GridControl?.Grid.FirstDisplayedScrollingRowIndex ?? 0; } set { MakeRowVisible(value); } }
        // The stand-in shows no group rows: grouped columns only order nothing, every row is a data row at level 0.
        public int GroupCount { get { return Columns.Count(c => c.GroupIndex >= 0); } set { } }
        public bool IsGroupRow(int rowHandle) { return false; }
        public int GetRowLevel(int rowHandle) { return 0; }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex >= 0 && visibleIndex < DataRowCount ? visibleIndex : GridControl.InvalidRowHandle; }
        public int GetNextVisibleRow(int visibleIndex) { return visibleIndex + 1 < DataRowCount ? visibleIndex + 1 : GridControl.InvalidRowHandle; }
        public int GetPrevVisibleRow(int visibleIndex) { return visibleIndex > 0 ? visibleIndex - 1 : GridControl.InvalidRowHandle; }
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return GridControl.InvalidRowHandle; }
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return groupRowHandle; }
        public object GetGroupRowValue(int rowHandle) { return null; }
        public void ExpandAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { GroupRowExpanded?.Invoke(this, new RowEventArgs(rowHandle)); }
        public void CollapseGroupRow(int rowHandle) { GroupRowCollapsed?.Invoke(this, new RowEventArgs(rowHandle)); }
        public object GetViewInfo() { return new GridViewInfo(GridControl?.Grid); }
        /// <summary>The row, column and kind of place at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
        var info = new GridHitInfo { HitPoint = point };
        DataGridView grid = GridControl?.Grid;
        if (grid == null) return info;
        DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
        switch (hit.Type)
        {
        case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; info.RowHandle = hit.RowIndex; info.Column = grid.Columns[hit.ColumnIndex].Tag as GridColumn; break;
        case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; break;
        case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; info.Column = grid.Columns[hit.ColumnIndex].Tag as GridColumn; break;
        case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
        default: info.HitTest = point.Y > grid.ColumnHeadersHeight ? GridHitTest.EmptyRow : GridHitTest.ColumnEmptyArea; break;
        }
        return info;
        }
        #endregion
        #region master-detail
        // An expanded master row shows its child list under it, in a grid control of its own whose view is a copy of
        // the relation's level template; the row grows by the detail's height. The row's header cell is its +/- button.
        private readonly Dictionary<int, ColumnView> details = new Dictionary<int, ColumnView>();

        private int RelationCount
        {
            get
            {
                var e = new MasterRowGetRelationCountEventArgs { RelationCount = GridControl?.LevelTree.Nodes.Count ?? 0 };
                MasterRowGetRelationCount?.Invoke(this, e);
                return e.RelationCount;
            }
        }

        /// <summary>A row of a view with a relation, unless MasterRowEmpty (without a handler, its child list) calls it empty.</summary>
        public bool IsMasterRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || RelationCount == 0) return false;
            var e = new MasterRowEmptyEventArgs(rowHandle, 0);
            if (MasterRowEmpty != null) MasterRowEmpty(this, e);
            else e.IsEmpty = !(ChildList(rowHandle, out string relationName)?.Count > 0);
            return !e.IsEmpty;
        }

        /// <summary>The master row's relation (MasterRowGetRelationName) and its child list (MasterRowGetChildList).</summary>
        private IList ChildList(int rowHandle, out string relationName)
        {
            GridLevelNodeCollection levels = GridControl.LevelTree.Nodes;
            var name = new MasterRowGetRelationNameEventArgs(0) { RelationName = levels.Count > 0 ? levels[0].RelationName : "" };
            MasterRowGetRelationName?.Invoke(this, name);
            relationName = name.RelationName;
            object row = GetRow(rowHandle);
            // Without a handler the child list is the row's member of the relation's name (a list property, a DataRelation).
            var child = new MasterRowGetChildListEventArgs(rowHandle, 0) { ChildList = row == null ? null : TypeDescriptor.GetProperties(row).Find(relationName ?? "", true)?.GetValue(row) as IList };
            MasterRowGetChildList?.Invoke(this, child);
            return child.ChildList;
        }

        public void ExpandMasterRow(int rowHandle) { SetMasterRowExpanded(rowHandle, true); }
        public void CollapseAllDetails() { foreach (int rowHandle in details.Keys.ToList()) SetMasterRowExpanded(rowHandle, false); }
        /// <summary>
        /// This stub ignores relationIndex, because a master row here only ever shows its first
        /// relation (index 0). DevExpress can show one detail per relation of a master row, picked
        /// by index, with tabs between them.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) { ColumnView view; return details.TryGetValue(rowHandle, out view) ? view : null; }

        /// <summary>Shows the master row's child list (MasterRowGetRelationName, MasterRowGetChildList) under it, or hides it.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            if (expanded == details.ContainsKey(rowHandle) || expanded && !IsMasterRow(rowHandle)) return;
            if (!expanded)
            {
                details[rowHandle].GridControl.Dispose();
                details.Remove(rowHandle);
                LayoutDetails();
                return;
            }
            if (OptionsDetail.AllowOnlyOneMasterRowExpanded) CollapseAllDetails();
            IList childList = ChildList(rowHandle, out string relationName);
            // A relation that no level names is shown with the fields of its list.
            ColumnView view = CopyView(GridControl.LevelTree.Nodes.FirstOrDefault(l => l.RelationName == relationName)?.LevelTemplate as ColumnView);
            var control = new GridControl { MainView = view, DataSource = childList, Visible = false };
            details[rowHandle] = view;
            Grid?.Controls.Add(control);
            LayoutDetails();
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs());
        }

        /// <summary>
        /// The detail view here copies only the template's columns, a few behavior and view
        /// options, and its CustomColumnDisplayText handler. DevExpress clones the whole level
        /// template for each detail, including its other settings and event handlers.
        /// </summary>
        private static ColumnView CopyView(ColumnView template)
        {
            ColumnView view = new GridView();
            if (template == null) return view;
            foreach (GridColumn column in template.Columns)
            {
                GridColumn copy = view.Columns.AddField(column.FieldName);
                copy.Name = column.Name; copy.Caption = column.Caption; copy.Width = column.Width; copy.VisibleIndex = column.VisibleIndex;
                copy.ColumnEdit = column.ColumnEdit; copy.UnboundType = column.UnboundType;
                copy.DisplayFormat.FormatString = column.DisplayFormat.FormatString; copy.DisplayFormat.Format = column.DisplayFormat.Format;
            }
            view.OptionsBehavior.Editable = template.OptionsBehavior.Editable;
            view.OptionsBehavior.ReadOnly = template.OptionsBehavior.ReadOnly;
            view.OptionsView.ShowIndicator = template.OptionsView.ShowIndicator;
            view.OptionsView.ColumnAutoWidth = template.OptionsView.ColumnAutoWidth;
            view.CustomColumnDisplayText = template.CustomColumnDisplayText;
            return view;
        }

        private bool HasDetailButtons { get { return OptionsView.ShowDetailButtons && RelationCount > 0; } }

        /// <summary>Marks the master rows +/-, drops the details of rows no longer shown, sizes the expanded rows.</summary>
        private void LayoutDetails()
        {
            DataGridView grid = Grid;
            if (grid == null || filling || IsLockUpdate) return;
            foreach (int rowHandle in details.Keys.Where(h => h >= grid.Rows.Count).ToList()) SetMasterRowExpanded(rowHandle, false);
            bool buttons = HasDetailButtons;
            if (!buttons && details.Count == 0) return;
            foreach (DataGridViewRow row in grid.Rows)
            {
                ColumnView detail;
                bool expanded = details.TryGetValue(row.Index, out detail);
                if (buttons) row.HeaderCell.Value = IsMasterRow(row.Index) ? (expanded ? "\u2212" : "+") : null;
                if (expanded)
                {
                    // The grid scrolls by whole rows: a detail higher than the room under its row scrolls its own rows.
                    int room = grid.ClientSize.Height - (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) - grid.RowTemplate.Height - (grid.Controls.OfType<HScrollBar>().Any(b => b.Visible) ? SystemInformation.HorizontalScrollBarHeight : 0);
                    detail.GridControl.Height = Math.Max(DetailGridHeight(detail, 1), Math.Min(DetailGridHeight(detail, detail.DataRowCount), room));
                }
                int height = grid.RowTemplate.Height + (expanded ? detail.GridControl.Height : 0);
                if (row.Height != height) row.Height = height;
                if (expanded || row.HasDefaultCellStyle) row.DefaultCellStyle.Alignment = expanded ? DataGridViewContentAlignment.TopLeft : DataGridViewContentAlignment.NotSet;
            }
            PlaceDetails();
        }

        /// <summary>The height of a detail that shows its column headers and the given rows (at least one).</summary>
        private static int DetailGridHeight(ColumnView detail, int rows)
        {
            DataGridView inner = detail.GridControl.Grid;
            return inner.ColumnHeadersHeight + Math.Max(1, rows) * inner.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight + 4;
        }

        /// <summary>The height that shows the column headers and every row, an expanded master row with its whole detail.</summary>
        internal int FullHeight
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null) return 0;
                return (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + 2 + grid.Rows.Cast<DataGridViewRow>().Sum(r => grid.RowTemplate.Height + (details.TryGetValue(r.Index, out ColumnView d) ? DetailGridHeight(d, d.DataRowCount) : 0));
            }
        }

        /// <summary>Lays each detail's grid under its row, as far as the grid shows it.</summary>
        private void PlaceDetails()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            int indent = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            int width = grid.ClientSize.Width - indent - (grid.Controls.OfType<VScrollBar>().Any(b => b.Visible) ? SystemInformation.VerticalScrollBarWidth : 0);
            foreach (KeyValuePair<int, ColumnView> pair in details)
            {
                Control control = pair.Value.GridControl;
                Rectangle row = pair.Key < grid.Rows.Count ? grid.GetRowDisplayRectangle(pair.Key, false) : Rectangle.Empty;
                control.SetBounds(indent, row.Bottom - control.Height, Math.Max(width, 20), control.Height);
                control.Visible = !row.IsEmpty;
            }
        }

        private void HookDetails(DataGridView grid)
        {
            grid.MouseClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && IsMasterRow(hit.RowIndex)) SetMasterRowExpanded(hit.RowIndex, !details.ContainsKey(hit.RowIndex));
            };
            // The button is drawn at the row's own line (a header cell's value is not drawn by every DataGridView).
            grid.CellPainting += (s, e) =>
            {
                if (e.ColumnIndex != -1 || e.RowIndex < 0 || !(grid.Rows[e.RowIndex].HeaderCell.Value is string mark)) return;
                e.PaintBackground(e.ClipBounds, false);
                TextRenderer.DrawText(e.Graphics, mark, grid.Font, new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, grid.RowTemplate.Height), SystemColors.ControlText);
                e.Handled = true;
            };
            grid.Scroll += (s, e) => PlaceDetails();
            grid.SizeChanged += (s, e) => LayoutDetails();
        }
        #endregion
        private IList list;
        private PropertyDescriptorCollection props;
        private ColumnViewOptionsBehavior optionsBehavior;
        private ColumnViewOptionsSelection optionsSelection;
        private ColumnViewOptionsView optionsView;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private object focusedRow;
        private GridColumn focusedColumn;
        private BaseEdit activeEditor;
        private BaseGridController dataController;
        private int dataLock, shownRowCount;
        private bool filling, editorSyncing;
        private DataGridView hookedGrid;

        public ColumnView() : this(null) { }
        public ColumnView(GridControl grid)
        {
            Columns = new GridColumnCollection(this);
            GridControl = grid;
        }

        protected override string ViewName { get { return "GridView"; } }
        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)(optionsBehavior ?? (optionsBehavior = CreateOptionsBehavior())); } }
        public GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)(optionsSelection ?? (optionsSelection = CreateOptionsSelection())); } }
        public GridOptionsView OptionsView { get { return (GridOptionsView)(optionsView ?? (optionsView = CreateOptionsView())); } }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public virtual DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public Color BackColor { get { return Grid?.DefaultCellStyle.BackColor ?? SystemColors.Window; } }
        public bool IsLockUpdate { get { return dataLock > 0 || (GridControl?.IsUpdateLocked ?? false); } }
        public BaseEdit ActiveEditor { get { return activeEditor; } }

        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(); }
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() { return new GridOptionsSelection(); }
        protected virtual ColumnViewOptionsView CreateOptionsView() { return new GridOptionsView(); }

        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowObjectEventHandler RowUpdated;
        public event EventHandler RowCountChanged;
        public event EventHandler DataSourceChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler DoubleClick;

        private DataGridView Grid { get { return GridControl?.MainView == this ? GridControl.Grid : null; } }

        protected override void OnGridControlChanged(GridControl prevControl)
        {
            base.OnGridControlChanged(prevControl);
            if (GridControl != null && GridControl.MainView == null) GridControl.MainView = this;
        }

        #region data
        public int DataRowCount { get { return list?.Count ?? 0; } }
        public int RowCount { get { return DataRowCount; } }
        public BaseGridController DataController { get { return dataController ?? (dataController = new BaseGridController(() => list?.Count ?? 0)); } }
        public int GetRowHandle(int listSourceIndex) { return listSourceIndex >= 0 && listSourceIndex < DataRowCount ? listSourceIndex : GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rowHandle] : null; }
        public System.Data.DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as System.Data.DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public System.Data.DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        internal PropertyDescriptor FindProperty(string fieldName)
        {
            return string.IsNullOrEmpty(fieldName) ? null : props?.Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound && FindProperty(column.FieldName) == null)
            {
                if (!IsValidRowHandle(rowHandle)) return null;
                var e = new CustomColumnDataEventArgs(column, rowHandle, null, true) { Row = GetRow(rowHandle) };
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetRowCellValue(rowHandle, column.FieldName);
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn unbound = FindProperty(fieldName) == null ? Columns.ColumnByFieldName(fieldName) : null;
            if (unbound != null && unbound.UnboundType != UnboundColumnType.Bound) return GetRowCellValue(rowHandle, unbound);
            object row = GetRow(rowHandle);
            // A row of a table that replaced the bound one carries its own fields.
            PropertyDescriptor pd = row is System.Data.DataRowView && !string.IsNullOrEmpty(fieldName) ? TypeDescriptor.GetProperties(row).Find(fieldName, true) : FindProperty(fieldName);
            return row == null || pd == null ? null : pd.GetValue(row);
        }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        private static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string format = column.DisplayFormat.FormatString;
            IFormatProvider provider = column.DisplayFormat.Format ?? CultureInfo.CurrentCulture;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, provider);
            return Convert.ToString(value, provider);
        }

        /// <summary>Writes a value into the bound row (a DataRowView's edit is ended so the DataRow gets it).</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = FindProperty(column?.FieldName);
            if (row != null && pd == null && column != null && column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, value, false) { Row = GetRow(rowHandle) });
                RefreshRowCell(rowHandle, column);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
                return;
            }
            if (row == null || pd == null || pd.IsReadOnly) return;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            (row as IEditableObject)?.EndEdit();
            RefreshRowCell(rowHandle, column);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? (type == typeof(object) ? value : DBNull.Value) : null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value) || target == typeof(object)) return value;
            if (value is string s && s.Length == 0) return Nullable.GetUnderlyingType(type) != null || !type.IsValueType ? null : (object)DBNull.Value;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            return converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(null, CultureInfo.CurrentCulture, value) : Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < DataRowCount; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < DataRowCount; h++)
                if (Equals(GetRowCellValue(h, column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < DataRowCount; h++)
                if (Equals(GetRowCellValue(h, fieldName), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Removes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || list.IsFixedSize || list.IsReadOnly) return;
            dataLock++;
            try { list.RemoveAt(rowHandle); }
            finally { dataLock--; }
            Reload();
        }



        public void BeginDataUpdate() { dataLock++; }
        public void EndDataUpdate() { if (dataLock > 0 && --dataLock == 0) Reload(); }
        public void BeginUpdate() { BeginDataUpdate(); }
        public void EndUpdate() { EndDataUpdate(); }

        internal override void OnDataSourceChanged()
        {
            CollapseAllDetails();
            Reload();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnListChanged(ListChangedEventArgs e)
        {
            if (dataLock > 0 || filling) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < DataRowCount && Grid != null && e.NewIndex < Grid.Rows.Count) RefreshRow(e.NewIndex);
            // A row the edit being ended moves (out of a filter) shows moved once the grid has ended the edit.
            else if (Grid != null && Grid.IsCurrentCellInEditMode) Grid.BeginInvoke((Action)Reload);
            else Reload();
        }

        /// <summary>Reads the list and its fields anew and shows them.</summary>
        internal override void Reload()
        {
            if (GridControl == null || InitCount > 0) return;
            list = GridControl.ResolveList();
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && props != null) PopulateColumns();
            // Between BeginUpdate (or BeginDataUpdate) and its end row handles (focus, expansion) are the new rows'; they show at the end.
            if (IsLockUpdate) { focusedRowHandle = DataRowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(focusedRowHandle, DataRowCount - 1)); return; }
            Fill();
        }

        /// <summary>Makes a visible column for each field of the given data source.</summary>
        public void PopulateColumns(object dataSource)
        {
            list = ListBindingHelper.GetList(dataSource) as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            PopulateColumns();
        }

        /// <summary>Makes a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            if (props == null) { list = GridControl?.ResolveList(); props = list == null ? null : ListBindingHelper.GetListItemProperties(list); }
            if (props == null) return;
            filling = true;
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor pd in props)
                    if (pd.IsBrowsable && !typeof(IList).IsAssignableFrom(pd.PropertyType) || pd.PropertyType == typeof(string))
                        Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            }
            finally { filling = false; }
        }
        #endregion

        #region showing
        public override void LayoutChanged() { if (!filling) Fill(); }
        /// <summary>A caption shows in its column's header alone (the grid is not built again).</summary>
        internal void CaptionChanged(GridColumn column) { DataGridViewColumn shown = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column); if (shown != null) shown.HeaderText = column.GetCaption(); }

        private void Fill()
        {
            DataGridView grid = Grid;
            if (grid == null || InitCount > 0 || filling || IsLockUpdate) return;
            HookGrid(grid);
            // An edit still open (a value the grid refused) is dropped before its rows go, as DevExpress drops it for new data.
            HideEditor();
            filling = true;
            int previousFocus = focusedRowHandle;
            try
            {
                grid.SuspendLayout();
                grid.Rows.Clear();
                grid.Columns.Clear();
                if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
                grid.MultiSelect = OptionsSelection.MultiSelect;
                grid.RowHeadersVisible = OptionsView.ShowIndicator || HasDetailButtons;
                if (!OptionsView.ShowIndicator && grid.RowHeadersVisible) grid.RowHeadersWidth = 24;
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
                foreach (GridColumn column in VisibleColumns)
                {
                    Type type = column.ColumnType;
                    var checkEdit = column.ColumnEdit as RepositoryItemCheckEdit;
                    DataGridViewColumn dgc = checkEdit != null || type == typeof(bool) || type == typeof(bool?)
                        ? new DataGridViewCheckBoxColumn { TrueValue = checkEdit?.ValueChecked ?? true, FalseValue = checkEdit?.ValueUnchecked ?? false }
                        : column.ColumnEdit is RepositoryItemPictureEdit || typeof(System.Drawing.Image).IsAssignableFrom(type ?? typeof(object))
                        ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dgc.Name = column.Name;
                    dgc.HeaderText = column.GetCaption();
                    dgc.Width = Math.Max(column.Width, 5);
                    dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgc.ReadOnly = !CanEdit(column);
                    dgc.Tag = column;
                    if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) dgc.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    if (column.DisplayFormat.Format != null) dgc.DefaultCellStyle.FormatProvider = column.DisplayFormat.Format;
                    if (column.AppearanceHeader.Options.UseTextOptions)
                        dgc.HeaderCell.Style.Alignment = column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                            : column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    grid.Columns.Add(dgc);
                }
                if (grid.Columns.Count > 0)
                    for (int h = 0; h < DataRowCount; h++) grid.Rows.Add(RowValues(h, grid));
                grid.ResumeLayout();
            }
            finally { filling = false; }
            LayoutDetails();

            int count = DataRowCount;
            int newFocus = count == 0 ? GridControl.InvalidRowHandle : previousFocus < 0 ? 0 : Math.Min(previousFocus, count - 1);
            // A redraw that keeps the same row focused (a column or layout change) raises no FocusedRowChanged.
            bool sameRow = newFocus >= 0 && newFocus == previousFocus && ReferenceEquals(GetRow(newFocus), focusedRow);
            // A list emptied takes the focus from the row it had, which raises FocusedRowChanged (to no row) as in DevExpress.
            focusedRowHandle = newFocus == GridControl.InvalidRowHandle ? previousFocus : GridControl.InvalidRowHandle;
            SetFocusedRow(newFocus, previousFocus, !sameRow);
            // With multiselect the newly focused row is selected as the data arrive, which raises SelectionChanged.
            if (!sameRow && OptionsSelection.MultiSelect) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
            if (count != shownRowCount)
            {
                shownRowCount = count;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private IEnumerable<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }

        private bool CanEdit(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && !(FindProperty(column.FieldName)?.IsReadOnly ?? column.UnboundType == UnboundColumnType.Bound);
        }

        private object[] RowValues(int rowHandle, DataGridView grid)
        {
            var values = new object[grid.Columns.Count];
            for (int i = 0; i < values.Length; i++)
            {
                object v = GetRowCellValue(rowHandle, (GridColumn)grid.Columns[i].Tag);
                values[i] = v == DBNull.Value ? null : v;
            }
            return values;
        }

        private void HookGrid(DataGridView grid)
        {
            if (hookedGrid == grid) return;
            hookedGrid = grid;
            HookDetails(grid);
            grid.CurrentCellChanged += (s, e) =>
            {
                if (filling || grid.CurrentCell == null || GridControl?.MainView != this) return;
                SetFocusedRow(grid.CurrentCell.RowIndex, focusedRowHandle);
                var column = grid.CurrentCell.OwningColumn.Tag as GridColumn;
                if (column != focusedColumn) { focusedColumn = column; FocusedColumnChanged?.Invoke(this, EventArgs.Empty); }
            };
            grid.SelectionChanged += (s, e) => { if (!filling) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs()); };
            grid.CellBeginEdit += (s, e) =>
            {
                if (filling || GridControl?.MainView != this) return;
                SetFocusedRow(e.RowIndex, focusedRowHandle);
                focusedColumn = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (!OpenEditor()) e.Cancel = true;
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell && grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                focusedColumn = column;
                if (activeEditor == null && !OpenEditor()) { RefreshRow(e.RowIndex); return; }
                activeEditor.EditValue = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            };
            grid.CellEndEdit += (s, e) => { if (!filling) CloseActiveEditor(); };
            grid.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            grid.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= EditingControlKeyDown;
                e.Control.KeyDown += EditingControlKeyDown;
            };
            grid.CellFormatting += (s, e) =>
            {
                if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (CustomColumnDisplayText != null && !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)) { e.Value = GetRowCellDisplayText(e.RowIndex, column); e.FormattingApplied = true; }
                if (RowStyle != null)
                {
                    var rowAppearance = new AppearanceObject();
                    RowStyle(this, new RowStyleEventArgs(e.RowIndex, rowAppearance));
                    if (rowAppearance.Options.UseBackColor) e.CellStyle.BackColor = rowAppearance.BackColor;
                    if (rowAppearance.Options.UseForeColor) e.CellStyle.ForeColor = rowAppearance.ForeColor;
                    if (rowAppearance.Options.UseFont && rowAppearance.Font != null) e.CellStyle.Font = rowAppearance.Font;
                }
                if (RowCellStyle == null) return;
                var appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font ?? grid.Font;
                appearance.Options.UseFont = false;
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
                if (appearance.Options.UseBackColor) e.CellStyle.BackColor = appearance.BackColor;
                if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = appearance.ForeColor;
                if (appearance.Options.UseFont && appearance.Font != null) e.CellStyle.Font = appearance.Font;
            };
            // A custom draw gets the cell's graphics and bounds; a cell it leaves undrawn takes its appearance.
            grid.CellPainting += (s, e) =>
            {
                if (filling || CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                var appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font ?? grid.Font;
                appearance.ForeColor = e.CellStyle.ForeColor;
                appearance.Options.UseFont = appearance.Options.UseForeColor = false;
                var args = new RowCellCustomDrawEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column), appearance) { Graphics = e.Graphics, Bounds = e.CellBounds };
                CustomDrawCell(this, args);
                if (appearance.Options.UseBackColor) e.CellStyle.BackColor = appearance.BackColor;
                if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = appearance.ForeColor;
                if (appearance.Options.UseFont && appearance.Font != null) e.CellStyle.Font = appearance.Font;
                e.Handled = args.Handled;
            };
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            // A click on a row's indicator focuses the row, as one on its cell does; the grid then selects for the click
            // (with multiselect from the rows selected before, so that ctrl+click adds the row).
            grid.MouseDown += (s, e) =>
            {
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex == focusedRowHandle || GridControl?.MainView != this) return;
                List<DataGridViewRow> selected = grid.SelectedRows.Cast<DataGridViewRow>().ToList();
                FocusedRowHandle = hit.RowIndex;
                if (grid.MultiSelect) { grid.ClearSelection(); selected.ForEach(r => r.Selected = true); }
            };
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            grid.MouseMove += (s, e) => MouseMove?.Invoke(this, DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            grid.MouseWheel += (s, e) => MouseWheel?.Invoke(this, DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            grid.Click += (s, e) => Click?.Invoke(this, e);
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            grid.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            grid.RowValidating += (s, e) =>
            {
                if (filling || ValidateRow == null || e.RowIndex < 0 || e.RowIndex >= DataRowCount) return;
                var args = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
                ValidateRow(this, args);
                if (!args.Valid) { e.Cancel = true; if (!string.IsNullOrEmpty(args.ErrorText)) MessageBox.Show(args.ErrorText); }
            };
            grid.CellMouseClick += (s, e) =>
            {
                // This stub raises PopupMenuShowing only on a right click over a data row, and it
                // shows the menu only if the handler added items. DevExpress also raises it for
                // column headers, the footer and the group panel, with menus of its own.
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null || e.RowIndex < 0) return;
                var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this as GridView);
                var hit = CalcHitInfo(grid.PointToClient(Cursor.Position));
                var args = new PopupMenuShowingEventArgs(menu, hit);
                PopupMenuShowing(this, args);
                if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(grid, grid.PointToClient(Cursor.Position));
            };
        }

        private void EditingControlKeyDown(object sender, KeyEventArgs e) { GridControl?.RaiseEditorKeyDown(e); }

        private void SetFocusedRow(int rowHandle, int previous, bool raise = true)
        {
            if (focusedRowHandle == rowHandle) return;
            focusedRowHandle = rowHandle;
            focusedRow = GetRow(rowHandle);
            DataGridView grid = Grid;
            if (grid != null && IsValidRowHandle(rowHandle) && rowHandle < grid.Rows.Count && grid.Columns.Count > 0 && !filling)
            {
                int[] selected = GetSelectedRows();
                filling = true;
                try
                {
                    int col = grid.CurrentCell?.ColumnIndex ?? 0;
                    // A row the grid made current itself (a click) keeps the selection the grid gives it: setting the
                    // cell again would select that row alone, and ctrl+click, which adds or takes out a row, selected none.
                    if (grid.CurrentCell?.RowIndex != rowHandle) grid.CurrentCell = grid.Rows[rowHandle].Cells[Math.Max(0, col)];
                    if (!grid.MultiSelect) { grid.ClearSelection(); grid.Rows[rowHandle].Selected = true; }
                }
                catch (InvalidOperationException) { }
                finally { filling = false; }
                // A row selected as it is made current (focus set by code): its SelectionChanged fell in the guard above.
                if (grid.MultiSelect && !selected.SequenceEqual(GetSelectedRows())) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
            }
            GridControl?.SyncPosition(rowHandle);
            if (raise) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { if (value == focusedRowHandle) return; CloseEditor(); SetFocusedRow(value, focusedRowHandle); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                focusedColumn = value;
                DataGridView grid = Grid;
                if (grid != null && value != null && grid.Columns.Contains(value.Name) && IsValidRowHandle(focusedRowHandle) && focusedRowHandle < grid.Rows.Count)
                {
                    try { grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[value.Name]; } catch (InvalidOperationException) { }
                }
                FocusedColumnChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void MoveFirst() { FocusedRowHandle = GetRowHandle(0); }

        public void RefreshRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || !IsValidRowHandle(rowHandle) || rowHandle >= grid.Rows.Count) return;
            filling = true;
            try
            {
                object[] values = RowValues(rowHandle, grid);
                for (int i = 0; i < values.Length; i++) grid.Rows[rowHandle].Cells[i].Value = values[i];
            }
            finally { filling = false; }
            grid.InvalidateRow(rowHandle);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { var grid = Grid; if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.InvalidateRow(rowHandle); }
        public void UpdateCurrentRow() { RefreshRow(focusedRowHandle); }

        public void BestFitColumns()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            try { grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); } catch (InvalidOperationException) { }
            filling = true;
            try { foreach (DataGridViewColumn c in grid.Columns) ((GridColumn)c.Tag).Width = c.Width; }
            finally { filling = false; }
        }
        #endregion

        #region selection
        public void SelectRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid != null && IsValidRowHandle(rowHandle) && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = true;
        }


        public void ClearSelection() { Grid?.ClearSelection(); }

        /// <summary>The selected rows; without multiselect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (!OptionsSelection.MultiSelect || grid == null)
                return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        #endregion

        #region editor
        /// <summary>Opens the editor of the focused cell; false when ShowingEditor cancelled it.</summary>
        private bool OpenEditor()
        {
            if (activeEditor != null) return true;
            GridColumn column = FocusedColumn;
            if (!IsValidRowHandle(focusedRowHandle) || column == null || !CanEdit(column)) return false;
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel) return false;
            var cellEdit = new CustomRowCellEditEventArgs(focusedRowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, cellEdit);
            BaseEdit editor = cellEdit.RepositoryItem?.CreateEditor() ?? new TextEdit();
            editorSyncing = true;
            editor.EditValue = GetRowCellValue(focusedRowHandle, column);
            editorSyncing = false;
            int rowHandle = focusedRowHandle;
            editor.EditValueChanging += (s, e) =>
            {
                if (!editorSyncing) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, e.NewValue));
            };
            editor.EditValueChanged += (s, e) => { if (!editorSyncing) SetRowCellValue(rowHandle, column, editor.EditValue); };
            activeEditor = editor;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void ShowEditor() { OpenEditor(); }

        private void CloseActiveEditor()
        {
            if (activeEditor == null) return;
            BaseEdit editor = activeEditor;
            activeEditor = null;
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Drops the editor without saving what the grid's cell editor holds.</summary>
        public void HideEditor()
        {
            DataGridView grid = Grid;
            // Mono's CancelEdit leaves the focus with the cell editor it hides, where keys go nowhere; the grid takes it back.
            if (grid != null && grid.IsCurrentCellInEditMode) { bool focused = grid.ContainsFocus; grid.CancelEdit(); if (focused) grid.Focus(); }
            CloseActiveEditor();
        }

        /// <summary>Saves the editor's value into the row and closes it.</summary>
        public void CloseEditor()
        {
            PostEditor();
            CloseActiveEditor();
        }

        /// <summary>
        /// This stub always returns true and does not use the result of the grid's EndEdit, even
        /// when the grid refused the value. DevExpress returns false when the editor's value could
        /// not be saved.
        /// </summary>
        public bool PostEditor()
        {
            DataGridView grid = Grid;
            if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit();
            return true;
        }
        #endregion

        #region export
        private List<GridColumn> ExportColumns { get { return VisibleColumns.ToList(); } }

        public void ExportToText(string path, TextExportOptions options)
        {
            string sep = options?.Separator ?? "\t";
            var sb = new StringBuilder();
            var cols = ExportColumns;
            sb.AppendLine(string.Join(sep, cols.Select(c => Quote(c.GetCaption(), sep))));
            for (int h = 0; h < DataRowCount; h++)
                sb.AppendLine(string.Join(sep, cols.Select(c => Quote(GetRowCellDisplayText(h, c), sep))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToText(string path) { ExportToText(path, new TextExportOptions()); }

        private static string Quote(string text, string sep)
        {
            return text.Contains(sep) || text.Contains("\"") || text.Contains("\n") ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        /// <summary>
        /// This stub ignores ExportMode and writes one plain table of display texts. DevExpress
        /// exports through its printing system with the grid's appearance, and can split the output
        /// by page or into several files.
        /// </summary>
        public void ExportToHtml(string path, HtmlExportOptions options)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(options?.Title ?? "") + "</title></head><body><table border=\"1\">");
            var cols = ExportColumns;
            sb.Append("<tr>");
            foreach (var c in cols) sb.Append("<th").Append(OptionsPrint.AutoWidth ? "" : " width=\"" + c.Width + "\"").Append('>').Append(WebUtility.HtmlEncode(c.GetCaption())).Append("</th>");
            sb.Append("</tr>");
            for (int h = 0; h < DataRowCount; h++)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td>").Append(WebUtility.HtmlEncode(GetRowCellDisplayText(h, c))).Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public void ExportToHtml(string path) { ExportToHtml(path, new HtmlExportOptions()); }

        /// <summary>Writes an Excel XML spreadsheet (SpreadsheetML) of the shown rows and columns.</summary>
        public void ExportToXls(string path)
        {
            // Every cell is written as a string inside an XML workbook. DevExpress's ExportToXls
            // writes a binary .xls file that keeps numbers and dates as typed values.
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Sheet1\"><Table>");
            var cols = ExportColumns;
            Action<IEnumerable<string>> row = cells =>
            {
                sb.Append("<Row>");
                foreach (string cell in cells) sb.Append("<Cell><Data ss:Type=\"String\">").Append(WebUtility.HtmlEncode(cell)).Append("</Data></Cell>");
                sb.Append("</Row>");
            };
            row(cols.Select(c => c.GetCaption()));
            for (int h = 0; h < DataRowCount; h++) row(cols.Select(c => GetRowCellDisplayText(h, c)));
            sb.Append("</Table></Worksheet></Workbook>");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        #endregion
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A summary of a column's values (Count, Sum, Min, Max, Average) shown in footers and group rows.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        internal object Calculate(ColumnView view, IEnumerable<int> rowHandles, string fieldName)
        {
            var values = rowHandles.Select(h => view.GetRowCellValue(h, fieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                default: return null;
            }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        /// <summary>The summary over all rows of the column's view.</summary>
        public object SummaryValue { get { var view = Column?.View; return view == null ? null : Calculate(view, Enumerable.Range(0, view.DataRowCount), FieldName ?? Column.FieldName); } }
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }
    public class GridGroupSummaryItemCollection : GridSummaryItemCollection { }
    public class GridColumnSummaryItemCollection : GridSummaryItemCollection { }

    /// <summary>A master-detail level of a grid (a relation name and the view that shows it).</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }
    public class GridLevelTree : GridLevelNode { }

    public class ViewOperationEventArgs : EventArgs
    {
        public BaseView View { get; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Columns;

    public enum GridHitTest { None, ColumnButton, ColumnEdge, ColumnFilterButton, Column, ColumnPanel, ColumnEmptyArea, RowIndicator, RowCell, Row, RowCellEmptyArea, EmptyRow, GroupPanel, Footer, RowFooter, VScrollBar, HScrollBar, FilterPanel, RowDetail, RowPreview, RowGroupButton, RowEdge }

    /// <summary>What lies at a point of a grid: the row and column, and the kind of place.</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { HitTest = GridHitTest.None; RowHandle = GridControl.InvalidRowHandle; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowCellEmptyArea; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }

    /// <summary>Drawing information of a grid (row bounds); the stand-in knows the rows' rectangles.</summary>
    public class GridViewInfo
    {
        private readonly DataGridView grid;
        internal GridViewInfo(DataGridView grid) { this.grid = grid; }
        public GridRowInfo GetGridRowInfo(int rowHandle) { return grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count ? new GridRowInfo(rowHandle, grid.GetRowDisplayRectangle(rowHandle, false)) : null; }
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; DataBounds = bounds; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Rectangle DataBounds { get; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.Utils.Menu;

    /// <summary>A grid's context menu (its items are DXMenuItems).</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }

namespace DevExpress.XtraPrinting
{
    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class HtmlExportOptions
    {
        public HtmlExportMode ExportMode { get; set; }
        public string Title { get; set; } = "";
    }

    public class TextExportOptions
    {
        public TextExportOptions() : this("\t") { }
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; }
    }
}
