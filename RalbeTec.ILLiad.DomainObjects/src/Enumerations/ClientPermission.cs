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
        LogonToWeb = 256,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingRead"/>.
        /// </summary>
        BorrowingRequestList = BorrowingRead,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingRead"/>.
        /// </summary>
        ViewRequestList = BorrowingRead,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingRead"/>.
        /// </summary>
        BorrowingSearches = BorrowingRead,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryRead"/>.
        /// </summary>
        DocumentDeliveryRequestList = DocumentDeliveryRead,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryRead"/>.
        /// </summary>
        ViewDocumentDeliveryRequestList = DocumentDeliveryRead,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryRead"/>.
        /// </summary>
        DocDelSearches = DocumentDeliveryRead,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryRead"/>.
        /// </summary>
        DocumentDelivery = DocumentDeliveryRead,

        /// <summary>
        /// Another name callers use for <see cref="LendingRead"/>.
        /// </summary>
        LendingRequestList = LendingRead,

        /// <summary>
        /// Another name callers use for <see cref="LendingRead"/>.
        /// </summary>
        ViewLendingRequestList = LendingRead,

        /// <summary>
        /// Another name callers use for <see cref="LendingRead"/>.
        /// </summary>
        LendingSearches = LendingRead,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        AddEditBorrowingRequests = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        BorrowingProcSave = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        BorrowingRouting = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        BorrowingWorkflow = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        CancelBorrowingNotifications = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        CancelOwnBorrowingRequests = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        ChangeBorrowing = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        EditBorrowing = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        EditBorrowingRequest = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        RouteBorrowing = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        OverduesRoute = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        EditRequestForm = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        SendDoclineBorrowingRequest = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        Borrowing = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        RenewRequests = BorrowingWrite,

        /// <summary>
        /// Permission to clear circulation system errors.
        /// </summary>
        CanClearCirculationSystemErrors = 512,

        /// <summary>
        /// Permission to change lender data.
        /// </summary>
        Change = 1024,

        /// <summary>
        /// Permission to write lender data from the lender address search.
        /// </summary>
        DataWrite = 2048,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        AddEditDocumentDeliveryRequests = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        DocDelProcSave = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        DocDelRouting = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        DocDelWorkflow = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        DocDelWrite = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        CancelDocumentDeliveryNotification = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        CancelOwnDocumentDeliveryRequests = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        ChangeDocDel = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        EditDocumentDelivery = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        RouteLocalDocLender = DocumentDeliveryWrite,

        /// <summary>
        /// Permission to edit the Checked Out to Me form.
        /// </summary>
        EditCheckedOutToMeForm = 4096,

        /// <summary>
        /// Permission to send article requests to DOCLINE.
        /// </summary>
        SendDoclineArticleRequest = 8192,

        /// <summary>
        /// Permission to process copyright.
        /// </summary>
        Copyright = 16384,

        /// <summary>
        /// Another name callers use for <see cref="Copyright"/>.
        /// </summary>
        ProcessCopyright = Copyright,

        /// <summary>
        /// Permission to clear document supplier system errors.
        /// </summary>
        CanClearDocSuppSystemErrors = 32768,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        AddEditLendingRequests = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        AddLendingRequest = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        LenderProcSave = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        LendingRouting = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        LendingWorkflow = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        CancelLendingNotifications = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        CancelOwnLendingRequests = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        EditLending = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        EditLendingRequest = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        LendingOverduesRoute = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        RouteDocClientLender = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        EditCheckedOutToCustomerForm = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        SendDoclineLendingRequest = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        Lending = LendingWrite,

        /// <summary>
        /// Lendable permission, a flag of its own.
        /// </summary>
        Lendable = 65536,

        /// <summary>
        /// Permission to access Aeon.
        /// </summary>
        AccessAeon = 131072,

        /// <summary>
        /// Permission to clear router system errors.
        /// </summary>
        CanClearRouterSystemErrors = 262144,

        /// <summary>
        /// Permission to administer lender data.
        /// </summary>
        AdminLenderData = 524288,

        /// <summary>
        /// Permission to administer the system.
        /// </summary>
        SystemAdministrator = 1048576,

        /// <summary>
        /// Another name callers use for <see cref="CustomizeLayout"/>.
        /// </summary>
        EditLayouts = CustomizeLayout,

        /// <summary>
        /// Permission to customize addons.
        /// </summary>
        CanCustomizeAddon = 2097152,

        /// <summary>
        /// Another name callers use for <see cref="SystemAdministrator"/>.
        /// </summary>
        SysAdmin = SystemAdministrator,

        /// <summary>
        /// Another name callers use for <see cref="ManageAddons"/>.
        /// </summary>
        AddonManagement = ManageAddons,

        /// <summary>
        /// Another name callers use for <see cref="LogonToWeb"/>.
        /// </summary>
        LogonAsUser = LogonToWeb,

        /// <summary>
        /// Another name callers use for <see cref="None"/>.
        /// </summary>
        NoAccess = None
    }
}
