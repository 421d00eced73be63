using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.WebPlatformInterface.Models.V1.Oclc.PoliciesDirectory;
using RalbeTec.Oclc;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        #region Right-click Context Menu

        /// <summary>
        /// Shows the context menu when right-clicking one of the holdings grids. 
        /// </summary> 
        private void contextMenuStripHoldings_Opening(object sender, CancelEventArgs e) 
        { 
            var contextMenuStrip = (ContextMenuStrip) sender; 
            var gridControl = contextMenuStrip.SourceControl as DevExpress.XtraGrid.GridControl; 
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView) gridControl.FocusedView; 
            var hitInfo = gridView.CalcHitInfo(gridControl.PointToClient(Cursor.Position)); 
            if (hitInfo.HitTest == GridHitTest.RowCell) 
            { 
                // The menu opens only over a cell whose value is a Holding. Every other spot,
                // including headers and empty space, cancels it below.
                var holding = gridView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column) as Oclc.WorldCatSearching.Holding; 
                if (holding != null) 
                { 
                    // The symbol travels to the click handler through Tag. This is the only place
                    // it is set.
                    toolStripMenuOclcPoliciesDirectory.Tag = holding.Symbol; 
                    return; 
                } 
            } 
            e.Cancel = true; 
        } 
  
        /// <summary> 
        /// Runs a search for the holding in the context menu. 
        /// </summary> 
        private void toolStripMenuOclcPoliciesDirectory_Click(object sender, EventArgs e) 
        { 
            // Tag is null until the menu has opened over a holding cell.
            if (toolStripMenuOclcPoliciesDirectory.Tag == null) return; 
            // The credentials are read from customization on each click and are empty strings when
            // unset.
            string username = customization.ReadString("OCLCILLAuthorization", string.Empty); 
            string password = customization.ReadString("OCLCILLPassword", string.Empty); 
            FormOclcPoliciesDirectory frmPolicyLookup = new FormOclcPoliciesDirectory(username, password); 
            frmPolicyLookup.Show(); 
            frmPolicyLookup.Search((string) toolStripMenuOclcPoliciesDirectory.Tag); 
        }


        #endregion

        #region User Interaction Methods

        private void buttonEditWorkFormLenders_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The holdings tab is shown and the lender list focused so Ctrl+arrow reordering works
            // right away.
            this.tabControlOclc.SelectedTabPage = this.tabPageHoldings;
            this.listBoxLenders.Focus();
        }

        private void SetStatus(BarStaticItem item, string status)
        {
            item.Caption = status;
        }

        private void SetSearchStatus(string value)
        {
            this.SetStatus(this.barStaticStatus, value);
        }

        private void SetHoldingStatus(string value)
        {
            this.SetStatus(barStaticHoldingCount, value);
        }

        private void SetHoldingInfo(string value)
        {
            this.SetStatus(this.barStaticHolding, value);
        }

        private void listBoxLenders_KeyDown(object sender, KeyEventArgs e)
        {
            // If the list only has one item, don't bother moving it.
            if (listBoxLenders.Items.Count > 1 && e.Modifiers == Keys.Control)
            {
                // Do nothing if the key pressed is left or right.
                var item = this.listBoxLenders.SelectedItem;

                switch (e.KeyCode)
                {
                    // Ctrl+Up - Move Item Up
                    case Keys.Up:
                        if (listBoxLenders.SelectedIndex > 0)
                        {
                            var index = this.listBoxLenders.SelectedIndex;
                            this.listBoxLenders.Items.Remove(this.listBoxLenders.SelectedItem);
                            this.listBoxLenders.Items.Insert(index - 1, item);
                            ClearLenderSelection(listBoxLenders);
                            this.listBoxLenders.SetSelected(index, true);
                        }
                        break;
                    case Keys.Down:
                        // Ctrl+Down - Move Item Down
                        if (listBoxLenders.SelectedIndex < listBoxLenders.Items.Count - 1)
                        {
                            var index = this.listBoxLenders.SelectedIndex;
                            this.listBoxLenders.Items.Remove(this.listBoxLenders.SelectedItem);
                            this.listBoxLenders.Items.Insert(index + 1, item);
                        }
                        break;
                    // Ctrl+Home - Move Item to Top
                    case Keys.Home:
                        this.listBoxLenders.Items.Remove(this.listBoxLenders.SelectedItem);
                        this.listBoxLenders.Items.Insert(0, item);
                        break;
                    // Ctrl+End - Move Item to End of List
                    case Keys.End:
                        this.listBoxLenders.Items.Remove(this.listBoxLenders.SelectedItem);
                        this.listBoxLenders.Items.Add(item);
                        break;
                }
            }
        }

        private void listBoxLenders_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private static void ClearLenderSelection(DevExpress.XtraEditors.ListBoxControl listBox)
        {
            // Switching SelectionMode to None and back drops every selected item while keeping the
            // user's selection mode.
            var originalSelection = listBox.SelectionMode;
            listBox.SelectionMode = SelectionMode.None;
            listBox.SelectionMode = originalSelection;
            listBox.Refresh();
        }

        private void listBoxLenders_DragDrop(object sender, DragEventArgs e)
        {
            // currentMousePoint is empty when the mouse went down outside any item, and then the
            // drop is ignored.
            if (this.currentMousePoint != Point.Empty)
            {
                // Retrieve the listBox.
                var listBox = sender as DevExpress.XtraEditors.ListBoxControl;

                // Retrieve the index of the listBox item at the current cursor position.
                var dropPoint = new Point(e.X, e.Y);
                // DragEventArgs carries screen coordinates, so they are converted to client
                // coordinates before hit testing.
                dropPoint = listBox.PointToClient(dropPoint);
                // This is the index under the drop point, not the dragged item's index. It is -1
                // over empty space below the last item.
                var dropIndex = listBox.IndexFromPoint(dropPoint);

                // Swap the items in the list.
                if (listBox.IndexFromPoint(this.currentMousePoint) != -1)
                {
                    // Copy the items from the selection
                    var items = new object[listBox.SelectedItems.Count];
                    // The selection is copied first because removing items below changes
                    // SelectedItems while it would be iterated.
                    listBox.SelectedItems.CopyTo(items, 0);

                    // Clear the selection - causes selection to be lost if all items are selected
                    ClearLenderSelection(listBox);

                    // Every item is inserted at the same index. With several items selected, each
                    // one lands above the one inserted before it.
                    foreach (var item in items)
                    {
                        listBox.Items.Remove(item);

                        // If dropping into the empty area below the last item.
                        if (dropIndex == -1)
                        {
                            listBox.Items.Add(item);
                        }
                        else
                        {
                            listBox.Items.Insert(dropIndex, item);
                            listBox.SetSelected(dropIndex, true);
                        }
                    }
                }
            }
        }

        private void listBoxLenders_MouseMove(object sender, MouseEventArgs e)
        {
            // Retrieve the listBox.
            var listBox = sender as DevExpress.XtraEditors.ListBoxControl;

            // A drag starts only after the pointer passes the system drag threshold, so an
            // ordinary click still just selects. The data passed is the list box itself; DragDrop
            // works from SelectedItems instead.
            if (e.Button == MouseButtons.Left && this.currentMousePoint != Point.Empty)
                // If the mouse has moved a certain distance
                if (Math.Abs(e.X - this.currentMousePoint.X) > SystemInformation.DragSize.Width ||
                    Math.Abs(e.Y - this.currentMousePoint.Y) > SystemInformation.DragSize.Height)
                {
                    // Allow the items to be dragged.
                    listBox.DoDragDrop(sender, DragDropEffects.Move);
                }
        }

        private void listBoxLenders_MouseDown(object sender, MouseEventArgs e)
        {
            // Record the user's mouse position.
            this.currentMousePoint = new Point(e.X, e.Y);
            // Retrieve the listBox.
            var listBox = sender as DevExpress.XtraEditors.ListBoxControl;

            // Retrieve the index of the listBox item, based on the selection point.
            var oldIndex = listBox.IndexFromPoint(this.currentMousePoint);

            // Pressing outside every item clears the recorded point, so MouseMove never starts a
            // drag and DragDrop does nothing.
            if (oldIndex == -1)
            {
                this.currentMousePoint = Point.Empty;
            }
        }

        private void oclcSearchFilterControl_FilterChanged(object sender, DevExpress.XtraEditors.FilterChangedEventArgs e)
        {
            log.DebugFormat("Custom Search Modified: {0}", oclcSearchFilterControl.OclcFilter.ToString());
            this.barEditSearchCustom.EditValue = oclcSearchFilterControl.OclcFilter.ToString();
        }

        private void repositoryItemCustom_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Initial value is a string, which is not a problem. Only deal with the CustomOclcSearch object.
            if (e.NewValue.GetType() == typeof(CustomOclcSearch))
            {
                log.DebugFormat("Using previous Custom Search. Resetting Filter Control for {0}", ((CustomOclcSearch)e.NewValue).OclcSearchString);
                // Picking a saved custom search restores its criteria into the filter control.
                // Plain string values are left alone.
                oclcSearchFilterControl.FilterCriteria = ((CustomOclcSearch)e.NewValue).CriteriaOperator;
            }
        }

        private void buttonCustomSearchClear_Click(object sender, EventArgs e)
        {
            log.DebugFormat("Clearing OCLC Custom Search Filter");
            oclcSearchFilterControl.FilterString = string.Empty;
            this.barButtonSearchCustom.Enabled = false;
            // EndUpdate sits in finally so the repository item is never left in update mode if the
            // assignment throws.
            this.repositoryItemCustom.BeginUpdate();
            try
            {
                this.barEditSearchCustom.EditValue = string.Empty;
            }
            finally
            {
                this.repositoryItemCustom.EndUpdate();
            }
        }

        private void buttonCustomSearchApply_Click(object sender, EventArgs e)
        {
            this.popupControlCustomSearch.HidePopup();
        }

        private void barEditSearchCustom_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue must be non-null here because ToString is called on it. The button also
            // stays disabled while the filter string contains "= ?".
            this.barButtonSearchCustom.Enabled = !string.IsNullOrEmpty(this.barEditSearchCustom.EditValue.ToString())
                                                 && !oclcSearchFilterControl.FilterString.Contains("= ?");
        }

        private void repositoryItemPopupLimitOther_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // List order is the order to populate the
            var textList = new List<string>();

            // Text field
            // Validate: 4 numbers or 4 number dash 4 number
            if (!string.IsNullOrEmpty(this.textEditYear.Text)
                && Regex.IsMatch(this.textEditYear.Text, @"\d{4}|\d{4}-\d{4}"))
            {
                textList.Add(this.textEditYear.Text);
            }

            // Language lookup
            if (this.comboBoxLanguage.SelectedItem != null
                && !this.comboBoxLanguage.SelectedItem.ToString().Equals("All", StringComparison.OrdinalIgnoreCase)
                && this.comboBoxLanguage.SelectedItem.GetType() == typeof(OclcSearchLanguage))
            {
                var language = (OclcSearchLanguage)this.comboBoxLanguage.SelectedItem;
                textList.Add(language.Name);
            }

            // Number of Holdings lookup
            if (this.comboBoxNumberOfLibraries.SelectedItem != null
                && !this.comboBoxNumberOfLibraries.SelectedItem.ToString().Equals("All", StringComparison.OrdinalIgnoreCase)
                && this.comboBoxNumberOfLibraries.SelectedItem.GetType() == typeof(OclcSearchNumberOfHolding))
            {
                var numberOfHoldings = (OclcSearchNumberOfHolding)this.comboBoxNumberOfLibraries.SelectedItem;
                textList.Add(numberOfHoldings.Name);
            }

            // No chosen limits gives a null value, which QueryDisplayText shows as "All".
            if (textList.Count == 0)
            {
                e.Value = null;
            }
            else
            {
                e.Value = textList;
            }

            // Marking the editor modified makes it treat the rebuilt list as a changed value.
            if (sender is DevExpress.XtraEditors.PopupContainerEdit)
            {
                ((DevExpress.XtraEditors.PopupContainerEdit)sender).IsModified = true;
            }
        }

        private void repositoryItemPopupLimitOther_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (e.EditValue == null)
            {
                e.DisplayText = "All";
                return;
            }

            // EditValue is assumed to be the List<string> produced by QueryResultValue.
            var textList = (List<string>)e.EditValue;
            if (textList.Count == 0)
            {
                e.DisplayText = "All";
                return;
            }

            var strArray = new string[textList.Count];
            textList.CopyTo(strArray, 0);
            // Example: a year and a language give text like "1999,English", joined without spaces.
            e.DisplayText = string.Join(",", strArray);
        }

        private void buttonClearLimitOther_Click(object sender, EventArgs e)
        {
            this.textEditYear.Text = string.Empty;
            this.comboBoxLanguage.SelectedIndex = 0;
            this.comboBoxNumberOfLibraries.SelectedIndex = 0;
        }

        private void gridViewMarc_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scroll the grid when the mouse wheel is scrolled. We may have intercepted the event if a tooltip is showing. 
            this.gridViewMarc.TopRowIndex += e.Delta > 0 ? -3 : 3;
            // Tell Windows we're handling the event. 
            ((DXMouseEventArgs)e).Handled = true;
        }

        private void barCheckHoldingsSpecificLendingString_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The setting is saved at once, so the choice survives a restart even if the form
            // closes abnormally.
            RalbeTec.ILLiad.Client.Properties.Settings.Default.GenerateHoldingsSpecificLendingString = this.barCheckHoldingsSpecificLendingString.Checked;
            RalbeTec.ILLiad.Client.Properties.Settings.Default.Save();
        }

        private void barButtonCopyInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.currentRequest != null && this.currentRequest.Transaction != null && this.currentRecord != null)
            {
                // If this is a renewal, save the original values if not already done.
                if (this.currentRequest.OriginalRequest != null)
                {
                    // Original values are saved only while empty, so copying several times keeps
                    // the values from before the first copy.
                    if (this.currentRequest.Transaction.RequestType == RequestType.Article)
                    {
                        if (string.IsNullOrEmpty(this.currentRequest.OriginalRequest.OriginalPhotoJournalTitle))
                        {
                            this.currentRequest.OriginalRequest.OriginalPhotoJournalTitle = this.currentRequest.Transaction.PhotoJournalTitle;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(this.currentRequest.OriginalRequest.OriginalLoanTitle))
                        {
                            this.currentRequest.OriginalRequest.OriginalLoanTitle = this.currentRequest.Transaction.LoanTitle;
                        }

                        if (string.IsNullOrEmpty(this.currentRequest.OriginalRequest.OriginalLoanAuthor))
                        {
                            this.currentRequest.OriginalRequest.OriginalLoanAuthor = this.currentRequest.Transaction.LoanAuthor;
                        }
                    }
                }

                // Copy the values.
                this.currentRequest.Transaction.EspNumber = this.currentRecord.Oclc;
                // ISBN wins. ISSN is used only when Isbn equals string.Empty.
                if (this.currentRecord.Isbn != string.Empty)
                {
                    this.currentRequest.Transaction.Isxn = this.currentRecord.Isbn;
                }
                else
                {
                    this.currentRequest.Transaction.Isxn = this.currentRecord.Issn;
                }

                // Set the title and author properly for the request type.
                if (this.currentRequest.Transaction.RequestType == RequestType.Article)
                {
                    this.currentRequest.Transaction.PhotoJournalTitle = this.currentRecord.Title;
                }
                else
                {
                    this.currentRequest.Transaction.LoanAuthor = this.currentRecord.Author;
                    this.currentRequest.Transaction.LoanTitle = this.currentRecord.Title;
                }

                // OnCompleted is reached only when the request, its transaction and a current
                // record all exist.
                this.OnCompleted();
            }
        }

        private void textWorkFormMaxCost_EditValueChanged(object sender, EventArgs e)
        {
            // This is for .IFM users on OCLC.
            if (this.textWorkFormMaxCost.Text.ToLower().Contains("ifm"))
            {
                var regex = new Regex("IFM", RegexOptions.IgnoreCase);
                // Setting Text raises EditValueChanged again. The second pass finds no "ifm" and
                // stops. Example: "15.00IFM" becomes "15.00".
                this.textWorkFormMaxCost.Text = regex.Replace(this.textWorkFormMaxCost.Text, "");
            }
        }

        /// <summary>
        /// Creates a new workform for a resubmitted request.
        /// </summary>
        /// <remarks>
        /// Uses the ILL Number to create a new request from the original, including any Field Masking.
        /// Workflow checks for an existing workform so it doesn't overwrite a previously submitted workform.
        /// </remarks>
        private void FormOclc_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus. The null check on
            // currentItemRequest makes the workform get built once. If retrieval fails,
            // currentItemRequest stays null, so the next activation tries again.
            if (this.currentRequest != null && this.currentRequest.Transaction != null
                && this.currentItemRequest == null && this.isResubmission)
            {
                CreateWorkformForResubmission();
            }
        }

        /// <summary>
        /// Attempts to retrieve the item request from OCLC and create a workform.
        /// </summary>
        private void CreateWorkformForResubmission()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor is restored in finally, even when parsing fails or an exception
            // escapes.
            log.Info("Getting unfilled item request from OCLC.");

            try
            {
                Int32 result;
                // IllNumber must parse as Int32. Otherwise only an error is logged and no workform
                // is built.
                if (Int32.TryParse(currentRequest.Transaction.IllNumber, out result))
                {
                    Oclc.ResourceSharing.ItemRequest itemRequest = null;
                    try
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("Retrieving item request for '{0}'.", result);
                        }

                        // Retrieval errors are logged and swallowed, leaving itemRequest null so
                        // the workform step is skipped.
                        itemRequest = resourceSharingService.RetrieveRequest(result, false);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("An error occurred while retrieving the item request to create the workform ({0}).", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Debug(ex);
                        }
                    }

                    if (itemRequest != null)
                    {
                        log.Info("Creating workform for resubmission.");
                        // Set the current ItemRequest for later modification and submission.
                        this.currentItemRequest = itemRequest;

                        // CurrentItemRequest has an existing ResSharing ID from OCLC. Set it to 0 for re-submission.
                        // It's not used when creating the workform, but is used elsewhere in the client.
                        this.currentItemRequest.ID = 0;

                        // Clear out the Lenders field in case there are values from the original request.
                        if (itemRequest.Lenders != null)
                        {
                            itemRequest.Lenders.Clear();
                        }
                        else
                        {
                            itemRequest.Lenders = new List<string>();
                        }

                        // This must run after Lenders is cleared or created above, because
                        // MoveLocationsToLenders appends to Lenders and expects it to be non-null.
                        MoveLocationsToLenders(itemRequest);

                        // Copy in the custom ILL Field values.
                        UpdateWorkFormFromRequest(itemRequest);

                        // Make sure the call succeeded before enabling the form.
                        if (itemRequest.Lenders != null && itemRequest.Lenders.Count > 0)
                        {
                            // Switch to the workform tab and enable the Send Request button.
                            this.tabControlOclc.SelectedTabPage = this.tabPageWorkForm;
                            this.barButtonSendRequest.Enabled = true;
                        }
                    }
                }
                else
                {
                    log.ErrorFormat("Error parsing ILLNumber '{0}'.", currentRequest.Transaction.IllNumber);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves items from the Locations field to the Lenders field.
        /// </summary>
        /// <remarks>
        /// It is not possible to send items in the Locations field back to OCLC as a workform.
        /// This copies as many items as pssible into the Lenders field and puts any remaining items back in the Locations field.
        /// </remarks>
        /// <param name="itemRequest">The item request.</param>
        private void MoveLocationsToLenders(Oclc.ResourceSharing.ItemRequest itemRequest)
        {
            log.Info("Moving Lenders from the Locations field to the Lenders field.");
            // Lenders must already be non-null here. A null or empty Locations leaves both fields
            // untouched.
            if (itemRequest != null && !string.IsNullOrEmpty(itemRequest.Locations))
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("Current locations string is '{0}'.", itemRequest.Locations);
                }

                // Add the items in the Locations field to the Lenders collection. Stop at 15 items.
                var locationsSplit = itemRequest.Locations.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // At most 15 entries move into Lenders. The cap counts only entries added here, so
                // the caller empties Lenders first. Example: 18 locations put the first 15 in
                // Lenders and leave 3 in Locations.
                for (int i = 0; i < locationsSplit.Length && i < 15; i++)
                {
                    itemRequest.Lenders.Add(locationsSplit[i].Trim());
                }

                // If there are more than 15 items in the Locations field, set the remaining as the new Locations strong.
                if (locationsSplit.Length > 15)
                {
                    var newLocations = new List<string>();
                    for (int i = 15; i < locationsSplit.Length; i++)
                    {
                        newLocations.Add(locationsSplit[i].Trim());
                    }

                    // Leftover entries are trimmed and rejoined with a bare comma, e.g. "D, E"
                    // becomes "D,E".
                    itemRequest.Locations = string.Join(",", newLocations.ToArray());
                }
                else
                {
                    // Otherwise, empty the Locations string.
                    itemRequest.Locations = string.Empty;
                }

                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("New Lenders string is '{0}'.", string.Join(",", itemRequest.Lenders.ToArray()));
                    log.DebugFormat("New Locations string is '{0}'.", itemRequest.Locations);
                }
            }
        }

        /// <summary>
        /// Clears the search field values.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void barButtonItemClearSearchFields_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barEditOclcNumber.EditValue = string.Empty;
            this.barEditIsxn.EditValue = string.Empty;
            this.barEditDerived.EditValue = string.Empty;
            this.barEditKeyword.EditValue = string.Empty;
            this.barEditScanTitle.EditValue = string.Empty;
            this.barEditSearchCustom.EditValue = string.Empty;

            this.oclcSearchFilterControl.FilterString = string.Empty;

            this.barButtonSearchOclcNumber.Enabled = false;
            this.barButtonSearchIsxn.Enabled = false;
            this.barButtonSearchDerived.Enabled = false;
            this.barButtonSearchKeyword.Enabled = false;
            this.barButtonScanTitle.Enabled = false;
            this.barButtonSearchCustom.Enabled = false;
        }

        private void barButtonDefaultCustomHoldingsMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barButtonDefaultHoldingsMenu.PerformClick();
        }

        private void ribbonPageGroupDefaultCriteria_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            this.popupMenuSearchGroup.ShowPopup(MousePosition);
        }

        private string BuildHoldingContents(string symbol)
        {
            // Without a web service key, no policy text is built at all. Only this notice is
            // returned, whatever the cache holds.
            if (string.IsNullOrWhiteSpace(customization.ReadString("OCLCWebServiceV2APIKey", string.Empty)))
            {
                return string.Format("Please configure a WSKey to retrieve policies directory information for {0}. " +
                    "More information on WSKeys can be found at http://oc.lc/WSKey.", symbol);
            }

            SupplierProfile profile;

            //this holdings symbol hasn't been requested
            if (_supplierProfiles.TryGetValue(symbol, out profile) == false)
            {
                return string.Format("Retrieving supplier profile for {0}", symbol);
            }

            // explicit null means no policy info was returned
            if (profile == null)
            {
                // The null entry is removed after it is reported once. The next call for this
                // symbol therefore reports it as still being retrieved instead of not found.
                if (_supplierProfiles.TryRemove(symbol, out profile))
                {
                    log.DebugFormat("Reset Policy Directory entry for {0}", symbol);
                }

                return string.Format("Policies directory information could not be found for {0}", symbol);
            }

            var toolTipText = new StringBuilder();

            toolTipText.AppendLine(string.Format("Copies: {0} days to respond",
                                    profile.CopyDaysToRespondString));

            // A null array and an empty array both give the "not provided" line. Each range in a
            // non-empty array gets its own line.
            if (profile.CopyFeeRange == null || profile.CopyFeeRange.Length == 0)
            {
                toolTipText.AppendLine("Copy fees not provided");
            }
            else
            {
                foreach (var fee in profile.CopyFeeRange)
                {
                    toolTipText.AppendLine(string.Format("Copy Fees: {0}", GetFeeRange(fee)));
                }
            }

            toolTipText.AppendLine();
            toolTipText.AppendLine(string.Format("Loans: {0} days to respond",
                                  profile.LoanDaysToRespondString));

            if (profile.LoanFeeRange == null || profile.LoanFeeRange.Length == 0)
            {
                toolTipText.AppendLine("Loan fees not provided");
            }
            else
            {
                foreach (var fee in profile.LoanFeeRange)
                {
                    toolTipText.AppendLine(string.Format("Loan Fees: {0}", GetFeeRange(fee)));
                }
            }

            return toolTipText.ToString();
        }

        internal static string GetFeeRange(FeeRange feeRange)
        {
            // Equal bounds collapse to one amount. Example: min 5, max 10, USD gives "5.00 - 10.00
            // USD", while min 0, max 0, USD gives "0.00 USD". The decimal separator follows the
            // current culture.
            return feeRange.FeeMin != feeRange.FeeMax
                    ? string.Format("{0} - {1} {2}", feeRange.FeeMin.ToString("0.00"), feeRange.FeeMax.ToString("0.00"), feeRange.FeeCurrency)
                    : string.Format("{0} {1}", feeRange.FeeMin.ToString("0.00"), feeRange.FeeCurrency);
        }
        #endregion #User Interaction Methods

        #region #Holdings Tooltip
        private void holdingsToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            //If the tooltip is being shown on one of the holdings grids, build and show the contents.
            if (e.SelectedControl == gridControlHoldingsDefault || e.SelectedControl == gridControlHoldingsLocal)
            {
                var currentView = ((DevExpress.XtraGrid.GridControl)e.SelectedControl).GetViewAt(e.ControlMousePosition);

                DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
                if (currentView is DevExpress.XtraGrid.Views.Grid.GridView)
                {
                    gridView = (DevExpress.XtraGrid.Views.Grid.GridView)currentView;
                }
                else
                {
                    //not worried about the other view types, as they mimic the above behavior.
                    log.Debug("Unexpected grid view");
                    return;
                }

                var info = gridView.CalcHitInfo(e.ControlMousePosition);

                //Only show the tooltip if the mouse is positioned over a RowCell with a value.
                if (!info.InRowCell)
                    return;

                // GetDataRow needs the grid to be bound to a DataTable. Unbound columns are
                // skipped by the Columns.Contains check.
                var row = gridView.GetDataRow(info.RowHandle);
                if (!row.Table.Columns.Contains(info.Column.FieldName)
                    || row[info.Column.FieldName] is DBNull
                    || row[info.Column.FieldName] == null)
                    return;

                //Only show the policies directory info on popup.
                try
                {
                    // Only cells holding a Holding get a tooltip. For other cell values e.Info
                    // stays unset, so nothing is shown.
                    if (row[info.Column.FieldName] is Oclc.WorldCatSearching.Holding)
                    {
                        var holding = (Oclc.WorldCatSearching.Holding)row[info.Column.FieldName];
                        // The lookup is started before BuildHoldingsToolTip reads
                        // _supplierProfiles, so the tooltip text reflects whatever the cache holds
                        // at that moment.
                        RetrievePoliciesDirectoryInformation(holding);
                        e.Info = BuildHoldingsToolTip(holding);
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error building tooltip. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                    // Any failure while building the tooltip becomes an error tooltip instead of
                    // escaping into the tooltip controller.
                    e.Info = new ToolTipControlInfo(row, "Unable to retrieve policies directory information.", "Error");
                }
            }
        }

        private static SuperToolTipSetupArgs BuildSupertipArgs(string title, string content)
        {
            var setupArgs = new SuperToolTipSetupArgs();
            setupArgs.Title.Text = title;
            setupArgs.Contents.Text = content;

            return setupArgs;
        }

        private SuperToolTip BuildSupertip(SuperToolTipSetupArgs args)
        {
            var superTip = new SuperToolTip { AllowHtmlText = DevExpress.Utils.DefaultBoolean.True };
            superTip.Setup(args);

            return superTip;
        }

        private ToolTipControlInfo BuildHoldingsToolTip(Oclc.WorldCatSearching.Holding holding)
        {
            var setupArgs = BuildSupertipArgs(BuildHoldingTitle(holding), BuildHoldingContents(holding.Symbol));
            var superTip = BuildSupertip(setupArgs);

            // Object differs per title and symbol, so moving to another holding shows a fresh
            // tooltip.
            return new ToolTipControlInfo
            {
                //Show the Holding Symbol in the object associated with the tooltip because the tooltip isn't tied to the cell rows.
                Object = string.Format("{0}/{1}", setupArgs.Title.Text, holding.Symbol),
                ToolTipType = ToolTipType.SuperTip,
                SuperTip = superTip,
                Title = setupArgs.Title.Text,
                Text = setupArgs.Contents.Text,
                ImmediateToolTip = true,
                IconType = ToolTipIconType.Information,
                ToolTipLocation = ToolTipLocation.RightBottom,
            };
        }

        private static string BuildHoldingTitle(Oclc.WorldCatSearching.Holding holding)
        {
            var title = new StringBuilder();
            title.Append(holding.Symbol);

            if (!string.IsNullOrEmpty(holding.Description))
            {
                title.AppendFormat(" - {0}", holding.Description);
            }

            // Example: symbol "ABC", description "Main", non-supplier gives "ABC - Main
            // (non-supplier)".
            if (!holding.IsSupplier)
            {
                title.Append(" (non-supplier)");
            }

            return title.ToString();
        }

        private static EMST GetDaysToRespond(string symbol, RequestType requestType)
        {
            // Symbols match ignoring case, but request types must match the converted string
            // exactly.
            var emst = _emstEntries.FirstOrDefault(
                            entry => entry.Symbol.Equals(symbol, StringComparison.OrdinalIgnoreCase)
                            && entry.RequestType.Equals(requestType.ConvertToString()));

            // With no matching entry, a fallback of 4 days is returned. It is not added to
            // _emstEntries, so the search repeats on every call.
            if (emst == null) //One was not found. Return the default value.
            {
                emst = new EMST
                {
                    DaysToRespond = 4,
                    RequestType = requestType.ConvertToString(),
                    Symbol = symbol,
                };
            }

            return emst;
        }
        #endregion #Holdings Tooltip
    }
}
