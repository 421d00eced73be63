/*
 * Collects the main form's handlers for ribbon, menu and keyboard-shortcut clicks, along with
 * helpers for custom searches, restoring search settings and updating the client. A renewal batch
 * reads matching transactions from the database, queues one update per row and then moves each row
 * to a checked-out status. The request-search dropdowns keep their current criterion in the
 * editor's Tag and in the first button's caption, and the three Set…SearchType helpers map unknown
 * codes to a default. Two file-system watchers rebuild the custom-search menu entries on the UI
 * thread whenever saved search files change. Forms are opened either as single MDI tabs found by
 * exact type, or through FormUtility.OpenForm with a factory and, for some forms, a reuse
 * predicate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.BatchProcessing;
using RalbeTec.ILLiad.Client.CustomSearch;
using RalbeTec.ILLiad.Client.Properties;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.Scripting;
using RalbeTec.Scripting.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.FunctionalUI;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using log4net;
using SpreadsheetGear;
using Settings = RalbeTec.Configuration.Settings;
using RalbeTec.Security;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormMain : RibbonForm
    {
        #region Events

        #region Batch Processing

        /// <summary>
        /// Reads every matching transaction on one connection and, for each row, queues an update
        /// entry and then sets its status. The counter counts rows read in the loop, so the message
        /// shows 0 when nothing matched. The event-log entry and the message box run after the
        /// using block has closed the connection, even when no rows were found.
        /// </summary>
        private void barButtonItemProcessRenewals_ItemClick(object sender, ItemClickEventArgs e)
        {
            int renewalCounter = 0;

            using (var dbconn = Settings.CreateConnection())
            {
                // The two LIKE patterns match any status that begins with those prefixes, and the
                // third clause is an exact match. The parentheses around the OR group make the
                // SystemID filter apply to all three statuses. The JOIN keeps only transactions
                // whose Username has a row in Users.
                const string sqlSelect =
                    "SELECT t.TransactionNumber, t.ILLNumber, t.SystemID " +
                    "FROM Transactions t " +
                        "JOIN Users u ON (t.Username = u.Username) " +
                    "WHERE ((t.TransactionStatus LIKE N'Renewed by Customer to%') " +
                        "OR (t.TransactionStatus LIKE N'Renewed by ILL Staff to%') " +
                        "OR (t.TransactionStatus = N'Renewal Requested')) " +
                        "AND t.SystemID = N'OCLC'";

                // The command is built on the same connection that the using block disposes. The
                // reader is read to the end inside that block.
                var cmdSelect = new SqlCommand(sqlSelect, dbconn);

                dbconn.Open();
                SqlDataReader reader = cmdSelect.ExecuteReader();

                int transNumber;
                string illNumber = string.Empty;
                while (reader.Read())
                {
                    // illNumber is overwritten on every row, including with an empty string for
                    // NULL, so one transaction's ILL number never leaks into the next.
                    transNumber = Convert.ToInt32(reader["TransactionNumber"]);
                    // A NULL column comes back as DBNull.Value, and casting it to string would
                    // throw. That is why the check runs before the cast.
                    if (reader["ILLNumber"] != DBNull.Value)
                    {
                        illNumber = (string)reader["ILLNumber"];
                    }
                    else
                    {
                        illNumber = string.Empty;
                    }

                    // Add the entry to the ESP Table
                    RalbeTec.ILLiad.Utility.AddEspUpdate(transNumber, ProcessType.Borrowing, "OCLC", illNumber, "Renewal");

                    // The status is set only after the queue entry has been added. If AddEspUpdate
                    // throws, the loop stops and that row and the remaining rows keep their
                    // renewal status.
                    Transaction.SetStatus(transNumber, "Checked Out to Customer", Settings.StaffUsername);
                    renewalCounter++;
                }
            }

            RalbeTec.ILLiad.Utility.AddEventLogEntry("Renewals", "Renewals sent to table for OCLC updating.", GlobalSettings.StaffUser.Username);
            XtraMessageBox.Show(string.Format("{0} records sent to table for OCLC Updating.", renewalCounter), "Renewals Processed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Ribbon Events

        /// <summary>
        /// Calls the form's ordinary Close, so the form's usual closing handling runs just as it
        /// would for any other close.
        /// </summary>
        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Search Request Events

        /// <summary>
        /// The clicked item's Tag carries the criterion code. SetRequestNumberSearchType turns any
        /// code it does not list into "TN" and presses the matching bar item.
        /// </summary>
        private void barButtonSearchRequestsCriteriaNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            var searchType = (string)e.Item.Tag;

            SetRequestNumberSearchType(searchType);
        }

        /// <summary>
        /// ShowPopup takes the screen position of the mouse at the moment of the click, so the
        /// criteria menu opens at the pointer.
        /// </summary>
        private void repositoryItemSearchRequestsNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            popupMenuRequestsCriteriaNumber.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Writes the Tag and caption directly. This skips the switch in SetRequestUserSearchType,
        /// which maps unknown codes to "ALL" and sets the item's Down state.
        /// </summary>
        private void barButtonSearchRequestsCriteriaUserInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var searchType = (string)e.Item.Tag;
            barEditSearchRequestsUserInfo.Tag = searchType;
            repositoryItemSearchRequestsUserInfo.Buttons[0].Caption = searchType;
        }

        private void repositoryItemSearchRequestsUserInfo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            popupMenuRequestsCriteriaUserInfo.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Handled the same way as the user-info criterion: the Tag value is copied unchanged into
        /// the editor Tag and the button caption.
        /// </summary>
        private void barButtonSearchRequestsCriteriaCitationInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var searchType = (string)e.Item.Tag;
            barEditSearchRequestsCitationInfo.Tag = searchType;
            repositoryItemSearchRequestsCitationInfo.Buttons[0].Caption = searchType;
        }

        private void repositoryItemSearchRequestsCitationInfo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            popupMenuRequestsCriteriaCitation.ShowPopup(Control.MousePosition);
        }
        #endregion 
        #region Menu Events

        #region Tools

        /// <summary>
        /// The application menu is hidden first so it does not stay open behind the modal dialog.
        /// The using block disposes the options form once ShowDialog returns.
        /// </summary>
        private void simpleButtonOptions_Click(object sender, EventArgs e)
        {
            applicationMenuDefault.HidePopup();

            using (FormOptions formOptions = new FormOptions())
            {
                formOptions.ShowDialog();
            }
        }

        #endregion

        #region Batch Processing

        /// <summary>
        /// Keeps a single check-in tab. The type comparison is exact, so a subclass of FormBushing
        /// would not match and a second tab would open. When a match is found, the method returns
        /// before anything is created.
        /// </summary>
        private void barButtonMenuCheckIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Find the form if it's already open, and bring it into focus if so.
            foreach (XtraMdiTabPage mdiForm in xtraTabbedMdiManagerDefault.Pages)
            {
                //If we've found the form already, activate it and stop looking.
                if (mdiForm.MdiChild.GetType() == typeof(FormBorrowingCheckIn))
                {
                    xtraTabbedMdiManagerDefault.SelectedPage = mdiForm;
                    return;
                }
            }

            var newForm = new FormBorrowingCheckIn {MdiParent = this};
            newForm.Show();
        }

        /// <summary>
        /// Uses the same exact-type lookup as the check-in handler, so at most one mark-in-transit
        /// tab is opened from here.
        /// </summary>
        private void barButtonMenuMarkInTransit_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Find the form if it's already open, and bring it into focus if so.
            foreach (XtraMdiTabPage mdiForm in xtraTabbedMdiManagerDefault.Pages)
            {
                //If we've found the form already, activate it and stop looking.
                if (mdiForm.MdiChild.GetType() == typeof(FormBorrowingMarkInTransit))
                {
                    xtraTabbedMdiManagerDefault.SelectedPage = mdiForm;
                    return;
                }
            }

            var newForm = new FormBorrowingMarkInTransit {MdiParent = this};
            newForm.Show();
        }

        #endregion

        #endregion

        #region Ribbon Events

        /// <summary>
        /// The finally block restores the default cursor even if SaveLayouts throws.
        /// </summary>
        private void barButtonSaveLayouts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Layouts.SaveLayouts();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs each time the application menu is about to open, so the Save Layouts button
        /// reflects the current state. It is enabled only for users with the SysAdmin permission,
        /// and only while Layouts reports unsaved changes.
        /// </summary>
        private void applicationMenuDefault_BeforePopup(object sender, CancelEventArgs e)
        {
            if (GlobalSettings.StaffUser.CheckPermission(ClientPermission.SysAdmin))
            {
                barButtonSaveLayouts.Enabled = Layouts.HasChanges;
            }
            else
            {
                barButtonSaveLayouts.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the custom request search, this handler does not look for an open instance, so
        /// every click opens another search tab.
        /// </summary>
        private void barButtonRequestSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var searchForm = new FormRequestSearch();
                searchForm.MdiParent = this;
                searchForm.Show();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A return inside the try block still runs the finally block, so the cursor is reset both
        /// when an existing tab is selected and when a new form is shown.
        /// </summary>
        private void barButtonCustomRequestSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                //Find the form if it's already open, and bring it into focus if so.
                foreach (XtraMdiTabPage mdiForm in xtraTabbedMdiManagerDefault.Pages)
                {
                    //If we've found the form already, activate it and stop looking.
                    if (mdiForm.MdiChild.GetType() == typeof(FormRequests))
                    {
                        xtraTabbedMdiManagerDefault.SelectedPage = mdiForm;
                        return;
                    }
                }

                var searchForm = new FormRequests();
                searchForm.MdiParent = this;
                searchForm.Show();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Searches Application.OpenForms rather than the MDI pages, because the addons form is
        /// shown without an MdiParent and so never appears as a tab. The first match is activated
        /// and the method returns without creating a second instance.
        /// </summary>
        private void barButtonItemManageAddons_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAddons addonsForm = null;
            foreach (var form in Application.OpenForms)
            {
                if (form.GetType() == typeof(FormAddons))
                {
                    addonsForm = (FormAddons)form;
                    addonsForm.Activate();
                    return;
                }
            }

            addonsForm = new FormAddons();
            addonsForm.Show();
        }

        #endregion

        #region xtraTabbedMdiManagerDefault Events

        /// <summary>
        /// Cancels floating for every MDI child except AddonForm instances. As a result, only addon
        /// forms can be dragged out of the tab strip.
        /// </summary>
        private void xtraTabbedMdiManagerDefault_BeginFloating(object sender, FloatingCancelEventArgs e)
        {
            if (!(e.ChildForm is AddonForm))
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Keyboard Shortcut Events

        /// <summary>
        /// Starts a user login with an empty first argument and the username last saved in the
        /// application settings.
        /// </summary>
        private void barButtonItemPerformLoginShortcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformLogin(string.Empty,Properties.Settings.Default.CurrentLogonAccountUsername,LogonType.UserLogin);
        }

        private void barButtonItemSelectBorrowingTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            transactionStatuses.SelectProcessPage(ProcessType.Borrowing);
            transactionStatuses.Activate();
        }

        private void barButtonItemSelectDocDelTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            transactionStatuses.SelectProcessPage(ProcessType.DocumentDelivery);
            transactionStatuses.Activate();
        }

        private void barButtonItemSelectLendingTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            transactionStatuses.SelectProcessPage(ProcessType.Lending);
            transactionStatuses.Activate();
        }

        private void barButtonItemSelectDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            transactionStatuses.Activate();
        }

        /// <summary>
        /// Ignores -1 and any index past the last page. For example, with 3 pages, index 3 gives 3
        /// &gt;= 4, which is false, so nothing changes. Index 2 gives 3 &gt;= 3, which is true, so
        /// the third tab is selected.
        /// </summary>
        private void SwitchTabs(int pageIndex)
        {
            if (pageIndex != -1 && xtraTabbedMdiManagerDefault.Pages.Count >= pageIndex + 1)
            {
                xtraTabbedMdiManagerDefault.SelectedPage = xtraTabbedMdiManagerDefault.Pages[pageIndex];
            }
        }

        /// <summary>
        /// Alt+0 selects the first tab (index 0), not the tenth. Alt+1 through Alt+9 select indexes
        /// 1 through 9.
        /// </summary>
        private void barButtonItemAlt0_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(0);
        }

        private void barButtonItemAlt1_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(1);
        }

        private void barButtonItemAlt2_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(2);
        }

        private void barButtonItemAlt3_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(3);
        }

        private void barButtonItemAlt4_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(4);
        }

        private void barButtonItemAlt5_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(5);
        }

        private void barButtonItemAlt6_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(6);
        }

        private void barButtonItemAlt7_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(7);
        }

        private void barButtonItemAlt8_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(8);
        }

        private void barButtonItemAlt9_ItemClick(object sender, ItemClickEventArgs e)
        {
            SwitchTabs(9);
        }

        #endregion

        #endregion

        #region Methods

        #region Custom Search Methods

        /// <summary>
        /// Clearing first means a repeat call does not leave duplicate entries. The handler shared
        /// by both watchers rebuilds all three menus, removing old entries before adding new ones.
        /// </summary>
        private void InitializeCustomSearchListSupport()
        {
            log.Debug("Initializing Custom Search List Support");
            RemoveCustomSearchEntries(); //Clear the entries before we do anything.

            // FileSystemWatcher raises its events on a worker thread, so the rebuild is marshalled
            // to the UI thread with BeginInvoke. BeginInvoke needs a live window handle, which is
            // why the handler does nothing once the form is disposing or has no handle yet.
            FileSystemEventHandler eventHandler = (object sender, FileSystemEventArgs args) =>
            {
                if (IsHandleCreated && !IsDisposed && !Disposing)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        RemoveCustomSearchEntries();
                        AddCustomSearchEntries();
                    }));
                }
            };
            
            log.Debug("Creating local file system watcher.");

            //Create a local watcher so that we get local updates to searches.
            localCustomSearchWatcher = new FileSystemWatcher(SearchData.GetDefaultSearchPath());
            // Watching subdirectories means a change to a file in any nested folder under the
            // default search path triggers a rebuild. Only the Changed event is hooked on each
            // watcher.
            localCustomSearchWatcher.IncludeSubdirectories = true;
            localCustomSearchWatcher.Changed += eventHandler;
            localCustomSearchWatcher.EnableRaisingEvents = true; //Start watching

            //Create a shared watcher so that we can monitor updates for the shared searches.
            var sharedCustomSearchesPath = SearchData.GetSharedSearchPath();
            // The shared watcher is created only when the configured path is non-empty and exists.
            // Otherwise only local file changes refresh the menus, and an invalid path is reported
            // in the log.
            if (!string.IsNullOrEmpty(sharedCustomSearchesPath))
            {
                if (Directory.Exists(sharedCustomSearchesPath))
                {
                    log.DebugFormat("Creating shared file system watcher for path {0}", sharedCustomSearchesPath);
                    sharedCustomSearchWatcher = new FileSystemWatcher(sharedCustomSearchesPath);
                    sharedCustomSearchWatcher.IncludeSubdirectories = true;
                    sharedCustomSearchWatcher.Changed += eventHandler;
                    sharedCustomSearchWatcher.EnableRaisingEvents = true; //Start watching
                }
                else
                    log.ErrorFormat("The shared custom searches path '{0}' specified in the 'SharedCustomSearchesPath' customization key is invalid.", sharedCustomSearchesPath);
            }

            // Entries are added after both watchers are running, so a change made while the menus
            // are loading triggers another full rebuild.
            AddCustomSearchEntries(); //Immediately add the entries.
        }

        private void RemoveCustomSearchEntries()
        {
            RemoveSearchEntriesFromPopup(popupMenuSearchRequests);
            RemoveSearchEntriesFromPopup(popupMenuSearchUsers);
            RemoveSearchEntriesFromPopup(popupMenuSearchAddresses);
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift links that have not been checked yet.
        /// For example, with links [A, S1, S2] and a forward walk, removing S1 at index 1 would
        /// move S2 into index 1, and S2 would be skipped. Only links whose Data is a SearchData are
        /// removed, so fixed menu items stay.
        /// </summary>
        private void RemoveSearchEntriesFromPopup(PopupMenu menu)
        {
            for (var i = menu.ItemLinks.Count - 1; i >= 0; i--)
            {
                if (menu.ItemLinks[i].Data is SearchData)
                    menu.ItemLinks.RemoveAt(i);
            }            
        }        

        /// <summary>
        /// For each menu, customization-path searches are added before local ones. Each
        /// AddSearchEntriesToPopup call starts its own separator group, so a menu can show up to
        /// two groups.
        /// </summary>
        private void AddCustomSearchEntries()
        {
            log.Debug("AddCustomSearchEntries Called");

            try
            {
                //Load the summaries(aka metadata) for all of the saved searches.
                var customizationSearches = SearchData.LoadSummariesFromCustomizationPath();

                var localSearches = SearchData.LoadSummariesFromDefaultPath(null);

                //---Request Searches---
                log.Debug("Adding custom item search entries.");
                AddSearchEntriesToPopup<FormRequests>(customizationSearches, "Request", popupMenuSearchRequests);
                AddSearchEntriesToPopup<FormRequests>(localSearches, "Request", popupMenuSearchRequests);

                //---User Searches---
                log.Debug("Adding custom user search entries.");
                AddSearchEntriesToPopup<FormUsers>(customizationSearches, "User", popupMenuSearchUsers);
                AddSearchEntriesToPopup<FormUsers>(localSearches, "User", popupMenuSearchUsers);

                //---Lender Address Searches---
                log.Debug("Adding custom course search entries.");
                AddSearchEntriesToPopup<CustomSearch.FormLenderAddresses>(customizationSearches, "Lender Address", popupMenuSearchAddresses);
                AddSearchEntriesToPopup<CustomSearch.FormLenderAddresses>(localSearches, "Lender Address", popupMenuSearchAddresses);                
            }
            catch (Exception ex)
            {
                // If loading fails partway, the entries already added stay in the menus. The user
                // is told that not every saved search was loaded, and the exception is logged.
                log.Debug(ex);
                XtraMessageBox.Show(this, "An error occurred while attempting to retrieve information about saved custom searches.  Not all saved searches have been loaded.", "Error Loading Saved Searches", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.ErrorFormat("An error occurred while attempting to retrieve information about saved custom searches. ({0}).", ex.Message);
            }
        }

        /// <summary>
        /// The FormBase and new() constraints let LoadCustomSearch construct the form type without
        /// any arguments. searchName is compared exactly with SearchName, so "Request" entries
        /// never reach the user or address menus.
        /// </summary>
        private void AddSearchEntriesToPopup<TSearchFormType>(List<SearchData> searchEntries, string searchName, PopupMenu menu) where TSearchFormType : FormBase, new()
        {
            // Only entries whose SearchName exactly equals searchName are used; an empty match
            // adds nothing and sets no group separator.
            var collection = searchEntries.Where(c => c.SearchName == searchName).ToList();

            for (var i = 0; i < collection.Count; i++)
            {
                // entry is declared inside the loop, so each click handler captures its own
                // SearchData and not the last one in the list.
                var entry = collection[i];                

                var item = new BarButtonItem
                               {
                                   Caption = entry.SearchDescription
                               };

                item.ItemClick += (s, args) =>
                {
                    LoadCustomSearch<TSearchFormType>(entry);
                };

                var link = menu.AddItem(item);
                // Storing the SearchData on the link is what lets RemoveSearchEntriesFromPopup
                // tell these generated links apart from fixed menu items.
                link.Data = entry;

                // Only the first matching entry gets a separator. For example, with three matches,
                // the separator appears above the first one only.
                if (i == 0)
                {
                    link.BeginGroup = true;
                }
            }
        }

        /// <summary>
        /// The form is passed to FormUtility.OpenForm as a factory rather than as an instance. The
        /// saved search is applied to whatever form OpenForm returns.
        /// </summary>
        private void LoadCustomSearch<TSearchFormType>(SearchData search) where TSearchFormType : FormBase, new()
        {
            log.DebugFormat("Showing a custom search form using saved search data. Search Name: {0}", search.SearchName);            

            Func<TSearchFormType> newForm = () =>
            {
                var searchForm = new TSearchFormType { MdiParent = this };

                return searchForm;
            };

            var form = RalbeTec.ILLiad.Client.FormUtility.OpenForm(newForm);
            form.LoadSearch(search);
        }        

        #endregion        

        /// <summary>
        /// Runs once the form is first displayed. The update timer is started before the client
        /// checks, which may show a dialog.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            //Initialize our Tick timer
            InitializeUpdateTimer();
            PerformClientChecks();
        }

        #region PerformClientChecks()
        /// <summary>
        /// Reads the key for Settings.Site, falling back to the default site resource when
        /// Settings.Site is null, empty or whitespace. When the value is null or empty, it shows a
        /// named confirmation dialog that the user can choose to stop seeing.
        /// </summary>
        private void PerformClientChecks()
        {
            var unitOfWork = new UnitOfWork(Settings.CreateConnection());

            //OCLC WebServices V2 API key
            var oclcWsKey = unitOfWork.CustomizationKeys.ReadString("OCLCWebServiceV2APIKey", string.IsNullOrWhiteSpace(Settings.Site) ? Properties.Resources.DefaultSite : Settings.Site);
            if (string.IsNullOrEmpty(oclcWsKey))
            {
                FormConfirmationDialog.Show("MissingWSKeyWarning", 
                                            "A WSKey is required for performing OCLC Policies Directory information retrieval. For more information on setting up a WSKey please visit http://oc.lc/WSKey.",
                                            "Missing WSKey",                                             
                                            Resources.ConfirmationDialogStopShowingMessage,
                                            MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region SetRequestNumberSearchType
        /// <summary>
        /// The default branch both selects the transaction-number item and rewrites searchType. A
        /// null, an empty string or an unlisted code such as "XYZ" therefore ends up as "TN" in the
        /// Tag and the caption. A null string in a C# switch goes to default.
        /// </summary>
        private void SetRequestNumberSearchType(string searchType)
        {
                BarButtonItem newSearchTypeBarItem;
                switch (searchType)
            {
                case "ALL":
                    newSearchTypeBarItem = barButtonRequestsCriteriaNumberAll;
                    break;
                case "ILL":
                    newSearchTypeBarItem = barButtonRequestsCriteriaIllNumber;
                    break;
                case "SN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaSystemNumber;
                    break;
                case "IN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaInvoiceNumber;
                    break;
                default:
                    newSearchTypeBarItem = barButtonRequestsCriteriaTransactionNumber;
                    searchType = "TN";
                    break;
            }

            barEditSearchRequestsNumber.Tag = searchType;
            repositoryItemSearchRequestsNumber.Buttons[0].Caption = searchType;
            newSearchTypeBarItem.Down = true;
        }
        #endregion 

        #region SetRequestUserSearchType

        /// <summary>
        /// Works the same way as the number criterion. Any code other than the eight listed becomes
        /// "ALL" and presses the "all" user-info item.
        /// </summary>
        private void SetRequestUserSearchType(string searchType)
        {
            BarButtonItem newSearchTypeBarItem;
            switch (searchType)
            {
                case "U":
                    newSearchTypeBarItem = barButtonRequestsCriteriaUsername;
                    break;
                case "LN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaLastName;
                    break;
                case "FN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaFirstName;
                    break;
                case "E":
                    newSearchTypeBarItem = barButtonRequestsCriteriaEmail;
                    break;
                case "SSN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaSsn;
                    break;
                case "N":
                    newSearchTypeBarItem = barButtonRequestsCriteriaNumber;
                    break;
                case "O":
                    newSearchTypeBarItem = barButtonRequestsCriteriaOrganization;
                    break;
                case "LL":
                    newSearchTypeBarItem = barButtonRequestsCriteriaLendingLibrary;
                    break;
                default:
                    newSearchTypeBarItem = barButtonRequestsCriteriaUserInfoAll;
                    searchType = "ALL";
                    break;
            }

            barEditSearchRequestsUserInfo.Tag = searchType;
            repositoryItemSearchRequestsUserInfo.Buttons[0].Caption = searchType;
            newSearchTypeBarItem.Down = true;
        }
        #endregion

        #region SetRequestCitationSearchType
        /// <summary>
        /// Works the same way for citation criteria. An unlisted or null code becomes "ALL".
        /// </summary>
        private void SetRequestCitationSearchType(string searchType)
        {
            BarButtonItem newSearchTypeBarItem;
            switch (searchType)
            {
                case "LT":
                    newSearchTypeBarItem = barButtonRequestsCriteriaLoanTitle;
                    break;
                case "LA":
                    newSearchTypeBarItem = barButtonRequestsCriteriaLoanAuthor;
                    break;
                case "JT":
                    newSearchTypeBarItem = barButtonRequestsCriteriaJournalTitle;
                    break;
                case "AT":
                    newSearchTypeBarItem = barButtonRequestsCriteriaArticleTitle;
                    break;
                case "AA":
                    newSearchTypeBarItem = barButtonRequestsCriteriaArticleAuthor;
                    break;
                case "CN":
                    newSearchTypeBarItem = barButtonRequestsCriteriaCallNumber;
                    break;
                default:
                    newSearchTypeBarItem = barButtonRequestsCriteriaCitationInfoAll;
                    searchType = "ALL";
                    break;
            }

            barEditSearchRequestsCitationInfo.Tag = searchType;
            repositoryItemSearchRequestsCitationInfo.Buttons[0].Caption = searchType;
            newSearchTypeBarItem.Down = true;
        }
        #endregion 

        #region LoadPersistedSearchSettings

        /// <summary>
        /// Restores the three dropdowns and the limiter checkboxes from the saved user settings,
        /// for example when the form starts.
        /// </summary>
        private void LoadPersistedSearchSettings()
        {
            /*Number Dropdown*/
            SetRequestNumberSearchType(Properties.Settings.Default.LastRequestNumberSearch);

            /*User Info Dropdown*/
            SetRequestUserSearchType(Properties.Settings.Default.LastRequestUserInfoSearch);

            /*Citation Info Dropdown*/
            SetRequestCitationSearchType(Properties.Settings.Default.LastRequestCitationInfoSearch);

            /*State limiters*/
            barCheckSearchRequestsActive.Checked = Properties.Settings.Default.LastRequestSearchStateLimiter.Equals("Active");
            // Each checkbox is checked only when the stored string equals its name exactly. At
            // most one state can therefore be checked, and an unknown value leaves all four
            // unchecked.
            barCheckSearchRequestsCheckedOut.Checked = Properties.Settings.Default.LastRequestSearchStateLimiter.Equals("CheckedOut");
            barCheckSearchRequestsCancelled.Checked = Properties.Settings.Default.LastRequestSearchStateLimiter.Equals("Cancelled");
            barCheckSearchRequestsFinished.Checked = Properties.Settings.Default.LastRequestSearchStateLimiter.Equals("Finished");

            /*Process type limiters.*/
            barCheckSearchBorrowing.Checked = false;
            // All three process-type checks are cleared first, so only the types in the stored
            // list end up checked.
            barCheckSearchDocumentDelivery.Checked = false;
            barCheckSearchLending.Checked = false;

            // RemoveEmptyEntries drops the empty pieces, so "Borrowing,,Lending" gives two
            // limiters. An empty setting gives none, and all three checks stay cleared.
            var limiters = Properties.Settings.Default.LastRequestSearchProcessTypeLimiters.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var limiter in limiters)
            {
                try
                {
                    // A value the converter cannot parse throws. The exception is caught and
                    // logged for that item alone, so the remaining limiters are still applied.
                    // Converted values outside the three cases fall through the switch without
                    // effect.
                    var type = (ProcessType)TypeDescriptor.GetConverter(typeof(ProcessType)).ConvertFromString(limiter);
                    switch (type)
                    {
                        case ProcessType.Borrowing:
                            barCheckSearchBorrowing.Checked = true;
                            break;
                        case ProcessType.DocumentDelivery:
                            barCheckSearchDocumentDelivery.Checked = true;
                            break;
                        case ProcessType.Lending:
                            barCheckSearchLending.Checked = true;
                            break;
                    }
                }
                catch (Exception)
                {
                    log.ErrorFormat("Invalid process type for process type limiter. ({0})", limiter);
                }
            }
        }
        #endregion 
        #region OpenBatchInTransitReceivedForm(ProcessType processType)

        /// <summary>
        /// The predicate treats an existing FormInTransitItems as a match only when its ProcessType
        /// equals the requested one. Borrowing and lending, for example, are kept apart. The
        /// factory builds a new MDI child for this process type.
        /// </summary>
        private void OpenBatchInTransitReceivedForm(ProcessType processType)
        {
            Func<FormInTransitItems> newForm = () =>
                                                   {
                                                       var form = new FormInTransitItems(processType)
                                                                      {
                                                                          MdiParent = this
                                                                      };

                                                       return form;
                                                   };

            Func<FormInTransitItems, bool> reuseCondition = (form) =>
                                                                {
                                                                    return form.ProcessType == processType;
                                                                };

            var inTransitForm = RalbeTec.ILLiad.Client.FormUtility.OpenForm(newForm, reuseCondition);
            inTransitForm.Show();
        }

        #endregion

        #region OpenCustomerContactForm(ProcessType processType)
        /// <summary>
        /// Uses the same factory-and-predicate pattern as the in-transit form, keyed on
        /// ProcessType.
        /// </summary>
        private void OpenCustomerContactForm(ProcessType processType)
        {
            Func<FormCustomerContact> newForm = () =>
            {
                var form = new FormCustomerContact(processType)
                {
                    MdiParent = this
                };

                return form;
            };

            Func<FormCustomerContact, bool> reuseCondition = (form) =>
            {
                return form.ProcessType == processType;
            };

            var customerContactForm = RalbeTec.ILLiad.Client.FormUtility.OpenForm(newForm, reuseCondition);
            customerContactForm.Show();
        }
        #endregion

        #region Client Update Methods

        /// <summary>
        /// Returns before parsing when nothing is stored. Settings are saved only if at least one
        /// entry was removed. For example, with dialog names ["UpdateClient1",
        /// "MissingWSKeyWarning"], only the first is removed and the settings are saved once.
        /// </summary>
        private void CleanupClientUpdateDialogSettings()
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.ConfirmationDialogSettings))
                return;

            var dialogSettings = FormConfirmationDialog.DialogSettings.LoadFromString(Properties.Settings.Default.ConfirmationDialogSettings);

            bool changed = false;

            //Remove all client update confirmation dialog settings
            for (int i = dialogSettings.Settings.Count - 1; i >= 0; i--)
            {
                var dialogName = dialogSettings.Settings[i].DialogName;
                // Entries with a null or empty name are skipped before StartsWith is called. The
                // reverse loop keeps RemoveAt from skipping the entry that follows a removed one.
                if (!string.IsNullOrEmpty(dialogName) && dialogName.StartsWith("UpdateClient")) //We want dialogName to start with "UpdateClient" rather than Contains because we don't want to accidentally match on a custom killMessage that contains for some reason contains "UpdateClient" in it.
                {
                    dialogSettings.Settings.RemoveAt(i);
                    changed = true;
                }
            }

            if (changed)
            {
                Properties.Settings.Default.ConfirmationDialogSettings = dialogSettings.SaveToString();
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Clears the stored settings of dialogs whose names start with "UpdateClient", then
        /// records the update file and sets Program's flag to execute it on exit. The splash screen
        /// is closed next.
        /// </summary>
        private void UpdateClient(string updateFilename)
        {
            CleanupClientUpdateDialogSettings();
            Program.FileToLaunchOnExit = updateFilename;
            Program.ExecuteFileOnExit = true;
            FormSplash.CloseSplashScreen();
            // Cleared before the close is queued, so the flag already holds false when Close runs.
            _confirmClose = false;
            // BeginInvoke queues the Close on the UI thread, so it runs only after this method and
            // its caller have returned.
            BeginInvoke(new MethodInvoker(() => Close()));
        }

        #endregion
        #endregion
    }
}
