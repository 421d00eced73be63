/*
 * Writes the edits on the resource sharing settings form back to their stores, and lets the user
 * reorder fields by dragging. Save picks one save routine from the selected tab page and wraps it
 * in OperationStart and OperationStop, which lock the tabs and ribbon and show a wait cursor.
 * Direct request profiles and constant data are read from the controls into the current object and
 * passed to resourceSharingService. For direct request profiles, the object the service returns
 * replaces the current one. Field order lists are written row by row to
 * OCLCRequestFieldDisplayOrder with SQL. The drag handlers reorder those rows and set
 * requestFieldsChanged, and the field order save clears it.
 */
using ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType;
using RequestType = RalbeTec.Oclc.ResourceSharing.RequestType;
using FormatType = RalbeTec.Oclc.ResourceSharing.FormatType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.Configuration;
using RalbeTec.Oclc;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcResourceSharingSettings : XtraForm, ISaveable
    {
        #region Direct Request

        #region Save Direct Request


        /// <summary>
        /// Copies every direct request control into currentDirectRequestProfile, sends it to the
        /// service and then updates the name combo, status bar and ribbon from the result. The
        /// outer catch only logs, so a failure while reading the controls (for example Enum.Parse
        /// on an unexpected item value) gives the user no message. The inner catch also reloads the
        /// profiles after a failed service call.
        /// </summary>
        private void SaveDirectRequest()
        {
            try
            {
                // Commits any pending edit in the bound controls into the profile before the
                // unbound lists and combos are read.
                this.directRequestProfileBindingSource.EndEdit();

                // The name text box is visible only in new-profile mode; otherwise the profile
                // keeps the name and ID it was loaded with.
                if (this.textBoxDirectRequestProfileName.Visible)
                {
                    this.currentDirectRequestProfile.Name = this.textBoxDirectRequestProfileName.Text;
                    // The ID is cleared before the save; the profile returned by SaveProfile
                    // replaces this object, so the form ends up holding whatever ID comes back.
                    this.currentDirectRequestProfile.ID = string.Empty;
                }

                // Each checked item's Value is parsed as a RequestType enum name; with nothing
                // checked the property is set to null rather than to an empty list.
                if (this.listBoxDirectRequestTypes.CheckedItems.Count > 0)
                {
                    var requestTypes = new List<RequestType>(this.listBoxDirectRequestTypes.CheckedItems.Count);

                    foreach (var checkedItem in this.listBoxDirectRequestTypes.CheckedItems)
                        requestTypes.Add((RequestType)Enum.Parse(typeof(RequestType), ((CheckedListBoxItem)checkedItem).Value.ToString()));

                    this.currentDirectRequestProfile.RequestTypes = requestTypes;
                }
                else
                {
                    // Null, not an empty list, is stored when no request type is checked.
                    this.currentDirectRequestProfile.RequestTypes = null;
                }

                // Formats are matched by display text rather than by item value, and the list is
                // built in the fixed order of these checks, not in list order. For example,
                // checking Maps and then Books still gives [Books, Maps].
                if (this.listBoxDirectRequestFormats.CheckedItems.Count > 0)
                {
                    var formatTypes = new List<FormatType>(this.listBoxDirectRequestFormats.CheckedItems.Count);

                    // The item is looked up by its text, and the index is checked against -1
                    // before use, because FindString returns -1 when no item matches.
                    if (this.listBoxDirectRequestFormats.FindString("Archival/Mixed Materials") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[
                            this.listBoxDirectRequestFormats.FindString("Archival/Mixed Materials")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.MixedMaterials);

                    if (this.listBoxDirectRequestFormats.FindString("Books") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Books")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Books);

                    if (this.listBoxDirectRequestFormats.FindString("Computer Files") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Computer Files")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.ComputerFiles);

                    if (this.listBoxDirectRequestFormats.FindString("E-Audio") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("E-Audio")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.ElectronicAudio);

                    if (this.listBoxDirectRequestFormats.FindString("E-Serials") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("E-Serials")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.ElectronicSerial);

                    if (this.listBoxDirectRequestFormats.FindString("E-Texts") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("E-Texts")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.ElectronicText);

                    if (this.listBoxDirectRequestFormats.FindString("Government Documents") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Government Documents")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.GovernmentDocument);

                    if (this.listBoxDirectRequestFormats.FindString("Integrated Resource") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Integrated Resource")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.IntegratedResource);

                    if (this.listBoxDirectRequestFormats.FindString("Internet Resource") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Internet Resource")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.InternetResource);

                    if (this.listBoxDirectRequestFormats.FindString("Kits") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Kits")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Kit);

                    if (this.listBoxDirectRequestFormats.FindString("Manuscripts") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Manuscripts")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Manuscript);

                    if (this.listBoxDirectRequestFormats.FindString("Maps") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Maps")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Maps);

                    if (this.listBoxDirectRequestFormats.FindString("Microforms") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Microforms")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Microform);

                    if (this.listBoxDirectRequestFormats.FindString("Newspapers") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Newspapers")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Newspaper);

                    if (this.listBoxDirectRequestFormats.FindString("Music Scores") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Music Scores")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.MusicScores);

                    if (this.listBoxDirectRequestFormats.FindString("Serials") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Serials")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.Serials);

                    if (this.listBoxDirectRequestFormats.FindString("Sound Recordings") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Sound Recordings")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.SoundRecordings);

                    if (this.listBoxDirectRequestFormats.FindString("Sound Recordings - Cassettes") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Sound Recordings - Cassettes")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.SoundRecordingCasette);

                    if (this.listBoxDirectRequestFormats.FindString("Sound Recordings - CDs") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Sound Recordings - CDs")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.SoundRecordingCd);

                    if (this.listBoxDirectRequestFormats.FindString("Sound Recordings - LPs") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Sound Recordings - LPs")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.SoundRecordingLp);

                    if (this.listBoxDirectRequestFormats.FindString("Visual Materials") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Visual Materials")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.VisualMaterials);

                    if (this.listBoxDirectRequestFormats.FindString("Visual Materials - DVDs") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Visual Materials - DVDs")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.VisualMaterialDvd);

                    if (this.listBoxDirectRequestFormats.FindString("Visual Materials - VHSs") >= 0 &&
                        this.listBoxDirectRequestFormats.Items[this.listBoxDirectRequestFormats.FindString("Visual Materials - VHSs")].CheckState == CheckState.Checked)
                        formatTypes.Add(FormatType.VisualMaterialVhs);

                    // Only the texts tested above are mapped. A checked item with any other text
                    // adds nothing, so the list can have fewer entries than CheckedItems.Count.
                    this.currentDirectRequestProfile.Formats = formatTypes;
                }
                else
                {
                    this.currentDirectRequestProfile.Formats = null;
                }

                // Same pattern as request types: each checked Value is parsed as a Language name,
                // and null is stored when none is checked.
                if (this.listBoxDirectRequestLanguages.CheckedItems.Count > 0)
                {
                    var languageCodes = new List<Language>(this.listBoxDirectRequestLanguages.CheckedItems.Count);
                    foreach (var checkedItem in this.listBoxDirectRequestLanguages.CheckedItems)
                        languageCodes.Add((Language)Enum.Parse(typeof(Language), ((CheckedListBoxItem)checkedItem).Value.ToString()));

                    this.currentDirectRequestProfile.Languages = languageCodes;
                }
                else
                {
                    this.currentDirectRequestProfile.Languages = null;
                }

                // Any text other than "Yes" in any casing gives false, including an empty combo.
                // This field has no null state.
                this.currentDirectRequestProfile.ProduceMatchingRequests = this.comboDirectRequestProduceRequest.Text.Equals("Yes", StringComparison.OrdinalIgnoreCase);

                // An empty combo maps to null. Text that is not empty and matches none of the
                // three cases below leaves ElectronicPriority at its current value.
                if (string.IsNullOrEmpty(this.comboBoxEditDirectRequestElectronicPriority.Text))
                {
                    this.currentDirectRequestProfile.ElectronicPriority = null;
                }
                else
                {
                    // The display texts are compared exactly and with case, so they must match the
                    // combo's items.
                    switch (this.comboBoxEditDirectRequestElectronicPriority.Text)
                    {
                        case "No":
                            this.currentDirectRequestProfile.ElectronicPriority = ElectronicPriority.NoPriority;
                            break;
                        case "E within group":
                            this.currentDirectRequestProfile.ElectronicPriority = ElectronicPriority.WithinChg;
                            break;
                        case "E across groups":
                            this.currentDirectRequestProfile.ElectronicPriority = ElectronicPriority.AcrossChgs;
                            break;
                    }
                }

                // "Unassigned" is compared with case and maps to null. Otherwise "Yes" in any
                // casing gives true and any other text gives false.
                if (this.comboBoxEditDirectRequestWorldCatDirect.Text.Equals("Unassigned"))
                {
                    this.currentDirectRequestProfile.DirectDeliveryRequest = null;
                }
                else
                {
                    this.currentDirectRequestProfile.DirectDeliveryRequest = this.comboBoxEditDirectRequestWorldCatDirect.Text
                        .Equals("Yes", StringComparison.OrdinalIgnoreCase);
                }

                // Service failures are handled here, apart from errors raised while reading the
                // controls, so the user sees a message and the profile list is reloaded.
                try
                {
                    // The returned profile replaces the local one. A null return is treated as a
                    // failed save in the else branch.
                    this.currentDirectRequestProfile = this.resourceSharingService.SaveProfile(this.currentDirectRequestProfile);
                    if (this.currentDirectRequestProfile != null)
                    {
                        // New-profile mode: the saved profile is added to the cached array and its
                        // name to the combo, so it can be selected without a reload.
                        if (this.textBoxDirectRequestProfileName.Visible)
                        {
                            // The array is copied into a list, extended and turned back into an
                            // array. A null cache starts an empty list, so the first profile saved
                            // gives a one-element array.
                            var directRequestList = this.directRequestProfiles == null ? new List<DirectRequestProfile>() : new List<DirectRequestProfile>(this.directRequestProfiles);
                            directRequestList.Add(this.currentDirectRequestProfile);
                            this.directRequestProfiles = directRequestList.ToArray();
                            this.comboBoxDirectRequestName.Properties.Items.Add(this.currentDirectRequestProfile.Name);
                            // Turning Sorted on places the added name in order among the existing
                            // entries.
                            this.comboBoxDirectRequestName.Properties.Sorted = true;
                        }

                        // The combo is reselected by name. If the name is not among the items,
                        // IndexOf returns -1 and the selection is cleared.
                        this.comboBoxDirectRequestName.SelectedIndex = this.comboBoxDirectRequestName.Properties.Items.IndexOf(this.currentDirectRequestProfile.Name);
                        this.barStaticResourceSharingStatus.Caption = String.Format("Saved Direct Request Profile {0}", this.currentDirectRequestProfile.Name);
                        SetRibbonBarState(RibbonBarState.Save);
                    }
                    else
                    {
                        this.barStaticResourceSharingStatus.Caption = "Error Saving Direct Request Profile";
                        XtraMessageBox.Show(this, "An unknown error occurred while saving the profile.", "Error Saving Direct Request Profile");
                    }
                }
                catch (Exception ex)
                {
                    // After the error is logged and shown, LoadDirectRequestProfiles refreshes the
                    // form from the service, which drops the unsaved control values.
                    log.Error(ex);
                    this.barStaticResourceSharingStatus.Caption = "Error Saving Direct Request Profile";
                    XtraMessageBox.Show(this, "An unknown error occurred while saving the profile.", "Error Saving Direct Request Profile");
                    LoadDirectRequestProfiles();
                }
            }
            catch (Exception ex)
            {
                // Errors from reading the controls are only logged; the status caption and ribbon
                // are left unchanged.
                log.Error(ex);
            }
        }

        #endregion Save Direct Request

        #endregion Direct Requests

        #region Constant Data

        #region Save Constant Data

        /// <summary>
        /// Commits the constant data binding sources, saves currentConstantData through the service
        /// and reselects it by name. Its finally block always leaves the name-entry mode that
        /// CopyConstantData turns on.
        /// </summary>
        private void SaveConstantData()
        {
            try
            {
                // All three binding sources are committed before the save, so edits still pending
                // in the lending charge and max cost grids reach the record.
                this.constantDataLendingChargeDataSource.EndEdit();
                this.constantDataMaxCostDataSource.EndEdit();
                this.constantDataBindingSource.EndEdit();

                // In name-entry mode the typed name is applied to the record before it is logged
                // and saved.
                if (this.textBoxConstantDataName.Visible)
                    this.currentConstantData.Name = this.textBoxConstantDataName.Text;

                log.InfoFormat("Saving Constant Data {0}", this.currentConstantData.Name);
                this.resourceSharingService.SaveConstantData(this.currentConstantData);

                // After a new name is saved, the list is reloaded so the combo contains the new
                // record before it is selected below.
                if (this.textBoxConstantDataName.Visible)
                    LoadConstantData();

                // The record is selected by name, so this works both for an existing record and
                // for one that was just added by the reload.
                this.comboBoxConstantDataName.SelectedItem = this.currentConstantData.Name;
                this.barStaticResourceSharingStatus.Caption = String.Format("Saved constant data record {0}", this.currentConstantData.Name);
            }
            catch (Exception exception)
            {
                log.Error(exception);
                this.barStaticResourceSharingStatus.Caption = string.Format("An error occurred saving constant data {0}", this.currentConstantData.Name);
            }
            finally
            {
                // Runs on success and on failure: the combo is shown again, the name box hidden,
                // New and Copy re-enabled and Delete's caption reset. This undoes every change
                // CopyConstantData makes, so after a failed save the typed name is hidden.
                this.comboBoxConstantDataName.Visible = true;
                this.textBoxConstantDataName.Visible = false;
                this.barButtonNew.Enabled = true;
                this.barButtonCopy.Enabled = true;
                this.barButtonDelete.Caption = "Delete";
            }
        }

        #endregion Save Constant Data

        #endregion Constant Data

        #region Save Saved Request Field Order

        /// <summary>
        /// Issues one UPDATE per list item for the given process type, inside a single open
        /// connection. There is no transaction, so an error partway leaves the earlier rows
        /// updated. Exceptions are not caught here.
        /// </summary>
        private static void SaveRequestFieldOrder(ProcessType processType, CheckedListBoxControl listBox)
        {
            using (var dbConn = Settings.CreateConnection(true))
            {
                dbConn.Open();

                // The item's position in the list is its display order. For example, [A checked, B
                // unchecked, C checked] stores A=0, B=-1 and C=2, so the positions are not
                // compacted around unchecked rows.
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    using (var command = dbConn.CreateCommand())
                    {
                        var sb = new StringBuilder("UPDATE OCLCRequestFieldDisplayOrder SET");

                        // The index is formatted into the SQL text, while the field, process type
                        // and site are passed as parameters.
                        if (listBox.Items[i].CheckState == CheckState.Checked)
                            sb.Append(string.Format(" DisplayOrder = {0}", i));
                        else
                            sb.Append(" DisplayOrder = -1");

                        sb.Append("WHERE Field = @Field AND ProcessType = @ProcessType");
                        // On a shared server the update is limited to this site's rows. The same
                        // condition adds the @Site parameter below, so the SQL text and the
                        // parameter list stay in step.
                        if (Settings.IsSharedServer)
                            sb.Append(" AND NVTGC = @Site");

                        command.CommandText = sb.ToString();
                        command.Parameters.Add("@Field", SqlDbType.NVarChar).Value = ((CheckedListBoxItem)listBox.Items[i]).Value.ToString();
                        // The enum is turned into its string form by its type converter before
                        // being bound as NVARCHAR.
                        command.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value =
                            TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType);
                        // A null Site is bound as DBNull.Value, because ADO.NET does not accept a
                        // null parameter value.
                        if (Settings.IsSharedServer)
                            command.Parameters.Add("@Site", SqlDbType.NVarChar).Value = (object)Settings.Site ?? DBNull.Value;

                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the borrowing list and then the lending list. requestFieldsChanged is cleared only
        /// if both finish, so an exception leaves the flag set.
        /// </summary>
        private void SaveRequestFieldOrder()
        {
            SaveRequestFieldOrder(ProcessType.Borrowing, this.listBoxSavedRequestFieldOrderBorrowing);
            SaveRequestFieldOrder(ProcessType.Lending, this.listBoxSavedRequestFieldOrderLending);
            this.requestFieldsChanged = false;
        }

        #endregion Save Saved Request Field Order

        #region Helpers

        /// <summary>
        /// Undoes OperationStart. It always sets the ribbon to the Save state, whatever state it
        /// was in before the operation.
        /// </summary>
        private void OperationStop()
        {
            SetRibbonBarState(RibbonBarState.Save);
            tabControlResourceSharingSettings.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Locks the form for a save: the ribbon is disabled, the tab control cannot be switched
        /// and the wait cursor is shown.
        /// </summary>
        private void OperationStart()
        {
            SetRibbonBarState(RibbonBarState.Disabled);
            tabControlResourceSharingSettings.Enabled = false;
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Saves only the selected tab. A tab that is not listed here saves nothing but still gets
        /// the ribbon reset by OperationStop.
        /// </summary>
        private void Save()
        {
            try
            {
                // The try/finally has no catch, so OperationStop runs even when a save routine
                // throws. The exception then continues to the caller; this can happen with the
                // field order save, which catches nothing.
                OperationStart();

                //Default to saving data under whatever is the active tab
                if (this.tabControlResourceSharingSettings.SelectedTabPage == this.tabCustomHoldingsPaths)
                {
                    SaveCustomHoldingPath();
                }
                else if (this.tabControlResourceSharingSettings.SelectedTabPage == this.tabCustomHoldingsGroup)
                {
                    SaveCustomHoldingGroup();
                }
                else if (this.tabControlResourceSharingSettings.SelectedTabPage == this.tabConstantData)
                {
                    SaveConstantData();
                }
                else if (this.tabControlResourceSharingSettings.SelectedTabPage == this.tabDirectRequestProfiles)
                {
                    SaveDirectRequest();
                }
                else if (this.tabControlResourceSharingSettings.SelectedTabPage == this.tabSavedRequestFieldOrder)
                {
                    SaveRequestFieldOrder();
                }
            }
            finally
            {
                OperationStop();
            }
        }

        #endregion

        #region Event Handlers

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }


        #region Copy

        /// <summary>
        /// Switches the constant data tab into name-entry mode. The name box replaces the combo,
        /// New and Copy are disabled and Delete becomes Cancel; SaveConstantData's finally block
        /// undoes each of these.
        /// </summary>
        private void CopyConstantData()
        {
            this.barButtonNew.Enabled = false;
            this.barButtonCopy.Enabled = false;
            this.barButtonDelete.Caption = "Cancel";
            this.textBoxConstantDataName.Text = "";
            this.comboBoxConstantDataName.Visible = false;
            this.textBoxConstantDataName.Visible = true;
            this.textBoxConstantDataName.Focus();
        }


        #endregion Copy

        #region Drag and Drop

        /// <summary>
        /// Only the ribbon state is changed here.
        /// </summary>
        private void barButtonCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetRibbonBarState(RibbonBarState.New);
        }

        /// <summary>
        /// Re-sorts the borrowing list alphabetically, which discards the dragged order in the
        /// control. The database is unchanged until the field order is saved.
        /// </summary>
        private void buttonSavedFieldBorrowingReset_Click(object sender, EventArgs e)
        {
            this.listBoxSavedRequestFieldOrderBorrowing.SortOrder = System.Windows.Forms.SortOrder.Ascending;
        }

        private void buttonSavedRequestLendingReset_Click(object sender, EventArgs e)
        {
            this.listBoxSavedRequestFieldOrderLending.SortOrder = System.Windows.Forms.SortOrder.Ascending;
        }

        /// <summary>
        /// A drop is allowed only on the list where the drag started. An item can therefore not be
        /// moved between the borrowing and lending lists.
        /// </summary>
        private void SavedRequestFieldOrder_DragOver(object sender, DragEventArgs e)
        {
            if (sender != dragSource)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Records where the press happened and which list it was in; MouseMove uses these to
        /// decide whether to start a drag.
        /// </summary>
        private void SavedRequestFieldOrder_MouseDown(object sender, MouseEventArgs e)
        {
            var listBoxControl = sender as CheckedListBoxControl;
            currentMousePoint = new Point(e.X, e.Y);
            dragSource = sender;
            int index = listBoxControl.IndexFromPoint(currentMousePoint);
            // A press outside any item clears the point and the source. MouseMove then never
            // starts a drag, and DragOver refuses drops.
            if (index == -1)
            {
                currentMousePoint = Point.Empty;
                dragSource = null;
            }
        }

        /// <summary>
        /// Moves the first selected item to the row under the drop point, or appends it when the
        /// drop lands below the last item.
        /// </summary>
        private void SavedRequestFieldOrder_DragDrop(object sender, DragEventArgs e)
        {
            var listBoxControl = sender as CheckedListBoxControl;
            if (listBoxControl.SelectedItems.Count > 0)
            {
                Point droppedAtPoint = new Point(e.X, e.Y);
                // DragEventArgs gives screen coordinates, but IndexFromPoint needs client
                // coordinates.
                droppedAtPoint = listBoxControl.PointToClient(droppedAtPoint);
                int dropAtIndex = listBoxControl.IndexFromPoint(droppedAtPoint);

                // currentMousePoint is already in client coordinates from MouseDown. An empty
                // point from a press outside the items fails this check, so nothing moves.
                if (listBoxControl.IndexFromPoint(currentMousePoint) != -1)
                {
                    listBoxControl.Items.BeginUpdate();
                    try
                    {
                        // The item is removed before it is inserted, so indices after it shift.
                        // For example, in [A,B,C,D,E], dragging B onto D (index 3) gives [A,C,D]
                        // and then [A,C,D,B,E].
                        var itemToMove = listBoxControl.Items[listBoxControl.SelectedIndices[0]];
                        listBoxControl.Items.Remove(itemToMove);

                        if (dropAtIndex == -1)
                        {
                            listBoxControl.Items.Add(itemToMove);
                        }
                        else
                        {
                            listBoxControl.Items.Insert(dropAtIndex, itemToMove);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                    finally
                    {
                        listBoxControl.Items.EndUpdate();
                    }

                    // Set once the move has been attempted, even when the catch above logged an
                    // error.
                    this.requestFieldsChanged = true;
                }
            }
        }

        /// <summary>
        /// Starts a drag only while the left button is held after a valid press, and only after the
        /// mouse has moved past the system drag threshold.
        /// </summary>
        private void SavedRequestFieldOrder_MouseMove(object sender, MouseEventArgs e)
        {
            var listBoxControl = sender as CheckedListBoxControl;
            if (e.Button == MouseButtons.Left && currentMousePoint != Point.Empty)
            {
                // The threshold is checked on each axis separately, so a small click jitter does
                // not start a drag.
                if (Math.Abs(e.X - currentMousePoint.X) > SystemInformation.DragSize.Width ||
                    Math.Abs(e.Y - currentMousePoint.Y) > SystemInformation.DragSize.Height)
                {
                    // The list itself is passed as the drag data; the drop handler uses the
                    // current selection rather than this data.
                    listBoxControl.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        #endregion Drag and Drop

        #region Validation

        /// <summary>
        /// Rejects a new profile name that is already in the name combo.
        /// </summary>
        private void textBoxDirectRequestProfileName_EditValueChanged(object sender, EventArgs e)
        {
            // IndexOf compares the text with the combo items exactly and with case, so a name that
            // differs only in case is not flagged.
            if (this.comboBoxDirectRequestName.Properties.Items.IndexOf(this.textBoxDirectRequestProfileName.Text) >= 0)
            {
                this.dxErrorProvider.SetError(this.textBoxDirectRequestProfileName, String.Format("{0} is not a unique Direct Request Profile Name ", this.textBoxDirectRequestProfileName.Text));
            }
            else
            {
                this.dxErrorProvider.SetError(this.textBoxDirectRequestProfileName, "", ErrorType.None);
            }

            ToggleSaveDirectRequest();
        }


        #endregion
        #endregion
    }
}
