namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The lenders that said no to the request and the reasons they gave.
    /// </summary>
    public class ReasonForNoHistory : RequestGrid
    {
        public ReasonForNoHistory() : base("SELECT ReasonDate, Lender, ReasonForNo, OCLCNumber, RequestID FROM ReasonForNoHistory WHERE TransactionNumber = @p0 ORDER BY ReasonDate")
        {
        }
    }
}
