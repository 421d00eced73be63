using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates the type of <see cref="Addon" />.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<AddonType>))]
    public enum AddonType
    {
        /// <summary>
        /// Indicates the <see cref="Addon" /> is a server addon.
        /// </summary> 
        [EnumValueString("Server")]
        [EnumDisplayString("Server")]
        Server
    }
}
