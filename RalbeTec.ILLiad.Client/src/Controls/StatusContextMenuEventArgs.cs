using System;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The EventArgs object passed when a status item is about to have its context menu displayed.
    /// </summary>
    /// <remarks>
    /// When this event is triggered, changes can be made to the ContextMenu property to provide a custom context menu.
    /// </remarks>
    public class StatusContextMenuEventArgs : System.EventArgs
    {
        /// <summary>
        /// Handlers may swap this for their own menu; the raiser shows whatever is left here once
        /// the handlers return.
        /// </summary>
        private ContextMenuStrip contextMenu;
        private GroupingStatusItem targetedStatusItem;

        /// <summary>
        /// Gets or sets the context menu.
        /// </summary>
        /// <value>The context menu.</value>
        public ContextMenuStrip ContextMenu
        {
            get { return contextMenu; }
            set
            {
                // Skipping an unchanged value makes repeated assignment by several handlers
                // harmless.
                if (contextMenu == value)
                {
                    return;
                }
                else
                {
                    contextMenu = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the status item being targeted by the context menu.
        /// </summary>
        /// <value>The targeted status item.</value>
        public GroupingStatusItem TargetedStatusItem
        {
            get { return targetedStatusItem; }
            set
            {
                // A handler may point the menu at a different item than the one clicked.
                if (targetedStatusItem == value)
                {
                    return;
                }
                else
                {
                    targetedStatusItem = value;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusContextMenuEventArgs"/> class.
        /// </summary>
        /// <param name="menu">The default context menu.</param>
        /// <param name="target">The status item being targeted by the context menu.</param>
        public StatusContextMenuEventArgs(ContextMenuStrip menu, GroupingStatusItem target)
        {
            this.contextMenu = menu;
            this.targetedStatusItem = target;
        }
    }
}
