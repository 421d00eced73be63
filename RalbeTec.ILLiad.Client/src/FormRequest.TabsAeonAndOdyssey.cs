/*
 * Handles the request form's ribbon commands: adding custom flags, switching between the tabbed
 * child forms, status-change shortcuts, queuing and cancelling Aeon external requests, reacting to
 * request cloning, and turning Odyssey lending on or off for the current transaction. Most actions
 * first commit pending edits through SaveAnyChanges or formDetail.SaveRequest, and they stop
 * without changing anything when that returns false. The handlers share the form's currentRequest,
 * formDetail, transactionNumber and xtraTabbedMdiManager. The Odyssey actions write directly to
 * currentRequest.Transaction while formDetail's modified-field monitoring is suspended, and they
 * always re-sync the ribbon buttons afterwards.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraRichEdit.Commands;

using log4net;


using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.WebPlatformInterface.Actions;
using RalbeTec.ILLiad.WebPlatformInterface;
using RalbeTec.ILLiad.DomainObjects.EventArgs;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest : RibbonForm
    {
        // ----------------------------

        #region Instance Methods

        private void AddFlag(CustomFlag flag)
        {
            // Pending edits must be saved before a flag is added; if SaveAnyChanges returns false,
            // the method returns without adding the flag or touching the cursor.
            if (!SaveAnyChanges(true))
            {
                return;
            }

            // The previous cursor is kept so the finally block can restore it whether the flag is
            // added or an exception is thrown.
            Cursor cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new unit of work is resolved, and the transaction is loaded from it by
                // transactionNumber instead of using currentRequest.Transaction.
                var unitOfWork = RalbeTec.ILLiad.DomainLogic.TypeResolver.Resolve<DataInterfaces.IUnitOfWork>();
                var flagManager = new RequestFlagManager(unitOfWork);
                var transaction = unitOfWork.Transactions.SingleOrDefault(this.transactionNumber);
                flagManager.AddFlag(transaction, flag, RalbeTec.ILLiad.Client.Properties.Settings.Default.CurrentUsername);
                // The flag menus are rebuilt after the add so they reflect the flag just attached.
                PopulateFlagMenus(null);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user but not rethrown, so the ribbon click
                // ends normally.
                log.Error(ex);
                XtraMessageBox.Show(this, String.Format("An error occurred while adding the flag ({0}) to the request.\r\n{1}", flag.FlagName, ex.Message), "Error Adding Flag", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Stops the detail and history child forms from being floated out of the tab strip; every
        /// other child form may still float.
        /// </summary>
        private void xtraTabbedMdiManager_BeginFloating(object sender, FloatingCancelEventArgs e)
        {
            if (e.ChildForm is FormRequestDetail || e.ChildForm is FormRequestHistory)
            {
                e.Cancel = true;
            }
        }

        #region Switch commmands

        /// <summary>
        /// Each Switch command selects a particular child form's tab by indexing Pages with that
        /// form instance.
        /// </summary>
        private void barButtonItemSwitchToOclc_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(xtraTabbedMdiManager.Pages[formOclc]);
        }

        private void barButtonItemSwitchToDocline_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(xtraTabbedMdiManager.Pages[formPubMedDocline]);
        }

        private void barButtonItemSwitchToZSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(xtraTabbedMdiManager.Pages[formZ3950]);
        }

        /// <summary>
        /// Selects the given page directly, with no bounds or null check.
        /// </summary>
        private void SwitchTabs(XtraMdiTabPage page)
        {
            xtraTabbedMdiManager.SelectedPage = page;
        }

        /// <summary>
        /// Selects a tab by position and silently ignores indexes that do not exist; for example,
        /// pageIndex 3 needs at least 4 pages (4 &gt;= 3 + 1), and -1 is always ignored.
        /// </summary>
        private void SwitchTabs(int pageIndex)
        {
            if (pageIndex != -1 && xtraTabbedMdiManager.Pages.Count >= pageIndex + 1)
            {
                xtraTabbedMdiManager.SelectedPage = xtraTabbedMdiManager.Pages[pageIndex];
            }
        }

        /// <summary>
        /// The Alt0 to Alt9 handlers map to tab positions 0 to 9 in the manager's page order.
        /// </summary>
        private void barButtonItemAlt0_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(0);
        }

        private void barButtonItemAlt1_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(1);
        }

        private void barButtonItemAlt2_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(2);
        }

        private void barButtonItemAlt3_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(3);
        }

        private void barButtonItemAlt4_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(4);
        }

        private void barButtonItemAlt5_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(5);
        }

        private void barButtonItemAlt6_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(6);
        }

        private void barButtonItemAlt7_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(7);
        }

        private void barButtonItemAlt8_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(8);
        }

        private void barButtonItemAlt9_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(9);
        }
        #endregion

        /// <summary>
        /// Posts the detail form's active editor before the popup opens, so a value still being
        /// edited is committed before the cancel popup works with the request.
        /// </summary>
        private void popupControlContainerCancelRequest_Popup(object sender, EventArgs e)
        {
            formDetail.PostActiveEditor();
        }

        /// <summary>
        /// Same commit step as the cancel popup, done before the conditionalize popup opens.
        /// </summary>
        private void popupControlContainerConditionalize_Popup(object sender, EventArgs e)
        {
            formDetail.PostActiveEditor();
        }

        private void barButtonHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the documentation URL stored in the project resources.
            Utility.BrowserUtility.OpenUrl(Properties.Resources.UrlDocumentation);
        }

        #region Status Change Toolbar buttons

        /// <summary>
        /// Ctrl+F shortcut: borrowing requests run the Request Sent action, while borrowing-direct
        /// and purchase requests run Finished Searching. Both branches act only when
        /// barButtonRequestSent is enabled and always visible, and other process types do nothing.
        /// </summary>
        private void barButtonItemCtrlF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (currentRequest.Transaction.ProcessType == ProcessType.BorrowingRequest &&
                barButtonRequestSent.Enabled && barButtonRequestSent.Visibility == BarItemVisibility.Always)
            {
                ProcessRequestSent();
            }
            else if (currentRequest.Transaction.ProcessType == ProcessType.BorrowingDirect ||
                currentRequest.Transaction.ProcessType == ProcessType.PurchaseRequest
                )
            {
                if (barButtonRequestSent.Enabled && barButtonRequestSent.Visibility == BarItemVisibility.Always)
                {
                    ProcessFinishedSearching();
                }
            }
        }

        private void barButtonRequestSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcessRequestSent();
        }

        private void barButtonFinishedSearching_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcessFinishedSearching();
        }

        /// <summary>
        /// When the form becomes visible, it makes sure the detail tab is selected. It scans the
        /// pages for the one whose MdiChild is formDetail; if no page matches, the selection stays
        /// as it was.
        /// </summary>
        private void FormRequest_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (xtraTabbedMdiManager.SelectedPage == null || (xtraTabbedMdiManager.SelectedPage != null && xtraTabbedMdiManager.SelectedPage.MdiChild != formDetail))
                {
                    log.Debug("Defaulting to Detail Tab");
                    log.DebugFormat("MDI Page Count: {0}", xtraTabbedMdiManager.Pages.Count);
                    for (int i = 0; i < xtraTabbedMdiManager.Pages.Count; i++)
                    {
                        log.DebugFormat("Page {0}: {1}", i, xtraTabbedMdiManager.Pages[i].MdiChild.Name);
                        if (xtraTabbedMdiManager.Pages[i].MdiChild == formDetail)
                        {
                            log.Debug("Matched. Setting SelectedPage to FormDetail");
                            xtraTabbedMdiManager.SelectedPage = xtraTabbedMdiManager.Pages[i];
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Odyssey User Menu Items

        /// <summary>
        /// Odyssey menu items delegate directly to the mark-as-found routines.
        /// </summary>
        private void barButtonMarkFoundScanNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            MarkAsFoundScanNow();
        }

        private void barButtonMarkFound_ItemClick(object sender, ItemClickEventArgs e)
        {
            MarkAsFound();
        }

        #endregion

        #region Aeon

        /// <summary>
        /// Queues an Aeon request for this transaction using the chosen mapping profile. It saves
        /// the request first and aborts if the save fails, then closes the form once the record is
        /// stored and the status is set.
        /// </summary>
        private void RequestFromAeon(ExternalFieldMappingProfile mapping)
        {
            if (!formDetail.SaveRequest())
            {
                return;
            }

            // create the external request record
            ExternalRequest external = new ExternalRequest()
            {
                TransactionNumber = currentRequest.TransactionNumber,
                State = ExternalRequestState.WaitingToBeGeneratedandSent,
                MappingName = mapping.Name,
                WebPlatformConfigId = mapping.SystemId
            };

            // Uses its own unit of work on a new connection; deleting by transaction number before
            // adding means the new record replaces any earlier external requests for this
            // transaction.
            DataInterfaces.IUnitOfWork unitOfWork = new PetaData.UnitOfWork(RalbeTec.Configuration.Settings.CreateConnection());
            unitOfWork.ExternalRequests.DeleteByTransactionNumber(currentRequest.TransactionNumber);
            unitOfWork.ExternalRequests.Add(external);

            // The status is changed and saved only after the external request record has been
            // added.
            currentRequest.Transaction.TransactionStatus = "Awaiting Aeon Request Sending";
            currentRequest.Transaction.Save();

            // Closing the form ends the user's work on this request while it waits for the Aeon
            // request to be sent.
            this.Close();
        }

        private void barButtonItemCancelAeonRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            CancelAeonRequest();
        }

        /// <summary>
        /// Cancels the transaction's external request through the ILLiad web platform. It returns
        /// silently when no request is loaded, and stops if saving pending changes fails.
        /// </summary>
        private void CancelAeonRequest()
        {
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            if (!formDetail.SaveRequest())
            {
                return;
            }

            // The external request rows come from the request's ExternalRequest data table; a
            // missing or empty table is reported as an error and nothing is cancelled.
            var rows = currentRequest[RequestDataInfo.ExternalRequest.ToString()];
            if (rows == null || rows.Rows.Count < 1)
            {
                log.Error("Attempted to cancel an Aeon request but no external request record was found..");
                XtraMessageBox.Show(this, "No external request ID found.", "Error Cancelling External Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the first row's ID is used, even if several rows are present.
            int externalRequestId = (int)rows.Rows[0]["ID"];
            log.InfoFormat("Cancelling external request {0}", externalRequestId);

            var webPlatformConfig = GlobalSettings.ILLiadWebPlatformConfig;
            if (webPlatformConfig != null)
            {
                try
                {
                    // Requests are signed with a header built from the platform's API key, and the
                    // cancel action is sent through the REST client.
                    var ilLiadSecurityHeaderProvider = new DomainLogic.SignatureHeaderProvider(GlobalSettings.ILLiadWebPlatformConfig.ApiKey.ToString());
                    var ilLiadRestClient = new ILLiadWebPlatformClient(webPlatformConfig.BaseWebserviceUrl, ilLiadSecurityHeaderProvider);

                    var cancelExternalRequestAction = new CancelExternalRequestsAction(externalRequestId);
                    ilLiadRestClient.ExecuteAction(cancelExternalRequestAction);
                }
                catch (Exception ex)
                {
                    string message = string.Format("Failed to cancel external request ({0}).", ex.Message);
                    log.Error(message);
                    // The message always goes to the log, but the full exception is logged only
                    // when debug logging is on.
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception:", ex);
                    }

                    XtraMessageBox.Show(this, message, "Error Cancelling External Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                log.Error("No ILLiad web platform configured.");
                XtraMessageBox.Show(this, "No ILLiad web platform has been configured.", "Error Cancelling External Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The request is refreshed once an external request ID was found, whether the cancel
            // succeeded, failed, or no platform was configured.
            RefreshRequest();
        }

        #endregion

        #region Request Clone Methods

        /// <summary>
        /// The clone popup is always hidden. If the clone produced a transaction, the user is
        /// offered the new request, with No as the default button; a null transaction shows
        /// nothing.
        /// </summary>
        private void requestClone_CloneCompleted(object sender, TransactionEventArgs e)
        {
            popupControlContainerCloneRequest.HidePopup();
            if (e.Transaction != null)
            {
                var result = XtraMessageBox.Show(this, string.Format("Request was cloned as Transaction {0}.{1}Do you want to open the new request?", e.Transaction.TransactionNumber, System.Environment.NewLine), "Request Cloned", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    FormUtility.OpenRequest(e.Transaction.TransactionNumber);
                }
            }
        }

        /// <summary>
        /// Starts a clone to the same target; requestClone raises CloneStarted and CloneCompleted
        /// back into this form.
        /// </summary>
        private void barButtonItemCloneRequestToSame_ItemClick(object sender, ItemClickEventArgs e)
        {
            requestClone.CloneToSame();
        }

        /// <summary>
        /// Cancels the clone when pending changes are not saved, so a clone never starts from
        /// unsaved edits.
        /// </summary>
        private void requestClone_CloneStarted(object sender, Controls.RequestClone.CloneStartedEventArgs e)
        {
            e.Cancel = !SaveAnyChanges();
        }

        #endregion

        #region Odyssey

        #region Odyssey Disable

        /// <summary>
        /// Turns off Odyssey lending by clearing the borrower transaction number and NVTGC, then
        /// saves the transaction.
        /// </summary>
        private void DisableOdysseyLending()
        {
            if (!SaveAnyChanges())
            {
                log.Debug("User chose to not save changes. Aborting disable of odyssey.");
                return;
            }

            try
            {
                log.InfoFormat("Disabling Odyssey for Transaction {0}", currentRequest.Transaction.TransactionNumber);
                // The history entry is written before the fields are cleared, so it records the
                // borrower values being removed; it is added even if the later save throws.
                string message = string.Format("Odyssey Disabled for Request. Borrower TN: {0}. Borrower NVTGC: {1}.", currentRequest.Transaction.BorrowerTransactionNumber, currentRequest.Transaction.BorrowerNvtgc);
                History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, message, GlobalSettings.StaffUser.Username));

                // Monitoring is suspended around these programmatic writes, and the inner finally
                // resumes it even if Save or the refresh throws.
                formDetail.ModifiedFieldProvider.SuspendMonitoring();
                try
                {
                    currentRequest.Transaction.BorrowerTransactionNumber = null;
                    currentRequest.Transaction.BorrowerNvtgc = null;
                    currentRequest.Transaction.Save();

                    RefreshOdysseyEnabled();
                }
                finally
                {
                    formDetail.ModifiedFieldProvider.ResumeMonitoring();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown to the user, and the outer finally still
                // re-syncs the Odyssey buttons.
                log.ErrorFormat("An error occurred while disabling odyssey lending. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }

                XtraMessageBox.Show(this, string.Format("An error occurred while disabling Odyssey lending. Please try again.\r\n\r\n{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The buttons are re-synced on every path after the save prompt, whether the
                // disable succeeded or failed.
                ToggleLendingOdysseyButtons(GlobalSettings.StaffUser);
            }
        }

        private void barButtonDisableLendingOdyssey_ItemClick(object sender, ItemClickEventArgs e)
        {
            DisableOdysseyLending();
        }

        #endregion

        /// <summary>
        /// Re-reads the Odyssey checkbox on the detail form, but only while that form exists and
        /// has not been disposed.
        /// </summary>
        private void RefreshOdysseyEnabled()
        {
            if (formDetail != null && !formDetail.IsDisposed)
            {
                log.Debug("Refreshing Odyssey Enabled on FormDetail.");
                formDetail.SetOdysseyEnabledCheckbox();
            }
        }

        #region Odyssey Enable

        /// <summary>
        /// Enables BarEditLendingOdysseyBorrowerNVTGC and BarEditLendingOdysseyBorrowerTN
        /// writes user input to request, or loads defaults.
        /// </summary>
        private void EnableOdysseyLending()
        {
            // Aborts before any change when pending edits are not saved.
            if (!SaveAnyChanges())
            {
                log.Debug("User chose to not save changes. Aborting enable of odyssey.");
                return;
            }

            try
            {
                log.InfoFormat("Enabling Odyssey for Transaction {0}", currentRequest.Transaction.TransactionNumber);

                // As in the disable path, monitoring is paused while the transaction is written
                // and resumed in the inner finally.
                formDetail.ModifiedFieldProvider.SuspendMonitoring();
                try
                {
                    // do the transaction number logic
                    if (barEditLendingOdysseyBorrowerTN.EditValue == null)
                    {
                        log.Debug("Setting BorrowerNVTGC to default");
                        // An empty borrower TN field stores -1 as the default.
                        currentRequest.Transaction.BorrowerTransactionNumber = -1;
                    }
                    else
                    {
                        int borrowerTransactionNumber;
                        // Text that is not an integer also falls back to -1; for example, "345"
                        // stores 345, while "12a" stores -1.
                        bool parseResult = int.TryParse(barEditLendingOdysseyBorrowerTN.EditValue.ToString(), out borrowerTransactionNumber);
                        if (!parseResult)
                        {
                            log.DebugFormat("Error converting user value to integer. {0}. Using default.", barEditLendingOdysseyBorrowerTN.EditValue);
                            borrowerTransactionNumber = -1;
                        }

                        log.DebugFormat("Setting BorrowerTN to {0}", borrowerTransactionNumber);
                        currentRequest.Transaction.BorrowerTransactionNumber = borrowerTransactionNumber;
                    }

                    // A null, empty or whitespace-only NVTGC falls back to the DefaultSite
                    // resource; otherwise the entered text is stored as it is.
                    if ((barEditLendingOdysseyBorrowerNVTGC.EditValue == null) || (string.IsNullOrWhiteSpace((string)barEditLendingOdysseyBorrowerNVTGC.EditValue)))
                    {
                        log.Debug("Setting BorrowerNVTGC to default");
                        currentRequest.Transaction.BorrowerNvtgc = RalbeTec.ILLiad.Client.Properties.Resources.DefaultSite;
                    }
                    else
                    {
                        string nvtgc = (string)barEditLendingOdysseyBorrowerNVTGC.EditValue;
                        log.DebugFormat("Setting BorrowerNVTGC to {0}", nvtgc);
                        currentRequest.Transaction.BorrowerNvtgc = nvtgc;
                    }

                    // Both fields are written to the in-memory transaction first, so one Save
                    // persists them together.
                    currentRequest.Transaction.Save();

                    RefreshOdysseyEnabled();
                }
                finally
                {
                    formDetail.ModifiedFieldProvider.ResumeMonitoring();
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while enabling odyssey lending. {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }

                XtraMessageBox.Show(this, string.Format("An error occurred while enabling Odyssey lending. Please try again.\r\n\r\n{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The Odyssey buttons are re-synced for the staff user whether enabling succeeded
                // or failed.
                ToggleLendingOdysseyButtons(GlobalSettings.StaffUser);
            }
        }
        
        private void barButtonEnableLendingOdyssey_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnableOdysseyLending();
        }

        #endregion

        #endregion


        #endregion


        /// <summary>
        /// Disposes the designer-created components container, if any, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
