/*
 * Holds static members that every FormRequest instance shares: a logger keyed to the form's type,
 * and fixed lists of request statuses, one list per action named in the field. The lists are
 * static and not readonly, so a change made to one through any form is seen by every form.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Copyright.CCC;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.Data;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Helpers;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit.Internal;
using LuaInterface;
using log4net;
using RalbeTec.Copyright.CCC.Controllers;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : RibbonForm
    {
        /// <summary>
        /// The logger name comes from the declaring type found through reflection, so it follows
        /// FormRequest even if the class is renamed.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static List<RequestStatus> acceptableReturnStatuses = new List<RequestStatus>() { RequestStatus.Received, RequestStatus.Returned, RequestStatus.Shipped };
        /// <summary>
        /// This list and the next start with the same two statuses but are separate instances, so
        /// editing one leaves the other unchanged.
        /// </summary>
        private static List<RequestStatus> acceptableNotReceivedStatuses = new List<RequestStatus>() { RequestStatus.CancelPending, RequestStatus.Unfilled};
        private static List<RequestStatus> acceptableReceiveStatuses = new List<RequestStatus>() { RequestStatus.CancelPending, RequestStatus.Unfilled };
        /// <summary>
        /// Besides the return statuses, completing also allows Unfilled.
        /// </summary>
        private static List<RequestStatus> acceptableCompleteStatuses = new List<RequestStatus>() { RequestStatus.Unfilled , RequestStatus.Received, RequestStatus.Returned, RequestStatus.Shipped };
        private static List<RequestStatus> acceptableUndoShippedStatuses = new List<RequestStatus>() { RequestStatus.CancelPending };
    }
}
