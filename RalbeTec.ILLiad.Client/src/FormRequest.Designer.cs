using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRequest));
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCloseRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barEditTransactionStatus = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTransactionStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticItemProcessType = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemUserStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemPoliciesDirectory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveToPrintQueue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancelRequest = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerCancelRequest = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestCancellation = new RalbeTec.ILLiad.Client.Controls.RequestCancellation(this.components);
            this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRequestSent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConditionalizeRequest = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerConditionalize = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestConditionalize = new RalbeTec.ILLiad.Client.Controls.RequestConditionalize(this.components);
            this.barButtonRenewRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLenderInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSendDocDelNotification = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRemoveCopyrightPaymentInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSendUserEmail = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuEmail = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonClearConnectionManagerError = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearOdysseyManagerError = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearIsoAttention = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearRequestFlag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoLostItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoRecallItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoStatusRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoCancelRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoExpiredRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoCancelReplyYes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoCancelReplyNo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualComplete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualReceive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualNotReceived = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualUndoShipped = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOclcManualRecall = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFinishedSearching = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemRoute = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemRouteToBorrowing = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRouteToBorrowing = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonRouteToDocDel = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRouteToDocDel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonResendOdysseyRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCopyrightOrderStatus = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerCopyrightStatus = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.copyrightStatus = new RalbeTec.ILLiad.Client.Controls.CopyrightStatus();
            this.barButtonCopyrightGatewaySearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoSendMessage = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerIsoMessage = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.simpleButtonSendIsoMessage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlIsoMessage = new DevExpress.XtraEditors.LabelControl();
            this.textEditIsoMessageToSend = new DevExpress.XtraEditors.TextEdit();
            this.barButtonBilling = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewLender = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowOclcRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEmptyQueueAndPrintToTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintAnotherRequestToTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRenewalYes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRenewalYesWithDueDate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRenewalNo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIsoFutureDate = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerFutureDate = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.simpleButtonFutureDateSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFutureDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFutureDate = new DevExpress.XtraEditors.LabelControl();
            this.barButtonPendingUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerPendingUpdates = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestPendingUpdates = new RalbeTec.ILLiad.Client.Controls.RequestPendingUpdates();
            this.barButtonSubmitFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrevTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNextTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConditionalReplyYes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConditionalReplyNo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportIntoResubmission = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSwitchToOclc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSwitchToDocline = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSwitchToZSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt0 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlt9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCtrlF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMarkFound = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMarkFoundScanNow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRequestFromAeon = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExternalPlatformProfiles = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemCancelAeonRequest = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloneRequest = new DevExpress.XtraBars.BarButtonItem();
            this.popupControlContainerCloneRequest = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.requestClone = new RalbeTec.ILLiad.Client.Controls.RequestClone(this.components);
            this.barButtonItemCloneRequestToSame = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuAddFlag = new DevExpress.XtraBars.BarSubItem();
            this.barMenuRemoveFlag = new DevExpress.XtraBars.BarSubItem();
            this.barButtonDisableLendingOdyssey = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEnableLendingOdyssey = new DevExpress.XtraBars.BarButtonItem();
            this.barEditLendingOdysseyBorrowerTN = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditOdysseyBorrowerTN = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditLendingOdysseyBorrowerNVTGC = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEditOdysseyBorrowerNVTGC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonPageCategoryAeon = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageAeon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLendingAeon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategorySystemProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageISOOptions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupISOManualOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupIsoConditionalReply = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupISOProcess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageOCLCOptions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupManualOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupConditional = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageOclcRequestOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategoryAlerts = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageAlertOptions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAlertOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategoryLoading = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageLoading = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageHiddenShortcutButtons = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTabSwitchKeys = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAltTabSwitchKeys = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCommandKeys = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessBorrowing = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBorrowingNextStep = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingRouting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingCloning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingOclc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingBilling = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBorrowingSystem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessLending = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLendingNextStep = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupRenewals = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingRouting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingOclc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingBilling = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLender = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLendingSystem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageProcessDocDel = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDocDelNextStep = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelRouting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelCloning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelOclc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelBilling = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocDelUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPagePrinting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBorrowingPrinting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCopyright = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupCopyright = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCloning = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLendingCloning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageLendingOdyssey = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOdysseyProcessing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCancellationNote = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barButtonSendEmail = new DevExpress.XtraBars.BarButtonItem();
            this.barEditCancellationNote = new DevExpress.XtraBars.BarEditItem();
            this.barSubItemReasonForCancellation = new DevExpress.XtraBars.BarSubItem();
            this.feedbackHandler = new RalbeTec.ILLiad.Client.Components.FeedbackHandler(this.components);
            this.formLocationHandler = new RalbeTec.ILLiad.Client.Components.FormLocationHandler(this.components);
            this.mdiTabOrderManager = new RalbeTec.ILLiad.Client.Components.MdiTabOrderManager(this.components);
            this.formActivationProvider = new RalbeTec.ILLiad.Client.Providers.FormActivationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransactionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCancelRequest)).BeginInit();
            this.popupControlContainerCancelRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerConditionalize)).BeginInit();
            this.popupControlContainerConditionalize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteToBorrowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteToDocDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCopyrightStatus)).BeginInit();
            this.popupControlContainerCopyrightStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerIsoMessage)).BeginInit();
            this.popupControlContainerIsoMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoMessageToSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerFutureDate)).BeginInit();
            this.popupControlContainerFutureDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFutureDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFutureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerPendingUpdates)).BeginInit();
            this.popupControlContainerPendingUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExternalPlatformProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCloneRequest)).BeginInit();
            this.popupControlContainerCloneRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOdysseyBorrowerTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOdysseyBorrowerNVTGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancellationNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationCaption = "Request";
            this.ribbon.ApplicationDocumentCaption = "Loading";
            this.ribbon.ApplicationIcon = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barEditTransactionStatus,
            this.barStaticItemProcessType,
            this.barStaticItemUserStatus,
            this.barButtonItemPoliciesDirectory,
            this.barButtonMoveToPrintQueue,
            this.barButtonCancelRequest,
            this.barButtonHelp,
            this.barButtonRequestSent,
            this.barButtonRefresh,
            this.barButtonItemViewUser,
            this.barButtonPrint,
            this.barButtonCloseRequest,
            this.barButtonConditionalizeRequest,
            this.barButtonRenewRequest,
            this.barButtonLenderInfo,
            this.barButtonSendDocDelNotification,
            this.barButtonRemoveCopyrightPaymentInfo,
            this.barButtonSendUserEmail,
            this.barButtonClearConnectionManagerError,
            this.barButtonClearOdysseyManagerError,
            this.barButtonClearIsoAttention,
            this.barButtonClearRequestFlag,
            this.barButtonIsoLostItem,
            this.barButtonIsoRecallItem,
            this.barButtonIsoStatusRequest,
            this.barButtonIsoCancelRequest,
            this.barButtonIsoExpiredRequest,
            this.barButtonIsoCancelReplyYes,
            this.barButtonIsoCancelReplyNo,
            this.barButtonIsoMessage,
            this.barButtonOclcManualComplete,
            this.barButtonOclcManualReceive,
            this.barButtonOclcManualNotReceived,
            this.barButtonOclcManualReturn,
            this.barButtonOclcManualUndoShipped,
            this.barButtonOclcManualRecall,
            this.barButtonFinishedSearching,
            this.barSubItemRoute,
            this.barButtonItemRouteToBorrowing,
            this.barButtonRouteToDocDel,
            this.barButtonResendOdysseyRequest,
            this.barButtonCopyrightOrderStatus,
            this.barButtonCopyrightGatewaySearch,
            this.barButtonIsoSendMessage,
            this.barButtonBilling,
            this.barButtonViewLender,
            this.barButtonShowOclcRequest,
            this.barButtonEmptyQueueAndPrintToTemplate,
            this.barButtonPrintAnotherRequestToTemplate,
            this.barButtonRenewalYes,
            this.barButtonRenewalYesWithDueDate,
            this.barButtonRenewalNo,
            this.barButtonIsoFutureDate,
            this.barButtonPendingUpdates,
            this.barButtonSubmitFeedback,
            this.barButtonPrevTransaction,
            this.barButtonNextTransaction,
            this.barButtonConditionalReplyYes,
            this.barButtonConditionalReplyNo,
            this.barButtonItemImportIntoResubmission,
            this.barButtonItemSwitchToOclc,
            this.barButtonItemSwitchToDocline,
            this.barButtonItemSwitchToZSearch,
            this.barButtonItemAlt0,
            this.barButtonItemAlt1,
            this.barButtonItemAlt2,
            this.barButtonItemAlt3,
            this.barButtonItemAlt4,
            this.barButtonItemAlt5,
            this.barButtonItemAlt6,
            this.barButtonItemAlt7,
            this.barButtonItemAlt8,
            this.barButtonItemAlt9,
            this.barButtonSave,
            this.barButtonItemCtrlF,
            this.barButtonMarkFound,
            this.barButtonMarkFoundScanNow,
            this.barButtonItemRequestFromAeon,
            this.barButtonItemCancelAeonRequest,
            this.barButtonItemCloneRequest,
            this.barButtonItemCloneRequestToSame,
            this.barMenuAddFlag,
            this.barMenuRemoveFlag,
            this.barButtonDisableLendingOdyssey,
            this.barButtonEnableLendingOdyssey,
            this.barEditLendingOdysseyBorrowerTN,
            this.barEditLendingOdysseyBorrowerNVTGC});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 175;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbon.MinimumSize = new System.Drawing.Size(0, 144);
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryAeon,
            this.ribbonPageCategorySystemProcessing,
            this.ribbonPageCategoryAlerts,
            this.ribbonPageCategoryLoading});
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonSubmitFeedback);
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonHelp);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageProcessBorrowing,
            this.ribbonPageProcessLending,
            this.ribbonPageProcessDocDel,
            this.ribbonPagePrinting,
            this.ribbonPageCopyright,
            this.ribbonPageCloning,
            this.ribbonPageLendingOdyssey});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCancellationNote,
            this.repositoryItemTransactionStatus,
            this.repositoryItemProgressBar1,
            this.repositoryItemTextEditOdysseyBorrowerTN,
            this.repositoryItemTextEditOdysseyBorrowerNVTGC});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(992, 170);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonRefresh);
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonSave);
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonPrevTransaction);
            this.ribbon.Toolbar.ItemLinks.Add(this.barButtonNextTransaction);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            this.ribbon.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_Merge);
            this.ribbon.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbon_UnMerge);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barButtonPrint);
            this.applicationMenu.ItemLinks.Add(this.barButtonCloseRequest, true);
            this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.AllowAllUp = true;
            this.barButtonPrint.Caption = "Print Request";
            this.barButtonPrint.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print16;
            this.barButtonPrint.Id = 22;
            this.barButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonPrint.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Print32;
            this.barButtonPrint.Name = "barButtonPrint";
            toolTipTitleItem1.Text = "Print";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonPrint.SuperTip = superToolTip1;
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // barButtonCloseRequest
            // 
            this.barButtonCloseRequest.Caption = "Close";
            this.barButtonCloseRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close16;
            this.barButtonCloseRequest.Id = 23;
            this.barButtonCloseRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Close32;
            this.barButtonCloseRequest.Name = "barButtonCloseRequest";
            toolTipTitleItem2.Text = "Close";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonCloseRequest.SuperTip = superToolTip2;
            this.barButtonCloseRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCloseRequest_ItemClick);
            // 
            // barEditTransactionStatus
            // 
            this.barEditTransactionStatus.Edit = this.repositoryItemTransactionStatus;
            this.barEditTransactionStatus.EditValue = "";
            this.barEditTransactionStatus.EditWidth = 300;
            this.barEditTransactionStatus.Id = 84;
            this.barEditTransactionStatus.Name = "barEditTransactionStatus";
            // 
            // repositoryItemTransactionStatus
            // 
            this.repositoryItemTransactionStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemTransactionStatus.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.repositoryItemTransactionStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTransactionStatus.Appearance.Options.UseBackColor = true;
            this.repositoryItemTransactionStatus.Appearance.Options.UseBorderColor = true;
            this.repositoryItemTransactionStatus.Appearance.Options.UseFont = true;
            this.repositoryItemTransactionStatus.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTransactionStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTransactionStatus.AutoHeight = false;
            this.repositoryItemTransactionStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTransactionStatus.Name = "repositoryItemTransactionStatus";
            this.repositoryItemTransactionStatus.ReadOnly = true;
            // 
            // barStaticItemProcessType
            // 
            this.barStaticItemProcessType.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemProcessType.Caption = "Process Type";
            this.barStaticItemProcessType.Id = 29;
            this.barStaticItemProcessType.Name = "barStaticItemProcessType";
            toolTipTitleItem3.Text = "Process Type";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barStaticItemProcessType.SuperTip = superToolTip3;
            this.barStaticItemProcessType.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemUserStatus
            // 
            this.barStaticItemUserStatus.Id = 86;
            this.barStaticItemUserStatus.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItemUserStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.barStaticItemUserStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemUserStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItemUserStatus.Name = "barStaticItemUserStatus";
            this.barStaticItemUserStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemUserStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barButtonItemPoliciesDirectory
            // 
            this.barButtonItemPoliciesDirectory.Caption = "Policies Directory";
            this.barButtonItemPoliciesDirectory.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web16;
            this.barButtonItemPoliciesDirectory.Id = 4;
            this.barButtonItemPoliciesDirectory.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Web32;
            this.barButtonItemPoliciesDirectory.Name = "barButtonItemPoliciesDirectory";
            toolTipTitleItem4.Text = "Policies Directory";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barButtonItemPoliciesDirectory.SuperTip = superToolTip4;
            this.barButtonItemPoliciesDirectory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoliciesDirectory_ItemClick);
            // 
            // barButtonMoveToPrintQueue
            // 
            this.barButtonMoveToPrintQueue.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonMoveToPrintQueue.Caption = "Move to Print Queue";
            this.barButtonMoveToPrintQueue.Id = 11;
            this.barButtonMoveToPrintQueue.Name = "barButtonMoveToPrintQueue";
            toolTipTitleItem5.Text = "Move to Print Queue";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barButtonMoveToPrintQueue.SuperTip = superToolTip5;
            // 
            // barButtonCancelRequest
            // 
            this.barButtonCancelRequest.ActAsDropDown = true;
            this.barButtonCancelRequest.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonCancelRequest.Caption = "Cancel Request";
            this.barButtonCancelRequest.DropDownControl = this.popupControlContainerCancelRequest;
            this.barButtonCancelRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonCancelRequest.Id = 12;
            this.barButtonCancelRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonCancelRequest.Name = "barButtonCancelRequest";
            toolTipTitleItem6.Text = "Cancel Request";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonCancelRequest.SuperTip = superToolTip6;
            // 
            // popupControlContainerCancelRequest
            // 
            this.popupControlContainerCancelRequest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerCancelRequest.CloseOnOuterMouseClick = false;
            this.popupControlContainerCancelRequest.Controls.Add(this.requestCancellation);
            this.popupControlContainerCancelRequest.Location = new System.Drawing.Point(12, 158);
            this.popupControlContainerCancelRequest.Name = "popupControlContainerCancelRequest";
            this.popupControlContainerCancelRequest.Ribbon = this.ribbon;
            this.popupControlContainerCancelRequest.Size = new System.Drawing.Size(459, 104);
            this.popupControlContainerCancelRequest.TabIndex = 4;
            this.popupControlContainerCancelRequest.Visible = false;
            this.popupControlContainerCancelRequest.Popup += new System.EventHandler(this.popupControlContainerCancelRequest_Popup);
            // 
            // requestCancellation
            // 
            this.requestCancellation.CancellatioButtonText = "&Cancel Request";
            this.requestCancellation.CancelType = RalbeTec.ILLiad.Client.Controls.RequestCancellation.CancellationType.Cancel;
            this.requestCancellation.Location = new System.Drawing.Point(0, 0);
            this.requestCancellation.Name = "requestCancellation";
            this.requestCancellation.ProcessType = RalbeTec.ILLiad.DomainObjects.Enumerations.ProcessType.Borrowing;
            this.requestCancellation.ReasonLabelText = "&Reason for Cancellation";
            this.requestCancellation.ShowEmailCheckboxes = false;
            this.requestCancellation.ShowPrintCheckbox = false;
            this.requestCancellation.Size = new System.Drawing.Size(459, 105);
            this.requestCancellation.TabIndex = 0;
            this.requestCancellation.Transaction = null;
            this.requestCancellation.TransactionsToProcess = null;
            this.requestCancellation.RequestCancelled += new RalbeTec.ILLiad.Client.Controls.RequestCancelledEventHandler(this.requestCancellation_RequestCancelled);
            // 
            // barButtonHelp
            // 
            this.barButtonHelp.Caption = "Help";
            this.barButtonHelp.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help16;
            this.barButtonHelp.Id = 14;
            this.barButtonHelp.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Help32;
            this.barButtonHelp.Name = "barButtonHelp";
            toolTipTitleItem7.Text = "Help";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonHelp.SuperTip = superToolTip7;
            this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_ItemClick);
            // 
            // barButtonRequestSent
            // 
            this.barButtonRequestSent.Caption = "Request Sent";
            this.barButtonRequestSent.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo16_png;
            this.barButtonRequestSent.Id = 19;
            this.barButtonRequestSent.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Redo32_png;
            this.barButtonRequestSent.Name = "barButtonRequestSent";
            toolTipTitleItem8.Text = "Request Sent";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonRequestSent.SuperTip = superToolTip8;
            this.barButtonRequestSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRequestSent_ItemClick);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Refresh";
            this.barButtonRefresh.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh16;
            this.barButtonRefresh.Id = 20;
            this.barButtonRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonRefresh.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Refresh32;
            this.barButtonRefresh.Name = "barButtonRefresh";
            toolTipTitleItem9.Text = "Refresh";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barButtonRefresh.SuperTip = superToolTip9;
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // barButtonItemViewUser
            // 
            this.barButtonItemViewUser.Caption = "View";
            this.barButtonItemViewUser.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.User16;
            this.barButtonItemViewUser.Id = 21;
            this.barButtonItemViewUser.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.barButtonItemViewUser.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.User32;
            this.barButtonItemViewUser.Name = "barButtonItemViewUser";
            toolTipTitleItem10.Text = "View";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barButtonItemViewUser.SuperTip = superToolTip10;
            this.barButtonItemViewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewUser_ItemClick);
            // 
            // barButtonConditionalizeRequest
            // 
            this.barButtonConditionalizeRequest.ActAsDropDown = true;
            this.barButtonConditionalizeRequest.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonConditionalizeRequest.Caption = "Conditionalize Request";
            this.barButtonConditionalizeRequest.DropDownControl = this.popupControlContainerConditionalize;
            this.barButtonConditionalizeRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mortgage16;
            this.barButtonConditionalizeRequest.Id = 24;
            this.barButtonConditionalizeRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mortgage32;
            this.barButtonConditionalizeRequest.Name = "barButtonConditionalizeRequest";
            toolTipTitleItem11.Text = "Conditionalize Request";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barButtonConditionalizeRequest.SuperTip = superToolTip11;
            // 
            // popupControlContainerConditionalize
            // 
            this.popupControlContainerConditionalize.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerConditionalize.CloseOnOuterMouseClick = false;
            this.popupControlContainerConditionalize.Controls.Add(this.requestConditionalize);
            this.popupControlContainerConditionalize.Location = new System.Drawing.Point(9, 282);
            this.popupControlContainerConditionalize.Name = "popupControlContainerConditionalize";
            this.popupControlContainerConditionalize.Ribbon = this.ribbon;
            this.popupControlContainerConditionalize.Size = new System.Drawing.Size(403, 108);
            this.popupControlContainerConditionalize.TabIndex = 3;
            this.popupControlContainerConditionalize.Visible = false;
            this.popupControlContainerConditionalize.Popup += new System.EventHandler(this.popupControlContainerConditionalize_Popup);
            // 
            // requestConditionalize
            // 
            this.requestConditionalize.Location = new System.Drawing.Point(2, 2);
            this.requestConditionalize.Name = "requestConditionalize";
            this.requestConditionalize.Size = new System.Drawing.Size(400, 105);
            this.requestConditionalize.TabIndex = 0;
            this.requestConditionalize.Transaction = null;
            this.requestConditionalize.RequestConditionalized += new RalbeTec.ILLiad.Client.Controls.RequestConditionalizedEventHandler(this.requestConditionalize_RequestConditionalized);
            this.requestConditionalize.BeforeRequestConditionalized += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.RequestConditionalizingEventArgs>(this.requestConditionalize_BeforeRequestConditionalized);
            // 
            // barButtonRenewRequest
            // 
            this.barButtonRenewRequest.Caption = "Renew Request";
            this.barButtonRenewRequest.Enabled = false;
            this.barButtonRenewRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_16;
            this.barButtonRenewRequest.Id = 27;
            this.barButtonRenewRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.loop_32;
            this.barButtonRenewRequest.Name = "barButtonRenewRequest";
            toolTipTitleItem12.Text = "Renew Request";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonRenewRequest.SuperTip = superToolTip12;
            this.barButtonRenewRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRenewRequest_ItemClick);
            // 
            // barButtonLenderInfo
            // 
            this.barButtonLenderInfo.Caption = "Lender";
            this.barButtonLenderInfo.Id = 30;
            this.barButtonLenderInfo.Name = "barButtonLenderInfo";
            toolTipTitleItem13.Text = "Lender";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonLenderInfo.SuperTip = superToolTip13;
            this.barButtonLenderInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLenderInfo_ItemClick);
            // 
            // barButtonSendDocDelNotification
            // 
            this.barButtonSendDocDelNotification.Caption = "Send Delivery Notification";
            this.barButtonSendDocDelNotification.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Go16;
            this.barButtonSendDocDelNotification.Id = 31;
            this.barButtonSendDocDelNotification.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Go32;
            this.barButtonSendDocDelNotification.Name = "barButtonSendDocDelNotification";
            toolTipTitleItem14.Text = "Send Delivery Notification";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.barButtonSendDocDelNotification.SuperTip = superToolTip14;
            this.barButtonSendDocDelNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSendDocDelNotification_ItemClick);
            // 
            // barButtonRemoveCopyrightPaymentInfo
            // 
            this.barButtonRemoveCopyrightPaymentInfo.Caption = "Remove Payment";
            this.barButtonRemoveCopyrightPaymentInfo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveCart16;
            this.barButtonRemoveCopyrightPaymentInfo.Id = 32;
            this.barButtonRemoveCopyrightPaymentInfo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveCart32;
            this.barButtonRemoveCopyrightPaymentInfo.Name = "barButtonRemoveCopyrightPaymentInfo";
            toolTipTitleItem15.Text = "Remove Payment";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barButtonRemoveCopyrightPaymentInfo.SuperTip = superToolTip15;
            this.barButtonRemoveCopyrightPaymentInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRemoveCopyrightPaymentInfo_ItemClick);
            // 
            // barButtonSendUserEmail
            // 
            this.barButtonSendUserEmail.ActAsDropDown = true;
            this.barButtonSendUserEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonSendUserEmail.Caption = "Send Notification";
            this.barButtonSendUserEmail.DropDownControl = this.popupMenuEmail;
            this.barButtonSendUserEmail.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail16;
            this.barButtonSendUserEmail.Id = 33;
            this.barButtonSendUserEmail.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Mail32;
            this.barButtonSendUserEmail.Name = "barButtonSendUserEmail";
            toolTipTitleItem16.Text = "Send Notification";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.barButtonSendUserEmail.SuperTip = superToolTip16;
            // 
            // popupMenuEmail
            // 
            this.popupMenuEmail.Name = "popupMenuEmail";
            this.popupMenuEmail.Ribbon = this.ribbon;
            // 
            // barButtonClearConnectionManagerError
            // 
            this.barButtonClearConnectionManagerError.Caption = "Connection Manager Error";
            this.barButtonClearConnectionManagerError.Enabled = false;
            this.barButtonClearConnectionManagerError.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonClearConnectionManagerError.Id = 34;
            this.barButtonClearConnectionManagerError.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.barButtonClearConnectionManagerError.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonClearConnectionManagerError.Name = "barButtonClearConnectionManagerError";
            toolTipTitleItem17.Text = "Clear Connection Manager Error";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.barButtonClearConnectionManagerError.SuperTip = superToolTip17;
            this.barButtonClearConnectionManagerError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearConnectionManagerError_ItemClick);
            // 
            // barButtonClearOdysseyManagerError
            // 
            this.barButtonClearOdysseyManagerError.Caption = "Odyssey Manager Error";
            this.barButtonClearOdysseyManagerError.Enabled = false;
            this.barButtonClearOdysseyManagerError.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonClearOdysseyManagerError.Id = 35;
            this.barButtonClearOdysseyManagerError.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonClearOdysseyManagerError.Name = "barButtonClearOdysseyManagerError";
            toolTipTitleItem18.Text = "Clear Odyssey Manager Error";
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonClearOdysseyManagerError.SuperTip = superToolTip18;
            this.barButtonClearOdysseyManagerError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearOdysseyManagerError_ItemClick);
            // 
            // barButtonClearIsoAttention
            // 
            this.barButtonClearIsoAttention.Caption = " ISO  Attention";
            this.barButtonClearIsoAttention.Enabled = false;
            this.barButtonClearIsoAttention.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonClearIsoAttention.Id = 36;
            this.barButtonClearIsoAttention.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonClearIsoAttention.Name = "barButtonClearIsoAttention";
            toolTipTitleItem19.Text = "Clear ISO Attention";
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonClearIsoAttention.SuperTip = superToolTip19;
            this.barButtonClearIsoAttention.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearIsoAttention_ItemClick);
            // 
            // barButtonClearRequestFlag
            // 
            this.barButtonClearRequestFlag.Caption = "System Error Flag";
            this.barButtonClearRequestFlag.Enabled = false;
            this.barButtonClearRequestFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonClearRequestFlag.Id = 37;
            this.barButtonClearRequestFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonClearRequestFlag.Name = "barButtonClearRequestFlag";
            toolTipTitleItem20.Text = "Clear System Error Flag";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonClearRequestFlag.SuperTip = superToolTip20;
            this.barButtonClearRequestFlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearRequestFlag_ItemClick);
            // 
            // barButtonIsoLostItem
            // 
            this.barButtonIsoLostItem.Caption = " Lost  Item";
            this.barButtonIsoLostItem.Enabled = false;
            this.barButtonIsoLostItem.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Fraud16;
            this.barButtonIsoLostItem.Id = 38;
            this.barButtonIsoLostItem.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Fraud32;
            this.barButtonIsoLostItem.Name = "barButtonIsoLostItem";
            toolTipTitleItem21.Text = "Lost Item";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.barButtonIsoLostItem.SuperTip = superToolTip21;
            this.barButtonIsoLostItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISOLostItem_ItemClick);
            // 
            // barButtonIsoRecallItem
            // 
            this.barButtonIsoRecallItem.Caption = "Recall Item";
            this.barButtonIsoRecallItem.Enabled = false;
            this.barButtonIsoRecallItem.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo16;
            this.barButtonIsoRecallItem.Id = 39;
            this.barButtonIsoRecallItem.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo32;
            this.barButtonIsoRecallItem.Name = "barButtonIsoRecallItem";
            toolTipTitleItem22.Text = "Recall Item";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.barButtonIsoRecallItem.SuperTip = superToolTip22;
            this.barButtonIsoRecallItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISORecallItem_ItemClick);
            // 
            // barButtonIsoStatusRequest
            // 
            this.barButtonIsoStatusRequest.Caption = "Status Request";
            this.barButtonIsoStatusRequest.Enabled = false;
            this.barButtonIsoStatusRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonIsoStatusRequest.Id = 40;
            this.barButtonIsoStatusRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo32;
            this.barButtonIsoStatusRequest.Name = "barButtonIsoStatusRequest";
            toolTipTitleItem23.Text = "Status Request";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.barButtonIsoStatusRequest.SuperTip = superToolTip23;
            this.barButtonIsoStatusRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISOStatusRequest_ItemClick);
            // 
            // barButtonIsoCancelRequest
            // 
            this.barButtonIsoCancelRequest.Caption = "Cancel Request";
            this.barButtonIsoCancelRequest.Enabled = false;
            this.barButtonIsoCancelRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonIsoCancelRequest.Id = 41;
            this.barButtonIsoCancelRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonIsoCancelRequest.Name = "barButtonIsoCancelRequest";
            toolTipTitleItem24.Text = "Cancel Request";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.barButtonIsoCancelRequest.SuperTip = superToolTip24;
            this.barButtonIsoCancelRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISOCancelRequest_ItemClick);
            // 
            // barButtonIsoExpiredRequest
            // 
            this.barButtonIsoExpiredRequest.Caption = "Expired Request";
            this.barButtonIsoExpiredRequest.Enabled = false;
            this.barButtonIsoExpiredRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Alarm16;
            this.barButtonIsoExpiredRequest.Id = 42;
            this.barButtonIsoExpiredRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Alarm32;
            this.barButtonIsoExpiredRequest.Name = "barButtonIsoExpiredRequest";
            toolTipTitleItem25.Text = "Expired Request";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.barButtonIsoExpiredRequest.SuperTip = superToolTip25;
            this.barButtonIsoExpiredRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISOExpiredRequest_ItemClick);
            // 
            // barButtonIsoCancelReplyYes
            // 
            this.barButtonIsoCancelReplyYes.Caption = "Cancel Reply Yes";
            this.barButtonIsoCancelReplyYes.Enabled = false;
            this.barButtonIsoCancelReplyYes.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignIn16;
            this.barButtonIsoCancelReplyYes.Id = 43;
            this.barButtonIsoCancelReplyYes.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignIn32;
            this.barButtonIsoCancelReplyYes.Name = "barButtonIsoCancelReplyYes";
            toolTipTitleItem26.Text = "Cancel Reply Yes";
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.barButtonIsoCancelReplyYes.SuperTip = superToolTip26;
            this.barButtonIsoCancelReplyYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonISOCancelReplyYes_ItemClick);
            // 
            // barButtonIsoCancelReplyNo
            // 
            this.barButtonIsoCancelReplyNo.Caption = "Cancel Reply No";
            this.barButtonIsoCancelReplyNo.Enabled = false;
            this.barButtonIsoCancelReplyNo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignOut16;
            this.barButtonIsoCancelReplyNo.Id = 44;
            this.barButtonIsoCancelReplyNo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignOut32;
            this.barButtonIsoCancelReplyNo.Name = "barButtonIsoCancelReplyNo";
            toolTipTitleItem27.Text = "Cancel Reply No";
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.barButtonIsoCancelReplyNo.SuperTip = superToolTip27;
            this.barButtonIsoCancelReplyNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIsoCancelReplyNo_ItemClick);
            // 
            // barButtonIsoMessage
            // 
            this.barButtonIsoMessage.Caption = "Message";
            this.barButtonIsoMessage.Id = 45;
            this.barButtonIsoMessage.Name = "barButtonIsoMessage";
            toolTipTitleItem28.Text = "Message";
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.barButtonIsoMessage.SuperTip = superToolTip28;
            // 
            // barButtonOclcManualComplete
            // 
            this.barButtonOclcManualComplete.Caption = "Complete";
            this.barButtonOclcManualComplete.Enabled = false;
            this.barButtonOclcManualComplete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit16;
            this.barButtonOclcManualComplete.Id = 47;
            this.barButtonOclcManualComplete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Edit32;
            this.barButtonOclcManualComplete.Name = "barButtonOclcManualComplete";
            toolTipTitleItem29.Text = "Complete";
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.barButtonOclcManualComplete.SuperTip = superToolTip29;
            this.barButtonOclcManualComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualComplete_ItemClick);
            // 
            // barButtonOclcManualReceive
            // 
            this.barButtonOclcManualReceive.Caption = "Receive";
            this.barButtonOclcManualReceive.Enabled = false;
            this.barButtonOclcManualReceive.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonOclcManualReceive.Id = 48;
            this.barButtonOclcManualReceive.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control));
            this.barButtonOclcManualReceive.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonOclcManualReceive.Name = "barButtonOclcManualReceive";
            toolTipTitleItem30.Text = "Receive";
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.barButtonOclcManualReceive.SuperTip = superToolTip30;
            this.barButtonOclcManualReceive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualReceive_ItemClick);
            // 
            // barButtonOclcManualNotReceived
            // 
            this.barButtonOclcManualNotReceived.Caption = "Not Received";
            this.barButtonOclcManualNotReceived.Enabled = false;
            this.barButtonOclcManualNotReceived.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonOclcManualNotReceived.Id = 49;
            this.barButtonOclcManualNotReceived.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.barButtonOclcManualNotReceived.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonOclcManualNotReceived.Name = "barButtonOclcManualNotReceived";
            toolTipTitleItem31.Text = "Not Received";
            superToolTip31.Items.Add(toolTipTitleItem31);
            this.barButtonOclcManualNotReceived.SuperTip = superToolTip31;
            this.barButtonOclcManualNotReceived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualNotReceived_ItemClick);
            // 
            // barButtonOclcManualReturn
            // 
            this.barButtonOclcManualReturn.Caption = "Return";
            this.barButtonOclcManualReturn.Enabled = false;
            this.barButtonOclcManualReturn.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping16;
            this.barButtonOclcManualReturn.Id = 50;
            this.barButtonOclcManualReturn.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Shipping32;
            this.barButtonOclcManualReturn.Name = "barButtonOclcManualReturn";
            toolTipTitleItem32.Text = "Return";
            superToolTip32.Items.Add(toolTipTitleItem32);
            this.barButtonOclcManualReturn.SuperTip = superToolTip32;
            this.barButtonOclcManualReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualReturn_ItemClick);
            // 
            // barButtonOclcManualUndoShipped
            // 
            this.barButtonOclcManualUndoShipped.Caption = "Undo Shipped";
            this.barButtonOclcManualUndoShipped.Enabled = false;
            this.barButtonOclcManualUndoShipped.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonOclcManualUndoShipped.Id = 51;
            this.barButtonOclcManualUndoShipped.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonOclcManualUndoShipped.Name = "barButtonOclcManualUndoShipped";
            toolTipTitleItem33.Text = "Undo Shipped";
            superToolTip33.Items.Add(toolTipTitleItem33);
            this.barButtonOclcManualUndoShipped.SuperTip = superToolTip33;
            this.barButtonOclcManualUndoShipped.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualUndoShipped_ItemClick);
            // 
            // barButtonOclcManualRecall
            // 
            this.barButtonOclcManualRecall.Caption = "Recall";
            this.barButtonOclcManualRecall.Enabled = false;
            this.barButtonOclcManualRecall.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo16;
            this.barButtonOclcManualRecall.Id = 52;
            this.barButtonOclcManualRecall.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Undo32;
            this.barButtonOclcManualRecall.Name = "barButtonOclcManualRecall";
            toolTipTitleItem34.Text = "Recall";
            superToolTip34.Items.Add(toolTipTitleItem34);
            this.barButtonOclcManualRecall.SuperTip = superToolTip34;
            this.barButtonOclcManualRecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOclcManualRecall_ItemClick);
            // 
            // barButtonFinishedSearching
            // 
            this.barButtonFinishedSearching.Caption = "Finished Searching";
            this.barButtonFinishedSearching.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.FindAgain16;
            this.barButtonFinishedSearching.Id = 54;
            this.barButtonFinishedSearching.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.FindAgain32;
            this.barButtonFinishedSearching.Name = "barButtonFinishedSearching";
            toolTipTitleItem35.Text = "Finished Searching";
            superToolTip35.Items.Add(toolTipTitleItem35);
            this.barButtonFinishedSearching.SuperTip = superToolTip35;
            this.barButtonFinishedSearching.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFinishedSearching_ItemClick);
            // 
            // barSubItemRoute
            // 
            this.barSubItemRoute.Caption = "Route";
            this.barSubItemRoute.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barSubItemRoute.Id = 55;
            this.barSubItemRoute.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barSubItemRoute.Name = "barSubItemRoute";
            toolTipTitleItem36.Text = "Route";
            superToolTip36.Items.Add(toolTipTitleItem36);
            this.barSubItemRoute.SuperTip = superToolTip36;
            // 
            // barButtonItemRouteToBorrowing
            // 
            this.barButtonItemRouteToBorrowing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRouteToBorrowing.Caption = "Route to Borrowing";
            this.barButtonItemRouteToBorrowing.DropDownControl = this.popupMenuRouteToBorrowing;
            this.barButtonItemRouteToBorrowing.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonItemRouteToBorrowing.Id = 60;
            this.barButtonItemRouteToBorrowing.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonItemRouteToBorrowing.Name = "barButtonItemRouteToBorrowing";
            toolTipTitleItem37.Text = "Route to Borrowing";
            superToolTip37.Items.Add(toolTipTitleItem37);
            this.barButtonItemRouteToBorrowing.SuperTip = superToolTip37;
            this.barButtonItemRouteToBorrowing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRouteToBorrowing_ItemClick);
            // 
            // popupMenuRouteToBorrowing
            // 
            this.popupMenuRouteToBorrowing.Name = "popupMenuRouteToBorrowing";
            this.popupMenuRouteToBorrowing.Ribbon = this.ribbon;
            // 
            // barButtonRouteToDocDel
            // 
            this.barButtonRouteToDocDel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonRouteToDocDel.Caption = "Route To Document Delivery";
            this.barButtonRouteToDocDel.DropDownControl = this.popupMenuRouteToDocDel;
            this.barButtonRouteToDocDel.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward16;
            this.barButtonRouteToDocDel.Id = 61;
            this.barButtonRouteToDocDel.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Forward32;
            this.barButtonRouteToDocDel.Name = "barButtonRouteToDocDel";
            toolTipTitleItem38.Text = "Route to Document Delivery";
            superToolTip38.Items.Add(toolTipTitleItem38);
            this.barButtonRouteToDocDel.SuperTip = superToolTip38;
            this.barButtonRouteToDocDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRouteToDocDel_ItemClick);
            // 
            // popupMenuRouteToDocDel
            // 
            this.popupMenuRouteToDocDel.Name = "popupMenuRouteToDocDel";
            this.popupMenuRouteToDocDel.Ribbon = this.ribbon;
            // 
            // barButtonResendOdysseyRequest
            // 
            this.barButtonResendOdysseyRequest.Caption = "Resend Request";
            this.barButtonResendOdysseyRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Odyssey16;
            this.barButtonResendOdysseyRequest.Id = 63;
            this.barButtonResendOdysseyRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Odyssey32;
            this.barButtonResendOdysseyRequest.Name = "barButtonResendOdysseyRequest";
            toolTipTitleItem39.Text = "Resend Request";
            superToolTip39.Items.Add(toolTipTitleItem39);
            this.barButtonResendOdysseyRequest.SuperTip = superToolTip39;
            this.barButtonResendOdysseyRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonResendOdysseyRequest_ItemClick);
            // 
            // barButtonCopyrightOrderStatus
            // 
            this.barButtonCopyrightOrderStatus.ActAsDropDown = true;
            this.barButtonCopyrightOrderStatus.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonCopyrightOrderStatus.Caption = "Order Status";
            this.barButtonCopyrightOrderStatus.DropDownControl = this.popupControlContainerCopyrightStatus;
            this.barButtonCopyrightOrderStatus.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart16;
            this.barButtonCopyrightOrderStatus.Id = 64;
            this.barButtonCopyrightOrderStatus.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart32;
            this.barButtonCopyrightOrderStatus.Name = "barButtonCopyrightOrderStatus";
            toolTipTitleItem40.Text = "Order Status";
            superToolTip40.Items.Add(toolTipTitleItem40);
            this.barButtonCopyrightOrderStatus.SuperTip = superToolTip40;
            // 
            // popupControlContainerCopyrightStatus
            // 
            this.popupControlContainerCopyrightStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerCopyrightStatus.Controls.Add(this.copyrightStatus);
            this.popupControlContainerCopyrightStatus.Location = new System.Drawing.Point(435, 160);
            this.popupControlContainerCopyrightStatus.Name = "popupControlContainerCopyrightStatus";
            this.popupControlContainerCopyrightStatus.Ribbon = this.ribbon;
            this.popupControlContainerCopyrightStatus.Size = new System.Drawing.Size(272, 234);
            this.popupControlContainerCopyrightStatus.TabIndex = 6;
            this.popupControlContainerCopyrightStatus.Visible = false;
            this.popupControlContainerCopyrightStatus.Popup += new System.EventHandler(this.popupControlContainerCopyrightStatus_Popup);
            // 
            // copyrightStatus
            // 
            this.copyrightStatus.DataSource = null;
            this.copyrightStatus.Location = new System.Drawing.Point(0, 0);
            this.copyrightStatus.Name = "copyrightStatus";
            this.copyrightStatus.Size = new System.Drawing.Size(272, 234);
            this.copyrightStatus.TabIndex = 0;
            // 
            // barButtonCopyrightGatewaySearch
            // 
            this.barButtonCopyrightGatewaySearch.Caption = "Gateway Search";
            this.barButtonCopyrightGatewaySearch.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart16;
            this.barButtonCopyrightGatewaySearch.Id = 65;
            this.barButtonCopyrightGatewaySearch.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cart32;
            this.barButtonCopyrightGatewaySearch.Name = "barButtonCopyrightGatewaySearch";
            toolTipTitleItem41.Text = "Gateway Search";
            superToolTip41.Items.Add(toolTipTitleItem41);
            this.barButtonCopyrightGatewaySearch.SuperTip = superToolTip41;
            this.barButtonCopyrightGatewaySearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopyrightGatewaySearch_ItemClick);
            // 
            // barButtonIsoSendMessage
            // 
            this.barButtonIsoSendMessage.ActAsDropDown = true;
            this.barButtonIsoSendMessage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonIsoSendMessage.Caption = " Send  Message";
            this.barButtonIsoSendMessage.DropDownControl = this.popupControlContainerIsoMessage;
            this.barButtonIsoSendMessage.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Docs16;
            this.barButtonIsoSendMessage.Id = 66;
            this.barButtonIsoSendMessage.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Docs32;
            this.barButtonIsoSendMessage.Name = "barButtonIsoSendMessage";
            toolTipTitleItem42.Text = "Send Message";
            superToolTip42.Items.Add(toolTipTitleItem42);
            this.barButtonIsoSendMessage.SuperTip = superToolTip42;
            // 
            // popupControlContainerIsoMessage
            // 
            this.popupControlContainerIsoMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerIsoMessage.Controls.Add(this.simpleButtonSendIsoMessage);
            this.popupControlContainerIsoMessage.Controls.Add(this.labelControlIsoMessage);
            this.popupControlContainerIsoMessage.Controls.Add(this.textEditIsoMessageToSend);
            this.popupControlContainerIsoMessage.Location = new System.Drawing.Point(10, 409);
            this.popupControlContainerIsoMessage.Name = "popupControlContainerIsoMessage";
            this.popupControlContainerIsoMessage.Ribbon = this.ribbon;
            this.popupControlContainerIsoMessage.Size = new System.Drawing.Size(402, 82);
            this.popupControlContainerIsoMessage.TabIndex = 5;
            this.popupControlContainerIsoMessage.Visible = false;
            // 
            // simpleButtonSendIsoMessage
            // 
            this.simpleButtonSendIsoMessage.Enabled = false;
            this.simpleButtonSendIsoMessage.Location = new System.Drawing.Point(318, 53);
            this.simpleButtonSendIsoMessage.Name = "simpleButtonSendIsoMessage";
            this.simpleButtonSendIsoMessage.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonSendIsoMessage.TabIndex = 2;
            this.simpleButtonSendIsoMessage.Text = "Send";
            this.simpleButtonSendIsoMessage.Click += new System.EventHandler(this.simpleButtonSendIsoMessage_Click);
            // 
            // labelControlIsoMessage
            // 
            this.labelControlIsoMessage.Location = new System.Drawing.Point(11, 9);
            this.labelControlIsoMessage.Name = "labelControlIsoMessage";
            this.labelControlIsoMessage.Size = new System.Drawing.Size(122, 19);
            this.labelControlIsoMessage.TabIndex = 1;
            this.labelControlIsoMessage.Text = "Message to send:";
            // 
            // textEditIsoMessageToSend
            // 
            this.textEditIsoMessageToSend.Location = new System.Drawing.Point(9, 29);
            this.textEditIsoMessageToSend.Name = "textEditIsoMessageToSend";
            this.textEditIsoMessageToSend.Size = new System.Drawing.Size(383, 26);
            this.textEditIsoMessageToSend.TabIndex = 0;
            this.textEditIsoMessageToSend.EditValueChanged += new System.EventHandler(this.textEditIsoMessageToSend_EditValueChanged);
            // 
            // barButtonBilling
            // 
            this.barButtonBilling.Caption = "Billing";
            this.barButtonBilling.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Script16;
            this.barButtonBilling.Id = 68;
            this.barButtonBilling.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Script32;
            this.barButtonBilling.Name = "barButtonBilling";
            toolTipTitleItem43.Text = "Billing";
            superToolTip43.Items.Add(toolTipTitleItem43);
            this.barButtonBilling.SuperTip = superToolTip43;
            this.barButtonBilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBilling_ItemClick);
            // 
            // barButtonViewLender
            // 
            this.barButtonViewLender.Caption = "View";
            this.barButtonViewLender.Enabled = false;
            this.barButtonViewLender.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook16;
            this.barButtonViewLender.Id = 69;
            this.barButtonViewLender.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddressBook32;
            this.barButtonViewLender.Name = "barButtonViewLender";
            toolTipTitleItem44.Text = "View";
            superToolTip44.Items.Add(toolTipTitleItem44);
            this.barButtonViewLender.SuperTip = superToolTip44;
            this.barButtonViewLender.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewLender_ItemClick);
            // 
            // barButtonShowOclcRequest
            // 
            this.barButtonShowOclcRequest.Caption = "Show";
            this.barButtonShowOclcRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record16;
            this.barButtonShowOclcRequest.Id = 70;
            this.barButtonShowOclcRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Record32;
            this.barButtonShowOclcRequest.Name = "barButtonShowOclcRequest";
            toolTipTitleItem45.Text = "Show Request";
            superToolTip45.Items.Add(toolTipTitleItem45);
            this.barButtonShowOclcRequest.SuperTip = superToolTip45;
            this.barButtonShowOclcRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonShowOclcRequest_ItemClick);
            // 
            // barButtonEmptyQueueAndPrintToTemplate
            // 
            this.barButtonEmptyQueueAndPrintToTemplate.Caption = "Print and Empty Queue";
            this.barButtonEmptyQueueAndPrintToTemplate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonEmptyQueueAndPrintToTemplate.Id = 71;
            this.barButtonEmptyQueueAndPrintToTemplate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonEmptyQueueAndPrintToTemplate.Name = "barButtonEmptyQueueAndPrintToTemplate";
            toolTipTitleItem46.Text = "Empty Queue and Print";
            superToolTip46.Items.Add(toolTipTitleItem46);
            this.barButtonEmptyQueueAndPrintToTemplate.SuperTip = superToolTip46;
            this.barButtonEmptyQueueAndPrintToTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEmptyQueueAndPrintToTemplate_ItemClick);
            // 
            // barButtonPrintAnotherRequestToTemplate
            // 
            this.barButtonPrintAnotherRequestToTemplate.Caption = "Add to Print Queue";
            this.barButtonPrintAnotherRequestToTemplate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord16;
            this.barButtonPrintAnotherRequestToTemplate.Id = 72;
            this.barButtonPrintAnotherRequestToTemplate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.barButtonPrintAnotherRequestToTemplate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.PrintRecord32;
            this.barButtonPrintAnotherRequestToTemplate.Name = "barButtonPrintAnotherRequestToTemplate";
            toolTipTitleItem47.Text = "Add to Print Queue";
            superToolTip47.Items.Add(toolTipTitleItem47);
            this.barButtonPrintAnotherRequestToTemplate.SuperTip = superToolTip47;
            this.barButtonPrintAnotherRequestToTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrintAnotherRequestToTemplate_ItemClick);
            // 
            // barButtonRenewalYes
            // 
            this.barButtonRenewalYes.Caption = "Yes";
            this.barButtonRenewalYes.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignIn16;
            this.barButtonRenewalYes.Id = 73;
            this.barButtonRenewalYes.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignIn32;
            this.barButtonRenewalYes.Name = "barButtonRenewalYes";
            toolTipTitleItem48.Text = "Renewal Yes";
            superToolTip48.Items.Add(toolTipTitleItem48);
            this.barButtonRenewalYes.SuperTip = superToolTip48;
            this.barButtonRenewalYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRenewalYes_ItemClick);
            // 
            // barButtonRenewalYesWithDueDate
            // 
            this.barButtonRenewalYesWithDueDate.Caption = "Yes With Due Date";
            this.barButtonRenewalYesWithDueDate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar16;
            this.barButtonRenewalYesWithDueDate.Id = 74;
            this.barButtonRenewalYesWithDueDate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar32;
            this.barButtonRenewalYesWithDueDate.Name = "barButtonRenewalYesWithDueDate";
            this.barButtonRenewalYesWithDueDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRenewalYesWithDueDate_ItemClick);
            // 
            // barButtonRenewalNo
            // 
            this.barButtonRenewalNo.Caption = "No";
            this.barButtonRenewalNo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignOut16;
            this.barButtonRenewalNo.Id = 75;
            this.barButtonRenewalNo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SignOut32;
            this.barButtonRenewalNo.Name = "barButtonRenewalNo";
            toolTipTitleItem49.Text = "Renew No";
            superToolTip49.Items.Add(toolTipTitleItem49);
            this.barButtonRenewalNo.SuperTip = superToolTip49;
            this.barButtonRenewalNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRenewalNo_ItemClick);
            // 
            // barButtonIsoFutureDate
            // 
            this.barButtonIsoFutureDate.ActAsDropDown = true;
            this.barButtonIsoFutureDate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonIsoFutureDate.Caption = "Future Date";
            this.barButtonIsoFutureDate.DropDownControl = this.popupControlContainerFutureDate;
            this.barButtonIsoFutureDate.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar16;
            this.barButtonIsoFutureDate.Id = 76;
            this.barButtonIsoFutureDate.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Calendar32;
            this.barButtonIsoFutureDate.Name = "barButtonIsoFutureDate";
            toolTipTitleItem50.Text = "Future Date";
            superToolTip50.Items.Add(toolTipTitleItem50);
            this.barButtonIsoFutureDate.SuperTip = superToolTip50;
            // 
            // popupControlContainerFutureDate
            // 
            this.popupControlContainerFutureDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerFutureDate.Controls.Add(this.simpleButtonFutureDateSubmit);
            this.popupControlContainerFutureDate.Controls.Add(this.dateEditFutureDate);
            this.popupControlContainerFutureDate.Controls.Add(this.labelControlFutureDate);
            this.popupControlContainerFutureDate.Location = new System.Drawing.Point(9, 531);
            this.popupControlContainerFutureDate.Name = "popupControlContainerFutureDate";
            this.popupControlContainerFutureDate.Ribbon = this.ribbon;
            this.popupControlContainerFutureDate.Size = new System.Drawing.Size(248, 63);
            this.popupControlContainerFutureDate.TabIndex = 7;
            this.popupControlContainerFutureDate.Visible = false;
            // 
            // simpleButtonFutureDateSubmit
            // 
            this.simpleButtonFutureDateSubmit.Enabled = false;
            this.simpleButtonFutureDateSubmit.Location = new System.Drawing.Point(164, 32);
            this.simpleButtonFutureDateSubmit.Name = "simpleButtonFutureDateSubmit";
            this.simpleButtonFutureDateSubmit.Size = new System.Drawing.Size(75, 20);
            this.simpleButtonFutureDateSubmit.TabIndex = 2;
            this.simpleButtonFutureDateSubmit.Text = "Send";
            this.simpleButtonFutureDateSubmit.Click += new System.EventHandler(this.simpleButtonFutureDateSubmit_Click);
            // 
            // dateEditFutureDate
            // 
            this.dateEditFutureDate.EditValue = null;
            this.dateEditFutureDate.Location = new System.Drawing.Point(11, 32);
            this.dateEditFutureDate.Name = "dateEditFutureDate";
            this.dateEditFutureDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFutureDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFutureDate.Size = new System.Drawing.Size(141, 26);
            this.dateEditFutureDate.TabIndex = 1;
            this.dateEditFutureDate.EditValueChanged += new System.EventHandler(this.dateEditFutureDate_EditValueChanged);
            // 
            // labelControlFutureDate
            // 
            this.labelControlFutureDate.Location = new System.Drawing.Point(11, 9);
            this.labelControlFutureDate.Name = "labelControlFutureDate";
            this.labelControlFutureDate.Size = new System.Drawing.Size(312, 19);
            this.labelControlFutureDate.TabIndex = 0;
            this.labelControlFutureDate.Text = "Enter date when item will become available:";
            // 
            // barButtonPendingUpdates
            // 
            this.barButtonPendingUpdates.ActAsDropDown = true;
            this.barButtonPendingUpdates.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonPendingUpdates.Caption = "Pending Updates";
            this.barButtonPendingUpdates.CloseSubMenuOnClick = false;
            this.barButtonPendingUpdates.DropDownControl = this.popupControlContainerPendingUpdates;
            this.barButtonPendingUpdates.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Export16;
            this.barButtonPendingUpdates.Id = 77;
            this.barButtonPendingUpdates.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Export32;
            this.barButtonPendingUpdates.Name = "barButtonPendingUpdates";
            this.barButtonPendingUpdates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem51.Text = "Pending Updates";
            superToolTip51.Items.Add(toolTipTitleItem51);
            this.barButtonPendingUpdates.SuperTip = superToolTip51;
            // 
            // popupControlContainerPendingUpdates
            // 
            this.popupControlContainerPendingUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerPendingUpdates.CloseOnOuterMouseClick = false;
            this.popupControlContainerPendingUpdates.Controls.Add(this.requestPendingUpdates);
            this.popupControlContainerPendingUpdates.Location = new System.Drawing.Point(713, 160);
            this.popupControlContainerPendingUpdates.Name = "popupControlContainerPendingUpdates";
            this.popupControlContainerPendingUpdates.Ribbon = this.ribbon;
            this.popupControlContainerPendingUpdates.Size = new System.Drawing.Size(267, 186);
            this.popupControlContainerPendingUpdates.TabIndex = 8;
            this.popupControlContainerPendingUpdates.Visible = false;
            // 
            // requestPendingUpdates
            // 
            this.requestPendingUpdates.DataSource = null;
            this.requestPendingUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestPendingUpdates.Location = new System.Drawing.Point(0, 0);
            this.requestPendingUpdates.Name = "requestPendingUpdates";
            this.requestPendingUpdates.Size = new System.Drawing.Size(267, 186);
            this.requestPendingUpdates.TabIndex = 0;
            // 
            // barButtonSubmitFeedback
            // 
            this.barButtonSubmitFeedback.Caption = "Save Feedback";
            this.barButtonSubmitFeedback.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.SystemInfo16;
            this.barButtonSubmitFeedback.Id = 78;
            this.barButtonSubmitFeedback.Name = "barButtonSubmitFeedback";
            toolTipItem1.Text = "Save feedback about this form.";
            superToolTip52.Items.Add(toolTipItem1);
            this.barButtonSubmitFeedback.SuperTip = superToolTip52;
            this.barButtonSubmitFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSubmitFeedback_ItemClick);
            // 
            // barButtonPrevTransaction
            // 
            this.barButtonPrevTransaction.Caption = "Show Previous Transaction";
            this.barButtonPrevTransaction.Enabled = false;
            this.barButtonPrevTransaction.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Previous16;
            this.barButtonPrevTransaction.Id = 79;
            this.barButtonPrevTransaction.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Prior);
            this.barButtonPrevTransaction.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Previous32;
            this.barButtonPrevTransaction.Name = "barButtonPrevTransaction";
            toolTipItem2.Text = "Show Previous Transaction";
            superToolTip53.Items.Add(toolTipItem2);
            this.barButtonPrevTransaction.SuperTip = superToolTip53;
            this.barButtonPrevTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrevTransaction_ItemClick);
            // 
            // barButtonNextTransaction
            // 
            this.barButtonNextTransaction.Caption = "Show Next Transaction";
            this.barButtonNextTransaction.Enabled = false;
            this.barButtonNextTransaction.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Next16;
            this.barButtonNextTransaction.Id = 80;
            this.barButtonNextTransaction.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Next);
            this.barButtonNextTransaction.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Next32;
            this.barButtonNextTransaction.Name = "barButtonNextTransaction";
            toolTipItem3.Text = "Show Next Transaction";
            superToolTip54.Items.Add(toolTipItem3);
            this.barButtonNextTransaction.SuperTip = superToolTip54;
            this.barButtonNextTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNextTransaction_ItemClick);
            // 
            // barButtonConditionalReplyYes
            // 
            this.barButtonConditionalReplyYes.Caption = "Yes";
            this.barButtonConditionalReplyYes.Enabled = false;
            this.barButtonConditionalReplyYes.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add16;
            this.barButtonConditionalReplyYes.Id = 81;
            this.barButtonConditionalReplyYes.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Add32;
            this.barButtonConditionalReplyYes.Name = "barButtonConditionalReplyYes";
            toolTipTitleItem52.Text = "Conditional Yes";
            superToolTip55.Items.Add(toolTipTitleItem52);
            this.barButtonConditionalReplyYes.SuperTip = superToolTip55;
            this.barButtonConditionalReplyYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonConditionalReplyYes_ItemClick);
            // 
            // barButtonConditionalReplyNo
            // 
            this.barButtonConditionalReplyNo.Caption = "No";
            this.barButtonConditionalReplyNo.Enabled = false;
            this.barButtonConditionalReplyNo.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonConditionalReplyNo.Id = 82;
            this.barButtonConditionalReplyNo.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonConditionalReplyNo.Name = "barButtonConditionalReplyNo";
            toolTipTitleItem53.Text = "Conditional No";
            superToolTip56.Items.Add(toolTipTitleItem53);
            this.barButtonConditionalReplyNo.SuperTip = superToolTip56;
            this.barButtonConditionalReplyNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonConditionalNo_ItemClick);
            // 
            // barButtonItemImportIntoResubmission
            // 
            this.barButtonItemImportIntoResubmission.Caption = "Import into Resubmission";
            this.barButtonItemImportIntoResubmission.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move16;
            this.barButtonItemImportIntoResubmission.Id = 85;
            this.barButtonItemImportIntoResubmission.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move32;
            this.barButtonItemImportIntoResubmission.Name = "barButtonItemImportIntoResubmission";
            this.barButtonItemImportIntoResubmission.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem54.Text = "Import into Resubmission";
            superToolTip57.Items.Add(toolTipTitleItem54);
            this.barButtonItemImportIntoResubmission.SuperTip = superToolTip57;
            this.barButtonItemImportIntoResubmission.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportIntoResubmission_ItemClick);
            // 
            // barButtonItemSwitchToOclc
            // 
            this.barButtonItemSwitchToOclc.Caption = "Ctrl O - OCLC Form";
            this.barButtonItemSwitchToOclc.Id = 116;
            this.barButtonItemSwitchToOclc.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.barButtonItemSwitchToOclc.Name = "barButtonItemSwitchToOclc";
            this.barButtonItemSwitchToOclc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSwitchToOclc_ItemClick);
            // 
            // barButtonItemSwitchToDocline
            // 
            this.barButtonItemSwitchToDocline.Caption = "Ctrl D - Docline Form";
            this.barButtonItemSwitchToDocline.Id = 117;
            this.barButtonItemSwitchToDocline.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barButtonItemSwitchToDocline.Name = "barButtonItemSwitchToDocline";
            this.barButtonItemSwitchToDocline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSwitchToDocline_ItemClick);
            // 
            // barButtonItemSwitchToZSearch
            // 
            this.barButtonItemSwitchToZSearch.Caption = "Ctrl 3 - Z39.50 Form";
            this.barButtonItemSwitchToZSearch.Id = 118;
            this.barButtonItemSwitchToZSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItemSwitchToZSearch.Name = "barButtonItemSwitchToZSearch";
            this.barButtonItemSwitchToZSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSwitchToZSearch_ItemClick);
            // 
            // barButtonItemAlt0
            // 
            this.barButtonItemAlt0.Caption = "Alt 0";
            this.barButtonItemAlt0.Id = 119;
            this.barButtonItemAlt0.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt0.Name = "barButtonItemAlt0";
            this.barButtonItemAlt0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt0_ItemClick);
            // 
            // barButtonItemAlt1
            // 
            this.barButtonItemAlt1.Caption = "Alt 1";
            this.barButtonItemAlt1.Id = 120;
            this.barButtonItemAlt1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt1.Name = "barButtonItemAlt1";
            this.barButtonItemAlt1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt1_ItemClick);
            // 
            // barButtonItemAlt2
            // 
            this.barButtonItemAlt2.Caption = "Alt 2";
            this.barButtonItemAlt2.Id = 121;
            this.barButtonItemAlt2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt2.Name = "barButtonItemAlt2";
            this.barButtonItemAlt2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt2_ItemClick);
            // 
            // barButtonItemAlt3
            // 
            this.barButtonItemAlt3.Caption = "Alt 3";
            this.barButtonItemAlt3.Id = 122;
            this.barButtonItemAlt3.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt3.Name = "barButtonItemAlt3";
            this.barButtonItemAlt3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt3_ItemClick);
            // 
            // barButtonItemAlt4
            // 
            this.barButtonItemAlt4.Caption = "Alt 4";
            this.barButtonItemAlt4.Id = 123;
            this.barButtonItemAlt4.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt4.Name = "barButtonItemAlt4";
            this.barButtonItemAlt4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt4_ItemClick);
            // 
            // barButtonItemAlt5
            // 
            this.barButtonItemAlt5.Caption = "Alt 5";
            this.barButtonItemAlt5.Id = 124;
            this.barButtonItemAlt5.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt5.Name = "barButtonItemAlt5";
            this.barButtonItemAlt5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt5_ItemClick);
            // 
            // barButtonItemAlt6
            // 
            this.barButtonItemAlt6.Caption = "Alt 6";
            this.barButtonItemAlt6.Id = 125;
            this.barButtonItemAlt6.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt6.Name = "barButtonItemAlt6";
            this.barButtonItemAlt6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt6_ItemClick);
            // 
            // barButtonItemAlt7
            // 
            this.barButtonItemAlt7.Caption = "Alt 7";
            this.barButtonItemAlt7.Id = 126;
            this.barButtonItemAlt7.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt7.Name = "barButtonItemAlt7";
            this.barButtonItemAlt7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt7_ItemClick);
            // 
            // barButtonItemAlt8
            // 
            this.barButtonItemAlt8.Caption = "Alt 8";
            this.barButtonItemAlt8.Id = 127;
            this.barButtonItemAlt8.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt8.Name = "barButtonItemAlt8";
            this.barButtonItemAlt8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt8_ItemClick);
            // 
            // barButtonItemAlt9
            // 
            this.barButtonItemAlt9.Caption = "Alt 9";
            this.barButtonItemAlt9.Id = 128;
            this.barButtonItemAlt9.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt));
            this.barButtonItemAlt9.Name = "barButtonItemAlt9";
            this.barButtonItemAlt9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlt9_ItemClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "Save";
            this.barButtonSave.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save16;
            this.barButtonSave.Id = 129;
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonSave.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Save32;
            this.barButtonSave.Name = "barButtonSave";
            toolTipTitleItem55.Text = "Save Changes";
            superToolTip58.Items.Add(toolTipTitleItem55);
            this.barButtonSave.SuperTip = superToolTip58;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonItemCtrlF
            // 
            this.barButtonItemCtrlF.Caption = "Ctrl-F";
            this.barButtonItemCtrlF.Id = 130;
            this.barButtonItemCtrlF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.barButtonItemCtrlF.Name = "barButtonItemCtrlF";
            this.barButtonItemCtrlF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCtrlF_ItemClick);
            // 
            // barButtonMarkFound
            // 
            this.barButtonMarkFound.Caption = " Mark  Found";
            this.barButtonMarkFound.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord16;
            this.barButtonMarkFound.Id = 131;
            this.barButtonMarkFound.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.EditRecord32;
            this.barButtonMarkFound.Name = "barButtonMarkFound";
            toolTipTitleItem56.Text = "Mark Found";
            superToolTip59.Items.Add(toolTipTitleItem56);
            this.barButtonMarkFound.SuperTip = superToolTip59;
            this.barButtonMarkFound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMarkFound_ItemClick);
            // 
            // barButtonMarkFoundScanNow
            // 
            this.barButtonMarkFoundScanNow.Caption = "Mark Found Scan Now";
            this.barButtonMarkFoundScanNow.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image16;
            this.barButtonMarkFoundScanNow.Id = 132;
            this.barButtonMarkFoundScanNow.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Image32;
            this.barButtonMarkFoundScanNow.Name = "barButtonMarkFoundScanNow";
            toolTipTitleItem57.Text = "Mark Found Scan Now";
            superToolTip60.Items.Add(toolTipTitleItem57);
            this.barButtonMarkFoundScanNow.SuperTip = superToolTip60;
            this.barButtonMarkFoundScanNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMarkFoundScanNow_ItemClick);
            // 
            // barButtonItemRequestFromAeon
            // 
            this.barButtonItemRequestFromAeon.ActAsDropDown = true;
            this.barButtonItemRequestFromAeon.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemRequestFromAeon.Caption = "Request from Aeon";
            this.barButtonItemRequestFromAeon.DropDownControl = this.popupMenuExternalPlatformProfiles;
            this.barButtonItemRequestFromAeon.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.aeon_16;
            this.barButtonItemRequestFromAeon.Id = 134;
            this.barButtonItemRequestFromAeon.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.aeon_32;
            this.barButtonItemRequestFromAeon.Name = "barButtonItemRequestFromAeon";
            // 
            // popupMenuExternalPlatformProfiles
            // 
            this.popupMenuExternalPlatformProfiles.Name = "popupMenuExternalPlatformProfiles";
            this.popupMenuExternalPlatformProfiles.Ribbon = this.ribbon;
            // 
            // barButtonItemCancelAeonRequest
            // 
            this.barButtonItemCancelAeonRequest.Caption = "Cancel Aeon Request";
            this.barButtonItemCancelAeonRequest.Enabled = false;
            this.barButtonItemCancelAeonRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel16;
            this.barButtonItemCancelAeonRequest.Id = 146;
            this.barButtonItemCancelAeonRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Cancel32;
            this.barButtonItemCancelAeonRequest.Name = "barButtonItemCancelAeonRequest";
            this.barButtonItemCancelAeonRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelAeonRequest_ItemClick);
            // 
            // barButtonItemCloneRequest
            // 
            this.barButtonItemCloneRequest.ActAsDropDown = true;
            this.barButtonItemCloneRequest.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemCloneRequest.Caption = "Clone to Another User";
            this.barButtonItemCloneRequest.DropDownControl = this.popupControlContainerCloneRequest;
            this.barButtonItemCloneRequest.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CopyRecord16;
            this.barButtonItemCloneRequest.Id = 154;
            this.barButtonItemCloneRequest.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CopyRecord32;
            this.barButtonItemCloneRequest.Name = "barButtonItemCloneRequest";
            this.barButtonItemCloneRequest.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem58.Text = "Clone to Another User";
            superToolTip61.Items.Add(toolTipTitleItem58);
            this.barButtonItemCloneRequest.SuperTip = superToolTip61;
            // 
            // popupControlContainerCloneRequest
            // 
            this.popupControlContainerCloneRequest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerCloneRequest.CloseOnLostFocus = false;
            this.popupControlContainerCloneRequest.CloseOnOuterMouseClick = false;
            this.popupControlContainerCloneRequest.Controls.Add(this.requestClone);
            this.popupControlContainerCloneRequest.Location = new System.Drawing.Point(435, 409);
            this.popupControlContainerCloneRequest.Name = "popupControlContainerCloneRequest";
            this.popupControlContainerCloneRequest.Ribbon = this.ribbon;
            this.popupControlContainerCloneRequest.Size = new System.Drawing.Size(382, 198);
            this.popupControlContainerCloneRequest.TabIndex = 10;
            this.popupControlContainerCloneRequest.Visible = false;
            // 
            // requestClone
            // 
            this.requestClone.Location = new System.Drawing.Point(3, 3);
            this.requestClone.Name = "requestClone";
            this.requestClone.Size = new System.Drawing.Size(376, 192);
            this.requestClone.TabIndex = 0;
            this.requestClone.TransactionNumber = 0;
            this.requestClone.CloneStarted += new System.EventHandler<RalbeTec.ILLiad.Client.Controls.RequestClone.CloneStartedEventArgs>(this.requestClone_CloneStarted);
            this.requestClone.CloneCompleted += new System.EventHandler<RalbeTec.ILLiad.DomainObjects.EventArgs.TransactionEventArgs>(this.requestClone_CloneCompleted);
            // 
            // barButtonItemCloneRequestToSame
            // 
            this.barButtonItemCloneRequestToSame.Caption = "Clone to Current User";
            this.barButtonItemCloneRequestToSame.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CopyRecord16;
            this.barButtonItemCloneRequestToSame.Id = 160;
            this.barButtonItemCloneRequestToSame.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.CopyRecord32;
            this.barButtonItemCloneRequestToSame.Name = "barButtonItemCloneRequestToSame";
            this.barButtonItemCloneRequestToSame.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem59.Text = "Clone to Current User";
            superToolTip62.Items.Add(toolTipTitleItem59);
            this.barButtonItemCloneRequestToSame.SuperTip = superToolTip62;
            this.barButtonItemCloneRequestToSame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloneRequestToSame_ItemClick);
            // 
            // barMenuAddFlag
            // 
            this.barMenuAddFlag.Caption = "Add Flag";
            this.barMenuAddFlag.Enabled = false;
            this.barMenuAddFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag16;
            this.barMenuAddFlag.Id = 168;
            this.barMenuAddFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.AddFlag32;
            this.barMenuAddFlag.Name = "barMenuAddFlag";
            toolTipTitleItem60.Text = "Add Flag";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Adds a new custom flag to this request";
            superToolTip63.Items.Add(toolTipTitleItem60);
            superToolTip63.Items.Add(toolTipItem4);
            this.barMenuAddFlag.SuperTip = superToolTip63;
            // 
            // barMenuRemoveFlag
            // 
            this.barMenuRemoveFlag.Caption = "Remove Flag";
            this.barMenuRemoveFlag.Enabled = false;
            this.barMenuRemoveFlag.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveFlag16;
            this.barMenuRemoveFlag.Id = 169;
            this.barMenuRemoveFlag.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.RemoveFlag32;
            this.barMenuRemoveFlag.Name = "barMenuRemoveFlag";
            toolTipTitleItem61.Text = "Remove Flag\r\n";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Removes the selected flag from this request";
            superToolTip64.Items.Add(toolTipTitleItem61);
            superToolTip64.Items.Add(toolTipItem5);
            this.barMenuRemoveFlag.SuperTip = superToolTip64;
            // 
            // barButtonDisableLendingOdyssey
            // 
            this.barButtonDisableLendingOdyssey.Caption = "Disable Odyssey";
            this.barButtonDisableLendingOdyssey.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonDisableLendingOdyssey.Enabled = false;
            this.barButtonDisableLendingOdyssey.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Disconnect16;
            this.barButtonDisableLendingOdyssey.Id = 170;
            this.barButtonDisableLendingOdyssey.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Disconnect32;
            this.barButtonDisableLendingOdyssey.Name = "barButtonDisableLendingOdyssey";
            toolTipTitleItem62.Text = "Disable Odyssey";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip65.Items.Add(toolTipTitleItem62);
            superToolTip65.Items.Add(toolTipItem6);
            this.barButtonDisableLendingOdyssey.SuperTip = superToolTip65;
            this.barButtonDisableLendingOdyssey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDisableLendingOdyssey_ItemClick);
            // 
            // barButtonEnableLendingOdyssey
            // 
            this.barButtonEnableLendingOdyssey.Caption = "Enable Odyssey";
            this.barButtonEnableLendingOdyssey.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonEnableLendingOdyssey.Enabled = false;
            this.barButtonEnableLendingOdyssey.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Connect16;
            this.barButtonEnableLendingOdyssey.GlyphDisabled = global::RalbeTec.ILLiad.Client.Properties.Resources.Connect32;
            this.barButtonEnableLendingOdyssey.Id = 171;
            this.barButtonEnableLendingOdyssey.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Connect32;
            this.barButtonEnableLendingOdyssey.Name = "barButtonEnableLendingOdyssey";
            toolTipTitleItem63.Text = "Enable Odyssey";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Enables odyssey for this request by setting the BorrowerTN and Borrower NVTGC fi" +
                "elds based on the inputs.";
            superToolTip66.Items.Add(toolTipTitleItem63);
            superToolTip66.Items.Add(toolTipItem7);
            this.barButtonEnableLendingOdyssey.SuperTip = superToolTip66;
            this.barButtonEnableLendingOdyssey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEnableLendingOdyssey_ItemClick);
            // 
            // barEditLendingOdysseyBorrowerTN
            // 
            this.barEditLendingOdysseyBorrowerTN.Caption = "Borrower TN";
            this.barEditLendingOdysseyBorrowerTN.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditLendingOdysseyBorrowerTN.Edit = this.repositoryItemTextEditOdysseyBorrowerTN;
            this.barEditLendingOdysseyBorrowerTN.Enabled = false;
            this.barEditLendingOdysseyBorrowerTN.Id = 172;
            this.barEditLendingOdysseyBorrowerTN.Name = "barEditLendingOdysseyBorrowerTN";
            toolTipTitleItem64.Text = "Borrower TN";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "The Borrower TN is the borrowing site\'s local transaction number for the request." +
                " This must be a numeric value.";
            superToolTip67.Items.Add(toolTipTitleItem64);
            superToolTip67.Items.Add(toolTipItem8);
            this.barEditLendingOdysseyBorrowerTN.SuperTip = superToolTip67;
            // 
            // repositoryItemTextEditOdysseyBorrowerTN
            // 
            this.repositoryItemTextEditOdysseyBorrowerTN.AutoHeight = false;
            this.repositoryItemTextEditOdysseyBorrowerTN.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.repositoryItemTextEditOdysseyBorrowerTN.Mask.EditMask = "-1|[1-9][0-9]*";
            this.repositoryItemTextEditOdysseyBorrowerTN.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditOdysseyBorrowerTN.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEditOdysseyBorrowerTN.Name = "repositoryItemTextEditOdysseyBorrowerTN";
            this.repositoryItemTextEditOdysseyBorrowerTN.NullValuePrompt = "Default";
            // 
            // barEditLendingOdysseyBorrowerNVTGC
            // 
            this.barEditLendingOdysseyBorrowerNVTGC.Caption = "Borrower NVTGC";
            this.barEditLendingOdysseyBorrowerNVTGC.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditLendingOdysseyBorrowerNVTGC.Edit = this.repositoryItemTextEditOdysseyBorrowerNVTGC;
            this.barEditLendingOdysseyBorrowerNVTGC.EditValue = "";
            this.barEditLendingOdysseyBorrowerNVTGC.Enabled = false;
            this.barEditLendingOdysseyBorrowerNVTGC.Id = 173;
            this.barEditLendingOdysseyBorrowerNVTGC.Name = "barEditLendingOdysseyBorrowerNVTGC";
            toolTipTitleItem65.Text = "Borrower NVTGC";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "The Borrower NVTGC. \r\n\r\nThis is generally only different for a shared server ILL" +
                "iad installation. Single site systems and libraries using the standalone Odyssey" +
                " client use an NVTGC of ILL.";
            superToolTip68.Items.Add(toolTipTitleItem65);
            superToolTip68.Items.Add(toolTipItem9);
            this.barEditLendingOdysseyBorrowerNVTGC.SuperTip = superToolTip68;
            // 
            // repositoryItemTextEditOdysseyBorrowerNVTGC
            // 
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.AutoHeight = false;
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.Name = "repositoryItemTextEditOdysseyBorrowerNVTGC";
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.NullValuePrompt = "Default";
            this.repositoryItemTextEditOdysseyBorrowerNVTGC.NullValuePromptShowForEmptyValue = true;
            // 
            // ribbonPageCategoryAeon
            // 
            this.ribbonPageCategoryAeon.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryAeon.Name = "ribbonPageCategoryAeon";
            this.ribbonPageCategoryAeon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAeon});
            this.ribbonPageCategoryAeon.Text = "Aeon";
            // 
            // ribbonPageAeon
            // 
            this.ribbonPageAeon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLendingAeon});
            this.ribbonPageAeon.Name = "ribbonPageAeon";
            this.ribbonPageAeon.Text = "Aeon";
            this.ribbonPageAeon.Visible = false;
            // 
            // ribbonPageGroupLendingAeon
            // 
            this.ribbonPageGroupLendingAeon.ItemLinks.Add(this.barButtonItemRequestFromAeon);
            this.ribbonPageGroupLendingAeon.ItemLinks.Add(this.barButtonItemCancelAeonRequest);
            this.ribbonPageGroupLendingAeon.Name = "ribbonPageGroupLendingAeon";
            this.ribbonPageGroupLendingAeon.ShowCaptionButton = false;
            this.ribbonPageGroupLendingAeon.Text = "Aeon";
            // 
            // ribbonPageCategorySystemProcessing
            // 
            this.ribbonPageCategorySystemProcessing.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategorySystemProcessing.Name = "ribbonPageCategorySystemProcessing";
            this.ribbonPageCategorySystemProcessing.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageISOOptions,
            this.ribbonPageOCLCOptions});
            this.ribbonPageCategorySystemProcessing.Text = "System";
            this.ribbonPageCategorySystemProcessing.Visible = false;
            // 
            // ribbonPageISOOptions
            // 
            this.ribbonPageISOOptions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupISOManualOptions,
            this.ribbonPageGroupIsoConditionalReply,
            this.ribbonPageGroupISOProcess});
            this.ribbonPageISOOptions.Name = "ribbonPageISOOptions";
            this.ribbonPageISOOptions.Text = "ISO";
            this.ribbonPageISOOptions.Visible = false;
            // 
            // ribbonPageGroupISOManualOptions
            // 
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoLostItem);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoRecallItem);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoStatusRequest);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoExpiredRequest);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoCancelRequest, true);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoCancelReplyYes, true);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoCancelReplyNo);
            this.ribbonPageGroupISOManualOptions.ItemLinks.Add(this.barButtonIsoSendMessage, true);
            this.ribbonPageGroupISOManualOptions.Name = "ribbonPageGroupISOManualOptions";
            this.ribbonPageGroupISOManualOptions.ShowCaptionButton = false;
            this.ribbonPageGroupISOManualOptions.Text = "Manual Options";
            // 
            // ribbonPageGroupIsoConditionalReply
            // 
            this.ribbonPageGroupIsoConditionalReply.ItemLinks.Add(this.barButtonConditionalReplyYes);
            this.ribbonPageGroupIsoConditionalReply.ItemLinks.Add(this.barButtonConditionalReplyNo);
            this.ribbonPageGroupIsoConditionalReply.Name = "ribbonPageGroupIsoConditionalReply";
            this.ribbonPageGroupIsoConditionalReply.ShowCaptionButton = false;
            this.ribbonPageGroupIsoConditionalReply.Text = "Conditional";
            // 
            // ribbonPageGroupISOProcess
            // 
            this.ribbonPageGroupISOProcess.ItemLinks.Add(this.barButtonIsoFutureDate);
            this.ribbonPageGroupISOProcess.Name = "ribbonPageGroupISOProcess";
            this.ribbonPageGroupISOProcess.ShowCaptionButton = false;
            this.ribbonPageGroupISOProcess.Text = ribbonGroupProcessCaption;
            // 
            // ribbonPageOCLCOptions
            // 
            this.ribbonPageOCLCOptions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupManualOptions,
            this.ribbonPageGroupConditional,
            this.ribbonPageOclcRequestOptions});
            this.ribbonPageOCLCOptions.Name = "ribbonPageOCLCOptions";
            this.ribbonPageOCLCOptions.Text = "OCLC Request";
            this.ribbonPageOCLCOptions.Visible = false;
            // 
            // ribbonPageGroupManualOptions
            // 
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualComplete);
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualReceive);
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualNotReceived);
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualReturn);
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualUndoShipped);
            this.ribbonPageGroupManualOptions.ItemLinks.Add(this.barButtonOclcManualRecall, true);
            this.ribbonPageGroupManualOptions.Name = "ribbonPageGroupManualOptions";
            this.ribbonPageGroupManualOptions.ShowCaptionButton = false;
            this.ribbonPageGroupManualOptions.Text = "Manual Options";
            // 
            // ribbonPageGroupConditional
            // 
            this.ribbonPageGroupConditional.ItemLinks.Add(this.barButtonConditionalReplyYes);
            this.ribbonPageGroupConditional.ItemLinks.Add(this.barButtonConditionalReplyNo);
            this.ribbonPageGroupConditional.Name = "ribbonPageGroupConditional";
            this.ribbonPageGroupConditional.ShowCaptionButton = false;
            this.ribbonPageGroupConditional.Text = "Conditional";
            // 
            // ribbonPageOclcRequestOptions
            // 
            this.ribbonPageOclcRequestOptions.ItemLinks.Add(this.barButtonShowOclcRequest);
            this.ribbonPageOclcRequestOptions.Name = "ribbonPageOclcRequestOptions";
            this.ribbonPageOclcRequestOptions.ShowCaptionButton = false;
            this.ribbonPageOclcRequestOptions.Text = "Request";
            // 
            // ribbonPageCategoryAlerts
            // 
            this.ribbonPageCategoryAlerts.Color = System.Drawing.Color.Red;
            this.ribbonPageCategoryAlerts.Name = "ribbonPageCategoryAlerts";
            this.ribbonPageCategoryAlerts.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAlertOptions});
            this.ribbonPageCategoryAlerts.Text = "Errors";
            this.ribbonPageCategoryAlerts.Visible = false;
            // 
            // ribbonPageAlertOptions
            // 
            this.ribbonPageAlertOptions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAlertOptions});
            this.ribbonPageAlertOptions.Name = "ribbonPageAlertOptions";
            this.ribbonPageAlertOptions.Text = "Manage";
            this.ribbonPageAlertOptions.Visible = false;
            // 
            // ribbonPageGroupAlertOptions
            // 
            this.ribbonPageGroupAlertOptions.ItemLinks.Add(this.barButtonClearConnectionManagerError);
            this.ribbonPageGroupAlertOptions.ItemLinks.Add(this.barButtonClearOdysseyManagerError);
            this.ribbonPageGroupAlertOptions.ItemLinks.Add(this.barButtonClearIsoAttention);
            this.ribbonPageGroupAlertOptions.ItemLinks.Add(this.barButtonClearRequestFlag);
            this.ribbonPageGroupAlertOptions.Name = "ribbonPageGroupAlertOptions";
            this.ribbonPageGroupAlertOptions.ShowCaptionButton = false;
            this.ribbonPageGroupAlertOptions.Text = "Error Clearing";
            // 
            // ribbonPageCategoryLoading
            // 
            this.ribbonPageCategoryLoading.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryLoading.Name = "ribbonPageCategoryLoading";
            this.ribbonPageCategoryLoading.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageLoading,
            this.ribbonPageHiddenShortcutButtons});
            this.ribbonPageCategoryLoading.Text = "Loading";
            this.ribbonPageCategoryLoading.Visible = false;
            // 
            // ribbonPageLoading
            // 
            this.ribbonPageLoading.Name = "ribbonPageLoading";
            this.ribbonPageLoading.Text = "Loading Request";
            this.ribbonPageLoading.Visible = false;
            // 
            // ribbonPageHiddenShortcutButtons
            // 
            this.ribbonPageHiddenShortcutButtons.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTabSwitchKeys,
            this.ribbonPageGroupAltTabSwitchKeys,
            this.ribbonPageGroupCommandKeys});
            this.ribbonPageHiddenShortcutButtons.Name = "ribbonPageHiddenShortcutButtons";
            this.ribbonPageHiddenShortcutButtons.Text = "Shortcut Buttons";
            this.ribbonPageHiddenShortcutButtons.Visible = false;
            // 
            // ribbonPageGroupTabSwitchKeys
            // 
            this.ribbonPageGroupTabSwitchKeys.ItemLinks.Add(this.barButtonItemSwitchToOclc);
            this.ribbonPageGroupTabSwitchKeys.ItemLinks.Add(this.barButtonItemSwitchToDocline);
            this.ribbonPageGroupTabSwitchKeys.ItemLinks.Add(this.barButtonItemSwitchToZSearch);
            this.ribbonPageGroupTabSwitchKeys.Name = "ribbonPageGroupTabSwitchKeys";
            this.ribbonPageGroupTabSwitchKeys.ShowCaptionButton = false;
            this.ribbonPageGroupTabSwitchKeys.Text = "Tab Control Keys";
            // 
            // ribbonPageGroupAltTabSwitchKeys
            // 
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt0);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt1);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt2, true);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt3);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt4, true);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt5);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt6, true);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt7);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt8, true);
            this.ribbonPageGroupAltTabSwitchKeys.ItemLinks.Add(this.barButtonItemAlt9);
            this.ribbonPageGroupAltTabSwitchKeys.Name = "ribbonPageGroupAltTabSwitchKeys";
            this.ribbonPageGroupAltTabSwitchKeys.ShowCaptionButton = false;
            this.ribbonPageGroupAltTabSwitchKeys.Text = "Alt Tab Keys";
            // 
            // ribbonPageGroupCommandKeys
            // 
            this.ribbonPageGroupCommandKeys.ItemLinks.Add(this.barButtonItemCtrlF);
            this.ribbonPageGroupCommandKeys.Name = "ribbonPageGroupCommandKeys";
            this.ribbonPageGroupCommandKeys.ShowCaptionButton = false;
            this.ribbonPageGroupCommandKeys.Text = "Command Keys";
            // 
            // ribbonPageProcessBorrowing
            // 
            this.ribbonPageProcessBorrowing.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBorrowingNextStep,
            this.ribbonPageGroupBorrowingRouting,
            this.ribbonPageGroupBorrowingCloning,
            this.ribbonPageGroupBorrowingOclc,
            this.ribbonPageGroupBorrowingBilling,
            this.ribbonPageGroupBorrowingUser,
            this.ribbonPageGroupBorrowingSystem});
            this.ribbonPageProcessBorrowing.Name = "ribbonPageProcessBorrowing";
            this.ribbonPageProcessBorrowing.Text = "Borrowing Processing";
            this.ribbonPageProcessBorrowing.Visible = false;
            // 
            // ribbonPageGroupBorrowingNextStep
            // 
            this.ribbonPageGroupBorrowingNextStep.ItemLinks.Add(this.barButtonCancelRequest);
            this.ribbonPageGroupBorrowingNextStep.ItemLinks.Add(this.barButtonRenewRequest);
            this.ribbonPageGroupBorrowingNextStep.ItemLinks.Add(this.barButtonSendDocDelNotification);
            this.ribbonPageGroupBorrowingNextStep.ItemLinks.Add(this.barButtonRequestSent);
            this.ribbonPageGroupBorrowingNextStep.Name = "ribbonPageGroupBorrowingNextStep";
            this.ribbonPageGroupBorrowingNextStep.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingNextStep.Text = ribbonGroupNextStepCaption;
            // 
            // ribbonPageGroupBorrowingRouting
            // 
            this.ribbonPageGroupBorrowingRouting.ItemLinks.Add(this.barSubItemRoute);
            this.ribbonPageGroupBorrowingRouting.ItemLinks.Add(this.barButtonRouteToDocDel);
            this.ribbonPageGroupBorrowingRouting.ItemLinks.Add(this.barMenuAddFlag);
            this.ribbonPageGroupBorrowingRouting.ItemLinks.Add(this.barMenuRemoveFlag);
            this.ribbonPageGroupBorrowingRouting.Name = "ribbonPageGroupBorrowingRouting";
            this.ribbonPageGroupBorrowingRouting.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingRouting.Text = "Routing";
            // 
            // ribbonPageGroupBorrowingCloning
            // 
            this.ribbonPageGroupBorrowingCloning.ItemLinks.Add(this.barButtonItemCloneRequestToSame);
            this.ribbonPageGroupBorrowingCloning.ItemLinks.Add(this.barButtonItemCloneRequest);
            this.ribbonPageGroupBorrowingCloning.KeyTip = "CL";
            this.ribbonPageGroupBorrowingCloning.Name = "ribbonPageGroupBorrowingCloning";
            this.ribbonPageGroupBorrowingCloning.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingCloning.Text = "Cloning";
            // 
            // ribbonPageGroupBorrowingOclc
            // 
            this.ribbonPageGroupBorrowingOclc.ItemLinks.Add(this.barButtonItemPoliciesDirectory);
            this.ribbonPageGroupBorrowingOclc.Name = "ribbonPageGroupBorrowingOclc";
            this.ribbonPageGroupBorrowingOclc.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingOclc.Text = "OCLC";
            // 
            // ribbonPageGroupBorrowingBilling
            // 
            this.ribbonPageGroupBorrowingBilling.ItemLinks.Add(this.barButtonBilling);
            this.ribbonPageGroupBorrowingBilling.Name = "ribbonPageGroupBorrowingBilling";
            this.ribbonPageGroupBorrowingBilling.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingBilling.Text = "Billing";
            // 
            // ribbonPageGroupBorrowingUser
            // 
            this.ribbonPageGroupBorrowingUser.ItemLinks.Add(this.barButtonItemViewUser);
            this.ribbonPageGroupBorrowingUser.ItemLinks.Add(this.barButtonSendUserEmail);
            this.ribbonPageGroupBorrowingUser.Name = "ribbonPageGroupBorrowingUser";
            this.ribbonPageGroupBorrowingUser.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingUser.Text = "User";
            // 
            // ribbonPageGroupBorrowingSystem
            // 
            this.ribbonPageGroupBorrowingSystem.ItemLinks.Add(this.barButtonPendingUpdates);
            this.ribbonPageGroupBorrowingSystem.ItemLinks.Add(this.barButtonItemImportIntoResubmission);
            this.ribbonPageGroupBorrowingSystem.Name = "ribbonPageGroupBorrowingSystem";
            this.ribbonPageGroupBorrowingSystem.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingSystem.Text = "System";
            // 
            // ribbonPageProcessLending
            // 
            this.ribbonPageProcessLending.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLendingNextStep,
            this.ribbonPageGroupRenewals,
            this.ribbonPageGroupLendingRouting,
            this.ribbonPageGroupLendingOclc,
            this.ribbonPageGroupLendingBilling,
            this.ribbonPageGroupLender,
            this.ribbonPageGroupLendingSystem});
            this.ribbonPageProcessLending.Name = "ribbonPageProcessLending";
            this.ribbonPageProcessLending.Text = "Lending Processing";
            this.ribbonPageProcessLending.Visible = false;
            // 
            // ribbonPageGroupLendingNextStep
            // 
            this.ribbonPageGroupLendingNextStep.ItemLinks.Add(this.barButtonCancelRequest);
            this.ribbonPageGroupLendingNextStep.ItemLinks.Add(this.barButtonConditionalizeRequest);
            this.ribbonPageGroupLendingNextStep.ItemLinks.Add(this.barButtonFinishedSearching);
            this.ribbonPageGroupLendingNextStep.ItemLinks.Add(this.barButtonMarkFound, "MF");
            this.ribbonPageGroupLendingNextStep.ItemLinks.Add(this.barButtonMarkFoundScanNow, "SN");
            this.ribbonPageGroupLendingNextStep.Name = "ribbonPageGroupLendingNextStep";
            this.ribbonPageGroupLendingNextStep.ShowCaptionButton = false;
            this.ribbonPageGroupLendingNextStep.Text = ribbonGroupNextStepCaption;
            // 
            // ribbonPageGroupRenewals
            // 
            this.ribbonPageGroupRenewals.ItemLinks.Add(this.barButtonRenewalYes);
            this.ribbonPageGroupRenewals.ItemLinks.Add(this.barButtonRenewalYesWithDueDate);
            this.ribbonPageGroupRenewals.ItemLinks.Add(this.barButtonRenewalNo);
            this.ribbonPageGroupRenewals.Name = "ribbonPageGroupRenewals";
            this.ribbonPageGroupRenewals.ShowCaptionButton = false;
            this.ribbonPageGroupRenewals.Text = "Renewals";
            // 
            // ribbonPageGroupLendingRouting
            // 
            this.ribbonPageGroupLendingRouting.ItemLinks.Add(this.barSubItemRoute);
            this.ribbonPageGroupLendingRouting.ItemLinks.Add(this.barMenuAddFlag);
            this.ribbonPageGroupLendingRouting.ItemLinks.Add(this.barMenuRemoveFlag);
            this.ribbonPageGroupLendingRouting.Name = "ribbonPageGroupLendingRouting";
            this.ribbonPageGroupLendingRouting.ShowCaptionButton = false;
            this.ribbonPageGroupLendingRouting.Text = "Routing";
            // 
            // ribbonPageGroupLendingOclc
            // 
            this.ribbonPageGroupLendingOclc.ItemLinks.Add(this.barButtonItemPoliciesDirectory);
            this.ribbonPageGroupLendingOclc.Name = "ribbonPageGroupLendingOclc";
            this.ribbonPageGroupLendingOclc.ShowCaptionButton = false;
            this.ribbonPageGroupLendingOclc.Text = "OCLC";
            // 
            // ribbonPageGroupLendingBilling
            // 
            this.ribbonPageGroupLendingBilling.ItemLinks.Add(this.barButtonBilling);
            this.ribbonPageGroupLendingBilling.Name = "ribbonPageGroupLendingBilling";
            this.ribbonPageGroupLendingBilling.ShowCaptionButton = false;
            this.ribbonPageGroupLendingBilling.Text = "Billing";
            // 
            // ribbonPageGroupLender
            // 
            this.ribbonPageGroupLender.ItemLinks.Add(this.barButtonViewLender);
            this.ribbonPageGroupLender.ItemLinks.Add(this.barButtonSendUserEmail);
            this.ribbonPageGroupLender.Name = "ribbonPageGroupLender";
            this.ribbonPageGroupLender.ShowCaptionButton = false;
            this.ribbonPageGroupLender.Text = "Lender";
            // 
            // ribbonPageGroupLendingSystem
            // 
            this.ribbonPageGroupLendingSystem.ItemLinks.Add(this.barButtonPendingUpdates);
            this.ribbonPageGroupLendingSystem.Name = "ribbonPageGroupLendingSystem";
            this.ribbonPageGroupLendingSystem.ShowCaptionButton = false;
            this.ribbonPageGroupLendingSystem.Text = "System";
            // 
            // ribbonPageProcessDocDel
            // 
            this.ribbonPageProcessDocDel.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDocDelNextStep,
            this.ribbonPageGroupDocDelRouting,
            this.ribbonPageGroupDocDelCloning,
            this.ribbonPageGroupDocDelOclc,
            this.ribbonPageGroupDocDelBilling,
            this.ribbonPageGroupDocDelUser});
            this.ribbonPageProcessDocDel.Name = "ribbonPageProcessDocDel";
            this.ribbonPageProcessDocDel.Text = "Document Delivery Processing";
            this.ribbonPageProcessDocDel.Visible = false;
            // 
            // ribbonPageGroupDocDelNextStep
            // 
            this.ribbonPageGroupDocDelNextStep.ItemLinks.Add(this.barButtonCancelRequest);
            this.ribbonPageGroupDocDelNextStep.ItemLinks.Add(this.barButtonSendDocDelNotification);
            this.ribbonPageGroupDocDelNextStep.ItemLinks.Add(this.barButtonFinishedSearching);
            this.ribbonPageGroupDocDelNextStep.ItemLinks.Add(this.barButtonMarkFound);
            this.ribbonPageGroupDocDelNextStep.ItemLinks.Add(this.barButtonMarkFoundScanNow);
            this.ribbonPageGroupDocDelNextStep.Name = "ribbonPageGroupDocDelNextStep";
            this.ribbonPageGroupDocDelNextStep.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelNextStep.Text = ribbonGroupNextStepCaption;
            // 
            // ribbonPageGroupDocDelRouting
            // 
            this.ribbonPageGroupDocDelRouting.ItemLinks.Add(this.barSubItemRoute);
            this.ribbonPageGroupDocDelRouting.ItemLinks.Add(this.barButtonItemRouteToBorrowing);
            this.ribbonPageGroupDocDelRouting.ItemLinks.Add(this.barMenuAddFlag);
            this.ribbonPageGroupDocDelRouting.ItemLinks.Add(this.barMenuRemoveFlag);
            this.ribbonPageGroupDocDelRouting.Name = "ribbonPageGroupDocDelRouting";
            this.ribbonPageGroupDocDelRouting.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelRouting.Text = "Routing";
            // 
            // ribbonPageGroupDocDelCloning
            // 
            this.ribbonPageGroupDocDelCloning.ItemLinks.Add(this.barButtonItemCloneRequestToSame);
            this.ribbonPageGroupDocDelCloning.ItemLinks.Add(this.barButtonItemCloneRequest);
            this.ribbonPageGroupDocDelCloning.Name = "ribbonPageGroupDocDelCloning";
            this.ribbonPageGroupDocDelCloning.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelCloning.Text = "Cloning";
            // 
            // ribbonPageGroupDocDelOclc
            // 
            this.ribbonPageGroupDocDelOclc.ItemLinks.Add(this.barButtonItemPoliciesDirectory);
            this.ribbonPageGroupDocDelOclc.Name = "ribbonPageGroupDocDelOclc";
            this.ribbonPageGroupDocDelOclc.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelOclc.Text = "OCLC";
            // 
            // ribbonPageGroupDocDelBilling
            // 
            this.ribbonPageGroupDocDelBilling.ItemLinks.Add(this.barButtonBilling);
            this.ribbonPageGroupDocDelBilling.Name = "ribbonPageGroupDocDelBilling";
            this.ribbonPageGroupDocDelBilling.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelBilling.Text = "Billing";
            // 
            // ribbonPageGroupDocDelUser
            // 
            this.ribbonPageGroupDocDelUser.ItemLinks.Add(this.barButtonItemViewUser);
            this.ribbonPageGroupDocDelUser.ItemLinks.Add(this.barButtonSendUserEmail);
            this.ribbonPageGroupDocDelUser.Name = "ribbonPageGroupDocDelUser";
            this.ribbonPageGroupDocDelUser.ShowCaptionButton = false;
            this.ribbonPageGroupDocDelUser.Text = "User";
            // 
            // ribbonPagePrinting
            // 
            this.ribbonPagePrinting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBorrowingPrinting});
            this.ribbonPagePrinting.KeyTip = "P";
            this.ribbonPagePrinting.Name = "ribbonPagePrinting";
            this.ribbonPagePrinting.Text = "Printing";
            this.ribbonPagePrinting.Visible = false;
            // 
            // ribbonPageGroupBorrowingPrinting
            // 
            this.ribbonPageGroupBorrowingPrinting.ItemLinks.Add(this.barButtonPrint);
            this.ribbonPageGroupBorrowingPrinting.ItemLinks.Add(this.barButtonPrintAnotherRequestToTemplate);
            this.ribbonPageGroupBorrowingPrinting.ItemLinks.Add(this.barButtonEmptyQueueAndPrintToTemplate);
            this.ribbonPageGroupBorrowingPrinting.Name = "ribbonPageGroupBorrowingPrinting";
            this.ribbonPageGroupBorrowingPrinting.ShowCaptionButton = false;
            this.ribbonPageGroupBorrowingPrinting.Text = "Printing";
            // 
            // ribbonPageCopyright
            // 
            this.ribbonPageCopyright.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCopyright});
            this.ribbonPageCopyright.KeyTip = "CO";
            this.ribbonPageCopyright.Name = "ribbonPageCopyright";
            this.ribbonPageCopyright.Text = "Copyright";
            this.ribbonPageCopyright.Visible = false;
            // 
            // ribbonPageGroupCopyright
            // 
            this.ribbonPageGroupCopyright.ItemLinks.Add(this.barButtonCopyrightGatewaySearch);
            this.ribbonPageGroupCopyright.ItemLinks.Add(this.barButtonRemoveCopyrightPaymentInfo);
            this.ribbonPageGroupCopyright.ItemLinks.Add(this.barButtonCopyrightOrderStatus);
            this.ribbonPageGroupCopyright.KeyTip = "C";
            this.ribbonPageGroupCopyright.Name = "ribbonPageGroupCopyright";
            this.ribbonPageGroupCopyright.ShowCaptionButton = false;
            this.ribbonPageGroupCopyright.Text = "Copyright";
            // 
            // ribbonPageCloning
            // 
            this.ribbonPageCloning.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLendingCloning});
            this.ribbonPageCloning.KeyTip = "CL";
            this.ribbonPageCloning.Name = "ribbonPageCloning";
            this.ribbonPageCloning.Text = "Cloning";
            this.ribbonPageCloning.Visible = false;
            // 
            // ribbonPageGroupLendingCloning
            // 
            this.ribbonPageGroupLendingCloning.ItemLinks.Add(this.barButtonItemCloneRequestToSame);
            this.ribbonPageGroupLendingCloning.ItemLinks.Add(this.barButtonItemCloneRequest);
            this.ribbonPageGroupLendingCloning.KeyTip = "C";
            this.ribbonPageGroupLendingCloning.Name = "ribbonPageGroupLendingCloning";
            this.ribbonPageGroupLendingCloning.ShowCaptionButton = false;
            this.ribbonPageGroupLendingCloning.Text = "Cloning";
            // 
            // ribbonPageLendingOdyssey
            // 
            this.ribbonPageLendingOdyssey.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupOdysseyProcessing});
            this.ribbonPageLendingOdyssey.Name = "ribbonPageLendingOdyssey";
            this.ribbonPageLendingOdyssey.Text = "Odyssey";
            this.ribbonPageLendingOdyssey.Visible = false;
            // 
            // ribbonPageGroupOdysseyProcessing
            // 
            this.ribbonPageGroupOdysseyProcessing.ItemLinks.Add(this.barEditLendingOdysseyBorrowerTN);
            this.ribbonPageGroupOdysseyProcessing.ItemLinks.Add(this.barEditLendingOdysseyBorrowerNVTGC);
            this.ribbonPageGroupOdysseyProcessing.ItemLinks.Add(this.barButtonEnableLendingOdyssey);
            this.ribbonPageGroupOdysseyProcessing.ItemLinks.Add(this.barButtonDisableLendingOdyssey, true);
            this.ribbonPageGroupOdysseyProcessing.ItemLinks.Add(this.barButtonResendOdysseyRequest, true);
            this.ribbonPageGroupOdysseyProcessing.Name = "ribbonPageGroupOdysseyProcessing";
            this.ribbonPageGroupOdysseyProcessing.ShowCaptionButton = false;
            this.ribbonPageGroupOdysseyProcessing.Text = "Processing";
            // 
            // repositoryItemCancellationNote
            // 
            this.repositoryItemCancellationNote.AutoHeight = false;
            this.repositoryItemCancellationNote.Name = "repositoryItemCancellationNote";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Maximum = 200;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barEditTransactionStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemProcessType);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUserStatus, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 689);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(992, 35);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager_SelectedPageChanged);
            this.xtraTabbedMdiManager.BeginFloating += new DevExpress.XtraTabbedMdi.FloatingCancelEventHandler(this.xtraTabbedMdiManager_BeginFloating);
            // 
            // barButtonSendEmail
            // 
            this.barButtonSendEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonSendEmail.Caption = "Send Notification";
            this.barButtonSendEmail.Down = true;
            this.barButtonSendEmail.Id = 9;
            this.barButtonSendEmail.Name = "barButtonSendEmail";
            // 
            // barEditCancellationNote
            // 
            this.barEditCancellationNote.Edit = this.repositoryItemCancellationNote;
            this.barEditCancellationNote.EditWidth = 250;
            this.barEditCancellationNote.Id = 8;
            this.barEditCancellationNote.Name = "barEditCancellationNote";
            // 
            // barSubItemReasonForCancellation
            // 
            this.barSubItemReasonForCancellation.Caption = "Reason for Cancellation";
            this.barSubItemReasonForCancellation.Id = 7;
            this.barSubItemReasonForCancellation.Name = "barSubItemReasonForCancellation";
            // 
            // feedbackHandler
            // 
            this.feedbackHandler.ParentForm = this;
            // 
            // formLocationHandler
            // 
            this.formLocationHandler.SecondaryIdentifier = "";
            this.formLocationHandler.TargetForm = this;
            // 
            // mdiTabOrderManager
            // 
            this.mdiTabOrderManager.TabManager = this.xtraTabbedMdiManager;
            // 
            // FormRequest
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 724);
            this.Controls.Add(this.popupControlContainerCloneRequest);
            this.Controls.Add(this.popupControlContainerFutureDate);
            this.Controls.Add(this.popupControlContainerCopyrightStatus);
            this.Controls.Add(this.popupControlContainerPendingUpdates);
            this.Controls.Add(this.popupControlContainerIsoMessage);
            this.Controls.Add(this.popupControlContainerConditionalize);
            this.Controls.Add(this.popupControlContainerCancelRequest);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = global::RalbeTec.ILLiad.Client.Properties.Resources.Record;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FormRequest";
            this.formActivationProvider.SetRestoreOnActivation(this, true);
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Loading - Request";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRequest_FormClosing);
            this.Load += new System.EventHandler(this.FormRequest_Load);
            this.Shown += new System.EventHandler(this.FormRequest_Shown);
            this.VisibleChanged += new System.EventHandler(this.FormRequest_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransactionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCancelRequest)).EndInit();
            this.popupControlContainerCancelRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerConditionalize)).EndInit();
            this.popupControlContainerConditionalize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteToBorrowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRouteToDocDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCopyrightStatus)).EndInit();
            this.popupControlContainerCopyrightStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerIsoMessage)).EndInit();
            this.popupControlContainerIsoMessage.ResumeLayout(false);
            this.popupControlContainerIsoMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIsoMessageToSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerFutureDate)).EndInit();
            this.popupControlContainerFutureDate.ResumeLayout(false);
            this.popupControlContainerFutureDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFutureDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFutureDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerPendingUpdates)).EndInit();
            this.popupControlContainerPendingUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExternalPlatformProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCloneRequest)).EndInit();
            this.popupControlContainerCloneRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOdysseyBorrowerTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOdysseyBorrowerNVTGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancellationNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
