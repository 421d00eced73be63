using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using log4net;

using RalbeTec;
using RalbeTec.ILLiad.CustomizationManager.Wizards;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.ILLiad.CustomizationManager.Z3950;

namespace RalbeTec.ILLiad.CustomizationManager
{
	/// ----------------------------------------------------------------------------------
	/// <summary>
	/// This form holds all the functionality of the Customization Manager. It brings in the 
	/// Basic View by default, but the menu items can switch that out to the Search view or
	/// the Z39.50 editor.
	/// 
	/// It handles showing the appropriate controls in the nav panel and the detail panel.
	/// - detail panel has edit and new options that allow a user to add or update a key/value
	/// - custom edit controls are shown in the detail panel for Table item entries (Tables,
	///   Tracking, Z39.50). 
	/// 
	/// It also handles calls to base item objects for read/writing of key/value pairs for 
	/// Table and Key item types.
	/// 
	/// Note: all db and representation work is handled by a BaseCustomizationItem-based object.
	/// remember to use the appropriate functions to pull data, write key/value pairs, and tables. 
	/// 
	/// </summary>
	public partial class FormCustomization : DevExpress.XtraBars.Ribbon.RibbonForm, IRefreshable, IManageChangeState
	{
		#region private members
		// logging object
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private List<FavoriteItem> _favorites;

		private SetupWizardManager _setupWizardManager;
		
		private static FormCustomization MainApplicationInstance = null;
		
		// base items. contian key/values items, table objects, etc.
		private List<BaseCustomizationItem> _baseItemList;
		
		// a list containing all the defined tables in the default PCC customization portion of the db
		// areas that allow custom editing, (ZSearch, ZServer)
		private List<CustomizationTableItem> _tableItemsList;

		// active base item and control. These wrap the displayed control (key/table) 
		// with functions to add value information
		private BaseCustomizationItem _activeCustomizationItem;
		

		// list of existing tables in db. used to check custom tables vs "static" tables
		private List<string> _existingTables;

		// Saved change history controls
		private ChangeHistoryControl _activeChangeHistoryControl;


		// tracking options tracker
		bool _isTrackingEnabled = false;

		#endregion

		#region Event


		public event EventHandler<FavoriteItemListEventArgs> FavoritesChanged;
		private void OnFavoritesChanged(FavoriteItemListEventArgs ea)
		{
			// Checking for null keeps raising the event safe when there are no subscribers.
			if (FavoritesChanged != null)
			{
				FavoritesChanged(this, ea);
			}
		}

		#endregion

		#region Getters/setters

		/// <summary>
		/// Get the static form instance.
		/// </summary>
		public static FormCustomization GetInstance()
		{
			return MainApplicationInstance;
		}
        
		/// <summary>
		/// This only stores a flag; changing it does not reload anything.
		/// </summary>
		public bool IsTrackingEnabled
		{
			get { return _isTrackingEnabled; }
			set { _isTrackingEnabled = value; }
		}

		public bool SaveButtonEnabled
		{
			get { return barButtonItemGenericSave.Enabled; }
			set { barButtonItemGenericSave.Enabled = value; }
		}

		public bool UndoButtonEnabled
		{
			get { return barButtonItemGenericCancel.Enabled; }
			set { barButtonItemGenericCancel.Enabled = value; }
		}

		public bool RecordDelButtonEnabled
		{
			get { return barButtonItemGenericDelete.Enabled; }
			set { barButtonItemGenericDelete.Enabled = value; }
		}

		#region Row Editing Controls

		/// <summary>
		/// This shares the same button as SaveButtonEnabled, so setting either one changes both.
		/// </summary>
		public bool RowEditSaveButtonEnabled
		{
			get { return barButtonItemGenericSave.Enabled; }
			set { barButtonItemGenericSave.Enabled = value; }
		}

		public bool RowEditRibbonPageVisible
		{
			get { return ribbonPageTableRowEditing.Visible; }
			set
			{
				ribbonPageTableRowEditing.Visible = value;
				// Showing the page also selects it, while hiding it leaves the current selection
				// as it is.
				if (value == true)
				{
					ribbon.SelectedPage = ribbonPageTableRowEditing;
				}
			}
		}

