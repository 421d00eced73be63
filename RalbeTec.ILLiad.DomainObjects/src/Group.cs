/*
 * Maps a Groups row keyed by GroupNumber; DueDateOverride is nullable, so a row may carry no
 * override.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("Groups")]
    [PrimaryKey("GroupNumber")]
    public class Group
    {
        public int GroupNumber { get; set; }

        public string NVTGC { get; set; }

        public string GroupName { get; set; }

        public int? DueDateOverride { get; set; }
    }
}
