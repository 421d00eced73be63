using System.Collections.Generic;
using System.Reflection;
using RalbeTec.Oclc.ResourceSharing;
using log4net;
using RalbeTec.Odyssey;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcRequest : RibbonForm
    {
        #region Fields

        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// These lists are static and shared by every open window, so adding or removing a status
        /// here changes the check for all requests at once.
        /// </summary>
        private static List<RequestStatus> acceptableReturnStatuses = new List<RequestStatus>() { RequestStatus.Received, RequestStatus.Returned, RequestStatus.Shipped };
        /// <summary>
        /// This holds the same two statuses as the receive list, but it is a separate instance,
        /// so editing one leaves the other unchanged.
        /// </summary>
        private static List<RequestStatus> acceptableNotReceivedStatuses = new List<RequestStatus>() { RequestStatus.CancelPending, RequestStatus.Unfilled};
        private static List<RequestStatus> acceptableReceiveStatuses = new List<RequestStatus>() { RequestStatus.CancelPending, RequestStatus.Unfilled };
        /// <summary>
        /// Unfilled also appears in the not-received and receive lists, so one request state can
        /// pass several of these checks.
        /// </summary>
        private static List<RequestStatus> acceptableCompleteStatuses = new List<RequestStatus>() { RequestStatus.Unfilled , RequestStatus.Received, RequestStatus.Returned, RequestStatus.Shipped };
        /// <summary>
        /// Only CancelPending is listed here.
        /// </summary>
        private static List<RequestStatus> acceptableUndoShippedStatuses = new List<RequestStatus>() { RequestStatus.CancelPending };
        #endregion
    }
}
