namespace RalbeTec.ILLiad.CustomizationManager.Utility
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Views.Grid;

    public static class GridUtility
    {
        /// <summary>
        /// Removes a menu item from a popup menu based on the menu caption
        /// </summary>
        /// <param name="menu">The menu.</param>
        /// <param name="id">The id.</param>
        public static void RemoveMenuItem(DXPopupMenu menu, GridStringId id)
        {
            // The item is only hidden, not removed, so the menu's item list stays the same size
            // and order.
            DXMenuItem item = GetItemByStringId(menu, id);
            if (item != null)
            {
                item.Visible = false;
            }
        }

        /// <summary>
        /// Removes multiple menu items from a popup menu based on the menu captions
        /// </summary>
        /// <param name="menu">The menu.</param>
        /// <param name="ids">IEnumerable of menu item ids.</param>
        public static void RemoveMenuItems(DXPopupMenu menu, IEnumerable<GridStringId> ids)
        {
            foreach (GridStringId id in ids)
            {
                RemoveMenuItem(menu, id);
            }
        }

        /// <summary>
        /// Gets the item by string id.
        /// </summary>
        /// <param name="menu">The menu.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        private static DXMenuItem GetItemByStringId(DXPopupMenu menu, GridStringId id)
        {
            // Items are matched by their localized caption, so this has to run with the same
            // active GridLocalizer that built the menu. If no caption matches, nothing is hidden.
            // The cast assumes the popup menu is a DXSubMenuItem.
            foreach (DXMenuItem item in ((DXSubMenuItem)menu).Items)
            {
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(id))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the grid rows count.
        /// </summary>
        /// <param name="view">The view for the grid table.</param>
        /// <returns>The grid rows count.</returns>
        public static int GetTableCount(GridView view)
        {
            // DataRowCount counts only rows that pass the view's filter. It is the fallback when
            // the data source is neither a DataTable nor an ICollection.
            int tableCount = view.DataRowCount;

            // Attempt to get the rows from our source
            if (view.GridControl.DataSource is DataTable)
            {
                // A DataTable
                DataTable table = view.GridControl.DataSource as DataTable;
                if (table != null)
                {
                    tableCount = table.Rows.Count;
                }
            }
            else if (view.GridControl.DataSource is ICollection)
            {
                // An ICollection count
                ICollection collection = (IList)view.GridControl.DataSource;
                tableCount = collection.Count;
            }

            return tableCount;
        }

        /// <summary>
        /// Gets the grid rows count text.
        /// </summary>
        /// <param name="view">The view for the grid table.</param>
        /// <param name="resultType">The result type text to display in the string.</param>
        /// <returns>The grid rows count text.</returns>
        public static string GetRowCountText(GridView view, string resultType = "result")
        {
            string rowText = string.Empty;
            int filteredRowsCount = view.DataRowCount;
            int tableCount = GetTableCount(view);

            // With the counts used here, tableCount cannot be negative, so this branch always
            // runs.
            if (tableCount >= 0)
            {
                // Set up our string for output - The first is simple and standard
                if (tableCount == filteredRowsCount)
                {
                    // The plural follows the total count, for example 1 gives "1 result" and 3
                    // gives "3 results".
                    rowText = string.Format("{0} {1}{2}", tableCount, resultType, tableCount == 1 ? string.Empty : "s");
                }
                else
                {
                    // The second one adds in the filtered text
                    rowText = string.Format("{0} of {1} {2}{3} (filtered)", filteredRowsCount, tableCount, resultType, tableCount == 1 ? string.Empty : "s");
                }
            }

            return rowText;
        }
    }
}
