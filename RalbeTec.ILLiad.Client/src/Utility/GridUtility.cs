using System.Collections;
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace RalbeTec.ILLiad.Client.Utility
{
	/// <summary>
	/// Various methods that assist with the DevExpress grid controls.
	/// </summary>
	public static class GridUtility
	{
		#region Methods

		#region Public Methods

		public static void RemoveCustomDXMenuItem(DXPopupMenu menu, CustomDXMenuItem customMenuItem)
		{
			// Items are matched by displayed caption, so only the first item with that text is
			// hidden. Items are hidden, not removed, so the menu's item indexes stay the same.
			var menuCaption = customMenuItem.GetDisplayString();
			foreach (DXMenuItem item in menu.Items)
			{
				if (item.Caption == menuCaption)
				{
					item.Visible = false;
					break;
				}
			}
		}

		/// <summary>
		/// Find a menu item based on the specified <paramref name="id"/> and mark it as invisible.
		/// </summary>
		/// <param name="menu">The menu to search.</param>
		/// <param name="id">The menu item to hide.</param>
		public static void RemoveMenuItem(DXPopupMenu menu, GridStringId id)
		{
			DXMenuItem item = GetItemByStringId(menu, id);
			if (item != null)
				item.Visible = false;
		}

		public static void RemoveMenuItems(DXPopupMenu menu, IEnumerable<GridStringId> ids)
		{
			foreach (var id in ids)
			{
				RemoveMenuItem(menu, id);
			}
		}

		/// <summary>
		/// Determines how many records are in the underlying <see cref="GridView.DataSource"/>.
		/// </summary>
		/// <param name="view">The <see cref="GridView"/></param>
		/// <returns>The number of records in the <see cref="GridView.DataSource"/>.</returns>
		public static int GetTableCount(GridView view)
		{
			// DataRowCount is kept only when the data source is neither a DataTable nor an
			// ICollection; otherwise the source's own row count is used, which ignores any filter.
			int count = view.DataRowCount;
			// Check for a data table. This prevents some intermittent errors
			// with having too many rows in the data table when DataRowCount is invoked
			if (view.GridControl.DataSource is DataTable && view.GridControl.DataSource as DataTable != null)
			{
				DataTable dt = view.GridControl.DataSource as DataTable;
				count = dt.Rows.Count;
			}
			else if (view.GridControl.DataSource is ICollection)
			{
				ICollection dt = view.GridControl.DataSource as ICollection;
				count = dt.Count;
			}

			return count;
		}

		/// <summary>
		/// Return a human-readable summary of the number of results
		/// in the table and the number of results that are displayed
		/// when a filter is applied.
		/// </summary>
		/// <param name="view">The <see cref="GridView"/></param>
		/// <param name="resultType">A name describing the result. If not specified, "result" is the output.</param>
		/// <returns></returns>
		public static string GetRowCountText(GridView view, string resultType = "result")
		{
			string result = string.Empty;
			int displayedResults = view.DataRowCount;
			int totalResults = GetTableCount(view);

			// GetTableCount falls back to DataRowCount, so a negative total leaves the text empty.
			if (totalResults >= 0)
			{
				if (totalResults == displayedResults)
				{
					// Plurals depend on the total; for example, "1 result" but "0 results" and "3
					// of 5 results (filtered)".
					result = string.Format("{0} {1}{2}", totalResults, resultType, totalResults == 1 ? string.Empty : "s");
				}
				else
				{
					result = string.Format("{0} of {1} {2}{3} (filtered)", displayedResults, totalResults, resultType, totalResults == 1 ? string.Empty : "s");
				}
			}

			return result;
		}
        #endregion

        #region Private / Internal Methods

        /// <summary>
        /// Find a menu item based on the specified <paramref name="id"/>.
        /// </summary>
        /// <param name="menu">The menu to search.</param>
        /// <param name="id">The menu item to find.</param>
        /// <returns>The menu item or <c>null</c> if the item is not found.</returns>
        private static DXMenuItem GetItemByStringId(DXPopupMenu menu, GridStringId id)
		{
			foreach (DXMenuItem item in menu.Items)
			{
				// The caption is compared with the active localizer's text, so this matches only
				// while the menu was built under the same localization.
				if (item.Caption == GridLocalizer.Active.GetLocalizedString(id))
				{
					return item;
				}
			}

			return null;
		}

		#endregion
		#endregion
    }
}
