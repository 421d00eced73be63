/*
 * Keeps the request form's ribbon and status bar in step with the loaded request and the signed-in
 * staff user. UpdateMenus is the central refresh. It derives borrowing, document delivery and
 * lending flags, each true only when the transaction has that process type and the staff user has
 * the matching write permission. It enables buttons from those flags, then calls helpers for the
 * renewal tooltip, the lending Odyssey buttons, the menus and finally the process and error
 * ribbons. UpdateProcessRibbon shows and selects the page for the process type, and
 * UpdateSystemIdFormElements shows ISO or OCLC pages by the transaction's system id. The shared
 * state throughout is currentRequest and GlobalSettings.StaffUser, and the update methods that
 * check them fall back to disabled or hidden controls when either is missing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using RalbeTec.Scripting;
using RalbeTec.Utility;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : RibbonForm
    {
        #region Local Methods
        /// <summary>
        /// Decides whether Mark Found Scan Now is offered. A lending request must be an article,
        /// the user must have LendingWrite, and either Odyssey or Article Exchange must be enabled
        /// for the transaction. Any other process type needs document delivery, an article request
        /// and DocDelWrite. UpdateMenus calls it behind a short-circuit after Mark Found is
        /// enabled, so currentRequest and its transaction are non-null on that path.
        /// </summary>
        private bool IsMarkFoundScanNowEnabled()
        {
            log.Debug("Determining state of MarkFoundScanNow");

            if (currentRequest.Transaction.ProcessType == ProcessType.Lending)
            {
                if (currentRequest.Transaction.RequestType != RequestType.Article)
                {
                    log.Debug("Request is not an article");
                    return false;
                }

                // The staff user is read from GlobalSettings here rather than passed in. A null
                // user counts as having no permission, so the button stays off.
                if (GlobalSettings.StaffUser == null || !GlobalSettings.StaffUser.CheckPermission(ClientPermission.LendingWrite))
                {
                    log.Debug("StaffUser does not have LendingWrite permissions");
                    return false;
                }

                // Prefers the lender already loaded on the request. Only when it is null and a
                // lending library is named does the method try to build one from the library and
                // the transaction's address number.
                Lender lender = currentRequest.Lender;
                if (lender == null && !String.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary))
                {
                    // Without an address number no lender is built, and a null lender goes on to
                    // the Odyssey check.
                    if (currentRequest.Transaction.LenderAddressNumber != null)
                    {
                        try
                        {
                            lender = new Lender(currentRequest.Transaction.LendingLibrary, (int)currentRequest.Transaction.LenderAddressNumber);
                        }
                        catch (Exception)
                        {
                            // A failed lender lookup is only logged at debug level and swallowed.
                            // The lender stays null and the Odyssey check still runs with it.
                            log.DebugFormat("Error retrieving lender information for {0}/{1}", currentRequest.Transaction.LendingLibrary, (int)currentRequest.Transaction.LenderAddressNumber);
                        }
                    }
                }

                // Odyssey takes precedence. When it reports enabled, Article Exchange is never
                // consulted and no database connection is opened.
                if (RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.IsOdysseyEnabled(currentRequest.Transaction, lender))
                {
                    log.DebugFormat("Odyssey is enabled for Transaction {0}", currentRequest.Transaction.TransactionNumber);
                    return true;
                }
                else
                {
                    // Each call opens its own unit of work on a fresh connection from
                    // Configuration.Settings and disposes it when done. Because UpdateMenus calls
                    // this on every refresh, each refresh that reaches this branch costs a
                    // database round trip.
                    using (var unitOfWork = new PetaData.UnitOfWork(Configuration.Settings.CreateConnection()))
                    {
                        var articleExchangeStrategy = new DomainLogic.RequestDelivery.ArticleExchangeDeliveryStrategy(unitOfWork);
                        // An OclcArticleExchangeUrl app setting overrides the strategy's service
                        // URL. When the key is absent, the ?? operator keeps the URL the strategy
                        // already had.
                        articleExchangeStrategy.ArticleExchangeServiceUrl = System.Configuration.ConfigurationManager.AppSettings["OclcArticleExchangeUrl"] ?? articleExchangeStrategy.ArticleExchangeServiceUrl;
                        // The strategy's answer for this transaction number becomes the button
                        // state directly.
                        var returnValue = articleExchangeStrategy.IsEnabled(currentRequest.Transaction.TransactionNumber);
                        log.DebugFormat("Article Exchange Configured: {0}", returnValue);
                        return returnValue;
                    }
                }
            }
            else
            {
                // Every non-lending case lands here. Borrowing or a null process type fails the
                // first test and yields false. The null test on StaffUser comes before
                // CheckPermission, so a missing user gives false instead of throwing.
                return (currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery
                    && currentRequest.Transaction.RequestType == RequestType.Article
                    && GlobalSettings.StaffUser != null
                    && GlobalSettings.StaffUser.CheckPermission(ClientPermission.DocDelWrite));
            }
        }

        /// <summary>
        /// Shows the transaction status in the status bar, with the item sized to its text.
        /// EditValue is assigned first, so a null or empty status still replaces the old text
        /// before the item is hidden.
        /// </summary>
        private void SetTransactionStatus(string transactionStatus)
        {
            barEditTransactionStatus.EditValue = transactionStatus;

            // A null or empty status hides the item and skips the text measurement entirely.
            if (string.IsNullOrEmpty(transactionStatus))
            {
                barEditTransactionStatus.Visibility = BarItemVisibility.Never;
                return;
            }

            // The text is measured with a Graphics created from the status bar, and the using
            // block disposes it once the width is set.
            using (Graphics g = ribbonStatusBar.CreateGraphics())
            {
                // The width is the measured text width truncated to an int, plus 25 pixels of
                // padding, with 300 passed as CalcTextSize's width argument. For example, text
                // measuring 120.7 pixels gives 120 + 25 = 145.
                barEditTransactionStatus.Width = (int)(barEditTransactionStatus.Edit.Appearance.CalcTextSize(g, transactionStatus, 300).Width) + 25;
            }

            barEditTransactionStatus.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Chooses the user status caption by precedence: blocked, then disavowed, then not
        /// cleared. A cleared user, a lending request, a null process type and a missing request,
        /// user or transaction all give an empty caption.
        /// </summary>
        private void SetUserClearedText()
        {
            if (currentRequest != null && currentRequest.User != null && currentRequest.Transaction != null)
            {
                if (currentRequest.Transaction.ProcessType != null && currentRequest.Transaction.ProcessType != ProcessType.Lending)
                {
                    if(currentRequest.User.IsBlocked)
                        barStaticItemUserStatus.Caption = "User Blocked";
                    else if (currentRequest.User.IsDisavowed)
                        barStaticItemUserStatus.Caption = "User Disavowed";
                    else
                    {
                        if (currentRequest.User.IsCleared)
                            barStaticItemUserStatus.Caption = string.Empty;
                        else
                        {
                            barStaticItemUserStatus.Caption = "User Not Cleared";
                        }
                    }
                }
                else
                    barStaticItemUserStatus.Caption = string.Empty;
            }
            else
                barStaticItemUserStatus.Caption = string.Empty;

            // Visibility follows the caption, so every branch that sets string.Empty also hides
            // the item.
            if (string.IsNullOrEmpty(barStaticItemUserStatus.Caption))
                barStaticItemUserStatus.Visibility = BarItemVisibility.Never;
            else
                barStaticItemUserStatus.Visibility = BarItemVisibility.Always;

            // An open detail form is told to refresh its cleared state so both windows agree. A
            // null or disposed form is skipped.
            if (formDetail != null && !formDetail.IsDisposed)
                formDetail.ShowClearedState();
        }

        /// <summary>
        /// This will determine whether the Lending Odyssey buttons should be enabled or disabled
        /// based on the current request and staff permissions.
        /// </summary>
        private void ToggleLendingOdysseyButtons(StaffUser staffUser)
        {
            // Only Lending requests are handled here. If the staff user has Lending write permission the buttons
            // depend on the request's borrower information, otherwise they are all disabled.
            if (currentRequest.Transaction.ProcessType == ProcessType.Lending)
            {
                if (staffUser.CheckPermission(ClientPermission.LendingWrite))
                {
                    // Resend is offered only when the status matches "Odyssey Sending Failed",
                    // ignoring case.
                    barButtonResendOdysseyRequest.Enabled = currentRequest.Transaction.TransactionStatus.Equals("Odyssey Sending Failed", StringComparison.OrdinalIgnoreCase);

                    // Both values must be present for this to be true: a non-blank borrower NVTGC
                    // and a non-null borrower transaction number. With NVTGC set but no
                    // transaction number it is false, so the entry fields and Enable stay on while
                    // Disable stays off.
                    bool borrowerTransactionNumberExists = (!String.IsNullOrWhiteSpace(currentRequest.Transaction.BorrowerNvtgc)
                                                            && currentRequest.Transaction.BorrowerTransactionNumber != null);

                    // Disable the Odyssey buttons if there is a borrower Nvtgc and borrower transaction number. This will force it to be disabled.
                    barEditLendingOdysseyBorrowerTN.Enabled = !borrowerTransactionNumberExists;
                    barEditLendingOdysseyBorrowerNVTGC.Enabled = !borrowerTransactionNumberExists;
                    barButtonEnableLendingOdyssey.Enabled = !borrowerTransactionNumberExists;
                    // Disable mirrors the other three, so for a user with LendingWrite exactly one
                    // of Enable and Disable is active.
                    barButtonDisableLendingOdyssey.Enabled = borrowerTransactionNumberExists;
                }
                else
                {
                    log.Debug("Lending Odyssey buttons are disabled due to process type or staff permissions");
                    // Without LendingWrite, all five Odyssey controls are switched off together.
                    barButtonResendOdysseyRequest.Enabled = false;
                    barEditLendingOdysseyBorrowerTN.Enabled = false;
                    barEditLendingOdysseyBorrowerNVTGC.Enabled = false;
                    barButtonEnableLendingOdyssey.Enabled = false;
                    barButtonDisableLendingOdyssey.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The staff user is read once and passed to ToggleLendingOdysseyButtons.
        /// IsMarkFoundScanNowEnabled still reads GlobalSettings.StaffUser on its own.
        /// </summary>
        private void UpdateMenus()
        {
            StaffUser staffUser = GlobalSettings.StaffUser;
            bool borrowingRequest, docDelRequest, lendingRequest;

            // All per-request state is computed only when the request, transaction, process type
            // and staff user are all present. Otherwise the else branch switches the
            // request-specific items off.
            if (currentRequest != null && currentRequest.Transaction != null && currentRequest.Transaction.ProcessType != null && staffUser != null)
            {
                // A transaction has a single process type, so at most one of the three flags is
                // true, and only if the matching write permission is held. For example, a lending
                // request viewed by a user with only BorrowingWrite leaves all three false.
                borrowingRequest = (currentRequest.Transaction.ProcessType == ProcessType.Borrowing &&
                                    staffUser.CheckPermission(ClientPermission.BorrowingWrite));

                docDelRequest = (currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery &&
                                 staffUser.CheckPermission(ClientPermission.DocDelWrite));

                lendingRequest = (currentRequest.Transaction.ProcessType == ProcessType.Lending &&
                                  staffUser.CheckPermission(ClientPermission.LendingWrite));
                // The ISO process group depends on the form type and the lending process type, not
                // on permissions.
                ribbonPageGroupISOProcess.Visible = requestFormType == RequestFormType.Processing
                                                    && currentRequest.Transaction.ProcessType == ProcessType.Lending;

                if (currentRequest.Transaction.ProcessType == ProcessType.Borrowing
                    || currentRequest.Transaction.ProcessType == ProcessType.Lending)
                {
                    // Only borrowing and lending requests rebind the pending-updates source here.
                    // Document delivery requests do not touch it.
                    requestPendingUpdates.DataSource = currentRequest;
                }

                barButtonSave.Enabled = (borrowingRequest || lendingRequest || docDelRequest);
                // The status test is an exact, case-sensitive match on "Delivered to Web", and it
                // applies only to borrowing or document delivery writers.
                barButtonSendDocDelNotification.Enabled = (borrowingRequest || docDelRequest)
                                                           && currentRequest.Transaction.TransactionStatus == "Delivered to Web";

                // Each process type has its own billing customization key, and each key defaults
                // to false when missing. For example, a lending writer with BillingActiveLending
                // true gets billing whatever BillingActive holds.
                barButtonBilling.Enabled = (borrowingRequest && customization.ReadBoolean("BillingActive", false))
                                           || (lendingRequest && customization.ReadBoolean("BillingActiveLending", false))
                                           || (docDelRequest && customization.ReadBoolean("BillingActiveDocDel", false));

                barButtonCancelRequest.Enabled = (borrowingRequest || lendingRequest || docDelRequest);
                barButtonItemPoliciesDirectory.Enabled = (borrowingRequest || lendingRequest || docDelRequest);
                barButtonShowOclcRequest.Enabled = (borrowingRequest || lendingRequest || docDelRequest)
                                                   && !string.IsNullOrEmpty(currentRequest.Transaction.IllNumber);
                barButtonSendEmail.Enabled = (borrowingRequest || lendingRequest || docDelRequest);

                // This test uses the CccOrder value and BorrowingWrite directly rather than
                // borrowingRequest, so the process type is not part of it.
                barButtonRemoveCopyrightPaymentInfo.Enabled = currentRequest.Transaction.CccOrder.Equals("Yes", StringComparison.OrdinalIgnoreCase)
                                                              && staffUser.CheckPermission(ClientPermission.BorrowingWrite);
                // Order Status is enabled for a borrowing writer when OrderDetail is zero or more.
                // Gateway Search reads Order Status's Enabled just set, so the two are never on
                // together and this order must be kept. For example, OrderDetail -1 on a borrowing
                // article turns Status off and Search on.
                long orderDetailId = copyrightStatus.OrderDetail;
                barButtonCopyrightOrderStatus.Enabled = orderDetailId >= 0 && borrowingRequest;
                barButtonCopyrightGatewaySearch.Enabled = currentRequest.Transaction.RequestType == RequestType.Article
                                                          && !barButtonCopyrightOrderStatus.Enabled && borrowingRequest;
                // Renewal needs a due date as well as borrowing write access.
                barButtonRenewRequest.Enabled = (currentRequest.Transaction.DueDate != null) && borrowingRequest;

                barButtonItemImportIntoResubmission.Enabled = borrowingRequest;

                barButtonLenderInfo.Enabled = borrowingRequest;

                barButtonRenewalYes.Enabled = lendingRequest;
                barButtonRenewalNo.Enabled = lendingRequest;
                barButtonRenewalYesWithDueDate.Enabled = lendingRequest;

                // Each flag already includes its own process type, so this amounts to
                // lendingRequest || docDelRequest.
                barButtonMarkFound.Enabled = (currentRequest.Transaction.ProcessType == ProcessType.Lending && lendingRequest) || (currentRequest.Transaction.ProcessType == ProcessType.DocumentDelivery && docDelRequest);

                // The && short-circuit keeps the lender lookup and Article Exchange database check
                // from running when Mark Found is off.
                barButtonMarkFoundScanNow.Enabled = barButtonMarkFound.Enabled && IsMarkFoundScanNowEnabled();

                // The tooltip is rebuilt on each refresh, so its text follows the current due date
                // and customization.
                SetRenewalDueDateText();

                ToggleLendingOdysseyButtons(staffUser);
                // The borrower TN and NVTGC fields are emptied on each refresh after their enabled
                // state is set. Values typed for one request therefore do not carry over to the
                // next.
                barEditLendingOdysseyBorrowerTN.EditValue = null;
                barEditLendingOdysseyBorrowerNVTGC.EditValue = null;

                // Each clear button is enabled by the presence of its status text or flag. Without
                // write access to the request, all four are off.
                if (borrowingRequest || lendingRequest || docDelRequest)
                {
                    barButtonClearConnectionManagerError.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.ConnectorErrorStatus);
                    barButtonClearIsoAttention.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.IsoStatus);
                    barButtonClearOdysseyManagerError.Enabled = !string.IsNullOrEmpty(currentRequest.Transaction.OdysseyErrorStatus);
                    barButtonClearRequestFlag.Enabled = currentRequest.Transaction.Flag.Type != TransactionFlagType.None;
                }
                else
                {
                    barButtonClearConnectionManagerError.Enabled = false;
                    barButtonClearIsoAttention.Enabled = false;
                    barButtonClearOdysseyManagerError.Enabled = false;
                    barButtonClearRequestFlag.Enabled = false;
                }

                // The queue, email and flag menus are rebuilt only on this path. PopulateFlagMenus
                // is called with null.
                FillQueueMenus();

                FillEmailOptions();

                PopulateFlagMenus(null);
            }
            else
            {
                // Without a usable request or staff user, the request-specific items are switched
                // off, and the add and remove flag menus are disabled directly.
                ribbonPageGroupISOProcess.Visible = false;

                barButtonSendDocDelNotification.Enabled = false;
                barButtonBilling.Enabled = false;
                barButtonResendOdysseyRequest.Enabled = false;
                barButtonRemoveCopyrightPaymentInfo.Enabled = false;
                barButtonCopyrightOrderStatus.Enabled = false;
                barButtonCopyrightGatewaySearch.Enabled = false;
                barButtonRenewRequest.Enabled = false;

                barButtonItemPoliciesDirectory.Enabled = false;
                barButtonShowOclcRequest.Enabled = false;
                barButtonMarkFound.Enabled = false;
                barButtonMarkFoundScanNow.Enabled = false;

                barButtonClearConnectionManagerError.Enabled = false;
                barButtonClearIsoAttention.Enabled = false;
                barButtonClearOdysseyManagerError.Enabled = false;
                barButtonClearRequestFlag.Enabled = false;

                barMenuAddFlag.Enabled = false;
                barMenuRemoveFlag.Enabled = false;
            }

            // These four calls run on both paths, after the state above is settled.
            UpdateExternalRequestProfilesMenu();
            UpdateAeonRequestButtons();
            UpdateProcessRibbon();
            UpdateErrorRibbon();
        }

        /// <summary>
        /// Each call builds a new single-item tooltip from GetRenewalDueDateText and replaces the
        /// previous tip on the Yes With Due Date button.
        /// </summary>
        private void SetRenewalDueDateText()
        {
            ToolTipTitleItem item = new ToolTipTitleItem();
            item.Text = GetRenewalDueDateText();
            SuperToolTip toolTip = new SuperToolTip();
            toolTip.Items.Add(item);
            barButtonRenewalYesWithDueDate.SuperTip = toolTip;
        }

        /// <summary>
        /// Wraps a title string in a new tooltip that holds it as its only item.
        /// </summary>
        private SuperToolTip BuildSuperTip(string title)
        {
            SuperToolTip toolTip = new SuperToolTip();
            toolTip.Items.Add(title);
            return toolTip;
        }

        /// <summary>
        /// Captions follow LastProcessType rather than the current transaction. Borrowing and
        /// document delivery share the borrowing texts, and lending has its own. When
        /// LastProcessType is null, nothing changes.
        /// </summary>
        private void SetCloningButtonText()
        {
            if (LastProcessType != null)
            {
                switch ((ProcessType)LastProcessType)
                {
                    case ProcessType.Borrowing:
                    case ProcessType.DocumentDelivery:
                        barButtonItemCloneRequest.Caption = Resources.CloneToNewBorrowing;
                        barButtonItemCloneRequestToSame.Caption = Resources.CloneToSameBorrowing;
                        break;
                    case ProcessType.Lending:
                        barButtonItemCloneRequest.Caption = Resources.CloneToNewLending;
                        barButtonItemCloneRequestToSame.Caption = Resources.CloneToSameLending;
                        break;
                }

                // The tooltips are built from the captions just assigned, with an empty
                // description, so tip and caption always match.
                barButtonItemCloneRequest.SuperTip = FormUtility.BuildSuperTip(barButtonItemCloneRequest.Caption, "");
                barButtonItemCloneRequestToSame.SuperTip = FormUtility.BuildSuperTip(barButtonItemCloneRequestToSame.Caption, "");
            }
        }

        /// <summary>
        /// Produces the text for the renewal-with-due-date tooltip, or an explanation of why no
        /// date can be shown. The customization is created from Configuration.Settings.Site on each
        /// call.
        /// </summary>
        private string GetRenewalDueDateText()
        {
            if (currentRequest.Transaction.DueDate == null)
                return "A due date must be entered before allowing a renewal request.";

            Configuration.Customization cust = Configuration.Customization.Create(Configuration.Settings.Site);

            // A missing key reads as -1 and so produces the invalid-entry message. Zero is
            // accepted and repeats the current due date.
            int renewalDays = cust.ReadInteger("LendingRenewalDateDays", -1);

            if(renewalDays < 0)
                return "Invalid customization entry for the customization key 'LendingRenewalDateDays'.";

            // The new date is the due date plus the configured days. For example, with
            // LendingRenewalDateDays 14 the message shows the date two weeks after the due date,
            // formatted with ToShortDateString.
            DateTime newDueDate = ((DateTime)currentRequest.Transaction.DueDate).AddDays(renewalDays);

            return string.Format("Respond Yes with a Due Date of {0}", newDueDate.ToShortDateString());
        }

        /// <summary>
        /// Hides every process-related page when there is no request, transaction or process type.
        /// Otherwise it shows and selects the single page matching the process type. Only one of
        /// the three tests can be true, so at most one SelectedPage assignment happens.
        /// </summary>
        private void UpdateProcessRibbon()
        {
            if (currentRequest == null || currentRequest.Transaction == null || currentRequest.Transaction.ProcessType == null)
            {
                ribbonPageProcessBorrowing.Visible = false;
                ribbonPageProcessDocDel.Visible = false;
                ribbonPageProcessLending.Visible = false;
                ribbonPagePrinting.Visible = false;
                ribbonPageCopyright.Visible = false;
                ribbonPageCloning.Visible = false;
                ribbonPageLendingOdyssey.Visible = false;
            }
            else
            {
                ribbonPageProcessBorrowing.Visible = currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing;
                if (ribbonPageProcessBorrowing.Visible)
                    ribbon.SelectedPage = ribbonPageProcessBorrowing;

                ribbonPageProcessDocDel.Visible = currentRequest.Transaction.ProcessType.Value == ProcessType.DocumentDelivery;
                if (ribbonPageProcessDocDel.Visible)
                    ribbon.SelectedPage = ribbonPageProcessDocDel;

                ribbonPageProcessLending.Visible = currentRequest.Transaction.ProcessType.Value == ProcessType.Lending;
                if (ribbonPageProcessLending.Visible)
                    ribbon.SelectedPage = ribbonPageProcessLending;

                // The cloning captions are refreshed from LastProcessType each time a request with
                // a process type is shown.
                SetCloningButtonText();

                ribbonPagePrinting.Visible = true;
                ribbonPageCopyright.Visible = ribbonPageProcessBorrowing.Visible;
                ribbonPageLendingOdyssey.Visible = ribbonPageProcessLending.Visible;
            }
        }

        /// <summary>
        /// Switches the conditional, ISO and OCLC controls according to the transaction's SystemId,
        /// the process type, the status and the staff user's write permissions.
        /// </summary>
        private void UpdateSystemIdFormElements()
        {
            StaffUser staffUser = GlobalSettings.StaffUser;

            if (currentRequest != null && currentRequest.Transaction != null && currentRequest.Transaction.ProcessType != null && staffUser != null)
            {
                // Conditionalize is off for the DOC, OTH, RAPID and LWeb system ids, compared
                // ignoring case, and whenever the user lacks LendingWrite, whatever the process
                // type. For example, an OCLC request with a LendingWrite user enables it.
                if (
                    currentRequest.Transaction.SystemId.Equals("DOC", StringComparison.OrdinalIgnoreCase)
                    || currentRequest.Transaction.SystemId.Equals("OTH", StringComparison.OrdinalIgnoreCase)
                    || currentRequest.Transaction.SystemId.Equals("RAPID", StringComparison.OrdinalIgnoreCase)
                    || currentRequest.Transaction.SystemId.Equals("LWeb", StringComparison.OrdinalIgnoreCase)
                    || !staffUser.CheckPermission(ClientPermission.LendingWrite))
                {
                    barButtonConditionalizeRequest.Enabled = false;
                }
                else
                {
                    barButtonConditionalizeRequest.Enabled = true;
                }

                // Conditional Yes/No require an ISO borrowing request in "Awaiting Conditional
                // Processing" and a user with BorrowingWrite.
                if (currentRequest.Transaction.TransactionStatus == "Awaiting Conditional Processing" && currentRequest.Transaction.ProcessType == ProcessType.Borrowing && staffUser.CheckPermission(ClientPermission.BorrowingWrite) && currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                {
                    barButtonConditionalReplyNo.Enabled = true;
                    barButtonConditionalReplyYes.Enabled = true;
                }
                else
                {
                    barButtonConditionalReplyNo.Enabled = false;
                    barButtonConditionalReplyYes.Enabled = false;
                }


                // All three system pages start hidden, so a system id other than ISO or OCLC
                // leaves them hidden. Each branch below then shows only its own pages.
                ribbonPageCategorySystemProcessing.Visible = false;
                ribbonPageISOOptions.Visible = false;
                ribbonPageOCLCOptions.Visible = false;
                if (currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
                {
                    ribbonPageCategorySystemProcessing.Visible = true;
                    ribbonPageISOOptions.Visible = true;
                    ribbonPageOCLCOptions.Visible = false;

                    // Each ISO button combines a status, a process type and the matching write
                    // permission. Lost Item applies only to borrowing items "Checked Out to
                    // Customer".
                    if ( currentRequest.Transaction.ProcessType == ProcessType.Borrowing && staffUser.CheckPermission(ClientPermission.BorrowingWrite) && currentRequest.Transaction.TransactionStatus == "Checked Out to Customer")
                    {
                        barButtonIsoLostItem.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoLostItem.Enabled = false;
                    }

                    // Recall applies only to lending items in "Item Shipped".
                    if (currentRequest.Transaction.ProcessType == ProcessType.Lending && staffUser.CheckPermission(ClientPermission.LendingWrite) && currentRequest.Transaction.TransactionStatus == "Item Shipped")
                    {
                        barButtonIsoRecallItem.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoRecallItem.Enabled = false;
                    }

                    // Cancel, Expired, Status and Message are all withheld for the two final
                    // statuses, "Cancelled by ILL Staff" and "Request Finished". Cancel is
                    // borrowing only and Expired is lending only. For example, a shipped lending
                    // request with LendingWrite enables Recall, Expired, Status and Message but
                    // not Lost Item or Cancel.
                    if (currentRequest.Transaction.TransactionStatus != "Cancelled by ILL Staff"
                        && currentRequest.Transaction.TransactionStatus != "Request Finished"
                        && currentRequest.Transaction.ProcessType == ProcessType.Borrowing && staffUser.CheckPermission(ClientPermission.BorrowingWrite))
                    {
                        barButtonIsoCancelRequest.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoCancelRequest.Enabled = false;
                    }

                    if (currentRequest.Transaction.TransactionStatus != "Cancelled by ILL Staff"
                        && currentRequest.Transaction.TransactionStatus != "Request Finished"
                        && currentRequest.Transaction.ProcessType == ProcessType.Lending && staffUser.CheckPermission(ClientPermission.LendingWrite))
                    {
                        barButtonIsoExpiredRequest.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoExpiredRequest.Enabled = false;
                    }

                    // && binds tighter than ||, so each process type is paired with its own
                    // permission, and either pair enables Status and Message.
                    if (currentRequest.Transaction.TransactionStatus != "Cancelled by ILL Staff"
                        && currentRequest.Transaction.TransactionStatus != "Request Finished"
                        && (currentRequest.Transaction.ProcessType == ProcessType.Borrowing && staffUser.CheckPermission(ClientPermission.BorrowingWrite)
                            || currentRequest.Transaction.ProcessType == ProcessType.Lending && staffUser.CheckPermission(ClientPermission.LendingWrite)))
                    {
                        barButtonIsoStatusRequest.Enabled = true;
                        barButtonIsoMessage.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoStatusRequest.Enabled = false;
                        barButtonIsoMessage.Enabled = false;
                    }

                    // Cancel replies apply only to lending requests whose status is "Cancelled via
                    // ISO ILL".
                    if (currentRequest.Transaction.TransactionStatus == "Cancelled via ISO ILL" && currentRequest.Transaction.ProcessType == ProcessType.Lending && staffUser.CheckPermission(ClientPermission.LendingWrite))
                    {
                        barButtonIsoCancelReplyYes.Enabled = true;
                        barButtonIsoCancelReplyNo.Enabled = true;
                    }
                    else
                    {
                        barButtonIsoCancelReplyYes.Enabled = false;
                        barButtonIsoCancelReplyNo.Enabled = false;
                    }
                }
                else if (currentRequest.Transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase))
                {
                    ribbonPageCategorySystemProcessing.Visible = true;
                    ribbonPageOCLCOptions.Visible = true;
                    ribbonPageISOOptions.Visible = false;

                    // For OCLC, the manual complete, undo shipped, receive, not received and
                    // return buttons and both conditional replies are forced off. Only Recall can
                    // be enabled.
                    barButtonOclcManualComplete.Enabled = false;
                    barButtonOclcManualUndoShipped.Enabled = false;
                    barButtonOclcManualReceive.Enabled = false;
                    barButtonOclcManualNotReceived.Enabled = false;
                    barButtonOclcManualReturn.Enabled = false;
                    barButtonConditionalReplyNo.Enabled = false;
                    barButtonConditionalReplyYes.Enabled = false;

                    // Recall needs a lending request in "Item Shipped" and a user with
                    // LendingWrite.
                    barButtonOclcManualRecall.Enabled = (currentRequest.Transaction.ProcessType == ProcessType.Lending
                                                        && currentRequest.Transaction.SystemId.Equals("OCLC",
                                                        StringComparison.OrdinalIgnoreCase)
                                                        && currentRequest.Transaction.TransactionStatus == "Item Shipped" && staffUser.CheckPermission(ClientPermission.LendingWrite));

                }
            }
            else
            {
                // Without a request, process type or staff user, all three system pages are
                // hidden, and the OCLC manual and conditional reply buttons are switched off.
                ribbonPageCategorySystemProcessing.Visible = false;
                ribbonPageISOOptions.Visible = false;
                ribbonPageOCLCOptions.Visible = false;

                barButtonOclcManualComplete.Enabled = false;
                barButtonOclcManualUndoShipped.Enabled = false;
                barButtonOclcManualReceive.Enabled = false;
                barButtonOclcManualNotReceived.Enabled = false;
                barButtonOclcManualReturn.Enabled = false;
                barButtonConditionalReplyNo.Enabled = false;
                barButtonConditionalReplyYes.Enabled = false;
                barButtonOclcManualRecall.Enabled = false;
            }
        }

        #endregion
    }
}
