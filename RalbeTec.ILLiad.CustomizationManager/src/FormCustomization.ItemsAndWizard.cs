/*
 * Builds the list of editable customization tables and controls what the form's right-hand panel
 * shows. The search tree, LoadKeyByObject, LoadKeyByName and the change-history view first ask the
 * active item whether it may be left (PerformSaveCloseCheckAllItemTypes). They then reset the
 * ribbon's editing buttons, clear the panel and add the new control, and item loads record the
 * item in _activeCustomizationItem, which the generic save, cancel, delete and refresh actions act
 * on. Tree focus follows through recursive searches that collapse the tree and expand only the
 * branch leading to the match. The setup wizard switches the ribbon into a wizard mode and steps
 * through keys by name, and favorites kept in _favorites are written to the registry when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.CustomizationManager.Wizards;
using RalbeTec.ILLiad.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace RalbeTec.ILLiad.CustomizationManager {
    /// <summary>
    /// Allows editing of the Customization Tables in the DB.
    /// </summary>
    public partial class FormCustomization : DevExpress.XtraBars.Ribbon.RibbonForm, IRefreshable, IManageChangeState {
        /// <summary>
        /// Builds a list of customization tables that Customization Manager knows.
        /// </summary>
        private void BuildCustomizationTableItems() {
          // isNewList records whether the list was created on this call; only then is the
          // missing-tables warning shown, so a rebuild drops missing tables without prompting the
          // user again.
          bool isNewList;
          if (_tableItemsList != null) {
            log.Debug("Recreating list of customizable tables");
            // Clearing is needed because the same fixed entries are appended again below; without
            // it every rebuild would duplicate each table in the list.
            _tableItemsList.Clear();
            isNewList = false;
          } else {
            log.Debug("Creating list of customizable tables");
            _tableItemsList = new List<CustomizationTableItem>();
            isNewList = true;
          }

          try {
            // The table list is fixed in code and kept in this order after missing tables are
            // removed. Routing and DisplayStatuses are the only entries with a non-empty last
            // argument, and CustomFlags alone gets extra criteria and a hidden column.
            _tableItemsList.AddRange(new[] {
              new CustomizationTableItem("ReasonsForCancellation", true, "Borrowing", "Cancellations", ""),
              new CustomizationTableItem("ElecDelAddresses", false, "Borrowing", "Electronic Delivery", ""),
              new CustomizationTableItem("LocalInfo", true, "Contact Information", "Contacts", ""),
              new CustomizationTableItem("DocDelNotFoundReasons", true, "Doc Del", "Reasons", ""),
              new CustomizationTableItem("LendingReasonsForCancellation", true, "Lending", "Cancellations", ""),
              new CustomizationTableItem("LendingReasonsForCond", true, "Lending", "Conditionals", ""),
              new CustomizationTableItem("BarometerExclusions", true, "System", "General", ""),
              new CustomizationTableItem("BorrowerStatus", true, "Lending", "Import Queues", ""),
              new CustomizationTableItem("OdysseyAccess", false, "Odyssey", "Access Control", ""),
              new CustomizationTableItem("GAC", false, "System", "OCLC", ""),
              new CustomizationTableItem("OCLCStatusOverride", true, "System", "OCLC", ""),
              new CustomizationTableItem("WorkFormMapping", true, "System", "OCLC", ""),
              new CustomizationTableItem("CustomFlags", true, "System", "Custom Flags", "") {
                AdditionalCriteria = "IsSystem = 0",
                ColumnsToHide = new List<string> { "IsSystem" }
              },
              new CustomizationTableItem("CustomQueues", true, "System", "Custom Queues", ""),
              new CustomizationTableItem("CustomDropDown", true, "System", "General", ""),
              new CustomizationTableItem("EMailImport", true, "System", "EMail", ""),
              new CustomizationTableItem("EMailRouting", true, "System", "EMail", ""),
              new CustomizationTableItem("Customization", true, "System", "General", ""),
              new CustomizationTableItem("DeliveryLocations", false, "System", "General", ""),
              new CustomizationTableItem("Routing", false, "System", "Routing", "RuleNo"),
              new CustomizationTableItem("BillingAdditions", false, "System Billing", "Setup", ""),
              new CustomizationTableItem("BillingDefaults", false, "System Billing", "Setup", ""),
              new CustomizationTableItem("BillingServiceLevels", false, "System Billing", "Setup", ""),
              new CustomizationTableItem("BillingServiceType", false, "System Billing", "Setup", ""),
              new CustomizationTableItem("BillingShippingFees", false, "System Billing", "Setup", ""),
              new CustomizationTableItem("DefaultAccounts", true, "System Billing", "Setup", ""),
              new CustomizationTableItem("UserValidation", true, "Web Interface", "Authentication", ""),
              new CustomizationTableItem("WebFormValues", true, "Web Interface", "Labels", ""),
              new CustomizationTableItem("ExternalFieldMapping", false, "System", "Integration", ""),
              new CustomizationTableItem("WebPlatformConfig", true, "System", "Integration", ""),
              new CustomizationTableItem("OpenURLMapping", true, "Web Interface", "OpenURL", ""),
              new CustomizationTableItem("WebValidation", true, "Web Interface", "Validation", ""),
              new CustomizationTableItem("DisplayStatuses", true, "Web Interface", "General", "ID")
            });
          } catch (Exception ex) {
            // The whole array is built before AddRange runs, so a constructor exception leaves
            // _tableItemsList empty rather than partly filled; the method then returns and skips
            // the missing-table check.
            log.Error("Error creating list of editable tables.", ex);
            return;
          }

          // Missing entries are collected in a separate list first, because removing items from
          // _tableItemsList while a foreach enumerates it would throw InvalidOperationException.
          List<CustomizationTableItem> missingTables = new List<CustomizationTableItem>();
          foreach (CustomizationTableItem tableItem in _tableItemsList) {
            // _existingTables must be filled by GetListOfExistingTables before this runs.
            // List.Contains compares strings ordinally and case-sensitively, so a table whose name
            // differs only in case counts as missing.
            if (!_existingTables.Contains(tableItem.ItemName)) {
              missingTables.Add(tableItem);
            }
          }

          if (missingTables.Count > 0) {
            StringBuilder message = new StringBuilder();
            message.AppendLine("Your database is missing the following customization tables:");
            // isFirst puts commas only between names. For example, if GAC and Routing are missing,
            // the line after the heading reads "GAC, Routing".
            bool isFirst = true;
            foreach (CustomizationTableItem missingTable in missingTables) {
              if (isFirst) {
                message.Append(missingTable.ItemName);
                isFirst = false;
              } else {
                message.AppendFormat(", {0}", missingTable.ItemName);
              }
              // Removing here works because this loop enumerates missingTables, not
              // _tableItemsList.
              _tableItemsList.Remove(missingTable);
            }
            // The list is trimmed on every build, but the warning appears only on the first one.
            if (isNewList) {
              MessageBox.Show(this, message.ToString(), "Missing tables", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
        }

        #region Event Handlers

        /// <summary>
        /// Attempts to exit the entire application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
          // Form.Close raises FormClosing first, where an unsaved active item can cancel the
          // close, and then FormClosed, which saves the favorites.
          Close();
        }

        /// <summary>
        /// Sets the active customization item.
        /// </summary>
        /// <param name="baseCustomizationItem">the active customization item</param>
        private void SetActiveCustomizationItem(BaseCustomizationItem baseCustomizationItem) {
          // The generic save, cancel, delete and refresh actions and the save check all read this
          // field; ClearDisplayPanelContents sets it back to null.
          _activeCustomizationItem = baseCustomizationItem;
        }

        /// <summary>
        /// Adds the search text to the recent list and performs the search.
        /// </summary>
        /// <param name="sender">who sent the event</param>
        /// <param name="e">the event arguments</param>
        private void repositoryItemMRUEdit2_ButtonPressed(object sender, ButtonPressedEventArgs e) {
          MRUEdit lookup = sender as MRUEdit;

          // Only the button captioned "Search" acts. The text goes into the MRU items before the
          // search runs, so it is offered in the drop-down afterwards.
          if (e.Button.Caption == "Search") {
            lookup?.Properties.Items.Add(lookup.Text);
            PerformSearch(lookup.Text);
          }
        }


        /// <summary>
        /// Gets state image for primary navigation tree.
        /// </summary>
        /// <param name="sender">who sent it</param>
        /// <param name="e">the state image event arguments</param>
        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e) {
          // Level 0 gets image 0 and level 1 gets image 1. Level 2 gets the type-based index,
          // falling back to 3, and deeper levels leave NodeImageIndex as it was.
          if (e.Node.Level == 0) {
            e.NodeImageIndex = 0;
          } else if (e.Node.Level == 1) {
            e.NodeImageIndex = 1;
          } else if (e.Node.Level == 2) {
            e.NodeImageIndex = GetImageIndexForCustomizationItem(e.Node.Tag as BaseCustomizationItem) ?? 3;
          }
        }

        /// <summary>
        /// Returns an image appropriate for the item type
        /// </summary>
        /// <param name="item">the item to check against</param>
        /// <returns>the image if found, otherwise null</returns>
        public Image GetImageForCustomizationItem(BaseCustomizationItem item) {
          // This uses the same mapping as the tree handlers, so the picture matches the tree icon.
          // It returns null when the item is neither a key item nor a table item.
          int? imageIndex = GetImageIndexForCustomizationItem(item);
          if (imageIndex.HasValue) {
            return imageListItems.Images[imageIndex.Value];
          }
          return null;
        }

        /// <summary>
        /// Returns an image index appropriate for the item type
        /// </summary>
        /// <param name="item">the item to check against</param>
        /// <returns>the image index if found, otherwise null</returns>
        private int? GetImageIndexForCustomizationItem(BaseCustomizationItem item) {
          // The key-item test runs first, so an object matching both types gets 3. The is operator
          // is false for null, so a null item returns null.
          if (item is BaseCustomizationKeyItem) {
            return 3;
          }
          if (item is CustomizationTableItem) {
            return 2;
          }
          return null;
        }

        /// <summary>
        /// Gets state image for search tree.
        /// </summary>
        /// <param name="sender">who sent it</param>
        /// <param name="e">the state image event arguments</param>
        private void treeListSearch_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e) {
          // Unlike the navigation tree, every level here gets a type-based image, and nodes whose
          // Tag is not a customization item fall back to index 3.
          e.NodeImageIndex = GetImageIndexForCustomizationItem(e.Node.Tag as BaseCustomizationItem) ?? 3;
        }

        /// <summary>
        /// Shows Customization Options when right clicking a KeyNode.
        /// </summary>
        /// <param name="sender">who sent this event</param>
        /// <param name="e">the mouse event arguments associated with this event</param>
        private void treeListBasicDisplay_MouseUp(object sender, MouseEventArgs e) {
          TreeList treeList = sender as TreeList;
          TreeListNode focusedNode = treeList?.FocusedNode;

          // A context menu opens only for a plain right-click while the tree is idle and no setup
          // wizard is running, and never while _setupWizardManager is null. Any other mouse-up,
          // including a right-click during a wizard, loads the focused node if it sits at level 2.
          if (e.Button == MouseButtons.Right &&
              ModifierKeys == Keys.None &&
              treeList?.State == TreeListState.Regular &&
              _setupWizardManager != null && _setupWizardManager.Active == false) {
            // Control.MousePosition is in screen coordinates; PointToClient converts it to tree
            // coordinates, which CalcHitInfo needs.
            Point point = treeList.PointToClient(Control.MousePosition);
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(point);
            if (hitInfo.HitInfoType == HitInfoType.Cell) {
              // Focus moves to the clicked row before the menu opens, so a right-click selects the
              // row its menu belongs to.
              treeList.FocusedNode = hitInfo.Node;
              if (hitInfo.Node.Tag != null && hitInfo.Node.Tag is BaseCustomizationItem) {
                // Items with FavoriteDetails set get the favorite menu and others get the regular
                // menu; AddFavorite and RemoveFavorite set and clear that property.
                PopupMenu menu = (((BaseCustomizationItem)hitInfo.Node.Tag).FavoriteDetails != null) ? popupMenuFavoriteNode : popupMenuRegularNode;
                menu.ShowPopup(Control.MousePosition);
              }
            }
          } else if (focusedNode != null && focusedNode.Level == 2) {
            // Level 2 is where the navigation tree draws item icons, so only nodes at that level
            // are loaded into the panel.
            UpdateDisplayedNode(focusedNode, false);
          }
        }

        private void treeListSearchDisplay_MouseUp(object sender, MouseEventArgs e) {
          TreeList treeList = sender as TreeList;
          TreeListNode focusedNode = treeList?.FocusedNode;

          // The wait cursor also covers the save check, which may involve the active item's own
          // prompt before the new item is built.
          if (focusedNode != null) {
            Cursor = Cursors.WaitCursor;
            // If the active item refuses to be left, nothing changes and the current item stays
            // displayed.
            if (PerformSaveCloseCheckAllItemTypes()) {
              ResetDefaultButtonStates();
              // This mirrors the search choice into the navigation tree, collapsing it and
              // expanding only the path to the item, before the item's control is built.
              SetActiveNode((BaseCustomizationItem)focusedNode.Tag, null, treeListBasicDisplay);
              ((BaseCustomizationItem)focusedNode.Tag).InitializeControl();
              // ClearDisplayPanelContents nulls _activeCustomizationItem, so
              // SetActiveCustomizationItem must come after it or the new item would not be
              // recorded.
              ClearDisplayPanelContents();
              splitContainerControlMainView.Panel2.Controls.Add((BaseCustomizationItem)focusedNode.Tag);
              SetActiveCustomizationItem((BaseCustomizationItem)focusedNode.Tag);

              // After a search result opens, the ribbon returns to the Home page.
              ribbon.SelectedPage = ribbonPageHome;
            }

            Cursor = Cursors.Default;
          }
        }

        /// <summary>
        /// Sets the specified node as the active node
        /// </summary>
        /// <param name="itemToSetActive">the customization item to select</param>
        /// <param name="startingNode">the node to start searching for the specified text.  should be null in most cases.</param>
        /// <param name="treeList">the tree list to search in</param>
        /// <returns>true if we found the target node, otherwise false</returns>
        private bool SetActiveNode(BaseCustomizationItem itemToSetActive, TreeListNode startingNode, TreeList treeList) {
          // A null startingNode means a fresh search from the roots. The tree is collapsed and
          // scrolled to the top first, so only the branch holding the match ends up expanded.
          if (startingNode == null) {
            treeList.CollapseAll();
            treeList.TopVisibleNodeIndex = 0;
            foreach (TreeListNode topLevelNode in treeList.Nodes) {
              // Tags are compared by reference, so only the same item instance matches, not an
              // equal one.
              if (topLevelNode.Tag == itemToSetActive) {
                treeList.SetFocusedNode(topLevelNode);
                return true;
              }
              if (topLevelNode.Nodes.Count > 0) {
                // The recursive result is stored in Expanded, so a branch opens only if the match
                // lies beneath it. Example: with roots A and B and the item under B's child C, A
                // is searched and set collapsed, C is focused, and B is expanded before true
                // returns.
                topLevelNode.Expanded = SetActiveNode(itemToSetActive, topLevelNode, treeList);
                if (topLevelNode.Expanded) {
                  return topLevelNode.Expanded;
                }
              }
            }
          } else {
            // Child collections are searched the same way as the roots. The first match in
            // depth-first order ends the search.
            foreach (TreeListNode childNode in startingNode.Nodes) {
              if (childNode.Tag == itemToSetActive) {
                treeList.SetFocusedNode(childNode);
                return true;
              }
              if (childNode.Nodes.Count > 0) {
                childNode.Expanded = SetActiveNode(itemToSetActive, childNode, treeList);
                if (childNode.Expanded) {
                  return childNode.Expanded;
                }
              }
            }
          }
          // False means no node in this subtree holds the item; at the top level the tree is left
          // fully collapsed.
          return false;
        }

        /// <summary>
        /// Sets the specified node as the active node
        /// </summary>
        /// <param name="nodeName">the name of the node to set as the active node</param>
        /// <param name="startingNode">the node to start searching for the specified text</param>
        /// <param name="treeList">the tree list to search in</param>
        /// <returns>true if we found the target node, otherwise false</returns>
        private bool SetActiveKeyNode(string nodeName, TreeListNode startingNode, TreeList treeList) {
          // This uses the same traversal and expand-on-match logic as SetActiveNode, but matches
          // on the text of column 0 instead of item identity, so the first node in depth-first
          // order with that text wins.
          TreeListNodes nodes;
          if (startingNode == null) {
            treeList.CollapseAll();
            treeList.TopVisibleNodeIndex = 0;
            nodes = treeList.Nodes;
          } else {
            nodes = startingNode.Nodes;
          }
          foreach (TreeListNode node in nodes) {
            // The string == comparison is ordinal and case-sensitive, while LoadKeyByName matches
            // ItemName ignoring case. Nodes whose Tag is not a customization item are skipped even
            // when their text matches.
            if (node.GetDisplayText(0) == nodeName && node.Tag is BaseCustomizationItem) {
              treeList.SetFocusedNode(node);
              return true;
            }
            if (node.Nodes.Count > 0) {
              node.Expanded = SetActiveKeyNode(nodeName, node, treeList);
              if (node.Expanded) {
                return node.Expanded;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Saves the favorites and stops any running setup wizard
        /// </summary>
        /// <param name="sender">who sent this event</param>
        /// <param name="e">the event data</param>
        private void FormCustomization_FormClosed(object sender, FormClosedEventArgs e) {
          // Favorites are written on every close that FormClosing allowed to proceed; a running
          // wizard is then stopped.
          FavoriteItem.SaveItemsToRegistry(_favorites);

          if (_setupWizardManager.Active) {
            _setupWizardManager.Stop();
          }
        }

        /// <summary>
        /// Prompts the user to do a save if the active key has been changed
        /// </summary>
        /// <param name="sender">the object generating the event</param>
        /// <param name="e">the cancel event arguments</param>
        private void FormCustomization_FormClosing(object sender, FormClosingEventArgs e) {
          // A false save check cancels the close, so the form stays open with the active item
          // unchanged.
          if (!PerformSaveCloseCheckAllItemTypes()) {
            e.Cancel = true;
          }
        }


        private void ribbon_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e) {
          // Menu link 1 is hidden only when the menu opens over an item captioned "Refresh". Both
          // other branches set it visible explicitly, which undoes an earlier hide if the same
          // menu object is reused.
          if (e.HitInfo != null && e.HitInfo.HitTest == DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitTest.Item) {
            if (e.HitInfo.Item.Caption == "Refresh") {
              //Don't allow the user to add a Refresh button to the quick access toolbar
              e.CustomizationMenu.ItemLinks[1].Visible = false;
            } else {
              e.CustomizationMenu.ItemLinks[1].Visible = true;
            }
          } else {
            e.CustomizationMenu.ItemLinks[1].Visible = true;
          }

        }

        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e) {
          // The application menu is hidden first, so it stays closed even when FormClosing cancels
          // the close.
          applicationMenu.HidePopup();
          Close();
        }

        void IRefreshable.Refresh() {
            // IRefreshable callers get the same refresh as the ribbon action: the active item, or
            // else the change-history view.
            PerformGenericRefresh();
        }

        #endregion

        #region methods


        /// <summary>
        /// Displays the specified key or table
        /// </summary>
        /// <param name="objectToLoad">the object to display</param>
        public void LoadKeyByObject(BaseCustomizationItem objectToLoad) {
          bool foundKey = false;
          Cursor = Cursors.WaitCursor;
          try {
            // The match is by reference, so objectToLoad must be an instance taken from
            // _baseItemList; an equal copy is reported as not found.
            foreach (BaseCustomizationItem baseCustomizationItem in _baseItemList) {
              if (ReferenceEquals(baseCustomizationItem, objectToLoad)) {
                foundKey = true;
                // If the save check fails, the panel keeps showing the current item, but
                // SetActiveNode below still runs because it sits outside the check.
                if (PerformSaveCloseCheckAllItemTypes()) {
                  ResetDefaultButtonStates();
                  baseCustomizationItem.InitializeControl();
                  ClearDisplayPanelContents();
                  splitContainerControlMainView.Panel2.Controls.Add(baseCustomizationItem);
                  SetActiveCustomizationItem(baseCustomizationItem);
                }
                SetActiveNode(objectToLoad, null, treeListBasicDisplay);
                break;
              }
            }
          } finally {
            // Restoring the cursor in finally keeps an exception from InitializeControl or the
            // save check from leaving the wait cursor on.
            Cursor = Cursors.Default;
          }
          
          // The message reads objectToLoad.ItemName, so objectToLoad has to be non-null to reach
          // here.
          if (!foundKey) {
            MessageBox.Show(this,
            string.Format("Customization Manager could not find a key named {0}.  The key may have been deleted from the customization table.", objectToLoad.ItemName),
            "Could not find key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

        /// <summary>
        /// Loads the key and UI for the specified key
        /// </summary>
        /// <param name="keyName">name of key to search for</param>
        public void LoadKeyByName(string keyName, BaseCustomizationItem.CustomizationItemType? customizationItemType = null) {
          Cursor = Cursors.WaitCursor;
          bool foundKey = false;
          foreach (BaseCustomizationItem baseCustomizationItem in _baseItemList) {
            // Names match ignoring case. With a type given, a same-named item of another type is
            // skipped; without one, the first same-named item in list order wins.
            if (baseCustomizationItem.ItemName.Equals(keyName, StringComparison.OrdinalIgnoreCase)) {
              if (customizationItemType.HasValue && baseCustomizationItem.ItemType != customizationItemType.GetValueOrDefault()) {
                continue;
              }

              foundKey = true;
              if (PerformSaveCloseCheckAllItemTypes()) {
                ResetDefaultButtonStates();
                baseCustomizationItem.InitializeControl();
                ClearDisplayPanelContents();
                splitContainerControlMainView.Panel2.Controls.Add(baseCustomizationItem);
                SetActiveCustomizationItem(baseCustomizationItem);
              }
              // Tree focus is found by display text through SetActiveKeyNode, separately from the
              // item lookup above.
              SetActiveKeyNode(keyName, null, treeListBasicDisplay);
              break;
            }
          }
          Cursor = Cursors.Default;
          if (!foundKey) {
            XtraMessageBox.Show(this,
              string.Format("Customization Manager could not find a key named {0}.  The key may have been deleted from the customization table.", keyName),
              "Could not find key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

        #region individual item actions

        /// <summary>
        /// Performs a generic cancel action on the active item control
        /// </summary>
        private void PerformGenericCancel() {
          // Reset restores the item's UI fields from its data, and the cancel button is disabled
          // even when no item is active.
          if (_activeCustomizationItem != null) {
             _activeCustomizationItem.ResetUIDataFields();
          }
          barButtonItemGenericCancel.Enabled = false;
        }

        /// <summary>
        /// Performs a generic delete action on the active item control
        /// </summary>
        private void PerformGenericDelete() {
          if (_activeCustomizationItem != null) {
            // GetType() == typeof requires exactly CustomizationTableItem, so subclasses go to the
            // key-item test. Only the table named Customization triggers the navigation rebuild.
            if (_activeCustomizationItem.GetType() == typeof(CustomizationTableItem)) {
              ((CustomizationTableItem)_activeCustomizationItem).DeleteExistingRecord();
              if (_activeCustomizationItem.ItemName == "Customization") {
                panelControlSearch.Visible = false;
                splitterControlNavigation.Visible = false;
                BuildBasicNavigationDisplay();
              }
            } else if (_activeCustomizationItem is BaseCustomizationKeyItem) {
              // For key items this path reloads the item's data from the database and resets its
              // fields, without calling a delete method.
              _activeCustomizationItem.RefreshDataFromDatabase();
              _activeCustomizationItem.ResetUIDataFields();
            }
          }
        }

        /// <summary>
        /// Performs a generic refresh action on the active item control
        /// </summary>
        private void PerformGenericRefresh() {
          // The active item takes priority. Because ClearDisplayPanelContents drops both and each
          // load path sets only one, at most one of the two fields is set after those paths.
          if (_activeCustomizationItem != null) {
            _activeCustomizationItem.RefreshDataFromDatabase();
            _activeCustomizationItem.ResetUIDataFields();
          } else if (_activeChangeHistoryControl != null) {
            _activeChangeHistoryControl.RefreshData();
          }
        }

        /// <summary>
        /// Performs a generic save action on the active item
        /// </summary>
        private void PerformGenericSave() {
          if (_activeCustomizationItem != null) {
            // SaveChanges runs for every active item. As with delete, only an exact
            // CustomizationTableItem named Customization then rebuilds the navigation.
            _activeCustomizationItem.SaveChanges();
            if (_activeCustomizationItem.GetType() == typeof(CustomizationTableItem)) {
              if (_activeCustomizationItem.ItemName == "Customization") {
                panelControlSearch.Visible = false;
                splitterControlNavigation.Visible = false;
                BuildBasicNavigationDisplay();
              }
            }
          }
        }

        #endregion

        /// <summary>
        /// Enables key change tracking if the tracking table exists and it is not disabled in the configuration
        /// </summary>
        private void CheckTrackingOptions() {
          // Tracking needs the CustomizationTracking table, matched case-sensitively, and a
          // DisableKeyChangeTracking setting other than "true" ignoring case. A missing setting or
          // "yes" enables tracking; "True" disables it.
          if (_existingTables.Contains("CustomizationTracking")) {
            string disableTracking = ConfigurationManager.AppSettings.Get("DisableKeyChangeTracking");
            if (string.IsNullOrEmpty(disableTracking) || disableTracking.ToLower() != "true") {
              _isTrackingEnabled = true;
              return;
            }
          }
          // Only the disabled path touches the history button; when tracking is enabled its state
          // is left as it was.
          _isTrackingEnabled = false;
          barButtonItemShowChangeHistory.Enabled = false;
        }

        /// <summary>
        /// Closes any currently active UI control
        /// </summary>
        public void CloseCurrentControl() {
          // After the clear, _activeCustomizationItem is null, so UpdateInstructiveTextlabel
          // always updates the label text when the Home or Z39.50 page is selected.
          ClearDisplayPanelContents();
          splitContainerControlMainView.Panel2.Controls.Add(labelControlDefaultPanelContent);
          UpdateInstructiveTextlabel();
        }

        /// <summary>
        /// Shows the change history for the specified time frame
        /// </summary>
        /// <param name="selectedTimeFrame">the time frame to show</param>
        public void DisplayChangeHistoryControl(int selectedTimeFrame) {
          // selectedTimeFrame is passed unchanged to ChangeHistoryControl, which decides what the
          // value means.
          log.InfoFormat("Showing Change History ({0})", selectedTimeFrame);
          Cursor = Cursors.WaitCursor;
          // If the save check fails, the current view stays and only the cursor is reset.
          if (PerformSaveCloseCheckAllItemTypes()) {
            ResetDefaultButtonStates();
            ClearDisplayPanelContents();
            ChangeHistoryControl changeHistoryControl = new ChangeHistoryControl(selectedTimeFrame);
            splitContainerControlMainView.Panel2.Controls.Add(changeHistoryControl);
            // The control is recorded after the clear, so PerformGenericRefresh can refresh it,
            // and the next ClearDisplayPanelContents disposes it.
            _activeChangeHistoryControl = changeHistoryControl;
          }
          Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the names of the user tables in the database
        /// </summary>
        private void GetListOfExistingTables() {
          // A new list is assigned before the query, so after a SqlException it is empty, not
          // null, and BuildCustomizationTableItems then treats every table as missing.
          _existingTables = new List<string>();
          try {
            using (SqlConnection connection = Settings.CreateConnection()) {
              connection.Open();
              // In SQL Server, sysobjects rows with xtype 'U' are user tables; only bare names are
              // read, without schema.
              SqlCommand command = new SqlCommand("SELECT name FROM sysobjects WHERE xtype = 'U'", connection);
              using (SqlDataReader reader = command.ExecuteReader()) {
                while (reader.Read()) {
                  _existingTables.Add(reader.GetString(0));
                }
              }
              connection.Close();
            }
          } catch (SqlException ex) {
            // Only SqlException is caught; any other exception propagates to the caller. Here the
            // method logs, shows the message and returns normally.
            log.Fatal("Could not get list of existing tables.", ex);
            XtraMessageBox.Show(this, "Customization Manager could not get a list of existing tables.  It will now exit.",
              "Could not get table list", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }

        /// <summary>
        /// Empties the panel and sets the active customization item to null
        /// </summary>
        private void ClearDisplayPanelContents() {
          // Items live in _baseItemList and are reused, so only the reference is dropped.
          // The history control is created per view and is disposed here.
          if (_activeCustomizationItem != null) {
            _activeCustomizationItem = null;
          }
          if (_activeChangeHistoryControl != null) {
            _activeChangeHistoryControl.Dispose();
            _activeChangeHistoryControl = null;
          }

          // Controls.Clear removes controls without disposing them, which lets the reused items be
          // added to the panel again later.
          splitContainerControlMainView.Panel2.Controls.Clear();
        }

        /// <summary>
        /// Disables every button on the ribbon that could make changes to the database
        /// </summary>
        private void ResetDefaultButtonStates() {
          // These buttons are disabled before each new display, so none stays enabled from the
          // previous item.
          barButtonItemGenericSave.Enabled = false;
          barButtonItemGenericDelete.Enabled = false;
          barButtonItemGenericCancel.Enabled = false;
          barButtonItemCopyRecord.Enabled = false;
          barButtonItemNewRecord.Enabled = false;
          barButtonItemCopyTemplate.Enabled = false;
        }

        /// <summary>
        /// updates the label one last time if it was empty.
        /// </summary>
        private void UpdateInstructiveTextlabel() {
          // The text changes only when no item is active, and only on these two pages; on any
          // other page the previous text remains.
          if (_activeCustomizationItem == null) {
            if (ribbon.SelectedPage == ribbonPageHome) {
              labelControlDefaultPanelContent.Text = "Select an item from the left to modify.";
            }
            if (ribbon.SelectedPage == ribbonPageZ3950Combined) {
              labelControlDefaultPanelContent.Text = "Create or edit a Z39.50 connection using the menus at the top.";
            }
          }
        }

        private void PopulateSetupWizardMenu() {
          // An empty list disables the submenu and adds nothing; otherwise one button is created
          // per wizard name.
          var setupWizardNames = _setupWizardManager.GetSetupWizardNames();
          if (setupWizardNames.Count == 0) {
            barSubItemSetupWizards.Enabled = false;
            return;
          }

          foreach (var wizardName in _setupWizardManager.GetSetupWizardNames()) {
            var item = new BarButtonItem();
            item.Caption = wizardName;
            item.Tag = wizardName;
            // The name is stored in Tag, and the shared click handler reads it from there to start
            // the right wizard.
            item.ItemClick += setupWizardFeature_ItemClick;
            barSubItemSetupWizards.AddItem(item);
          }
        }

        private void setupWizardFeature_ItemClick(object sender, ItemClickEventArgs e) {
          // The save check runs first, so leaving the current item cannot drop its pending changes
          // without the item's consent.
          if (!PerformSaveCloseCheckAllItemTypes())
            return;

          // Wizard mode is turned on before Start. The returned key is loaded by name, and the
          // buttons follow its position; for a one-key wizard, IsFirstKey and IsLastKey are both
          // true, so all four navigation buttons are disabled.
          SetWizardMode(true, e.Item.Tag as string);
          var result = _setupWizardManager.Start(e.Item.Tag as string);
          LoadKeyByName(result.KeyName);
          SetSetupWizardNavigationButtons(!result.IsFirstKey, !result.IsLastKey);
        }

        private void SetWizardMode(bool visible, string featureName = null) {
          // ParentForm must be a RibbonForm. Its ribbon shows merged copies of this form's pages,
          // so the local page and category and their merged copies found by name are all toggled
          // together.
          var parentRibbon = (ParentForm as DevExpress.XtraBars.Ribbon.RibbonForm).Ribbon;

          var mergedWizardsCategory = parentRibbon.MergedCategories.GetCategoryByName("ribbonPageCategoryWizards");
          var wizardPage = mergedWizardsCategory.Pages.GetPageByName("ribbonPageSetupWizard");

          ribbonPageCategoryWizards.Visible = visible;
          mergedWizardsCategory.Visible = visible;
          ribbonPageSetupWizard.Visible = visible;
          wizardPage.Visible = visible;

          ribbonPageSetupWizard.Text = featureName ?? "Setup Wizard";
          wizardPage.Text = featureName ?? "Setup Wizard";

          var homePage = parentRibbon.Pages.GetPageByName("ribbonPageHome");
          var searchGoup = homePage.GetGroupByName("ribbonPageGroupSearch");
          // The Home page's search group items are disabled while the wizard is shown and enabled
          // again when it closes.
          foreach(DevExpress.XtraBars.BarItemLink link in searchGoup.ItemLinks) {
            link.Item.Enabled = !visible;
          }

          // Only entering wizard mode selects the wizard pages and hides the search panel; leaving
          // it restores neither.
          if (visible) {
            this.ribbon.SelectedPage = ribbonPageSetupWizard;
            parentRibbon.SelectedPage = wizardPage;

            panelControlSearch.Visible = false;
            splitterControlNavigation.Visible = false;
          }
        }

        /// <summary>
        /// The wizard UI is hidden before the manager stops.
        /// </summary>
        private void barButtonWizardControlClose_ItemClick(object sender, ItemClickEventArgs e) {
          SetWizardMode(false);
          _setupWizardManager.Stop();
        }

        private void barButtonWizardNavigationButton_ItemClick(object sender, ItemClickEventArgs e) {
          if (!PerformSaveCloseCheckAllItemTypes())
            return;

          // First is the default when the sender is none of the four buttons.
          var navigation = Navigation.First;
          if (e.Item == barButtonWizardControlFirst) {
            navigation = Navigation.First;
          } else if (e.Item == barButtonWizardControlBack) {
            navigation = Navigation.Previous;
          } else if (e.Item == barButtonWizardControlForward) {
            navigation = Navigation.Next;
          } else if (e.Item == barButtonWizardControlLast) {
            navigation = Navigation.Last;
          }

          // Navigation results take the same load and button-state path as starting the wizard.
          var result = _setupWizardManager.NavigateToKey(navigation);
          LoadKeyByName(result.KeyName);
          SetSetupWizardNavigationButtons(!result.IsFirstKey, !result.IsLastKey);
        }

        private void SetSetupWizardNavigationButtons(bool firstBackEnabled, bool forwardLastEnabled) {
          // Each chained assignment sets both buttons of a pair to the same value.
          barButtonWizardControlFirst.Enabled = barButtonWizardControlBack.Enabled = firstBackEnabled;
          barButtonWizardControlLast.Enabled = barButtonWizardControlForward.Enabled = forwardLastEnabled;
        }

        /// <summary>
        /// Performs a save check for each type of acitve item
        /// </summary>
        /// <returns>True if the save can proceed, otherwise false</returns>
        private bool PerformSaveCloseCheckAllItemTypes() {
          // With no active item, for example while change history is shown, the check always
          // passes.
          return _activeCustomizationItem == null || _activeCustomizationItem.PerformSaveCheck();
        }

        /// <summary>
        /// Saves the changes made to the currently active row
        /// </summary>
        /// <param name="sender">the object that raised this event</param>
        /// <param name="e">the event arguments</param>
        private void barButtonItemTableRowSave_ItemClick(object sender, ItemClickEventArgs e) {
          // The exact type check means subclasses of CustomizationTableItem ignore this button.
          if (_activeCustomizationItem != null && _activeCustomizationItem.GetType() == typeof(CustomizationTableItem)) {
            ((CustomizationTableItem)_activeCustomizationItem).SaveChanges();
          }
        }

        /// <summary>
        /// Cancels changes made to the current row
        /// </summary>
        /// <param name="sender">the object that raised this event</param>
        /// <param name="e">the event arguments</param>
        private void barButtonItemTableRowCancel_ItemClick(object sender, ItemClickEventArgs e) {
          if (_activeCustomizationItem != null && _activeCustomizationItem.GetType() == typeof(CustomizationTableItem)) {
            ((CustomizationTableItem)_activeCustomizationItem).CancelRowChanges();
          }
        }

        #endregion

        /// <summary>
        /// Hides the add favorite popup and clears its contents.
        /// </summary>
        public void HideAddFavorite() {
          // Tag carries the tree node the popup was opened for, and DoAddFavorite reads it back
          // from there.
          popupControlContainerAddFavorite.Tag = null;
          textEditFavoriteName.Text = null;
          popupControlContainerAddFavorite.HidePopup();
        }

        public void AddFavorite(TreeListNode node, string description) {
          BaseCustomizationItem bci = node.Tag as BaseCustomizationItem;
          if (bci != null) {
            // Only a null description falls back to the item name.
            bci.FavoriteDetails = new FavoriteItem(bci.ItemName, description ?? bci.ItemName);
            _favorites.Add(bci.FavoriteDetails);
            OnFavoritesChanged(new FavoriteItemListEventArgs(bci, FavoriteItemListActionType.Add));
            // Both trees are refreshed so they redraw with the item's new favorite state.
            treeListBasicDisplay.Refresh();
            treeListSearchDisplay.Refresh();
          }
        }

        public void RemoveFavorite(TreeListNode node) {
          BaseCustomizationItem bci = node.Tag as BaseCustomizationItem;
          // Only items that are favorites are removed, but both trees are refreshed either way.
          if (bci != null && bci.FavoriteDetails != null) {
            _favorites.Remove(bci.FavoriteDetails);
            OnFavoritesChanged(new FavoriteItemListEventArgs(bci, FavoriteItemListActionType.Remove));
            // FavoriteDetails is cleared after the event fires, so FavoritesChanged handlers still
            // see the details being removed.
            bci.FavoriteDetails = null;
          }
          treeListBasicDisplay.Refresh();
          treeListSearchDisplay.Refresh();
        }

        private void simpleButtonAddFavorite_Click(object sender, EventArgs e) {
          DoAddFavorite();
        }

        private void DoAddFavorite() {
          // The node comes from the popup's Tag and the description from the text box; the popup
          // is then hidden and cleared.
          TreeListNode node = popupControlContainerAddFavorite.Tag as TreeListNode;
          AddFavorite(node, textEditFavoriteName.Text);
          HideAddFavorite();
        }

        public void UpdateDisplayedNode(string nodeName) {
          // The node is found by its display text first, and it is loaded only if a match was
          // focused.
          if (SetActiveKeyNode(nodeName, null, treeListBasicDisplay)) {
            UpdateDisplayedNode(treeListBasicDisplay.FocusedNode, false);
          }
        }
    }
}
