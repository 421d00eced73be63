using System.ComponentModel;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using Attributes = RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Grouping of status entries; the comments on each value describe what kind of record it
    /// covers.
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Transaction
        /// </summary>
        Requests,
        /// <summary>
        /// Transaction having an on-hold (suspended) status
        /// </summary>
        HeldRequests,
        /// <summary>
        /// Transaction about which ILLiad has sent a renewal request email
        /// </summary>
        RenewedRequests,
        /// <summary>
        /// Borrowing, Receiving users
        /// </summary>
        Users,
        /// <summary>
        /// Statuses that belong to the system itself rather than to requests or users.
        /// </summary>
        System,
        /// <summary>
        /// Fields that getting things done based on the field values
        /// </summary>
        Flag
    }

    /// <summary>
    /// Represents the types of menu items that can show in the context menu for a <see cref="DevExpress.XtraGrid.Views.Grid.GridView"/>.
    /// </summary>
    [TypeConverter(typeof(EnumTypeConverter<CustomDXMenuItem>))]
    public enum CustomDXMenuItem
    {
        /// <summary>
        /// A menu item that clears all columns.
        /// </summary>
        [Attributes.EnumDisplayString("Clear Columns")]
        ClearColumns = 0,

        /// <summary>
        /// A menu item that clears sorting, groups, etc.
        /// </summary>
        [Attributes.EnumDisplayString("Restore Default Layout")]
        RestoreDefaultLayout = 1,

        /// <summary>
        /// The trailing dots follow the usual convention that choosing this item opens a further
        /// dialog.
        /// </summary>
        [Attributes.EnumDisplayString("Export...")]
        Export = 2,
    }

    /// <summary>
    /// Whether a request form is opened for entering a request or for viewing one.
    /// </summary>
    public enum RequestFormType
    {
        Request = 0,
        View = 1,
        /// <summary>
        /// The name the request windows and the main window read for <see cref="Request"/>.
        /// </summary>
        Processing = Request,
        /// <summary>
        /// The names the request detail, route menu and OCLC windows read for <see cref="Request"/>.
        /// </summary>
        Detail = Request,
        Lending = Request,
        Standard = Request
    }
}
