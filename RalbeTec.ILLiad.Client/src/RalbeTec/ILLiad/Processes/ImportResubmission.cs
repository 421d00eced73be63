using System;
using RalbeTec.ILLiad.Client;
using RalbeTec.Oclc.ResourceSharing;
using Settings = RalbeTec.Configuration.Settings;

namespace RalbeTec.ILLiad.Processes.Borrowing
{
    /// <summary>
    /// Takes a borrowing request's OCLC lenders into the request, so it can be resubmitted to them
    /// from the OCLC form (the request waits in unfilled processing).
    /// </summary>
    public static class ImportResubmission
    {
        public static void Process(Client.Transaction transaction, ResourceSharingService service)
        {
            ItemRequest itemRequest = service.RetrieveRequest(Convert.ToInt32(transaction.IllNumber), false);
            if (itemRequest.Lenders != null && itemRequest.Lenders.Count > 0)
                transaction.LendingString = string.Join(",", itemRequest.Lenders);
            transaction.TransactionStatus = "Awaiting Unfilled Processing";
            History.Add(new HistoryEntry(transaction.TransactionNumber, "Lender string imported for resubmission", Settings.StaffUsername));
        }
    }
}
