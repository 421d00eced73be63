using System;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects.Enumerations
{
    /// <summary>
    /// Indicates permissions of a client user account.
    /// </summary>
    [Flags]
    public enum ClientPermission
    {
        /// <summary>
        /// No permissions.
        /// </summary>
        None = 0,

        /// <summary>
        /// Permission to read Borrowing transactions.
        /// </summary>
        BorrowingRead = 1,

        /// <summary>
        /// Permission to modify Borrowing transactions.
        /// </summary>
        BorrowingWrite = 2,

        /// <summary>
        /// Permission to read Document Delivery transactions.
        /// </summary>
        DocumentDeliveryRead = 4,

        /// <summary>
        /// Permission to modify Document Delivery transactions.
        /// </summary>
        DocumentDeliveryWrite = 8,

        /// <summary>
        /// Permission to read Lending transactions.
        /// </summary>
        LendingRead = 16,

        /// <summary>
        /// Permission to modify Lending transactions.
        /// </summary>
        LendingWrite = 32,

        /// <summary>
        /// Permission to customize the client grid layout.
        /// </summary>
        CustomizeLayout = 64,

        /// <summary>
        /// Permission to manage client addons.
        /// </summary>
        ManageAddons = 128,

        /// <summary>
        /// Permission to log into the ILLiad web.
        /// </summary>
        LogonToWeb = 256
    }
}
