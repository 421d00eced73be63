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
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        CanClearCirculationSystemErrors = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        Change = BorrowingWrite,

        /// <summary>
        /// Another name callers use for <see cref="BorrowingWrite"/>.
        /// </summary>
        DataWrite = BorrowingWrite,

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
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        EditCheckedOutToMeForm = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        SendDoclineArticleRequest = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        Copyright = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        ProcessCopyright = DocumentDeliveryWrite,

        /// <summary>
        /// Another name callers use for <see cref="DocumentDeliveryWrite"/>.
        /// </summary>
        CanClearDocSuppSystemErrors = DocumentDeliveryWrite,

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
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        Lendable = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        AccessAeon = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        CanClearRouterSystemErrors = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        AdminLenderData = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="LendingWrite"/>.
        /// </summary>
        SystemAdministrator = LendingWrite,

        /// <summary>
        /// Another name callers use for <see cref="CustomizeLayout"/>.
        /// </summary>
        EditLayouts = CustomizeLayout,

        /// <summary>
        /// Another name callers use for <see cref="CustomizeLayout"/>.
        /// </summary>
        CanCustomizeAddon = CustomizeLayout,

        /// <summary>
        /// Another name callers use for <see cref="CustomizeLayout"/>.
        /// </summary>
        SysAdmin = CustomizeLayout,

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
