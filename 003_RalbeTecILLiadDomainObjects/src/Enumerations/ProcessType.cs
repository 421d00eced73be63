using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates how a <see cref="Transaction" /> has been processed by ILL staff.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<ProcessType>))]
    public enum ProcessType
    {
        /// <summary>
        /// Indicates the <see cref="Transaction" /> has been processed as a borrowing request.
        /// </summary>
        Borrowing,

        /// <summary>
        /// Indicates the <see cref="Transaction" /> has been processed as a document delivery request.
        /// </summary>
        [EnumValueString("Doc Del")]		
        [EnumDisplayString("Doc Del")]
        DocDel,

        /// <summary>
        /// Indicates the <see cref="Transaction" /> has been processed as a lending request.
        /// </summary>
        Lending
    }
}
