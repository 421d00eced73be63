/*
 * A WinForms editor panel for one text-valued customization key, backed by the Customization table
 * and, when tracking is on, the CustomizationTracking table. InitializeControl builds the controls
 * once, loads data for the selected delivery location and fills the editors. After that, edits in
 * the value box recolour it and switch the host form's Save and Undo buttons through
 * isValueChanged. Saving writes the typed text to the selected location's row, then reloads and
 * resets the editors. Users authorized for "all" get a second tab that copies the typed text to
 * every checked site inside one transaction.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using RalbeTec.Configuration;
using System.Reflection;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public class CustomizationKeyStringItem : BaseCustomizationKeyItem
    {
        /// <summary>
        /// Set to true only at the end of InitializeControl; it stops a second build of the
        /// controls and keeps the edit handler quiet while the editors are filled for the first
        /// time.
        /// </summary>
        private bool isControlInitialized;

        private IContainer components;

        private GridControl gridControlTracking;

        private GridView gridViewTracking;

        private Label label1;

        private GroupBox groupBoxCurrentSettings;

        private TextEdit textEditKeyValue;

        private LabelControl labelControlValue;

        private MemoEdit memoEditDescription;

        private LabelControl labelControl1;

        private LabelControl labelControlKeyName;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageTracking;

        private DevExpress.XtraTab.XtraTabPage xtraTabPageViewAllSites;

        private SimpleButton simpleButtonApplyToAllSites;

        private GridControl gridControlAllSites;

        private GridView gridViewAllSites;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelected;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;

        private GridColumn gridColumnNVTGC;

        private GridColumn gridColumnKeyValue;

        private LabelControl labelControl3;

        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSelectNone;

        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSelectAll;

        private LabelControl labelControl2;

        private GridColumn gridColumnChecked;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private DevExpress.XtraEditors.LookUpEdit lookUpDeliveryLocations;

        /// <summary>
        /// One logger for the class, named after the declaring type, used to record SQL failures on
        /// save and on copy.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The stored value of the key for the selected location, as last loaded; the value box is
        /// compared against it to decide whether the user has changed anything.
        /// </summary>
        private string value = string.Empty;

        /// <summary>
        /// A string representing the value of the key.
        /// </summary>
        public override string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // A null assignment is turned into an empty string, so comparisons with the text
                // box never meet null through this setter.
                if (value == null)
                {
                    this.value = string.Empty;
                    return;
                }
                this.value = value;
            }
        }

        public CustomizationKeyStringItem(string name, string val, string desc, string category, string subCategory) : base(name, desc, category, subCategory)
        {
            // The field is assigned directly rather than through the setter, so a null passed here
            // is stored as null.
            this.value = val;
        }

        private void textEditKeyValue_EditValueChanged(object sender, EventArgs e)
        {
            // Filling the editors during InitializeControl raises this event before the flag is
            // set; returning here keeps that first fill from marking the key as changed or
            // touching the host form's buttons.
            if (!this.isControlInitialized)
            {
                return;
            }
            this.UpdateValueChangedSettings();
        }

        /// <summary>
        /// Compares the typed text with the stored Value. For example, stored "5" and typed "6"
        /// give the changed colour and isValueChanged true; typing back "5" restores the unchanged
        /// colour. The same flag then enables or disables the shared form's Save and Undo buttons.
        /// </summary>
        private void UpdateValueChangedSettings()
        {
            TextEdit textEdit = this.textEditKeyValue;
            if (textEdit.Text != this.Value)
            {
                textEdit.BackColor = Properties.Settings.Default.ChangedControlColor;
                this.isValueChanged = true;
            }
            else
            {
                textEdit.BackColor = Properties.Settings.Default.UnchangedControlColor;
                this.isValueChanged = false;
            }
            FormCustomization formCustomization = FormCustomization.GetInstance();
            formCustomization.SaveButtonEnabled = this.isValueChanged;
            formCustomization.UndoButtonEnabled = this.isValueChanged;
        }

        /// <summary>
        /// Clears out any cached UI data changes made by the user and resets all UI editors to their original saved values.
        /// </summary>
        public override void ResetUIDataFields()
        {
            // Copies the stored values into the editors, replacing whatever the user typed; the
            // name label also feeds the copy-to-clipboard handler.
            textEditKeyValue.Text = this.Value;
            memoEditDescription.Text = this.Description;
            labelControlKeyName.Text = this.ItemName;
        }

        /// <summary>
        /// Fills out the UI controls if this is the first time to display UI for this customization item.
        /// </summary>
        public override void InitializeControl()
        {
            if (this.isControlInitialized)
            {
                return;
            }
            // Controls are created here rather than in the constructor, so an item costs nothing
            // until it is first shown.
            this.InitializeComponent();
            // The data source is set before EditValue so the lookup can match the selected
            // location against its list.
            this.lookUpDeliveryLocations.Properties.DataSource = this.deliveryLocations;
            this.lookUpDeliveryLocations.EditValue = this.selectedLocation;
            this.isValueChanged = false;
            this.RefreshDataFromDatabase();
            this.ResetUIDataFields();
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTracking;
            this.InitializeTracking(this.gridViewTracking, this.xtraTabPageTracking);
            // The All Sites tab is shown only when the authorized NVTGC is "all", compared without
            // regard to case; its grid is bound to the table of every site's value for this key.
            if (FormMain.AuthorizedNVTGC.ToLower()  == "all")
            {
                this.gridControlAllSites.DataSource = this.ViewAllSitesTable;
                this.xtraTabPageViewAllSites.PageVisible = true;
            }
            else
            {
                this.xtraTabPageViewAllSites.PageVisible = false;
            }
            // When either tab page is hidden, only one page can be seen, so the tab header is
            // removed.
            if (!this.xtraTabPageTracking.PageVisible || !this.xtraTabPageViewAllSites.PageVisible)
            {
                this.xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            }
            this.isControlInitialized = true;
        }

        /// <summary>
        /// Saves any changes in UI fields back to database tables for this customization key.
        /// </summary>
        public override void SaveChanges()
        {
            this.SaveSingleChanges();
            this.RefreshDataFromDatabase();
            this.ResetUIDataFields();
            this.UpdateValueChangedSettings();
        }



        /// <summary>
        /// Save changes back to the selected NVTGC and delivery location combination.
        /// </summary>
        private void SaveSingleChanges()
        {
            // Only the row for this key and the selected location is updated; the other sites are
            // handled by SaveChangesToAllNVTGCs.
            string saveSingleSql = "UPDATE Customization SET Value = @NewKeyValue WHERE CustKey = @KeyName AND NVTGC = @SelectedNVTGC";
            StringBuilder trackingSql = new StringBuilder();
            trackingSql.AppendLine("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo)");
            trackingSql.AppendLine("VALUES (@KeyName, @SelectedNVTGC, @Username, GETDATE(), @OldKeyValue, @NewKeyValue)");
            using (System.Data.SqlClient.SqlConnection conn = Settings.CreateConnection())
            {
                try
                {
                    conn.Open();
                    //Update the value to the customization item table.
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(saveSingleSql, conn);
                    cmd.Parameters.AddWithValue("@KeyName", this.ItemName);
                    cmd.Parameters.AddWithValue("@SelectedNVTGC", this.selectedLocation);
                    cmd.Parameters.AddWithValue("@NewKeyValue", this.textEditKeyValue.Text);
                    // ExecuteScalar runs the UPDATE, and its return value is ignored.
                    cmd.ExecuteScalar();
                    // The tracking row uses the previously loaded Value as the old value and the
                    // typed text as the new one, and it is written on the same connection after
                    // the update.
                    if (FormCustomization.GetInstance().IsTrackingEnabled)
                    {
                        //Insert a new row into the tracking table to record this change.
                        System.Data.SqlClient.SqlCommand trackingCmd = new System.Data.SqlClient.SqlCommand(trackingSql.ToString(), conn);
                        trackingCmd.Parameters.AddWithValue("@KeyName", this.ItemName);
                        trackingCmd.Parameters.AddWithValue("@SelectedNVTGC", this.selectedLocation);
                        trackingCmd.Parameters.AddWithValue("@Username", Properties.Settings.Default.CurrentUsername);
                        trackingCmd.Parameters.AddWithValue("@OldKeyValue", this.Value);
                        trackingCmd.Parameters.AddWithValue("@NewKeyValue", this.textEditKeyValue.Text);
                        trackingCmd.ExecuteScalar();
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Both the old and the intended value are logged so the lost change can be
                    // recovered by hand; the user sees only a generic message.
                    log.ErrorFormat("An error occurred trying to save a customization key change to {0}.  The OldValue was {1} and the new value should have been {2}", this.ItemName, this.Value, this.textEditKeyValue.Text);
                    log.Error("Exception:", ex);
                    MessageBox.Show(this, "Customization Manager could not save your changes.  Please check your connection to the database and try again", "Error saving changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Copies the current value of the key over to all other NVTGC values.
        /// </summary>
        private void CopyCurrentValueToAllSites()
        {
            if (this.isValueChanged)
            {
                DialogResult result = MessageBox.Show(this, "Would you like to save your changes before applying them to other sites?", "Save changes to current site?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.SaveSingleChanges();
                    this.SaveChangesToAllNVTGCs();
                    this.RefreshDataFromDatabase();
                    this.ResetUIDataFields();
                    this.UpdateValueChangedSettings();
                    return;
                }
                else if (result == DialogResult.No)
                {
                    this.SaveChangesToAllNVTGCs();
                    return;
                }
            }
            else
            {
                this.SaveChangesToAllNVTGCs();
            }
            
        }

        /// <summary>
        /// After the record that contains the changed value is saved as the current value, the rest of the NVTGCs
        /// are updated with that value.
        /// </summary>
        private void SaveChangesToAllNVTGCs()
        {
            //Save all the changed sites.
            StringBuilder sql = new StringBuilder();
            sql.Append("UPDATE Customization SET Value = @NewKeyValue WHERE CustKey = @KeyName ");
            StringBuilder trackingSql = new StringBuilder();
            trackingSql.AppendLine("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo)");
            trackingSql.AppendLine("VALUES (@KeyName, @SelectedNVTGC, @Username, GETDATE(), @OldKeyValue, @NewKeyValue)");
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = Settings.CreateConnection())
                {
                    conn.Open();
                    // The tracking inserts and the update share this transaction, so a
                    // SqlException at any point rolls back every tracking row as well as the
                    // update.
                    System.Data.SqlClient.SqlTransaction transaction = conn.BeginTransaction();
                    bool transactionStatus = true;
                    try
                    {
                        string selectedNvtgc = string.Empty;
                        // This stays true until the first checked row is found; after the loop,
                        // false means at least one site was selected and the WHERE clause is
                        // complete.
                        bool hasSelections = true;
                        List<string> selectedNvtgcs = new List<string>();
                        //Get a list of the changes from the ViewAllSites tab.
                        sql.Append("AND (");
                        //Get a datatable from the grid control.
                        foreach (DataRow row in this.ViewAllSitesTable.Rows)
                        {
                            // The check editor stores 1 for checked and 0 for unchecked, so the
                            // cell is read as an int.
                            if ((int)row["Checked"] == 1)
                            {
                                selectedNvtgc = row["NVTGC"] as string;
                                //Add the where clause to the update sql if we need it.
                                if (hasSelections)
                                {
                                    // Parameter names are numbered by the list count before the
                                    // add. For example, with sites A and C checked and B
                                    // unchecked, the SQL ends "AND (NVTGC = @NVTGC0 OR NVTGC =
                                    // @NVTGC1)", with @NVTGC0 = A and @NVTGC1 = C.
                                    sql.AppendFormat("NVTGC = @NVTGC{0}", selectedNvtgcs.Count);
                                    hasSelections = false;
                                }
                                else
                                {
                                    sql.AppendFormat(" OR NVTGC = @NVTGC{0}", selectedNvtgcs.Count);
                                }
                                // A null NVTGC cell is stored as an empty string, so the parameter
                                // loop below always has a non-null value for each index.
                                selectedNvtgcs.Add(selectedNvtgc ?? string.Empty);
                                //Perform tracking if required.
                                if (FormCustomization.GetInstance().IsTrackingEnabled)
                                {
                                    System.Data.SqlClient.SqlCommand trackingCmd = new System.Data.SqlClient.SqlCommand(trackingSql.ToString(), conn);
                                    trackingCmd.Transaction = transaction;
                                    trackingCmd.Parameters.AddWithValue("@KeyName", this.ItemName);
                                    trackingCmd.Parameters.AddWithValue("@SelectedNVTGC", selectedNvtgc);
                                    trackingCmd.Parameters.AddWithValue("@Username", Properties.Settings.Default.CurrentUsername);
                                    // The old value for the tracking row comes from the grid row's
                                    // Value column, that site's value as last loaded into the
                                    // table.
                                    trackingCmd.Parameters.AddWithValue("@OldKeyValue", row["Value"] as string);
                                    trackingCmd.Parameters.AddWithValue("@NewKeyValue", this.textEditKeyValue.Text);
                                    trackingCmd.ExecuteScalar();
                                }
                            }
                        }
                        sql.Append(")");
                        if (!hasSelections)
                        {
                            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql.ToString(), conn);
                            cmd.Transaction = transaction;
                            cmd.Parameters.AddWithValue("@KeyName", this.ItemName);
                            cmd.Parameters.AddWithValue("@NewKeyValue", this.textEditKeyValue.Text);
                            // Indexes match the names appended in the loop, so parameter i binds
                            // the i-th checked site.
                            for (int i = 0; i < selectedNvtgcs.Count; i++)
                            {
                                cmd.Parameters.AddWithValue("@NVTGC" + i, selectedNvtgcs[i]);
                            }
                            cmd.ExecuteScalar();
                        }
                        else
                        {
                            // With nothing checked, no UPDATE runs, and the transaction is
                            // committed with at most nothing in it.
                            MessageBox.Show(this, "No changes were made because there were no NVTGCs selected.  Please make a selection and try again.", "No selection made", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        log.Error("Error trying to copy key values to all site rows.", ex);
                        MessageBox.Show(this, "Customization Manager encountered an error while copying this value to all sites.  No changes were made.", "Error copying value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        transactionStatus = false;
                    }
                    // transactionStatus is cleared only by the SqlException handler above; any
                    // other path commits.
                    if (transactionStatus)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                    conn.Close();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                log.Error("Error trying to copy key values to all site rows.", ex);
                MessageBox.Show(this, "Customization Manager encountered an error while copying this value to all sites.  No changes were made.", "Error copying value", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridViewTracking_DoubleClick(object sender, EventArgs e)
        {
            GridView view = this.gridViewTracking;
            int index = view.FocusedRowHandle;
            // A negative handle means no data row is focused, for example a group row or no focus
            // at all, so there is no row to read.
            if (index >= 0)
            {
                DataRow row = view.GetDataRow(index);
                // This only places the earlier value in the text box, which marks the key as
                // changed; nothing is written until the user saves.
                this.textEditKeyValue.Text = row["ValueChangedFrom"] as string;
            }
        }

        private void textEditKeyValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the full save, including the UPDATE and any tracking row, even when the
            // text equals the stored value.
            if (e.KeyCode == Keys.Return)
            {
                this.SaveChanges();
            }
        }

        private void simpleButtonApplyToAllSites_Click(object sender, EventArgs e)
        {
            this.CopyCurrentValueToAllSites();
            // The reload runs after any branch of the copy, including Cancel, so the All Sites
            // grid shows the values now in the database.
            this.RefreshDataFromDatabase();
        }

        private void hyperLinkEditSelectAll_Click(object sender, EventArgs e)
        {
            // Begin and EndDataUpdate wrap the loop so the grid refreshes once, not once per row;
            // 1 matches the check editor's checked value.
            this.gridViewAllSites.BeginDataUpdate();
            for (int i = 0; i < this.gridViewAllSites.DataRowCount; i++)
            {
                this.gridViewAllSites.SetRowCellValue(i, "Checked", 1);
            }
            this.gridViewAllSites.EndDataUpdate(); 
        }

        private void hyperLinkEditSelectNone_Click(object sender, EventArgs e)
        {
            this.gridViewAllSites.BeginDataUpdate();
            for (int i = 0; i < this.gridViewAllSites.DataRowCount; i++)
            {
                // 0 matches the check editor's unchecked value, which the copy routine reads as
                // not selected.
                this.gridViewAllSites.SetRowCellValue(i, "Checked", 0);
            }
            this.gridViewAllSites.EndDataUpdate(); 
        }

        private void lookUpDeliveryLocations_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)sender;
            // The drop-down is sized to show every location without scrolling; this assumes the
            // data source is an IList. The popup width follows the editor's width.
            edit.Properties.DropDownRows = ((System.Collections.IList)edit.Properties.DataSource).Count;
            System.Drawing.Size size = new System.Drawing.Size(0, 0);
            size.Width = 10;
            size.Height = 10;
            edit.Properties.PopupFormMinSize = size;
            edit.Properties.PopupWidth = edit.Width;
        }

        private void lookUpDeliveryLocations_EditValueChanged(object sender, EventArgs e)
        {
            // A non-string EditValue yields null here. The data is then reloaded for the new
            // location and the editors are reset, so any unsaved text in the value box is
            // replaced.
            this.selectedLocation = this.lookUpDeliveryLocations.EditValue as string;

            this.RefreshDataFromDatabase();
            this.ResetUIDataFields();
        }

        /// <summary>
        /// Copies the name of the key to the clipboard when the link is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelControlKeyName_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on a null or empty string, so an empty label is skipped.
            if (!string.IsNullOrEmpty(this.labelControlKeyName.Text))
            {
                Clipboard.SetText(this.labelControlKeyName.Text);
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires the event handlers. The Selected column's
        /// check editor maps checked and unchecked to 1 and 0, which the copy routine relies on.
        /// The value box accepts at most 1000 characters, and the grid value columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gridControlTracking = new DevExpress.XtraGrid.GridControl();
            this.gridViewTracking = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEditSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxCurrentSettings = new System.Windows.Forms.GroupBox();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKeyValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKeyName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTracking = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageViewAllSites = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditSelectNone = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditSelectAll = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonApplyToAllSites = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAllSites = new DevExpress.XtraGrid.GridControl();
            this.gridViewAllSites = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNVTGC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKeyValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lookUpDeliveryLocations = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).BeginInit();
            this.groupBoxCurrentSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageTracking.SuspendLayout();
            this.xtraTabPageViewAllSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectNone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAllSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDeliveryLocations.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTracking
            // 
            this.gridControlTracking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTracking.Location = new System.Drawing.Point(16, 14);
            this.gridControlTracking.MainView = this.gridViewTracking;
            this.gridControlTracking.Name = "gridControlTracking";
            this.gridControlTracking.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelected});
            this.gridControlTracking.Size = new System.Drawing.Size(529, 132);
            this.gridControlTracking.TabIndex = 0;
            this.gridControlTracking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTracking});
            // 
            // gridViewTracking
            // 
            this.gridViewTracking.GridControl = this.gridControlTracking;
            this.gridViewTracking.Name = "gridViewTracking";
            this.gridViewTracking.OptionsBehavior.Editable = false;
            this.gridViewTracking.OptionsCustomization.AllowGroup = false;
            this.gridViewTracking.OptionsView.ShowGroupPanel = false;
            this.gridViewTracking.OptionsView.ShowIndicator = false;
            this.gridViewTracking.DoubleClick += new System.EventHandler(this.gridViewTracking_DoubleClick);
            // 
            // repositoryItemCheckEditSelected
            // 
            this.repositoryItemCheckEditSelected.AutoHeight = false;
            this.repositoryItemCheckEditSelected.Name = "repositoryItemCheckEditSelected";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(16, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(289, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Double-click a tracking row to revert to the previous value.";
            // 
            // groupBoxCurrentSettings
            // 
            this.groupBoxCurrentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCurrentSettings.Controls.Add(this.memoEditDescription);
            this.groupBoxCurrentSettings.Controls.Add(this.labelControl1);
            this.groupBoxCurrentSettings.Controls.Add(this.textEditKeyValue);
            this.groupBoxCurrentSettings.Controls.Add(this.labelControlValue);
            this.groupBoxCurrentSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxCurrentSettings.Location = new System.Drawing.Point(10, 52);
            this.groupBoxCurrentSettings.Name = "groupBoxCurrentSettings";
            this.groupBoxCurrentSettings.Size = new System.Drawing.Size(567, 164);
            this.groupBoxCurrentSettings.TabIndex = 1;
            this.groupBoxCurrentSettings.TabStop = false;
            this.groupBoxCurrentSettings.Text = "Settings";
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDescription.Location = new System.Drawing.Point(19, 97);
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.ReadOnly = true;
            this.memoEditDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditDescription.Size = new System.Drawing.Size(529, 51);
            this.memoEditDescription.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Location = new System.Drawing.Point(19, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Description";
            // 
            // textEditKeyValue
            // 
            this.textEditKeyValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditKeyValue.Location = new System.Drawing.Point(19, 41);
            this.textEditKeyValue.Name = "textEditKeyValue";
            this.textEditKeyValue.Properties.MaxLength = 1000;
            this.textEditKeyValue.Size = new System.Drawing.Size(529, 20);
            this.textEditKeyValue.TabIndex = 1;
            this.textEditKeyValue.EditValueChanged += new System.EventHandler(this.textEditKeyValue_EditValueChanged);
            this.textEditKeyValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditKeyValue_KeyDown);
            // 
            // labelControlValue
            // 
            this.labelControlValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControlValue.Location = new System.Drawing.Point(19, 23);
            this.labelControlValue.Name = "labelControlValue";
            this.labelControlValue.Size = new System.Drawing.Size(56, 16);
            this.labelControlValue.TabIndex = 0;
            this.labelControlValue.Text = "Key Value";
            // 
            // labelControlKeyName
            // 
            this.labelControlKeyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlKeyName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControlKeyName.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControlKeyName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlKeyName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlKeyName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlKeyName.Location = new System.Drawing.Point(10, 9);
            this.labelControlKeyName.Name = "labelControlKeyName";
            this.labelControlKeyName.Size = new System.Drawing.Size(461, 37);
            toolTipTitleItem1.Text = "Customization Key Name";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Left click on the key name to copy it to the clipboard.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControlKeyName.SuperTip = superToolTip1;
            this.labelControlKeyName.TabIndex = 3;
            this.labelControlKeyName.Text = "Key Title";
            this.labelControlKeyName.Click += new System.EventHandler(this.labelControlKeyName_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 224);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTracking;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(567, 210);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTracking,
            this.xtraTabPageViewAllSites});
            // 
            // xtraTabPageTracking
            // 
            this.xtraTabPageTracking.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabPageTracking.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageTracking.Controls.Add(this.gridControlTracking);
            this.xtraTabPageTracking.Controls.Add(this.label1);
            this.xtraTabPageTracking.Name = "xtraTabPageTracking";
            this.xtraTabPageTracking.Size = new System.Drawing.Size(560, 183);
            this.xtraTabPageTracking.Text = "Tracking";
            // 
            // xtraTabPageViewAllSites
            // 
            this.xtraTabPageViewAllSites.Controls.Add(this.labelControl3);
            this.xtraTabPageViewAllSites.Controls.Add(this.hyperLinkEditSelectNone);
            this.xtraTabPageViewAllSites.Controls.Add(this.hyperLinkEditSelectAll);
            this.xtraTabPageViewAllSites.Controls.Add(this.labelControl2);
            this.xtraTabPageViewAllSites.Controls.Add(this.simpleButtonApplyToAllSites);
            this.xtraTabPageViewAllSites.Controls.Add(this.gridControlAllSites);
            this.xtraTabPageViewAllSites.Name = "xtraTabPageViewAllSites";
            this.xtraTabPageViewAllSites.Size = new System.Drawing.Size(560, 183);
            this.xtraTabPageViewAllSites.Text = "All Sites";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(75, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "|";
            // 
            // hyperLinkEditSelectNone
            // 
            this.hyperLinkEditSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hyperLinkEditSelectNone.EditValue = "None";
            this.hyperLinkEditSelectNone.Location = new System.Drawing.Point(78, 150);
            this.hyperLinkEditSelectNone.Name = "hyperLinkEditSelectNone";
            this.hyperLinkEditSelectNone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditSelectNone.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditSelectNone.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEditSelectNone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hyperLinkEditSelectNone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditSelectNone.Size = new System.Drawing.Size(36, 18);
            this.hyperLinkEditSelectNone.TabIndex = 8;
            this.hyperLinkEditSelectNone.Click += new System.EventHandler(this.hyperLinkEditSelectNone_Click);
            // 
            // hyperLinkEditSelectAll
            // 
            this.hyperLinkEditSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hyperLinkEditSelectAll.EditValue = "All";
            this.hyperLinkEditSelectAll.Location = new System.Drawing.Point(54, 150);
            this.hyperLinkEditSelectAll.Name = "hyperLinkEditSelectAll";
            this.hyperLinkEditSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditSelectAll.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditSelectAll.Properties.Appearance.Options.UseTextOptions = true;
            this.hyperLinkEditSelectAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hyperLinkEditSelectAll.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditSelectAll.Size = new System.Drawing.Size(24, 18);
            this.hyperLinkEditSelectAll.TabIndex = 7;
            this.hyperLinkEditSelectAll.Click += new System.EventHandler(this.hyperLinkEditSelectAll_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(19, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Select:";
            // 
            // simpleButtonApplyToAllSites
            // 
            this.simpleButtonApplyToAllSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonApplyToAllSites.Appearance.Options.UseTextOptions = true;
            this.simpleButtonApplyToAllSites.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonApplyToAllSites.Location = new System.Drawing.Point(120, 145);
            this.simpleButtonApplyToAllSites.Name = "simpleButtonApplyToAllSites";
            this.simpleButtonApplyToAllSites.Size = new System.Drawing.Size(425, 26);
            this.simpleButtonApplyToAllSites.TabIndex = 1;
            this.simpleButtonApplyToAllSites.Text = "Click here to copy above value to all selected sites.";
            this.simpleButtonApplyToAllSites.Click += new System.EventHandler(this.simpleButtonApplyToAllSites_Click);
            // 
            // gridControlAllSites
            // 
            this.gridControlAllSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAllSites.Location = new System.Drawing.Point(16, 14);
            this.gridControlAllSites.MainView = this.gridViewAllSites;
            this.gridControlAllSites.Name = "gridControlAllSites";
            this.gridControlAllSites.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelect,
            this.repositoryItemCheckEdit1});
            this.gridControlAllSites.Size = new System.Drawing.Size(529, 125);
            this.gridControlAllSites.TabIndex = 0;
            this.gridControlAllSites.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAllSites});
            // 
            // gridViewAllSites
            // 
            this.gridViewAllSites.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnChecked,
            this.gridColumnNVTGC,
            this.gridColumnKeyValue});
            this.gridViewAllSites.GridControl = this.gridControlAllSites;
            this.gridViewAllSites.Name = "gridViewAllSites";
            this.gridViewAllSites.OptionsView.ShowGroupPanel = false;
            this.gridViewAllSites.OptionsView.ShowIndicator = false;
            // 
            // gridColumnChecked
            // 
            this.gridColumnChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnChecked.Caption = "Selected";
            this.gridColumnChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnChecked.FieldName = "Checked";
            this.gridColumnChecked.Name = "gridColumnChecked";
            this.gridColumnChecked.Visible = true;
            this.gridColumnChecked.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumnNVTGC
            // 
            this.gridColumnNVTGC.Caption = "NVTGC";
            this.gridColumnNVTGC.FieldName = "NVTGC";
            this.gridColumnNVTGC.Name = "gridColumnNVTGC";
            this.gridColumnNVTGC.OptionsColumn.AllowEdit = false;
            this.gridColumnNVTGC.Visible = true;
            this.gridColumnNVTGC.VisibleIndex = 1;
            this.gridColumnNVTGC.Width = 66;
            // 
            // gridColumnKeyValue
            // 
            this.gridColumnKeyValue.Caption = "Key Value";
            this.gridColumnKeyValue.FieldName = "Value";
            this.gridColumnKeyValue.Name = "gridColumnKeyValue";
            this.gridColumnKeyValue.OptionsColumn.AllowEdit = false;
            this.gridColumnKeyValue.Visible = true;
            this.gridColumnKeyValue.VisibleIndex = 2;
            this.gridColumnKeyValue.Width = 401;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // lookUpDeliveryLocations
            // 
            this.lookUpDeliveryLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpDeliveryLocations.Location = new System.Drawing.Point(477, 18);
            this.lookUpDeliveryLocations.Name = "lookUpDeliveryLocations";
            this.lookUpDeliveryLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDeliveryLocations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column", "Column")});
            this.lookUpDeliveryLocations.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lookUpDeliveryLocations.Properties.NullText = "";
            this.lookUpDeliveryLocations.Properties.PopupSizeable = false;
            this.lookUpDeliveryLocations.Properties.PopupWidth = 100;
            this.lookUpDeliveryLocations.Properties.ShowFooter = false;
            this.lookUpDeliveryLocations.Properties.ShowHeader = false;
            this.lookUpDeliveryLocations.Properties.ShowLines = false;
            this.lookUpDeliveryLocations.Properties.SortColumnIndex = -1;
            this.lookUpDeliveryLocations.Size = new System.Drawing.Size(100, 20);
            toolTipTitleItem2.Text = "Selected Delivery Location";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Only NVTGCs and Delivery locations that already have a value for this key are show" +
    "n.  To add a new customization key, edit the \'Customization\' table.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lookUpDeliveryLocations.SuperTip = superToolTip2;
            this.lookUpDeliveryLocations.TabIndex = 5;
            this.lookUpDeliveryLocations.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpDeliveryLocations_QueryPopUp);
            this.lookUpDeliveryLocations.EditValueChanged += new System.EventHandler(this.lookUpDeliveryLocations_EditValueChanged);
            // 
            // CustomizationKeyStringItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lookUpDeliveryLocations);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControlKeyName);
            this.Controls.Add(this.groupBoxCurrentSettings);
            this.Name = "CustomizationKeyStringItem";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(585, 443);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).EndInit();
            this.groupBoxCurrentSettings.ResumeLayout(false);
            this.groupBoxCurrentSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKeyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageTracking.ResumeLayout(false);
            this.xtraTabPageTracking.PerformLayout();
            this.xtraTabPageViewAllSites.ResumeLayout(false);
            this.xtraTabPageViewAllSites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectNone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAllSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDeliveryLocations.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
