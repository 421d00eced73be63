using System.Collections.Generic;
using System.Reflection;
using RalbeTec.Ariel;
using RalbeTec.ILLiad.Client.BrokeredSources;
using RalbeTec.ILLiad.Client.Mapping;
using RalbeTec.ILLiad.Client.Scripting;
using RalbeTec.ILLiad.Client.Services;
using RalbeTec.ILLiad.Config;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.ResourceSharing.RequestTypes;
using log4net;
using RalbeTec.ILLiad.Client.Integration.OutlookEmail;
using RalbeTec.Odyssey;
using RalbeTec.ILLiad.Client.SystemEvents;
using RalbeTec.ILLiad.Services.Systems.BrokeredSources;
using RalbeTec.ILLiad.WebPlatformInterface.Utils;
using RalbeTec.ILLiad.Client.Copyright.FormatReview;
using RalbeTec.ILLiad.Client.Copyright.Models;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using RalbeTec.ILLiad.WebPlatformInterface.Odyssey;
using RalbeTec.Skins;
using RalbeTec.Skins.Elements;
namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcRequest : RibbonForm
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// These lists are static and shared by every open window, so adding or removing a status
        /// here changes the check for all requests at once. Deprecated statuses sit beside current
        /// ones, so requests still holding an older status keep matching.
        /// </summary>
        private static List<RequestStatus> acceptableReturnStatuses = new List<RequestStatus>() { RequestStatus.AwaitingReturnShipping, RequestStatus.ItemReturned, RequestStatus.ReturnShippedDeprecated, RequestStatus.ShippedToBorrower, RequestStatus.ReceivedbyBorrowerDeprecated };
        /// <summary>
        /// This holds the same three statuses as the receive list, but it is a separate instance,
        /// so editing one leaves the other unchanged.
        /// </summary>
        private static List<RequestStatus> acceptableNotReceivedStatuses = new List<RequestStatus>() { RequestStatus.Cancelled, RequestStatus.CancelRequestDeprecated, RequestStatus.Unfilled};
        private static List<RequestStatus> acceptableReceiveStatuses = new List<RequestStatus>() { RequestStatus.Cancelled, RequestStatus.CancelRequestDeprecated, RequestStatus.Unfilled };
        /// <summary>
        /// Unfilled also appears in the not-received and receive lists, so one request state can
        /// pass several of these checks.
        /// </summary>
        private static List<RequestStatus> acceptableCompleteStatuses = new List<RequestStatus>() { RequestStatus.Unfilled , RequestStatus.AwaitingReturnShipping, RequestStatus.ItemReturned, RequestStatus.ShippedToBorrower, RequestStatus.ReturnCompletedResponseSentDeprecated, RequestStatus.ReceivedbyBorrowerDeprecated, RequestStatus.ReturnShippedDeprecated };
        /// <summary>
        /// Only Cancelled is listed here.
        /// </summary>
        private static List<RequestStatus> acceptableUndoShippedStatuses = new List<RequestStatus>() { RequestStatus.Cancelled };
        #endregion
    }
}
