/*
 * Shows a DataTable, plus any related tables, in a DevExpress grid. The primary table and every
 * relation are held in one DataSet. Each change to either rebinds the grid, so columns are rebuilt
 * from the current table.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class Grid : AddonControlBase
    {
        public Grid(string name, string label)
            : base(name, label, new GridControl()) 
        {
            GridView view = new GridView(this.GridControl);
            // Columns keep their own widths instead of being squeezed to fit the grid.
            view.OptionsView.ColumnAutoWidth = false;

            this.GridControl.MainView = view;
        }

        public DataTable PrimaryTable
        {
            get { return primaryTable; }
            set 
            {
                if (primaryTable == value) return;
                primaryTable = value;

                // A DataTable can belong to only one DataSet, so a table that already has one is
                // reused rather than added to a new set.
                if (primaryTable == null)
                {
                    this.dataSet = new DataSet();
                }
                else if (primaryTable.DataSet != null)
                {
                    this.dataSet = primaryTable.DataSet;
                }
                else
                {
                    this.dataSet = new DataSet();
                    this.dataSet.Tables.Add(primaryTable);
                }

                Bind();
            }
        }

        public void AddRelation(DataTable table, string relationName, DataColumn parent, DataColumn child)
        {
            // Tables already in the set and relation names already used are skipped, so repeating
            // a call only rebinds.
            if (dataSet.Tables.IndexOf(table) == -1)
            {
                dataSet.Tables.Add(table);
            }

            if (!dataSet.Relations.Contains(relationName))
            {
                dataSet.Relations.Add(relationName, parent, child);
            }

            Bind();
        }

        private void Bind()
        {
            this.GridControl.BeginUpdate();
            GridView view = (GridView)GridControl.MainView;

            // Clearing the columns lets the grid rebuild them from the new source instead of
            // keeping those from an earlier table.
            view.Columns.Clear();

            GridControl.DataSource = null;

            this.GridControl.DataSource = this.primaryTable;
            view.RefreshData();

            this.GridControl.EndUpdate();
        }

        public new GridControl GridControl
        {
            get { return (GridControl)this.Control; }
        }

        private DataTable primaryTable;
        private DataSet dataSet = new DataSet();
    }
}
