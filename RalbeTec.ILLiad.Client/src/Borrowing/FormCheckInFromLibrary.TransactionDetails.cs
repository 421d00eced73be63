/*
 * Loads one borrowing transaction into the check-in form's editors and writes the edited values
 * back when staff check the item in or mark it as partial or incorrect. LoadTransaction clears the
 * details, sets selectedTransaction and currentUser, and splits the lending string into radio
 * items; the lendingStringChanging flag keeps that rebuild from triggering address lookups. Lender
 * addresses come either from the selected radio item or, for DOC requests, from the free-text
 * search box, and both save paths read the lender from the same place. ProcessScanning and
 * barButtonReceivedPartialIncorrect_ItemClick validate first, copy the editors into
 * selectedTransaction and set its status. After saving, each calls ClearForm, which resets the
 * search, empties the details and nulls the shared transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Reporting;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.Events;
using RalbeTec.Scripting.LuaApi;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;

namespace RalbeTec.ILLiad.Client.Borrowing
{
    public partial class FormCheckInFromLibrary : XtraForm
    {
        /// <summary>
        /// Both save paths call this after setting their own fields. Convert.ToString turns a null
        /// EditValue into an empty string, so editors that ClearDetails nulled are saved as empty
        /// text rather than null.
        /// </summary>
        private void UpdateSelectedTransactionCommonFields()
        {
            this.selectedTransaction.ItemNumber = Convert.ToString(this.textEditItemNumber.EditValue);
            this.selectedTransaction.ReferenceNumber = Convert.ToString(this.textEditReferenceNumber.EditValue);
            this.selectedTransaction.ItemInfo1 = Convert.ToString(this.textEditItemInfo1.EditValue);
            this.selectedTransaction.ItemInfo2 = Convert.ToString(this.textEditItemInfo2.EditValue);
            this.selectedTransaction.ItemInfo3 = Convert.ToString(this.textEditItemInfo3.EditValue);
            this.selectedTransaction.ItemInfo4 = Convert.ToString(this.textEditItemInfo4.EditValue);
            this.selectedTransaction.ItemInfo5 = Convert.ToString(this.textEditItemInfo5.EditValue);
        }

        /// <summary>
        /// Marks the loaded request as Received Partial/Incorrect Item. It validates, copies the
        /// editors back, resolves the lending library and, for loans only, makes sure the lender
        /// has an address entry before it sets the status, saves and clears the form.
        /// </summary>
        private void barButtonReceivedPartialIncorrect_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ValidateCheckIn())
                return;

            this.selectedTransaction.SpecialInstructions = this.textEditSpecialInstructions.Text;
            // int.Parse throws a FormatException when the pieces text is not a whole number.
            this.selectedTransaction.Pieces = int.Parse(this.textEditPieces.Text);
            this.selectedTransaction.LibraryUseOnly = this.checkEditLibraryUseOnly.Checked;
            this.selectedTransaction.AllowPhotocopies = this.checkEditAllowPhotocopies.Checked;
            this.selectedTransaction.RenewalsAllowed = this.checkEditAllowRenewals.Checked;
            this.selectedTransaction.HandleWithCare = this.checkEditHandleWithCare.Checked;
            this.selectedTransaction.CopyWithCare = this.checkEditCopyWithCare.Checked;
            this.selectedTransaction.RestrictedUse = this.checkEditRestrictedUse.Checked;

            this.UpdateSelectedTransactionCommonFields();

            // Index 0 is the Article choice, matching how LoadTransaction selects it. Any other
            // index, including -1 when nothing is selected, saves the request as a Loan.
            if (this.radioGroupRequestType.SelectedIndex == 0)
                this.selectedTransaction.RequestType = RequestType.Article;
            else
                this.selectedTransaction.RequestType = RequestType.Loan;

            // For DOC requests LoadTransaction hides the radio group, so the lender comes from the
            // free-text search box; other systems use the selected lender-string radio item.
            if (this.selectedTransaction.SystemId == "DOC")
            {
                this.selectedTransaction.LendingLibrary = this.textEditLenderAddressSearch.Text;
            }
            else
            {
                // The cast gives null when no radio item is selected.
                this.selectedTransaction.LendingLibrary = (string)this.radioGroupLenderString.EditValue;
            }

            // Loans only: count the LenderAddresses rows for the lender string. When there are
            // none, FormLenderSelection opens with that symbol so staff can add an address before
            // the status change is saved.
            if (this.radioGroupRequestType.SelectedIndex == 1)
            {
                using (SqlConnection connection = Settings.CreateConnection())
                {
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM LenderAddresses WHERE LenderString = @LenderString", connection);

                    if (this.selectedTransaction.SystemId == "DOC")
                    {
                        cmd.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = this.textEditLenderAddressSearch.Text;
                    }
                    else
                        cmd.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = this.radioGroupLenderString.EditValue;


                    connection.Open();
                    // COUNT(*) returns an int, so this unboxing cast matches the scalar's type.
                    if ((int)cmd.ExecuteScalar() == 0)
                    {
                        using (FormLenderSelection form = new FormLenderSelection())
                        {
                            if (this.selectedTransaction.SystemId == "DOC")
                            {
                                form.Symbol = this.textEditLenderAddressSearch.Text;
                            }
                            else
                            {
                                form.Symbol = (string)this.radioGroupLenderString.EditValue;
                            }

                            form.ShowDialog();
                        }
                    }
                }
            }
            // The message box is modal, so Save runs only after staff dismiss it.
            this.selectedTransaction.TransactionStatus = "Received Partial/Incorrect Item";
            XtraMessageBox.Show(this,
                                "This item has been set to \"Received Partial/Incorrect Item\" status.",
                                "Status Changed",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

            this.selectedTransaction.Save();

            // Clearing nulls selectedTransaction, so the next action has to begin with a fresh
            // search and load.
            this.ClearForm();
        }

        private void barButtonSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SearchRequests();
        }

        private void buttonEditOCLCStatus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.RefreshOCLCStatus();
        }

        /// <summary>
        /// Opens the lender-address editor for the double-clicked row, or for a new address when
        /// blank grid space is clicked. It then reloads the grid and puts focus back on the edited
        /// row.
        /// </summary>
        private void gridViewLenders_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = this.gridViewLenders.CalcHitInfo(this.gridControlLenders.PointToClient(MousePosition));
            // A HitTest of None means a click on empty grid area; no AddressNumber is passed then,
            // so the dialog gets none.
            if ((info.HitTest == GridHitTest.RowCell) || (info.HitTest == GridHitTest.None))
            {

                // -1 stands for "no existing row", so afterwards the refocus loop matches only a
                // row whose AddressNumber is -1.
                int selectedAddress = -1;



                DataTable dt;
                using (FormLenderSelection selectionForm = new FormLenderSelection())
                {
                    selectionForm.TransactionNumber = this.selectedTransaction.TransactionNumber;
                    selectionForm.Symbol = (string)this.radioGroupLenderString.EditValue;
                    selectionForm.SystemId = this.selectedTransaction.SystemId;
                    // int.MinValue is the grid's invalid row handle, and IsDataRow excludes group
                    // rows, so only real address rows pass their AddressNumber.
                    if ((info.RowHandle != int.MinValue) && gridViewLenders.IsDataRow(info.RowHandle))
                    {


                        selectionForm.AddressNumber = Convert.ToInt32(this.gridViewLenders.GetRowCellValue(info.RowHandle, "AddressNumber"));
                        selectedAddress = selectionForm.AddressNumber;



                    }
                    selectionForm.IllNumber = this.textEditILLNumber.Text;
                    selectionForm.ShowDialog();
                }

                // The grid is reloaded after the dialog closes so that edits and new addresses
                // appear. The cast below expects RefreshLenderAddresses to bind a DataTable.
                RefreshLenderAddresses();

                dt = (DataTable)this.gridControlLenders.DataSource;
                // Table indexes are mapped to grid handles with GetRowHandle, so sorting does not
                // matter. For example, if address 7 sits in the third table row, i is 2 and the
                // grid focuses that row's handle.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];
                    if (Convert.ToInt32(row["AddressNumber"]) == selectedAddress)
                    {
                        this.gridViewLenders.FocusedRowHandle = gridViewLenders.GetRowHandle(i);
                        return;
                    }
                }
            }
        }

        private void radioGroupLenderString_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadTransaction sets lendingStringChanging while it rebuilds the items, which stops
            // lookups for half-built lists. SelectedIndex -1 means the selection was cleared, so
            // there is nothing to show.
            if (this.lendingStringChanging || this.radioGroupLenderString.SelectedIndex == -1)
            {
                return;
            }
            // EditValue holds the lender string itself, because each radio item's Value equals its
            // Description.
            this.ShowAddresses((string)this.radioGroupLenderString.EditValue);
        }

        private void repositoryTextEditSearchTransactionNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The repository editor inside the bar item raises its own change event. Copying the
            // value keeps the bar item's EditValue current for the search.
            this.barEditSearchTransactionNumber.EditValue = ((BaseEdit)sender).EditValue;
        }

        private void repositoryTextEditSearchILLNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Same mirroring for the ILL number search item.
            this.barEditSearchIllNumber.EditValue = ((BaseEdit)sender).EditValue;
        }

        private void repositoryTextEditSearchCitation_EditValueChanged(object sender, EventArgs e)
        {
            // Same mirroring for the citation search item.
            this.barEditSearchCitation.EditValue = ((BaseEdit)sender).EditValue;
        }

        private void repositoryTextEditSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in any search editor runs the same search as clicking the Search
            // button.
            if (e.KeyCode == Keys.Return)
            {
                this.barButtonSearch.PerformClick();
            }
        }

        private void simpleButtonLenderAddressSearch_Click(object sender, EventArgs e)
        {
            // This search path is used by DOC requests, whose lender is typed rather than picked
            // from the radio group.
            ShowAddresses(this.textEditLenderAddressSearch.Text);
        }

        private void textEditLenderAddressSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Button enablement depends on this text, so every edit rechecks it.
            this.UpdateButtonStates();
        }

        private void textEditTransactionNumber_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdateButtonStates();
        }

        /// <summary>
        /// Resets the detail editors and the shared transaction state to an empty form. Most fields
        /// become empty, but pieces and allow-photocopies get defaults.
        /// </summary>
        private void ClearDetails()
        {
            // With both fields null, no transaction is loaded; code that runs after this must not
            // read them.
            this.selectedTransaction = null;
            this.currentUser = null;

            var customization = Customization.Create(Settings.Site);

            this.textEditTransactionNumber.Text = string.Empty;
            this.textEditILLNumber.Text = string.Empty;
            this.textEditDeliveryLocation.Text = string.Empty;
            this.dateEditDueDate.Text = string.Empty;
            this.textEditPages.Text = string.Empty;
            // Pieces resets to "1" rather than empty, so int.Parse in the save paths still gets a
            // number if the editor is left untouched.
            this.textEditPieces.Text = "1";
            this.textEditSpecialInstructions.Text = string.Empty;
            this.buttonEditOCLCStatus.Text = string.Empty;
            this.buttonEditOCLCStatus.Properties.AppearanceReadOnly.BackColor = SystemColors.Window;
            this.buttonEditOCLCStatus.Enabled = false;
            this.textEditCustomerName.Text = string.Empty;
            this.checkEditAcceptNonEnglish.Checked = false;
            this.checkEditAcceptAlternateEnglish.Checked = false;
            this.checkEditCopyWithCare.Checked = false;
            this.checkEditHandleWithCare.Checked = false;
            this.checkEditRestrictedUse.Checked = false;
            // Taken from the site customization key CheckInDefaultAllowPhotoCopies, which falls
            // back to false when it is not set.
            this.checkEditAllowPhotocopies.Checked = customization.ReadBoolean("CheckInDefaultAllowPhotoCopies", false);
            this.textEditTitle.Text = string.Empty;
            this.textEditAuthor.Text = string.Empty;
            // The captions go back to their combined form; LoadTransaction narrows them to
            // Volume/Year or Edition/Date depending on the request type.
            this.layoutControlItemVolumeEdition.Text = "Volume/Edition";
            this.layoutControlItemYearDate.Text = "Year/Date";
            this.textEditVolumeEdition.Text = string.Empty;
            this.textEditYearDate.Text = string.Empty;
            this.textEditInclusivePages.Text = string.Empty;
            this.textEditItemNumber.EditValue = null;
            this.textEditReferenceNumber.EditValue = null;
            this.textEditItemInfo1.EditValue = null;
            this.textEditItemInfo2.EditValue = null;
            this.textEditItemInfo3.EditValue = null;
            this.textEditItemInfo4.EditValue = null;
            this.textEditItemInfo5.EditValue = null;
            this.textEditArticleExchangeUrl.Text = string.Empty;
            this.textEditArticleExchangePassword.Text = string.Empty;
            // -1 leaves neither Article nor Loan selected until a transaction is loaded.
            this.radioGroupRequestType.SelectedIndex = -1;
            this.radioGroupLenderString.Properties.Items.Clear();
            // An empty form shows the search box and hides the radio group, the same layout that
            // DOC requests use.
            this.panelControlLenderAddressSearchContainer.Visible = true;
            this.radioGroupLenderString.Visible = false;

            this.textEditLenderAddressSearch.Text = string.Empty;

            this.textEditDeliveryLocation.Text = string.Empty;

            this.requestNotes.DataSource = null;

            this.textEditDocumentType.Text = string.Empty;

            this.gridControlLenders.DataSource = null;
            // The view is refreshed so the grid drops its rows now that it has no data source.
            this.gridViewLenders.RefreshData();
        }

        /// <summary>
        /// Passing false skips moving focus back to the selected search editor.
        /// </summary>
        private void ClearForm(bool focuseEditor = true)
        {
            this.ClearSearch();
            this.ClearDetails();
            if (focuseEditor)
            {
                this.FocusSelectedEditor();
            }
        }

        private void ClearSearch()
        {
            this.barEditSearchTransactionNumber.EditValue = string.Empty;
            this.barEditSearchIllNumber.EditValue = string.Empty;
            this.barEditSearchCitation.EditValue = string.Empty;
            // The search is reset to sent-only by default.
            this.barCheckSearchSentOnly.Checked = true;

            this.gridControlRequests.DataSource = null;
        }

        private void FocusSelectedEditor()
        {
            FormUtility.FocusBarEditItem(this.selectedEditor);
        }

        /// <summary>
        /// Loads a transaction by number into the detail editors. ClearDetails runs first so
        /// nothing from the previous transaction remains, and selectedTransaction is set before
        /// anything reads it. The finally block resets button states and the cursor even if loading
        /// throws.
        /// </summary>
        private void LoadTransaction(int transactionNumber)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ClearDetails();

                var customization = Customization.Create(Settings.Site);

                this.selectedTransaction = new Transaction(transactionNumber);
                this.textEditTransactionNumber.Text = transactionNumber.ToString();

                this.textEditILLNumber.Text = this.selectedTransaction.IllNumber;

                this.textEditDeliveryLocation.Text = string.Empty;


                // The due date is given to the editor as a date, so it shows it in the current
                // culture's format, which ProcessScanning parses back with DateTime.TryParse.
                if (this.selectedTransaction.DueDate.HasValue)
                    this.dateEditDueDate.DateTime = this.selectedTransaction.DueDate.Value;
                else
                    this.dateEditDueDate.Text = string.Empty;


                // A missing page count shows as "1". ProcessScanning writes the text back only
                // when it parses as an integer.
                if (!this.selectedTransaction.Pages.HasValue)
                    this.textEditPages.Text = "1";
                else
                    this.textEditPages.Text = this.selectedTransaction.Pages.ToString();
                this.textEditSpecialInstructions.Text = this.selectedTransaction.SpecialInstructions;
                // The OCLC status editor and its button are enabled only for OCLC requests that
                // have a non-blank ILL number, and only then is the status fetched.
                if ((this.selectedTransaction.SystemId == "OCLC") && (this.selectedTransaction.IllNumber.Trim() != string.Empty))
                {
                    this.buttonEditOCLCStatus.Enabled = true;
                    this.buttonEditOCLCStatus.Properties.Buttons[0].Enabled = true;
                    this.RefreshOCLCStatus();
                }
                else
                {
                    this.buttonEditOCLCStatus.Enabled = false;
                    this.buttonEditOCLCStatus.Properties.Buttons[0].Enabled = false;
                }

                // The customer is shown as "First Last (Status)", built from the user record named
                // by the transaction's Username.
                this.currentUser = new User(this.selectedTransaction.Username);
                if (this.currentUser != null)
                    textEditCustomerName.Text = string.Format("{0} {1} ({2})", this.currentUser.FirstName, this.currentUser.LastName, this.currentUser.Status);
                else
                    textEditCustomerName.Text = this.selectedTransaction.Username;
                this.checkEditAcceptNonEnglish.Checked = this.selectedTransaction.AcceptNonEnglish;
                this.checkEditAcceptAlternateEnglish.Checked = this.selectedTransaction.AcceptAlternateEdition;


                // Only a stored true forces this box on. A null or false value falls back to
                // CheckInDefaultLibraryUseOnly, so with that default set to true, a stored false
                // still shows as checked.
                if (this.selectedTransaction.LibraryUseOnly != null && this.selectedTransaction.LibraryUseOnly.Value)
                {
                    log.DebugFormat("Library Use Only set for Transaction {0}", selectedTransaction.TransactionNumber);
                    this.checkEditLibraryUseOnly.Checked = true;
                }
                else
                {
                    this.checkEditLibraryUseOnly.Checked = customization.ReadBoolean("CheckInDefaultLibraryUseOnly", false);
                    log.DebugFormat("Library Use Only set to default for Transaction {0}", selectedTransaction.TransactionNumber);
                }

                
                // This is the mirror of the rule above: only a stored false forces the box off. A
                // null or true value takes CheckInDefaultAllowRenewals, so a stored true shows
                // unchecked when that default is false.
                if (this.selectedTransaction.RenewalsAllowed != null && !this.selectedTransaction.RenewalsAllowed.Value)
                {
                    log.DebugFormat("Renewals are not allowed for Transaction {0}", selectedTransaction.TransactionNumber);
                    this.checkEditAllowRenewals.Checked = false;
                }
                else
                {
                    this.checkEditAllowRenewals.Checked = customization.ReadBoolean("CheckInDefaultAllowRenewals", false);
                    log.DebugFormat("RenewalsAllowed set to default for Transaction {0}", selectedTransaction.TransactionNumber);
                }


                this.textEditArticleExchangeUrl.Text = this.selectedTransaction.ArticleExchangeUrl;
                this.textEditArticleExchangePassword.Text = this.selectedTransaction.ArticleExchangePassword;
                this.textEditItemNumber.EditValue = this.selectedTransaction.ItemNumber;
                this.textEditReferenceNumber.EditValue = this.selectedTransaction.ReferenceNumber;
                this.textEditItemInfo1.EditValue = this.selectedTransaction.ItemInfo1;
                this.textEditItemInfo2.EditValue = this.selectedTransaction.ItemInfo2;
                this.textEditItemInfo3.EditValue = this.selectedTransaction.ItemInfo3;
                this.textEditItemInfo4.EditValue = this.selectedTransaction.ItemInfo4;
                this.textEditItemInfo5.EditValue = this.selectedTransaction.ItemInfo5;
                // Articles fill the editors from the Photo fields with Volume/Year captions and
                // radio index 0; every other type uses the Loan fields, Edition/Date captions and
                // index 1.
                if (this.selectedTransaction.RequestType == RequestType.Article)
                {
                    this.textEditTitle.Text = this.selectedTransaction.PhotoArticleTitle;
                    this.textEditAuthor.Text = this.selectedTransaction.PhotoItemAuthor;
                    this.layoutControlItemVolumeEdition.Text = "Volume";
                    this.layoutControlItemYearDate.Text = "Year";
                    this.textEditVolumeEdition.Text = this.selectedTransaction.PhotoJournalVolume;
                    this.textEditYearDate.Text = this.selectedTransaction.PhotoJournalYear;
                    this.textEditInclusivePages.Text = this.selectedTransaction.PhotoJournalInclusivePages;
                    this.radioGroupRequestType.SelectedIndex = 0;
                }
                else
                {
                    this.textEditTitle.Text = this.selectedTransaction.LoanTitle;
                    this.textEditAuthor.Text = this.selectedTransaction.LoanAuthor;
                    this.layoutControlItemVolumeEdition.Text = "Edition";
                    this.layoutControlItemYearDate.Text = "Date";
                    this.textEditVolumeEdition.Text = this.selectedTransaction.LoanEdition;
                    this.textEditYearDate.Text = this.selectedTransaction.LoanDate;
                    this.textEditInclusivePages.Text = string.Empty;
                    this.radioGroupRequestType.SelectedIndex = 1;
                }

                // Asterisks are stripped before the string is split into lender symbols.
                var lendingString = this.selectedTransaction.LendingString;
                lendingString = lendingString.Replace("*", string.Empty);

                // While the flag is set, the handler ignores item changes and the reset to -1. The
                // finally block clears it even if the parsing throws.
                this.lendingStringChanging = true;



                try
                {


                    this.radioGroupLenderString.Properties.Items.Clear();
                    this.radioGroupLenderString.Visible = true;
                    // For DOC requests the search box gets the raw LendingString, asterisks
                    // included, and its addresses are shown at once.
                    if (this.selectedTransaction.SystemId == "DOC")
                    {
                        this.panelControlLenderAddressSearchContainer.Visible = true;
                        this.radioGroupLenderString.Visible = false;
                        this.textEditLenderAddressSearch.Text = this.selectedTransaction.LendingString;
                        this.ShowAddresses(this.textEditLenderAddressSearch.Text);

                    }
                    else
                    {
                        this.panelControlLenderAddressSearchContainer.Visible = false;
                        this.radioGroupLenderString.Visible = true;
                        this.textEditLenderAddressSearch.Text = string.Empty;
                    }

                    // Strip off the first bit (everything up until the first comma) and put that in
                    // a radio button
 
                    lendingString = lendingString.Trim(new [] {' ', ','});
                    // Each pass takes the text before the first comma as one item and trims
                    // leading and trailing spaces and commas from the rest. For example, "*ABC,
                    // DEF,,GHI" becomes "ABC, DEF,,GHI", which yields ABC, then DEF, then GHI,
                    // which has no comma and ends the loop. Empty entries between doubled commas
                    // are dropped by the trim.
                    while (lendingString.Length > 0)
                    {
                        RadioGroupItem item;
                        if (lendingString.Contains(","))
                        {
                            item = new RadioGroupItem();
                            item.Description = lendingString.Substring(0, lendingString.IndexOf(','));
                            item.Value = item.Description;
                            lendingString = lendingString.Remove(0, lendingString.IndexOf(',') + 1);

                            this.radioGroupLenderString.Properties.Items.Add(item);
                        }
                        else
                        {
                            item = new RadioGroupItem();
                            item.Description = lendingString;
                            item.Value = item.Description;
                            this.radioGroupLenderString.Properties.Items.Add(item);
                            break;
                        }

                        lendingString = lendingString.Trim(new[] { ' ', ',' });
                    }

                    // Afterwards no lender is selected, so no address lookup runs until one is
                    // chosen.
                    this.radioGroupLenderString.SelectedIndex = -1;
                }
                finally
                {
                    this.lendingStringChanging = false;
                }

                // This is set after the guard is cleared, so when the saved lending library
                // matches an item, the selection change shows that lender's addresses.
                if (!string.IsNullOrEmpty(this.selectedTransaction.LendingLibrary))
                {
                    this.radioGroupLenderString.EditValue = this.selectedTransaction.LendingLibrary;
                }

                // DeliveryMethodPerItem customization setting
                this.checkEditElectronicDelivery.Checked = this.currentUser.Web.Equals("Yes", StringComparison.OrdinalIgnoreCase);

                // When DeliveryMethodPerItem is on, the transaction's own Web column replaces the
                // user's Web setting. Any error is logged and the user's value stays.
                try
                {
                    if (customization.ReadBoolean("DeliveryMethodPerItem", false))
                    {
                        using (var conn = Settings.CreateConnection(true))
                        {
                            conn.Open();

                            using (var cmd = conn.CreateCommand())
                            {
                                cmd.CommandText = "SELECT Web FROM Transactions WHERE TransactionNumber = @TransactionNumber";
                                cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = this.selectedTransaction.TransactionNumber;
                                string delivery = cmd.ExecuteScalar().ToString();

                                if (log.IsDebugEnabled) log.DebugFormat("Transaction {0} - Web field: {1}", this.selectedTransaction.TransactionNumber, delivery);

                                delivery = cmd.ExecuteScalar().ToString();
                                // "Yes" is compared without regard to case; any other value,
                                // including an empty string, unchecks the box.
                                bool deliveryMethod = delivery.Equals("Yes", StringComparison.OrdinalIgnoreCase);
                                this.checkEditElectronicDelivery.Checked = deliveryMethod;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Error when looking for the Web field in Transactions");
                    log.Error(ex);
                }


                // The delivery location comes from the user record, not the transaction.
                this.textEditDeliveryLocation.Text = this.currentUser.Location;

                // Load request notes

                var notes = new RequestData(this.selectedTransaction.TransactionNumber,
                                             RequestDataInfo.StaffUseNotes);
                // Binds this transaction's staff-use notes to the notes control.
                requestNotes.DataSource = notes;


                // The document type is shown only when the BillingActive customization is on;
                // otherwise it stays empty from ClearDetails.
                if (customization.ReadBoolean("BillingActive", false))
                {
                    this.textEditDocumentType.Text = this.selectedTransaction.DocumentType;
                }

                // The cancellation reasons are refreshed for the transaction's process type;
                // .Value requires ProcessType to be set.
                requestCancellationPopup.RefreshReasons(selectedTransaction.ProcessType.Value);
            }
            finally
            {
                // Runs whether loading succeeded or threw, so the buttons match whatever got
                // loaded.
                this.UpdateButtonStates();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks in the loaded request from the lender. It warns about a blocked user and about
        /// earlier statuses, then either queues Received and Returned updates for cancelled
        /// requests, or saves the edited fields with status Awaiting Borrowing Scanning. In the
        /// second case it fires the check-in event, can open the scanning form, and clears the
        /// form.
        /// </summary>
        private void ProcessScanning(Boolean showFormNow)
        {
            if (!this.ValidateCheckIn())
                return;



            // Check if this transaction is marked as Blocked user on user setting, 
            // it will warn staff and ask to contact user
            if (UserBlocked(selectedTransaction.Username))
            {
                // This warning does not stop the check-in; processing continues once it is
                // dismissed.
                XtraMessageBox.Show(this,
                                     "This user is currently blocked.",
                                     "User Blocked",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);
            }

            // This is informational only; on the non-cancelled path the status is later
            // overwritten.
            if (this.selectedTransaction.TransactionStatus == "Received Partial/Incorrect Item")
            {
                XtraMessageBox.Show(this,
                                    "This item was at \"Received Incorrect/Partial Item\" status.",
                                    "Status Alert",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
            }

            // In this method, a cancelled request only gets its updates queued; Save, the event
            // and ClearForm belong to the other branch.
            if (this.selectedTransaction.TransactionStatus == "Cancelled by Customer"
                || this.selectedTransaction.TransactionStatus == "Cancelled by ILL Staff")
            {
                XtraMessageBox.Show(this,
                                     "This item was at \"Cancelled by Customer || ILLiad Staff\" status.  Put internal on the mail table to be returned.",
                                     "Request Previously Cancelled",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Asterisk);

                // Update requests that are ESPed to be updated to received and returned by default
                this.selectedTransaction.AddEspUpdate("Received");
                this.selectedTransaction.AddEspUpdate("Returned");
            }
            else
            {
                var customization = Customization.Create(Settings.Site);

                DateTime dueDate;
                // Only loans with a due date that parses are changed: the date is moved back by
                // BorrowingDueDateDays. For example, a due date on the 20th with a setting of 3 is
                // saved as the 17th; a setting of 0 leaves it unchanged.
                if (this.radioGroupRequestType.SelectedIndex == 1 && DateTime.TryParse(this.dateEditDueDate.Text, out dueDate))
                {
                    dueDate = dueDate.AddDays(customization.ReadInteger("BorrowingDueDateDays", 0) * -1);
                    this.selectedTransaction.DueDate = dueDate;
                }

				this.selectedTransaction.SpecialInstructions = this.textEditSpecialInstructions.Text;
				this.selectedTransaction.Pieces = int.Parse(this.textEditPieces.Text);
                int pages;
                // Page text that does not parse leaves the stored page count untouched.
                if (int.TryParse(this.textEditPages.Text, out pages))
                {
                    this.selectedTransaction.Pages = pages;
                }
				this.selectedTransaction.LibraryUseOnly = this.checkEditLibraryUseOnly.Checked;
				this.selectedTransaction.AllowPhotocopies = this.checkEditAllowPhotocopies.Checked;
				this.selectedTransaction.RenewalsAllowed = this.checkEditAllowRenewals.Checked;
				this.selectedTransaction.HandleWithCare = this.checkEditHandleWithCare.Checked;
				this.selectedTransaction.CopyWithCare = this.checkEditCopyWithCare.Checked;
				this.selectedTransaction.RestrictedUse = this.checkEditRestrictedUse.Checked;
				// The lender fields are reset first, so with no focused lender row they are saved
				// as empty and 0.
				this.selectedTransaction.LendingLibrary = string.Empty;
				this.selectedTransaction.LenderAddressNumber = 0;

                this.UpdateSelectedTransactionCommonFields();

                // int.MinValue means no row is focused. The DBNull checks keep empty cells from
                // overwriting the reset values.
                if (this.gridViewLenders.FocusedRowHandle != int.MinValue)
                {
                    object lendingString = this.gridViewLenders.GetRowCellValue(this.gridViewLenders.FocusedRowHandle,
                                                                                "LenderString");
                    if ((lendingString != null) && (lendingString != DBNull.Value))
                        this.selectedTransaction.LendingLibrary = (string)lendingString;

                    object addressNumber = this.gridViewLenders.GetRowCellValue(this.gridViewLenders.FocusedRowHandle,
                                                                                "AddressNumber");
                    if ((addressNumber != null) && (addressNumber != DBNull.Value))
                        this.selectedTransaction.LenderAddressNumber = Convert.ToInt32(addressNumber);
                }

                this.HandleBillingForRequest();

                // OCLC and ISO requests also queue a Received update to be sent along with the
                // save.
                if ((selectedTransaction.SystemId == "OCLC") || (selectedTransaction.SystemId == "ISO"))
                {
                    this.selectedTransaction.AddEspUpdate("Received");
                }
                
                // This status replaces any earlier one, including Received Partial/Incorrect Item.
                this.selectedTransaction.TransactionStatus = "Awaiting Borrowing Scanning";


                using (SqlConnection connection = Settings.CreateConnection())
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM LenderAddresses WHERE LenderString = @LenderString", connection);
                    string lenderAddressToCheckIfPaid = null;
                    if (selectedTransaction.SystemId == "DOC" && textEditLenderAddressSearch.Text != string.Empty)
                        lenderAddressToCheckIfPaid = textEditLenderAddressSearch.Text;
                    else if (this.radioGroupLenderString.EditValue != null)
                        lenderAddressToCheckIfPaid = (string)this.radioGroupLenderString.EditValue;
                    else
                        lenderAddressToCheckIfPaid = string.Empty;

                    cmd.Parameters.Add("@LenderString", SqlDbType.NVarChar).Value = lenderAddressToCheckIfPaid;

                    connection.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader.Read() && reader["CopyrightPayer"] != DBNull.Value && (string)reader["CopyrightPayer"] == "Yes")
                    {
                        selectedTransaction.CopyrightAlreadyPaid = "Yes";
                    }
                }

                this.selectedTransaction.Save();

                // Runs after Save, passing scripts the scanning request data together with the
                // transaction number and request type.
                LuaApi.TriggerSystemEvent("BorrowingRequestCheckedInFromLibrary", ScriptingData.GetScriptingRequestDataObjects(this.selectedTransaction.TransactionNumber, RequestDataInfo.Scanning) , new TransactionProcessedEventArgs(this.selectedTransaction.TransactionNumber, this.selectedTransaction.RequestType));

                // With showFormNow, the scanning form opens modally for this transaction, and the
                // form is cleared only after it closes.
                if (showFormNow)
                {
                    var form = new Scanning.FormScanning(ProcessType.Borrowing) { TransactionNumber = this.selectedTransaction.TransactionNumber };
                    form.ShowDialog(this);
                }
                this.ClearForm();
            }
        }
    }
}
