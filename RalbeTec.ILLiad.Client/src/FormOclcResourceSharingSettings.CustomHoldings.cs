/*
 * Backs the custom holdings, constant data, direct request profile and request field order tabs of
 * the resource sharing settings form. SetRibbonBarState configures the New, Copy, Delete and Save
 * buttons for the selected tab and swaps each tab's name combo box for a text box while a new
 * record is being entered. The save methods read which of those two controls is visible to decide
 * between a new record and an existing one, call resourceSharingService, then rebuild the lists
 * and return the ribbon to the Save state. The Load and Refresh methods fill both the editor
 * combos and the matching direct request combos from the shared customHoldingsGroups,
 * customHoldingsPaths, constantData and directRequestProfiles fields. Request field order is read
 * straight from the database rather than through the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using RalbeTec.Configuration;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraVerticalGrid.Rows;
using RalbeTec.Oclc;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcResourceSharingSettings : XtraForm, ISaveable
    {
        /// <summary>
        /// Sets the ribbon for the tab that is selected now, so it must be called again whenever
        /// the tab changes. The state is also recorded on that tab page's Tag.
        /// </summary>
        private void SetRibbonBarState(RibbonBarState state)
        {
            // Every call first resets all four buttons to visible and enabled, so settings left by
            // an earlier state, such as New disabling Copy, do not carry over.
            barButtonNew.Visibility = BarItemVisibility.Always;
            barButtonCopy.Visibility = BarItemVisibility.Always;
            barButtonDelete.Visibility = BarItemVisibility.Always;
            barButtonSave.Visibility = BarItemVisibility.Always;

            barButtonSave.Enabled = true;
            barButtonNew.Enabled = true;
            barButtonDelete.Enabled = true;
            barButtonCopy.Enabled = true;

            switch (state)
            {
                // Disabled hides New, and Copy, Delete and Save stay visible but greyed out.
                case RibbonBarState.Disabled:
                    barButtonNew.Visibility = BarItemVisibility.Never;
                    barButtonCopy.Visibility = BarItemVisibility.Always;
                    barButtonDelete.Visibility = BarItemVisibility.Always;
                    barButtonSave.Visibility = BarItemVisibility.Always;
                    barButtonSave.Enabled = false;
                    barButtonNew.Enabled = false;
                    barButtonDelete.Enabled = false;
                    barButtonCopy.Enabled = false;
                    // The field order tab has no named records, so only Save is left showing
                    // there.
                    if (tabControlResourceSharingSettings.SelectedTabPage == tabSavedRequestFieldOrder)
                    {
                        barButtonNew.Visibility = BarItemVisibility.Never;
                        barButtonCopy.Visibility = BarItemVisibility.Never;
                        barButtonDelete.Visibility = BarItemVisibility.Never;
                    }
                    break;
                // New relabels Delete as Cancel and keeps Save enabled. On a record tab, the name
                // combo is swapped for an empty, focused text box. SaveCustomHoldingGroup and
                // SaveCustomHoldingPath test that visible text box to know that a new record is
                // being created.
                case RibbonBarState.New:
                    barButtonDelete.Caption = "&Cancel";
                    barButtonSave.Enabled = true;
                    barButtonNew.Enabled = false;
                    barButtonCopy.Enabled = false;
                    if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsPaths)
                    {
                        textBoxCustomHoldingsPathName.Visible = true;
                        comboBoxCustomHoldingsPathName.Visible = false;
                        textBoxCustomHoldingsPathName.Text = "";
                        textBoxCustomHoldingsPathName.Focus();
                        ToggleSaveCustomHoldingsPath();

                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsGroup)
                    {
                        comboBoxCustomHoldingsGroupName.Visible = false;
                        textBoxCustomHoldingsGroupName.Visible = true;
                        textBoxCustomHoldingsGroupName.Text = "";
                        textBoxCustomHoldingsGroupName.Focus();
                        ToggleSaveCustomHoldingsGroup();
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabConstantData)
                    {
                        comboBoxConstantDataName.Visible = false;
                        textBoxConstantDataName.Visible = true;
                        textBoxConstantDataName.Text = "";
                        textBoxConstantDataName.Focus();
                        ToggleSaveConstantData();
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabDirectRequestProfiles)
                    {
                        comboBoxDirectRequestName.Visible = false;
                        textBoxDirectRequestProfileName.Text = "";
                        textBoxDirectRequestProfileName.Visible = true;
                        textBoxDirectRequestProfileName.Focus();
                        ToggleSaveDirectRequest();
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabSavedRequestFieldOrder)
                    {
                        // The field order tab shows only Save in every state.
                        barButtonNew.Visibility = BarItemVisibility.Never;
                        barButtonCopy.Visibility = BarItemVisibility.Never;
                        barButtonDelete.Visibility = BarItemVisibility.Never;
                    }
                    break;
                // Save restores the Delete caption and brings the name combo back. Delete and Copy
                // are enabled only while the combo has a selection, where a SelectedIndex of -1
                // means nothing is selected.
                case RibbonBarState.Save:
                    barButtonDelete.Caption = "&Delete";
                    if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsPaths)
                    {
                        textBoxCustomHoldingsPathName.Visible = false;
                        comboBoxCustomHoldingsPathName.Visible = true;
                        ToggleSaveCustomHoldingsPath();
                        barButtonDelete.Enabled = comboBoxCustomHoldingsPathName.SelectedIndex != -1;
                        barButtonCopy.Enabled = comboBoxCustomHoldingsPathName.SelectedIndex != -1;
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsGroup)
                    {
                        textBoxCustomHoldingsGroupName.Visible = false;
                        comboBoxCustomHoldingsGroupName.Visible = true;
                        ToggleSaveCustomHoldingsGroup();
                        barButtonDelete.Enabled = comboBoxCustomHoldingsGroupName.SelectedIndex != -1;
                        barButtonCopy.Enabled = comboBoxCustomHoldingsGroupName.SelectedIndex != -1;
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabConstantData)
                    {
                        textBoxConstantDataName.Visible = false;
                        comboBoxConstantDataName.Visible = true;
                        ToggleSaveConstantData();
                        barButtonCopy.Enabled = comboBoxConstantDataName.SelectedIndex != -1;
                        // A constant data record named DEFAULT, in any letter case, cannot be
                        // deleted, although it can still be copied. The index test runs first, so
                        // ToString is never called on a missing selection.
                        barButtonDelete.Enabled = (comboBoxConstantDataName.SelectedIndex != -1 && !comboBoxConstantDataName.SelectedItem.ToString().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase));
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabDirectRequestProfiles)
                    {
                        textBoxDirectRequestProfileName.Visible = false;
                        comboBoxDirectRequestName.Visible = true;
                        ToggleSaveDirectRequest();
                        barButtonDelete.Enabled = comboBoxDirectRequestName.SelectedIndex != -1;
                        barButtonCopy.Enabled = comboBoxDirectRequestName.SelectedIndex != -1;
                    }
                    else if (tabControlResourceSharingSettings.SelectedTabPage == tabSavedRequestFieldOrder)
                    {
                        barButtonNew.Visibility = BarItemVisibility.Never;
                        barButtonCopy.Visibility = BarItemVisibility.Never;
                        barButtonDelete.Visibility = BarItemVisibility.Never;
                    }
                    break;
            }
            // Keeps the last state applied to each tab page on that page's Tag.
            tabControlResourceSharingSettings.SelectedTabPage.Tag = state;
            Refresh();
        }

        /// <summary>
        /// Unlike the path save, this reuses the existing currentCustomHoldingsGroup object, which
        /// LoadGroupSymbols("") replaces with an empty group. If that field is null, the exception
        /// ends in the outer catch, which only logs it.
        /// </summary>
        private void SaveCustomHoldingGroup()
        {
            log.InfoFormat("Saving Custom Holdings Group");
            try
            {
                // Only in New mode are the name taken from the text box and the ID cleared, so the
                // record does not carry the ID of the group loaded before. When editing an
                // existing group, its name and ID stay as loaded.
                if (textBoxCustomHoldingsGroupName.Visible)
                {
                    currentCustomHoldingsGroup.Name = textBoxCustomHoldingsGroupName.Text;
                    currentCustomHoldingsGroup.ID = "";
                }

                currentCustomHoldingsGroup.Description = textBoxCustomHoldingsGroupDescription.Text;

                // The institution list is rebuilt entirely from the symbols list box, with blank
                // names. For example, two symbols in the list give two Institution entries whose
                // Name is empty.
                List<Institution> institutions = new List<Institution>();
                for (int iCount = 0; iCount < listBoxGroupSymbols.Items.Count; iCount++)
                {
                    Institution institution = new Institution();
                    institution.Symbol = listBoxGroupSymbols.Items[iCount].ToString();
                    institution.Name = "";
                    institutions.Add(institution);
                }
                currentCustomHoldingsGroup.Institutions = institutions;

                try
                {
                    // The service returns the saved group, and that returned object replaces the
                    // current one. The status text uses its name.
                    currentCustomHoldingsGroup = resourceSharingService.SaveCustomHoldingsGroup(currentCustomHoldingsGroup);
                    barStaticResourceSharingStatus.Caption = string.Format("Saved Custom Holdings Group {0}", currentCustomHoldingsGroup.Name);
                    // The text box is still visible here because the Save state has not been
                    // applied yet. Selecting the new name in the refreshed combo before
                    // SetRibbonBarState(Save) lets that call see a SelectedIndex other than -1, so
                    // Delete and Copy come up enabled.
                    if (textBoxCustomHoldingsGroupName.Visible)
                    {
                        RefreshCustomHoldingsGroups();
                        comboBoxCustomHoldingsGroupName.SelectedItem = textBoxCustomHoldingsGroupName.Text;
                    }
                    SetRibbonBarState(RibbonBarState.Save);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    barStaticResourceSharingStatus.Caption = string.Format("Error Saving Custom Holdings Group {0}", currentCustomHoldingsGroup.Name);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// In New mode a fresh CustomHoldingsPath is built, so nothing from the path that was
        /// loaded before is kept. The selected group names are stored in their list box order. A
        /// service failure is logged and leaves the status caption unchanged.
        /// </summary>
        private void SaveCustomHoldingPath()
        {
            log.InfoFormat("Saving Custom Holdings Path");
            try
            {
                if (textBoxCustomHoldingsPathName.Visible)
                {
                    currentCustomHoldingsPath = new CustomHoldingsPath();
                    currentCustomHoldingsPath.Name = textBoxCustomHoldingsPathName.Text;
                    currentCustomHoldingsPath.ID = "";
                }

                currentCustomHoldingsPath.Description = textBoxCustomHoldingsPathDescription.Text;
                List<string> groups = new List<string>();
                for (int iCount = 0; iCount < listBoxSelectedGroups.Items.Count; iCount++)
                {
                    groups.Add(listBoxSelectedGroups.Items[iCount].ToString());
                }
                currentCustomHoldingsPath.Groups = groups;
                try
                {
                    currentCustomHoldingsPath = resourceSharingService.SaveCustomHoldingsPath(currentCustomHoldingsPath);
                    barStaticResourceSharingStatus.Caption = string.Format("Saved Custom Holdings Path {0}", currentCustomHoldingsPath.Name);
                    if (textBoxCustomHoldingsPathName.Visible)
                    {
                        RefreshCustomHoldingsPaths();
                        comboBoxCustomHoldingsPathName.SelectedItem = textBoxCustomHoldingsPathName.Text;
                    }
                    SetRibbonBarState(RibbonBarState.Save);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Fetches the path summaries again and rebuilds both path combos through LoadPaths.
        /// </summary>
        private void RefreshCustomHoldingsPaths()
        {
            customHoldingsPaths = resourceSharingService.SummarizeCustomHoldingsPaths();
            LoadPaths();
        }

        /// <summary>
        /// Fetches the group summaries again and rebuilds both group combos through LoadGroups.
        /// </summary>
        private void RefreshCustomHoldingsGroups()
        {
            customHoldingsGroups = resourceSharingService.SummarizeCustomHoldingsGroups();
            LoadGroups();
        }

        /// <summary>
        /// Runs only when the user answers Yes. After the delete succeeds, the selection and
        /// description are cleared, and LoadPathGroups("") puts every known group back in the
        /// available list and empties the selected list. A failure is only logged and leaves the
        /// form as it was.
        /// </summary>
        private void DeleteCustomHoldingsPath(string pathName)
        {
            if (XtraMessageBox.Show(this, string.Format("Are you sure you want to delete the selected path ({0})?", pathName), "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                log.InfoFormat("Delete Custom Holdings Path {0}", pathName);
                try
                {
                    resourceSharingService.DeleteCustomHoldingsPath(pathName);
                    currentCustomHoldingsPath = null;
                    RefreshCustomHoldingsPaths();
                    comboBoxCustomHoldingsPathName.SelectedItem = null;
                    textBoxCustomHoldingsPathDescription.Text = "";
                    LoadPathGroups("");
                    barStaticResourceSharingStatus.Caption = string.Format("Deleted Custom Holding Path {0}", pathName);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Runs only when the user answers Yes. A successful delete clears the current group, the
        /// selection, the description and the symbol list. A failure is only logged.
        /// </summary>
        private void DeleteCustomHoldingsGroup(string groupName)
        {
            if (XtraMessageBox.Show(this, string.Format("Are you sure you want to delete the selected group ({0})?", groupName), "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                log.InfoFormat("Delete Custom Holdings Group {0}", groupName);
                try
                {
                    resourceSharingService.DeleteCustomHoldingsGroup(groupName);
                    currentCustomHoldingsGroup = null;
                    RefreshCustomHoldingsGroups();
                    comboBoxCustomHoldingsGroupName.SelectedItem = null;
                    textBoxCustomHoldingsGroupDescription.Text = "";
                    listBoxGroupSymbols.Items.Clear();
                    barStaticResourceSharingStatus.Caption = string.Format("Deleted Custom Holding Group {0}", groupName);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// The profile is deleted by both its name and its ID. After success, a new empty profile
        /// is bound so the bound editors go blank, and the checks are cleared.
        /// SetRibbonBarState(Save) then finds no selection, so on this tab Delete and Copy are
        /// disabled. On failure the status caption is emptied.
        /// </summary>
        private void DeleteDirectRequestProfile(DirectRequestProfile profile)
        {
            if (XtraMessageBox.Show(this, string.Format("Are you sure you want to the delete the selected profile ({0})?", profile.Name), "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                log.InfoFormat("Delete Direct Request Profile {0}", profile.Name);
                try
                {
                    resourceSharingService.DeleteProfile(profile.Name, profile.ID);
                    barStaticResourceSharingStatus.Caption = string.Format("Deleted Direct Request Profile {0}", profile.Name);
                    LoadDirectRequestProfiles();
                    currentDirectRequestProfile = new DirectRequestProfile();
                    directRequestProfileBindingSource.DataSource = currentDirectRequestProfile;
                    ClearDirectRequestChecks();
                    SetRibbonBarState(RibbonBarState.Save);
                    comboBoxDirectRequestName.Text = "";
                }
                catch (Exception ex)
                {
                    barStaticResourceSharingStatus.Caption = "";
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Both combos are always cleared. When the list exists, only the route combo gets a
        /// leading empty entry, so it can be set to no group. For example, groups A and B give the
        /// editor combo [A, B] and the route combo ["", A, B]. A null list leaves both combos
        /// empty.
        /// </summary>
        private void LoadGroups()
        {
            comboBoxCustomHoldingsGroupName.Properties.Items.Clear();
            comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties.Items.Clear();
            if (customHoldingsGroups != null)
            {
                comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties.Items.Add("");
                foreach (CustomHoldingsGroup chGroup in customHoldingsGroups)
                {
                    comboBoxCustomHoldingsGroupName.Properties.Items.Add(chGroup.Name);
                    comboBoxDirectRequestRouteIfHeldByCustomGroup.Properties.Items.Add(chGroup.Name);
                }
            }
            else
            {
                log.Warn("Custom Holdings Groups is null");
            }
        }

        /// <summary>
        /// Same pattern as LoadGroups. The direct request path combo gets a leading empty entry and
        /// the path editor combo does not, and both stay empty when the list is null.
        /// </summary>
        private void LoadPaths()
        {
            comboBoxCustomHoldingsPathName.Properties.Items.Clear();
            comboDirectRequestCustomHoldingsPath.Properties.Items.Clear();
            if (customHoldingsPaths != null)
            {
                comboDirectRequestCustomHoldingsPath.Properties.Items.Add("");
                foreach (CustomHoldingsPath chPath in customHoldingsPaths)
                {
                    comboBoxCustomHoldingsPathName.Properties.Items.Add(chPath.Name);
                    comboDirectRequestCustomHoldingsPath.Properties.Items.Add(chPath.Name);
                }
            }
            else
            {
                log.Warn("Custom Holdings Paths is null");
            }
        }

        /// <summary>
        /// The description and symbols are cleared before the lookup. When the service returns no
        /// group, or a group without institutions, they stay blank, and currentCustomHoldingsGroup
        /// holds whatever the service returned. An empty name instead gives a new empty group for a
        /// later New save to fill.
        /// </summary>
        private void LoadGroupSymbols(string groupName)
        {
            textBoxCustomHoldingsGroupDescription.Text = "";
            listBoxGroupSymbols.Items.Clear();
            if (!string.IsNullOrEmpty(groupName))
            {
                log.InfoFormat("Retreive Custom Holdings Group: {0}", groupName);
                currentCustomHoldingsGroup = resourceSharingService.RetrieveCustomHoldingsGroup(groupName);
                if (currentCustomHoldingsGroup != null && currentCustomHoldingsGroup.Institutions != null)
                {
                    textBoxCustomHoldingsGroupDescription.Text = currentCustomHoldingsGroup.Description;
                    foreach (Institution institution in currentCustomHoldingsGroup.Institutions)
                    {
                        listBoxGroupSymbols.Items.Add(institution.Symbol);
                    }
                }
                else
                {
                    log.Warn("Custom Holdings Group/Institutions is null");
                    return;
                }
            }
            else
            {
                currentCustomHoldingsGroup = new CustomHoldingsGroup();
            }
        }

        /// <summary>
        /// The available list starts with every known group, and the groups named in the path are
        /// then moved to the selected list. For example, with groups A, B and C and a path of [C,
        /// A], selected becomes [C, A] and available becomes [B]. An empty name leaves all groups
        /// available.
        /// </summary>
        private void LoadPathGroups(string pathName)
        {
            listBoxSelectedGroups.Items.Clear();
            listBoxAvailableGroups.Items.Clear();
            textBoxCustomHoldingsPathDescription.Text = "";
            if (customHoldingsGroups != null)
            {
                foreach (CustomHoldingsGroup chGroup in customHoldingsGroups)
                {
                    listBoxAvailableGroups.Items.Add(chGroup.Name);
                }
            }
            else
            {
                log.Warn("Custom Holdings Groups is null");
            }
            if (!string.IsNullOrEmpty(pathName))
            {
                log.InfoFormat("Retreive Custom Holdings Path: {0}", pathName);
                currentCustomHoldingsPath = resourceSharingService.RetrieveCustomHoldingsPath(pathName);
                if (currentCustomHoldingsPath != null)
                {
                    textBoxCustomHoldingsPathDescription.Text = currentCustomHoldingsPath.Description;
                    foreach (string groupName in currentCustomHoldingsPath.Groups)
                    {
                        listBoxSelectedGroups.Items.Add(groupName);
                        listBoxAvailableGroups.Items.Remove(groupName);
                    }

                }
                else
                {
                    log.Warn("Custom Holdings Paths is null");
                }

            }
        }

        /// <summary>
        /// Takes the item at the given point in source and appends it to the end of target. Its
        /// position in source is not kept.
        /// </summary>
        private void MoveItem(Point mousePosition, ListBoxControl source, ListBoxControl target)
        {
            object item = source.Items[source.IndexFromPoint(mousePosition)];
            source.Items.Remove(item);
            target.Items.Add(item);
        }

        /// <summary>
        /// Static, so it uses only the connection settings and the list box passed in. Visible
        /// fields have a DisplayOrder other than -1 and hidden fields have -1. The query is
        /// filtered by process type and, on a shared server, by site, and rows are added in
        /// DisplayOrder order. Any error is logged, and the list box keeps whatever rows were added
        /// before the failure.
        /// </summary>
        private static void RetrieveOclcRequestFields(ProcessType processType, CheckedListBoxControl listBox, bool visibleFields)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Building OCLCRequestField List for {0}. VisibleFields: {1}", processType.ToString(), visibleFields);
            }

            try
            {
                using (SqlConnection cnn = Settings.CreateConnection(true))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        // Only fixed SQL fragments are concatenated into the command. The process
                        // type and site values go in as parameters.
                        StringBuilder sql = new StringBuilder("SELECT Field FROM OCLCRequestFieldDisplayOrder WHERE ProcessType = @ProcessType");
                        if (visibleFields)
                        {
                            sql.Append(" AND DisplayOrder <> -1");
                        }
                        else
                        {
                            sql.Append(" AND DisplayOrder = -1");
                        }

                        if (Settings.IsSharedServer)
                        {
                            sql.Append(" AND NVTGC = @Site");
                            // A null site is sent as an empty string, because an ADO.NET parameter
                            // whose Value is null counts as not supplied.
                            cmd.Parameters.Add("@Site", SqlDbType.NVarChar).Value = (object)Settings.Site ?? string.Empty;
                        }

                        sql.Append(" ORDER BY DisplayOrder");
                        cmd.CommandText = sql.ToString();
                        // The enum is turned into the text stored in the ProcessType column by the
                        // type converter that TypeDescriptor registers for ProcessType.
                        cmd.Parameters.Add("@ProcessType", SqlDbType.NVarChar).Value = TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertToString(processType);
                        SqlDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // The second argument sets the checked state, so visible fields
                                // are added checked and hidden fields unchecked.
                                listBox.Items.Add(reader[0], visibleFields);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

        }

        /// <summary>
        /// Each list is cleared once, then filled with the visible fields followed by the hidden
        /// ones. This puts the checked fields in display order ahead of the unchecked ones.
        /// Clearing first means a rebuild does not duplicate rows.
        /// </summary>
        private void BuildRequestFieldOrder()
        {
            try
            {
                //Borrowing
                listBoxSavedRequestFieldOrderBorrowing.Items.Clear();
                RetrieveOclcRequestFields(ProcessType.Borrowing, listBoxSavedRequestFieldOrderBorrowing, true);
                RetrieveOclcRequestFields(ProcessType.Borrowing, listBoxSavedRequestFieldOrderBorrowing, false);
                //Lending
                listBoxSavedRequestFieldOrderLending.Items.Clear();
                RetrieveOclcRequestFields(ProcessType.Lending, listBoxSavedRequestFieldOrderLending, true);
                RetrieveOclcRequestFields(ProcessType.Lending, listBoxSavedRequestFieldOrderLending, false);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Adds the fixed language names without clearing the list first, so calling this more than
        /// once would list each language again.
        /// </summary>
        private void InitializeLanguages()
        {
            listBoxDirectRequestLanguages.Items.Add("Arabic");
            listBoxDirectRequestLanguages.Items.Add("Bulgarian");
            listBoxDirectRequestLanguages.Items.Add("Chinese");
            listBoxDirectRequestLanguages.Items.Add("Danish");
            listBoxDirectRequestLanguages.Items.Add("Dutch");
            listBoxDirectRequestLanguages.Items.Add("English");
            listBoxDirectRequestLanguages.Items.Add("Finnish");
            listBoxDirectRequestLanguages.Items.Add("French");
            listBoxDirectRequestLanguages.Items.Add("German");
            listBoxDirectRequestLanguages.Items.Add("Greek");
            listBoxDirectRequestLanguages.Items.Add("Hebrew");
            listBoxDirectRequestLanguages.Items.Add("Hindi");
            listBoxDirectRequestLanguages.Items.Add("Hungarian");
            listBoxDirectRequestLanguages.Items.Add("Indonesian");
            listBoxDirectRequestLanguages.Items.Add("Italian");
            listBoxDirectRequestLanguages.Items.Add("Japanese");
            listBoxDirectRequestLanguages.Items.Add("Korean");
            listBoxDirectRequestLanguages.Items.Add("Latin");
            listBoxDirectRequestLanguages.Items.Add("Norwegian");
            listBoxDirectRequestLanguages.Items.Add("Polish");
            listBoxDirectRequestLanguages.Items.Add("Portuguese");
            listBoxDirectRequestLanguages.Items.Add("Romanian");
            listBoxDirectRequestLanguages.Items.Add("Russian");
            listBoxDirectRequestLanguages.Items.Add("SerboCroatioan");
            listBoxDirectRequestLanguages.Items.Add("Spanish");
            listBoxDirectRequestLanguages.Items.Add("Thai");
        }

        /// <summary>
        /// The constant data editor combo is always cleared. The direct request combo is cleared
        /// and refilled only when the service returns data, so a null result leaves its earlier
        /// items in place.
        /// </summary>
        private void LoadConstantData()
        {
            constantData = resourceSharingService.SummarizeConstantData();
            comboBoxConstantDataName.Properties.Items.Clear();
            if (constantData != null)
            {
                comboDirectRequestConstantDataRecord.Properties.Items.Clear();
                foreach (ConstantData record in constantData)
                {
                    comboBoxConstantDataName.Properties.Items.Add(record.Name);
                    comboDirectRequestConstantDataRecord.Properties.Items.Add(record.Name);
                }
            }
            else
            {
                log.Warn("Constant Data is null");
            }
        }

        /// <summary>
        /// Stores the summaries in directRequestProfiles and rebuilds the profile name combo from
        /// them. A null result leaves the combo empty.
        /// </summary>
        private void LoadDirectRequestProfiles()
        {
            directRequestProfiles = resourceSharingService.SummarizeProfiles();
            comboBoxDirectRequestName.Properties.Items.Clear();
            if (directRequestProfiles != null)
            {
                foreach (DirectRequestProfile profile in directRequestProfiles)
                {
                    comboBoxDirectRequestName.Properties.Items.Add(profile.Name);
                }
            }
            else
            {
                log.Warn("Direct Request Profiles is null");
            }
        }
    }
}
