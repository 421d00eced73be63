using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using RalbeTec.ILLiad.CustomizationManager.Wizards;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.EventArguments;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.ILLiad.CustomizationManager.Properties;
using RalbeTec.ILLiad.DomainLogic;
using DevExpress.XtraEditors;

namespace RalbeTec.ILLiad.CustomizationManager
{
    /// <summary>
    /// The main Customization Manager window
    /// </summary>
    public partial class FormCustomization : RibbonForm, IRefreshable, IManageChangeState
    {
        /// <summary>
        /// Called when the user clicks the add favorite item
        /// </summary>
        public void ShowAddFavorite(TreeListNode node)
        {
            var baseCustomizationItem = node.Tag as BaseCustomizationItem;

            // Nodes without a customization item, such as groups, cannot become favourites.
            if (baseCustomizationItem == null)
                return;

            var point = new Point();
            // For an MDI child the popup is placed from the parent window's location; otherwise
            // from this form's location. For example, a location of (100, 50), a width of 800 and
            // a popup 300 wide give X = 100 + 400 - 150 = 350.
            Point parentLocation = IsMdiChild ? MdiParent.Location : Location;
            point.X = parentLocation.X + Width / 2 - popupControlContainerAddFavorite.Width / 2;
            point.Y = parentLocation.Y + Height / 2 - popupControlContainerAddFavorite.Height / 2;

            // The node travels with the popup in its Tag so the confirm handler knows which item
            // to add as a favourite.
            popupControlContainerAddFavorite.Tag = node;
            textEditFavoriteName.Text = baseCustomizationItem.ItemName;
            popupControlContainerAddFavorite.ShowPopup(point);

            // The proposed name is selected so typing replaces it straight away.
            textEditFavoriteName.SelectAll();
            textEditFavoriteName.Focus();
        }

        /// <summary>
        /// Called when the cancel button is clicked on the add favorite popup window
        /// </summary>
        private void simpleButtonCancelAddFavorite_Click(object sender, EventArgs e)
        {
            HideAddFavorite();
        }

        /// <summary>
        /// Called when the user click the add favorite navigator button
        /// </summary>
        private void barButtonAddFavorite_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAddFavorite(treeListBasicDisplay.FocusedNode);
        }

        /// <summary>
        /// Called when the customization tree list has to update what image is displayed for a particular node
        /// </summary>
        private void treeListBasicDisplay_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Image index 0 marks a favourite; -1 shows no image for all other nodes.
            if (e.Node.Tag != null && e.Node.Tag is BaseCustomizationItem && ((BaseCustomizationItem)e.Node.Tag).FavoriteDetails != null)
            {
                e.NodeImageIndex = 0;
                return;
            }

            e.NodeImageIndex = -1;
        }

        /// <summary>
        /// Called when the remove favoite navigator button is clicked
        /// </summary>
        private void barButtonRemoveFavorite_ItemClick(object sender, ItemClickEventArgs e)
        {
            RemoveFavorite(treeListBasicDisplay.FocusedNode);
        }

        /// <summary>
        /// Called before the user changes the selected node
        /// </summary>
        private void treeListBasicDisplay_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (_setupWizardManager.Active)
            {
                // In guided setup only the node whose first-column text matches the current setup
                // key, ignoring case, can be focused, and only if it is a leaf; group nodes and
                // every other item are refused.
                if (!_setupWizardManager.GetCurrentKey().KeyName.Equals(e.Node.GetDisplayText(0), StringComparison.OrdinalIgnoreCase) || e.Node.HasChildren)
                {
                    e.CanFocus = false;
                }
            }
        }

        /// <summary>
        /// Called when the user clicks on the reset table filter button
        /// </summary>
        private void barButtonItemResetTableFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a table item has a default table filter to reset; an exact type match is used,
            // so derived types are skipped.
            if (_activeCustomizationItem != null && _activeCustomizationItem.GetType() == typeof(CustomizationTableItem))
            {
                ((CustomizationTableItem)_activeCustomizationItem).ResetDefaultTableFilter();
            }
        }

        #region Interfaces

        #region IManageChangeState

        public bool HasChanges
        {
            get { return _activeCustomizationItem != null && _activeCustomizationItem.HasChanges; }
        }

        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated;

        public void ResetChangeState()
        {
            if (_activeCustomizationItem != null)
                _activeCustomizationItem.ResetChangeState();
        }

        /// <summary>
        /// With no active item there is nothing to finalize, so proceeding is allowed.
        /// </summary>
        public bool CanProceedWithoutFinalize()
        {
            return _activeCustomizationItem == null || _activeCustomizationItem.CanProceedWithoutFinalize();
        }

        public void FinalizeChanges()
        {
            if (_activeCustomizationItem != null)
                _activeCustomizationItem.FinalizeChanges();
        }

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Updated the displayed node in the treeview and wether it is the active node
        /// </summary>
        /// <param name="node">The node to try and displap</param>
        /// <param name="updateActive">Whether or not the selected node should be updated as well</param>
        private void UpdateDisplayedNode(TreeListNode node, bool updateActive)
        {
            Cursor = Cursors.WaitCursor;

            // Switching items only goes ahead once the pending edits of the current item have been
            // saved or kept; if that check fails, nothing changes and the current item stays on
            // screen.
            if (PerformSaveCloseCheckAllItemTypes())
            {
                ResetDefaultButtonStates();

                if (updateActive)
                    SetActiveNode((BaseCustomizationItem)node.Tag, null, treeListBasicDisplay);

                ((BaseCustomizationItem)node.Tag).InitializeControl();
                // The change history control belonged to the previous item and is cleared so it is
                // not reused for the new one.
                _activeChangeHistoryControl = null;

                // The panel holds exactly one item control, so the previous one is removed before
                // the new node's control is added.
                splitContainerControlMainView.Panel2.Controls.Clear();
                splitContainerControlMainView.Panel2.Controls.Add((BaseCustomizationItem)node.Tag);
                SetActiveCustomizationItem((BaseCustomizationItem)node.Tag);

                ribbon.SelectedPage = ribbonPageHome;
            }

            // Restored on both paths, including when the save check refused the switch.
            Cursor = Cursors.Default;
        }

        #endregion
    }
}
