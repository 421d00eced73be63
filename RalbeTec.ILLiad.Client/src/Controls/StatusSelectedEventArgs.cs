using System;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The <see cref="System.EventArgs"/> passed when a node is selected in an ILLGrouping control.
    /// </summary>
    public class StatusSelectedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The item passed in is kept as is, and the constructor does no null check.
        /// </summary>
        private GroupingStatusItem statusItem;

        /// <summary>
        /// Gets the status item.
        /// </summary>
        /// <value>The status item.</value>
        public GroupingStatusItem StatusItem
        {
            get { return statusItem; }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusSelectedEventArgs"/> class.
        /// </summary>
        /// <param name="statusItem">The status item.</param>
        public StatusSelectedEventArgs(GroupingStatusItem statusItem)
        {
            this.statusItem = statusItem;
        }

    }
}