		#endregion

		#region Table Edit Controls

		public bool ResetTableFilterEnabled
		{
			get { return barButtonItemResetTableFilter.Enabled; }
			set { barButtonItemResetTableFilter.Enabled = value; }
		}

		/// <summary>
		/// Showing the page also selects it.
		/// </summary>
		public bool TableEditRibbonPageVisible
		{
			get { return ribbonPageTableEditing.Visible; }
			set 
			{
				ribbonPageTableEditing.Visible = value;
				if (value == true)
				{
					ribbon.SelectedPage = ribbonPageTableEditing;
				}
			}
		}

		public bool TableEditNewRecordEnabled
		{
			get { return barButtonItemNewRecord.Enabled; }
			set { barButtonItemNewRecord.Enabled = value; }
		}

		public bool TableEditCopyRecordEnabled
		{
			get { return barButtonItemCopyRecord.Enabled; }
			set { barButtonItemCopyRecord.Enabled = value; }
		}

		/// <summary>
		/// This shares the cancel button with UndoButtonEnabled.
		/// </summary>
		public bool GenericCancelButtonEnabled
		{
			get { return barButtonItemGenericCancel.Enabled; }
			set { barButtonItemGenericCancel.Enabled = value; }
		}

		#endregion

		#endregion

		#region Command functions.

