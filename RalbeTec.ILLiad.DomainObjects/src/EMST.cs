/*
 * Maps an EMST row keyed by a caller-supplied Symbol, holding a request type and a whole-day
 * response window.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("EMST")]
    [PrimaryKey("Symbol", AutoIncrement = false)]
    public class EMST
    {
        public string Symbol { get; set; }

        public string RequestType { get; set; }

        public int DaysToRespond { get; set; }
        
    }
}
