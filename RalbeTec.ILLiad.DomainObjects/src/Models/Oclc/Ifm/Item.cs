/*
 * Title, author and optional amount of one item listed in a Payment.
 */
namespace RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm
{
    public class Item
    {
        #region [Properties]
        public string Title { get; set; }
        public string Author { get; set; }
        public decimal? Amount { get; set; }
        #endregion
    }
}
