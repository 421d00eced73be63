namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The WorldCat information kept for the request (OCLC number, type, data).
    /// </summary>
    public class RequestAdditionalWorldCat : RequestGrid
    {
        public RequestAdditionalWorldCat() : base("SELECT OCLCNumber, Type, Data FROM WorldCatInformation WHERE TransactionNumber = @p0")
        {
        }
    }
}
