/*
 * Edits the Z39.50 server configurations and searches stored in the SQL database for the current
 * NVTGC. The ribbon sub-menus are rebuilt from queries on ZServerConfig, ZProfiles and ZSearches,
 * and each menu item carries the key its click handler needs. A click first runs a save check on
 * the open editor, then clears the panel and puts one new server or search control in it. Save,
 * Delete, Cancel, Refresh and the IManageChangeState members are passed to whichever control is
 * active. Events from that control feed back into the ribbon button states and trigger menu
 * rebuilds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using RalbeTec;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.CustomizationManager.Controls;
using RalbeTec.ILLiad.CustomizationManager.Utility;
using RalbeTec.ILLiad.CustomizationManager.Z3950;
using RalbeTec.ILLiad.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public partial class FormZ3950 : RibbonForm, IRefreshable, IManageChangeState
    {
        #region Fields/Interfaces

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// At most one of these two fields is non-null. Every path that assigns one first calls
        /// ClearDisplayPanelContents, which nulls both.
        /// </summary>
        private Z3950ServerControl activeZServerControl;
        private Z3950SearchControl activeZSearchControl;

        #endregion

        /// <summary>
        /// Restored into the panel label after a cancel, a delete or a close of the current
        /// control.
        /// </summary>
        const string DefaultInstructiveLabelText = "Create or edit a Z39.50 connection using the menus at the top.";

        #region Constructor

        public FormZ3950()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because that is where the Ribbon property is
            // assigned.
            FormUtility.DisableRibbonAnimations(Ribbon);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The search control is checked before the server control, and the same order is used in
        /// the other PerformGeneric methods. The label text is reset and Cancel disabled even when
        /// no control is open. The active control stays in the panel and the label is added next to
        /// it.
        /// </summary>
        private void PerformGenericCancel()
        {
            if (activeZSearchControl != null)
            {
                activeZSearchControl.CancelPendingChanges();
            }
            else if (activeZServerControl != null)
            {
                activeZServerControl.CancelPendingChanges();
            }

            UpdateInstructiveTextlabel(DefaultInstructiveLabelText);
            barButtonCancel.Enabled = false;
        }

        /// <summary>
        /// This method does not change the button states itself. Only the label text is reset here.
        /// </summary>
        private void PerformGenericDelete()
        {
            if (activeZSearchControl != null)
            {
                activeZSearchControl.DeleteSearch();
            }
            else if (activeZServerControl != null)
            {
                activeZServerControl.DeleteServer();
            }

            UpdateInstructiveTextlabel(DefaultInstructiveLabelText);
        }

        /// <summary>
        /// Reached through IRefreshable.Refresh. It does nothing when no editor is open.
        /// </summary>
        private void PerformGenericRefresh()
        {
            if (activeZSearchControl != null)
            {
                activeZSearchControl.ResetDataFromDatabase();
            }
            else if (activeZServerControl != null)
            {
                activeZServerControl.RefreshServerData();
            }
        }

        private void PerformGenericSave()
        {
            if (activeZSearchControl != null)
            {
                activeZSearchControl.SaveChanges();
            }
            else if (activeZServerControl != null)
            {
                activeZServerControl.SaveServerToDB();
            }
        }

        /// <summary>
        /// Nulls the active fields and removes every child of the panel, including the instructive
        /// label. Callers must then add either a new detail control or the label back. Nulling a
        /// field does not detach the handlers that AssignZServerControl or AssignZSearchControl
        /// attached.
        /// </summary>
        private void ClearDisplayPanelContents()
        {
            if (activeZServerControl != null)
            {
                AssignZServerControl(null);
            }

            if (activeZSearchControl != null)
            {
                AssignZSearchControl(null);
            }

            panelControlZ3950.Controls.Clear();
        }

        /// <summary>
        /// The label is added here first, so UpdateInstructiveTextlabel finds it present and only
        /// sets its text.
        /// </summary>
        public void CloseCurrentControl()
        {
            ClearDisplayPanelContents();
            panelControlZ3950.Controls.Add(labelControlDefaultPanelContent);
            UpdateInstructiveTextlabel(DefaultInstructiveLabelText);
        }

        /// <summary>
        /// All three buttons stay disabled until the new control raises ControlStateChanged, or
        /// until barButtonNewSearch_ItemClick enables Save.
        /// </summary>
        private void ResetDefaultButtonStates()
        {
            barButtonSave.Enabled = false;
            barButtonDelete.Enabled = false;
            barButtonCancel.Enabled = false;
        }

        private void UpdateInstructiveTextlabel(string text)
        {
            // Makes sure the label is in the panel, because ClearDisplayPanelContents may have
            // removed it.
            if (!panelControlZ3950.Controls.Contains(labelControlDefaultPanelContent))
            {
                panelControlZ3950.Controls.Add(labelControlDefaultPanelContent);
            }

            labelControlDefaultPanelContent.Text = text;
        }

        /// <summary>
        /// Unlike the server and search lists, the profiles are not filtered by NVTGC. That is why
        /// ParentForm_NvtgcChanged does not rebuild them.
        /// </summary>
        private void UpdateZ3950ServerProfileList()
        {
            var dtServerProfiles = new DataTable();
            using (var conn = Settings.CreateConnection())
            {
                try
                {
                    conn.Open();
                    var sda = new SqlDataAdapter("SELECT ProfileName FROM ZProfiles", conn);
                    sda.Fill(dtServerProfiles);
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // If the query fails, the error is only logged. The table stays empty, so the
                    // menu below is cleared and left with no items.
                    log.ErrorFormat("Error building z39.50 profiles menu ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception:", ex);
                    }
                }
                finally
                {
                    conn.Close();
                }
            }

            barSubNewServer.ItemLinks.Clear();
            string profileName = string.Empty;
            foreach (DataRow profileRow in dtServerProfiles.Rows)
            {
                // The "as string" cast turns a DBNull into null, so a NULL ProfileName takes the
                // error branch. A message box is shown once for each bad row.
                profileName = profileRow["ProfileName"] as string;
                if (string.IsNullOrEmpty(profileName))
                {
                    log.Error("Null or empty profile name in ZProfiles Table");
                    XtraMessageBox.Show(this, "A bad profile name as been found in the ZProfiles table. Skipping.", "ZProfile Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // The caption itself is the key: profileItem_ItemClick passes e.Item.Caption
                    // to InitNewFromProfileName.
                    BarButtonItem tmpItem = new BarButtonItem() { Caption = profileName };
                    tmpItem.ItemClick += profileItem_ItemClick;
                    barSubNewServer.AddItem(tmpItem);
                }
            }
        }

        private void profileItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // If the save check returns false, the current editor stays open and only the cursor
            // is restored.
            if (PerformSaveCloseCheckAllItemTypes())
            {
                ResetDefaultButtonStates();

                ClearDisplayPanelContents();
                Z3950ServerControl ctrlServerDetails = new Z3950ServerControl();
                panelControlZ3950.Controls.Add(ctrlServerDetails);
                AssignZServerControl(ctrlServerDetails);
                // The control is added and wired before initialisation, so any events it raises
                // while loading already reach this form.
                ctrlServerDetails.InitNewFromProfileName(e.Item.Caption, FormMain.CurrentNVTGC);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void AssignZServerControl(Z3950ServerControl ctrl)
        {
            // Assigning null just clears the field and subscribes to nothing.
            this.activeZServerControl = ctrl;
            if (this.activeZServerControl != null)
            {
                this.activeZServerControl.ControlStateChanged += this.ZControl_ControlStateChanged;
                this.activeZServerControl.ServerChanges += this.ZServer_Changed;
                // The server control can also raise SearchChanged, which rebuilds the search menu.
                this.activeZServerControl.SearchChanged += this.ZSearch_Changed;
            }
        }

        private void AssignZSearchControl(Z3950SearchControl ctrl)
        {
            this.activeZSearchControl = ctrl;
            if (this.activeZSearchControl != null)
            {
                this.activeZSearchControl.ControlStateChanged += this.ZControl_ControlStateChanged;
                this.activeZSearchControl.SearchChanged += this.ZSearch_Changed;
            }
        }

        /// <summary>
        /// This checks the server control first, while the dispatch methods check the search
        /// control first. Because at most one is active, the order does not change the result.
        /// </summary>
        private bool PerformSaveCloseCheckAllItemTypes()
        {
            // check for a open server
            if (activeZServerControl != null)
            {
                return activeZServerControl.PerformSaveCheck();
            }

            // check for a open search
            if (activeZSearchControl != null)
            {
                return activeZSearchControl.PerformSaveCheck();
            }

            // safe to proceed if there's nothing to save
            return true;
        }

        #endregion

        #region Form/Control Events

        /// <summary>
        /// Loads all three menus once the form is first shown. The form subscribes to NVTGC changes
        /// only when its MDI parent is a FormMain.
        /// </summary>
        private void FormZ3950_Shown(object sender, EventArgs e)
        {
            ResetDefaultButtonStates();

            UpdateZ3950ServerList();
            UpdateZ3950ServerProfileList();
            UpdateZ3950SearchList();

            var parentForm = this.MdiParent as FormMain;
            if (parentForm != null)
            {
                parentForm.NvtgcChanged += this.ParentForm_NvtgcChanged;
            }
        }

        private void ParentForm_NvtgcChanged(object sender, NvtgcChangedEventArgs e)
        {
            // Closes the open editor without a save check, then reloads the two NVTGC-scoped
            // menus.
            CloseCurrentControl();
            ResetDefaultButtonStates();
            UpdateZ3950ServerList();
            UpdateZ3950SearchList();
        }

        /// <summary>
        /// Unlike UpdateZ3950ServerList, this method has no catch, so database errors propagate to
        /// the caller. Rows come in SortOrder, the order that the reorder popup edits.
        /// </summary>
        public void UpdateZ3950SearchList()
        {
            log.Info("Building Z3950 Search List");
            using (var conn = Settings.CreateConnection())
            {
                conn.Open();

                var dtSearches = new DataTable();
                string query = "SELECT SearchName, SearchNumber FROM ZSearches WHERE NVTGC = @NVTGC ORDER BY SortOrder Asc";
                var sda = new SqlDataAdapter(query, conn);
                sda.SelectCommand.Parameters.AddWithValue("@NVTGC", FormMain.CurrentNVTGC);
                sda.Fill(dtSearches);

                conn.Close();

                barSubSelectSearch.ItemLinks.Clear();
                if (dtSearches.Rows.Count > 0)
                {
                    string searchName;
                    int searchNumber;

                    foreach (DataRow row in dtSearches.Rows)
                    {
                        searchName = row["SearchName"] as string ?? "";
                        // The number is stored as a string in Tag, and
                        // ExistingSearchItem_ItemClick casts it back to string. For example,
                        // SearchNumber 12 becomes Tag "12". A value that is not an integer makes
                        // int.Parse throw.
                        searchNumber = int.Parse(row["SearchNumber"].ToString());

                        BarItem newSearchItem = new BarButtonItem();
                        newSearchItem.Caption = searchName;
                        newSearchItem.Tag = searchNumber.ToString();
                        newSearchItem.ItemClick += ExistingSearchItem_ItemClick;
                        barSubSelectSearch.AddItem(newSearchItem);
                    }
                }
                else
                {
                    // The placeholder item has no click handler, so selecting it does nothing. On
                    // a shared server the caption names the NVTGC scope.
                    BarItem newSearchItem = new BarButtonItem();
                    if (FormMain.IsSharedServer)
                    {
                        newSearchItem.Caption = "No existing searches for this NVTGC";
                    }
                    else
                    {
                        newSearchItem.Caption = "No existing searches";
                    }
                    
                    barSubSelectSearch.AddItem(newSearchItem);
                }
            }
        }

        private void ExistingServerItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (PerformSaveCloseCheckAllItemTypes())
            {
                ResetDefaultButtonStates();

                ClearDisplayPanelContents();
                Z3950ServerControl ctrlServerDetails = new Z3950ServerControl();
                panelControlZ3950.Controls.Add(ctrlServerDetails);
                AssignZServerControl(ctrlServerDetails);
                // Tag holds the ServerConfigNumber string set in UpdateZ3950ServerList, and the
                // current NVTGC is passed with it.
                ctrlServerDetails.InitFromServerConfigNumber((string)e.Item.Tag, FormMain.CurrentNVTGC);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void ExistingSearchItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (PerformSaveCloseCheckAllItemTypes())
            {
                ResetDefaultButtonStates();

                // Clear out the display panel
                ClearDisplayPanelContents();
                Z3950SearchControl ctrlSearchDetails = new Z3950SearchControl();
                panelControlZ3950.Controls.Add(ctrlSearchDetails);
                AssignZSearchControl(ctrlSearchDetails);
                // Unlike the server path, only the search number is passed here, with no NVTGC.
                ctrlSearchDetails.InitSearchFromExisting((string)e.Item.Tag);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public void UpdateZ3950ServerList()
        {
            log.Info("Building Z3950 Server List");
            using (var conn = Settings.CreateConnection())
            {
                try
                {
                    conn.Open();

                    var dtServers = new DataTable();
                    string query = "SELECT ServerConfigNumber, Name FROM ZServerConfig WHERE NVTGC = @NVTGC ORDER BY Name";
                    var sda = new SqlDataAdapter(query, conn);
                    sda.SelectCommand.Parameters.AddWithValue("@NVTGC", FormMain.CurrentNVTGC);
                    sda.Fill(dtServers);

                    conn.Close();

                    // The old links are cleared only after the query succeeds. If Open or Fill
                    // throws, the old links stay and the error item is appended after them.
                    barSubSelectServer.ClearLinks();
                    if (dtServers.Rows.Count > 0)
                    {
                        string serverName;
                        int serverConfigNumber;

                        foreach (DataRow row in dtServers.Rows)
                        {
                            serverName = row["Name"] as string ?? "";
                            // Same round trip as the search list: the number is parsed, then
                            // stored as a string Tag, so 7 becomes "7".
                            serverConfigNumber = int.Parse(row["ServerConfigNumber"].ToString());

                            BarItem newServerItem = new BarButtonItem();
                            newServerItem.Caption = serverName;
                            newServerItem.Tag = serverConfigNumber.ToString();
                            newServerItem.ItemClick += ExistingServerItem_ItemClick;
                            barSubSelectServer.AddItem(newServerItem);
                        }
                    }
                    else
                    {
                        BarButtonItem newServerItem = new BarButtonItem();
                        if (FormMain.IsSharedServer)
                        {
                            newServerItem.Caption = "No existing servers for this NVTGC";
                        }
                        else
                        {
                            newServerItem.Caption = "No existing servers";
                        }
                        
                        barSubSelectServer.AddItem(newServerItem);
                    }

                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Error building z39.50 server menu ({0}).", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error("Exception:", ex);
                    }
                    BarButtonItem newServerItem = new BarButtonItem();
                    newServerItem.Caption = "Error building server list.";
                    barSubSelectServer.AddItem(newServerItem);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void zSearchReorderControl_Cancelled(object sender, EventArgs e)
        {
            this.popupControlContainerReorderZ3950.HidePopup();
        }

        /// <summary>
        /// The search menu is rebuilt after the popup closes, so the new SortOrder shows in Select
        /// Search.
        /// </summary>
        private void zSearchReorderControl_Saved(object sender, EventArgs e)
        {
            this.popupControlContainerReorderZ3950.HidePopup();
            this.UpdateZ3950SearchList();
        }

        private void barButtonNewSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (PerformSaveCloseCheckAllItemTypes())
            {
                ResetDefaultButtonStates();

                ClearDisplayPanelContents();
                Z3950SearchControl ctrlSearchDetails = new Z3950SearchControl();
                panelControlZ3950.Controls.Add(ctrlSearchDetails);
                AssignZSearchControl(ctrlSearchDetails);
                // Save is enabled before InitNewSearch, so a brand-new search can be saved even
                // before it raises a state change.
                UpdateRibbonEditOptionsVisibility();
                ctrlSearchDetails.InitNewSearch();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void UpdateRibbonEditOptionsVisibility()
        {
            this.barButtonSave.Enabled = true;
        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformGenericSave();
        }

        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformGenericDelete();
        }

        private void barButtonCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformGenericCancel();
        }

        /// <summary>
        /// An explicit implementation, so Refresh on the form itself still means Control.Refresh.
        /// Only callers that go through IRefreshable reach PerformGenericRefresh.
        /// </summary>
        void IRefreshable.Refresh()
        {
            PerformGenericRefresh();
        }

        #region Refresh Buttons

        private void popupControlContainerReorderZ3950_Popup(object sender, EventArgs e)
        {
            // The list is rebuilt on every opening, so it reflects the database at that moment and
            // not a cached copy.
            this.zSearchReorderControl.BuildZ3950SearchReorderList();
        }

        #endregion

        /// <summary>
        /// Mirrors the active control's three button states onto the ribbon. The Save state is also
        /// forwarded to ChangeStateUpdated listeners as the change flag.
        /// </summary>
        private void ZControl_ControlStateChanged(object sender, ControlStateChangedEventArgs args)
        {
            this.barButtonSave.Enabled = args.SaveButtonState;
            this.barButtonDelete.Enabled = args.DeleteButtonState;
            this.barButtonCancel.Enabled = args.CancelButtonState;

            if (this.ChangeStateUpdated != null)
            {
                this.ChangeStateUpdated.Invoke(this, new RalbeTec.ILLiad.EventArguments.ChangeStateUpdatedEventArgs(args.SaveButtonState));
            }
        }

        private void ZServer_Changed(object sender, RalbeTec.ILLiad.CustomizationManager.EventArguments.ZServerEventArgs args)
        {
            // A server change rebuilds both the server menu and the search menu.
            UpdateZ3950ServerList();
            UpdateZ3950SearchList();
        }

        private void ZSearch_Changed(object sender, RalbeTec.ILLiad.CustomizationManager.EventArguments.SearchChangedEventArgs args)
        {
            UpdateZ3950SearchList();
        }

        #endregion

        private void FormZ3950_Load(object sender, EventArgs e)
        {
            // Hides the caption-bar control box, which removes the minimize, maximize and close
            // buttons.
            this.ControlBox = false;
        }

        public void UpdateZ3950List()
        {
            UpdateZ3950ServerList();
            UpdateZ3950SearchList();
        }

        #region IManageChangeState Members

        /// <summary>
        /// Both control types are returned as IManageChangeState, with the search control taking
        /// precedence. It returns null when no editor is open.
        /// </summary>
        IManageChangeState GetActiveZControl()
        {
            if (this.activeZSearchControl != null)
            {
                return this.activeZSearchControl;
            }

            if (this.activeZServerControl != null)
            {
                return this.activeZServerControl;
            }

            return null;
        }

        public bool HasChanges
        {
            // With no active editor this reports no changes.
            get { return GetActiveZControl()?.HasChanges ?? false; }
        }

        public event EventHandler<RalbeTec.ILLiad.EventArguments.ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        public void ResetChangeState()
        {
            // Calls GetActiveZControl twice. This works only because nothing between the two calls
            // can change the active field.
            if (GetActiveZControl() != null)
            {
                GetActiveZControl().ResetChangeState();
            }
        }

        public bool CanProceedWithoutFinalize()
        {
            // With no active editor this returns true, so callers such as FormZ3950_FormClosing
            // can proceed.
            return GetActiveZControl()?.CanProceedWithoutFinalize() ?? true;
        }

        public void FinalizeChanges()
        {
            if (GetActiveZControl() != null)
            {
                GetActiveZControl().FinalizeChanges();
            }
        }

        private void FormZ3950_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled when the active editor reports it cannot proceed without
            // finalizing. With no editor open, the form closes.
            e.Cancel = !this.CanProceedWithoutFinalize();
        }

        #endregion
    }
}
