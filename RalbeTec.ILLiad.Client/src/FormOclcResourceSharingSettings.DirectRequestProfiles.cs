#pragma warning disable 1591

using ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType;
using RequestType = RalbeTec.Oclc.ResourceSharing.RequestType;
using FormatType = RalbeTec.Oclc.ResourceSharing.FormatType;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RalbeTec.ILLiad.Client
{
    partial class FormOclcResourceSharingSettings
    {
        private void textBoxConstantDataName_EditValueChanged(object sender, EventArgs e)
        {
            // Exact text match against the names already in the combo list. A match means the
            // typed name is already used, so an error is shown on the text box.
            if (comboBoxConstantDataName.Properties.Items.IndexOf(textBoxConstantDataName.Text) >= 0)
            {
                dxErrorProvider.SetError(textBoxConstantDataName, string.Format("{0} is not a unique Constant Data Name ", textBoxConstantDataName.Text));
            }
            else
            {
                // An empty message with ErrorType.None removes any error shown earlier, so the
                // mark goes away once the name is unique again.
                dxErrorProvider.SetError(textBoxConstantDataName, "", ErrorType.None);
            }

            // Runs on every edit, whether or not the name clashes.
            ToggleSaveConstantData();
        }

        /// <summary>
        /// Loads one named profile and copies its values into the editors. Callers must first clear
        /// the old ticks, which is why ClearDirectRequestChecks runs before anything is ticked
        /// here. For a null or empty name nothing happens, and the form keeps whatever profile it
        /// already showed.
        /// </summary>
        private void PopulateDirectRequestProfile(string directRequestProfileName)
        {
            if (!string.IsNullOrEmpty(directRequestProfileName))
            {
                // Load Profile
                try
                {
                    // If this call throws, the catch below logs the error and
                    // currentDirectRequestProfile keeps the profile loaded before, because the
                    // assignment never takes place.
                    currentDirectRequestProfile = resourceSharingService.RetrieveProfile(directRequestProfileName);

                    // Binding the source to the new profile links the bound editors to this
                    // object, so later edits change it directly.
                    directRequestProfileBindingSource.DataSource = currentDirectRequestProfile;

                    // Runs before the loops below tick items, so only items listed in this profile
                    // end up ticked and no ticks carry over from the profile shown before.
                    ClearDirectRequestChecks();

                    // Produce Matching Requests
                    if (currentDirectRequestProfile.ProduceMatchingRequests)
                    {
                        // The bool is shown as "Yes" or "No" text in the combo.
                        comboDirectRequestProduceRequest.Text = "Yes";
                    }
                    else
                    {

                        comboDirectRequestProduceRequest.Text = "No";
                    }

                    // WorldCat Direct Delivery
                    if (currentDirectRequestProfile.DirectDeliveryRequest == null)
                    {
                        // DirectDeliveryRequest is a nullable bool with three states: null is
                        // shown as "Unassigned", true as "Yes" and false as "No".
                        comboBoxEditDirectRequestWorldCatDirect.Text = "Unassigned";
                    }
                    else if (currentDirectRequestProfile.DirectDeliveryRequest == true)
                    {
                        comboBoxEditDirectRequestWorldCatDirect.Text = "Yes";
                    }
                    else
                    {
                        comboBoxEditDirectRequestWorldCatDirect.Text = "No";
                    }

                    // Electronic Priority
                    if (currentDirectRequestProfile.ElectronicPriority == null)
                    {
                        // With no priority, the combo's value is cleared to null instead of being
                        // set to a label.
                        comboBoxEditDirectRequestElectronicPriority.EditValue = null;
                    }
                    else
                    {
                        // Each enum value maps to its own display label. Any other value leaves
                        // the combo as it was.
                        switch (currentDirectRequestProfile.ElectronicPriority.Value)
                        {
                            case ElectronicPriority.NoPriority:
                                comboBoxEditDirectRequestElectronicPriority.Text = "No";
                                break;
                            case ElectronicPriority.WithinChg:
                                comboBoxEditDirectRequestElectronicPriority.Text = "E within group";
                                break;
                            case ElectronicPriority.AcrossChgs:
                                comboBoxEditDirectRequestElectronicPriority.Text = "E across groups";
                                break;
                        }
                    }

                    // Request Types
                    foreach (RequestType requestType in currentDirectRequestProfile.RequestTypes)
                    {
                        // FindString returns the index of the first item whose text starts with
                        // the given string, or -1 if there is none. For example, a request type
                        // whose ToString() text is not in the list gives -1, and that type is
                        // skipped without an error.
                        var itemIndex = listBoxDirectRequestTypes.FindString(requestType.ToString());

                        // Only items that are found get ticked. Values the list does not offer are
                        // ignored.
                        if (itemIndex != -1)
                            listBoxDirectRequestTypes.Items[itemIndex].CheckState = CheckState.Checked;
                    }

                    // Formats
                    foreach (FormatType format in currentDirectRequestProfile.Formats)
                    {
                        // Format enum names differ from the labels in the list (for example
                        // MixedMaterials is shown as "Archival/Mixed Materials"), so each case
                        // gives the label explicitly. Each case calls FindString twice: once to
                        // test for the label and once to get the index to tick.
                        switch (format)
                        {
                            case FormatType.Books:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Books") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Books")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.ComputerFiles:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Computer Files") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Computer Files")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.ElectronicAudio:
                                {
                                    if (listBoxDirectRequestFormats.FindString("E-Audio") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("E-Audio")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.ElectronicSerial:
                                {
                                    if (listBoxDirectRequestFormats.FindString("E-Serials") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("E-Serials")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.ElectronicText:
                                {
                                    if (listBoxDirectRequestFormats.FindString("E-Texts") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("E-Texts")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.GovernmentDocument:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Government Documents") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Government Documents")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.IntegratedResource:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Integrated Resources") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Integrated Resources")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.InternetResource:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Internet Resources") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Internet Resources")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Kit:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Kits") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Kits")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Manuscript:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Manuscripts") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Manuscripts")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Maps:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Maps") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Maps")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Microform:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Microforms") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Microforms")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.MixedMaterials:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Archival/Mixed Materials") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Archival/Mixed Materials")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.MusicScores:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Music Scores") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Music Scores")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Newspaper:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Newspapers") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Newspapers")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.Serials:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Serials") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Serials")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.SoundRecordings:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Sound Recordings") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Sound Recordings")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.SoundRecordingCasette:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Sound Recordings - Cassettes") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Sound Recordings - Cassettes")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.SoundRecordingCd:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Sound Recordings - CDs") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Sound Recordings - CDs")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.SoundRecordingLp:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Sound Recordings - LPs") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Sound Recordings - LPs")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.VisualMaterials:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Visual Materials") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Visual Materials")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.VisualMaterialDvd:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Visual Materials - DVDs") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Visual Materials - DVDs")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                            case FormatType.VisualMaterialVhs:
                                {
                                    if (listBoxDirectRequestFormats.FindString("Visual Materials - VHSs") >= 0)
                                        listBoxDirectRequestFormats.Items[listBoxDirectRequestFormats.FindString("Visual Materials - VHSs")].CheckState =
                                            CheckState.Checked;
                                    break;
                                }
                        }
                    }

                    //Languages
                    foreach (Language language in currentDirectRequestProfile.Languages)
                    {
                        // Languages are matched by their ToString() text, the same way as request
                        // types, and a language with no item in the list is skipped.
                        var itemIndex = listBoxDirectRequestLanguages.FindString(language.ToString());

                        if (itemIndex != -1)
                            listBoxDirectRequestLanguages.Items[itemIndex].CheckState = CheckState.Checked;
                    }

                    // Ensure listboxes are reset on load 
                    listBoxDirectRequestTypes.UnSelectAll();
                    // UnSelectAll clears only the highlighted selection. The check states set
                    // above stay as they are.
                    listBoxDirectRequestFormats.UnSelectAll();
                    listBoxDirectRequestLanguages.UnSelectAll();
                }
                catch (Exception ex)
                {
                    // Any exception while loading is logged and swallowed. The editors may then
                    // show a mix of old and new values, because the steps that had already run are
                    // not undone.
                    log.Error(ex);
                }
            }
        }

        private void comboBoxDirectRequestName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is converted with ToString(), so a selected item is expected here.
            PopulateDirectRequestProfile(comboBoxDirectRequestName.SelectedItem.ToString());
            // The tab's Tag must hold a RibbonBarState, or this cast throws. The ribbon is updated
            // after the profile has loaded.
            SetRibbonBarState((RibbonBarState)tabDirectRequestProfiles.Tag);
        }

        private void comboBoxDirectRequestRouteIfHeldByCustomGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The checkbox follows the selected group: it is ticked when the selected item's text
            // is not empty and unticked when it is empty.
            checkDirectRequestIfHeldByCustomGroup.Checked = !string.IsNullOrEmpty(comboBoxDirectRequestRouteIfHeldByCustomGroup.SelectedItem.ToString());
        }

        private void checkDirectRequestIfHeldByCustomGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The group combo can be edited only while the checkbox is ticked.
            comboBoxDirectRequestRouteIfHeldByCustomGroup.Enabled = checkDirectRequestIfHeldByCustomGroup.Checked;
            if (!checkDirectRequestIfHeldByCustomGroup.Checked)
            {
                // Unticking moves the combo back to its first item. That change can raise the
                // EditValueChanged handler above, which sets the checkbox again from the first
                // item's text.
                comboBoxDirectRequestRouteIfHeldByCustomGroup.SelectedIndex = 0;
            }
        }

        private void buttonCustomHoldingsGroupAddSymbol_Click(object sender, EventArgs e)
        {
            // Splits on commas and spaces and drops empty pieces, so several symbols can be added
            // at once. For example "AAA, BBB" gives two symbols, "AAA" and "BBB". Duplicates are
            // not checked.
            var symbolsToAdd = textBoxCustomHoldingsGroupSymbol.EditValue.ToString().Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // The list may hold at most 2500 symbols in total. For example, 2499 existing symbols
            // plus 2 new ones make 2501, so none are added and the text box keeps its text.
            if ((listBoxGroupSymbols.Items.Count + symbolsToAdd.Length) <= 2500)
            {
                foreach (string symbol in symbolsToAdd)
                {
                    listBoxGroupSymbols.Items.Add(symbol);
                }

                // The input is cleared only after a successful add. After a rejected add the text
                // stays so it can be changed.
                textBoxCustomHoldingsGroupSymbol.EditValue = string.Empty;
            }

            // Runs after every click, whether or not the symbols were added.
            ToggleSaveCustomHoldingsGroup();
        }

        private void comboBoxCustomHoldingsGroupName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips the moments when the selection is cleared, such as when the
            // combo's items are reset.
            if (comboBoxCustomHoldingsGroupName.SelectedItem != null)
            {
                // The selected group's symbols are loaded first, and then the ribbon is set from
                // the tab's Tag. The Tag must hold a RibbonBarState.
                LoadGroupSymbols(comboBoxCustomHoldingsGroupName.SelectedItem.ToString());
                SetRibbonBarState((RibbonBarState)tabCustomHoldingsGroup.Tag);
            }
        }

        private void comboBoxCustomHoldingsPathName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the group combo: a cleared selection loads nothing.
            if (comboBoxCustomHoldingsPathName.SelectedItem != null)
            {
                // Loads the selected path's groups, then sets the ribbon from this tab's Tag.
                LoadPathGroups(comboBoxCustomHoldingsPathName.SelectedItem.ToString());
                SetRibbonBarState((RibbonBarState)tabCustomHoldingsPaths.Tag);
            }
        }

        private void buttonCustomHoldingsGroupRemoveSelectedSymbol_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate wrap the removals so the list is not redrawn once for
            // every symbol removed.
            listBoxGroupSymbols.Items.BeginUpdate();

            // The selected items are copied into an array first. Removing items from the list
            // changes SelectedItems, so looping over that collection directly would break as items
            // are removed.
            var symbolsToRemove = new string[listBoxGroupSymbols.SelectedItems.Count];
            listBoxGroupSymbols.SelectedItems.CopyTo(symbolsToRemove, 0);

            foreach (string symbol in symbolsToRemove)
            {
                // The log names the group through currentCustomHoldingsGroup, so a group must be
                // loaded when this runs.
                log.InfoFormat("Removing Symbol {0} from Group {1}", symbol, currentCustomHoldingsGroup.Name);
                listBoxGroupSymbols.Items.Remove(symbol);
            }

            listBoxGroupSymbols.Items.EndUpdate();
            // Redraws the list once after all removals are done.
            listBoxGroupSymbols.Refresh();

            // The save state is worked out again because the symbol list has changed.
            ToggleSaveCustomHoldingsGroup();
        }

        private void textBoxCustomHoldingsGroupSymbol_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Add is enabled only when the new text is not empty and either a group is selected in
            // the combo or textBoxCustomHoldingsGroupName is visible. e.NewValue is the value
            // about to be committed, so the button keeps pace with typing.
            buttonCustomHoldingsGroupAddSymbol.Enabled = (comboBoxCustomHoldingsGroupName.SelectedIndex >= 0 || textBoxCustomHoldingsGroupName.Visible) && e.NewValue.ToString().Length > 0;
        }

        private void buttonCustomHoldingsGroupRemoveAllSymbols_Click(object sender, EventArgs e)
        {
            // Empties the whole list without logging each symbol, unlike removing selected
            // symbols.
            listBoxGroupSymbols.Items.Clear();
            ToggleSaveCustomHoldingsGroup();
        }

        /// <summary>
        /// Adds the typed text as a request source. Whitespace-only text is refused because the
        /// check trims it, but the text is stored as typed, without trimming.
        /// </summary>
        private void AddRequestSource()
        {
            if (!string.IsNullOrEmpty(textBoxDirectRequestSource.Text.Trim()))
            {
                // The list is created first if it is null, so the copy made below always has a
                // source to copy from.
                if (currentDirectRequestProfile.RequestSources == null)
                    currentDirectRequestProfile.RequestSources = new List<string>();

                // Builds a new list from the old one and assigns it back, so the property setter
                // runs on every change instead of the existing list being changed in place.
                var sources = new List<string>(currentDirectRequestProfile.RequestSources);
                sources.Add(textBoxDirectRequestSource.Text);
                currentDirectRequestProfile.RequestSources = sources;

                // The box is cleared and focused again so the next value can be typed straight
                // away.
                textBoxDirectRequestSource.Text = "";
                textBoxDirectRequestSource.Focus();
            }
        }

        private void buttonDirectRequestAddRequestSource_Click(object sender, EventArgs e)
        {
            // The button and the Return key share AddRequestSource, so both follow the same rules.
            AddRequestSource();
        }

        /// <summary>
        /// Works like AddRequestSource, but for patron statuses. Whitespace-only text is refused
        /// because of the trim.
        /// </summary>
        private void AddPatronStatus()
        {
            if (!string.IsNullOrEmpty(textBoxDirectRequestPatronStatus.Text.Trim()))
            {
                if (currentDirectRequestProfile.PatronStatuses == null)
                    currentDirectRequestProfile.PatronStatuses = new List<string>();

                // Copy, add, then assign back, as for request sources.
                var statuses = new List<string>(currentDirectRequestProfile.PatronStatuses);
                statuses.Add(textBoxDirectRequestPatronStatus.Text);
                currentDirectRequestProfile.PatronStatuses = statuses;

                textBoxDirectRequestPatronStatus.Text = "";
                textBoxDirectRequestPatronStatus.Focus();
            }
        }

        private void buttonDirectRequestAddPatronStatus_Click(object sender, EventArgs e)
        {
            AddPatronStatus();
        }

        /// <summary>
        /// Works like the other two add methods, but the check here is not trimmed. Text made only
        /// of spaces is therefore accepted and stored as a department.
        /// </summary>
        private void AddPatronDepartment()
        {
            if (!string.IsNullOrEmpty(textBoxDirectRequestPatronDepartment.Text))
            {
                if (currentDirectRequestProfile.PatronDepartments == null)
                    currentDirectRequestProfile.PatronDepartments = new List<string>();

                // Copy, add, then assign back, so the setter runs.
                var departments = new List<string>(currentDirectRequestProfile.PatronDepartments);
                departments.Add(textBoxDirectRequestPatronDepartment.Text);
                currentDirectRequestProfile.PatronDepartments = departments;

                textBoxDirectRequestPatronDepartment.Text = "";
                textBoxDirectRequestPatronDepartment.Focus();
            }
        }

        private void buttonDirectRequestAddPatronDepartment_Click(object sender, EventArgs e)
        {
            AddPatronDepartment();
        }

        private void textBoxDirectRequestSource_KeyDown(object sender, KeyEventArgs e)
        {
            // Return adds the value, so pressing Enter in the box does the same as clicking Add.
            if (e.KeyCode == Keys.Return)
            {
                AddRequestSource();
            }
        }

        private void textBoxDirectRequestPatronStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the status box adds the status.
            if (e.KeyCode == Keys.Return)
            {
                AddPatronStatus();
            }
        }

        private void textBoxDirectRequestPatronDepartment_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the department box adds the department.
            if (e.KeyCode == Keys.Return)
            {
                AddPatronDepartment();
            }
        }

        private void buttonDirectRequestRemoveRequestSource_Click(object sender, EventArgs e)
        {
            // Selected texts are removed from a copy of the profile's list, and the copy is then
            // assigned back. The list box items are not changed here.
            listBoxRequestSources.BeginUpdate();

            var sources = new List<string>(currentDirectRequestProfile.RequestSources);
            // List.Remove deletes only the first match. For example, if "X" appears twice in the
            // list and one "X" item is selected, one "X" is still there afterwards.
            for (int i = 0; i < listBoxRequestSources.SelectedItems.Count; i++)
            {
                sources.Remove((listBoxRequestSources.SelectedItems[i]).ToString());
            }

            // The profile must have a non-null RequestSources list here, because the copy above
            // reads it directly.
            currentDirectRequestProfile.RequestSources = sources;
            listBoxRequestSources.EndUpdate();
        }

        private void buttonDirectRequestRemovePatronStatus_Click(object sender, EventArgs e)
        {
            listBoxPatronStatuses.BeginUpdate();

            // Same copy, remove and reassign steps for patron statuses. PatronStatuses must not be
            // null.
            var statuses = new List<string>(currentDirectRequestProfile.PatronStatuses);
            for (int i = 0; i < listBoxPatronStatuses.SelectedItems.Count; i++)
            {
                statuses.Remove((listBoxPatronStatuses.SelectedItems[i]).ToString());
            }

            currentDirectRequestProfile.PatronStatuses = statuses;
            listBoxPatronStatuses.EndUpdate();
        }

        private void buttonDirectRequestRemovePatronDepartment_Click(object sender, EventArgs e)
        {
            listBoxPatronDepartments.BeginUpdate();

            // Same steps for patron departments. Each selected text removes at most one matching
            // entry.
            var departments = new List<string>(currentDirectRequestProfile.PatronDepartments);
            for (int i = 0; i < listBoxPatronDepartments.SelectedItems.Count; i++)
            {
                departments.Remove((listBoxPatronDepartments.SelectedItems[i]).ToString());
            }

            currentDirectRequestProfile.PatronDepartments = departments;
            listBoxPatronDepartments.EndUpdate();
        }

        private void textBoxDirectRequestSource_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Enables Add once the new text has any characters. Spaces count, but AddRequestSource
            // still refuses whitespace-only text.
            buttonDirectRequestAddRequestSource.Enabled = (e.NewValue.ToString().Length > 0);
        }

        private void textBoxDirectRequestPatronStatus_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Enables Add for any non-empty text. AddPatronStatus then trims before its check.
            buttonDirectRequestAddPatronStatus.Enabled = (e.NewValue.ToString().Length > 0);
        }

        private void textBoxDirectRequestPatronDepartment_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Enables Add for any non-empty text, which matches the untrimmed check in
            // AddPatronDepartment.
            buttonDirectRequestAddPatronDepartment.Enabled = (e.NewValue.ToString().Length > 0);
        }

        private void textBoxConstantDataLendingCharges_EditValueChanged(object sender, EventArgs e)
        {
            // Searches for "IFM" anywhere in the text, ignoring case. For example, "12.50ifm"
            // matches.
            if (textBoxConstantDataLendingCharges.Text.IndexOf("IFM", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                log.Info("Changing Lending Charge Type to IFM");
                log.DebugFormat("Original Lending Charge Value: {0}", textBoxConstantDataLendingCharges.Text);

                // Picks the "IFM" item in the charge type combo by finding its position in the
                // combo's items.
                comboBoxConstantDataLendingChargeType.SelectedItem = comboBoxConstantDataLendingChargeType.Properties.Items[comboBoxConstantDataLendingChargeType.Properties.Items.IndexOf("IFM")];
                // Removes every "IFM" match, ignoring case, so "12.50ifm" becomes "12.50". Setting
                // Text runs this handler again, but that second pass finds no "IFM" and changes
                // nothing.
                textBoxConstantDataLendingCharges.Text = Regex.Replace(textBoxConstantDataLendingCharges.Text, "IFM", "", RegexOptions.IgnoreCase);
            }
        }

        private void textBoxConstantDataMaxCost_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for the maximum cost: finding "IFM" in any case moves the marker into the
            // type combo.
            if (textBoxConstantDataMaxCost.Text.IndexOf("IFM", 0, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                log.Info("Changing Max Cost Type to IFM");
                log.DebugFormat("Original Max Cost: {0}", textBoxConstantDataMaxCost.Text);

                // Selects the "IFM" entry in the max cost type combo.
                comboBoxConstantDataMaxCostType.SelectedItem = comboBoxConstantDataMaxCostType.Properties.Items[comboBoxConstantDataMaxCostType.Properties.Items.IndexOf("IFM")];
                // Strips every "IFM", ignoring case, leaving only the amount. For example, "IFM
                // 20" becomes " 20". The repeat call caused by setting Text finds no "IFM" and
                // stops.
                textBoxConstantDataMaxCost.Text = Regex.Replace(textBoxConstantDataMaxCost.Text, "IFM", "", RegexOptions.IgnoreCase);
            }
        }
    }
}
#pragma warning restore 1591
