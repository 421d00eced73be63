using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The grid view AtlasGridControl registers: a GridView with the option defaults of
    /// AtlasGridOptionsBehavior, -Selection and -View, and the column helpers the lists call.
    /// </summary>
    public class AtlasGridView : GridView
    {
        public AtlasGridView() : this(null)
        {
        }

        public AtlasGridView(GridControl grid) : base(grid)
        {
        }

        [DefaultValue(typeof(Font))]
        public Font DeletedRowFont { get; set; }

        protected override string ViewName
        {
            get { return "AtlasGridView"; }
        }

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

        /// <summary>
        /// Date columns show date and time ("g"), or the date alone ("d") for the named fields.
        /// </summary>
        public void FormatDateFields(HashSet<string> dateOnlyFields)
        {
            foreach (GridColumn column in Columns)
            {
                if (column.ColumnType == typeof(DateTime) || column.ColumnType == typeof(DateTime?))
                {
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                    column.DisplayFormat.FormatString = dateOnlyFields != null && dateOnlyFields.Contains(column.FieldName, StringComparer.OrdinalIgnoreCase) ? "d" : "g";
                }
            }
        }

        /// <summary>
        /// Hides every column but the named ones and fits the widths.
        /// </summary>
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
    }
}
