using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.Events;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Processes.DocDel
{
    /// <summary>
    /// Marks a document delivery request found in the stacks: the patron is told the item waits
    /// for them, or an article goes to scanning (now or later). Billing is offered where it is on.
    /// </summary>
    public static class MarkAsFoundProcess
    {
        public delegate void ShowBillingDelegate(int transactionNumber);

        public delegate void ShowScanningDelegate(int transactionNumber);

        /// <summary>
        /// Raised after a request was marked found.
        /// </summary>
        public static event TransactionProcessedEventHandler MarkedAsFound;

        /// <summary>
        /// Only document delivery requests are marked found here.
        /// </summary>
        public static bool Validate(Transaction transaction)
        {
            return transaction != null && transaction.ProcessType == ProcessType.DocumentDelivery;
        }

        /// <summary>
        /// The item was found: the patron is to be contacted.
        /// </summary>
        public static void Process(Transaction transaction, ShowBillingDelegate showBilling)
        {
            Route(transaction, "Awaiting Doc Del Customer Contact", showBilling);
        }

        /// <summary>
        /// The article was found: it waits for scanning, which starts at once when showScanning is
        /// given.
        /// </summary>
        public static void ProcessScan(Transaction transaction, ShowBillingDelegate showBilling, ShowScanningDelegate showScanning)
        {
            Route(transaction, "Awaiting Doc Del Scanning", showBilling);
            if (showScanning != null)
                showScanning(transaction.TransactionNumber);
        }

        private static void Route(Transaction transaction, string status, ShowBillingDelegate showBilling)
        {
            Transaction.SetStatus(transaction.TransactionNumber, status, Settings.StaffUsername);
            transaction.TransactionStatus = status;
            if (showBilling != null && RalbeTec.Configuration.Customization.Create(Settings.Site).ReadBoolean("BillingActiveDocDel", false))
                showBilling(transaction.TransactionNumber);
            if (MarkedAsFound != null)
                MarkedAsFound(new TransactionProcessedEventArgs(transaction.TransactionNumber, transaction.RequestType));
        }
    }
}
