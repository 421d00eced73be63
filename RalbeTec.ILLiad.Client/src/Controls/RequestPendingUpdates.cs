namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The updates to the request's ESP record (OCLC, DOCLINE ...) not yet sent.
    /// </summary>
    public class RequestPendingUpdates : RequestGrid
    {
        public RequestPendingUpdates() : base("SELECT SystemID, ILLNumber, Action, ProcessType FROM ESPUpdate WHERE TransactionNumber = @p0 AND (Updated IS NULL OR Updated <> 'Yes')")
        {
        }
    }
}
