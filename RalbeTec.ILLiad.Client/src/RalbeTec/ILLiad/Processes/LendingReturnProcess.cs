using RalbeTec.ILLiad.Client;
using RalbeTec.ILLiad.Events;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Processes
{
    /// <summary>
    /// Checks in a lent item that the borrowing library sent back: the request is finished.
    /// </summary>
    public static class LendingReturnProcess
    {
        public const string ReturnedStatus = "Request Finished";

        /// <summary>
        /// Raised after a lending request was checked in.
        /// </summary>
        public static event TransactionProcessedEventHandler LendingReturned;

        /// <summary>
        /// Routes the request to its returned status and returns that status.
        /// </summary>
        public static string Process(Transaction transaction)
        {
            Transaction.SetStatus(transaction.TransactionNumber, ReturnedStatus, Settings.StaffUsername);
            transaction.TransactionStatus = ReturnedStatus;
            if (LendingReturned != null)
                LendingReturned(new TransactionProcessedEventArgs(transaction.TransactionNumber, transaction.RequestType));
            return ReturnedStatus;
        }
    }
}
