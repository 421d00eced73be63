namespace RalbeTec.ILLiad.Client
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraVerticalGrid.Rows;
    using log4net;
    using RalbeTec.ILLiad.Client.Providers;
    using RalbeTec.ILLiad.Client.Components;
    using RalbeTec.Oclc.ResourceSharing;

    /// <summary>
    /// Screen that allows the user to view and edit the details of an OCLC request.
    /// </summary>
    public partial class FormOclcRequest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Events

        /// <summary>
        /// Handles the ItemClick event of the barButtonSave control.
        /// </summary>
        /// <remarks>
        /// Saves the changes to the OCLC Item Request.
        /// </remarks>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void barButtonSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Saving changes");
            }
            // if the current control has been modified, refresh the data in that control
            UpdateActiveControl();

            // This stays null if the retrieve throws, which skips the update entirely.
            ItemRequest fetchItemRequest = null;

            // it's possible that no work exists
            if (this.itemRequest == null)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Fetch the request to ensure that this record has not been changed.
                try
                {
                    fetchItemRequest = this.oclcService.RetrieveRequest(this.itemRequest.ID, false);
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

                if (fetchItemRequest != null)
                {

                    try
                    {
                        // The fetched copy is discarded here, so the retrieve above only confirms
                        // that the request can still be read; the local edits are what get sent as
                        // the mandatory update.
                        fetchItemRequest = this.itemRequest;
                        this.itemRequest = oclcService.UpdateRequest(UpdateType.Edit, fetchItemRequest);

                        // Set the data source again to get the modified state reset
                        this.modifiedFieldExtenderProvider.SuspendMonitoring();
                        // Suspending monitoring while the data source is replaced keeps the
                        // rebinding itself from marking fields as modified; the reset then clears
                        // any earlier modified marks.
                        this.itemRequestBindingSource.DataSource = this.itemRequest;
                        this.modifiedFieldExtenderProvider.ResetControls();
                        this.modifiedFieldExtenderProvider.ResumeMonitoring();

                        // A transaction number of -1 means the request has no local transaction,
                        // so no history entry is written.
                        if (this.transactionNumber > -1)
                        {
                            History.Add(new HistoryEntry(this.transactionNumber, "OCLC Request Edited", RalbeTec.Configuration.Settings.StaffUsername));
                        }
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error saving the OCLC Item Request ({0}).", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }

                        XtraMessageBox.Show(this, string.Format("Error saving the OCLC Item Request ({0}).", ex.Message), "Error Saving Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                // The finally block logs off after every outcome, even when the retrieve failed.
                // It is skipped while the form is being disposed. The early return for a missing
                // request happens before the try block, so no logoff is made on that path.
                if (!this.IsDisposed && !this.Disposing && this.oclcService != null)
                {
                    this.oclcService.Logoff();
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the barButtonProcessUndoShipped control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
        private void barButtonProcessUndoShipped_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Manually Undoing Shipping.");
            }

            ItemRequest fetchItemRequest = null;

            // it's possible that no work exists
            if (this.itemRequest == null)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            UpdateActiveControl();

            try
            {
                // Fetch the request to ensure that this record has not been changed.
                try
                {
                    fetchItemRequest = this.oclcService.RetrieveRequest(this.itemRequest.ID, false);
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

                if (fetchItemRequest != null)
                {
                    bool continueWithRequest = false;

                    if (fetchItemRequest.Status != null)
                    {
                        // Only statuses in acceptableUndoShippedStatuses allow an undo. A request
                        // with no status is refused.
                        if (acceptableUndoShippedStatuses.Contains(fetchItemRequest.Status.Value))
                        {
                            continueWithRequest = true;
                        }
                    }
                    if (continueWithRequest)
                    {
                        try
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // The undo is sent on the freshly fetched server copy, not on the
                            // form's copy. Unsaved edits on the form are dropped when the result
                            // is rebound below.
                            this.itemRequest = this.oclcService.UpdateRequest(UpdateType.UndoShipped, fetchItemRequest);

                            if (this.transactionNumber > -1)
                            {
                                History.Add(new HistoryEntry(this.transactionNumber, "Undo Shipped", RalbeTec.Configuration.Settings.StaffUsername));
                                //Check to see if there is Lending Billing Information
                                using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
                                {
                                    conn.Open();
                                    //Check to see if there is Lending Billing Information
                                    SqlCommand checkBilling = conn.CreateCommand();
                                    // Only charges that are not yet invoiced are counted. ISNULL
                                    // treats a null BillingAmount the same as an empty one, so
                                    // neither counts.
                                    checkBilling.CommandText = @"SELECT COUNT(TransactionNumber) FROM Transactions WHERE TransactionNumber = @TN AND ISNULL(BillingAmount, '') <> '' AND InvoiceNumber IS NULL";
                                    checkBilling.Parameters.Add("TN", SqlDbType.Int).Value = this.transactionNumber;
                                    bool billingExists = (int)checkBilling.ExecuteScalar() > 0;
                                    //Remove the Lending Billing Details and Billing History
                                    if (billingExists && XtraMessageBox.Show("Would you like to remove billing charges for this item?", "Item Shipped With Charges", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The user is only asked when unbilled charges exist. A
                                        // failure here is reported but does not undo the shipment
                                        // or the history entry already written.
                                        try
                                        {
                                            // Both deletes run in one batch on the same
                                            // connection, with BillingDetails removed before
                                            // Billing.
                                            checkBilling.CommandText = @"DELETE FROM BillingDetails WHERE TransactionNumber = @TN;
                                                                    DELETE FROM Billing WHERE TransactionNumber = @TN;";
                                            // The command object is reused, so its parameters are
                                            // cleared first; adding @TN again without clearing
                                            // would declare it twice.
                                            checkBilling.Parameters.Clear();
                                            checkBilling.Parameters.Add("TN", SqlDbType.Int).Value = this.transactionNumber;
                                            checkBilling.ExecuteNonQuery();
                                            History.Add(new HistoryEntry(this.transactionNumber, "Billing charges removed.", RalbeTec.Configuration.Settings.StaffUsername));
                                        }
                                        catch (Exception ex)
                                        {
                                            string errorMessage = string.Format("An error occurred while trying to remove billing charges for this request: {0}", ex.Message);
                                            log.Error(errorMessage);
                                            log.Debug(ex);
                                            XtraMessageBox.Show(errorMessage, "Error Removing Charges", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    conn.Close();
                                }
                            }
                            // Set the data source again to get the modified state reset
                            this.modifiedFieldExtenderProvider.SuspendMonitoring();
                            // Rebinding fires DataSourceChanged, which refreshes the item status
                            // field after the undo.
                            this.itemRequestBindingSource.DataSource = this.itemRequest;
                            this.modifiedFieldExtenderProvider.ResetControls();
                            this.modifiedFieldExtenderProvider.ResumeMonitoring();

                            // This refreshes the form state, since the undo changes the request's
                            // status.
                            this.UpdateFormState();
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
                        finally
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                    }
                    else
                    {
                        string currentStatus = fetchItemRequest.Status.HasValue ? GetXmlEnumAttribute(fetchItemRequest.Status.Value) : string.Empty;
                        if (fetchItemRequest.ProblemStatus == null)
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}) does not allows this record to be updated to {1}.", currentStatus);
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}) does not allow undo shipped.", currentStatus), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("The current status ({0}\\{1}) does not allow undo shipped.", currentStatus, GetXmlEnumAttribute(fetchItemRequest.ProblemStatus.Value));
                            }

                            XtraMessageBox.Show(this, string.Format("The current status ({0}\\{1}) does not allow undo shipped.", currentStatus, GetXmlEnumAttribute(fetchItemRequest.ProblemStatus.Value)), "Invalid Status", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            finally
            {
                if (!this.IsDisposed && !this.Disposing && this.oclcService != null)
                {
                    this.oclcService.Logoff();
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the EditValueChanged event of the textEditMaxCostAmount control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void textEditMaxCostAmount_EditValueChanged(object sender, EventArgs e)
        {

            // Typing "IFM" into the amount moves it to the type combo. For example, "IFM 15"
            // becomes "15" with the type set to IFM. Only the first occurrence is removed.
            int ifmIndex = this.textEditMaxCostAmount.Text.IndexOf("IFM", StringComparison.OrdinalIgnoreCase);
            if (ifmIndex >= 0)
            {
                // Setting Text raises EditValueChanged again. The second pass finds no "IFM" at
                // that position only if none remain, so the handler repeats once for each
                // occurrence.
                this.textEditMaxCostAmount.Text = this.textEditMaxCostAmount.Text.Remove(ifmIndex, 3).Trim();
                this.comboBoxMaxCostType.EditValue = RalbeTec.Oclc.ResourceSharing.PaymentType.Ifm;
            }

            ValidateCostFields();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the textEditLendingChargeAmount control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textEditLendingChargeAmount_EditValueChanged(object sender, EventArgs e)
        {
            // This works the same as the max cost handler: "IFM" in the amount selects the IFM
            // payment type and is stripped from the text.
            int ifmIndex = this.textEditLendingChargeAmount.Text.IndexOf("IFM", StringComparison.OrdinalIgnoreCase);
            if (ifmIndex >= 0)
            {
                this.textEditLendingChargeAmount.Text = this.textEditLendingChargeAmount.Text.Remove(ifmIndex, 3).Trim();
                this.comboBoxLendingChargeType.EditValue = RalbeTec.Oclc.ResourceSharing.PaymentType.Ifm;
            }

            ValidateCostFields();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the comboBoxLendingChargeType control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboBoxLendingChargeType_EditValueChanged(object sender, EventArgs e)
        {
            ValidateCostFields();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the comboBoxMaxCostType control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboBoxMaxCostType_EditValueChanged(object sender, EventArgs e)
        {
            ValidateCostFields();
        }

        /// <summary>
        /// Performs validation to ensure that a ItemCost amount has a type, and vice versa
        /// </summary>
        private void ValidateCostFields()
        {
            // Only one side is checked per request. Borrowing requests check the max cost, and all
            // others check the lending charge.
            bool hasMaxCostTypeError = false;
            bool hasLendingChargeTypeError = false;

            //Clear the dxErrorProvider errors for the cost types
            dxErrorProvider.SetError(comboBoxMaxCostType, null);
            // Errors are cleared first so a corrected field loses its marker on the next pass.
            dxErrorProvider.SetError(comboBoxLendingChargeType, null);
            // With no request loaded, the Save button's enabled state is left unchanged.
            if (null != itemRequest)
            {
                //If this is a borrowing, check the Max Price/Type fields
                if (isBorrowingRequest)
                {
                    // An empty amount needs no type. Only an amount without a type disables Save.
                    if (!String.IsNullOrEmpty(textEditMaxCostAmount.Text))
                    {
                        if (String.IsNullOrEmpty(comboBoxMaxCostType.Text))
                        {
                            dxErrorProvider.SetError(comboBoxMaxCostType, "Max Cost Type must be selected");
                            hasMaxCostTypeError = true;
                        }
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(textEditLendingChargeAmount.Text))
                    {
                        if (String.IsNullOrEmpty(comboBoxLendingChargeType.Text))
                        {
                            dxErrorProvider.SetError(comboBoxLendingChargeType, "Max Cost Type must be selected");
                            hasLendingChargeTypeError = true;
                        }
                    }
                }

                //Set the save bar button enabled status
                if (hasLendingChargeTypeError || hasMaxCostTypeError)
                {
                    // Save stays disabled until a type is chosen or the amount is cleared, because
                    // every edit to these four controls reruns this check.
                    barButtonSave.Enabled = false;
                }
                else
                {
                    barButtonSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles the PropertiesChanged event of the textEditLender control.
        /// </summary>
        /// <param name="sender">The paramter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textEditLender_PropertiesChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the ItemClick event of the barButtonSubmitFeedback control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonSubmitFeedback_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.feedbackHandler.Collect();
        }

        /// <summary>
        /// Handles the ApplicationButtonDoubleClick event of the ribbon control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the CustomDrawRowValueCell event of the vGridControlDetail control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs"/> instance containing the event data.</param>
        private void vGridControlDetail_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            // This is necessary to keep the row values in the left -- otherwise they go to the middle of the cell
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Without UseTextOptions the alignment set above is ignored by the grid.
            e.Appearance.Options.UseTextOptions = true;
        }

        /// <summary>
        /// Handles the CustomUnboundData event of the vGridControlDetail control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="DevExpress.XtraVerticalGrid.Events.CustomDataEventArgs"/> instance containing the event data.</param>
        private void vGridControlDetail_CustomUnboundData(object sender, DevExpress.XtraVerticalGrid.Events.CustomDataEventArgs e)
        {
            // Only reads are served, so edits to these unbound rows are not written back. With no
            // request loaded, the rows get no value.
            if (e.IsGetData && this.itemRequest != null)
            {
                string rowName = e.RowProperties.FieldName;
                switch (rowName)
                {
                    case "ElectronicDeliveryServiceUnbound":
                        {
                            if (this.itemRequest.ElectronicDeliveryServices != null)
                            {
                                List<string> electronicDeliveryServices = new List<string>();
                                foreach (RalbeTec.Oclc.ResourceSharing.ElectronicDeliveryService deliveryService in this.itemRequest.ElectronicDeliveryServices)
                                {
                                    electronicDeliveryServices.Add(deliveryService.ToString());
                                }
                                // Each delivery service goes on its own line. A null list shows as
                                // empty rather than throwing.
                                e.Value = string.Join("\r\n", electronicDeliveryServices.ToArray());
                            }
                            else
                            {
                                e.Value = string.Empty;
                            }
                        }
                        break;
                    case "History":
                        {
                            if (this.itemRequest.History != null)
                            {
                                List<string> history = new List<string>();
                                foreach (HistoryItem historyItem in this.itemRequest.History)
                                {
                                    history.Add(historyItem.ToString());
                                }
                                // History items are listed one per line, in the order the request
                                // holds them.
                                e.Value = string.Join("\r\n", history.ToArray());
                            }
                            else
                            {
                                e.Value = string.Empty;
                            }
                        }
                        break;
                    case "Lenders":
                        {
                            if (this.itemRequest.Lenders != null)
                            {
                                // Lenders are shown comma-separated on a single line.
                                e.Value = string.Join(",", this.itemRequest.Lenders.ToArray());
                            }
                            else
                            {
                                e.Value = string.Empty;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the DataSourceChanged event of the itemRequestBindingSource control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void itemRequestBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            // This runs on every rebind, including after a save or undo, so the status field
            // tracks the returned request.
            UpdateItemStatusField();
        }

        #endregion
    }
}
