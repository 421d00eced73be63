using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Notification
{
    /// <summary>
    /// The type of the Reference
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<ReferenceType>))]
    public enum ReferenceType
    {
        /// <summary>
        /// Indicates a reference to Users.UserName
        /// </summary>
        User,
        /// <summary>
        /// Indicates a reference to Symbols.SymbolName
        /// </summary>
        Symbol,
        /// <summary>
        /// Indicates a reference to Transaction.TransactionNumber
        /// </summary>
        Transaction
    }
}
