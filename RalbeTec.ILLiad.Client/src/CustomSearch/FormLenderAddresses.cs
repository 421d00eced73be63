/*
 * Searches the LenderAddresses table and lists the rows in a grid. Enter or a double-click on a
 * row opens that lender. Users with data-write or system-administrator permission can merge two
 * selected addresses or delete selected ones. The base form drives the search: InitializeSearch
 * registers the table with the filter control, and BuildQuery turns the filter text into SQL. Each
 * action reads a row through GetLenderDetails into lender string, address number and NVTGC. After
 * a lender form closes, a merge is not cancelled, or a delete succeeds, the grid is refreshed
 * through IRefreshable and the buttons are re-enabled from the selection count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using RalbeTec.ILLiad.Client.Utility;
using log4net;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    public class FormLenderAddresses : FormBase
    {

        private readonly static log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set once in the constructor and not re-read afterwards. Both ribbon buttons are enabled
        /// only while it is true.
        /// </summary>
        private bool writePermission;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMergeLenders;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;

        public FormLenderAddresses()
            : base()
        {
            this.InitializeComponent();
            this.Tag = RalbeTec.ILLiad.Client.Properties.Resources.AddressBook16;

            //Add event handlers
            gridViewResults.DoubleClick += new EventHandler(gridViewResults_DoubleClick);
            // Enter and double-click both open a lender. Selection changes re-run
            // UpdateButtonState so the buttons follow the selection count.
            gridViewResults.KeyDown += new KeyEventHandler(gridViewResults_KeyDown);
            gridViewResults.SelectionChanged += new SelectionChangedEventHandler(gridViewResults_SelectionChanged);

            // Row multi-selection lets GetSelectedRows return several handles: merge needs exactly
            // two and delete takes any number.
            gridViewResults.OptionsSelection.MultiSelect = true;
            gridViewResults.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            StaffUser staff = new StaffUser(RalbeTec.Configuration.Settings.StaffUsername);
            // Either permission is enough to grant write access.
            this.writePermission = staff.CheckPermission(ClientPermission.DataWrite) || staff.CheckPermission(ClientPermission.SystemAdministrator);

            // Buttons start disabled, because nothing is selected yet.
            UpdateButtonState();
        }

        void gridViewResults_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateButtonState();
        }

        //Keydown action
        private void gridViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a data row qualifies, so Enter on a group row does nothing. The wait cursor set
            // here is reset in OpenLenderFormFromDataRow's finally block.
            if (e.KeyCode == Keys.Return && gridViewResults.IsDataRow(gridViewResults.FocusedRowHandle))
            {
                Cursor.Current = Cursors.WaitCursor;

                DataRow r = gridViewResults.GetDataRow(gridViewResults.FocusedRowHandle);
                OpenLenderFormFromDataRow(r);
            }
        }

        private void gridViewResults_DoubleClick(object sender, EventArgs e)
        {
            // The stored double-click point is hit-tested rather than the focused row, so a
            // double-click on a header or empty area opens nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewResults.CalcHitInfo(_doubleClickPoint);
            if (info.InRow && gridViewResults.IsDataRow(info.RowHandle))
            {
                DataRow r = gridViewResults.GetDataRow(info.RowHandle);
                OpenLenderFormFromDataRow(r);
            }
        }

        /// <summary>
        /// Reads lender data from a datarow and returns a tuple object containing LenderString, AddressNumber and NVTGC.
        /// </summary>
        /// <param name="row">Datarow containing lender data.</param>
        private Tuple<string, int, string> GetLenderDetails(DataRow row) 
        {
            // The row must have all three columns, or the DataRow indexer throws. AddressNumber
            // must convert to an int, or Convert.ToInt32 throws.
            string ls = row["LenderString"].ToString();
            int num = Convert.ToInt32(row["AddressNumber"]);
            string nvtgc = row["NVTGC"].ToString();

            return new Tuple<string, int, string>(ls, num, nvtgc);
        }

        /// <summary>
        /// Opens a lender form from a given datarow object.
        /// </summary>
        /// <param name="row">Datarow containing result data for a lender.</param>
        private void OpenLenderFormFromDataRow(DataRow row)
        {
            Tuple<string, int, string> lenderDataTuple = GetLenderDetails(row);

            try
            {
                // Only the lender string and address number are used to open the form; NVTGC is
                // ignored here.
                Form f = FormUtility.OpenLender(lenderDataTuple.Item1, lenderDataTuple.Item2); 
                // Refreshes the grid when the lender form closes, so edits made there show up in
                // the results.
                f.FormClosing += new FormClosingEventHandler(lenderForm_FormClosing);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler called when a lender address form is closed.  This is used to refresh
        /// the grid results.
        /// </summary>
        void lenderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((RalbeTec.IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Initializes the default state of the search controls before first search.
        /// </summary>
        protected override void InitializeSearch()
        {
            //Add table to the advanced search control.
            this.SearchName = "Lender Address";
            this.FileExtension = "ilrp";

            // A connection is opened only so AddTableToFilter can read the table. If that fails,
            // the error is shown and the form stays open without the table in the filter.
            using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
            {
                try
                {
                    conn.Open();
                    this.AddTableToFilter("LenderAddresses", conn);
                }
                catch (Exception err)
                {
                    log.ErrorFormat("Error adding tables to the filter control ({0}).", err.Message);
                    // The message is always logged; the full exception is logged only when debug
                    // logging is on.
                    if (log.IsDebugEnabled) log.Error(err);

                    XtraMessageBox.Show(this, "Error adding the tables to the search filter.", "Error initializing the filter.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds the query from the default template and the passed filter criteria
        /// </summary>
        protected override string BuildQuery(string filterString)
        {
            StringBuilder query = new StringBuilder();
            
            String filter = filterString;

            //Build query
            query.AppendLine("SELECT * FROM LenderAddresses ");

            // An empty filter returns the whole table; a null filter would throw here. The
            // parentheses keep an OR inside the filter grouped. For example, "A = 1 OR B = 2"
            // becomes a WHERE line followed by "(A = 1 OR B = 2)".
            if (filter.Length > 0)
            {
                query.AppendLine("WHERE ");
                query.AppendLine(String.Format("({0})", filter));
            }

            return query.ToString();
        }

        #region Merge Lenders Button
        //--------------------------------------
        // Merge Button
        //--------------------------------------
        private void barButtonItemMergeLenders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectedRowHandles = gridViewResults.GetSelectedRows();

            // The button is enabled only at two selections, but this check still stops the merge
            // for any other count.
            if (selectedRowHandles.Length != 2)
            {
                XtraMessageBox.Show(this, "You must have two lenders selected in order to perform a merge.", "Merge Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            log.Debug("Creating lender objects for merge.");
            Lender[] lenders = new Lender[2];

            // Assumes each grid row is a DataRowView, so the underlying DataRow can be handed to
            // GetLenderDetails.
            Tuple<string, int, string> lender1_ls = this.GetLenderDetails(((DataRowView)gridViewResults.GetRow(selectedRowHandles[0])).Row);
            lenders[0] = new Lender(lender1_ls.Item1, lender1_ls.Item2, lender1_ls.Item3);

            Tuple<string, int, string> lender2_ls = this.GetLenderDetails(((DataRowView)gridViewResults.GetRow(selectedRowHandles[1])).Row);
            lenders[1] = new Lender(lender2_ls.Item1, lender2_ls.Item2, lender2_ls.Item3);

            log.Debug("Attempting to determine 'new' and 'existing' status.");
            // With equal lender strings, the higher address number goes first. For example,
            // numbers 1 and 3 make lenders[0] number 3 and lenders[1] number 1. With different
            // strings, the grid selection order is kept.
            if (lenders[0].LenderString == lenders[1].LenderString)
            {
                //String matches...let's figure out which one goes first.
                if (lenders[0].AddressNumber < lenders[1].AddressNumber)
                {
                    //Place the record with the higher address number in the first position.
                    Lender temp = lenders[0];
                    lenders[0] = lenders[1];
                    lenders[1] = temp;
                }
            }
            else
            {
                log.Debug("Cannot determine 'new' and 'existing' status.");
                //Lender string doesn't match, so the lenders are left in the order of the grid.
            }

            log.Debug("Displaying merge lender form.");
            //Render the merge form.
            using (FormMergeLenderCompareDialog frm = new FormMergeLenderCompareDialog(lenders[0], lenders[1]))
            {
                DialogResult result = frm.ShowDialog();

                // Any result other than Cancel counts as a change and triggers a refresh.
                if (result != DialogResult.Cancel)
                {
                    //Reload the grid to represent the changes.
                    ((RalbeTec.IRefreshable)this).Refresh();
                    this.UpdateButtonState();
                }
            }
        }
        #endregion

        #region Delete Button
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            log.Debug("Lender Addresses - Delete");
            int[] selectedRowHandles = gridViewResults.GetSelectedRows();

            bool deletePerformed = false;

            // Each selected row is deleted on its own, so one failure or skipped row does not stop
            // the others.
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                if (!gridViewResults.IsDataRow(selectedRowHandles[i]))
                    continue;

                Tuple<string, int, string> lenderString = this.GetLenderDetails(((DataRowView)gridViewResults.GetRow(selectedRowHandles[i])).Row);

                try
                {
                    //Make sure the form is not currently being used elsewhere
                    log.DebugFormat("Verifying no lender form is open for lender with lender string {0} and address number {1}.",lenderString.Item1,lenderString.Item2);
                    // The open-form check matches only lender string and address number, while the
                    // delete below also passes NVTGC. A lender with an open form is skipped with a
                    // message.
                    if (FormUtility.GetExistingLenderForm(lenderString.Item1, lenderString.Item2) != null)
                    {
                        log.DebugFormat("A lender form currently exists for the lender.  Lender will not be deleted.");
                        XtraMessageBox.Show(String.Format("A lender cannot be deleted while it is being viewed on the Lender Address form.  Please close the form associated with lender string {0} and address number {1} before deleting it.",lenderString.Item1,lenderString.Item2), "Cannot delete lender", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    log.DebugFormat("Attempting to delete lender.  String: {0} Number: {1} NVTGC: {2}",lenderString.Item1,lenderString.Item2,lenderString.Item3);
                    Lender.Delete(lenderString.Item1, lenderString.Item2, lenderString.Item3);
                    // Set only after Lender.Delete returns, so a run where every delete fails or
                    // is skipped does no refresh.
                    deletePerformed = true;
                }
                catch (InvalidOperationException err)
                {
                    log.Debug("Deletion failed due to invalid operation exception.");
                    log.Error(err);
                    // The exception message is shown to the user as it is. Other exceptions get
                    // the generic message below with the lender string and number.
                    XtraMessageBox.Show(this, err.Message, "Error deleting lender address.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception err)
                {
                    log.Debug("Deletion failed due to unknown exception.");
                    log.Error(err);
                    XtraMessageBox.Show(this, String.Format("An unknown error occurred while attempting to delete a lender address. Lender: {0} Address Number: {1}", lenderString.Item1, lenderString.Item2), "Error deleting lender address.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            // The refresh runs once after the loop, not once per deleted row.
            if (deletePerformed)
            {
                ((RalbeTec.IRefreshable)this).Refresh();
                UpdateButtonState();
            }
        }
        #endregion

        //--------------------------------------
        // Updates the state of the buttons according to the number 
        // of selected rows in the grid.
        //--------------------------------------
        private void UpdateButtonState()
        {
            // Both buttons need writePermission. Merge needs exactly two rows and delete needs at
            // least one. For example, three selected rows leave Merge disabled and Delete enabled.
            barButtonItemMergeLenders.Enabled = writePermission && gridViewResults.SelectedRowsCount == 2;
            barButtonItemDelete.Enabled = writePermission && gridViewResults.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Adds the two buttons to the inherited ribbon and its process group. Ids 12 and 13 stay
        /// below MaxItemId 14. Both start disabled until UpdateButtonState runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLenderAddresses));
            this.barButtonItemMergeLenders = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemMergeLenders,
            this.barButtonItemDelete});
            this.ribbon.MaxItemId = 14;
            this.ribbon.Size = new System.Drawing.Size(703, 141);
            // 
            // ribbonPageGroupProcess
            // 
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemMergeLenders);
            this.ribbonPageGroupProcess.ItemLinks.Add(this.barButtonItemDelete);
            // 
            // barButtonItemMergeLenders
            // 
            this.barButtonItemMergeLenders.Caption = "Merge Lenders";
            this.barButtonItemMergeLenders.Enabled = false;
            this.barButtonItemMergeLenders.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move16;
            this.barButtonItemMergeLenders.Id = 12;
            this.barButtonItemMergeLenders.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Move32;
            this.barButtonItemMergeLenders.Name = "barButtonItemMergeLenders";
            this.barButtonItemMergeLenders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMergeLenders_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Enabled = false;
            this.barButtonItemDelete.Glyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash16;
            this.barButtonItemDelete.Id = 13;
            this.barButtonItemDelete.LargeGlyph = global::RalbeTec.ILLiad.Client.Properties.Resources.Trash32;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // FormLenderAddresses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(703, 352);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLenderAddresses";
            this.Text = "FormLenderAddresses";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
