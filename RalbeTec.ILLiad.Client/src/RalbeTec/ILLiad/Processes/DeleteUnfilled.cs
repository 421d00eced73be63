using System;
using RalbeTec.ILLiad.Client;
using RalbeTec.Oclc.ResourceSharing;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Deletes a cancelled borrowing request's OCLC request, so no lender is asked any more.
    /// </summary>
    public static class DeleteUnfilled
    {
        public static void Process(Transaction transaction, ResourceSharingService service)
        {
            ItemRequest itemRequest = service.RetrieveRequest(Convert.ToInt32(transaction.IllNumber), false);
            service.UpdateRequest(UpdateType.Delete, itemRequest);
        }
    }
}
