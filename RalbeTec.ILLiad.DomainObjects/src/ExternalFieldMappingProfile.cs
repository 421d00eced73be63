using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the ExternalFieldMappingProfile in the ILLiad Database.
    /// </summary>
    public class ExternalFieldMappingProfile
    {
        /// <summary>
        /// Gets or sets the name for this FieldMappingProfile
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the System ID for this FieldMappingProfile
        /// </summary>
        public int SystemId { get; set; }
    }
}
