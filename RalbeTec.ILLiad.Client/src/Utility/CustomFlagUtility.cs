using System;
using System.Collections.Generic;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.XtraBars;

namespace RalbeTec.ILLiad.Client.Utility
{
    internal class CustomFlagUtility
    {
        #region Methods

        #region Internal Methods 

        /// <summary>
        /// Allows adding a menu item associated with a <see cref="CustomFlag"/>
        /// </summary>
        /// <param name="rootItem"></param>
        /// <param name="handler"></param>
        /// <param name="checkEnabledHandler"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        internal static BarButtonItem CreateCustomFlagMenuItem(BarSubItem rootItem, ItemClickEventHandler handler, Func<CustomFlag, bool> checkEnabledHandler, CustomFlag flag)
        {
            // The flag is stored in Tag so the click handler can recover which flag was chosen.
            BarButtonItem buttonItem = new BarButtonItem()
            {
                Caption = flag.FlagName,
                Hint = flag.FlagName,
                Tag = flag
            };
            buttonItem.ItemClick += handler;
            if (checkEnabledHandler != null)
			{
				// With no enable check supplied, the item keeps its default enabled state.
				buttonItem.Enabled = checkEnabledHandler(flag);
			}
            rootItem.AddItem(buttonItem);
            return buttonItem;
        }

        /// <summary>
        /// Populate the <paramref name="rootItem"/> with <see cref="BarButtonItem"/> items that are each associated with an item in the supplied <paramref name="flags"/> collection.
        /// </summary>
        /// <param name="rootItem"></param>
        /// <param name="flags"></param>
        /// <param name="handler"></param>
        /// <param name="checkEnabledHandler">Allows the calling code to selectively enable or disable individual menu items. Must return <c>true</c> to enable, <c>false</c> to disable. The default is enabled.</param>
        internal static void PopulateCustomFlags(BarSubItem rootItem, IEnumerable<CustomFlag> flags, ItemClickEventHandler handler, Func<CustomFlag, bool> checkEnabledHandler = null)
        {
            // Existing links are cleared first, so calling this again replaces the menu instead of
            // appending duplicates.
            rootItem.ClearLinks();
            if (flags != null)
            {
                foreach (var flag in flags)
                {
                    var item = CreateCustomFlagMenuItem(rootItem, handler, checkEnabledHandler, flag);
                }

                // The root is enabled only if at least one child is enabled; an empty flag list
                // also disables it.
                rootItem.Enabled = MenuRootContainsEnabledSubItems(rootItem);
            }
            else
            {
                // A null flag list is treated like an empty one: the menu is left empty and
                // disabled.
                rootItem.Enabled = false;
            }
        }

        /// <summary>
        /// Check each item in the menu root to determine if any are enabled
        /// </summary>
        /// <param name="rootItem">The <see cref="BarSubItem"/> to iterate and retrieve any <see cref="BarSubItem"/> items.</param>
        /// <returns><c>true</c> if the <paramref name="rootItem"/> contains any <see cref="BarSubItem"/> items which are enabled; otherwise <c>false</c></returns>
        internal static bool MenuRootContainsEnabledSubItems(BarSubItem rootItem)
        {
            // This checks item links, not the collection that was added to, so any link added by
            // other code also counts.
            foreach (BarItemLink link in rootItem.ItemLinks)
            {
                if (link.Item.Enabled)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
        #endregion

        
    }
}
