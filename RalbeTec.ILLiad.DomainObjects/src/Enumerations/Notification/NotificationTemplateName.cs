using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Notification
{
    /// <summary>
    /// Constants for locating well-known templates.
    /// </summary>
    public static class NotificationTemplateName
    {
        /// <summary>
        /// The name of template sent when a user is automatically cleared by the ILLiad Auto Clear Service.
        /// </summary>
        public const string UserAutoCleared = "Auto Cleared User";
        /// <summary>
        /// The name of template sent when a user is manually cleared by ILL Staff.
        /// </summary>
        public const string UserCleared = "Cleared User";
        /// <summary>
        /// The name of the template sent when a user is merged via ILL Staff.
        /// </summary>
        public const string UserMerged = "Merged User";
        /// <summary>
        /// The name of the template sent when a user is disavowed via ILL Staff.
        /// </summary>
        public const string UserDisavowed = "Disavowed User";
        /// <summary>
        /// The name of the template sent for an Article Exchange lending notification.
        /// </summary>
        public const string ArticleExchangeLendingDelivery = "Article Exchange Lending Notification";

        /// <summary>
        /// The name of the template sent when a password reset request is sent from the borrowing web.
        /// </summary>
        public const string BorrowingPasswordReset = "Borrowing Password Reset";

        /// <summary>
        /// The name of the template sent when a password reset request is sent from the lending web.
        /// </summary>
        public const string LendingPasswordReset = "Lending Password Reset";

        private const string CancellationEmailFormatString = "{0} Cancellation {1}";

        private const string ElectronicDeliveryEmailFormatString = "{0} Electronic Delivery";
		
        private const string OverdueEmailFormatString = "{0} Overdue {1}";

        /// <summary>
        /// Gets the query name for the cancellation email notification.
        /// </summary>
        public static string CancellationTemplate(Transaction transation)
        {
            // Builds names from stored strings; for example DocDel with Article gives "Doc Del
            // Cancellation Article", so template names must match that spacing.
            return string.Format(CancellationEmailFormatString, transation.ProcessType.ConvertToString(), transation.RequestType.ConvertToString());
        }

        /// <summary>
        /// Gets the query name for the electronic delivery email notification.
        /// </summary>
        public static string ElectronicDeliveryTemplate(Transaction transation)
        {
            // For example Lending gives "Lending Electronic Delivery".
            return string.Format(ElectronicDeliveryEmailFormatString, transation.ProcessType.ConvertToString());
        }

        /// <summary>
        /// Gets the query name for the overdue email notification.
        /// </summary>
        public static string OverdueNotificationTemplate(ProcessType processType, int noticeNumber)
        {
            // Notice 0 is the reminder, so notice 0 gives "Borrowing Overdue Reminder" while
            // notice 2 gives "Borrowing Overdue 2".
            return string.Format(OverdueEmailFormatString, processType.ConvertToString(), noticeNumber == 0 ? "Reminder" : noticeNumber.ToString());
        }
    }
}
