namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.TransactionModels
{
    /// <summary>
    /// A new transaction as the web platform sends it for creation; a restriction left null takes
    /// the site's default.
    /// </summary>
    public class CreateTransactionModel
    {
        public string TransactionStatus { get; set; }
        public bool? LibraryUseOnly { get; set; }
        public bool? AllowPhotocopies { get; set; }
        public bool? RenewalsAllowed { get; set; }
    }
}
