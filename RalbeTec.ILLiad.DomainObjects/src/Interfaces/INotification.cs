namespace RalbeTec.ILLiad.DomainObjects.Interfaces
{
    /// <summary>
    /// Represents information about a notification.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// Notification ID
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// To email addresses used for the notification
        /// </summary>
        string To { get; set; }

        /// <summary>
        /// Notification message body
        /// </summary>
        string Message { get; set; }
    }
}
