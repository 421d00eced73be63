/*
 * Keeps the user's focus and selection in place across a data refresh by remembering rows through
 * the display text of a unique-id column rather than by row handle. BeginUpdate saves the focused
 * row's id, its handle and, when multi-select is on, the ids of the selected data rows. EndUpdate
 * finds those ids again after the refresh and restores focus and selection. BeginUpdate must
 * therefore run before its matching EndUpdate. In design mode, or when ReselectRowsOnRefresh is
 * false, both methods only call the base. New default views are created by name through
 * AtlasGridRegistration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    public class AtlasGridControl : GridControl
    {
        /// <summary>
        /// Matches the value set in the constructor, so the designer does not write out true.
        /// </summary>
        [DefaultValue(true)]
        public bool ReselectRowsOnRefresh { get; set; }

        /// <summary>
        /// Identifies a row by its display text; BeginUpdate throws if this is blank while a row is
        /// focused.
        /// </summary>
        [DefaultValue("")]
        public string UniqueIdColumnName { get; set; }

        /// <summary>
        /// Display text of the focused row's id column, saved by BeginUpdate and searched for by
        /// EndUpdate.
        /// </summary>
        private string _focusedRowId;   
        private GridView gridView1;
        /// <summary>
        /// Ids of the selected rows, refilled on each BeginUpdate so stale ids never carry over.
        /// </summary>
        private List<string> _rowsToReselect = new List<string>();
        /// <summary>
        /// Position of the focused row, used only when its id can no longer be found.
        /// </summary>
        private int _focusedRowHandle = Int32.MinValue;

        public AtlasGridControl()
        {
            ReselectRowsOnRefresh = true;
            UniqueIdColumnName = "";
        }

        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            // This name must equal AtlasGridRegistration.ViewName, which the next method
            // registers.
            return CreateView("AtlasGridView");
        }

        protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new AtlasGridRegistration());
        }

        public override void BeginUpdate()
        {
            if (!DesignMode && ReselectRowsOnRefresh)
            {
                _rowsToReselect.Clear();
                var mainView = GetGridView();
                if (mainView != null)
                {
                    if (mainView.FocusedRowHandle != Int32.MinValue)
                    {
                        _focusedRowHandle = mainView.FocusedRowHandle;
                        if (string.IsNullOrWhiteSpace(UniqueIdColumnName))
                        {
                            throw new Exception("UniqueIdColumn is not set");
                        }
                        // Ids are compared as formatted text, so a cell showing "12" matches any
                        // row that also displays "12".
                        _focusedRowId = mainView.GetFocusedRowCellDisplayText(UniqueIdColumnName);

                        if (mainView.OptionsSelection.MultiSelect)
                        {
                            int[] selectedRows = mainView.GetSelectedRows();
                            foreach (int row in selectedRows)
                            {
                                // Only data rows are recorded; group rows have no id cell to match
                                // later.
                                if (mainView.IsDataRow(row))
                                {
                                    _rowsToReselect.Add(mainView.GetRowCellDisplayText(row, UniqueIdColumnName));
                                }
                            }
                        }
                    }
                }
            }

            // State is read before the base call, while the view still shows the old data.
            base.BeginUpdate();
        }

        public override void EndUpdate()
        {
            // The base update runs first so that lookups see the refreshed rows.
            base.EndUpdate();
            if (!DesignMode && ReselectRowsOnRefresh)
            {
                var mainView = GetGridView();
                if (mainView != null)
                {
                    if (mainView.OptionsSelection.MultiSelect)
                    {
                        mainView.ClearSelection();
                        bool focused = false;
                        for (int i = 0; i < _rowsToReselect.Count; i++)
                        {
                            if (string.IsNullOrWhiteSpace(UniqueIdColumnName))
                            {
                                throw new Exception("UniqueIdColumn is not set");
                            }
                            // The search starts at row 0 and returns the first match, so if two
                            // rows show the same id only the first is reselected.
                            int row = mainView.LocateByDisplayText(0, mainView.Columns[UniqueIdColumnName], _rowsToReselect[i]);
                            if (mainView.IsValidRowHandle(row))
                            {
                                mainView.SelectRow(row);
                                if (!focused)
                                {
                                    mainView.FocusedRowHandle = row;
                                    focused = true;
                                }
                            }
                        }
                    }

                    // This runs after the loop, so the saved focused row takes focus even if the
                    // loop focused another row first.
                    int rowHandle = mainView.LocateByDisplayText(0, mainView.Columns[UniqueIdColumnName], _focusedRowId);
                    if (mainView.IsValidRowHandle(rowHandle))
                    {
                        mainView.FocusedRowHandle = rowHandle;
                        mainView.SelectRow(rowHandle);
                    }
                    else
                    {
                        // Search for rowHandle was unsuccessful, and there are not selected rows
                        if (mainView.SelectedRowsCount == 0 && mainView.IsValidRowHandle(_focusedRowHandle))
                        {
                            // The old handle is reused as a position, so it may now point to a
                            // different record, for example row 3 of the new data.
                            mainView.FocusedRowHandle = _focusedRowHandle;
                            mainView.SelectRow(_focusedRowHandle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the main view if it is a gridView
        /// </summary>
        /// <returns> the main view if it is not null and is a gridView, otherwise returns null </returns>
        public GridView GetGridView()
        {
            if (MainView != null && MainView is GridView)
            {
                return (GridView)MainView;
            }
            return null;
        }

        private void InitializeComponent()
        {
            gridView1 = new GridView();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            gridView1.GridControl = this;
            gridView1.Name = "gridView1";
            MainView = gridView1;
            ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        public override void RefreshDataSource()
        {
            base.RefreshDataSource();
            var mainView = GetGridView();
            // After the base refresh, a main view of the Atlas type also gets its own RefreshData
            // call.
            if (mainView is AtlasGridView)
            {
                ((AtlasGridView)mainView).RefreshData();
            }
        }

    }
}
