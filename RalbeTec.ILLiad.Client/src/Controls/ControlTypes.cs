using RalbeTec.ILLiad;
using RalbeTec.ILLiad.Client.Editors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Defines the direct drop delegate.
    /// </summary>
    /// <param name="sender">The objected raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void CustomDirectDropEventHandler(object sender, CustomDirectDropEventArgs e);

    /// <summary>
    /// Defines the layout changed event.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void LayoutChangedEventHandler(object sender, LayoutChangedEventArgs e);

    /// <summary>
    /// Defines the mapping changed event.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void MappingChangedEventHandler(object sender, MappingChangedEventArgs e);

    /// <summary>
    /// Defines the note changed event.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event argumnts.</param>
    public delegate void NoteCountChangedEventHandler(object sender, NoteCountChangedEventArgs e);

    /// <summary>
    /// Represents the types of notification histories.
    /// </summary>
    public enum NotificationHistoryType
    {
        /// <summary>
        /// Values are set explicitly, so the numbers stay the same if members are reordered or
        /// added later; change them only if nothing stored relies on them.
        /// </summary>
        Email = 0,
        /// <summary>
        /// A new notification channel should take the next free number rather than reuse one.
        /// </summary>
        Sms = 1
    }

    /// <summary>
    /// Defines the request cancelled delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void RequestCancelledEventHandler(object sender, RequestCancelledEventArgs e);

    /// <summary>
    /// Defines the request conditionalized delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void RequestConditionalizedEventHandler(object sender, RequestConditionalizedEventArgs e);

    /// <summary>
    /// Defines the save enabled delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void SaveEnabledEventHandler(object sender, SaveCopyrightInfoEventArgs e);

    /// <summary>
    /// Defines the saved copyright info delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void SavedCopyrightInfoEventHandler(object sender, SavedTransactionEventArgs e);

    /// <summary>
    /// Defines the status context menu delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void StatusContextMenuEventHandler(object sender, StatusContextMenuEventArgs e);

    /// <summary>
    /// Defines the status selected delegate.
    /// </summary>
    /// <param name="sender">The object raising the event.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void StatusSelectedEventHandler(object sender, StatusSelectedEventArgs e);
}
