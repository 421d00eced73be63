/*
 * Extends the DevExpress grid so that a data refresh wrapped in BeginUpdate and EndUpdate keeps
 * the user's focused and selected rows. BeginUpdate records the focused row handle. It also
 * records the display text of the UniqueIdColumnName cell for the focused row and, under
 * multi-select, for every selected data row. EndUpdate looks for those texts in the reloaded rows
 * and restores focus and selection. The two calls must be paired, since EndUpdate reads the fields
 * BeginUpdate fills. The remaining classes make AtlasGridView the default view and give grid
 * options read-only, compact display defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Config = RalbeTec.Configuration;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Rows are matched by their id cell's display text rather than by row handle, since a handle
    /// can point at a different row once the data is reloaded.
    /// </summary>
    public class AtlasGridControl : GridControl
    {
        /// <summary>
        /// The attribute matches the value set in the constructor, so the designer treats true as
        /// the unchanged default.
        /// </summary>
        [DefaultValue(true)]
        public bool ReselectRowsOnRefresh { get; set; }

        [DefaultValue("")]
        public string UniqueIdColumnName { get; set; }

        /// <summary>
        /// Id display texts of the selected data rows, refilled on every BeginUpdate and read back
        /// in EndUpdate.
        /// </summary>
        private List<string> _rowsToReselect = new List<string>();
        /// <summary>
        /// Focused row handle before the update; int.MinValue means no focused row was recorded. It
        /// is the fallback position when the focused row's id can no longer be found.
        /// </summary>
        private int _focusedRowHandle = int.MinValue;
        private string _focusedRowId;

        public AtlasGridControl()
        {
            ReselectRowsOnRefresh = true;
            UniqueIdColumnName = "";
        }

        protected override BaseView CreateDefaultView()
        {
            // This name must match AtlasGridRegistration.ViewName, which
            // RegisterAvailableViewsCore adds below.
            return CreateView("AtlasGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new AtlasGridRegistration());
        }

        public override void BeginUpdate()
        {
            // State is captured before base.BeginUpdate, while the view still holds the old rows.
            if (!DesignMode)
            {
                if (ReselectRowsOnRefresh)
                {
                    // The list is cleared every time, so selections from an earlier update are
                    // never reapplied.
                    _rowsToReselect.Clear();

                    GridView currentView = GetGridView();

                    // Nothing is recorded when there is no grid view or no focused row; the id
                    // column is required only once there is a row to remember.
                    if (currentView != null && currentView.FocusedRowHandle != int.MinValue)
                    {
                        _focusedRowHandle = currentView.FocusedRowHandle;
                        if (string.IsNullOrWhiteSpace(UniqueIdColumnName)){
                            throw new Exception("UniqueIdColumn is not set");
                        }
                        _focusedRowId = currentView.GetFocusedRowCellDisplayText(UniqueIdColumnName);
                        if (currentView.OptionsSelection.MultiSelect)
                        {
                            int[] currentSelectedRows = currentView.GetSelectedRows();
                            for (int i = 0; i < currentSelectedRows.Length; i++)
                            {
                                int rowHandle = currentSelectedRows[i];
                                //Only keep the data rows, group rows can change between the Begin and End updates so we'll just bail on reselecting
                                if (currentView.IsDataRow(rowHandle))
                                {
                                    _rowsToReselect.Add(currentView.GetRowCellDisplayText(rowHandle, UniqueIdColumnName));
                                }
                            }
                        }
                    }
                }
            }

            base.BeginUpdate();
        }

        public override void EndUpdate()
        {
            // The base update runs first, so the reloaded rows are already in place when they are
            // searched below.
            base.EndUpdate();

            if (!DesignMode)
            {
                if (ReselectRowsOnRefresh)
                {
                    GridView currentView = GetGridView();

                    if (currentView != null)
                    {
                        if (currentView.OptionsSelection.MultiSelect)
                        {
                            // Selection is rebuilt from scratch. Each saved id is searched from
                            // row handle 0, the first matching row is selected, and ids that no
                            // longer exist are skipped. The first row found also takes focus. For
                            // example, with saved ids "12" and "40" and row "12" removed, row "40"
                            // ends up selected and focused.
                            currentView.ClearSelection();
                            //do a multi select
                            bool focusedLocated = false;
                            for (int repopulateSelectedRows = 0; repopulateSelectedRows < _rowsToReselect.Count; repopulateSelectedRows++)
                            {
                                if (string.IsNullOrWhiteSpace(UniqueIdColumnName))
                                {
                                    throw new Exception("UniqueIdColumn is not set");
                                }
                                int reselectRowHandle = currentView.LocateByDisplayText(0, currentView.Columns[UniqueIdColumnName], _rowsToReselect[repopulateSelectedRows]);
                                if (currentView.IsValidRowHandle(reselectRowHandle))
                                {
                                    currentView.SelectRow(reselectRowHandle);
                                    if (!focusedLocated)
                                    {
                                        currentView.FocusedRowHandle = reselectRowHandle;
                                        focusedLocated = true;
                                    }
                                }
                            }
                        }


                        // The old focused row's id overrides the focus set by the loop above. If
                        // it is gone and nothing was reselected, focus falls back to the old
                        // handle: with handle 5 focused and that row deleted, whichever row now
                        // sits at handle 5 gets focus.
                        int focusedRowId = currentView.LocateByDisplayText(0, currentView.Columns[UniqueIdColumnName], _focusedRowId);
                        if (currentView.IsValidRowHandle(focusedRowId))
                        {
                            currentView.FocusedRowHandle = focusedRowId;
                            currentView.SelectRow(focusedRowId);
                        }
                        else if (currentView.SelectedRowsCount == 0 && currentView.IsValidRowHandle(_focusedRowHandle))
                        {
                            currentView.FocusedRowHandle = _focusedRowHandle;
                            currentView.SelectRow(_focusedRowHandle);
                        }
                    }
                }
            }
        }

        public GridView GetGridView()
        {
            // Returns null when the main view is not a GridView, which makes both update methods
            // skip reselection.
            if (MainView != null && MainView is GridView)
            {
                return (GridView)MainView;
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Behavior options that start read-only; DefaultValue matches the constructor, so only a
    /// changed value counts as non-default.
    /// </summary>
    public class AtlasGridOptionsBehavior : GridOptionsBehavior
    {
        [DefaultValue(true)]
        [XtraSerializableProperty]
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        public AtlasGridOptionsBehavior()
        {
            ReadOnly = true;
        }
    }

    /// <summary>
    /// Turns off the focused-cell highlight and the hide-selection appearance by default.
    /// </summary>
    class AtlasGridOptionsSelection : GridOptionsSelection
    {
        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool EnableAppearanceFocusedCell
        {
            get { return base.EnableAppearanceFocusedCell; }
            set { base.EnableAppearanceFocusedCell = value; }
        }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool EnableAppearanceHideSelection
        {
            get { return base.EnableAppearanceHideSelection; }
            set { base.EnableAppearanceHideSelection = value; }
        }

        public AtlasGridOptionsSelection()
        {
            EnableAppearanceFocusedCell = false;
            EnableAppearanceHideSelection = false;
        }
    }

    /// <summary>
    /// Starts with fixed column widths, fixed row heights and no group panel or row indicator.
    /// </summary>
    public class AtlasGridOptionsView : GridOptionsView
    {
        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool ColumnAutoWidth
        {
            get { return base.ColumnAutoWidth; }
            set { base.ColumnAutoWidth = value; }
        }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool RowAutoHeight
        {
            get { return base.RowAutoHeight; }
            set { base.RowAutoHeight = value; }
        }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool ShowGroupPanel
        {
            get { return base.ShowGroupPanel; }
            set { base.ShowGroupPanel = value; }
        }

        [DefaultValue(false)]
        [XtraSerializableProperty]
        public override bool ShowIndicator
        {
            get { return base.ShowIndicator; }
            set { base.ShowIndicator = value; }
        }

        public AtlasGridOptionsView()
        {
            ColumnAutoWidth = false;
            RowAutoHeight = false;
            ShowGroupPanel = false;
            ShowIndicator = false;
        }
    }

    /// <summary>
    /// Ties the view name "AtlasGridView" to building an AtlasGridView for the given grid.
    /// </summary>
    public class AtlasGridRegistration : GridInfoRegistrator
    {
        public override string ViewName
        {
            get
            {
                return "AtlasGridView";
            }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new AtlasGridView(grid);
        }
    }
}
