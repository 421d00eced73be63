/*
 * Extends each GridControl with an on/off flag, kept per grid in a dictionary, that decides
 * whether its views are reshaped for the current staff user whenever its data source changes.
 * Reading or setting the flag registers the grid and, while the flag is on, subscribes to
 * DataSourceChanged. The handler passes every GridView of the grid to ApplyFieldCustomizations.
 * That method drops the columns configured as hidden for the user and replaces the captions of the
 * rest with their configured display strings. ApplyFieldCustomizations is public and static, so it
 * can also be run on a view without the provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Providers
{
    [ProvideProperty("FieldCustomizationProviderEnabled", typeof(GridControl))]
    public class GridFieldCustomizationProvider : Component, IExtenderProvider
    {
        private IContainer components;
        /// <summary>
        /// Maps each registered grid to its flag; a grid gets an entry the first time its flag is
        /// read or set.
        /// </summary>
        private Dictionary<GridControl, bool> _grids = new Dictionary<GridControl, bool>();

        public GridFieldCustomizationProvider()
        {
            InitializeComponent();
        }

        public GridFieldCustomizationProvider(IContainer container)
        {
            InitializeComponent();

            if (container != null)
            {
                //Add the field customization provider to the controls end-users container to help ensure it is disposed properly.
                container.Add(this);
            }
        }

        /// <summary>
        /// A grid seen here for the first time is registered as enabled, so the flag defaults to
        /// true and the grid is hooked even if the setter is never called.
        /// </summary>
        public bool GetFieldCustomizationProviderEnabled(GridControl control)
        {
            if (!_grids.ContainsKey(control))
            {
                _grids.Add(control, true);

                // Removing before adding keeps the handler attached at most once per grid.
                control.DataSourceChanged -= control_DataSourceChanged;
                control.DataSourceChanged += control_DataSourceChanged;
            }

            return _grids[control];
        }

        public void SetFieldCustomizationProviderEnabled(GridControl control, bool value)
        {
            // The handler is detached first, so setting false leaves the grid unhooked while
            // setting true reattaches it exactly once.
            control.DataSourceChanged -= control_DataSourceChanged;

            if (_grids.ContainsKey(control))
            {
                _grids[control] = value;
            }
            else
            {
                _grids.Add(control, value);
            }

            if (_grids[control])
            {
                control.DataSourceChanged -= control_DataSourceChanged;
                control.DataSourceChanged += control_DataSourceChanged;
            }
        }

        private void control_DataSourceChanged(object sender, EventArgs e)
        {
            var grid = (GridControl)sender;

            foreach (BaseView view in grid.Views)
            {
                if (view is GridView)
                {
                    ApplyFieldCustomizations((GridView)view);
                }
            }
        }

        public static void ApplyFieldCustomizations(GridView gridView)
        {
            // Hidden columns are collected and removed after the loop, so gridView.Columns is not
            // changed while it is being enumerated.
            var removedColumns = new List<GridColumn>();
            foreach (GridColumn column in gridView.Columns)
            {
                bool fieldIsConfiguredAsHidden = FieldCustomizations.ShouldFieldBeHidden(GlobalSettings.StaffUser.Username, column.FieldName, false);

                if (fieldIsConfiguredAsHidden)
                {
                    removedColumns.Add(column);
                }
                else
                {
                    // The column's current caption is passed in and replaced by the returned
                    // string.
                    column.Caption = FieldCustomizations.GetFieldDisplayString(GlobalSettings.StaffUser.Username, column.FieldName, column.Caption);
                }
            }
            foreach (var removedColumn in removedColumns)
            {
                //Remove the field from the grid the user can't see and thus save some memory and load time.
                gridView.Columns.Remove(removedColumn);
            }
        }

        public bool CanExtend(object extendee)
        {
            return (extendee is GridControl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
