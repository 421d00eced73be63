using System;
using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.Events;
using RalbeTec.Oclc.ResourceSharing;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Processes.Lending
{
    /// <summary>
    /// Marks a lending request found in the stacks: loans (and articles sent on paper) wait for their
    /// shipping label, articles delivered electronically wait for scanning.
    /// </summary>
    public static class MarkAsFoundProcess
    {
        public delegate void ShowAlertDelegate(string message, string title);

        public delegate bool AskQuestionDelegate(string message, string title);

        /// <summary>
        /// Raised after a request was marked found.
        /// </summary>
        public static event TransactionProcessedEventHandler MarkedAsFound;

        /// <summary>
        /// A request that is not a lending request is refused; one that is not in stacks searching
        /// goes on only when the user confirms.
        /// </summary>
        public static bool Validate(Transaction transaction, ResourceSharingService resourceSharingService, ShowAlertDelegate showAlert, AskQuestionDelegate askQuestion)
        {
            if (transaction.ProcessType.HasValue && transaction.ProcessType.Value != ProcessType.Lending)
            {
                showAlert("This is not a lending request.", "Mark Found");
                return false;
            }
            if (!string.Equals(transaction.TransactionStatus, "In Stacks Searching", StringComparison.OrdinalIgnoreCase)
                && !string.Equals(transaction.TransactionStatus, "Awaiting Stacks Searching", StringComparison.OrdinalIgnoreCase))
            {
                return askQuestion(string.Format("Status is currently '{0}'.  Are you sure you want to mark the item found?", transaction.TransactionStatus), "Confirm Mark Found");
            }
            return true;
        }

        /// <summary>
        /// True when the lender takes articles over Odyssey (its address is set and not overridden).
        /// </summary>
        public static bool IsOdysseyEnabled(Transaction transaction, Lender lender)
        {
            return lender != null && transaction.RequestType == RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType.Article
                && !string.IsNullOrEmpty(lender.OdysseyAddress) && !lender.IsOdysseyOverridden;
        }

        public static void Process(Transaction transaction, Lender lender, ResourceSharingService resourceSharingService, bool electronicDelivery)
        {
            string status = transaction.RequestType == RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType.Article && electronicDelivery
                ? "Awaiting Lending Scanning"
                : "Awaiting Shipping Label Printing";
            Route(transaction, status);
        }

        /// <summary>
        /// Marks an article found to be scanned at once.
        /// </summary>
        public static void ProcessScanNow(Transaction transaction, ResourceSharingService resourceSharingService)
        {
            Route(transaction, "Awaiting Lending Scanning");
        }

        private static void Route(Transaction transaction, string status)
        {
            Transaction.SetStatus(transaction.TransactionNumber, status, Settings.StaffUsername);
            transaction.TransactionStatus = status;
            if (MarkedAsFound != null)
                MarkedAsFound(new TransactionProcessedEventArgs(transaction.TransactionNumber, transaction.RequestType));
        }
    }
}
