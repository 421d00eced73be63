/*
 * Lists the server addons from AddonData in a read-only grid under a ribbon, and lets the user add
 * one from a zip package, switch its active flag or delete it. Each change is written through
 * AddonData, then LoadAddons reads the whole list again, rebinds the grid and refreshes the
 * buttons, so the addons field is replaced on every reload rather than edited in place.
 * UpdateButtons runs when the focused row changes and after each load. Toggle and Delete are
 * enabled only while a row is focused, and the toggle caption follows that row's Active value. The
 * first load waits for the form's Load event, and IRefreshable.Refresh repeats it on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.Scripting.DatabaseRepository;

namespace RalbeTec.ILLiad.CustomizationManager.Forms
{
    /// <summary>
    /// The server addons kept in the Addons table (AddonData): listed in a grid, added from a
    /// package file, switched active or inactive, deleted.
    /// </summary>
    public class FormAddons : RibbonForm, IRefreshable
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private RibbonControl ribbon;
        private RibbonPage ribbonPageAddons;
        private RibbonPageGroup ribbonPageGroupAddons;
        private BarButtonItem barButtonAddAddon;
        private BarButtonItem barButtonToggleActive;
        private BarButtonItem barButtonDeleteAddon;
        private GridControl gridControlAddons;
        private GridView gridViewAddons;
        /// <summary>
        /// Starts empty so Addons and IndexOf have a list before the first load.
        /// </summary>
        private List<IDatabaseAddon> addons = new List<IDatabaseAddon>();

        public FormAddons()
        {
            Text = "Addons";
            ribbon = new RibbonControl();
            ribbonPageAddons = new RibbonPage { Text = "Addons", Name = "ribbonPageAddons" };
            ribbonPageGroupAddons = new RibbonPageGroup { Text = "Addons", Name = "ribbonPageGroupAddons" };
            barButtonAddAddon = new BarButtonItem { Caption = "Add Addon", Name = "barButtonAddAddon", LargeGlyph = Properties.Resources.AddDatabase32 };
            // The caption is only a starting value; UpdateButtons rewrites it for the focused
            // addon.
            barButtonToggleActive = new BarButtonItem { Caption = "Activate", Name = "barButtonToggleActive", LargeGlyph = Properties.Resources.Edit32 };
            barButtonDeleteAddon = new BarButtonItem { Caption = "Delete", Name = "barButtonDeleteAddon", LargeGlyph = Properties.Resources.del_32x32 };
            barButtonAddAddon.ItemClick += (s, e) => AddAddon();
            barButtonToggleActive.ItemClick += (s, e) => ToggleActive();
            barButtonDeleteAddon.ItemClick += (s, e) => DeleteAddon();
            ribbon.Items.AddRange(new BarItem[] { barButtonAddAddon, barButtonToggleActive, barButtonDeleteAddon });
            ribbonPageGroupAddons.ItemLinks.Add(barButtonAddAddon);
            ribbonPageGroupAddons.ItemLinks.Add(barButtonToggleActive);
            ribbonPageGroupAddons.ItemLinks.Add(barButtonDeleteAddon);
            ribbonPageAddons.Groups.Add(ribbonPageGroupAddons);
            ribbon.Pages.Add(ribbonPageAddons);

            gridControlAddons = new GridControl { Dock = DockStyle.Fill };
            gridViewAddons = new GridView(gridControlAddons);
            gridControlAddons.MainView = gridViewAddons;
            gridViewAddons.OptionsBehavior.Editable = false;
            gridViewAddons.OptionsView.ShowGroupPanel = false;
            // The field names are matched by name against properties of the bound addon objects.
            gridViewAddons.Columns.AddVisible("Name", "Name");
            gridViewAddons.Columns.AddVisible("Active", "Active");
            gridViewAddons.Columns.AddVisible("LastUpdated", "Last Updated");
            gridViewAddons.FocusedRowChanged += (s, e) => UpdateButtons();

            Controls.Add(gridControlAddons);
            Controls.Add(ribbon);
            Ribbon = ribbon;
            // The data is read here, not in the constructor, so an error box has a created owner
            // window.
            Load += (s, e) => { ControlBox = false; LoadAddons(); };
        }

        /// <summary>The addons listed, as read from the Addons table.</summary>
        public IList<IDatabaseAddon> Addons
        {
            get { return addons; }
        }

        public IDatabaseAddon SelectedAddon
        {
            // Null when no row is focused or the focused row is not an IDatabaseAddon.
            get { return gridViewAddons.GetFocusedRow() as IDatabaseAddon; }
        }

        /// <summary>Focuses the addon at the given place in the list.</summary>
        public void SelectAddon(int index)
        {
            // The index is a position in the data list; GetRowHandle turns it into the view's row
            // handle, which can differ from it once the grid is sorted or filtered.
            gridViewAddons.FocusedRowHandle = gridViewAddons.GetRowHandle(index);
        }

        public void LoadAddons()
        {
            try
            {
                addons = AddonData.RetrieveAddonData().ToList();
            }
            catch (Exception ex)
            {
                log.Error("Could not read the addons.", ex);
                XtraMessageBox.Show(this, "Customization Manager could not read the addons:\n\n" + ex.Message, "Error reading addons", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a failed read the grid is bound to an empty list, so no rows from an earlier
                // read stay on screen.
                addons = new List<IDatabaseAddon>();
            }
            gridControlAddons.DataSource = addons;
            UpdateButtons();
        }

        private void AddAddon()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Addon package (*.zip)|*.zip", Title = "Add Addon" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddAddon(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Unpacks and checks the package, then stores it as a new, inactive addon.
        /// </summary>
        public bool AddAddon(string packageFileName)
        {
            try
            {
                IDatabaseAddon addon = new PackageManager().UnpackageAddon(packageFileName);
                // Clears any ID the unpacked addon carried before it is saved.
                addon.ID = 0;
                AddonData.Save(addon);
            }
            catch (Exception ex)
            {
                log.Error("Could not add the addon package " + packageFileName, ex);
                XtraMessageBox.Show(this, "The addon could not be added:\n\n" + ex.Message, "Add Addon", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The list is reloaded only on success; on failure the error is logged and shown, and
            // the method returns false.
            LoadAddons();
            return true;
        }

        /// <summary>Switches the selected addon active or inactive.</summary>
        public void ToggleActive()
        {
            IDatabaseAddon addon = SelectedAddon;
            if (addon == null) return;
            // The position is taken before the reload, because the reload binds new objects. The
            // same position is focused afterwards: toggling the third addon (index 2) focuses
            // index 2 of the fresh list.
            int index = addons.IndexOf(addon);
            addon.Active = !addon.Active;
            AddonData.Save(addon);
            LoadAddons();
            SelectAddon(index);
        }

        /// <summary>Deletes the selected addon after the user agrees.</summary>
        public void DeleteAddon()
        {
            IDatabaseAddon addon = SelectedAddon;
            if (addon == null) return;
            if (XtraMessageBox.Show(this, string.Format("Delete the addon '{0}'?", addon.Name), "Delete Addon", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The row is removed only after a Yes answer. The reload then rebinds, and
            // UpdateButtons sets the buttons for whichever row the grid focuses.
            AddonData.Delete(addon);
            LoadAddons();
        }

        private void UpdateButtons()
        {
            IDatabaseAddon addon = SelectedAddon;
            barButtonToggleActive.Enabled = addon != null;
            barButtonDeleteAddon.Enabled = addon != null;
            // For example, a focused addon with Active true shows "Deactivate". With no row
            // focused, the caption is "Activate" and both buttons are disabled.
            barButtonToggleActive.Caption = addon != null && addon.Active ? "Deactivate" : "Activate";
        }

        /// <summary>
        /// This is an explicit implementation, so it is reached only through IRefreshable, as the
        /// main form's Refresh button does.
        /// </summary>
        void IRefreshable.Refresh()
        {
            LoadAddons();
        }
    }
}
