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
        Lending,

        /// <summary>
        /// Another name callers use for <see cref="Borrowing"/>.
        /// </summary>
        [EnumValueString("Borrowing")]
        [EnumDisplayString("Borrowing")]
        BorrowingRequest = Borrowing,

        /// <summary>
        /// Another name callers use for <see cref="Borrowing"/>.
        /// </summary>
        [EnumValueString("Borrowing")]
        [EnumDisplayString("Borrowing")]
        ILLiadBorrowing = Borrowing,

        /// <summary>
        /// Another name callers use for <see cref="Borrowing"/>.
        /// </summary>
        [EnumValueString("Borrowing")]
        [EnumDisplayString("Borrowing")]
        ILLBorrowing = Borrowing,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        DocumentDelivery = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        Document_Delivery = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        ReDocRequest = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        FindItem = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        Archive = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        Article = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        ArticleExchange = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        Copyright = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        ViewBorrowing = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        ReceivedDocDel = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        BorrowingDirect = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        PurchaseRequest = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="DocDel"/>.
        /// </summary>
        [EnumValueString("Doc Del")]
        [EnumDisplayString("Doc Del")]
        DocSup = DocDel,

        /// <summary>
        /// Another name callers use for <see cref="Lending"/>.
        /// </summary>
        [EnumValueString("Lending")]
        [EnumDisplayString("Lending")]
        DocClientLending = Lending,

        /// <summary>
        /// Another name callers use for <see cref="Lending"/>.
        /// </summary>
        [EnumValueString("Lending")]
        [EnumDisplayString("Lending")]
        ILLLending = Lending,

        /// <summary>
        /// Another name callers use for <see cref="Lending"/>.
        /// </summary>
        [EnumValueString("Lending")]
        [EnumDisplayString("Lending")]
        LendingReceiveRequest = Lending,

        /// <summary>
        /// Another name callers use for <see cref="Lending"/>.
        /// </summary>
        [EnumValueString("Lending")]
        [EnumDisplayString("Lending")]
        ManagedBorrowing = Lending,

        /// <summary>
        /// Indicates no process type.
        /// </summary>
        None = 3
    }
}
