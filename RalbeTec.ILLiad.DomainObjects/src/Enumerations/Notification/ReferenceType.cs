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
        Transaction,

        /// <summary>
        /// Another name callers use for <see cref="User"/>.
        /// </summary>
        [EnumValueString("User")]
        [EnumDisplayString("User")]
        Username = User,

        /// <summary>
        /// Another name callers use for <see cref="Symbol"/>.
        /// </summary>
        [EnumValueString("Symbol")]
        [EnumDisplayString("Symbol")]
        Lender = Symbol,

        /// <summary>
        /// Another name callers use for <see cref="Symbol"/>.
        /// </summary>
        [EnumValueString("Symbol")]
        [EnumDisplayString("Symbol")]
        LenderString = Symbol,

        /// <summary>
        /// Another name callers use for <see cref="Symbol"/>.
        /// </summary>
        [EnumValueString("Symbol")]
        [EnumDisplayString("Symbol")]
        LenderAddress = Symbol,

        /// <summary>
        /// Another name callers use for <see cref="Transaction"/>.
        /// </summary>
        [EnumValueString("Transaction")]
        [EnumDisplayString("Transaction")]
        TransactionId = Transaction,
    }
}
