/*
 * Sends the current item request to the OCLC resource sharing service and handles what follows:
 * duplicate and validation errors, and on resubmission an update of the earlier OCLC request.
 * Around that sit helpers that copy call and classification numbers from a WorldCat search record
 * into the WorldCatInformation table, and that turn the limit popups and filter controls into
 * query fragments appended to WorldCat searches. Other members fill the blank work form menu from
 * WorkFormMapping, build the previous requests tree from the request's ReasonForNoHistory table,
 * and start a title search from a scan result. The methods share the form's currentRequest,
 * currentItemRequest, currentResponse and resourceSharingService fields rather than passing data
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.Oclc.WorldCatSearching;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.ILLiad.Client;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        /// <summary>
        /// Sends the request. A new request that the user declines to replace stops here. Errors
        /// from CreateRequest are reported and end the handler with nothing saved. On success, a
        /// resubmission also retrieves and updates the previous OCLC request by its ILL number, and
        /// then the transaction is updated from the result.
        /// </summary>
        private void barButtonSendRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending edit in the bound controls so the values read below include what
            // the user just typed.
            bindingSourceRequest.EndEdit();
            // The replace check is skipped for resubmissions. ConfirmExistingRequest returns true
            // when the user did not answer Yes, so true means cancel.
            if (!isResubmission && ConfirmExistingRequest())
            {
                return;
            }

            // Runs on currentItemRequest before CreateRequest sends it, so whatever this call
            // changes is part of the sent request.
            UpdateRequestFromWorkForm(currentItemRequest);

            RalbeTec.Oclc.ResourceSharing.ItemRequest result = null;
            try
            {
                result = resourceSharingService.CreateRequest(RalbeTec.Oclc.ResourceSharing.CreateType.Produce, currentItemRequest);

                // A null result is turned into an exception so the general catch below shows it in
                // the same error box as other failures.
                if(result == null)
                {
                    throw new ApplicationException("Received an invalid result when creating request.");
                }
            }
            catch (RalbeTec.Oclc.ResourceSharing.ValidationException ve)
            {
                // Builds one message from all validation errors: a heading chosen by the error
                // count, then one line per error in the form "[Field] ErrorType - Message".
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                if (ve.Errors != null)
                {
                    if (ve.Errors.Length == 0)
                    {
                        sb.AppendLine("An unknown error occurred sending the request.");
                    }
                    else if (ve.Errors.Length == 1)
                    {
                        // A single generic error whose text contains the duplicate phrase is not
                        // listed; ProcessDuplicate reports the existing ILL number instead and the
                        // handler returns without saving.
                        if (ve.Errors[0].Field == RalbeTec.Oclc.ResourceSharing.FieldName.ERROR && ve.Errors[0].ErrorType == RalbeTec.Oclc.ResourceSharing.ErrorType.WSGENERIC_ERROR
                            && !string.IsNullOrEmpty(ve.Errors[0].Message) && ve.Errors[0].Message.Contains("This request may duplicate request"))
                        {
                            ProcessDuplicate(ve.Errors[0].Message);
                            return;
                        }
                        else
                        {
                            sb.AppendLine("An error occurred sending the request:");
                            sb.AppendLine();
                        }
                    }
                    else
                    {
                        // With three errors the heading reads "There were 3 errors that occurred
                        // sending the request:" followed by a blank line.
                        sb.AppendFormat("There were {0} errors that occurred sending the request:{1}", ve.Errors.Length, Environment.NewLine);
                        sb.AppendLine();
                    }

                    foreach (RalbeTec.Oclc.ResourceSharing.ValidationError err in ve.Errors)
                    {
                        sb.AppendFormat("[{0}] {1} - {2}{3}", err.Field, err.ErrorType, err.Message, Environment.NewLine);
                    }
                }
                else
                {
                    sb.AppendLine("An unknown error occurred sending the request.");
                }

                XtraMessageBox.Show(this, sb.ToString(), "Error Sending Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                // Any other failure, including the null result thrown above, shows only the
                // exception message, and the transaction is left untouched.
                XtraMessageBox.Show(this, string.Format("An error occurred sending the request:{0}{0}{1}", Environment.NewLine, ex.Message), "Error Sending Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int illNumber = 0;
            // Only runs for a resubmission whose stored ILL number parses as an int; if it does
            // not parse, this step is skipped without any message and the code goes on to
            // UpdateTransaction.
            if (isResubmission && int.TryParse(currentRequest.Transaction.IllNumber, out illNumber))
            {
                RalbeTec.Oclc.ResourceSharing.ItemRequest itemRequest = null;
                try
                {
                    // Any failure here leaves itemRequest null, so the update block below is
                    // skipped; each message notes that the new request was already submitted.
                    itemRequest = resourceSharingService.RetrieveRequest(illNumber, false);
                }
                catch (RalbeTec.Oclc.ResourceSharing.NotFoundException re)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("There was an error retrieving the previous request:");
                    sb.AppendLine();
                    sb.AppendLine(re.Message);
                    sb.AppendLine();
                    sb.AppendLine();
                    // A not-found previous request needs no manual follow-up, so unlike the other
                    // cases this note does not ask for a manual delete.
                    sb.AppendLine("Note: The new request was submitted.");

                    XtraMessageBox.Show(this, sb.ToString(), "Error Retrieving Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (RalbeTec.Oclc.ResourceSharing.LockedException le)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("There was an error retrieving the previous request:");
                    sb.AppendLine();
                    sb.AppendLine(le.Message);
                    sb.AppendLine();
                    sb.AppendLine();
                    // Locked or otherwise failed retrievals name the previous ILL number so staff
                    // know which request still needs manual deletion.
                    sb.AppendFormat("Note: The new request was submitted, but the previous request ({0}) will need to be deleted manually.", illNumber);

                    XtraMessageBox.Show(this, sb.ToString(), "Error Retrieving Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("There was an error retrieving the previous request:");
                    sb.AppendLine();
                    sb.AppendLine(ex.Message);
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendFormat("Note: The new request was submitted, but the previous request ({0}) will need to be deleted manually.", illNumber);

                    XtraMessageBox.Show(this, sb.ToString(), "Error Retrieving Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Reached only when the previous request was retrieved.
                if (itemRequest != null)
                {
                    try
                    {
                        // The status text and ResubmitEspRequest run only after UpdateRequest
                        // returns without throwing.
                        resourceSharingService.UpdateRequest(RalbeTec.Oclc.ResourceSharing.UpdateType.Produce, itemRequest);

                        currentRequest.Transaction.TransactionStatus = "Request Resubmitted for Processing";
                        currentRequest.Transaction.ResubmitEspRequest();
                    }
                    catch (RalbeTec.Oclc.ResourceSharing.LockedException we)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine("There was an error retrieving the previous request:");
                        sb.AppendLine();
                        sb.AppendLine(we.Message);
                        sb.AppendLine();
                        sb.AppendLine();
                        sb.AppendFormat("Note: The new request was submitted, but the previous request ({0}) will need to be deleted manually.", illNumber);

                        XtraMessageBox.Show(this, sb.ToString(), "Error Retrieving Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (RalbeTec.Oclc.ResourceSharing.ValidationException ve)
                    {
                        // Same error layout as for CreateRequest, but without the duplicate check,
                        // and always followed by the manual deletion note with the previous ILL
                        // number.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();

                        if (ve.Errors != null)
                        {
                            if (ve.Errors.Length == 0)
                            {
                                sb.AppendLine("An unknown error occurred when deleting the request.");
                            }
                            else if (ve.Errors.Length == 1)
                            {
                                sb.AppendLine("An error occurred when deleting the request:");
                                sb.AppendLine();
                            }
                            else
                            {
                                sb.AppendFormat("There were {0} errors that occurred when deleting the request:{1}", ve.Errors.Length, Environment.NewLine);
                                sb.AppendLine();
                            }

                            foreach (RalbeTec.Oclc.ResourceSharing.ValidationError err in ve.Errors)
                            {
                                sb.AppendFormat("[{0}] {1} - {2}{3}", err.Field, err.ErrorType, err.Message, Environment.NewLine);
                            }
                        }
                        else
                        {
                            sb.AppendLine("An unknown error occurred when deleting the request.");
                        }
                        sb.AppendLine();
                        sb.AppendLine();
                        sb.AppendFormat("Note: The new request was submitted, but the previous request ({0}) will need to be deleted manually.", illNumber);

                        XtraMessageBox.Show(this, sb.ToString(), "Error Deleting Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine("There was an error deleting the previous request:");
                        sb.AppendLine();
                        sb.AppendLine(ex.Message);
                        sb.AppendLine();
                        sb.AppendLine();
                        sb.AppendFormat("Note: The new request was submitted, but the previous request ({0}) will need to be deleted manually.", illNumber);

                        XtraMessageBox.Show(this, sb.ToString(), "Error Deleting Previous Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Runs whether or not the previous request was handled, because by this point the new
            // request exists on OCLC and its result must be recorded.
            UpdateTransaction(result, true);

            OnCompleted();
        }

        /// <summary>
        /// Takes the text after the first ':' and splits it on commas. More than one
        /// non-empty part is reported as multiple ILL numbers. With a single part, the "&lt;ID:"
        /// and "&gt;" markers are stripped and the rest must parse as an int, which the message
        /// names; otherwise the undetermined-number message is shown.
        /// </summary>
        private void ProcessDuplicate(string message)
        {
            // IndexOf returns -1 when there is no colon, so Substring(0) keeps the whole message.
            // For example, "...may duplicate request:<ID:12345>" gives the single part
            // "<ID:12345>", which the lines below reduce to 12345.
            string[] parts = message.Substring(message.IndexOf(":") + 1).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            // Zero parts, for example nothing after the colon, also takes this branch and shows
            // the multiple-numbers message.
            if (parts.Length != 1)
            {
                XtraMessageBox.Show(this, "This transaction already exists on OCLC with multiple ILL numbers. Please contact support for assistance.", "Duplicate Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            parts[0] = parts[0].Replace("<ID:", string.Empty);
            parts[0] = parts[0].Replace(">", string.Empty);
            int illNumber;
            if (!int.TryParse(parts[0], out illNumber))
            {
                XtraMessageBox.Show(this, "This transaction already exists on OCLC; however, the previous ILL number(s) could not be determined. Please contact support for assistance.", "Duplicate Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show(this, string.Format("This transaction already exists on OCLC with ILL number {0}.", illNumber), "Duplicate Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when sending should be cancelled. With no stored ILL number it returns
        /// false at once. Otherwise it asks OCLC for the existing request and shows a Yes/No prompt
        /// with what it found; only Yes lets the send go ahead.
        /// </summary>
        private bool ConfirmExistingRequest()
        {
            string message = string.Empty;

            // A transaction with no ILL number has never been sent, so nothing needs replacing.
            if (currentRequest == null || currentRequest.Transaction == null || string.IsNullOrEmpty(currentRequest.Transaction.IllNumber))
            {
                return false;
            }

            int illNumber;
            // Zero, negative or non-numeric ILL numbers skip the lookup and go to the
            // invalid-number prompt below.
            if (int.TryParse(currentRequest.Transaction.IllNumber, out illNumber) && illNumber > 0)
            {
                try
                {
                    var request = resourceSharingService.RetrieveBriefRequest(illNumber);

                    // If the brief request comes back null, message stays empty and the prompt
                    // below still asks for confirmation.
                    if (request != null)
                    {
                        // The "G" format writes the status enum value by name.
                        message = string.Format("An active request ({0}) already exists with a status of '{1}'.", request.ID, request.Status.Value.ToString("G"));
                    }
                }
                catch (RalbeTec.Oclc.ResourceSharing.NotFoundException)
                {
                    // An ILL number that OCLC no longer knows is treated as having no active
                    // request, so the send goes ahead without a prompt.
                    return false;
                }
                catch (Exception ex)
                {
                    // Lookup failures other than not found do not block sending; they are shown in
                    // the prompt so the user can decide.
                    message = string.Format("Unable to determine if a request already exists:\n\n{0}", ex.Message);
                }
                finally
                {
                    // Runs on every path out of the try, including the early return above, so the
                    // service session is ended after each lookup.
                    resourceSharingService.Logoff();
                }
            }
            else
            {
                message = string.Format("Unable to determine if a request already exists:\n\nThe ILL Number ({0}) is not valid.", currentRequest.Transaction.IllNumber.Trim());
            }

            // Both the found request and the error cases lead to this same prompt; only the first
            // line differs.
            var result = XtraMessageBox.Show(this, string.Format("{0}\n\nSending this request will replace the OCLC request information currently in ILLiad.\nAre you sure you want to continue?", message), "Confirm Replace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            return result != DialogResult.Yes;
        }

        #region WorldCat info

        /// <summary>
        /// Copies call numbers and classification numbers for one OCLC number from the last search
        /// response into WorldCatInformation, at most once per transaction and OCLC number. All
        /// exceptions, including database errors from the inserts, are logged here and never reach
        /// the caller.
        /// </summary>
        private void SaveWorldCatInfo(string oclcNumber)
        {
            // Without a search response there is no record to copy from; an empty OCLC number
            // would never match a record.
            if (currentResponse == null || string.IsNullOrEmpty(oclcNumber))
            {
                return;
            }

            try
            {
                // The existence check uses its own short-lived connection; each insert made later
                // in AddWorldCatInfo opens another.
                using (var connection = RalbeTec.Configuration.Settings.CreateConnection())
                {
                    var command = connection.CreateCommand();
                    command.CommandText = "SELECT COUNT(*) FROM WorldCatInformation WHERE TransactionNumber = @TransactionNumber AND OCLCNumber = @OCLCNumber";
                    command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = currentRequest.Transaction.TransactionNumber;
                    command.Parameters.Add("@OCLCNumber", SqlDbType.NVarChar).Value = oclcNumber;

                    connection.Open();
                    try
                    {
                        // Any existing row for this transaction and OCLC number counts as already
                        // saved, so a second call adds no duplicate rows.
                        int matches = (int)command.ExecuteScalar();
                        if (matches > 0)
                        {
                            //The record has already been saved
                            return;
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }

                // Only a record in the current search response can be saved; an OCLC number from
                // an earlier search that is not in this response is just logged.
                var record = currentResponse.Records.FirstOrDefault(r => r.Oclc == oclcNumber);
                if (record != null)
                {
                    log.DebugFormat("Attempting to save WorldCat info for TN {0}", currentRequest.Transaction.TransactionNumber);
                    // Each type is read from its own MARC field and saved as a separate row; types
                    // with no matching field add nothing.
                    SaveCallNumbers("LC", record);
                    SaveCallNumbers("NLM", record);
                    SaveCallNumbers("NAL", record);

                    SaveClassificationNumbers("DEWEY", record);
                    SaveClassificationNumbers("GOVDOC", record);
                }
                else
                {
                    log.DebugFormat("OCLC search response did not contain a matching record with OCLC Number {0}", oclcNumber);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error saving WorldCat info. {0}", ex.Message);
                // The full exception, with stack trace, is logged only when debug logging is on;
                // otherwise just the message is kept.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Inserts one WorldCatInformation row for the current transaction. Errors from the insert
        /// are logged and swallowed, so one failed row does not stop later ones; a failure to open
        /// the connection is not caught here and goes to the caller.
        /// </summary>
        private void AddWorldCatInfo(string oclcNumber, string type, string data)
        {
            log.DebugFormat("Saving WorldCat Info: TN {0}. OCLC Number {1}. Type: {2}. Data: {3}", currentRequest.Transaction.TransactionNumber, oclcNumber, type, data);
            using (var connection = RalbeTec.Configuration.Settings.CreateConnection())
            {
                var command = connection.CreateCommand();
                command.CommandText = "INSERT INTO WorldCatInformation (TransactionNumber, OCLCNumber, Type, Data) VALUES (@TransactionNumber, @OCLCNumber, @Type, @Data)";
                command.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = currentRequest.Transaction.TransactionNumber;
                command.Parameters.Add("@OCLCNumber", SqlDbType.NVarChar).Value = oclcNumber;
                command.Parameters.Add("@Type", SqlDbType.NVarChar).Value = type;
                command.Parameters.Add("@Data", SqlDbType.NVarChar).Value = data;

                connection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error saving WorldCat info. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Debug(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one call number string from the MARC 21 call number fields (050 for LC, 060 for
        /// NLM, 070 for NAL) and saves it with type "Call Number (LC)" and so on. A type other than
        /// these three leaves datafields null and saves nothing.
        /// </summary>
        private void SaveCallNumbers(string type, Record record)
        {
            List<RalbeTec.Marc21.DataField> datafields = null;

            switch (type)
            {
                case "LC":
                    datafields = record.RecordData.SelectDataFields("050");
                    break;
                case "NLM":
                    datafields = record.RecordData.SelectDataFields("060");
                    break;
                case "NAL":
                    datafields = record.RecordData.SelectDataFields("070");
                    break;
            }

            if (datafields != null && datafields.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                // addedDecimal is set by each $a and cleared by the next $b, so only the first $b
                // after an $a is used; the rest are dropped.
                bool addedDecimal = false;
                bool addedCallNumber = false;

                foreach (var datafield in datafields)
                {
                    foreach (var subfield in datafield.SubFields)
                    {
                        switch (subfield.Code)
                        {
                            case "a":
                                // The first $a in any field starts the call number; each later $a,
                                // even in a repeated field, is added in brackets as an
                                // alternative.
                                if (!addedCallNumber)
                                {
                                    sb.Append(subfield.Value);
                                    addedCallNumber = true;
                                }
                                else
                                {
                                    sb.AppendFormat(" [{0}]", subfield.Value);
                                }
                                addedDecimal = true;
                                break;
                            case "b":
                                if (addedDecimal)
                                {
                                    // A $b that already has a period is joined directly, otherwise
                                    // a space is added. For example $a "QA76.73" with $b ".C154"
                                    // gives "QA76.73.C154", and with $b "C154" gives "QA76.73
                                    // C154"; a second field's $a "QA76" then adds " [QA76]".
                                    sb.AppendFormat(subfield.Value.Contains(".") ? "{0}" : " {0}", subfield.Value);
                                    addedDecimal = false;
                                }
                                break;
                        }
                    }
                }

                // Fields with no $a produce an empty builder, and no row is written for them.
                if (sb.Length > 0)
                {
                    AddWorldCatInfo(record.Oclc, string.Format("Call Number ({0})", type), sb.ToString());
                }
            }
        }

        /// <summary>
        /// Saves every non-empty $a of the MARC 21 Dewey (082) or government document (086) fields
        /// as its own row, so a record with two 082 $a values gets two rows. Any other type saves
        /// nothing.
        /// </summary>
        private void SaveClassificationNumbers(string type, Record record)
        {
            List<RalbeTec.Marc21.DataField> datafields = null;

            switch (type)
            {
                case "DEWEY":
                    datafields = record.RecordData.SelectDataFields("082");
                    break;
                case "GOVDOC":
                    datafields = record.RecordData.SelectDataFields("086");
                    break;
            }

            if (datafields != null && datafields.Count > 0)
            {
                foreach (var datafield in datafields)
                {
                    var subfields = datafield.SelectSubFields("a");

                    foreach (var subfield in subfields)
                    {
                        if (!string.IsNullOrEmpty(subfield.Value))
                        {
                            AddWorldCatInfo(record.Oclc, string.Format("Classification Number ({0})", type), subfield.Value);
                        }
                    }
                }
            }
        }
        #endregion WorldCat info

        #region WorldCat Search

        /// <summary>
        /// The volume is used only when the holdings-specific lending string option is checked;
        /// otherwise, or when there is no volume, the search gets an empty string.
        /// </summary>
        private string GetSearchVolume()
        {
            if (barCheckHoldingsSpecificLendingString.Checked && currentRequest != null && currentRequest.Transaction != null && !string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalVolume))
            {
                return currentRequest.Transaction.PhotoJournalVolume.Trim();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same rule as GetSearchVolume, for the year.
        /// </summary>
        private string GetSearchYear()
        {
            if (barCheckHoldingsSpecificLendingString.Checked && currentRequest != null && currentRequest.Transaction != null && !string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalYear))
            {
                return currentRequest.Transaction.PhotoJournalYear.Trim();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Checks each of the ten limit type boxes; ClearLimitTypes clears the same ten.
        /// </summary>
        private void buttonLimitTypeSelectAll_Click(object sender, EventArgs e)
        {
            checkLimitTypeBooks.Checked = true;
            checkLimitTypeSerialPublications.Checked = true;
            checkLimitTypeComputerFiles.Checked = true;
            checkLimitTypeInternetResources.Checked = true;
            checkLimitTypeVisualMaterials.Checked = true;
            checkLimitTypeSoundRecordings.Checked = true;
            checkLimitTypeArchivalMaterials.Checked = true;
            checkLimitTypeArticles.Checked = true;
            checkLimitTypeMusicalScores.Checked = true;
            checkLimitTypeMaps.Checked = true;
        }

        private void buttonLimitTypeClear_Click(object sender, EventArgs e)
        {
            ClearLimitTypes();
        }

        private void ClearLimitTypes()
        {
            checkLimitTypeBooks.Checked = false;
            checkLimitTypeSerialPublications.Checked = false;
            checkLimitTypeComputerFiles.Checked = false;
            checkLimitTypeInternetResources.Checked = false;
            checkLimitTypeVisualMaterials.Checked = false;
            checkLimitTypeSoundRecordings.Checked = false;
            checkLimitTypeArchivalMaterials.Checked = false;
            checkLimitTypeArticles.Checked = false;
            checkLimitTypeMusicalScores.Checked = false;
            checkLimitTypeMaps.Checked = false;
        }

        /// <summary>
        /// Stores the checked limit types as the popup's value when the popup closes: a list, or
        /// null when none are checked. Setting IsModified marks the editor as changed.
        /// </summary>
        private void repositoryItemPopupLimitType_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            e.Value = GetSelectedLimitTypes();

            PopupContainerEdit edit = sender as PopupContainerEdit;
            if (edit != null)
            {
                edit.IsModified = true;
            }
        }

        /// <summary>
        /// Null and an empty list both show "Any"; otherwise only the count is shown, for example
        /// "3 types selected". EditValue must be a List&lt;string&gt;, as the handler above sets
        /// it.
        /// </summary>
        private void repositoryItemPopupLimitType_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (e.EditValue == null)
            {
                e.DisplayText = "Any";
            }
            else
            {
                var values = (List<string>)e.EditValue;

                if (values.Count == 0)
                {
                    e.DisplayText = "Any";
                }
                else
                {
                    e.DisplayText = string.Format("{0} types selected", values.Count);
                }
            }
        }

        /// <summary>
        /// Looks only at the popup container's direct child controls that are CheckEdits, and reads
        /// each checked box's EditValue as a string. Returns null rather than an empty list, which
        /// BuildLimitTypeQuery treats as no limit.
        /// </summary>
        private List<string> GetSelectedLimitTypes()
        {
            var values = new List<string>();

            foreach (Control control in popupContainerLimitType.Controls)
            {
                var checkbox = control as CheckEdit;
                if (checkbox != null && checkbox.Checked)
                {
                    values.Add((string)checkbox.EditValue);
                }
            }

            return (values.Count == 0) ? null : values;
        }

        /// <summary>
        /// Collects one entry per radio group whose selection is not the first item, since index 0
        /// counts as no limit. The key is the group's EditValue and the value is the selected
        /// item's description. Dictionary.Add throws if two groups have the same EditValue, so
        /// those values must be distinct.
        /// </summary>
        private void repositoryItemPopupLimitSubType_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var values = new Dictionary<string, string>();

            foreach (Control control in popupContainerLimitSubType.Controls)
            {
                var radiogroup = control as RadioGroup;
                if (radiogroup != null && radiogroup.SelectedIndex != 0)
                {
                    values.Add((string)radiogroup.EditValue, radiogroup.Properties.Items[radiogroup.SelectedIndex].Description);
                }
            }

            if (values.Count == 0)
            {
                e.Value = null;
            }
            else
            {
                e.Value = values;
            }

            PopupContainerEdit edit = sender as PopupContainerEdit;
            if (edit != null)
            {
                edit.IsModified = true;
            }
        }

        /// <summary>
        /// Null or empty shows "All"; otherwise the selected descriptions are joined with commas,
        /// in the dictionary's enumeration order.
        /// </summary>
        private void repositoryItemPopupLimitSubType_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (e.EditValue == null)
            {
                e.DisplayText = "All";
            }
            else
            {
                var values = (Dictionary<string, string>)e.EditValue;

                if (values.Count == 0)
                {
                    e.DisplayText = "All";
                }
                else
                {
                    string[] parts = new string[values.Count];
                    values.Values.CopyTo(parts, 0);
                    e.DisplayText = string.Join(",", parts);
                }
            }
        }

        /// <summary>
        /// Turns the selected limit types into one OR group starting with " and ", ready to append
        /// to a base query. For the values X and Y it returns ` and ((dc.format all "X") or
        /// (dc.format all "Y"))`; with no selection it returns an empty string.
        /// </summary>
        private string BuildLimitTypeQuery()
        {
            if (barEditLimitType.EditValue != null)
            {
                var limitTypes = (List<string>)barEditLimitType.EditValue;

                if (limitTypes.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append(" and (");

                    for (int i = 0; i < limitTypes.Count; i++)
                    {
                        sb.AppendFormat("(dc.format all \"{0}\")", limitTypes[i]);
                        // The separator goes between items only, so a single type gives ` and
                        // ((dc.format all "X"))`.
                        if (i < limitTypes.Count - 1)
                        {
                            sb.Append(" or ");
                        }
                    }

                    sb.Append(")");

                    return sb.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Appends one clause per selected sub type, each with its own operator. A key starting
        /// with "~" becomes a " not " clause with the "~" removed; any other key becomes " and ".
        /// For the keys "A" and "~B" it returns ` and (mt all "A") not (mt all "B")`.
        /// </summary>
        private string BuildLimitSubTypeQuery()
        {
            if (barEditLimitSubType.EditValue != null)
            {
                var limitTypes = (Dictionary<string, string>)barEditLimitSubType.EditValue;
                if (limitTypes.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    foreach (var kvp in limitTypes)
                    {
                        string key = kvp.Key;
                        if (key.StartsWith("~"))
                        {
                            sb.Append(" not ");
                            key = key.Substring(1);
                        }
                        else
                        {
                            sb.Append(" and ");
                        }

                        sb.AppendFormat("(mt all \"{0}\")", key);
                    }

                    return sb.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds year, language and holdings count limits, each as its own " and (...)" clause, and
        /// returns an empty string when none apply.
        /// </summary>
        private string BuildLimitOtherQuery()
        {
            StringBuilder sb = new StringBuilder();

            // The pattern is not anchored, so the text passes when it contains four digits
            // anywhere, and the whole text is then quoted into the clause; "1990-2000" gives ` and
            // (yr = "1990-2000")`.
            if (!string.IsNullOrEmpty(textEditYear.Text) && Regex.IsMatch(textEditYear.Text, @"\d{4}(-\d{4}?)?"))
            {
                sb.Append(string.Format(" and (yr = \"{0}\")", textEditYear.Text));
            }

            // The language clause is added only when the selected item is an OclcSearchLanguage
            // and its text is not "All", so a plain "All" string entry adds nothing.
            if (comboBoxLanguage.SelectedItem != null
                && !(comboBoxLanguage.SelectedItem.ToString().Equals("All", StringComparison.OrdinalIgnoreCase))
                && comboBoxLanguage.SelectedItem.GetType() == typeof(OclcSearchLanguage))
            {
                OclcSearchLanguage language = (OclcSearchLanguage)comboBoxLanguage.SelectedItem;
                sb.Append(string.Format(" and (ln all \"{0}\")", language.Code));
            }

            // Same rule for the number of libraries combo, using the OclcSearchNumberOfHolding
            // code in a cg clause.
            if (comboBoxNumberOfLibraries.SelectedItem != null
                && !(comboBoxNumberOfLibraries.SelectedItem.ToString().Equals("All", StringComparison.OrdinalIgnoreCase))
                && comboBoxNumberOfLibraries.SelectedItem.GetType() == typeof(OclcSearchNumberOfHolding))
            {
                OclcSearchNumberOfHolding numberOfHoldings = (OclcSearchNumberOfHolding)comboBoxNumberOfLibraries.SelectedItem;
                sb.Append(string.Format(" and (cg = \"{0}\")", numberOfHoldings.Code));
            }

            log.DebugFormat("Limit Other: {0}", sb.ToString());

            return sb.ToString();
        }

        #endregion WorldCat Search

        #region Blank work forms

        /// <summary>
        /// Adds one submenu button per distinct work form type in WorkFormMapping, leaving out
        /// Article and Loan. On a shared server only the current site's (NVTGC) mappings are read.
        /// Buttons are added to whatever the submenu already holds, and it is disabled when it ends
        /// up empty.
        /// </summary>
        private void InitializeBlankWorkForms()
        {
            using (var connection = RalbeTec.Configuration.Settings.CreateConnection())
            {
                var command = connection.CreateCommand();

                if (RalbeTec.Configuration.Settings.IsSharedServer)
                {
                    command.CommandText = "SELECT DISTINCT WorkFormType FROM WorkFormMapping WHERE WorkFormType <> N'Article' AND WorkFormType <> N'Loan' AND NVTGC = @NVTGC";
                    command.Parameters.Add("@NVTGC", SqlDbType.NVarChar).Value = RalbeTec.Configuration.Settings.Site;
                }
                else
                {
                    command.CommandText = "SELECT DISTINCT WorkFormType FROM WorkFormMapping WHERE WorkFormType <> N'Article' AND WorkFormType <> N'Loan'";
                }
                connection.Open();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        BarButtonItem button = new BarButtonItem();
                        // The caption is the work form type itself;
                        // barButtonBlankWorkForm_ItemClick passes it back to CreateWorkForm.
                        button.Caption = (string)reader[0];
                        button.ItemClick += barButtonBlankWorkForm_ItemClick;
                        barSubItemWorkForm.AddItem(button);
                    }
                }

                barSubItemWorkForm.Enabled = barSubItemWorkForm.ItemLinks.Count > 0;

                connection.Close();
            }
        }

        private void barButtonBlankWorkForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateWorkForm(e.Item.Caption);
        }

        #endregion Blank work forms

        #region Previous requests

        /// <summary>
        /// Rebuilds the previous requests tree from the request's ReasonForNoHistory table: one
        /// top-level node per ILL number, labelled "ILL (OCLC)", and under it one child per lender
        /// with its reason and date. Each lender symbol is also added to previousRequestsSymbols,
        /// which is reset first even when there is no transaction.
        /// </summary>
        private void InitializePreviousRequests()
        {
            previousRequestsSymbols = new List<string>();
            treeViewPreviousRequests.Nodes.Clear();

            if (currentRequest == null || currentRequest.Transaction == null)
            {
                return;
            }

            DataTable table = currentRequest["ReasonForNoHistory"];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Values are read with "as string", so a column holding DBNull or a non-string
                    // value gives null and shows as blank in the node text.
                    string illNumber = row["ILLNumber"] as string;
                    string oclcNumber = row["OCLCNumber"] as string;
                    string requestLender = row["Lender"] as string;
                    string reason = row["ReasonForNo"] as string;
                    string reasonDate = row["ReasonDate"] as string;

                    // Rows without an ILL number or lender are skipped, since neither the parent
                    // key nor the lender tag could be set.
                    if (!string.IsNullOrEmpty(illNumber) && !string.IsNullOrEmpty(requestLender))
                    {
                        TreeNode illNode = null;
                        // The ILL number is the node key, so rows for the same ILL number share
                        // one parent; its label uses the OCLC number of the first such row.
                        if (treeViewPreviousRequests.Nodes.ContainsKey(illNumber))
                        {
                            illNode = treeViewPreviousRequests.Nodes[illNumber];
                        }
                        else
                        {
                            illNode = treeViewPreviousRequests.Nodes.Add(illNumber, string.Format("{0} ({1})", illNumber, oclcNumber));
                        }

                        TreeNode lenderNode = illNode.Nodes.Add(string.Format("{0} - {1} ({2})", requestLender, reason, reasonDate));
                        // The tag holds only the lender symbol; the double-click handler and
                        // GetPreviousRequestSymbols read it back from here.
                        lenderNode.Tag = requestLender;
                        // A lender that appears in several rows is added once per row, so the list
                        // can hold duplicates.
                        previousRequestsSymbols.Add(requestLender);
                    }
                }
            }

            treeViewPreviousRequests.ExpandAll();
        }

        /// <summary>
        /// Only lender nodes carry a tag, so double-clicking an ILL number node does nothing.
        /// </summary>
        private void treeViewPreviousRequests_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                AddLender((string)e.Node.Tag);
            }
        }

        /// <summary>
        /// Reads the lender symbols back from the tree's two levels, in tree order, with duplicates
        /// kept; it gives the same symbols InitializePreviousRequests stored in
        /// previousRequestsSymbols.
        /// </summary>
        private List<string> GetPreviousRequestSymbols()
        {
            List<string> symbols = new List<string>();

            foreach (TreeNode illNode in treeViewPreviousRequests.Nodes)
            {
                foreach (TreeNode node in illNode.Nodes)
                {
                    if (node.Tag != null)
                    {
                        symbols.Add((string)node.Tag);
                    }
                }
            }

            return symbols;
        }

        #endregion Previous requests

        #region Scan Results

        /// <summary>
        /// Acts only on a double-click over a data cell, found from the current cursor position, so
        /// clicks on headers or empty space are ignored.
        /// </summary>
        private void gridViewScanResults_DoubleClick(object sender, EventArgs e)
        {
            var hitInfo = gridViewScanResults.CalcHitInfo(gridControlScanResults.PointToClient(Cursor.Position));
            if (hitInfo.HitTest == GridHitTest.RowCell)
            {
                tabControlSearchResults.SelectedTabPage = tabPageSearchResults;
                // Switches to the search results tab, then searches by the focused row's title
                // with the type and sub type limits; the year, language and holdings limits are
                // not applied here.
                Search(string.Format(SearchQueryTitle, gridViewScanResults.GetFocusedRowCellDisplayText(gridColumnScanResultsTitle)) + BuildLimitTypeQuery() + BuildLimitSubTypeQuery());
            }
        }

        #endregion Scan Results
    }
}
