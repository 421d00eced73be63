using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    using System;

    /// <summary>
    /// Represents the ExternalFieldMapping table in the ILLiad Database.
    /// </summary>
    [TableName("ExternalFieldMapping")]
    public class ExternalFieldMapping
    {
        /// <summary>
        /// Gets or sets the name for this FieldMapping
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the Value for this FieldMapping
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Gets or sets the System ID for this FieldMapping
        /// </summary>
        public int SystemId { get; set; }
        /// <summary>
        /// Gets or sets the External Type for this FieldMapping
        /// </summary>
        public string ExternalType { get; set; }
        /// <summary>
        /// Gets or sets the External Field for this Field Mapping
        /// </summary>
        public string ExternalField { get; set; }
    }
}
