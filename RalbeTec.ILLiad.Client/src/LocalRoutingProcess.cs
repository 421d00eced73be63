using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Requests between the sites of one shared server (system LOCL): a borrowing request is sent
    /// to the first site of its lending string as a lending request of that site; when that site
    /// cannot fill it, the request goes on to the next site, or back to the borrowing staff.
    /// </summary>
    public static class LocalRoutingProcess
    {
        /// <summary>
        /// Sends the borrowing request to the first site of its lending string.
        /// </summary>
        public static void RouteLocal(Transaction borrowing)
        {
            string lender = FirstLender(borrowing.LendingString);
            if (lender == null)
                throw new ApplicationException("The lending string names no site to send the request to.");

            Transaction lending = new Transaction(borrowing.TransactionNumber);
            lending.IsNew = true;
            lending.ProcessType = ProcessType.Lending;
            lending.SystemId = "LOCL";
            lending.Username = lender;
            lending.OriginalTransactionNumber = borrowing.TransactionNumber;
            lending.OriginalNvtgc = Settings.Site;
            lending.TransactionStatus = "Awaiting Lending Request Processing";
            lending.TransactionDate = DateTime.Now;
            lending.Save();

            borrowing.LendingLibrary = lender;
            borrowing.TransactionStatus = "Request Sent";
            borrowing.Save();
            Transaction.SetStatus(borrowing.TransactionNumber, "Request Sent", Settings.StaffUsername);
            History.Add(new HistoryEntry(borrowing.TransactionNumber, string.Format("Request sent to {0} as transaction {1}", lender, lending.TransactionNumber), Settings.StaffUsername));
        }

        /// <summary>
        /// The site holding the lending request cannot fill it: that request is cancelled and the
        /// original borrowing request goes to the next site of its lending string, or back to
        /// request processing when none is left.
        /// </summary>
        public static void RouteNextLocal(Transaction lending, string reason, string note)
        {
            lending.TransactionStatus = "Cancelled by ILL Staff";
            if (!lending.OriginalTransactionNumber.HasValue)
                return;

            int originalNumber = lending.OriginalTransactionNumber.Value;
            History.Add(new HistoryEntry(originalNumber, string.Format("Request Not Found Locally - {0}: {1}", reason, note), Settings.StaffUsername));
            Transaction original = new Transaction(originalNumber);
            string rest = RemainingLenders(original.LendingString);
            original.LendingString = rest;
            if (FirstLender(rest) != null)
            {
                RouteLocal(original);
            }
            else
            {
                original.Save();
                Transaction.SetStatus(originalNumber, "Awaiting Request Processing", Settings.StaffUsername);
            }
        }

        private static string FirstLender(string lendingString)
        {
            if (string.IsNullOrEmpty(lendingString))
                return null;
            string first = lendingString.Split(',')[0].Trim();
            return first.Length == 0 ? null : first;
        }

        private static string RemainingLenders(string lendingString)
        {
            if (string.IsNullOrEmpty(lendingString) || lendingString.IndexOf(',') < 0)
                return string.Empty;
            return lendingString.Substring(lendingString.IndexOf(',') + 1).Trim();
        }
    }
}
