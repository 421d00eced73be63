namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The status changes of the request, oldest first: when, to what and by whom.
    /// </summary>
    public class RequestTracking : RequestGrid
    {
        public RequestTracking() : base("SELECT DateTime, ChangedTo, ChangedBy FROM Tracking WHERE TransactionNumber = @p0 ORDER BY DateTime")
        {
        }
    }
}
