/*
 * Carries the two GroupingStatusItem objects involved in a direct drop to event handlers; both are
 * fixed at construction and exposed read-only.
 */
using System;
using RalbeTec.ILLiad.Client.Controls;

namespace RalbeTec.ILLiad.Client.Editors
{
    public class CustomDirectDropEventArgs : EventArgs
    {
        private GroupingStatusItem draggedStatusItem;
        private GroupingStatusItem targetStatusItem;

        public GroupingStatusItem DraggedStatusItem
        {
            get { return draggedStatusItem; }
        }

        public GroupingStatusItem TargetStatusItem
        {
            get { return targetStatusItem; }
        }

        /// <summary>
        /// Stores both references unchecked, so a null argument comes back as a null property.
        /// </summary>
        public CustomDirectDropEventArgs(GroupingStatusItem draggedItem, GroupingStatusItem targetItem)
        {
            draggedStatusItem = draggedItem;
            targetStatusItem = targetItem;
        }
    }
}
