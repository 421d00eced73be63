/*
 * Drives the lender, invoice, billing account, lending string, delivery, site and username editors
 * of the request detail form, and the prompt that settles unsaved changes. Editor values reach
 * currentRequest.Transaction through transactionBindingSource, so handlers call EndEdit before
 * they read the transaction. modifiedFieldExtenderProvider tracks which fields changed, and code
 * that rewrites values itself suspends or resumes its monitoring and then puts it back the way it
 * was. SaveAnyChanges runs before invoice deletion, and FillLibraryTabInformation rebuilds the
 * library tab once the lender selection dialog closes. When Settings.IsSharedServer is set, lender
 * lookups and group queries are limited to Settings.Site.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using RalbeTec;
using RalbeTec.ILLiad.DomainLogic;
using System.Linq;
using System.ComponentModel;
using RalbeTec.ILLiad.Client.Providers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.DXErrorProvider;
using RalbeTec.Configuration;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// Form that is used when a user opens up the Request Detail view by double
    /// clicking on a request or by pressing CTRL+D, with a request selected.
    /// </summary>
    public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
    {

        /// <summary>
        /// Shows the lender selection dialog with the transaction's lender data, writes the chosen
        /// address number back on OK, then reloads the library tab. Selection is allowed for any
        /// request that is not lending, and for lending requests whose InvoiceNumber is null or not
        /// above zero. For example, a lending request with invoice 0 can still change lender, but
        /// one with invoice 42 cannot.
        /// </summary>
        private void OpenLenderSelectionForm()
        {
            using (var frm = new FormLenderSelection())
            {
                //Only allow lender selection if this is not a lending request, or if it is not invoiced yet.
                frm.AllowSelection = (currentRequest.Transaction.ProcessType.Value != ProcessType.Lending) || //Not Lending OR
                                     ((currentRequest.Transaction.ProcessType.Value == ProcessType.Lending) &&
                                      (!currentRequest.Transaction.InvoiceNumber.HasValue || //Lending and not invoiced
                                       !(currentRequest.Transaction.InvoiceNumber.Value > 0)));

                //Pass all of the inputs
                frm.TransactionNumber = currentRequest.Transaction.TransactionNumber;
                frm.Symbol = currentRequest.Transaction.LendingLibrary;
                frm.SystemId = currentRequest.Transaction.SystemId;
                // A null LenderAddressNumber leaves AddressNumber unset, so the dialog keeps its
                // own starting value.
                if (currentRequest.Transaction.LenderAddressNumber.HasValue)
                {
                    frm.AddressNumber = currentRequest.Transaction.LenderAddressNumber.Value;
                }
                frm.IllNumber = this.currentRequest.Transaction.IllNumber;

                //Show the selection form
                var result = frm.ShowDialog();

                //Was monitoring supsended when we got here?  If it was, we need to make sure and resume afterwards.
                bool restoreMonitoring = !modifiedFieldExtenderProvider.MonitoringActive;

                // restoreMonitoring holds true when monitoring was off on entry, and it is read
                // before ResumeMonitoring so the finally block can restore that state. Any result
                // other than OK leaves the transaction untouched.
                if (result == DialogResult.OK)
                {
                    //We need to resume to be sure we get the actual editvalue changed event
                    modifiedFieldExtenderProvider.ResumeMonitoring();

                    // IgnoreReadOnly is raised so that the provider registers the change on the
                    // read-only address editor. ResetBindings then pushes the new number into the
                    // bound editor.
                    try
                    {
                        //When lender is made from search or people picker, address number is supressed - so IgnoreReadOnly is allowed.
                        modifiedFieldExtenderProvider.IgnoreReadOnly = true;

                        //And update the address number
                        currentRequest.Transaction.LenderAddressNumber = frm.AddressNumber;
                        // The address number editor takes the new number (and shows it as changed).
                        transactionBindingSource.ResetBindings(false);
                    }
                    finally
                    {
                        // This runs in finally, so the flag is reset and monitoring is put back
                        // even if the binding reset throws.
                        modifiedFieldExtenderProvider.IgnoreReadOnly = false;

                        //If we did not begin this routine with monitoring, suspend it again.
                        if (restoreMonitoring)
                        {
                            // Monitoring goes back to suspended only when it was suspended before
                            // the dialog opened.
                            modifiedFieldExtenderProvider.SuspendMonitoring();
                        }
                    }
                }
            }

            // Runs whatever the dialog result, so the library tab always matches the lender symbol
            // and address number shown after the dialog.
            FillLibraryTabInformation();
        }

        /// <summary>
        /// Returns true if user chose to save or didn't make any changes.
        /// Allows user to save before continuing when desired.
        /// Returns false if user chose to cancel.
        /// </summary>
        public bool SaveAnyChanges()
        {
            // Passes true, so the prompt offers Yes, No and Cancel, and answering No lets the
            // caller go on without saving.
            return SaveAnyChanges(true);
        }

        /// <summary>
        /// Differentiates between saving with and without the "Continue without saving" option for scenarios such as cross-table validation.
        /// Returns false if user chose to cancel or if there was an error.
        /// </summary>
        /// <param name="allowContinueWithoutSaving"></param>
        /// <returns></returns>
        public bool SaveAnyChanges(bool allowContinueWithoutSaving)
        {
            //Commit new values
            PostActiveEditor();
            // EndEdit pushes any pending bound value into the transaction before IsModified is
            // checked, so the last field the user typed in is counted.
            transactionBindingSource.EndEdit();

            //Don't save anything. We just started opening the form for the first time.
            if (!_saveOnRefresh)
            {
                // While _saveOnRefresh is false, the method returns true at once, with no prompt
                // and no save.
                return true;
            }

            if (currentRequest == null || currentRequest.Transaction == null)
            {
                log.Debug("Cannot save request changes because request or transaction is null.");
                XtraMessageBox.Show("Your changes can not be saved because the current request is invalid.", "Unable to Save Request", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // The result equals allowContinueWithoutSaving. Callers that demand a save (false)
                // stop here, while callers that allow continuing go on.
                return allowContinueWithoutSaving;
            }
            //If there are changes, prompt the user to save
            if (currentRequest != null && currentRequest.Transaction != null)
            {
                // The prompt appears only when the transaction reports changes or the provider
                // sees changed controls. A null provider counts as having no changed controls.
                if (currentRequest.Transaction.IsModified || (modifiedFieldExtenderProvider != null && modifiedFieldExtenderProvider.IsFormChanged()))
                {
                    //First check the permissions. Only give this message on save changes, which the dialog box explains why we don't allow.
                    if (currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.BorrowingProcSave) ||
                        currentRequest.Transaction.ProcessType.Value == ProcessType.DocumentDelivery && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.DocDelProcSave) ||
                        currentRequest.Transaction.ProcessType.Value == ProcessType.Lending && !GlobalSettings.StaffUser.CheckPermission(ClientPermission.LenderProcSave))
                    {
                        // When the user lacks save permission for the request's process type
                        // (borrowing, document delivery or lending), the user is warned and
                        // nothing is saved. The method still returns true, so the caller carries
                        // on as though no save were needed.
                        log.Debug("Logged in user does not have the proper permissions to save request changes.");
                        XtraMessageBox.Show("Your changes will not be saved because you do not have write privileges for this request.", "Invalid Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }

                    MessageBoxButtons buttons;
                    MessageBoxDefaultButton defaultButton;
                    string message;
                    // With continuing allowed, the dialog is Yes/No/Cancel with Cancel as the
                    // default (Button3). Otherwise it is Yes/No with No as the default (Button2).
                    if (allowContinueWithoutSaving)
                    {
                        buttons = MessageBoxButtons.YesNoCancel;
                        defaultButton = MessageBoxDefaultButton.Button3;
                        message = "Save changes before continuing?";
                    }
                    else
                    {
                        buttons = MessageBoxButtons.YesNo;
                        defaultButton = MessageBoxDefaultButton.Button2;
                        message = "Your changes must be saved before continuing. Save and continue?";
                    }
                    var result = XtraMessageBox.Show(this, message, "Save Changes?", buttons, MessageBoxIcon.Question, defaultButton);

                    if (result == DialogResult.Yes)
                    {
                        // Returns SaveRequest's own result, so a failed save also stops the
                        // caller.
                        return SaveRequest();
                    }
                    else if (!allowContinueWithoutSaving || result == DialogResult.Cancel)
                    {
                        // With allowContinueWithoutSaving false, the answer No returns false. With
                        // it true, No falls through to the final true and the changes stay
                        // unsaved, while Cancel returns false.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Handles the invoice editor's button: settles unsaved changes, deletes the transaction's
        /// invoice, then reloads the request so the form shows the result.
        /// </summary>
        private void buttonEditInvoiceNumber_Properties_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                log.Error("An attempt was made to delete an invoice with a null transaction object.");
            }

            // If the user cancels the save prompt or the save fails, no invoice is deleted.
            if (!this.SaveAnyChanges()) //Obligatory, since @invoiceNumber is passed
            {
                return;
            }

            try
            {
                // A failed delete is logged and shown to the user, and the refresh below still
                // runs.
                Invoice.Delete(currentRequest.Transaction.TransactionNumber);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error was encountered while trying to delete an invoice ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
                XtraMessageBox.Show(this, string.Format("An error was encountered while trying to delete an invoice ({0}).", ex.Message), "Error Deleting Invoice", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            //Suspend monitoring while the request is refreshed
            modifiedFieldExtenderProvider.SuspendMonitoring();
            // Monitoring is suspended while ShowRequest reloads the values, so the reloaded values
            // are not flagged as user edits. The finally block resumes it even if ShowRequest
            // throws.
            try
            {
                //Refresh
                ShowRequest();
            }
            finally
            {
                modifiedFieldExtenderProvider.ResumeMonitoring();
            }
        }

        /// <summary>
        /// The address button is enabled only when all of these hold: the symbol text is non-empty,
        /// the request and transaction exist, a staff user is set, the process type has a value,
        /// and the user holds save permission for a borrowing or lending request. A document
        /// delivery request therefore always disables it.
        /// </summary>
        private void textEditLenderSymbol_EditValueChanged(object sender, EventArgs e)
        {
            //Only enable the lender address button if a lender symbol is filled out and the user may save the request
            if (!string.IsNullOrEmpty(textEditLenderSymbol.Text) &&
                (currentRequest != null && currentRequest.Transaction != null) &&
                GlobalSettings.StaffUser != null &&
                currentRequest.Transaction.ProcessType.HasValue &&
                ((currentRequest.Transaction.ProcessType.Value == ProcessType.Borrowing &&
                    GlobalSettings.StaffUser.CheckPermission(ClientPermission.BorrowingProcSave)) ||
                (currentRequest.Transaction.ProcessType.Value == ProcessType.Lending &&
                    GlobalSettings.StaffUser.CheckPermission(ClientPermission.LenderProcSave))))
            {
                buttonEditLenderAddressNumber.Properties.Buttons[0].Enabled = true;
            }
            else
            {
                buttonEditLenderAddressNumber.Properties.Buttons[0].Enabled = false;
            }
        }

        private void ClearLibraryTabInformation()
        {
            // Setting DataSource to the Lender type empties the binding source while keeping it
            // typed. Lender-bound editors stay attached but show nothing.
            lenderBindingSource.DataSource = typeof(Lender);
            textEditLibraryBillingNotes.Text = string.Empty;
            textEditLibraryBillingGroups.Text = string.Empty;
            memoEditLibraryBillingAddress.Text = string.Empty;
            memoEditLibraryShippingAddress.Text = string.Empty;
        }

        /// <summary>
        /// Initiates loading remote library information.
        /// </summary>
        private void FillLibraryTabInformation()
        {
            // The library tab is built in this order: commit edits, clear the tab, stop if the
            // symbol or address number is empty, build a Lender, then fill the notes, groups and
            // both addresses. If the Lender cannot be built, the tab is left cleared, and any
            // other failure is logged at info level.
            if (log.IsDebugEnabled)
            {
                log.Debug("Retrieving remote library information");
            }

            // Make sure all values are captured
            transactionBindingSource.EndEdit();

            // Clearing first means every early return below leaves a blank tab rather than the
            // previous lender's data.
            ClearLibraryTabInformation();

            // Nothing to load without a lender symbol and address number.
            if (textEditLenderSymbol.EditValue == null || textEditLenderSymbol.EditValue == DBNull.Value)
            {
                return;
            }
            // Both keys are needed to build a Lender, so a missing address number also leaves the
            // tab empty.
            if (buttonEditLenderAddressNumber.EditValue == null || buttonEditLenderAddressNumber.EditValue == DBNull.Value)
            {
                return;
            }

            try
            {
                Lender lender;
                try
                {
                    log.Debug("Attempting to create lender object based on current symbol and address number");

                    if (Settings.IsSharedServer)
                    {
                        // The casts expect a string symbol and an int address number. A cast
                        // failure is caught just like a constructor failure.
                        lender = new Lender((string)textEditLenderSymbol.EditValue, (int)buttonEditLenderAddressNumber.EditValue, Settings.Site);
                    }
                    else
                    {
                        lender = new Lender((string)textEditLenderSymbol.EditValue, (int)buttonEditLenderAddressNumber.EditValue);
                    }
                }
                catch
                {
                    // Any exception from building the Lender becomes null and ends the method
                    // after a debug log entry.
                    lender = null;
                }

                if (lender == null)
                {
                    log.Debug("Could not create lender object.");
                    return;
                }

                lenderBindingSource.DataSource = lender;

                List<string> notes = new List<string>();
                // The billing notes come from two flags. Both set gives "EFTS, Override IFM", only
                // Efts gives "EFTS", and neither gives empty text.
                if (lender.Efts)
                {
                    notes.Add("EFTS");
                }
                if (lender.OverrideIfm)
                {
                    notes.Add("Override IFM");
                }
                if (notes.Count > 0)
                {
                    textEditLibraryBillingNotes.Text = string.Join(", ", notes.ToArray());
                }
                else
                {
                    textEditLibraryBillingNotes.Text = string.Empty;
                }

                //Basically, this will be a join between GroupsLink and Groups to get appropriate group names for the lender's groups
                using (var conn = Settings.CreateConnection())
                {
                    // reader is declared outside the try so that the finally block can close it
                    // after a failed query.
                    SqlDataReader reader = null;

                    try
                    {
                        conn.Open();

                        var queryString = new StringBuilder();
                        // GroupsLink rows for the lender string are joined to Groups on
                        // GroupNumber to get the group names. On a shared server, Groups.NVTGC
                        // also has to match the site.
                        queryString.AppendLine("SELECT * FROM GroupsLink g1, Groups g ");
                        queryString.AppendLine("WHERE g1.LenderString = @LenderString AND g1.GroupNumber = g.GroupNumber ");
                        if (Settings.IsSharedServer)
                        {
                            queryString.AppendLine("AND g.NVTGC = @Site");
                        }
                        queryString.AppendLine(" ORDER BY GroupName");

                        var command = new SqlCommand(queryString.ToString(), conn);
                        command.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = currentRequest.Transaction.LendingLibrary;
                        if (Settings.IsSharedServer)
                        {
                            // A null site is sent as an empty string, so the parameter always
                            // carries a value.
                            command.Parameters.Add("@Site", SqlDbType.NVarChar).Value = Settings.Site ?? string.Empty;
                        }
                        reader = command.ExecuteReader();
                        // With no rows, the groups text keeps the empty value set by
                        // ClearLibraryTabInformation.
                        if (reader.HasRows)
                        {
                            List<string> groupNames = new List<string>();
                            while (reader.Read())
                            {
                                // The as string cast turns DBNull into null, and string.Join
                                // renders null as empty. For example, names "A", DBNull and "B"
                                // become "A, , B".
                                groupNames.Add(reader["GroupName"] as string);
                            }

                            textEditLibraryBillingGroups.Text = string.Join(", ", groupNames.ToArray());
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch covers only the groups query, so the two addresses below are
                        // still filled after a failure here.
                        textEditLibraryBillingGroups.Text = "Could not load groups";
                        log.ErrorFormat("Error loading groups for lender string '{0}'.", currentRequest.Transaction.LendingLibrary);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }

                        // The reader and the connection are closed here, and the using block also
                        // disposes the connection.
                        conn.Close();
                    }
                }

                // Only non-empty lines are added, each followed by a line break. For example,
                // Address1 "Main St", an empty Address2 and Address3 "Room 4" give two lines.
                var lenderAddressBuilder = new StringBuilder();
                if (!string.IsNullOrEmpty(lender.Address1))
                {
                    lenderAddressBuilder.AppendLine(lender.Address1);
                }
                if (!string.IsNullOrEmpty(lender.Address2))
                {
                    lenderAddressBuilder.AppendLine(lender.Address2);
                }
                if (!string.IsNullOrEmpty(lender.Address3))
                {
                    lenderAddressBuilder.AppendLine(lender.Address3);
                }
                if (!string.IsNullOrEmpty(lender.Address4))
                {
                    lenderAddressBuilder.AppendLine(lender.Address4);
                }

                memoEditLibraryShippingAddress.Text = lenderAddressBuilder.ToString();

                var lenderBillingAddressBuilder = new StringBuilder();
                if (!string.IsNullOrEmpty(lender.BillingAddress1))
                {
                    lenderBillingAddressBuilder.AppendLine(lender.BillingAddress1);
                }
                if (!string.IsNullOrEmpty(lender.BillingAddress2))
                {
                    lenderBillingAddressBuilder.AppendLine(lender.BillingAddress2);
                }
                if (!string.IsNullOrEmpty(lender.BillingAddress3))
                {
                    lenderBillingAddressBuilder.AppendLine(lender.BillingAddress3);
                }
                if (!string.IsNullOrEmpty(lender.BillingAddress4))
                {
                    lenderBillingAddressBuilder.AppendLine(lender.BillingAddress4);
                }

                memoEditLibraryBillingAddress.Text = lenderBillingAddressBuilder.ToString();
            }
            catch (Exception ex)
            {
                // This outer catch covers everything after the Lender is built. It logs the
                // transaction's symbol and address number at info level and leaves the tab partly
                // filled.
                log.InfoFormat("Could not load library information for symbol '{0}' and address number '{1}'.", currentRequest.Transaction.LendingLibrary, currentRequest.Transaction.LenderAddressNumber);
                if (log.IsDebugEnabled)
                {
                    log.Debug(ex);
                }
            }
        }

        /// <summary>
        /// The invoice delete button is usable only while the invoice number editor shows text.
        /// </summary>
        private void buttonEditInvoiceNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.buttonEditInvoiceNumber.Text))
            {
                this.buttonEditInvoiceNumber.Properties.Buttons[0].Enabled = true;
            }
            else
            {
                this.buttonEditInvoiceNumber.Properties.Buttons[0].Enabled = false;
            }
        }

        private void tabbedGroupSystemGrids_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            // Switching to a disabled tab page is cancelled, so the user stays on the current
            // page.
            e.Cancel = !e.Page.Enabled;
        }

        /// <summary>
        /// Update the billing account internal account number field based upon the combobox chosen value.
        /// </summary>
        private void comboBoxBillingAccount_EditValueChanged(object sender, EventArgs e)
        {
            // While isBillingLoading is set, changes made by filling the combo box are ignored, so
            // loading writes nothing to the database.
            if (isBillingLoading)
            {
                return;
            }

            // The account number is taken from the first parenthesised run of digits in the combo
            // text. For example, "Library Fund (1234)" matches "(1234)", the brackets are stripped
            // to "1234", and the result is 1234. Text with no brackets, such as "Library Fund",
            // fails to match, has Length 0 and returns.
            Regex findNumberBrackets = new Regex(@"\(\d*\)");

            Match match = findNumberBrackets.Match(comboBoxBillingAccount.Text);
            if (match.Length < 1)
            {
                return;
            }

            var billingAccountText = match.Groups[0].Value;
            billingAccountText = billingAccountText.Replace("(", string.Empty);
            billingAccountText = billingAccountText.Replace(")", string.Empty);
            // The number goes onto the transaction and is also written straight to the Billing row
            // for this transaction, apart from the save prompt. If the update fails, an error is
            // shown, and the transaction keeps the new number.
            currentRequest.Transaction.InternalAccountNumber = Convert.ToInt32(billingAccountText);

            using (var conn = Settings.CreateConnection())
            {
                try
                {
                    conn.Open();

                    var commandText = "UPDATE Billing SET InternalNo = @InternalNo WHERE TransactionNumber = @TransactionNumber";
                    SqlCommand updateCommand = new SqlCommand(commandText, conn);
                    updateCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = currentRequest.Transaction.TransactionNumber;
                    updateCommand.Parameters.AddWithValue("InternalNo", billingAccountText);

                    updateCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error updating internal billing account number to the billing table for transaction number '{0}' and billing account number '{1}' ({2}).", currentRequest.Transaction.TransactionNumber, billingAccountText, ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    XtraMessageBox.Show(this, "Error updating the billing information.", "Error Updating Billing Account", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        private void textBoxLendingString_EditValueChanged(object sender, EventArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Lender String Changed");
            }

            // Moves the caret to the end of the text with no selection, so after an auto-completed
            // value replaces the text the user keeps typing after it.
            textBoxLendingString.Select(this.textBoxLendingString.Text.Length, 0);
        }

        private string GuessLocalLendingString(string lendingString)
        {
            // Completes the last comma-separated entry to the single DeliveryLocations symbol that
            // starts with it. The symbols are loaded once and cached, and a failed load resets the
            // cache to null so the next call retries. The typed text is escaped for the DataTable
            // filter: brackets, asterisks and percent signs are wrapped in brackets and quotes are
            // doubled, so "50%" is searched as "50[%]".
            if (log.IsDebugEnabled)
            {
                log.Debug("Checking for match in delivery locations");
            }

            //Exit if the string length is less than 1
            if (lendingString.Length < 1)
            {
                // An empty string returns null without touching the database.
                return null;
            }

            //If we don't have the local cached copy of Delivery Locations then load them from the database.
            if (deliveryLocationCache == null)
            {
                deliveryLocationCache = new DataTable();

                using (SqlConnection conn = Settings.CreateConnection())
                {
                    try
                    {
                        conn.Open();

                        //Create the adapter and fill the cache.
                        SqlDataAdapter conAdapt = new SqlDataAdapter("SELECT Symbol FROM DeliveryLocations", conn);
                        conAdapt.Fill(deliveryLocationCache);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("An error occurred attempting to retrieve a list of delivery location symbols from the database ({0}).", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                        //Null cache to retry next keystroke
                        deliveryLocationCache = null;
                        return null;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }

            //Split the lender string so that we can compare the last portion.
            var subSplits = lendingString.Split(',');

            //Escape the typed text so it can be used in the filter expression.
            var lastSymbol = Regex.Replace(subSplits[subSplits.Length - 1].Trim(), @"[\[\]\*%]", "[$0]").Replace("'", "''");

            //Find the Lender location that matches the final string.
            var searchResult = deliveryLocationCache.Select(string.Format("Symbol LIKE '{0}%'", lastSymbol));

            //If there was exactly one match in the lender location (meaning we don't want to guess on multiple matches) then
            //recombine the lender string.
            if (searchResult.Length == 1)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Match found");
                }
                // Only the last entry is replaced, and the entries are joined with bare commas.
                // For example, "ABC, DE" with one matching symbol "DEF" becomes "ABC,DEF", and the
                // space before the last entry is lost.
                subSplits[subSplits.Length - 1] = searchResult[0]["Symbol"].ToString();

                return string.Join(",", subSplits);
            }
            return null;
        }

        private void textBoxLendingString_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Guesses lending strings as the user types. On the first call, oldLendingStringLength
            // is still below zero, so it only records the current length. After that, it acts only
            // for requests whose SystemId is LOCL (any case).
            if (log.IsDebugEnabled)
            {
                log.Debug("Lender String Changing");
            }

            //We don't need to calculate this right now.
            if (oldLendingStringLength < 0)
            {
                oldLendingStringLength = this.textBoxLendingString.Text.Length;
                return;
            }

            //Check that this is a local request
            if (currentRequest.Transaction.SystemId.Equals("LOCL", StringComparison.OrdinalIgnoreCase))
            {
                // Only guess a lending string if the user added characters
                if (this.textBoxLendingString.Text.Length > oldLendingStringLength)
                {
                    // The guess is made only when the LendingAutoLocalString customization is on
                    // (off by default) and the text grew since the last call. Deleting text never
                    // triggers it. A non-null guess replaces the incoming value through
                    // e.NewValue.
                    if (customization.ReadBoolean("LendingAutoLocalString", false))
                    {
                        var guessLocalLendingString = GuessLocalLendingString(this.textBoxLendingString.Text);

                        if (guessLocalLendingString != null)
                        {
                            e.NewValue = guessLocalLendingString;
                        }
                    }
                }

                // The recorded length is updated only for LOCL requests, and it is used as the
                // baseline at the next keystroke.
                oldLendingStringLength = this.textBoxLendingString.Text.Length;
            }
        }

        private void textEditDeliveryMethod_EditValueChanged(object sender, EventArgs e)
        {
            // When the DeliveryMethodPerItem customization is on and the editor has a value, the
            // editor text is copied onto the transaction when it differs. Null or DBNull values
            // leave the transaction unchanged.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            //If the DeliveryMethodPerItem customization option is on, update the delivery method on the transaction every time the form's delivery method changes
            if (customization.ReadBoolean("DeliveryMethodPerItem", false) && textEditDeliveryMethod.EditValue != null && textEditDeliveryMethod.EditValue != DBNull.Value)
            {
                if (currentRequest.Transaction.DeliveryMethod != (string)textEditDeliveryMethod.EditValue)
                {
                    currentRequest.Transaction.DeliveryMethod = textEditDeliveryMethod.Text;
                }
            }
        }

        private void textEditSite_EditValueChanged(object sender, EventArgs e)
        {
            // This follows the same rule as the delivery method handler: with
            // DeliveryMethodPerItem on and a value present, a differing site text is copied onto
            // the transaction.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            //If the DeliveryMethodPerItem customization option is on, update the site on the transaction every time the form's site changes
            if (customization.ReadBoolean("DeliveryMethodPerItem", false) && textEditSite.EditValue != null && textEditSite.EditValue != DBNull.Value)
            {
                if (currentRequest.Transaction.Site != textEditSite.EditValue.ToString())
                {
                    currentRequest.Transaction.Site = textEditSite.Text;
                }
            }
        }

        public void ClearReasonsForCancellationChangedFlag()
        {
            // Public so that other code can reset the provider's changed state for the
            // cancellation reason editor.
            modifiedFieldExtenderProvider.ResetControl(textEditReasonForCancellation);
        }

        private void buttonEditUsername_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's button runs the same user check as pressing Enter in the editor.
            ValidateUser();
        }

        private void buttonEditUsername_Validating(object sender, CancelEventArgs e)
        {
            // The cancel flag is never set, so focus can always leave the username editor. The
            // text is only restored to the transaction's username.
            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            //Refresh the display text if they did not validate the user or press Enter
            if (this.buttonEditUsername.Text != currentRequest.Transaction.Username)
            {
                this.buttonEditUsername.Text = currentRequest.Transaction.Username;
            }
        }

        private void buttonEditUsername_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs ValidateUser directly, so the user can confirm a username without using
            // the button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                ValidateUser();
            }
        }

        protected internal void ShowClearedState()
        {
            // Shows a warning icon on the username editor for borrowing and document delivery
            // requests. The checks run in order of priority: blocked, then disavowed, then
            // cleared, then not cleared. A user who is both blocked and cleared therefore shows
            // "User Blocked". Lending requests, or a missing process type, user or transaction,
            // clear the icon.
            if (currentRequest != null && currentRequest.User != null && currentRequest.Transaction != null)
            {
                if (currentRequest.Transaction.ProcessType.HasValue && currentRequest.Transaction.ProcessType.Value != ProcessType.Lending)
                {
                    if (currentRequest.User.IsBlocked)
                    {
                        errorProvider.SetError(buttonEditUsername, "User Blocked", ErrorType.Warning);
                        return;
                    }
                    else if (currentRequest.User.IsDisavowed)
                    {
                        errorProvider.SetError(buttonEditUsername, "User Disavowed", ErrorType.Warning);
                        return;
                    }
                    else if (currentRequest.User.IsCleared)
                    {
                        errorProvider.SetError(buttonEditUsername, string.Empty, ErrorType.None);
                        return;
                    }
                    else
                    {
                        errorProvider.SetError(buttonEditUsername, "User Not Cleared", ErrorType.Warning);
                        return;
                    }
                }
            }

            errorProvider.SetError(buttonEditUsername, string.Empty, ErrorType.None);
        }

        private void gridControlOclcItemAvailability_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            // Only GridView instances are handled, so other view types keep their defaults.
            if (e.View is GridView)
            {
                GridView gridView = (GridView)e.View;

                // The saved layout is applied between BeginUpdate and EndUpdate, so the grid
                // repaints once. BestFitColumns runs afterwards, so the widths follow the loaded
                // columns.
                gridView.BeginUpdate();
                try
                {
                    Layouts.UpdateLayoutRegistration((GridView)e.View, "FormRequestDetail/gridViewOclcItemAvailabilityDetails");
                }
                finally
                {
                    gridView.EndUpdate();
                }

                gridView.BestFitColumns();
            }
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // then does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
