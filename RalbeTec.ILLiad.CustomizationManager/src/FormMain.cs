/*
 * Hosts the ribbon MDI shell that gates startup behind a login dialog and a server version check,
 * then opens the customization, Z39.50, notification template and addon forms as tabs. Ribbon
 * commands are routed either to the selected tab (refresh) or to the customization form (search,
 * favorites, change history), which is selected first each time. Work-group (NVTGC) state and the
 * shared-server site list are static, so child forms can read them through FormMain without a
 * reference to it. AuthorizedNVTGC is read during load, so it needs a value before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.Interfaces;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.CustomizationManager.Utility;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using RalbeTec.ILLiad.CustomizationManager.Forms;

namespace RalbeTec.ILLiad.CustomizationManager
{
	public partial class FormMain : RibbonForm
	{
		#region Declarations

		//Child Forms
		private FormCustomization _customizationForm;
		/// <summary>
		/// All four children are created in FormMain_Load; handlers that use _customizationForm
		/// assume load has completed.
		/// </summary>
		private FormZ3950 _z3950Form;
		private FormNotificationTemplates _emailTemplatesForm;
		private FormAddons _addonsForm;

		/// <summary>
		/// One logger per declaring type, shared by all instances because it is static.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		//NVTGC info
		private List<BarCheckItem> nvtgcCheckEditList;
		/// <summary>
		/// Starts as "ILL" and is reassigned by InitializeNvtgc and ChangeNVTGC.
		/// </summary>
		private static string currentNVTGC = "ILL";

		/// <summary>
		/// Setting this only stores and logs the value; subscribers are notified through
		/// NvtgcChanged, which only ChangeNVTGC raises.
		/// </summary>
		public static string CurrentNVTGC
		{
			get { return currentNVTGC; }
			set 
			{ 
				currentNVTGC = value;
				log.DebugFormat("Current NVTGC set to '{0}'", currentNVTGC);
			}
		}

		private static string authorizedNVTGC;

		/// <summary>
		/// InitializeNvtgc treats "all" in any letter case as access to every work group; any other
		/// non-empty value becomes the only current work group, and an empty value falls back to
		/// "ILL".
		/// </summary>
		public static string AuthorizedNVTGC
		{
			get { return authorizedNVTGC; }
			set 
			{
				authorizedNVTGC = value;
				log.DebugFormat("Authorized NVTGC set to '{0}'", authorizedNVTGC);
			}
		}

		//Shared Server Info
		public static bool IsSharedServer;
		/// <summary>
		/// Assigned in the constructor from Customization.Create() and exposed statically for other
		/// forms.
		/// </summary>
		public static Customization CustomizationObject;
		private static Sites sharedSites;

		public static Sites SharedSites
		{
			// Built on first access with its own unit of work over a new connection from Settings;
			// later reads reuse that same instance.
			get
			{
				if (sharedSites == null)
				{
					sharedSites = new Sites(new RalbeTec.ILLiad.PetaData.UnitOfWork(Settings.CreateConnection()));
					log.DebugFormat("Shared Server Sites Initialized. Count = {0}", sharedSites.Parents.Count);
				}
				return sharedSites;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// InitializeComponent must run first because it assigns this.Ribbon, which the animation
		/// call then uses.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			FormUtility.DisableRibbonAnimations(this.Ribbon);

			CustomizationObject = Customization.Create();

			IsSharedServer = Settings.IsSharedServer;
		}

		#endregion

		#region Events

		#region Ribbon Bar Events
		
		private void barButtonItemGenericRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
            this.RefreshSelectedMdiTab();
		}

        /// <summary>
        /// Only tabs whose child implements IRefreshable are refreshed; the finally block puts the
        /// cursor back even if Refresh throws.
        /// </summary>
        private void RefreshSelectedMdiTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var selectedPage = xtraTabbedMdiManager.SelectedPage;
                if (selectedPage != null)
                {
                    var selectedChild = selectedPage.MdiChild;
                    if (selectedChild is IRefreshable)
                    {
                        ((IRefreshable)selectedChild).Refresh();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

		private void barButtonShowChangeHistory_ItemClick(object sender, ItemClickEventArgs e)
		{
			ShowChangeHistory();
		}

		/// <summary>
		/// Always switches to the customization tab first, then picks the span from the checked
		/// option's Tag (7, 30, 365, or 0 for Show All). The options share GroupIndex 1, so one is
		/// checked; with "Last 7 Days" checked, days = 7 is passed on. If none qualifies, days
		/// stays 0, the same value Show All gives.
		/// </summary>
		private void ShowChangeHistory()
		{
			this.xtraTabbedMdiManager.SelectedPage = this.xtraTabbedMdiManager.Pages[_customizationForm];

			int days = 0;

			foreach (BarItemLink l in popupMenuChangeHistoryOptions.ItemLinks)
			{
				var barCheckItem = l.Item as BarCheckItem;
				if (barCheckItem != null && barCheckItem.Checked && barCheckItem.Tag is Int32)
				{
					days = (int)barCheckItem.Tag;
				}
			}
			_customizationForm.DisplayChangeHistoryControl(days);
		}

		/// <summary>
		/// Opens Internet Explorer with the knowledge base URL from application settings; the
		/// designer binds this to F1.
		/// </summary>
		private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
		{
			// create a process that will open the browser 
			// with the ILLiad Customization Manager KB Search page.
			Process process = new Process();
			process.StartInfo.FileName = "iexplore";
			process.StartInfo.Arguments = Properties.Settings.Default.KnowledgeBaseURL;
			process.Start();
		}
		
		/// <summary>
		/// Unchecks every work-group item up front, then lets each MDI child with
		/// IManageChangeState settle pending edits. A child with changes is brought to the front so
		/// the user sees what it asks about. If any child refuses, the change stops and the item
		/// whose caption matches CurrentNVTGC, ignoring case, is checked again. Only when all
		/// children agree is the clicked item checked and the switch made.
		/// </summary>
		private void BarButtonItemNVTGC_ItemClick(object sender, ItemClickEventArgs e)
		{
			BarCheckItem itemSelected = (BarCheckItem)e.Item;

			// Set all menu items unchecked.
			nvtgcCheckEditList.FindAll(i => i != null).ForEach(barCheckItem => { barCheckItem.Checked = false; });

			// Let each child form with pending changes finish them or cancel the change.
			foreach (Form childForm in this.MdiChildren)
			{
				var changeState = childForm as IManageChangeState;
				if (changeState != null)
				{
					if (changeState.HasChanges)
					{
						this.xtraTabbedMdiManager.SelectedPage = this.xtraTabbedMdiManager.Pages[childForm];
					}

					if (!changeState.CanProceedWithoutFinalize())
					{
						log.WarnFormat("The NVTGC change from {0} to {1} was cancelled due to a user action when saving pending changed on the {2} form.", CurrentNVTGC, e.Item.Caption, childForm.Name);

						// Re-check the current work-group.
						BarCheckItem currentItem = nvtgcCheckEditList.Find(i => i.Caption.Equals(CurrentNVTGC, StringComparison.OrdinalIgnoreCase));
						if (currentItem != null)
						{
							currentItem.Checked = true;
						}
						return;
					}
				}
			}

			itemSelected.Checked = true;
			ChangeNVTGC(itemSelected.Caption);
		}

		#endregion

		#region Main Form Events

		/// <summary>
		/// Carries the new work-group caption to subscribers; OnNvtgcChanged raises it only when
		/// someone is attached.
		/// </summary>
		public event EventHandler<NvtgcChangedEventArgs> NvtgcChanged;
        private void OnNvtgcChanged(string nvtgc)
        {
            if (this.NvtgcChanged != null)
            {
                this.NvtgcChanged(this, new NvtgcChangedEventArgs(nvtgc));
            }
        }

        /// <summary>
        /// Does nothing when the caption equals CurrentNVTGC (ordinal, case-sensitive). Otherwise
        /// it updates the drop-down caption and the static value, clears the favorites menu links,
        /// and raises NvtgcChanged last so subscribers already see the new CurrentNVTGC.
        /// </summary>
        private void ChangeNVTGC(string newNvtgc)
        {
	        // Check for NVTGC != current NVTGC
	        if (newNvtgc != CurrentNVTGC)
	        {
                //Set the view's NVTGC drop-down label to say the new work-group.
                this.barSubItemNVTGC.Caption = newNvtgc;

                //Store the new work-group.
                CurrentNVTGC = newNvtgc;

		        this.popupMenuFavorites.ClearLinks();

		        //Notify any forms that the work-group changed.
		        this.OnNvtgcChanged(newNvtgc);
	        }
        }
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (e.Cancel)
                {
                    return;
                }
            }
		}

		/// <summary>
		/// A login result other than OK closes the form and returns before any child form exists.
		/// The version check can call Application.Exit. InitializeNvtgc runs before the children
		/// are created, so their constructors already see the chosen work group. The customization
		/// tab is selected at the end.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
            // Close the application unless the login succeeds.
			FormLogin loginForm = new FormLogin();
			if (loginForm.ShowDialog() != DialogResult.OK)
			{
				this.Close();
				return;
			}

			this.Text = string.Format("{0} ({1})", Properties.Resources.ApplicationTitle, Properties.Settings.Default.CurrentUsername);

            //Check the current ILLiad version and system version. Alert the user if they don't match.
            CheckCurrentVersionInformation();

			InitializeNvtgc();

            log.DebugFormat("Initializing Customization form");
			_customizationForm = new FormCustomization(this);
			// Subscribed before Show so favorites raised while the form starts up still reach the
			// ribbon menu.
			_customizationForm.FavoritesChanged += _customizationForm_FavoritesChanged;
			_customizationForm.MdiParent = this;
			_customizationForm.Show();

            log.DebugFormat("Initializing Z39.50 form");
			_z3950Form = new FormZ3950();
			_z3950Form.MdiParent = this;
			_z3950Form.Show();

            log.DebugFormat("Initializing Notification Templates form");
			_emailTemplatesForm = new FormNotificationTemplates();
			_emailTemplatesForm.MdiParent = this;
			_emailTemplatesForm.Show();

            log.DebugFormat("Initializing Addons form");
			_addonsForm = new FormAddons();
			_addonsForm.MdiParent = this;
			_addonsForm.Show();

			ribbon.SelectedPage = ribbonPageHome;
			
            // Select the Customization form.
            this.xtraTabbedMdiManager.SelectedPage = this.xtraTabbedMdiManager.Pages[_customizationForm];
		}

		#endregion

		/// <summary>
		/// Keeps the Favorites drop-down in step with the customization form, matching menu entries
		/// by the key name stored in each item's Tag. Remove deletes both the link and the ribbon
		/// item. Add skips keys already present, so repeated adds never duplicate an entry. The
		/// Favorites button is enabled only while at least one entry exists.
		/// </summary>
		private void _customizationForm_FavoritesChanged(object sender, FavoriteItemListEventArgs e)
		{
			if (e.ActionType == FavoriteItemListActionType.Remove)
			{
				foreach (BaseCustomizationItem item in e.Favorites)
				{
					//Remove from list
					foreach (BarItemLink link in this.popupMenuFavorites.ItemLinks)
					{
						if (link.Item.Tag.ToString().Equals(item.FavoriteDetails.KeyName))
						{
							// Stopping at the first match means the loop never continues over the
							// link list it just changed.
							this.popupMenuFavorites.RemoveLink(link);
							this.ribbon.Items.Remove(link.Item);
							break;
						}
					}
				}
			}
			else
			{
				foreach (BaseCustomizationItem item in e.Favorites)
				{
					//Already in list
					bool alreadyInList = false;
					foreach (BarItemLink link in popupMenuFavorites.ItemLinks)
					{
						if (link.Item.Tag.Equals(item.FavoriteDetails.KeyName))
						{
							alreadyInList = true;
							break;
						}
					}
					if (alreadyInList)
					{
						continue;
					}

					// Created through the ribbon's item collection so the new button belongs to
					// the same ribbon the popup uses; the caption is the favorite's description.
					BarButtonItem bitem = popupMenuFavorites.Ribbon.Items.CreateButton(item.FavoriteDetails.Description);
					bitem.Glyph = _customizationForm.GetImageForCustomizationItem(item);

					bitem.ItemClick += favorite_ItemClick;
					bitem.Tag = item.FavoriteDetails.KeyName;
					popupMenuFavorites.AddItem(bitem);
				}
			}

			barButtonItemFavorites.Enabled = popupMenuFavorites.ItemLinks.Count > 0;
		}

		/// <summary>
		/// Navigates the customization form to the node whose key name was stored in the clicked
		/// item's Tag.
		/// </summary>
		private void favorite_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.xtraTabbedMdiManager.SelectedPage = this.xtraTabbedMdiManager.Pages[_customizationForm];

			_customizationForm.UpdateDisplayedNode(e.Item.Tag.ToString());
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Example: AuthorizedNVTGC "All" on a non-shared server gives CurrentNVTGC "ILL" with no
		/// menu built, so the NVTGC group stays hidden as set in the designer. On a shared server
		/// the menu is built and the group is shown, making switching possible.
		/// </summary>
		private void InitializeNvtgc()
		{
			if (AuthorizedNVTGC.ToLower() == "all")
			{
				CurrentNVTGC = "ILL";

				if (IsSharedServer)
				{
					BuildNVTGCMenu();
					ribbonPageGroupNVTGC.Visible = true;
				}
			}
			else
			{
				if (!String.IsNullOrEmpty(AuthorizedNVTGC))
				{
					CurrentNVTGC = AuthorizedNVTGC;
				}
				else
				{
					CurrentNVTGC = "ILL";
				}
			}
		}

		#endregion

		#region Search Events

		/// <summary>
		/// Enter starts a search but, unlike the search button, does not add the text to the
		/// recent-entries list.
		/// </summary>
		private void repositoryItemMRUEditSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				MRUEdit edit = sender as MRUEdit;
				PerformSearch(sender as MRUEdit);
			}
		}

		private void repositoryItemMRUEditSearch_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			MRUEdit edit = sender as MRUEdit;
			// Index 1 is the Search glyph button added after the combo drop-down button in the
			// designer.
			if (e.Button.Index == 1)
			{
				edit.Properties.Items.Add(edit.Text);
				PerformSearch(sender as MRUEdit);
			}
		}

		#endregion

		#region Shared Server

		/// <summary>
		/// Rebuilds nvtgcCheckEditList with "ILL" first and then each parent site, checking the
		/// entry equal to CurrentNVTGC (case-sensitive). Reading SharedSites here is what first
		/// loads the site list. Every entry shares BarButtonItemNVTGC_ItemClick.
		/// </summary>
		private void BuildNVTGCMenu()
		{
            // Add a check-row for each Work-Group. When clicked, we'll tell the Customization form to show that work-group.
            nvtgcCheckEditList = new List<BarCheckItem>();

            // Add a row for 'ILL'.
			var barCheckILL = new BarCheckItem();
			barCheckILL.Caption = "ILL";
			barCheckILL.ButtonStyle = BarButtonStyle.Check;
			if ("ILL" == CurrentNVTGC)
			{
				barCheckILL.Checked = true;
			}
			barCheckILL.ItemClick += BarButtonItemNVTGC_ItemClick;
			barSubItemNVTGC.AddItem(barCheckILL);
            nvtgcCheckEditList.Add(barCheckILL);
			log.Debug("NVTGC Selection created for 'ILL'");

            // Add rows for each Work-Group.
            foreach (string site in SharedSites.Parents)
			{
                var barCheckNVTGC = new BarCheckItem();
                barCheckNVTGC.Caption = site; // Named for the work-group.
                barCheckNVTGC.ButtonStyle = BarButtonStyle.Check; // Style as a check-row.
                if (site == CurrentNVTGC)
				{
					barCheckNVTGC.Checked = true;
				}
                barCheckNVTGC.ItemClick += BarButtonItemNVTGC_ItemClick; // Use our BarButtonNVTGC event handler (see above).
                this.barSubItemNVTGC.AddItem(barCheckNVTGC);
                nvtgcCheckEditList.Add(barCheckNVTGC);
				log.DebugFormat("NVTGC Selection created for '{0}'", site);
			}
		}

		#endregion

		#region Search Methods

		/// <summary>
		/// Selects the customization tab before handing it the raw editor text.
		/// </summary>
		private void PerformSearch(MRUEdit edit)
		{
            log.Debug("Performing search");
            this.xtraTabbedMdiManager.SelectedPage = this.xtraTabbedMdiManager.Pages[this._customizationForm];
			_customizationForm.PerformSearch(edit.Text);
		}

		/// <summary>
		/// Lower-cases the search text and returns true at the first of name, description or value
		/// that contains it, skipping null fields. Example: "mail" matches an item named
		/// "EmailAddress" through its name alone.
		/// </summary>
		private bool CheckKeyMeetsSearchCriteria(BaseCustomizationKeyItem item, string searchString)
		{
			searchString = searchString.ToLower();

			if (item.ItemName != null && item.ItemName.ToLower().Contains(searchString))
			{
				return true;
			}

			if (item.Description != null && item.Description.ToLower().Contains(searchString))
			{
				return true;
			}

			if (item.Value != null && item.Value.ToLower().Contains(searchString))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks only ItemName, lower-cased, against searchString exactly as passed in; a null
		/// name never matches.
		/// </summary>
		private bool CheckTableMeetsSearchCriteria(CustomizationTableItem item, string searchString)
		{
			if (item.ItemName != null && item.ItemName.ToLower().Contains(searchString))
			{
				return true;
			}

			return false;
		}

		#endregion

		#region Version Information

		private void CheckCurrentVersionInformation()
		{
			try
			{
				Customization ilCust = Customization.Create("ILL");

				//get the version of the configuration manager.
				Version appVersion = new Version(Application.ProductVersion);

				//get the version of the system
				Version systemVersion = new Version(ilCust.ReadString("VersionCustomizationManager", "1.0.0.0"));

				// Only major and minor numbers are compared. Example: client 8.1.4 against server
				// 8.1.0 passes; client 8.2 against 8.1 warns.
				if (systemVersion.Major != appVersion.Major || (systemVersion.Major == appVersion.Major && systemVersion.Minor != appVersion.Minor))
				{
					log.Debug("Version expected by the server does not match the version of this client.");
					MessageBox.Show(this, "The version of this ILLiad Customization Manager does not match the version required for your server installation.", "Incompatible with server version", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The DisableStrictVersionMismatchHandling setting lets the client proceed despite the mismatch.
                    string disableStrictVersionMismatchHandling = ConfigurationManager.AppSettings.Get("DisableStrictVersionMismatchHandling");
                    // Anything other than "True" in any letter case, including a missing setting,
                    // exits after the warning.
                    if (string.IsNullOrEmpty(disableStrictVersionMismatchHandling) || !disableStrictVersionMismatchHandling.Equals("True", StringComparison.OrdinalIgnoreCase))
                    {
                        //If we can't guarantee compatibility between the CM client and the ILLiad installation, there's not much we can do. Close the client.
                        Application.Exit();
                    }
				}
			}
			catch (Exception e)
			{
				// Any failure, such as a stored version string that Version cannot parse, is
				// logged and swallowed, so loading continues without the check.
				log.Error("Error performing version comparison");
				log.Error(e.Message);
				if (log.IsDebugEnabled)
				{
					log.Debug(e);
				}
			}
		}

		#endregion

		#region TabbedMDI Manipulation
		
		private void xtraTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e)
		{
			if (this.xtraTabbedMdiManager.SelectedPage != null)
			{
				log.DebugFormat("Tab Page Changed: {0}", this.xtraTabbedMdiManager.SelectedPage.Text);
			}
			// Keeps the Refresh button's enabled state matched to what RefreshSelectedMdiTab can
			// act on for the newly selected tab.
			this.barButtonItemGenericRefresh.Enabled = (this.xtraTabbedMdiManager.SelectedPage != null &&
														this.xtraTabbedMdiManager.SelectedPage.MdiChild is IRefreshable);
		}

		/// <summary>
		/// The child form's icon becomes the tab image only when it is 16 pixels wide.
		/// </summary>
		private void xtraTabbedMdiManager_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
		{
			var mdiChild = e.Page.MdiChild;
			if(mdiChild.Icon != null && mdiChild.Icon.Width == 16) //most are 32 but the email and z39.50 use 16
			{
				e.Page.Image = mdiChild.Icon.ToBitmap();
			}			
		}

		#endregion

		#region Ribbon Changes
		
		/// <summary>
		/// When a child ribbon merges in, the main ribbon selects the same page the child had
		/// selected, but only if a merged category and page with those texts exist. The child's
		/// status bar is merged in as well.
		/// </summary>
		private void ribbon_Merge(object sender, RibbonMergeEventArgs e)
		{
			RibbonControl mergeRibbon = e.MergedChild;

			//if the thing we are merged to doesn't have the same page/category... (i.e. Z39.50 and SSO Conditions)
			if (mergeRibbon.SelectedPage != null
				&& this.ribbon.MergedCategories[mergeRibbon.SelectedPage.Category.Text] != null 
				&& this.ribbon.MergedCategories[mergeRibbon.SelectedPage.Category.Text].Pages[mergeRibbon.SelectedPage.Text] != null)
			{
				//select the page that the child has selected.
				this.ribbon.SelectedPage = this.ribbon.MergedCategories[mergeRibbon.SelectedPage.Category.Text].Pages[mergeRibbon.SelectedPage.Text];
			}
			
			//set the status bar accordingly...
			if (e.MergedChild.StatusBar != null)
			{
				this.ribbonStatusBar.MergeStatusBar(e.MergedChild.StatusBar);
			}
		}

		private void ribbon_UnMerge(object sender, RibbonMergeEventArgs e)
		{
			// Undoes the status bar merge made in ribbon_Merge.
			this.StatusBar.UnMergeStatusBar();
		}

		private void ribbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
		{
			// Hides the second customization menu entry when the menu is opened on a Refresh
			// button link, and shows it for any other spot.
			if (e.HitInfo != null && e.HitInfo.HitTest == DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitTest.ItemLink && this.barButtonItemGenericRefresh.Links.Contains(e.HitInfo.Item))
			{
				e.CustomizationMenu.ItemLinks[1].Visible = false;
			}
			else
			{
				e.CustomizationMenu.ItemLinks[1].Visible = true;
			}
		}

		#endregion

		private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
		{
			// Closing here goes through the normal Close path, so FormMain_FormClosing still runs.
			this.Close();
		}
    }
}
