using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    /// <summary>
    /// A control that shows the sort order of Z3950 Searches in a listbox, allowing for the item to be dragged up or down in the list to set sort order
    /// </summary>
    public partial class ZSearchReorderControl : XtraUserControl
    {
        private IContainer components;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ZSearchReorderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event called when the cancel button is clicked
        /// </summary>
        public event EventHandler Cancelled;

        /// <summary>
        /// Event raised when the cancel button is clicked
        /// </summary>
        private void OnCancelled()
        {
            // Nothing is raised when no handler is attached. Handlers receive null rather than
            // EventArgs.Empty.
            if (Cancelled != null)
            {
                log.Debug("Raising Cancelled Event");
                Cancelled(this, null);
            }
        }

        /// <summary>
        /// Event called when the sort order has been successfully saved
        /// </summary>
        public event EventHandler Saved;

        /// <summary>
        /// Event raised when the sort order has been successfully saved
        /// </summary>
        private void OnSaved()
        {
            if (Saved != null)
            {
                log.Debug("Raising Saved Event");
                Saved(this, null);
            }
        }

        /// <summary>
        /// Adds the search names and numbers from the ZSearch table into the ListBoxControl in order based on the 'Sort Order' column in the ZSearch table.
        /// </summary>
        public void BuildZ3950SearchReorderList()
        {
            log.Info("Building Z3950 Search Reorder List");
            // The list is cleared first, so calling this again reloads from the database and
            // throws away any unsaved drag changes.
            listBoxControlSearchReorder.Items.Clear();
            using (SqlConnection conn = Settings.CreateConnection())
            {
                conn.Open();
                // Only searches for the current site are loaded, in their stored order. Saving
                // uses the same NVTGC filter, so the rows loaded here are the rows updated later.
                const string zSearchesSql = "SELECT SearchName, SearchNumber FROM ZSearches WHERE NVTGC = @NVTGC ORDER BY SortOrder Asc";
                SqlCommand zSearchesSqlCmd = new SqlCommand(zSearchesSql, conn);
                zSearchesSqlCmd.Parameters.AddWithValue("@NVTGC", FormMain.CurrentNVTGC);
                SqlDataReader zSearchesSqlReader = zSearchesSqlCmd.ExecuteReader();

                while (zSearchesSqlReader.Read())
                {
                    listBoxControlSearchReorder.Items.Add(new ZSearchReorderObject(zSearchesSqlReader[0].ToString(), zSearchesSqlReader[1].ToString()));
                }
                // The unchanged colour shows the list matches the database. Drag and drop switches
                // it to the changed colour until the order is saved.
                listBoxControlSearchReorder.BackColor = Properties.Settings.Default.UnchangedControlColor;
                conn.Close();
            }
        }

        /// <summary>
        /// When an object is dragged from one place to another in the ListBoxControl, it moves the item to the position of the item it is dropped on.
        /// </summary>
        private void listBoxControlSearchReorder_DragDrop(object sender, DragEventArgs e)
        {
            // Make sure we can only move the position of ZSearchReorderObjects not any other type of object.
            if (e.Data.GetDataPresent(typeof(ZSearchReorderObject)))
            {
                // Only ZSearchReorderObject data is handled. DragOver already refuses other data,
                // and this check makes the drop ignore anything else as well.
                ZSearchReorderObject itemBeingDragged = (ZSearchReorderObject)e.Data.GetData(typeof(ZSearchReorderObject));
                // The drop point comes in screen coordinates and has to be converted to list
                // coordinates before hit-testing. A result of -1 means the drop landed below the
                // last item.
                int index = listBoxControlSearchReorder.IndexFromPoint(listBoxControlSearchReorder.PointToClient(new Point(e.X, e.Y)));

                // If we are dropping the item on another item....
                if (index >= 0)
                {
                    ZSearchReorderObject itemBeingDroppedOn = (ZSearchReorderObject)listBoxControlSearchReorder.Items[index];
                    // Don't do anything if the source and destination are the same...
                    if (itemBeingDroppedOn != itemBeingDragged)
                    {
                        // Remove the item from the list; we need to re-calculate the index first in case we are moving the item UP in the list.
                        listBoxControlSearchReorder.Items.Remove(itemBeingDragged);
                        // Removing the dragged item shifts every later item up by one, so the drop
                        // target's index is read again after the removal. Example: dragging item 4
                        // onto item 1 leaves item 1 at index 1, and the dragged item goes in
                        // before it. Dragging item 1 onto item 4 moves the target to index 3, and
                        // the dragged item lands just above it.
                        index = Math.Max(listBoxControlSearchReorder.Items.IndexOf(itemBeingDroppedOn), 0);

                        // Insert the item at the new location.
                        listBoxControlSearchReorder.Items.Insert(index, itemBeingDragged);
                        listBoxControlSearchReorder.BackColor = Properties.Settings.Default.ChangedControlColor;
                    }
                }
                else // We must be dragging it past all the other items, just move it to the end...
                {
                    // A drop past the last item moves the dragged item to the end. This branch
                    // also runs when the item is already last, and it still marks the list as
                    // changed.
                    listBoxControlSearchReorder.Items.Remove(itemBeingDragged);
                    listBoxControlSearchReorder.Items.Add(itemBeingDragged);
                    listBoxControlSearchReorder.BackColor = Properties.Settings.Default.ChangedControlColor;
                }
            }
        }

        /// <summary>
        /// Only allow a MOVE action if we're dragging a ZSearchReorderObject
        /// </summary>
        private void listBoxControlSearchReorder_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ZSearchReorderObject)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Drag and drop on the ListBoxControl starts when left mouse button is being used to move the mouse
        /// </summary>
        private void listBoxControlSearchReorder_MouseMove(object sender, MouseEventArgs e)
        {
            // The drag starts only while the left button is held and an item is selected. The
            // selected item is what gets dragged, so a press on empty space with nothing selected
            // starts no drag.
            if (e.Button == MouseButtons.Left && listBoxControlSearchReorder.SelectedIndex >= 0)
            {
                listBoxControlSearchReorder.DoDragDrop(listBoxControlSearchReorder.GetItem(listBoxControlSearchReorder.SelectedIndex),
                          DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Takes the sort order of the items in the ListBoxControl and updates the database accordingly.
        /// </summary>
        private void SaveZSearchSortOrder()
        {
            try
            {
                using (SqlConnection conn = Settings.CreateConnection())
                {
                    bool transactionIsClean = true;
                    conn.Open();

                    SqlTransaction transaction = conn.BeginTransaction();
                    SqlCommand updateSortOrderCmd = new SqlCommand();
                    updateSortOrderCmd.Transaction = transaction;
                    updateSortOrderCmd.Connection = conn;
                    updateSortOrderCmd.CommandText = "UPDATE ZSearches SET SortOrder = @SortOrder WHERE SearchNumber = @SearchNumber AND NVTGC = @NVTGC";

                    foreach (ZSearchReorderObject o in listBoxControlSearchReorder.Items)
                    {
                        try
                        {
                            // One command object is reused for every item, so its parameters are
                            // cleared before each new set is added. Adding them without clearing
                            // would give duplicate parameter names.
                            updateSortOrderCmd.Parameters.Clear();
                            updateSortOrderCmd.Parameters.AddWithValue("@NVTGC", FormMain.CurrentNVTGC);
                            updateSortOrderCmd.Parameters.AddWithValue("@SearchNumber", o.SearchNum);
                            // The saved SortOrder is the zero-based position in the list, so a
                            // save always renumbers every search for the site as 0, 1, 2 and so
                            // on, whatever values the rows held before. IndexOf matches by Equals,
                            // so the position comes from the first matching item.
                            updateSortOrderCmd.Parameters.AddWithValue("@SortOrder", listBoxControlSearchReorder.Items.IndexOf(o));
                            int returnNumRows = updateSortOrderCmd.ExecuteNonQuery();
                            // Each update has to hit exactly one row. Zero rows means the search
                            // was deleted or moved to another site after the list was loaded. More
                            // than one row means the search number is not unique for this site.
                            // Either way the loop stops at that item and the whole transaction is
                            // rolled back.
                            if (returnNumRows != 1)
                            {
                                if (returnNumRows > 1)
                                {
                                    log.ErrorFormat("No rows affected when trying to change sort  order for search number '{0}' with NVTGC '{1}')", o.SearchNum,
                                        FormMain.CurrentNVTGC);
                                    MessageBox.Show(this,
                                        string.Format(
                                            "More than 1 row in the table matches search number '{0}' with NVTGC '{1}'", o.SearchNum,
                                            FormMain.CurrentNVTGC), @"Update error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else if (returnNumRows < 1)
                                {
                                    log.ErrorFormat("No rows affected when trying to change sort  order for search number '{0}' with NVTGC '{1}')", o.SearchNum,
                                        FormMain.CurrentNVTGC);
                                    MessageBox.Show(this,
                                        "The ZSearches table has been changed.  Please close customization Manager and try again.",
                                        @"Update error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // A bad row count or a SqlException on any item marks the
                                // transaction as dirty. Nothing is committed, so the table never
                                // ends up with a partly renumbered order.
                                transactionIsClean = false;
                                break;
                            }
                        }
                        catch (SqlException ex)
                        {
                            log.ErrorFormat("Update query failed to set the SortOrder for search number '{0}' with NVTGC '{1}')", o.SearchNum,
                                FormMain.CurrentNVTGC);
                            log.Error("", ex);
                            transactionIsClean = false;
                            break;
                        };
                    }
                    // Commit only when every item updated exactly one row. The list colour goes
                    // back to unchanged and Saved is raised only after the commit succeeds. On
                    // rollback the list keeps its changed colour, so the user can still see that
                    // the order is unsaved.
                    if (transactionIsClean)
                    {
                        transaction.Commit();
                        listBoxControlSearchReorder.BackColor = Properties.Settings.Default.UnchangedControlColor;
                        OnSaved();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                    conn.Close();
                }
            }
            catch (SqlException ex)
            {
                log.Error("Could not open connection to the database for reordering ZSearches.", ex);
                XtraMessageBox.Show(this, "Could not open a connection to the database.  Please wait and try again.", "Could not connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event called when the save button is clicked by the user.
        /// </summary>
        private void simpleButtonZSearchReorderSave_Click(object sender, EventArgs e)
        {
            SaveZSearchSortOrder();
        }

        /// <summary>
        /// Event called when the cancel button is clicked by the user.
        /// </summary>
        private void simpleButtonZSearchReorderCancel_Click(object sender, EventArgs e)
        {
            OnCancelled();
        }

        #region Designer generated methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlZSearchReorderPanel;
        private DevExpress.XtraEditors.PanelControl panelControlZSearchPanelListBox;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlSearchReorder;
        private DevExpress.XtraEditors.PanelControl panelControlZSearchPanelButtons;
        private DevExpress.XtraEditors.LabelControl labelControlZSearchReorderDirections;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZSearchReorderCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZSearchReorderSave;
    }
}
