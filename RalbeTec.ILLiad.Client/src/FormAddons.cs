/*
 * Lets the user browse the loaded Lua addons, view one addon's details and edit its settings and
 * active flag. When the form loads it reads the saved settings, then lists the addons from LuaApi
 * in a grid sorted by name. Focusing a row merges that addon's default settings with its saved
 * overrides into one name-to-value dictionary. The settings grid reads and writes its Value column
 * through that dictionary. Saving writes only the values that differ from the defaults, then
 * reloads the scripts. Leaving a row, reloading or closing the editor asks first whether to save
 * any pending edits.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalbeTec.Scripting.LuaApi;

using System.Diagnostics;
using System.IO;
using System.Reflection;
using DevExpress.XtraBars.Ribbon;
using log4net;
using System.Xml.Serialization;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Providers;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormAddons : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Saved per-addon overrides, indexed by addon name; it is filled in FormAddons_Load and
        /// must be set before any row is focused.
        /// </summary>
        private SavedSettings localSettings = null;

        /// <summary>
        /// Addon list bound to gridControlAddons; LoadAddons replaces it with a fresh list.
        /// </summary>
        private List<ScriptInfo> addons = null;
        private ScriptInfo selectedAddon = null;
        /// <summary>
        /// Effective setting values for selectedAddon, keyed by setting name; this is what the
        /// Value column shows and edits, and what SaveChanges compares with the defaults.
        /// </summary>
        private Dictionary<string, string> selectedCombinedSettings = null;

        /// <summary>
        /// True while UpdateSelectedAddonDisplay assigns values, so that the change handlers do not
        /// treat programmatic updates as user edits and enable Save.
        /// </summary>
        private bool updatingAddonDisplay = false;

        public FormAddons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the focus has moved; BeforeLeaveRow has already offered to save the previous
        /// addon. Save is disabled at the end because the new dictionary is built fresh from stored
        /// values and so has no unsaved edits.
        /// </summary>
        private void gridViewAddons_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = gridViewAddons.FocusedRowHandle;

            if (gridViewAddons.IsDataRow(row))
            {
                selectedAddon = (ScriptInfo)gridViewAddons.GetFocusedRow();
                selectedCombinedSettings = BuildCombinedSettingsList(selectedAddon);
                barButtonResetSettings.Enabled = true;
                barButtonCreateConnectionFile.Enabled = true;
            }
            else
            {
                selectedAddon = null;
                selectedCombinedSettings = null;
                barButtonResetSettings.Enabled = false;
                barButtonCreateConnectionFile.Enabled = false;
            }

            UpdateSelectedAddonDisplay();
            barButtonSaveAddonSettings.Enabled = false;
        }

        /// <summary>
        /// Starts from each default setting's value and replaces it with a saved value of the same
        /// name. For example, defaults A="1", B="x" and saved B="y" give A="1", B="y". Saved names
        /// with no default are dropped. A duplicate default name makes Add throw.
        /// </summary>
        private Dictionary<string, string> BuildCombinedSettingsList(ScriptInfo addon)
        {
            var combinedSettings = new Dictionary<string, string>();

            var localAddonSettings = localSettings[addon.Name];
            if (localAddonSettings != null)
            {
                foreach (Setting defaultSetting in addon.Settings)
                {
                    var settingValue = defaultSetting.Value;

                    // There is no break, so if a name is saved more than once, the last match
                    // wins.
                    foreach (Setting localSetting in localAddonSettings.Settings)
                    {
                        if (localSetting.Name == defaultSetting.Name)
                        {
                            settingValue = localSetting.Value;
                        }
                    }

                    combinedSettings.Add(defaultSetting.Name, settingValue);
                }
            }
            else
            {
                foreach (Setting defaultSetting in addon.Settings)
                {
                    combinedSettings.Add(defaultSetting.Name, defaultSetting.Value);
                }
            }

            return combinedSettings;
        }
        
        /// <summary>
        /// Binds the settings grid to the addon's default Setting list. Its Value column is
        /// unbound, so the values shown come from selectedCombinedSettings, not from this list.
        /// </summary>
        private void UpdateSelectedAddonDisplay()
        {
            updatingAddonDisplay = true;

            if (selectedAddon == null)
            {
                textEditName.Enabled = false;
                textEditAuthor.Enabled = false;
                textEditVersion.Enabled = false;
                radioGroupActive.Enabled = false;
                memoEditDescription.Enabled = false;

                textEditName.Text = string.Empty;
                textEditAuthor.Text = string.Empty;
                textEditVersion.Text = string.Empty;
                radioGroupActive.EditValue = null;
                memoEditDescription.Text = string.Empty;

                gridControlSettings.BeginUpdate();
                try
                {
                    gridControlSettings.DataSource = null;
                }
                finally
                {
                    gridControlSettings.EndUpdate();
                }
            }
            else
            {
                textEditName.Enabled = true;
                textEditAuthor.Enabled = true;
                textEditVersion.Enabled = true;
                radioGroupActive.Enabled = true;
                memoEditDescription.Enabled = true;

                textEditName.Text = selectedAddon.Name;
                textEditAuthor.Text = selectedAddon.Author;
                textEditVersion.Text = selectedAddon.Version;
                radioGroupActive.EditValue = selectedAddon.Active;
                memoEditDescription.Text = selectedAddon.Description;

                gridControlSettings.BeginUpdate();
                try
                {
                    gridControlSettings.DataSource = selectedAddon.Settings;
                }
                finally
                {
                    gridControlSettings.EndUpdate();
                }

                // Fits the columns only after the new rows are bound, so the widths match the new
                // content.
                gridControlSettings.BeginUpdate();
                try
                {
                    gridViewSettings.BestFitColumns();
                }
                finally
                {
                    gridControlSettings.EndUpdate();
                }
            }

            updatingAddonDisplay = false;
        }

        #region Form events

        /// <summary>
        /// Settings must be loaded before LoadAddons, because focusing a restored row calls
        /// BuildCombinedSettingsList, which indexes localSettings.
        /// </summary>
        private void FormAddons_Load(object sender, EventArgs e)
        {
            localSettings = LuaApi.GetSavedSettings();
            LoadAddons();
        }

        #endregion

        #region Form event handlers

        /// <summary>
        /// Clears the selection and the display first, so that nothing still refers to the old list
        /// while it is replaced.
        /// </summary>
        private void LoadAddons()
        {
            var previousSelectedAddon = selectedAddon;

            selectedAddon = null;
            UpdateSelectedAddonDisplay();

            gridControlAddons.BeginUpdate();
            try
            {
                gridControlAddons.DataSource = null;
            }
            finally
            {
                gridControlAddons.EndUpdate();
            }

            // Forces a real focus change later on, so FocusedRowChanged fires and rebuilds the
            // selection even if the same addon is focused again.
            gridViewAddons.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            addons = LuaApi.GetScriptInfo(false);

            gridControlAddons.BeginUpdate();
            try
            {
                gridControlAddons.DataSource = addons;
            }
            finally
            {
                gridControlAddons.EndUpdate();
            }

            gridControlAddons.BeginUpdate();
            try
            {
                gridViewSettings.BestFitColumns();
            }
            finally
            {
                gridControlAddons.EndUpdate();
            }

            // Finds the previous addon again by config file path, because the list holds new
            // objects. GetRowHandle turns the list index into a row handle, which can differ from
            // the index because the grid sorts by name.
            if (previousSelectedAddon != null)
            {
                foreach (var addon in addons)
                {
                    if (addon.ConfigFile.Equals(previousSelectedAddon.ConfigFile))
                    {
                        gridViewAddons.FocusedRowHandle = gridViewAddons.GetRowHandle(addons.IndexOf(addon));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Pending edits are handled first; choosing Cancel in the prompt aborts the reload.
        /// </summary>
        private void barButtonReloadAddons_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SaveAnyChanges()) return;

            // Stops the environments of addons deactivated here and starts those activated.
            LuaApi.UpdateScriptInfoList(LuaApi.GetScriptInfo(false));
            // The addons are reloaded in the grid after the scripts, so the grid shows the state
            // just set up.
            LuaApi.ReloadScripts();
            LoadAddons();
            UpdateStatus("Cache reset.");
        }

        /// <summary>
        /// SaveChanges disables Save when it succeeds, so the reload triggered here finds nothing
        /// pending and does not prompt again.
        /// </summary>
        private void barButtonSaveAddonSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveChanges())
            {
                barButtonReloadAddons.PerformClick();
            }
        }

        /// <summary>
        /// Returns false if either the settings export or the active flag save fails. Both are
        /// still attempted, and Save stays enabled on failure.
        /// </summary>
        private bool SaveChanges()
        {
            bool returnResult = true;

            // Commits the value being typed in the open cell editor, so it reaches
            // selectedCombinedSettings before the comparison.
            gridViewSettings.CloseEditor();

            // Returns null when this addon has no saved entry, and a new entry is created in that
            // case.
            var localAddonSettings = localSettings[selectedAddon.Name];

            if (localAddonSettings == null)
            {
                localAddonSettings = new SavedSettings.AddonSettings();
                localAddonSettings.Name = selectedAddon.Name;
            }

            // The list is replaced, not merged, so a setting set back to its default disappears
            // from the saved file.
            localAddonSettings.Settings = new List<Setting>();
            foreach (var defaultSetting in selectedAddon.Settings)
            {
                if (selectedCombinedSettings[defaultSetting.Name] != defaultSetting.Value)
                {
                    // This setting needs to be saved in the local settings file
                    var localSetting = new Setting();
                    localSetting.Name = defaultSetting.Name;
                    localSetting.Type = defaultSetting.Type;
                    localSetting.Description = defaultSetting.Description;
                    localSetting.Value = selectedCombinedSettings[defaultSetting.Name];

                    localAddonSettings.Settings.Add(localSetting);
                }
            }

            localSettings[selectedAddon.Name] = localAddonSettings;
            try
            {
                LuaApi.ExportSavedSettings(localSettings);
            }
            catch (Exception ex)
            {
                returnResult = false;

                log.ErrorFormat("Error saving local settings to file ({0}).", ex.Message);

                if (log.IsDebugEnabled) { log.Error("Exception", ex); }

                XtraMessageBox.Show(String.Format("An error occurred while attempting to save addon settings to the settings file.\n\n{0}", ex.Message), "Error saving addon local settings.");
            }

            // The radio items hold the booleans true and false, so the cast holds once an addon is
            // shown.
            var active = (bool)this.radioGroupActive.EditValue;

            if (active != selectedAddon.Active)
            {
                selectedAddon.Active = active;

                try
                {
                    selectedAddon.Save();
                }
                catch (Exception ex)
                {
                    returnResult = false;

                    log.ErrorFormat("Error saving addon active setting ({0}).", ex.Message);

                    if (log.IsDebugEnabled) { log.Error("Exception", ex); }

                    XtraMessageBox.Show(String.Format("An error occurred while attempting to save addon active setting.\n\n{0}", ex.Message), "Error saving addon active setting.");
                }
            }

            if (returnResult)
            {
                barButtonSaveAddonSettings.Enabled = false;
                UpdateStatus("Changes saved.");
            }
            return returnResult;
        }

        /// <summary>
        /// Only the in-memory dictionary is reset; nothing is written until Save is clicked.
        /// </summary>
        private void barButtonResetSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectedCombinedSettings.Clear();
            foreach (var defaultSetting in selectedAddon.Settings)
            {
                selectedCombinedSettings.Add(defaultSetting.Name, defaultSetting.Value);
            }

            gridViewSettings.RefreshData();
            barButtonSaveAddonSettings.Enabled = true;
            UpdateStatus("Settings have been reset to their default values.");
        }

        /// <summary>
        /// Picks the Value cell's editor from the row's Type text, compared without regard to case.
        /// Any other type keeps the column's default editor.
        /// </summary>
        private void gridViewSettings_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gridColumnSettingValue && gridViewSettings.IsDataRow(e.RowHandle))
            {
                var type = gridViewSettings.GetRowCellDisplayText(e.RowHandle, "Type").ToLower();

                switch (type)
                {
                    case "string":
                        e.RepositoryItem = repositoryItemStringSetting;
                        break;
                    case "number":
                        e.RepositoryItem = repositoryItemNumberSetting;
                        break;
                    case "boolean":
                        e.RepositoryItem = repositoryItemBooleanSetting;
                        break;
                }
            }
        }

        /// <summary>
        /// The row's setting name, read from the Name column, is the dictionary key for both
        /// reading and writing.
        /// </summary>
        private void gridViewSettings_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                e.Value = selectedCombinedSettings[gridViewSettings.GetRowCellDisplayText(gridViewSettings.GetRowHandle(e.ListSourceRowIndex), gridColumnSettingName)];
            }
            else if (e.IsSetData)
            {
                // Values are kept as strings; the boolean editor's checked and unchecked values
                // are the strings "true" and "false".
                var value = (string)e.Value;
                var name = gridViewSettings.GetRowCellDisplayText(gridViewSettings.GetRowHandle(e.ListSourceRowIndex), gridColumnSettingName);

                if (selectedCombinedSettings[name] != value)
                {
                    selectedCombinedSettings[name] = value;
                }
            }
        }

        private void radioGroupActive_EditValueChanged(object sender, EventArgs e)
        {
            if (updatingAddonDisplay) { return; }

            barButtonSaveAddonSettings.Enabled = true;
        }

        /// <summary>
        /// Lowercases the stored text, so that "True" becomes "true" and matches ValueChecked, and
        /// the box shows as checked.
        /// </summary>
        private void repositoryItemBooleanSetting_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            e.Value = ((string)e.Value).ToLower();
        }

        private void repositoryItemSetting_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!updatingAddonDisplay)
            {
                barButtonSaveAddonSettings.Enabled = true;
            }
        }

        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Returning false keeps the row invalid, so the focus stays on the current addon.
        /// </summary>
        private void gridViewAddons_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            e.Valid = SaveAnyChanges();
        }

        /// <summary>
        /// Returns whether the caller may go on. Cancel keeps the current state, Yes continues only
        /// if saving succeeds, and No drops the edits. Save being enabled is the only sign of
        /// pending edits.
        /// </summary>
        private bool SaveAnyChanges()
        {
            if (barButtonSaveAddonSettings.Enabled)
            {
                var result = XtraMessageBox.Show("The selected addon has changes that have not been saved. Would you like to save them before changing your selection?\nClick Cancel to keep the current selection without saving.",
                    "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (result)
                {
                    case DialogResult.Cancel:
                        return false;
                    case DialogResult.Yes:
                        return SaveChanges();
                    case DialogResult.No:
                        return true;
                    default:
                        return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Choosing Cancel in the prompt stops the focus from moving to another addon.
        /// </summary>
        private void gridViewAddons_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = SaveAnyChanges();
        }

        private void UpdateStatus(string text)
        {
            barStaticItemStatus.Caption = text;
        }

        private void barButtonKnowledgebase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The documentation address comes from the project's resources and is opened with
                // the system's default handler.
                System.Diagnostics.Process.Start(RalbeTec.ILLiad.Client.Properties.Resources.UrlDocumentation);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("ILLiad could not open the URL ({0}).\n\n{1}", RalbeTec.ILLiad.Client.Properties.Resources.UrlDocumentation, ex.Message), "Error Opening Web Page");

                log.ErrorFormat(String.Format("ILLiad could not open the URL ({0}).\n\n{1}", RalbeTec.ILLiad.Client.Properties.Resources.UrlDocumentation, ex.Message));

                if (log.IsDebugEnabled) { log.Error("Exception"); }
            }
        }

        private void barButtonFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            feedbackHandler.Collect();
        }

        /// <summary>
        /// Only enabled while an addon is focused, since selectedAddon is dereferenced. The
        /// suggested file name is the addon name with spaces removed plus ".dbcx", placed in the
        /// addon's config folder; for example, "My Addon" becomes "MyAddon.dbcx".
        /// </summary>
        private void barButtonCreateConnectionFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var formCreateConnection = new RalbeTec.Scripting.DataAccess.FormCreateConnection())
            {
                formCreateConnection.DefaultFilename = System.IO.Path.Combine(Path.GetDirectoryName(selectedAddon.ConfigFile), String.Format("{0}.{1}", selectedAddon.Name.Replace(" ", string.Empty), "dbcx"));

                formCreateConnection.ShowDialog();
            }
        }
    }
}
