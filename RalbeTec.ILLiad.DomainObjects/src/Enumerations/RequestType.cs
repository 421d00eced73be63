using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates the type of request associated with <see cref="Transaction" />.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<RequestType>))]
    public enum RequestType
    {
        /// <summary>
        /// Indicates the <see cref="Transaction" /> is requesting selections from an item.
        /// </summary>
        Article,

        /// <summary>
        /// Indicates the <see cref="Transaction" /> is requesting the entirety of an item.
        /// </summary>
        Loan
    }
}