		private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_activeCustomizationItem != null)
			{
				_activeCustomizationItem.SaveChanges();
			}
		}

		private void barButtonItemUndoChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_activeCustomizationItem != null)
			{
				_activeCustomizationItem.ResetUIDataFields();
			}
		}

		private void barButtonItemNewRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This is an exact type check, so types derived from CustomizationTableItem do not get
			// a new record.
			if (_activeCustomizationItem != null && _activeCustomizationItem.GetType() == typeof(CustomizationTableItem))
			{
				((CustomizationTableItem)_activeCustomizationItem).InsertNewRecord();
			}
		}

		/// <summary>
		/// Same exact type check as for new records.
		/// </summary>
		private void barButtonItemCopyRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_activeCustomizationItem != null && _activeCustomizationItem.GetType() == typeof(CustomizationTableItem))
			{
				((CustomizationTableItem)_activeCustomizationItem).InsertRecordCopy();
			}
		}

		private void barButtonItemRefreshItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_activeCustomizationItem != null)
			{
				// Data is reloaded before the UI fields are reset, so the fields show the values
				// from the database rather than the old cached ones.
				_activeCustomizationItem.RefreshDataFromDatabase();
				_activeCustomizationItem.ResetUIDataFields();
			}
		}

		private void barButtonItemRefreshTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (_activeCustomizationItem != null)
			{
				// This reloads the data without resetting the UI fields.
				_activeCustomizationItem.RefreshDataFromDatabase();
			}
		}

		private void barButtonItemGenericSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PerformGenericSave();
		}

		private void barButtonItemGenericDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PerformGenericDelete();
		}
		
		private void barButtonItemGenericCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PerformGenericCancel();
		}

		
		#endregion

		#region Form Load and Shown

		public FormCustomization(FormMain parentForm)
		{
			// The static instance is set before InitializeComponent, so GetInstance returns this
			// form during construction as well; a later form replaces it.
			MainApplicationInstance = this;

			InitializeComponent();
			Utility.FormUtility.DisableRibbonAnimations(Ribbon);

			// initialize main table containing items
			_baseItemList = new List<BaseCustomizationItem>();

			ResetDefaultButtonStates();

			//hide the navigation bar. Form is small, this extra stuff clutters it up
			splitterControlNavigation.SplitPosition = splitterControlNavigation.Parent.Width;
			splitterControlNavigation.Visible = false;

			// hide the search results. This saps some space otherwqise.
			panelControlSearch.Visible = false;

			// add treelistcolumn to search tree
			this.treeListSearchDisplay.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn1 });

			// add event for new config
			parentForm.NvtgcChanged += new EventHandler<NvtgcChangedEventArgs>(ParentForm_NvtgcChanged);
		}

		private void ParentForm_NvtgcChanged(object sender, NvtgcChangedEventArgs e)
		{
			// close and cleanup our display items
			panelControlSearch.Visible = false;
			splitterControlNavigation.Visible = false;
			// The open editor is closed before any lists are rebuilt, so it does not keep pointing
			// at an item from the previous site.
			CloseCurrentControl();
			
			// reset UI
			ResetDefaultButtonStates();
			
			// build and display
			BuildCustomizationTableItems();
			BuildBasicNavigationDisplay();
		}

		private void FormCustomization_Load(object sender, EventArgs e)
		{
			base.ControlBox = false;
            // get list of existing tables
            GetListOfExistingTables();

			//load tracking options
			CheckTrackingOptions();

            // build the items available
            BuildCustomizationTableItems();

			// Set default ribbon page
			ribbon.SelectedPage = ribbonPageHome;
		}

		private void FormCustomization_Shown(object sender, EventArgs e)
		{
			// Favourites must be loaded before the navigation display is built, because
			// AddNavBarNode loops over _favorites and would fail on null.
			_favorites = FavoriteItem.LoadItemsFromRegistry();

			_setupWizardManager = new SetupWizardManager(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath),
				"SetupWizardConfig.xml"));
			PopulateSetupWizardMenu();
			
			// build nav bar to view keys/tables by category
			BuildBasicNavigationDisplay();
		}

		#endregion



		#region Build Views
		

		/// <summary>
		/// Rebuilds the category tree from scratch for the current site: a category node, then a
		/// subcategory node, then one node per item whose Tag is the item.
		/// </summary>
		private void BuildBasicNavigationDisplay()
		{
			log.DebugFormat("Building basic view navigation display for NVTGC '{0}'", FormMain.CurrentNVTGC);
			treeListBasicDisplay.Nodes.Clear();
			// Clearing the item list before rebuilding lets keys and tables for the current site
			// replace those from the previous one instead of being merged into them.
			_baseItemList.Clear();
			// Keys are added before tables, so when a table has the same name as a key, both are
			// still kept because lookups filter by item type.
			AddCustomizationKeysToBasicDisplay();
			AddTablesToBasicDisplay();

			treeListBasicDisplay.SetFocusedNode(null);
			log.Debug("Finished building basic view navigation display");
		}
 

		private void AddCustomizationKeysToBasicDisplay()
		{
			log.Debug("Adding customization key items to display.");

			List<CustomizationKey> customizationItems;
			IUnitOfWork uow = new UnitOfWork(Configuration.Settings.CreateConnection());

			// get List of Custom keys for this config
			customizationItems = uow.CustomizationKeys.GetBySite(FormMain.CurrentNVTGC).OrderBy(c => c.Key).ToList();

			foreach (var customization in customizationItems)
			{
                try
                {
                    // create Customization Key Type object
                    BaseCustomizationItem item = null;

                    // first get it from list
                    BaseCustomizationItem existingItem = _baseItemList.FirstOrDefault(i => i.ItemName.Equals(customization.Key, StringComparison.OrdinalIgnoreCase)
                        && i.ItemType == BaseCustomizationItem.CustomizationItemType.Key);

                    if (existingItem != null)
                    {
                        item = existingItem;
                    }
                    else
                    {
                        // create object by AdminType
                        if (!String.IsNullOrEmpty(customization.AdminTypeString))
                        {
                            if ("Boolean".Equals(customization.AdminTypeString, StringComparison.OrdinalIgnoreCase))
                            {
                                item = new CustomizationKeyBoolItem(customization.Key, customization.Value, customization.Description, customization.AdminCat, customization.AdminKey);
                            }
                            else
                            {
                                item = new CustomizationKeyStringItem(customization.Key, customization.Value, customization.Description, customization.AdminCat, customization.AdminKey);
                            }
                        }
                        else
                        {
                            item = new CustomizationKeyStringItem(customization.Key, customization.Value, customization.Description, customization.AdminCat, customization.AdminKey);
                        }

                        // add object to list
                        _baseItemList.Add(item);
                    }

                    // add our object
                    if (item is BaseCustomizationKeyItem)
                    {
                        AddItemToNavBarDisplay(item, treeListBasicDisplay);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged per key so one bad key does not stop the remaining keys
                    // from loading; the full exception is logged only when debug logging is on.
                    log.ErrorFormat("Error adding customization key ({0}) to display. {1}", customization.Key, ex.Message);
                    if (log.IsDebugEnabled) { log.Error(ex); }
                }
			}
		}

		private void AddTablesToBasicDisplay()
		{
			log.Debug("Adding table items to display.");

			List<string> removeTableErrors = new List<string>();

			BaseCustomizationItem existingItem;
            foreach (var item in _tableItemsList)
            {
                try
                {
                    // Table matching ignores case and only looks at Table entries, so a key with
                    // the same name as a table does not stop the table from being added.
                    existingItem = _baseItemList.FirstOrDefault(i => i.ItemName.Equals(item.ItemName, StringComparison.OrdinalIgnoreCase)
                        && i.ItemType == BaseCustomizationItem.CustomizationItemType.Table);

                    // Skipping known tables means a table listed twice is added once and the
                    // repeat is only logged.
                    if (existingItem == null)
                    {
                        _baseItemList.Add(item);
                        AddItemToNavBarDisplay(item, treeListBasicDisplay);
                    }
                    else
                    {
                        log.WarnFormat("Customization Items includes entry for {0}", item.ItemName);
                    }
                }
                catch(Exception ex)
                {
                    log.ErrorFormat("Error adding table {0} to display.", item.ItemName);
                    // A failing table is collected rather than rethrown, so one bad entry does not
                    // stop the rest from loading; every failure is reported in a single message
                    // box afterwards.
                    removeTableErrors.Add(item.ItemName);

                    if (log.IsDebugEnabled) { log.Error(ex); }
                }
            }

            if (removeTableErrors.Count > 0)
            {
                XtraMessageBox.Show(this, string.Format("Errors loading Customization Tables: {0}", string.Join(", ", removeTableErrors))
                    , "Error Loading Tables", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		// The item can either be a table (AddTableToNavBarDisplay)
		// (AddKeyToNavBarDisplay) add to key category
		private void AddItemToNavBarDisplay(BaseCustomizationItem item, DevExpress.XtraTreeList.TreeList list)
		{
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode category in list.Nodes)
			{
				// see if this item's Category Node Exists
				if (category.GetDisplayText(0) == item.Category)
				{
					// this item has a category. Does it have a subcategory?
					foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subCategory in category.Nodes)
					{
						if (subCategory.GetDisplayText(0) == item.SubCategory)
						{
							// check if Node or Item exits
							foreach (DevExpress.XtraTreeList.Nodes.TreeListNode existingItem in subCategory.Nodes)
							{
								// An item is treated as already shown only when both its name and
								// its runtime type match, so a key and a table with the same name
								// both get nodes.
								if (existingItem.GetDisplayText(0) == item.ItemName &&
									existingItem.Tag.GetType() == item.GetType())
								{
									return; // if we have a match, bail!
								}
							}

							// if we got here, we don't have an item yet. Add a subcategory and bail
							AddNavBarNode(item, subCategory);
							// Finding the subcategory ends the walk, whether or not a node was
							// appended, so an item is placed under at most one subcategory.
							return;
						}
					}
					// did not get a subcategory. should add a subcategory and item

					DevExpress.XtraTreeList.Nodes.TreeListNode subCategoryNode = list.AppendNode(new Object[] { item.SubCategory }, category);
					AddNavBarNode(item, subCategoryNode);
					return;
				}
			}
			
			// If we got here, we didn't find a category for this item. Need to add a Node
			// also then add subcategory and this item
			DevExpress.XtraTreeList.Nodes.TreeListNode newCategoryNode = list.AppendNode(new Object[] { item.Category }, null);
			// A new category always gets its subcategory node straight away, so items never sit
			// directly under a category node.
			DevExpress.XtraTreeList.Nodes.TreeListNode newSubCategoryNode = list.AppendNode(new Object[] { item.SubCategory }, newCategoryNode);
			AddNavBarNode(item, newSubCategoryNode);
		}

		private void AddNavBarNode(BaseCustomizationItem item, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
		{
			// The item is stored as the node's Tag, and the duplicate check in
			// AddItemToNavBarDisplay reads it back from there.
			DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListBasicDisplay.AppendNode(new Object[] { item.ItemName }, parentNode, item);

			// check for favorite item
			foreach (FavoriteItem fav in _favorites)
			{
				// Favourites match on name only and are case sensitive; every match raises
				// FavoritesChanged, so a name that appears twice in the list raises it twice.
				if (fav.KeyName == item.ItemName)
				{
					item.FavoriteDetails = fav;
					OnFavoritesChanged(new FavoriteItemListEventArgs(item, FavoriteItemListActionType.Add));
				}
			}
		}

		private void AddItemToSearchDisplay(BaseCustomizationItem item, DevExpress.XtraTreeList.TreeList list)
		{
			list.AppendNode(new object[] { item.ItemName }, null, item);
		}

		public void PerformSearch(string searchString)
		{
			log.DebugFormat("Building search view navigation display for NVTGC '{0}'", FormMain.CurrentNVTGC);

			//prep send serach to lower
			treeListSearchDisplay.Nodes.Clear();
			// The search text is lowered once here; CheckTableMeetsSearchCriteria depends on this,
			// since it does not lower the text itself.
			searchString = searchString.ToLower();

			// misc display controls
			panelControlSearch.Visible = true; // make search panel visible
			splitterControlNavigation.Visible = true;

			int numItems = 0;
			// if only item found goes directly to editor
			BaseCustomizationItem singleItemToLoadDirectly = null;

			foreach (BaseCustomizationItem item in _baseItemList)
			{
				if (item.ItemType == BaseCustomizationItem.CustomizationItemType.Key)
				{
					if (CheckKeyMeetsSearchCriteria((BaseCustomizationKeyItem)item, searchString) == true)
					{
						AddItemToSearchDisplay(item, treeListSearchDisplay);
						// The first match is remembered so that a search with exactly one hit can
						// open it directly; with zero or several hits, nothing is opened.
						if (singleItemToLoadDirectly == null) { singleItemToLoadDirectly = item; }
						numItems++;
					}
				}
				else if (item.ItemType == BaseCustomizationItem.CustomizationItemType.Table)
				{
					// perform custom table search options
					if (CheckTableMeetsSearchCriteria((CustomizationTableItem)item, searchString) == true)
					{
						AddItemToSearchDisplay(item, treeListSearchDisplay);
						if (singleItemToLoadDirectly == null) { singleItemToLoadDirectly = item; }
						numItems++;
					}
				}
			}

			treeListSearchDisplay.SetFocusedNode(null); // lose current focus item

			if (numItems == 1)
			{
				// we found one - load directly into viewing
				LoadKeyByObject(singleItemToLoadDirectly);
			}
			log.Debug("Finished building search view navigation display");
		}

		
        private bool CheckKeyMeetsSearchCriteria(BaseCustomizationKeyItem item, string searchString)
        {
            searchString = searchString.ToLower(); // lower case everything fo search

            // A key matches when its name, description or value contains the text, ignoring case.
            // For example, "mail" matches a key whose value is "MailServer".
            if (item.ItemName != null && item.ItemName.ToLower().Contains(searchString)) { return true; }
            if (item.Description != null && item.Description.ToLower().Contains(searchString)) { return true; }
            if (item.Value != null && item.Value.ToLower().Contains(searchString)) { return true; }
            return false;
        }

        private bool CheckTableMeetsSearchCriteria(CustomizationTableItem item, string searchString)
        {
            // Tables are matched on their name only.
            if (item.ItemName != null && item.ItemName.ToLower().Contains(searchString)) { return true; }
            
            return false;
        }

		#endregion

		private void repositoryItemMRUEdit2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				MRUEdit item = sender as MRUEdit;
				// The text is passed as it is; PerformSearch lowers it and fails if the text is
				// null.
				PerformSearch(item.Text);
			}
		}

		private void ribbon_SelectedPageChanged(object sender, EventArgs e)
		{
			UpdateInstructiveTextlabel();
        }

        private void simpleButtonZSearchReorderCancel_Click(object sender, EventArgs e)
        {
            popupControlContainerReorderZ3950.HidePopup();
        }


	}
}
