/*
 * Part of the borrowing check-in form: the event handlers for the grid, the search editors and the
 * cancel popup, plus the helpers that search borrowing requests, list a lender's addresses,
 * request the OCLC status and enable the ribbon buttons. Most paths end in LoadTransaction,
 * ClearForm or ClearDetails, around the selectedTransaction field that the lookups, validation and
 * button states all read. The OCLC status is fetched asynchronously, and its result is applied
 * only while it still belongs to the loaded request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.Oclc.ResourceSharing;

namespace RalbeTec.ILLiad.Client.Borrowing
{
    /// <summary>
    /// The handlers the designer wires and the helpers the check-in code calls: the search for
    /// borrowing requests, the lender addresses, the OCLC status and the cancel popup.
    /// </summary>
    public partial class FormCheckInFromLibrary
    {
        /// <summary>
        /// The form always opens in its cleared state.
        /// </summary>
        private void FormCheckInFromLibrary_Load(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void FormCheckInFromLibrary_Activated(object sender, EventArgs e)
        {
            FocusSelectedEditor();
        }

        /// <summary>
        /// The search editor last shown is the one focused again after a clear.
        /// </summary>
        private void barEdit_ShownEditor(object sender, ItemClickEventArgs e)
        {
            // selectedEditor is the editor that FocusSelectedEditor returns focus to, for example
            // when the form is activated again.
            selectedEditor = (BarEditItem)e.Item;
        }

        private void repositoryTextEditSearchTransactionNumber_Enter(object sender, EventArgs e)
        {
            // Selecting all the text lets a newly scanned or typed number replace the old one.
            TextEdit te = sender as TextEdit;
            if (te != null)
                te.SelectAll();
        }

        private void gridViewRequests_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The row handle is checked so that a focus change that leaves no valid row focused
            // loads nothing.
            if (gridViewRequests.IsValidRowHandle(gridViewRequests.FocusedRowHandle))
            {
                LoadTransaction(Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber")));
            }
        }

        private void gridViewRequests_DoubleClick(object sender, EventArgs e)
        {
            // A double-click loads only a data row, never a group row of the grid.
            if (gridViewRequests.IsDataRow(gridViewRequests.FocusedRowHandle))
            {
                LoadTransaction(Convert.ToInt32(gridViewRequests.GetFocusedRowCellValue("TransactionNumber")));
            }
        }

        private void popupControlCancellation_Popup(object sender, EventArgs e)
        {
            // The transaction is set on each opening, so the popup acts on the request loaded now,
            // not the one loaded when it was last shown.
            requestCancellationPopup.Transaction = selectedTransaction;
        }

        private void requestCancellationPopup_RequestCancelled(object sender, RequestCancelledEventArgs e)
        {
            popupControlCancellation.HidePopup();
            // On failure, the request is not saved and stays loaded in the form.
            if (e.Exception != null)
            {
                XtraMessageBox.Show(this, string.Format("The request could not be cancelled ({0}).", e.Exception.Message), "Cancel Request", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The control sets the cancelled status on the request; as on the request form, the form saves it.
            selectedTransaction.Save();
            ClearForm(true);
        }

        /// <summary>
        /// Finds borrowing requests by the search editors (transaction number, ILL number, citation),
        /// limited to "Request Sent" while Sent Only is checked; a single hit is loaded at once.
        /// </summary>
        private void SearchRequests()
        {
            // Old details and results are dropped first, so a failed search leaves an empty form.
            ClearDetails();
            gridControlRequests.DataSource = null;

            try
            {
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    SqlCommand selectCommand = connection.CreateCommand();
                    StringBuilder cmdText = new StringBuilder();
                    cmdText.AppendLine("SELECT * FROM Transactions WHERE ProcessType = @ProcessType");
                    selectCommand.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = "Borrowing";

                    // Convert.ToString turns a null EditValue into an empty string, so an
                    // untouched editor adds no condition.
                    string transactionNumber = Convert.ToString(barEditSearchTransactionNumber.EditValue);
                    if (transactionNumber != string.Empty)
                    {
                        cmdText.AppendLine("AND TransactionNumber = @TransactionNumber");
                        // Non-numeric text here throws a FormatException, which ends in the
                        // search-failed message below.
                        selectCommand.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = Convert.ToInt32(transactionNumber);
                    }
                    string illNumber = Convert.ToString(barEditSearchIllNumber.EditValue);
                    if (illNumber != string.Empty)
                    {
                        cmdText.AppendLine("AND ILLNumber = @ILLNumber");
                        selectCommand.Parameters.Add("@ILLNumber", SqlDbType.NVarChar).Value = illNumber;
                    }
                    string citation = Convert.ToString(barEditSearchCitation.EditValue);
                    if (citation != string.Empty)
                    {
                        // The citation is wrapped in % signs so it matches anywhere in any of the
                        // six title, author or call number columns; for example, 'bird' finds a
                        // loan title 'Blackbirds'.
                        cmdText.AppendLine("AND ((LoanTitle LIKE @Citation) OR (LoanAuthor LIKE @Citation) OR (PhotoJournalTitle LIKE @Citation) OR (PhotoArticleTitle LIKE @Citation) OR (PhotoArticleAuthor LIKE @Citation) OR (CallNumber LIKE @Citation))");
                        selectCommand.Parameters.Add("@Citation", SqlDbType.NVarChar).Value = string.Format("%{0}%", citation);
                    }
                    // With no editor filled and Sent Only unchecked, every borrowing request is
                    // returned.
                    if (barCheckSearchSentOnly.Checked)
                    {
                        cmdText.AppendLine("AND TransactionStatus = @TransactionStatus");
                        selectCommand.Parameters.Add("@TransactionStatus", SqlDbType.NVarChar).Value = "Request Sent";
                    }

                    selectCommand.CommandText = cmdText.ToString();
                    DataTable dataTable = new DataTable();
                    // Fill opens and closes the connection itself, which is why it is never opened
                    // explicitly here.
                    new SqlDataAdapter(selectCommand).Fill(dataTable);
                    gridControlRequests.DataSource = dataTable;
                    gridViewRequests.RefreshData();

                    // A single hit is loaded straight away. Several hits are left for the user to
                    // pick from the grid, and none leaves the grid empty.
                    if (dataTable.Rows.Count == 1)
                    {
                        LoadTransaction(Convert.ToInt32(dataTable.Rows[0]["TransactionNumber"]));
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("An error occurred while attempting to fill the requests grid.", ex);
                XtraMessageBox.Show(this, "An error occurred while searching for requests.  Please try again.", "Search Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the addresses of a lender symbol, for picking the one that sent the item.
        /// </summary>
        private void ShowAddresses(string lenderString)
        {
            if (lenderAddressDataAdapter == null)
            {
                // The adapter and its connection are built on first use and kept in
                // lenderAddressDataAdapter; later calls only change the parameter value.
                lenderAddressDataAdapter = new SqlDataAdapter(new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LenderString ORDER BY AddressNumber", Settings.CreateConnection()));
                lenderAddressDataAdapter.SelectCommand.Parameters.Add("@LenderString", SqlDbType.NVarChar);
            }
            // A null symbol becomes empty text, which matches only rows whose LenderString is
            // empty.
            lenderAddressDataAdapter.SelectCommand.Parameters["@LenderString"].Value = lenderString ?? string.Empty;

            DataTable addresses = new DataTable();
            lenderAddressDataAdapter.Fill(addresses);
            gridControlLenders.DataSource = addresses;
            gridViewLenders.RefreshData();

            if (selectedTransaction != null && selectedTransaction.LenderAddressNumber.HasValue)
            {
                // Searches from row 0 for the request's saved address number, and moves the focus
                // only when that row is listed.
                int rowHandle = gridViewLenders.LocateByValue(0, gridViewLenders.Columns["AddressNumber"], selectedTransaction.LenderAddressNumber.Value);
                if (gridViewLenders.IsValidRowHandle(rowHandle))
                    gridViewLenders.FocusedRowHandle = rowHandle;
            }
            UpdateButtonStates();
        }

        /// <summary>
        /// Lists again the addresses of the lender shown (the typed symbol for DOC requests, else the chosen one).
        /// </summary>
        private void RefreshLenderAddresses()
        {
            // DOC requests use the symbol typed in the search box; other requests use the one
            // picked in the radio group. If none is picked, no new list is loaded.
            if (selectedTransaction != null && selectedTransaction.SystemId == "DOC")
                ShowAddresses(textEditLenderAddressSearch.Text);
            else if (radioGroupLenderString.EditValue != null)
                ShowAddresses((string)radioGroupLenderString.EditValue);
        }

        private void RefreshOCLCStatus()
        {
            int illNumber;
            // Only a positive whole ILL number is looked up. CancelAsync is called with that
            // number before the new request, which passes the same number as its user state so the
            // reply can be matched to the request.
            if (int.TryParse(textEditILLNumber.Text, out illNumber) && illNumber > 0 && resourceSharingService != null)
            {
                resourceSharingService.CancelAsync(illNumber);
                resourceSharingService.RetrieveWorldshareStatusAsync(illNumber, illNumber);
            }
        }

        private void resourceSharingService_RetrieveWorldshareStatusCompleted(object sender, RetrieveWorldshareStatusCompletedEventArgs e)
        {
            // The reply can arrive after the form has started closing or when no request is
            // loaded; in either case it is dropped.
            if (this.Disposing || this.IsDisposed || selectedTransaction == null)
                return;

            if (e.Error != null)
            {
                log.ErrorFormat("Error retrieving OCLC Status for Transaction {0}", selectedTransaction.TransactionNumber);
                log.Error(e.Error);
                buttonEditOCLCStatus.Text = "Error";
            }
            else if (!e.Cancelled)
            {
                int illNumber;
                // A reply for a request no longer loaded is ignored: its user state must equal the
                // loaded request's ILL number. Any status other than CONSIDERING gets a highlight
                // colour.
                if (Int32.TryParse(selectedTransaction.IllNumber, out illNumber) && e.UserState != null && (int)e.UserState == illNumber)
                {
                    buttonEditOCLCStatus.Text = e.Result;
                    if (!e.Result.Equals("CONSIDERING", StringComparison.OrdinalIgnoreCase))
                    {
                        buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 255, 140);
                    }
                }
            }
        }

        /// <summary>
        /// A request must be loaded, and the pieces must be a number.
        /// </summary>
        private bool ValidateCheckIn()
        {
            // Both a loaded request and a transaction number shown in the form are required.
            if (selectedTransaction == null || textEditTransactionNumber.Text == string.Empty)
            {
                XtraMessageBox.Show(this, "No request is selected.", "Check In", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            int pieces;
            // Only whole-number text passes, so '2' is accepted but '2a' or an empty box is not.
            if (!int.TryParse(textEditPieces.Text, out pieces))
            {
                XtraMessageBox.Show(this, "You must enter the number of pieces.", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private bool UserBlocked(string username)
        {
            return new User(username).IsBlocked;
        }

        private void UpdateButtonStates()
        {
            // Every action on a request needs one loaded. The lender address search needs
            // non-blank text in its box.
            bool loaded = selectedTransaction != null;
            barButtonCheckItemIn.Enabled = loaded;
            barButtonItemCheckIn.Enabled = loaded;
            barButtonReceivedPartialIncorrect.Enabled = loaded;
            barButtonCancelRequest.Enabled = loaded;
            barButtonNotifyElectronicDelivery.Enabled = loaded;
            barButtonScanNow.Enabled = loaded;
            barButtonScanLater.Enabled = loaded;
            simpleButtonLenderAddressSearch.Enabled = textEditLenderAddressSearch.Text.Trim() != string.Empty;
        }
    }
}
