/*
 * Drives the request form's OCLC and ISO toolbar actions, billing and lender lookups. Four of the
 * manual OCLC buttons pass an update type and a matching list of acceptable statuses to a shared
 * routine. That routine opens a web service client, fetches the OCLC item request by the
 * transaction's ILL number, checks its status, sends the update, re-derives the button states from
 * the returned request and adds a history entry. ISO actions first save pending edits, then
 * confirm the system is ISO before queuing an ESP update string. Most handlers read the shared
 * currentRequest, and the OCLC request viewer reports back through closing and conditional-yes
 * events.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Oclc.ResourceSharing;
using RequestStatus = RalbeTec.Oclc.ResourceSharing.RequestStatus;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequest
    {
        #region Oclc Manual Processing
        /// <summary>
        /// Derives which OCLC manual buttons are usable from the item request's status, the
        /// transaction's process type and the staff user's edit permission for that type. A null
        /// item request returns before anything changes, leaving the buttons as they were.
        /// </summary>
        private void UpdateOclcManualProcessButtons(ItemRequest itemRequest)
        {
            if (itemRequest == null)
            {
                return;
            }

            if (log.IsDebugEnabled)
            {
                log.Debug("Updating OCLC manual processing button states.");
            }

            // Every button starts disabled, so any failed check below, including a missing
            // transaction, status or permission, leaves all seven off.
            barButtonConditionalReplyYes.Enabled = false;
            barButtonConditionalReplyNo.Enabled = false;
            barButtonOclcManualComplete.Enabled = false;
            barButtonOclcManualUndoShipped.Enabled = false;
            barButtonOclcManualReceive.Enabled = false;
            barButtonOclcManualNotReceived.Enabled = false;
            barButtonOclcManualReturn.Enabled = false;
            
            if (itemRequest != null 
                && currentRequest != null
                && currentRequest.Transaction != null)
            {
                if (itemRequest.Status != null)
                {
                    if (currentRequest.Transaction.ProcessType != null
                        && GlobalSettings.StaffUser != null
                        && ((currentRequest.Transaction.ProcessType == ProcessType.Borrowing
                            && GlobalSettings.StaffUser.CheckPermission(ClientPermission.EditBorrowingRequest))
                        || (currentRequest.Transaction.ProcessType == ProcessType.Lending
                            && GlobalSettings.StaffUser.CheckPermission(ClientPermission.EditLendingRequest))))
                    {
                        // A conditional request only allows a yes or no reply; returning here
                        // keeps every other button disabled whatever its status lists contain.
                        if (itemRequest.Status == RequestStatus.Conditional)
                        {
                            barButtonConditionalReplyYes.Enabled = true;
                            barButtonConditionalReplyNo.Enabled = true;
                            return;
                        }

                        bool isBorrowing = currentRequest.Transaction.ProcessType == ProcessType.Borrowing;

                        // Complete is for lending only and needs an acceptable status or a
                        // patron-returned problem status. For example, a lending request whose
                        // status is outside the complete list but whose problem status is
                        // PatronReturnedItem still gets Complete enabled, while the same request
                        // on the borrowing side does not.
                        barButtonOclcManualComplete.Enabled = ((acceptableCompleteStatuses.Contains(itemRequest.Status.Value)
                            || (itemRequest.ProblemStatus != null && itemRequest.ProblemStatus == ProblemStatus.PatronReturnedItem))
                            && !isBorrowing);

                        // Not Received is for borrowing only. It needs a status in the not-received
                        // list or a problem status of too late to send.
                        barButtonOclcManualNotReceived.Enabled = ((acceptableNotReceivedStatuses.Contains(itemRequest.Status.Value)
                            || (itemRequest.ProblemStatus != null && itemRequest.ProblemStatus == ProblemStatus.TooLateToSend)) 
                            && isBorrowing);
                        
                        // Receive and Return are borrowing-only and Undo Shipped is lending-only;
                        // these three look only at the main status, never the problem status.
                        barButtonOclcManualReceive.Enabled = acceptableReceiveStatuses.Contains(itemRequest.Status.Value) && isBorrowing;
                        barButtonOclcManualReturn.Enabled = acceptableReturnStatuses.Contains(itemRequest.Status.Value) && isBorrowing;
                        barButtonOclcManualUndoShipped.Enabled = acceptableUndoShippedStatuses.Contains(itemRequest.Status.Value) && !isBorrowing;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a resource sharing client from the global OCLC URL and the site's stored
        /// authorization and password, identifying itself with the running assembly's version in
        /// the user agent. Callers dispose it through a using block and call Logoff in a finally.
        /// </summary>
        private ResourceSharingService InitializeService()
        {
            var settings = RalbeTec.Configuration.Customization.Create(Settings.Site);
            string serviceUrl = GlobalSettings.OclcUrl;
            // Both credentials come from the site's customization settings, and a missing setting
            // reads as empty text.
            string username = settings.ReadString("OCLCILLAuthorization", string.Empty);
            string password = settings.ReadString("OCLCILLPassword", string.Empty);

            // All three values are needed; an empty one shows the error message and asks the form
            // to close.
            if (string.IsNullOrEmpty(serviceUrl) || string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                XtraMessageBox.Show(this, "ILLiad could not read the OCLC Authentication information from the database.", "Error Loading Form", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            var service = new ResourceSharingService();
            service.UserAgent = string.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            service.Url = serviceUrl;
            service.Credentials = new System.Net.NetworkCredential(username, password);

            return service;
        }

        /// <summary>
        /// Manually update the OCLC ServiceValue.
        /// </summary>
        /// <param name="updateType">Update Type.</param>
        /// <param name="acceptableStatuses">Acceptable statuses for the Item Request.</param>
        private void OclcManualProcessingUpdate(UpdateType updateType, List<RequestStatus> acceptableStatuses)
        {
            // Shared by the Return, Not Received, Receive and Complete buttons; each passes the
            // same status list that was used to enable that button.
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Manually updating the item to {0}.", GetXmlEnumAttribute(updateType));
            }

            using (var service = InitializeService())
            {
                ItemRequest request = null;

                // The wait cursor is reset in the finally block, so it clears whether retrieval or
                // update succeeds or fails.
                Cursor = Cursors.WaitCursor;

                try
                {
                    try
                    {
                        // The ILL number is converted to an integer for the lookup; a failure
                        // there or in the service call lands in the catch below, leaves request
                        // null and skips straight to the finally.
                        request = service.RetrieveRequest(Convert.ToInt32(currentRequest.Transaction.IllNumber), false);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);

                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }

                        XtraMessageBox.Show(this, string.Format("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (request != null)
                    {
                        // An absent status shows as empty text in the messages below.
                        string statusText = request.Status != null ? GetXmlEnumAttribute(request.Status.Value) : string.Empty;
                        // Besides an acceptable status, two problem statuses open the update:
                        // PatronReturnedItem for Complete and TooLateToSend for the not-received
                        // update, matching the rules used to enable those buttons.
                        if (
                            // If the status is acceptable.
                            (request.Status != null && acceptableStatuses.Contains(request.Status.Value))
                            ||
                            // OR if they want to update to complete and the status is locked.
                            (updateType == UpdateType.Complete && request.ProblemStatus != null && request.ProblemStatus == ProblemStatus.PatronReturnedItem)
                            ||
                            // OR if they want to update to not received and the status is not received.
                            (updateType == UpdateType.ProblemStatusTooLateToSend && request.ProblemStatus != null && request.ProblemStatus == ProblemStatus.TooLateToSend)
                           )
                        {
                            try
                            {
                                if (updateType == UpdateType.Receive)
                                {
                                    // Receive and Return stamp today's date as an eight-digit
                                    // year, month, day string on the request before it is sent;
                                    // other update types send the request unchanged.
                                    request.ReceiveDate = DateTime.Now.ToString("yyyyMMdd");
                                }
                                else if (updateType == UpdateType.Return)
                                {
                                    request.ReturnedDate = DateTime.Now.ToString("yyyyMMdd");
                                }

                                // Update the request.
                                request = service.UpdateRequest(updateType, request);

                                // Button states are recomputed from the request the service
                                // returned, so they reflect OCLC's new status rather than the one
                                // fetched before the update.
                                UpdateOclcManualProcessButtons(request);

                                // The history text uses the update type's XML name, the same name
                                // shown in the log and error messages.
                                History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, string.Format("Manually updated to {0}", GetXmlEnumAttribute(updateType)), Settings.StaffUsername));
                            }
                            catch (Exception ex)
                            {
                                log.ErrorFormat("Error updating the OCLC Item Request ({0}).", ex.Message);

                                if (log.IsDebugEnabled)
                                {
                                    log.Error(ex);
                                }

                                XtraMessageBox.Show(this, string.Format("Error updating the OCLC Item Request ({0}).", ex.Message), "Error Updating Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (request.ProblemStatus == null)
                        {
                            // Without a problem status the message shows only the main status; the
                            // else branch adds the problem status after a backslash.
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}) does not allow this record to be updated to {1}.", statusText, GetXmlEnumAttribute(updateType));
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}) does not allow this record to be updated to {1}.", statusText, GetXmlEnumAttribute(updateType)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}\\{1}) does not allow this record to be updated to {2}.", statusText, GetXmlEnumAttribute(request.ProblemStatus.Value), GetXmlEnumAttribute(updateType));
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}\\{1}) does not allow this record to be updated to {2}.", statusText, GetXmlEnumAttribute(request.ProblemStatus.Value), GetXmlEnumAttribute(updateType)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                finally
                {
                    // Logoff runs before the using block disposes the client, whatever path the
                    // try took.
                    service.Logoff();
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets the 'Name' of the XML enum attribute.
        /// </summary>
        private string GetXmlEnumAttribute(Enum e)
        {
            // Looks up the enum member's field by its general name and returns the Name of its
            // XmlEnumAttribute. Every value passed in must carry that attribute, otherwise
            // indexing the empty attribute array throws.
            Type type = e.GetType();

            FieldInfo fieldInfo = type.GetField(e.ToString("G"));
            object[] attribs = fieldInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false);
            XmlEnumAttribute attrib = (XmlEnumAttribute)attribs[0];

            return attrib.Name;
        }

        /// <summary>
        /// Sends a Return update, allowed only from a status in the return list.
        /// </summary>
        private void barButtonOclcManualReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OclcManualProcessingUpdate(UpdateType.Return, acceptableReturnStatuses);
        }

        /// <summary>
        /// Not Received maps to the TooLateToSend problem-status update, checked against the
        /// not-received list.
        /// </summary>
        private void barButtonOclcManualNotReceived_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OclcManualProcessingUpdate(UpdateType.ProblemStatusTooLateToSend, acceptableNotReceivedStatuses);
        }

        /// <summary>
        /// Sends a Receive update, which also stamps the receive date.
        /// </summary>
        private void barButtonOclcManualReceive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OclcManualProcessingUpdate(UpdateType.Receive, acceptableReceiveStatuses);
        }

        /// <summary>
        /// Sends a Complete update, checked against the complete list or the patron-returned
        /// problem status.
        /// </summary>
        private void barButtonOclcManualComplete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OclcManualProcessingUpdate(UpdateType.Complete, acceptableCompleteStatuses);
        }

        private void barButtonOclcManualUndoShipped_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undo Shipped follows the same retrieve, check, update and history path as the shared
            // routine, but with its own status list and no problem-status exceptions, and may then
            // remove local billing.
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Manually Undoing Shipping.");
            }

            using (var service = InitializeService())
            {
                ItemRequest request = null;

                Cursor = Cursors.WaitCursor;

                try
                {
                    try
                    {
                        request = service.RetrieveRequest(Convert.ToInt32(currentRequest.Transaction.IllNumber), false);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);

                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }

                        XtraMessageBox.Show(this, string.Format("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message), "Error Retrieving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (request != null)
                    {
                        string statusText = request.Status != null ? GetXmlEnumAttribute(request.Status.Value) : string.Empty;
                        // Only the main status is checked here; a problem status never allows
                        // undoing the shipment.
                        if (request.Status != null && acceptableUndoShippedStatuses.Contains(request.Status.Value))
                        {
                            try
                            {
                                request = service.UpdateRequest(UpdateType.UndoShipped, request);

                                UpdateOclcManualProcessButtons(request);

                                History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, "Undo Shipped", Settings.StaffUsername));

                                // Billing removal is offered only after the OCLC update succeeded,
                                // and only when the transaction carries a billing amount and has
                                // no invoice number.
                                if (currentRequest.Transaction.BillingAmount != null)
                                {
                                    // Only ask if there is no invoice number.
                                    if (currentRequest.Transaction.InvoiceNumber == null
                                        && DialogResult.Yes == XtraMessageBox.Show("Would you like to remove billing charges for this item?", "Item Shipped With Charges", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                                    {
                                        try
                                        {
                                            using (var connection = Settings.CreateConnection())
                                            {
                                                connection.Open();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    // Both deletes share the one transaction number
                                                    // parameter and run as one batch, with the detail
                                                    // rows removed before the billing row.
                                                    command.CommandText = @"DELETE FROM BillingDetails WHERE TransactionNumber = @TN;
                                                                        DELETE FROM Billing WHERE TransactionNumber = @TN;";
                                                    command.Parameters.Add("TN", System.Data.SqlDbType.Int).Value = currentRequest.Transaction.TransactionNumber;

                                                    command.ExecuteNonQuery();
                                                }
                                                connection.Close();

                                                // The history entry is added only after the deletes
                                                // return without an exception.
                                                History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, "Billing charges removed.", Settings.StaffUsername));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A billing failure is caught here, so it does not
                                            // reach the outer catch; by this point the shipment
                                            // has already been undone on OCLC and recorded in
                                            // history.
                                            string message = string.Format("An error occurred while trying to remove billing charges for this request: {0}", ex.Message);
                                            log.Error(message);
                                            log.Debug(ex);

                                            XtraMessageBox.Show(message, "Error Removing Charges", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                log.ErrorFormat("Error updating the OCLC Item Request ({0}).", ex.Message);

                                if (log.IsDebugEnabled)
                                {
                                    log.Error(ex);
                                }

                                XtraMessageBox.Show(this, string.Format("Error updating the OCLC Item Request ({0}).", ex.Message), "Error Updating Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if (request.ProblemStatus == null)
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}) does not allows this record to be updated to {1}.", statusText);
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}) does not allow undo shipped.", statusText), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}\\{1}) does not allow undo shipped.", statusText, GetXmlEnumAttribute(request.ProblemStatus.Value));
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}\\{1}) does not allow undo shipped.", statusText, GetXmlEnumAttribute(request.ProblemStatus.Value)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                finally
                {
                    service.Logoff();
                    Cursor = Cursors.Default;
                }
            }
        }

        private void barButtonOclcManualRecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Recall applies only to OCLC transactions, matched without regard to case; any other
            // system returns silently. The recall is queued as an ESP update and recorded in
            // history.
            if (!currentRequest.Transaction.SystemId.Equals("OCLC", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
                   
            currentRequest.Transaction.AddEspUpdate("Recall");
            History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, "Recalled on OCLC", Settings.StaffUsername));
            XtraMessageBox.Show(this, "Item Recalled on OCLC", "Item Recalled", MessageBoxButtons.OK,MessageBoxIcon.Information);
        }
        #endregion

        #region ISO edits
        private void barButtonISOLostItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every ISO action first saves pending edits and stops if that fails, then returns
            // silently unless the transaction's system is ISO.
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            currentRequest.Transaction.SpecialInstructions = "Item Lost";
            // The special instructions are saved before the Lost ESP update is queued, and the
            // status is assigned afterwards.
            currentRequest.Transaction.Save();
            currentRequest.Transaction.AddEspUpdate("Lost");
            currentRequest.Transaction.TransactionStatus = "Awaiting Lost Item Processing";
            XtraMessageBox.Show(this, "Lost Message Sent.");
        }

        private void barButtonISORecallItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            currentRequest.Transaction.SpecialInstructions = "Item Recalled";
            // Recall records its reason in the special instructions and saves it, without changing
            // the transaction status.
            currentRequest.Transaction.Save();
            currentRequest.Transaction.AddEspUpdate("Recall");
            XtraMessageBox.Show(this, "Recall message sent.");
        }

        private void barButtonISOExpiredRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }            
            // Expired sets the cancelled-by-staff status before queuing its ESP update; the string
            // passed to AddEspUpdate names the message sent.
            currentRequest.Transaction.TransactionStatus = "Cancelled by ILL Staff";
            currentRequest.Transaction.AddEspUpdate("Expired");
            XtraMessageBox.Show(this, "ISO ILL Expired Request sent.");
        }

        private void barButtonISOStatusRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }            
            // A status query only adds a history entry and queues the update; no transaction field
            // changes.
            History.Add(new HistoryEntry(currentRequest.Transaction.TransactionNumber, "ISO ILL Status Request sent.", Settings.StaffUsername));
            currentRequest.Transaction.AddEspUpdate("StatusQuery");
            XtraMessageBox.Show(this, "ISO ILL Status Request sent.");
        }

        private void barButtonISOCancelRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // Cancel sets the same cancelled status as Expired, differing only in the ESP update
            // it queues.
            currentRequest.Transaction.TransactionStatus = "Cancelled by ILL Staff";
            currentRequest.Transaction.AddEspUpdate("Cancel");
            XtraMessageBox.Show(this, "ISO ILL Cancel Request sent.");
        }

        private void barButtonISOCancelReplyYes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // A yes reply to a cancel marks the request cancelled, like the Cancel button.
            currentRequest.Transaction.TransactionStatus = "Cancelled by ILL Staff";
            currentRequest.Transaction.AddEspUpdate("CancelReply - Yes");
            XtraMessageBox.Show(this, "'ISO ILL CancelReply - Yes sent.");
        }

        private void barButtonIsoCancelReplyNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // A no reply leaves the status untouched, so staff must move the request themselves,
            // as the message tells them.
            currentRequest.Transaction.AddEspUpdate("CancelReply - No");
            XtraMessageBox.Show(this, "'ISO ILL CancelReply - No sent. You will need to move this request to an appropriate status.");
        }
        #endregion

        #region OCLC Messages
        private void textEditIsoMessageToSend_EditValueChanged(object sender, EventArgs e)
        {
            // The send button is enabled only while the message box holds text.
            simpleButtonSendIsoMessage.Enabled = !string.IsNullOrEmpty(textEditIsoMessageToSend.Text);
        }

        private void simpleButtonSendIsoMessage_Click(object sender, EventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            if (!currentRequest.Transaction.SystemId.Equals("ISO", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // The typed text is stored as a note tagged ISO before the Message update is queued.
            currentRequest.Transaction.AddNote(textEditIsoMessageToSend.Text, Settings.StaffUsername, "ISO");
            currentRequest.Transaction.AddEspUpdate("Message");
            XtraMessageBox.Show(this, "ISO ILL Message sent.");
        }
        #endregion

        private void barButtonRemoveCopyrightPaymentInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;

            DialogResult proceed = XtraMessageBox.Show(this, "Are you sure you want to remove all copyright information for this request?",
                "Confirm Clear Copyright", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (proceed != DialogResult.Yes)
                return;

            currentRequest.Transaction.CccOrder = "No";
            currentRequest.Transaction.BaseFee = 0;
            currentRequest.Transaction.CccNumber = "";
            currentRequest.Transaction.CopyrightAlreadyPaid = "No";
            barButtonRemoveCopyrightPaymentInfo.Enabled = false;
        }
        
        private void popupControlContainerCopyrightStatus_Popup(object sender, EventArgs e)
        {
            // The data source is set before Prepare, so the popup reflects the current request
            // each time it opens.
            copyrightStatus.DataSource = currentRequest;
            copyrightStatus.Prepare();
        }
        
        private void barButtonBilling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SaveAnyChanges())
                return;
            
            // Decides whether the billing form opens in Update or Add mode by checking for any
            // BillingDetails row on this transaction.
            bool hasBillingDetails = false;

            using (var connection = Settings.CreateConnection())
            {
                try
                {
                    connection.Open();

                    var command = new SqlCommand("SELECT 1 FROM BillingDetails WHERE TransactionNumber = @TransactionNumber", connection);
                    command.Parameters.Add("@TransactionNumber", System.Data.SqlDbType.Int).Value = currentRequest.Transaction.TransactionNumber;

                    // ExecuteScalar returns null when no row matches, giving Add mode; one or more
                    // rows yield 1 and Update mode.
                    object result = command.ExecuteScalar();
                    hasBillingDetails = result != null;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error selecting from BillingDetails ({0}).", ex.Message);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    XtraMessageBox.Show(this, "Error querying the billing details table.", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a database error the billing form is not opened, and the finally still
                    // closes the connection.
                    return;
                }
                finally
                {
                    connection.Close();
                }
            }

            // Determine the Bill Mode
            using (var formBilling = hasBillingDetails
                                       ? new FormBilling(currentRequest.Transaction.TransactionNumber, FormBilling.BillModes.Update)
                                       : new FormBilling(currentRequest.Transaction.TransactionNumber, FormBilling.BillModes.Add))
            {
                formBilling.ShowDialog();
            }
            
            // Reloads the request after the modal billing dialog closes, so the form shows any
            // billing changes.
            RefreshRequest();
        }
        
        /// <summary>
        /// Builds the lender from the transaction's lending library and address number, adding the
        /// site on a shared server. Reading Value on the address number throws if it is null, so
        /// callers check it first.
        /// </summary>
        private Lender GetLender()
        {
            Lender lender;

            if (Settings.IsSharedServer)
            {
                lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value, Settings.Site);
            }
            else
            {
                lender = new Lender(currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber.Value);
            }

            return lender;
        }

        private void barButtonViewLender_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lender lender = null;

            // Both an address number and a lending library are needed; otherwise the method logs
            // and returns.
            if (currentRequest.Transaction.LenderAddressNumber != null && !string.IsNullOrEmpty(currentRequest.Transaction.LendingLibrary))
            {
                try
                {
                    lender = GetLender();

                    FormUtility.OpenLender(lender);
                }
                catch (ApplicationException ex)
                {
                    // Handle missing lender record.
                    if (ex.Message.Equals("Lender does not exist", StringComparison.OrdinalIgnoreCase))
                    {
                        // A missing lender record is detected by the exception's message text;
                        // staff then pick an address and the lender is built again. An
                        // ApplicationException with any other message is swallowed without a
                        // prompt.
                        ShowLenderSelectionForm();

                        try
                        {
                            // The retry reads the transaction again, so it can only succeed if the
                            // selection form changed its lending library or address number.
                            lender = GetLender();
                        }
                        catch (ApplicationException exx)
                        {
                            // Means no address was selected.
                            if (exx.Message.Equals("Lender does not exist", StringComparison.OrdinalIgnoreCase))
                            {
                                XtraMessageBox.Show(this, "An address must be associated with the request before continuing.", "Missing Address", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                log.Debug("A LenderAddressNumber or LendingLibrary is not defined for the request.");
                return;
            }
        }
        
        private void barButtonShowOclcRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar path opens the viewer without closing this form on a conditional yes.
            ShowOclcRequest(false);
        }

        /// <summary>
        /// Show's the FormOclcRequest and close's this form if the 'CloseOnConditional' is true and the 'Yes' conditional button is clicked on FormOclcRequest.
        /// </summary>
        /// <param name="closeOnConditional">True to close the ILLiad request form when the 'Yes' conditional button is clicked on FormOclcRequest, false to not close the ILLiad request form.</param>
        private void ShowOclcRequest(bool closeOnConditional)
        {   
            // Pending edits are saved first; then the ILL number must convert to an integer, and
            // any conversion exception shows an error and stops.
            if (!SaveAnyChanges())
                return;

            int illNumber;
            try
            {
                illNumber = Convert.ToInt32(currentRequest.Transaction.IllNumber);
            }
            catch
            {
                XtraMessageBox.Show(this, "The ILL Number specified is invalid.", "Invalid ILL Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var service = InitializeService())
            {                               
                ItemRequest request = null;

                try
                {
                    // Locked and not-found requests each get their own warning; any other failure
                    // is only logged, so the user sees no dialog.
                    request = service.RetrieveRequest(illNumber, false);
                }
                catch (LockedException)
                {
                    XtraMessageBox.Show(this, "This OCLC request is locked by another user.  Please wait and try again.", "Request Locked", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (NotFoundException)
                {
                    XtraMessageBox.Show(this, string.Format("No OCLC request was found for ILL number '{0}'.", currentRequest.Transaction.IllNumber), "Record Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error connecting to OCLC to retrieve the OCLC Item Request ({0}).", ex.Message);

                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }

                    return;
                }

                // The viewer receives the fetched request, and the service client is disposed when
                // this block ends, after the viewer is opened.
                FormOclcRequest formOclcItemRequest = FormUtility.OpenOclcRequest(request);
                
                // Closing the viewer refreshes this form's request; the conditional-yes hook is
                // attached only when closeOnConditional is true.
                formOclcItemRequest.FormClosing += FormOclcRequest_FormClosing;
                if (closeOnConditional)
                {
                    formOclcItemRequest.OnConditionalYes += FormOclcRequest_OnConditionalYes;
                }
            }
        }

        /// <summary>
        /// On a conditional yes, this form closes with the transaction status reset skipped. The
        /// viewer's closing handler is detached first, so the viewer closing later does not refresh
        /// the request of a form that has already closed.
        /// </summary>
        private void FormOclcRequest_OnConditionalYes(object sender, EventArgs e)
        {
            ((FormOclcRequest)sender).FormClosing -= FormOclcRequest_FormClosing;

            skipTransactionStatusResetOnClose = true;
            Close();
        }

        private void FormOclcRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Guards against the viewer closing after this form was disposed or its request was
            // cleared.
            if (IsDisposed || currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }
            currentRequest.Refresh();
            UpdateOclcItemRequest();
        }
    }
}
