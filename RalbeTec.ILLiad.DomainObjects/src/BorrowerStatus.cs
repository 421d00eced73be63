/*
 * Maps a BorrowerStatus row whose composite key, Borrower plus NVTGC, is supplied by the caller
 * rather than generated.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("BorrowerStatus")]
    [PrimaryKey("Borrower,NVTGC", AutoIncrement = false)]
    public class BorrowerStatus
    {
        public string Borrower { get; set; }

        public string Status { get; set; }

        public string NVTGC { get; set; }
    }
}
