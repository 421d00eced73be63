/*
 * Maps a CustomFlags row keyed by ID, pairing a flag name with an NVTGC and a system marker.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("CustomFlags")]
    [PrimaryKey("ID")]
    public class CustomFlag
    {
        public int ID { get; set; }

        public string NVTGC { get; set; }

        public string FlagName { get; set; }

        public bool IsSystem { get; set; }
    }
}
