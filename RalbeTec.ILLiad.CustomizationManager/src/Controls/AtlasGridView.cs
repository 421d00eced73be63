using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.CustomizationManager.Utility;
using RalbeTec.ILLiad.EventArguments;
using RalbeTec.ILLiad.Interfaces;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
	public class AtlasGridView : GridView, IManageChangeState
	{
		[DefaultValue(DrawFocusRectStyle.CellFocus)]
		[XtraSerializableProperty]
		public override DrawFocusRectStyle FocusRectStyle
		{
			get { return base.FocusRectStyle; }
			set { base.FocusRectStyle = value; }
		}

		[DefaultValue(true)]
		[XtraSerializableProperty]
		public bool HighlightModifiedCells
		{
			get { return _highlightModifiedCells; }
			set
			{
				if (_highlightModifiedCells != value)
				{
					_highlightModifiedCells = value;
				}
			}
		}

		[DefaultValue(typeof(Color), "0xFFFF8C")]
		[XtraSerializableProperty]
		public Color EditedCellColor
		{
			get { return _editedCellColor; }
			set
			{
				if (_editedCellColor == value)
				{
					return;
				}
				_editedCellColor = value;
			}
		}

		[DefaultValue(typeof(Color), "0xD3D3D3")]
		[XtraSerializableProperty]
		public Color DeletedRowColor
		{
			get { return _deletedRowColor; }
			set
			{
				if (_deletedRowColor == value)
				{
					return;
				}
				_deletedRowColor = value;
			}
		}

		[DefaultValue(typeof(Font))]
		[XtraSerializableProperty]
		public Font DeletedRowFont { get; set; }

		protected override string ViewName
		{
			get { return "AtlasGridView"; }
		}

		#region Constructor
		public AtlasGridView() : this(null)
		{

		}

		protected override void OnGridControlChanged(GridControl prevControl)
		{
			if (prevControl != null)
			{
				// The handler is moved from the old control to the new one, so key presses are
				// never handled twice.
				prevControl.EditorKeyDown -= GridControl_EditorKeyDown;
			}

			if (GridControl != null)
			{
				GridControl.EditorKeyDown += GridControl_EditorKeyDown;
			}
			base.OnGridControlChanged(prevControl);
		}
		#endregion

		#region Class variables
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private List<CellModificationData> _modifiedCellData = new List<CellModificationData>();
		private List<int> _deletedIndexes = new List<int>();
		private bool _highlightModifiedCells = true;
		private Color _editedCellColor = Color.FromArgb(255, 255, 140);
		private Color _deletedRowColor = Color.LightGray;
		#endregion

		public AtlasGridView(GridControl grid) : base(grid)
		{
			FocusRectStyle = DrawFocusRectStyle.CellFocus;

			CellValueChanging += AtlasGridView_CellValueChanging;
			CustomDrawCell += AtlasGridView_CustomDrawCell;
			RowCellStyle += AtlasGridView_RowCellStyle;
			DataSourceChanged += AtlasGridView_DataSourceChanged;
			ShowingEditor += AtlasGridView_ShowingEditor;
			ShownEditor += AtlasGridView_ShownEditor;
			RowUpdated += AtlasGridView_RowUpdated;
			RowCountChanged += AtlasGridView_RowCountChanged;
			FocusedRowChanged += AtlasGridView_FocusedRowChanged;
		}

		private void AtlasGridView_RowCountChanged(object sender, EventArgs e)
		{
			//This gets called when rows are deleted from the end of the grid, so we need to check for changes.
			if (!IsLockUpdate)
			{
				UpdateHasChanges();
			}
		}

		private void GridControl_EditorKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == System.Windows.Forms.Keys.Escape)
			{
				// On Escape the editor's pending value and its old value are passed on, so the
				// tracking can drop a cell whose edit was cancelled back to its original.
				ProcessValueChanged(FocusedRowHandle, FocusedColumn.Name, ActiveEditor.EditValue, ActiveEditor.OldEditValue);
			}
		}

		private void AtlasGridView_ShownEditor(object sender, EventArgs e)
		{
			if (ActiveEditor is LookUpEdit)
			{
				((LookUpEdit) ActiveEditor).ShowPopup();
			}
		}

		private void AtlasGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// The row that lost focus is redrawn so that its change highlighting is shown again.
			RefreshRow(e.PrevFocusedRowHandle);
		}

		private void AtlasGridView_RowUpdated(object sender, RowObjectEventArgs e)
		{
			UpdateHasChanges();
		}

		private void AtlasGridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			// Rows marked for deletion cannot be edited, so their values stay as they were when
			// marked.
			if (IsValidRowHandle(FocusedRowHandle) && IsRowDeleted(FocusedRowHandle))
			{
				e.Cancel = true;
			}
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// A full data refresh invalidates every cached index, so all tracking restarts.
			ResetDataSource();
		}

		public void ResetDataSource()
		{
			// The row count at load time becomes the boundary for new rows, and earlier tracking
			// is dropped because its indexes refer to the old data.
			_firstNewElementIndex = GridUtility.GetTableCount(this);
			_modifiedCellData.Clear();
			_deletedIndexes.Clear();
			UpdateHasChanges();
		}

		void AtlasGridView_DataSourceChanged(object sender, EventArgs e)
		{
			ResetDataSource();
		}

		public List<object> ProcessMarkedDeletions()
		{
			List<object> updatedRows = new List<object>();

			//We reverse this to prevent issues where row deletions make the data source index suddenly incorrect.
			_deletedIndexes.Sort();
			for (int i = _deletedIndexes.Count - 1; i >= 0; i--)
			{
				int dataSourceIndex = _deletedIndexes[i];
				int modifiedRowHandle = GetRowHandle(dataSourceIndex);

				updatedRows.Add(GetRow(modifiedRowHandle));
				DeleteRow(modifiedRowHandle);
				// Every deleted row was an existing row, so the boundary between saved and new
				// rows moves down by one per deletion.
				_firstNewElementIndex--;

				//Update the cached modification indexes to latest values.
				_modifiedCellData.RemoveAll(data => data.DatasourceRowIndex == dataSourceIndex);
				foreach (CellModificationData data in _modifiedCellData)
				{
					// Cached cell indexes above the deleted position shift down by one to
					// keep pointing at the same object. Entries for the deleted row itself are
					// removed before this.
					if (data.DatasourceRowIndex > dataSourceIndex)
					{
						data.DatasourceRowIndex -= 1;
					}
				}
			}
			_deletedIndexes.Clear();

			return updatedRows;
		}

		public List<object> ProcessNewRows()
		{
			List<object> updatedRows = new List<object>();
			// The loop walks from the boundary to the current row count and advances the boundary,
			// so after this call every returned row counts as saved.
			for (int i = _firstNewElementIndex; i < DataRowCount; i++)
			{
				int handle = GetRowHandle(i);
				updatedRows.Add(GetRow(handle));
				_firstNewElementIndex++;
			}

			return updatedRows;
		}

		/// <summary>
		/// Marks a row for deletion. New rows are deleted from the datasource at once.
		/// </summary>
		/// <param name="rowHandle">The visual row handle to delete.</param>
		public void MarkRowForDeletion(int rowHandle)
		{
			int dataSourceRowIndex = GetDataSourceRowIndex(rowHandle);

			// A new row has no saved copy to delete later, so it is removed at once instead of
			// being marked.
			if (IsNewRow(rowHandle))
			{
				DeleteRow(rowHandle);
			}
			else if(!_deletedIndexes.Contains(dataSourceRowIndex))
			{
				_deletedIndexes.Add(dataSourceRowIndex);
				HideEditor();
				InvalidateRow(rowHandle);
				RefreshRow(rowHandle);
			}
			UpdateHasChanges();
		}

		public void MarkSelectedRowsForDeletion()
		{
			//Need to force evaluation to pass in a live IList<int>
			List<int> rowHandles = GetSelectedRows().ToList();

			//Need to reverse list for deleting from end to start.
			rowHandles.Sort();
			rowHandles.Reverse();

			foreach (int rowHandle in rowHandles)
			{
				MarkRowForDeletion(rowHandle);
			}
		}

		#region Row Formatting Events
		private void AtlasGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (IsRowDeleted(e.RowHandle))
			{
				// When no DeletedRowFont is set, a new strikeout font is created from the cell's
				// font on each style call.
				e.Appearance.Font = DeletedRowFont ?? new Font(e.Appearance.Font, FontStyle.Strikeout);
				e.Appearance.ForeColor = DeletedRowColor;
			}
		}

		private void AtlasGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			//We don't want to highlight selected rows or the new item row.
			if (IsRowSelected(e.RowHandle) || e.RowHandle == GridControl.NewItemRowHandle)
			{
				return;
			}

			//Check for row added/modified
			if (IsNewRow(e.RowHandle) || IsCellModified(e.RowHandle, e.Column.Name, e.CellValue))
			{
				if (HighlightModifiedCells)
				{
					e.Appearance.BackColor = EditedCellColor;
				}
			}
		}

		#endregion

		#region Cell Changed Event
		private void AtlasGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// The cell's current value is recorded as the cell's original if this is the first
			// edit, and e.Value is the value being applied.
			ProcessValueChanged(e.RowHandle, e.Column.Name, GetRowCellValue(e.RowHandle, e.Column), e.Value);
		}

		private void ProcessValueChanged(int rowHandle, string columnName, object previousValue, object newValue)
		{
			//New rows need to only signal changes.
			if (IsNewRow(rowHandle))
			{
				UpdateHasChanges();
				return;
			}

			//Doesn't want to select something from autocomplete lists.
			if (ActiveEditor == null)
			{
				return;
			}

			int dataSourceIndex = GetDataSourceRowIndex(rowHandle);
			CellModificationData cellModificationData = GetCellModificationData(dataSourceIndex, columnName);

			//It wasn't modified, so this is the first time it's been modified.
			if (cellModificationData == null)
			{
				Color backColor = BackColor;
				if (ActiveEditor != null)
				{
					backColor = (ActiveEditor.BackColor);
				}

				_modifiedCellData.Add(new CellModificationData(dataSourceIndex, columnName, previousValue, backColor));
				UpdateHasChanges();
			}
			else if (!Object.Equals(cellModificationData.OriginalValue, newValue))
			{
				UpdateHasChanges();
			}
			else
			{
				//The value was set back to the original, so remove this cell from the tracked items.
				if (cellModificationData != null)
				{
					_modifiedCellData.Remove(cellModificationData);
					UpdateHasChanges();
				}
			}
		}

		private CellModificationData GetCellModificationData(int sourceRowIndex, string columnName)
		{
			return _modifiedCellData.FirstOrDefault(data => (data.DatasourceRowIndex == sourceRowIndex &&
			                                                 data.ColumnName.Equals(columnName)));
		}
		#endregion

		#region Helpers
		public bool IsNewRow(int rowHandle)
		{
			if (IsNewItemRow(rowHandle))
			{
				return true;
			}

			int index = GetDataSourceRowIndex(rowHandle);
			// Rows are appended after the loaded data, so any data source index at or past
			// _firstNewElementIndex is a row added since the last load or save.
			return index >= _firstNewElementIndex;
		}

		public bool IsRowDeleted(int rowHandle)
		{
			if (!IsValidRowHandle(rowHandle) || IsNewItemRow(rowHandle))
			{
				return false;
			}

			int dataSourceIndex = GetDataSourceRowIndex(rowHandle);
			return _deletedIndexes.Contains(dataSourceIndex);
		}

		private bool IsCellModified(int rowHandle, string columnName, object value)
		{
			if (!IsValidRowHandle(rowHandle))
			{
				return false;
			}

			int index = GetDataSourceRowIndex(rowHandle);
			return _modifiedCellData.Exists(d => d.DatasourceRowIndex == index && 
												d.ColumnName == columnName && 
												!Object.Equals(d.OriginalValue, value));
		}
		#endregion

		#region Misc
		protected override ColumnViewOptionsBehavior CreateOptionsBehavior()
		{
			return new AtlasGridOptionsBehavior();
		}

		protected override ColumnViewOptionsSelection CreateOptionsSelection()
		{
			return new AtlasGridOptionsSelection();
		}

		protected override ColumnViewOptionsView CreateOptionsView()
		{
			return new AtlasGridOptionsView();
		}

		public void FormatDateFields()
		{
			FormatDateFields(null);
		}

		public void FormatDateFields(HashSet<string> dateOnlyFields)
		{
			foreach (GridColumn column in Columns)
			{
				if (column.ColumnType == typeof(DateTime) || column.ColumnType == typeof(DateTime?))
				{
					column.DisplayFormat.FormatType = FormatType.DateTime;
					if (dateOnlyFields != null && dateOnlyFields.Contains(column.FieldName, StringComparer.OrdinalIgnoreCase))
					{
						column.DisplayFormat.FormatString = "d";
					}
					else
					{
						column.DisplayFormat.FormatString = "g";
					}
				}
			}
		}

		public void SetDefaultColumns(params string[] defaultColumnNames)
		{
			foreach (GridColumn column in Columns)
			{
				if (!defaultColumnNames.Contains(column.FieldName, StringComparer.OrdinalIgnoreCase))
				{
					column.Visible = false;
				}
			}

			BestFitColumns();
		}
		#endregion

		#region IManageChangeState
		private int _firstNewElementIndex;
		private bool _hasChanges;

		public bool HasChanges
		{
			get { return _hasChanges; }
			private set
			{
				if (_hasChanges == value)
				{
					return;
				}

				_hasChanges = value;
				FireChangeStateUpdated(_hasChanges);
			}
		}

		[Browsable(true)]
		public event System.EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

		public void ResetChangeState()
		{
			//Delete new rows from table to keep appropriate row counts.
			_modifiedCellData.Clear();
			_deletedIndexes.Clear();

			// New rows are removed from the end backwards, so the data source indexes of the rows
			// still to be deleted stay valid.
			for (int i = DataRowCount - 1; i >= _firstNewElementIndex; i--)
			{
				DeleteRow(GetRowHandle(i));
			}
			// Everything left is now treated as saved, so the next appended row counts as new.
			_firstNewElementIndex = DataRowCount;

			UpdateHasChanges();

			LayoutChanged();
		}

		public void FinalizeChanges()
		{
			//Saves all changes to the datasource.
			PostEditor();
		}

		public bool CanProceedWithoutFinalize()
		{
			//Can save if there are any changes to save.
			return _hasChanges;
		}

		private void UpdateHasChanges()
		{
			// Three things count as unsaved: a row marked for deletion, a tracked cell edit, or
			// any row at or past the first new index. For example, 10 rows with
			// _firstNewElementIndex 8 means two new rows, so HasChanges is true.
			HasChanges = _deletedIndexes.Count > 0 || _modifiedCellData.Count > 0 || DataRowCount > _firstNewElementIndex;
		}

		private void FireChangeStateUpdated(bool hasChanges)
		{
			if (ChangeStateUpdated != null)
			{
				ChangeStateUpdated(this, new ChangeStateUpdatedEventArgs(hasChanges));
			}
		}
		#endregion

		#region Reset values functionality
		/// <summary>
		/// Resets all updated row values to the original datasource object assigned.
		/// </summary>
		public void ResetToOriginalValues()
		{
			try
			{
				BeginDataUpdate();
				for (int i = 0; i < DataController.ListSourceRowCount; i++)
				{
					ResetToOriginalValues(GetRowHandle(i));
				}
			}
			finally
			{
				EndDataUpdate();
			}
		}

		/// <summary>
		/// Resets all modified cells on a row to their original value.
		/// </summary>
		/// <param name="rowHandle">The visual row handle of the row to reset.</param>
		public void ResetToOriginalValues(int rowHandle)
		{
			//CommitEditor or CloseEditor is required to allow datasource editing functionality.
			CloseEditor();
			int sourceIndex = GetDataSourceRowIndex(rowHandle);

			//Update all modified cells to original value.
			List<CellModificationData> cellModifications = _modifiedCellData.FindAll(d => d.DatasourceRowIndex == sourceIndex);
			foreach (CellModificationData cellData in cellModifications)
			{
				// The lookup is by column Name, not FieldName, which matches the names stored when
				// edits were tracked.
				GridColumn column = Columns.ColumnByName(cellData.ColumnName);
				SetRowCellValue(rowHandle, column, cellData.OriginalValue);

				//Reset tracking internal data
				_modifiedCellData.Remove(cellData);
				RefreshRowCell(rowHandle, column);
			}

			//Reset/clear deletion flag
			_deletedIndexes.Remove(sourceIndex);

			//Update visuals
			InvalidateRow(rowHandle);
			RefreshRow(rowHandle);

			UpdateHasChanges();
		}

		#endregion

		#region Change Processing
		/// <summary>
		/// Returns the modified items in the datasource together with their modified cells, and clears the tracked cell modifications.
		/// </summary>
		/// <returns>A dictionary of the objects and lists of their changed cells.</returns>
		public Dictionary<object, IEnumerable<CellModificationData>> ProcessModifiedRows()
		{
			IEnumerable<IGrouping<int, CellModificationData>> rowGroup = _modifiedCellData.GroupBy(data => data.DatasourceRowIndex);
			Dictionary<object, IEnumerable<CellModificationData>> modifiedRows = new Dictionary<object, IEnumerable<CellModificationData>>();
			foreach (IGrouping<int, CellModificationData> grouping in rowGroup)
			{
				// The key is a row object. Each row index forms one group, so each object is added
				// once unless two indexes resolve to the same object.
				modifiedRows.Add(GetRow(GetRowHandle(grouping.Key)), grouping.ToList());
			}

			// Clearing means these cells are no longer highlighted or counted as changes, so the
			// caller is expected to save the returned rows.
			_modifiedCellData.Clear();

			return modifiedRows;
		}

		public GridRowChangeState GetRowStatusByDataSourceIndex(int dataSourceIndex)
		{
			//This order is important as a deleted row could be modified or even new. This scenario isn't supported by the UI, but this allows this method to be safer.
			if (_deletedIndexes.Contains(dataSourceIndex))
			{
				return GridRowChangeState.Deleted;
			}
			if (_modifiedCellData.Exists((modificationData => modificationData.DatasourceRowIndex == dataSourceIndex)))
			{
				return GridRowChangeState.Modified;
			}
			if (dataSourceIndex >= _firstNewElementIndex)
			{
				return GridRowChangeState.New;
			}

			return GridRowChangeState.Unchanged;
		}
		#endregion

		public void AddObject<T>(T newObject, Func<T, bool> rowMatcher = null)
		{
			//We have to cast to the proper type so we can compare properly.
			IBindingList bindingSource = GridControl.DataSource as IBindingList;
			for (int i = 0; i < bindingSource.Count; i++)
			{
				T currentObject = (T)bindingSource[i];

				//Default Equals or provided Equals call.
				if ((rowMatcher == null && Equals(currentObject, newObject)) || (rowMatcher != null && rowMatcher((T)bindingSource[i])))
				{
					ResetToOriginalValues(GetRowHandle(i));
					return;
				}
			}

			//Not a match, add it to the datasource.
			bindingSource.Add(newObject);
		}

		#region Value Retrieval
		public List<T> GetSelectedColumnValues<T>(string fieldName)
		{
			log.DebugFormat("Retrieving selected values for field {0}", fieldName);
			int[] rowHandles = GetSelectedRows();
			GridColumn column = Columns.ColumnByFieldName(fieldName);

			if (column == null)
			{
				throw new ArgumentException(String.Format("{0} is an invalid field in the grid.", fieldName));
			}

			Type genericType = typeof(T);
			List<T> retVal = new List<T>();
			// Selected rows are read in reverse order, so the list comes back in reverse selection
			// order. Values that fail the cast are logged and skipped, so the list can be shorter
			// than the selection.
			for (int i = rowHandles.Length - 1; i >= 0; i--)
			{
				try
				{
					retVal.Add((T)GetRowCellValue(rowHandles[i], column));
				}
				catch (InvalidCastException ex)
				{
					log.ErrorFormat("Unable to cast a value as type {0}. {1}", genericType.Name, ex.Message);
					if (log.IsDebugEnabled)
					{
						log.Error(ex);
					}
				}
			}

			return retVal;
		}
		#endregion

		public void UpdateRowCellValue(int rowHandle, GridColumn column, object value)
		{
			if (IsDataRow(rowHandle))
			{
				FocusedRowHandle = rowHandle;
				FocusedColumn = column;
				ShowEditor();
				if (ActiveEditor != null)
				{
					ActiveEditor.EditValue = value;
				}
			}
		}

		public void MoveFirstRowColumn()
		{
			MoveFirst();
			GridColumn column = Columns.FirstOrDefault(c => c.VisibleIndex == 0);

			if (column != null)
			{
				FocusedColumn = column;
			}
		}

		#region Designer Generated Code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.ShownEditor += new System.EventHandler(this.AtlasGridView_ShownEditor);
			this.DataSourceChanged += new System.EventHandler(this.AtlasGridView_DataSourceChanged);
			this.RowCountChanged += new System.EventHandler(this.AtlasGridView_RowCountChanged);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}

	/// <summary>
	/// A class containing important data for modified cells. A cell that has modification data is currently highlighted by the AtlasGridView and has not been saved to the datasource.
	/// This class is mostly used by the AtlasGridView.
	/// </summary>
	public class CellModificationData : IEquatable<CellModificationData>, IComparable<CellModificationData>
	{
		private int _datasourceRowIndex;
		private object _originalValue;
		private string _columnName;
		private Color _originalCellColor;

		/// <summary>
		/// The non-visual row index that the modification data applies to.
		/// </summary>
		public int DatasourceRowIndex
		{
			get { return _datasourceRowIndex; }
			set
			{
				if (_datasourceRowIndex == value)
				{
					return;
				}
				_datasourceRowIndex = value;
			}
		}

		/// <summary>
		/// The original value for the cell that was modified.
		/// </summary>
		public object OriginalValue
		{
			get { return _originalValue; }
			set
			{
				if (_originalValue == value)
				{
					return;
				}
				_originalValue = value;
			}
		}

		/// <summary>
		/// The name of the column for the modified cell.
		/// </summary>
		public string ColumnName
		{
			get { return _columnName; }
			set
			{
				if (_columnName == value)
				{
					return;
				}
				_columnName = value;
			}
		}

		/// <summary>
		/// The background color of the row prior to modification.
		/// </summary>
		public Color OriginalCellColor
		{
			get { return _originalCellColor; }
			set
			{
				if (_originalCellColor == value)
				{
					return;
				}
				_originalCellColor = value;
			}
		}

		public CellModificationData(int datasourceRowIndex, string columnName, object originalValue, Color originalCellColor)
		{
			_datasourceRowIndex = datasourceRowIndex;
			_columnName = columnName;
			_originalValue = originalValue;
			_originalCellColor = originalCellColor;
		}

		public bool Equals(CellModificationData other)
		{
			// Only the row index and column name take part in equality, so two entries for the
			// same cell with different original values are equal.
			return _datasourceRowIndex == other.DatasourceRowIndex && _columnName.Equals(other._columnName);
		}

		public int CompareTo(CellModificationData other)
		{
			return _datasourceRowIndex.CompareTo(other.DatasourceRowIndex);
		}
	}
}
