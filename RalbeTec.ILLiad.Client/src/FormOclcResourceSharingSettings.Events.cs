/*
 * Event handlers for a settings form that edits four kinds of OCLC resource sharing records:
 * custom holdings paths, custom holdings groups, constant data and direct request profiles. Load
 * builds a ResourceSharingService from the site's customization values and fills every tab. The
 * tabs then share the same New, Delete and Save ribbon buttons. Each tab page's Tag holds its own
 * ribbon state, which is restored when the tab is selected. The Toggle methods enable Save
 * depending on which control is visible: the name text box for a new record, or the name combo for
 * an existing one. Dragging between the path group list boxes depends on the currentMousePoint and
 * dragSource fields, which MouseDown sets and MouseMove and DragDrop read.
 */
using ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType;
using RequestType = RalbeTec.Oclc.ResourceSharing.RequestType;
using FormatType = RalbeTec.Oclc.ResourceSharing.FormatType;
using RalbeTec.Configuration;
using RalbeTec.Oclc.ResourceSharing;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Reflection;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcResourceSharingSettings : DevExpress.XtraEditors.XtraForm, ISaveable
    {
        /// <summary>
        /// One logger shared by every instance of the form; Load and PopulateConstantDataFields
        /// write their errors to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FormOclcResourceSharingSettings));

        /// <summary>
        /// The order of steps matters here. The service must exist before the summaries and the
        /// Load calls use it. The country and region lists must be bound before LoadConstantData.
        /// Any exception skips the remaining steps and ends in the catch block, which closes the
        /// form.
        /// </summary>
        private void FormOclcResourceSharingSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Every tab begins in the Save state. SelectedPageChanged unboxes Tag straight to
                // RibbonBarState, so a page whose Tag was never set would throw there.
                foreach (XtraTabPage tabPage in tabControlResourceSharingSettings.TabPages)
                {
                    tabPage.Tag = RibbonBarState.Save;
                }

                InitializeLanguages();


                // The customization is read for the current site. Its two values, together with
                // the global URL, are the credentials the service is built with.
                RalbeTec.Configuration.Customization customization = RalbeTec.Configuration.Customization.Create(Settings.Site);

                var url = GlobalSettings.OclcUrl;
                var serverAuthorization = customization.ReadString("OCLCILLAuthorization");
                var serverPassword = customization.ReadString("OCLCILLPassword");

                this.resourceSharingService = new ResourceSharingService(
                    url,
                    serverAuthorization,
                    serverPassword,
                    String.Concat("ILLiad/", Assembly.GetExecutingAssembly().GetName().Version.ToString())
                    );

                // These handlers are attached before the Load calls fill the lists, so the initial
                // fill also sets the Remove buttons' enabled state.
                this.listBoxGroupSymbols.Items.ListChanged += new System.ComponentModel.ListChangedEventHandler(Items_GroupSymbolsChanged);
                this.listBoxPatronDepartments.Items.ListChanged += new System.ComponentModel.ListChangedEventHandler(Items_PatronDepartmentsChanged);
                this.listBoxPatronStatuses.Items.ListChanged += new System.ComponentModel.ListChangedEventHandler(Items_PatronStatusesChanged);
                this.listBoxRequestSources.Items.ListChanged += new System.ComponentModel.ListChangedEventHandler(Items_RequestSourcesChanged);

                // Both summaries are fetched once when the form loads and kept in fields.
                this.customHoldingsGroups = resourceSharingService.SummarizeCustomHoldingsGroups();
                this.customHoldingsPaths = resourceSharingService.SummarizeCustomHoldingsPaths();

                // We need country and region lists ready to go for when we try to load constant data settings
                var countries = RalbeTec.Oclc.ResourceSharing.ValueLabelFactory.OclcCountries();
                var regions = RalbeTec.Oclc.ResourceSharing.ValueLabelFactory.OclcRegions();


                // Each of the two lists is bound to three lookups: the bill-to, return-to and
                // ship-to address controls.
                LookUpEditHelper.BindAsDropDown(lookUpBillToCountry, countries, "Label", "Value", false);
                LookUpEditHelper.BindAsDropDown(lookUpReturnToCountry, countries, "Label", "Value", false);
                LookUpEditHelper.BindAsDropDown(lookUpEditShipToCountry, countries, "Label", "Value", false);
                LookUpEditHelper.BindAsDropDown(lookUpBillToRegion, regions, "Label", "Value", false);
                LookUpEditHelper.BindAsDropDown(lookUpReturnToRegion, regions, "Label", "Value", false);
                LookUpEditHelper.BindAsDropDown(lookUpEditShipToRegion, regions, "Label", "Value", false);

                this.LoadPaths();
                this.LoadGroups();
                this.LoadConstantData();
                this.LoadDirectRequestProfiles();

                // Whatever the Load calls changed, the ribbon ends in the Save state.
                this.SetRibbonBarState(RibbonBarState.Save);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("There was an error loading the OCLC Resource Sharing Settings form. {0}", ex.Message);

                // The message alone is always logged; the full exception with its stack trace is
                // logged only when debug logging is on.
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(this, "There was an error loading the OCLC Resource Sharing Settings form. Please try again later.", "Error loading OCLC Resource Sharing Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is queued with BeginInvoke so that it runs after this Load handler has
                // returned, rather than from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// This handler and the two below it enable a Remove button only while its list has at
        /// least one item. They run on every list change, including adds, removes and clears.
        /// </summary>
        private void Items_RequestSourcesChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.buttonDirectRequestRemoveRequestSource.Enabled = this.listBoxRequestSources.Items.Count > 0;
        }

        private void Items_PatronStatusesChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.buttonDirectRequestRemovePatronStatus.Enabled = this.listBoxPatronStatuses.Items.Count > 0;
        }

        private void Items_PatronDepartmentsChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.buttonDirectRequestRemovePatronDepartment.Enabled = this.listBoxPatronDepartments.Items.Count > 0;
        }

        /// <summary>
        /// A double-click moves the item under the pointer to the other list. The save state is
        /// then checked again, because the path rule needs at least one selected group.
        /// </summary>
        private void listBoxAvailableGroups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.MoveItem(new Point(e.X, e.Y), this.listBoxAvailableGroups, this.listBoxSelectedGroups);
            this.ToggleSaveCustomHoldingsPath();
        }

        private void listBoxSelectedGroups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.MoveItem(new Point(e.X, e.Y), this.listBoxSelectedGroups, this.listBoxAvailableGroups);
            this.ToggleSaveCustomHoldingsPath();
        }

        /// <summary>
        /// An explicit interface implementation that forwards ISaveable callers to the form's own
        /// Save method.
        /// </summary>
        void ISaveable.Save()
        {
            this.Save();
        }

        /// <summary>
        /// The field order lists are built lazily, only the first time this tab is opened while the
        /// borrowing list is still empty. Every tab change then restores the ribbon state stored on
        /// the newly selected page.
        /// </summary>
        private void tabControlResourceSharingSettings_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == this.tabSavedRequestFieldOrder && this.listBoxSavedRequestFieldOrderBorrowing.ItemCount == 0)
            {
                this.BuildRequestFieldOrder();
            }
            this.SetRibbonBarState((RibbonBarState)e.Page.Tag);
        }

        private void Items_GroupSymbolsChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Removing the selected symbol and removing all symbols share one condition: the
            // symbol list is not empty.
            this.buttonCustomHoldingsGroupRemoveSelectedSymbol.Enabled = this.listBoxGroupSymbols.Items.Count > 0;
            this.buttonCustomHoldingsGroupRemoveAllSymbols.Enabled = this.listBoxGroupSymbols.Items.Count > 0;
        }

        /// <summary>
        /// Records where the press happened and on which list, for use when a drag starts. A press
        /// on empty space clears both fields, so MouseMove will not start a drag.
        /// </summary>
        private void pathGroups_MouseDown(object sender, MouseEventArgs e)
        {
            var listControl = sender as ListBoxControl;
            this.currentMousePoint = new Point(e.X, e.Y);
            this.dragSource = sender;
            int index = listControl.IndexFromPoint(this.currentMousePoint);
            if (index == -1)
            {
                this.currentMousePoint = Point.Empty;
                this.dragSource = null;
            }
        }

        private void pathGroups_MouseMove(object sender, MouseEventArgs e)
        {
            var listControl = sender as ListBoxControl;
            // A drag starts only while the left button is held and the pointer leaves the system
            // drag rectangle. For example, with a drag size of 4x4, a press at (10,10) followed by
            // a move to (15,10) gives a distance of 5, which is more than 4, so the drag starts.
            if (e.Button == MouseButtons.Left && this.currentMousePoint != Point.Empty)
            {
                if (Math.Abs(e.X - this.currentMousePoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - this.currentMousePoint.Y) > SystemInformation.DragSize.Height)
                {
                    // The control itself is passed as the drag data. DragDrop does not read it; it
                    // uses the dragSource field instead.
                    listControl.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        private void pathGroups_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over these lists is accepted as a move, whatever its data.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Based on the state of the selected items, decides if we should enable the save ribbon 
        /// bar button while we are on the CustomHoldingsPath tab.
        /// </summary>
        private void ToggleSaveCustomHoldingsPath()
        {
            // At least one group must be selected. Beyond that, a new path needs a nonblank name
            // with no error that is not already in the combo and is not OFF in any letter case; an
            // existing path needs a combo selection. For example, a new name "off " trims to OFF,
            // so Save stays disabled.
            this.barButtonSave.Enabled = this.listBoxSelectedGroups.Items.Count > 0
                                        && ((!string.IsNullOrEmpty(this.textBoxCustomHoldingsPathName.Text.Trim()) && this.textBoxCustomHoldingsPathName.Visible &&
                                        string.IsNullOrEmpty(this.dxErrorProvider.GetError(this.textBoxCustomHoldingsPathName)) &&
                                        this.comboBoxCustomHoldingsPathName.Properties.Items.IndexOf(this.textBoxCustomHoldingsPathName.Text) == -1
                                        && !this.textBoxCustomHoldingsPathName.Text.Trim().Equals("OFF", StringComparison.OrdinalIgnoreCase))
                                        || (this.comboBoxCustomHoldingsPathName.SelectedIndex >= 0 && this.comboBoxCustomHoldingsPathName.Visible));
        }

        /// <summary>
        /// Based on the state of the selected items, decides if we should enable the save ribbon 
        /// bar button while we are on the CustomHoldingsGroup tab.
        /// </summary>
        private void ToggleSaveCustomHoldingsGroup()
        {
            // The same rule as for paths, with OFF not reserved: at least one symbol, plus either
            // a valid unique new name in the visible text box or a selection in the visible combo.
            this.barButtonSave.Enabled = this.listBoxGroupSymbols.Items.Count > 0
                                         && (!string.IsNullOrEmpty(this.textBoxCustomHoldingsGroupName.Text.Trim()) && this.textBoxCustomHoldingsGroupName.Visible &&
                                         string.IsNullOrEmpty(this.dxErrorProvider.GetError(this.textBoxCustomHoldingsGroupName)) &&
                                         this.comboBoxCustomHoldingsGroupName.Properties.Items.IndexOf(this.textBoxCustomHoldingsGroupName.Text) == -1
                                         || (this.comboBoxCustomHoldingsGroupName.SelectedIndex >= 0 && this.comboBoxCustomHoldingsGroupName.Visible));
        }

        /// <summary>
        /// Based on the state of the selected items, decides if we should enable the save ribbon 
        /// bar button while we are on the ConstantData tab.
        /// </summary>
        private void ToggleSaveConstantData()
        {
            // Unlike paths and groups, constant data needs no list items. A new record's name must
            // be nonblank, free of errors, and not DEFAULT in any letter case.
            this.barButtonSave.Enabled = (this.textBoxConstantDataName.Visible && string.IsNullOrEmpty(this.dxErrorProvider.GetError(this.textBoxConstantDataName)) &&
                                         !string.IsNullOrEmpty(this.textBoxConstantDataName.Text.Trim()) && !this.textBoxConstantDataName.Text.Trim().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase))
                                         || (this.comboBoxConstantDataName.Visible && !(this.comboBoxConstantDataName.SelectedIndex == -1));
        }

        /// <summary>
        /// Based on the state of the selected items, decides if we should enable the save ribbon 
        /// bar button while we are on the DirectRequest tab.
        /// </summary>
        private void ToggleSaveDirectRequest()
        {
            // A new profile is checked by ValidateNewDirectRequest. An existing one only needs a
            // selection in the visible name combo.
            this.barButtonSave.Enabled = (this.textBoxDirectRequestProfileName.Visible && this.ValidateNewDirectRequest()) || (this.comboBoxDirectRequestName.Visible && !(this.comboBoxDirectRequestName.SelectedIndex == -1));
        }

        /// <summary>
        /// A method to make sure a DirectRequestProfile is sufficient to make a new profile.
        /// </summary>
        /// <returns>True if profile is okay.</returns>
        bool ValidateNewDirectRequest()
        {
            // All three checks must pass: the name has no error, the name is nonblank after
            // trimming, and a custom holdings path value is present whose string form is not
            // empty.
            bool noErrors = string.IsNullOrEmpty(this.dxErrorProvider.GetError(this.textBoxDirectRequestProfileName));
            bool hasName = !string.IsNullOrEmpty(this.textBoxDirectRequestProfileName.Text.Trim());
            bool hasPath = this.comboDirectRequestCustomHoldingsPath.EditValue != null && !string.IsNullOrEmpty(this.comboDirectRequestCustomHoldingsPath.EditValue.ToString());
            return hasName && noErrors && hasPath;
        }

        /// <summary>
        /// The drop point arrives in screen coordinates and is converted to the target list's
        /// client coordinates before the item index is looked up.
        /// </summary>
        private void pathGroups_DragDrop(object sender, DragEventArgs e)
        {
            var pointedTo = sender as ListBoxControl;
            var origin = this.dragSource as ListBoxControl;

            Point mousePoint = new Point(e.X, e.Y);
            mousePoint = pointedTo.PointToClient(mousePoint);

            // An index of -1, such as a drop below the last item, appends the items to the end of
            // the list.
            int dragToIndex = pointedTo.IndexFromPoint(mousePoint);
            // The drop proceeds only if the press point saved by MouseDown still falls on an item
            // in the source list.
            if (origin.IndexFromPoint(this.currentMousePoint) != -1)
            {
                // The selected items are copied into an array first, because removing them from
                // the source changes SelectedItems during the loop.
                object[] objectsToMove = new object[origin.SelectedItems.Count];
                origin.SelectedItems.CopyTo(objectsToMove, 0);
                foreach (var item in objectsToMove)
                {
                    origin.Items.Remove(item);
                    if (dragToIndex == -1)
                    {
                        pointedTo.Items.Add(item);
                    }
                    else
                    {
                        // Every item is inserted at the same index, so later items end up ahead of
                        // earlier ones. For example, A then B dropped at index 2 end as B, A.
                        pointedTo.Items.Insert(dragToIndex, item);
                    }
                }

                this.ToggleSaveCustomHoldingsPath();
            }
        }

        private void textBoxCustomHoldingsPathName_EditValueChanged(object sender, EventArgs e)
        {
            // A name is flagged only when it exactly matches an existing entry in the combo. Any
            // other text clears the error, and then the Save state is checked again.
            if (this.comboBoxCustomHoldingsPathName.Properties.Items.IndexOf(this.textBoxCustomHoldingsPathName.Text) >= 0)
            {
                this.dxErrorProvider.SetError(this.textBoxCustomHoldingsPathName, string.Format("{0} is not a unique Custom Holdings Path", this.textBoxCustomHoldingsPathName.Text));
            }
            else
            {
                this.dxErrorProvider.SetError(this.textBoxCustomHoldingsPathName, "", ErrorType.None);
            }

            this.ToggleSaveCustomHoldingsPath();
        }

        private void textBoxCustomHoldingsGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // The same uniqueness check as for paths, made against the existing group names.
            if (this.comboBoxCustomHoldingsGroupName.Properties.Items.IndexOf(this.textBoxCustomHoldingsGroupName.Text) >= 0)
            {
                this.dxErrorProvider.SetError(this.textBoxCustomHoldingsGroupName, string.Format("{0} is not a unique Custom Holdings Group", this.textBoxCustomHoldingsGroupName.Text));
            }
            else
            {
                this.dxErrorProvider.SetError(this.textBoxCustomHoldingsGroupName, "", ErrorType.None);
            }

            this.ToggleSaveCustomHoldingsGroup();
        }

        /// <summary>
        /// This function populates the constant data fields with the given constant data from the web service.
        /// We should never call this with the default constant data, as we should not allow any modifications to default data.
        /// </summary>
        /// <param name="constantDataName">String value of the constant data to be retrieved.</param>
        private void PopulateConstantDataFields(string constantDataName)
        {
            // If the retrieval throws, the exception is only logged, and the field and bindings
            // keep the previous record.
            try
            {
                this.currentConstantData = resourceSharingService.RetrieveConstantData(constantDataName);

                // A missing MaxCost or LendingCharges is replaced with an empty Cost, so the
                // nested binding sources below always have an object to bind to.
                if (this.currentConstantData.MaxCost == null)
                {
                    this.currentConstantData.MaxCost = new Cost();
                }

                if (this.currentConstantData.LendingCharges == null)
                {
                    this.currentConstantData.LendingCharges = new Cost();
                }

                // Three binding sources are set: one for the record itself and one for each of its
                // two Cost objects.
                this.constantDataBindingSource.DataSource = currentConstantData;
                this.constantDataLendingChargeDataSource.DataSource = currentConstantData.LendingCharges;
                this.constantDataMaxCostDataSource.DataSource = currentConstantData.MaxCost;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void comboBoxConstantDataName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem becomes null when the combo is cleared, for example by
            // DeleteConstantData, so nothing is retrieved in that case.
            if(this.comboBoxConstantDataName.SelectedItem != null)
            {
                this.PopulateConstantDataFields(this.comboBoxConstantDataName.SelectedItem.ToString());

                this.SetRibbonBarState((RibbonBarState)this.tabConstantData.Tag);
            }
        }

        private void barButtonNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon is switched to New first; then the selected tab's editor is reset to a
            // blank record.
            this.SetRibbonBarState(RibbonBarState.New);

            if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsPaths)
            {
                this.LoadPathGroups(String.Empty);
            }
            else if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsGroup)
            {
                this.textBoxCustomHoldingsGroupSymbol.Text = "";
                this.LoadGroupSymbols("");
            }
            else if (tabControlResourceSharingSettings.SelectedTabPage == tabDirectRequestProfiles)
            {
                // A new profile starts with WorldCat Direct "Unassigned", no electronic priority,
                // and "No" for producing a request. A fresh profile object is then bound and every
                // check box is cleared.
                this.comboBoxEditDirectRequestWorldCatDirect.EditValue = "Unassigned";
                this.comboBoxEditDirectRequestElectronicPriority.EditValue = null;
                this.comboDirectRequestProduceRequest.EditValue = "No";
                currentDirectRequestProfile = new DirectRequestProfile();
                this.directRequestProfileBindingSource.DataSource = this.currentDirectRequestProfile;
                ClearDirectRequestChecks();
            }
            else if (tabControlResourceSharingSettings.SelectedTabPage == tabConstantData)
            {
                // Only the main binding is replaced here. The two Cost binding sources keep the
                // objects of the previously shown record.
                this.currentConstantData = new ConstantData();
                this.constantDataBindingSource.DataSource = this.currentConstantData;
            }
        }

        private void DeleteConstantData()
        {
            if (this.textBoxConstantDataName.Visible)// we're adding a new constant data record and didn't save it yet
            {
                this.currentConstantData = new ConstantData();
                this.constantDataBindingSource.DataSource = this.currentConstantData;
                this.SetRibbonBarState(RibbonBarState.Save);
                this.comboBoxConstantDataName.SelectedItem = null;//Clear combobox
            }
            else//we're deleting a constant data record that we didn't create in this window
            {
                // Only a Yes answer deletes the record. The service is given both the record's
                // name and its ID, then the name list is reloaded and the fields are emptied.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("Are you sure you want to delete the selected constant data record ({0})?", this.currentConstantData.Name), "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.resourceSharingService.DeleteConstantData(currentConstantData.Name, currentConstantData.ID);
                    this.currentConstantData = null;

                    this.LoadConstantData();
                    this.comboBoxConstantDataName.Text = "";//since our data source was cleared- the combobox will accept null as well as "" as a valid input - but we want to reflect something displayed
                    this.constantDataBindingSource.Clear();
                }
            }
        }

        private void DeleteCustomHoldingsPath()
        {
            // A visible name text box means the record is unsaved, so it is only reset locally.
            // Otherwise the overload deletes it by name.
            if (this.textBoxCustomHoldingsPathName.Visible) //dealing with local edit only
            {
                this.currentCustomHoldingsPath = new CustomHoldingsPath();
                this.LoadPathGroups("");
                this.comboBoxCustomHoldingsPathName.SelectedItem = null;
                this.SetRibbonBarState(RibbonBarState.Save);
            }
            else
            {
                this.DeleteCustomHoldingsPath(currentCustomHoldingsPath.Name);
            }
        }

        private void DeleteCustomHoldingsGroup()
        {
            // The same two branches as for paths: reset the unsaved group locally, or delete the
            // saved one by name.
            if (this.textBoxCustomHoldingsGroupName.Visible) //dealing with local edit only
            {
                this.currentCustomHoldingsGroup = new CustomHoldingsGroup();
                this.LoadGroupSymbols("");
                this.comboBoxCustomHoldingsGroupName.SelectedItem = null;
                this.SetRibbonBarState(RibbonBarState.Save);
            }
            else
            {
                this.DeleteCustomHoldingsGroup(currentCustomHoldingsGroup.Name);
            }
        }

        private void ClearDirectRequestChecks()
        {
            // BeginUpdate and EndUpdate bracket each loop so that each list redraws once, instead
            // of once for every item it unchecks.
            this.listBoxDirectRequestTypes.BeginUpdate();
            for (int index = 0; index < this.listBoxDirectRequestTypes.Items.Count; index++)
            {
                this.listBoxDirectRequestTypes.SetItemChecked(index, false);
            }
            this.listBoxDirectRequestTypes.EndUpdate();

            this.listBoxDirectRequestFormats.BeginUpdate();
            for (int index = 0; index < this.listBoxDirectRequestFormats.Items.Count; index++)
            {
                this.listBoxDirectRequestFormats.SetItemChecked(index, false);
            }
            this.listBoxDirectRequestFormats.EndUpdate();

            this.listBoxDirectRequestLanguages.BeginUpdate();
            for (int index = 0; index < this.listBoxDirectRequestLanguages.Items.Count; index++)
            {
                this.listBoxDirectRequestLanguages.SetItemChecked(index, false);
            }
            this.listBoxDirectRequestLanguages.EndUpdate();
        }

        private void DeleteDirectRequestProfile()
        {
            // The test is inverted compared with the other delete methods: a hidden name text box
            // means a saved profile, which is deleted through the overload.
            if (!this.textBoxDirectRequestProfileName.Visible)
            {
                this.DeleteDirectRequestProfile(currentDirectRequestProfile);
            }
            else
            {
                this.currentDirectRequestProfile = new DirectRequestProfile();
                this.ClearDirectRequestChecks();
                this.SetRibbonBarState(RibbonBarState.Save);
                this.comboBoxDirectRequestName.Text = "";//since our data source was cleared- the combobox will accept null as well as "" as a valid input - but we want to reflect something displayed
            }
        }

        private void barButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // OperationStart runs before the delete for the selected tab. The finally block
                // makes sure OperationStop follows it even if the delete throws.
                this.OperationStart();

                if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsPaths)
                {
                    this.DeleteCustomHoldingsPath();
                }
                else if (tabControlResourceSharingSettings.SelectedTabPage == tabCustomHoldingsGroup)
                {
                    this.DeleteCustomHoldingsGroup();
                }
                else if (tabControlResourceSharingSettings.SelectedTabPage == tabConstantData)
                {
                    this.DeleteConstantData();
                }
                else if (tabControlResourceSharingSettings.SelectedTabPage == tabDirectRequestProfiles)
                {
                    DeleteDirectRequestProfile();
                }
            }
            finally
            {
                this.OperationStop();
            }
        }
    }
}
