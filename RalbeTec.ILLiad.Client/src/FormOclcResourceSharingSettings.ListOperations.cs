/*
 * Keyboard and edit handlers for the OCLC resource sharing settings form that let the user
 * reorder, select and delete entries in its list boxes. Ctrl with Up, Down, Home or End moves the
 * selected entry within the saved request field list and the selected groups list. Moving a field
 * or checking one sets requestFieldsChanged. Delete removes symbols from the group list after a
 * Yes confirmation, and removes selected patron statuses, request sources or patron departments
 * from currentDirectRequestProfile by assigning it a filtered copy of the matching list. The date
 * and age boxes turn a cleared value into null, and Dispose releases the designer components
 * before the base form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Management;
using System.Data.OleDb;

using RalbeTec.Oclc;
using RalbeTec.Oclc.ResourceSharing;

namespace RalbeTec.ILLiad.Client
{
	/// <summary>
	/// Summary description for OCLCResourceSharingSettings.
	/// </summary>
	public partial class FormOclcResourceSharingSettings : DevExpress.XtraEditors.XtraForm, ISaveable
	{
		#region SavedRequest Fields List Operations

		/// <summary>
		/// Moves the selected field with Ctrl+Up, Ctrl+Down, Ctrl+Home or Ctrl+End. Each move
		/// removes the item and inserts it at the new index, so its check state is read first and
		/// written back after the insert to keep the field's checked status.
		/// </summary>
		private void SavedRequestFieldOrder_KeyDown(object sender, KeyEventArgs e)
		{
			CheckedListBoxControl checkedListBoxControl = (CheckedListBoxControl)sender;
			if (checkedListBoxControl.ItemCount == 0)
				return;

			// The item is captured before the Ctrl test, so it is read for every key press on a
			// non-empty list.
			object item = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex]; //the selected item from the listbox

			if (e.Control) //only take action if CTRL key is pressed.
			{
				switch (e.KeyCode)
				{
					//move up
					case Keys.Up:
                        // The first item cannot move up, and returning here leaves
                        // requestFieldsChanged unset.
                        if (checkedListBoxControl.SelectedIndex <= 0)
                            return;
                        int indexUp = checkedListBoxControl.SelectedIndex;
						CheckState checkStateUp = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex].CheckState;
			
						checkedListBoxControl.Items.RemoveAt(checkedListBoxControl.SelectedIndex); //remove the item
						checkedListBoxControl.Items.Insert(indexUp - 1, item); //put in new position
			
						checkedListBoxControl.Items[indexUp - 1].CheckState = checkStateUp;
						//re-select the brought up item
						checkedListBoxControl.SetSelected(indexUp, true);
						break;
					//move down
					case Keys.Down:
                        // The last item cannot move down, so the handler returns without marking a
                        // change.
                        if (checkedListBoxControl.SelectedIndex == checkedListBoxControl.ItemCount - 1)
                            return;
                        int indexDown = checkedListBoxControl.SelectedIndex;
						CheckState checkStateDown =  checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex].CheckState;
			
						checkedListBoxControl.Items.RemoveAt(checkedListBoxControl.SelectedIndex); //remove the item
						checkedListBoxControl.Items.Insert(indexDown + 1, item); //put in new position
			
						checkedListBoxControl.Items[indexDown + 1].CheckState = checkStateDown;
						//re-select the brought down item
						checkedListBoxControl.SetSelected(indexDown, true);
						break;
					//move top
					case Keys.Home:
						if (checkedListBoxControl.SelectedIndex <= 0)
							return;
                        CheckState checkStateHome = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex].CheckState;

						checkedListBoxControl.Items.RemoveAt(checkedListBoxControl.SelectedIndex); //remove the item
						checkedListBoxControl.Items.Insert(0, item); //put in new position

						checkedListBoxControl.Items[0].CheckState = checkStateHome;
						//re-select the brought up item
						checkedListBoxControl.SelectedIndex = 0;
						break;
					//move end
					case Keys.End:
						if (checkedListBoxControl.SelectedIndex == checkedListBoxControl.ItemCount - 1)
							return;
                        CheckState checkStateEnd = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex].CheckState;

                        checkedListBoxControl.Items.RemoveAt(checkedListBoxControl.SelectedIndex); //remove the item
						// After RemoveAt the count is one lower, so inserting at ItemCount
						// appends. With 5 items and index 2 selected, removal leaves 4 and the
						// item goes in at index 4, the new last position.
						checkedListBoxControl.Items.Insert(checkedListBoxControl.ItemCount, item); //put in new position

						checkedListBoxControl.Items[checkedListBoxControl.ItemCount - 1].CheckState = checkStateEnd;
						//re-select the brought down item
						checkedListBoxControl.SelectedIndex = checkedListBoxControl.ItemCount - 1;
						break;
				}
				// Reached for any Ctrl key combination, including ones with no case above, but not
				// after the boundary returns, so the flag can be set without a move.
				requestFieldsChanged = true;
			}
		}

		#endregion

		#region List Symbol Operations

		/// <summary>
		/// Shift+A selects every group before the empty and no-selection check, and Ctrl with Up,
		/// Down, Home or End moves the selected group one step or to an end.
		/// </summary>
		private void listBoxSelectedGroups_KeyDown(object sender, KeyEventArgs e)
		{
			ListBoxControl lbControl = (ListBoxControl)sender;

            if (e.Shift && e.KeyCode == Keys.A)
                lbControl.SelectAll();

			// SelectedIndex is -1 when nothing is selected, and both cases end here so the moves
			// below always have an item to read.
			if (lbControl.ItemCount == 0 || lbControl.SelectedIndex == -1)
				return;

			if (e.Control) //only take action if CTRL key is pressed.
			{
			    switch (e.KeyCode)
			    {                                        
                    //move up
                    case Keys.Up:
                        if (lbControl.SelectedIndex <= 0)
                            return;

                        int indexUp = lbControl.SelectedIndex;
                        // The item is taken as its string and reinserted as that string.
                        // Items.Remove works by value, so with duplicate entries the first equal
                        // entry is removed, not necessarily the selected one.
                        var itemUp = lbControl.SelectedItem.ToString();
                        // Clearing the old selection first stops the old index from staying
                        // selected once the item has moved away from it.
                        lbControl.SetSelected(indexUp, false);

                        lbControl.Items.Remove(itemUp);
                        lbControl.Items.Insert(indexUp - 1, itemUp);

                        lbControl.SetSelected(indexUp - 1, true);

                        // Suppressing the key press keeps the control from applying its own Up
                        // handling and moving the selection a second time.
                        e.SuppressKeyPress = true;
                        
                        break;
                    //move down
                    case Keys.Down:
                        if (lbControl.SelectedIndex == lbControl.ItemCount - 1)
                            return;

                        int indexDown = lbControl.SelectedIndex;
                        var itemDown = lbControl.SelectedItem.ToString();
                        lbControl.SetSelected(indexDown, false);

                        lbControl.Items.Remove(itemDown);
                        lbControl.Items.Insert(indexDown + 1, itemDown);

                        lbControl.SetSelected(indexDown + 1, true);

                        e.SuppressKeyPress = true;
                        
                        break;
                    //move top
                    case Keys.Home:
                        if (lbControl.SelectedIndex <= 0)
                            return;

                        int indexHome = lbControl.SelectedIndex;
                        var itemHome = lbControl.SelectedItem.ToString();
                        lbControl.SetSelected(indexHome, false);

                        lbControl.Items.Remove(itemHome);
                        lbControl.Items.Insert(0, itemHome);

                        // Setting SelectedIndex and then calling MakeItemVisible scrolls the list
                        // so the item moved to the top is in view.
                        lbControl.SelectedIndex = 0;
                        lbControl.MakeItemVisible(0);

                        e.SuppressKeyPress = true;

                        break;
                    //move end
                    case Keys.End:
                        if (lbControl.SelectedIndex < 0 || lbControl.SelectedIndex == lbControl.ItemCount - 1)
                            return;
                        
                        int indexEnd = lbControl.SelectedIndex;
                        var itemEnd = lbControl.SelectedItem.ToString();
                        lbControl.SetSelected(indexEnd, false);

                        lbControl.Items.Remove(itemEnd);
                        // Removal has already dropped ItemCount by one, so this index appends the
                        // item at the end. For example, 6 items become 5 and the item is inserted
                        // at index 5.
                        lbControl.Items.Insert(lbControl.ItemCount, itemEnd);

                        lbControl.SelectedIndex = lbControl.ItemCount - 1;
                        lbControl.MakeItemVisible(lbControl.ItemCount - 1);

                        e.SuppressKeyPress = true;

                        break;
			    }
			}
		}

		/// <summary>
		/// Runs on key release; only Delete acts, and nothing is removed unless the user answers
		/// Yes.
		/// </summary>
		private void listBoxGroupSymbols_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				// Confirm before deleting symbols for the selected groups.
				string confirmationMsg;
				// With exactly one selection the message names the symbol; otherwise it shows the
				// count, which can be 0 when nothing is selected.
				if (listBoxGroupSymbols.SelectedItems.Count == 1)
					confirmationMsg = string.Format("Ares you sure you want to remove the selected symbol ({0}) from this group?", listBoxGroupSymbols.SelectedItem);
				else
					confirmationMsg = string.Format("Ares you sure you want to remove the {0} selected symbols from this group?", listBoxGroupSymbols.SelectedItems.Count);

				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, confirmationMsg, "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					listBoxGroupSymbols.BeginUpdate();
					// The selection is copied to a list first because removing items changes
					// SelectedItems while it is being enumerated. BeginUpdate and EndUpdate wrap
					// the removals into one redraw.
					foreach (object selectedSymbol in listBoxGroupSymbols.SelectedItems.Cast<object>().ToList())
						listBoxGroupSymbols.Items.Remove(selectedSymbol);
					listBoxGroupSymbols.EndUpdate();
				}
			}
		}
		#endregion

		#region Direct Request Symbol Operations

        /// <summary>
        /// Any check or uncheck of a field counts as a change to the saved request fields.
        /// </summary>
        private void SavedRequestFieldOrder_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            requestFieldsChanged = true;
        }

        private void listBoxPatronStatuses_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every status and returns so the key is not also tested for Delete.
            if (e.Control && e.KeyCode == Keys.A)
            {
                listBoxPatronStatuses.SelectAll();
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                listBoxPatronStatuses.BeginUpdate();
                // A copy of the profile's statuses is filtered and assigned back, so the profile's
                // existing list object is not modified. List.Remove drops only the first equal
                // string for each selected item, so a duplicated status loses one copy per
                // selection.
                var newList = new List<string>(currentDirectRequestProfile.PatronStatuses);
                for (int z = 0; z < listBoxPatronStatuses.SelectedItems.Count; z++)
                    newList.Remove(listBoxPatronStatuses.SelectedItems[z].ToString());
                currentDirectRequestProfile.PatronStatuses = newList;
                listBoxPatronStatuses.EndUpdate();
            }
        }
        
        private void listBoxRequestSources_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                listBoxRequestSources.SelectAll();
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                listBoxRequestSources.BeginUpdate();
                // Same copy, filter and assign-back steps as for patron statuses, applied to the
                // profile's RequestSources.
                var newList = new List<string>(currentDirectRequestProfile.RequestSources);
                for (int z = 0; z < listBoxRequestSources.SelectedItems.Count; z++)
                    newList.Remove(listBoxRequestSources.SelectedItems[z].ToString());
                currentDirectRequestProfile.RequestSources = newList;
                listBoxRequestSources.EndUpdate();
            }
        }

        private void listBoxPatronDepartments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                listBoxPatronDepartments.SelectAll();
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                listBoxPatronDepartments.BeginUpdate();
                // Same copy, filter and assign-back steps, applied to the profile's
                // PatronDepartments.
                var newList = new List<string>(currentDirectRequestProfile.PatronDepartments);
                for (int z = 0; z < listBoxPatronDepartments.SelectedItems.Count; z++)
                    newList.Remove(listBoxPatronDepartments.SelectedItems[z].ToString());
                currentDirectRequestProfile.PatronDepartments = newList;
                listBoxPatronDepartments.EndUpdate();
            }  
        }

        #endregion
        
        /// <summary>
        /// Sets each item's colors to the system window background and text colors at draw time, so
        /// items draw with those colors whatever their state.
        /// </summary>
        private void CheckedListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.BackColor = SystemColors.Window;
            e.Appearance.ForeColor = SystemColors.WindowText;
        }

        #region Saving

        /// <summary>
        /// An empty string from a cleared box is turned into null: EditValue is set to null and the
        /// empty change is cancelled. If setting null raises this event again, the null new value
        /// does not equal string.Empty, so it passes.
        /// </summary>
        private void textBoxDirectRequestEarliestNeedBeforeDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((string)e.NewValue == string.Empty)
            {
                textBoxDirectRequestEarliestNeedBeforeDate.EditValue = null;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same empty-to-null rule for the latest need-before date.
        /// </summary>
        private void textBoxDirectRequestLatestNeedBeforeDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((string)e.NewValue == string.Empty)
            {
                textBoxDirectRequestLatestNeedBeforeDate.EditValue = null;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same empty-to-null rule for the age of material.
        /// </summary>
        private void textBoxDirectRequestAgeOfMaterial_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((string)e.NewValue == string.Empty)
            {
                textBoxDirectRequestAgeOfMaterial.EditValue = null;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same empty-to-null rule for the maximum age of material.
        /// </summary>
        private void textBoxDirectRequestMaxAgeOfMaterial_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((string)e.NewValue == string.Empty)
            {
                textBoxDirectRequestMaxAgeOfMaterial.EditValue = null;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every edit of the custom holdings path goes through ToggleSaveDirectRequest.
        /// </summary>
        private void comboDirectRequestCustomHoldingsPath_EditValueChanged(object sender, EventArgs e)
        {
            ToggleSaveDirectRequest();
        } 
        #endregion

        #region Cleanup
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    // Designer components are disposed only on an explicit dispose, not from finalization,
		    // and only if the container was created. The base form is disposed afterwards in every
		    // case.
		    if( disposing && components != null )
		    {
		        components.Dispose();
		    }

            base.Dispose(disposing);
        }
        #endregion
    }
}
