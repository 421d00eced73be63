using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the Customization table in the ILLiad database.
    /// </summary>
    [TableName("Customization")]
    public class CustomizationKey
    {
        /// <summary>
        /// Empty constructor kept so instances can be built before their columns are assigned.
        /// </summary>
        public CustomizationKey()
        {
        }

        /// <summary>
        /// Gets or sets the key for this CustomizationKey.
        /// </summary>
        [Column("CustKey")]
        public string Key { get; set; }
        /// <summary>
        /// Gets or sets the value for this CustomizationKey.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Gets or sets the NVTGC for this CustomizationKey.
        /// </summary>
        public string Nvtgc { get; set; }
        /// <summary>
        /// Gets or sets the description for this CustomizationKey.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the admin category for this CustomizationKey.
        /// </summary>
        public string AdminCat { get; set; }
        /// <summary>
        /// Gets or sets the admin key for this CustomizationKey.
        /// </summary>
        public string AdminKey { get; set; }
        /// <summary>
        /// Gets or sets the string version of admin type for this CustomizationKey.
        /// </summary>
        [Column("AdminType")]
        public string AdminTypeString { get; set; }
        /// <summary>
        /// Gets or sets the admin type for this CustomizationKey.
        /// </summary>
        [Ignore]
        public AdminType AdminType
        {
            // Parsing is case-insensitive, so a stored "text" and "Text" map to the same value.
            // Enum.Parse throws when AdminTypeString is null, empty or an unknown name.
            get { return (AdminType)Enum.Parse(typeof(AdminType), AdminTypeString, true); }
            // Writes the enum member's name, which the getter's case-insensitive parse reads back.
            set { AdminTypeString = value.ToString(); }
        }
    }
}
