namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The times a borrowing request went back for processing (unfilled or resubmitted), from its tracking.
    /// </summary>
    public class RequestResubmission : RequestGrid
    {
        public RequestResubmission() : base("SELECT DateTime, ChangedTo, ChangedBy FROM Tracking WHERE TransactionNumber = @p0 AND (ChangedTo LIKE '%Resubmit%' OR ChangedTo LIKE '%Unfilled%') ORDER BY DateTime")
        {
        }
    }
}
