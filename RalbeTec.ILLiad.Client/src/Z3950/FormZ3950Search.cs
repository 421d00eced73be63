/*
 * Lets staff search library catalogues over Z39.50 for the request on screen and copy a holding
 * from a found record back into that request. When the request changes, the form cancels searches
 * under the old identifier, builds an HTML citation and fills the search boxes from the
 * transaction, then runs the selected group's default search. PerformSearch starts one
 * asynchronous search per server of the group, each tagged with a Guid. Records arrive through
 * search_ProgressChanged into the binding source behind the results grid. server_SearchCompleted
 * counts servers down, and at zero returns the controls to idle and reports collected errors. The
 * chosen group number and maximum result count live in the current user's registry, read on Load
 * before the menu is built and written on close; Load also creates the count dictionaries that
 * searches use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalbeTec.Utility;
using RalbeTec.Z3950;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalbeTec.ILLiad.Client.Properties;

namespace RalbeTec.ILLiad.Client.Z3950
{
    /// <summary>
    /// Staff screen that searches the Z39.50 servers of a selected search group for the open
    /// request, shows the request citation and the records that come back, and copies a chosen
    /// holding into the request.
    /// </summary>
    public class FormZ3950Search : FormRequestBase
    {
        /// <summary>
        /// One logger is shared by all instances of the form.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region SearchType enum

        /// <summary>
        /// Kind of query PerformSearch builds; each value picks which search box is read and which
        /// server template or conversion turns it into query text.
        /// </summary>
        enum SearchType
        {
            /// <summary>
            /// Filled from the server's title template by ReplaceTag.
            /// </summary>
            Title,
            /// <summary>
            /// Filled from the server's author template by ReplaceTag.
            /// </summary>
            Author,
            /// <summary>
            /// Converted to criteria first and then rendered per server in reverse Polish notation,
            /// unlike the template-based types.
            /// </summary>
            Keyword,
            /// <summary>
            /// Filled from the server's system number template; the default search maps the
            /// ControlNumber default to this type.
            /// </summary>
            SystemNumber,
            /// <summary>
            /// Sent through either the ISBN or the ISSN template, depending on which check the
            /// cleaned value passes.
            /// </summary>
            StandardNumber,
            /// <summary>
            /// Reads the criteria from the filter builder popup rather than the text in a search
            /// box.
            /// </summary>
            Custom
        }

        #endregion

        /// <summary>
        /// Number of the search group to preselect, read from the registry; -1 when no choice has
        /// been stored.
        /// </summary>
        int defaultServer;
        /// <summary>
        /// Site value in effect when the search group menu was last built; a request from another
        /// site causes the menu to be rebuilt.
        /// </summary>
        private string currentSearchGroupCollectionNvtgc;
        /// <summary>
        /// Group whose servers are searched and cancelled; null until BuildSearchesMenu picks one,
        /// and while it is null every search button stays disabled.
        /// </summary>
        SearchGroup selectedSearchGroup;
        /// <summary>
        /// List passed to the records binding source as its data source in the constructor.
        /// </summary>
        readonly List<Record> searchResultsCollection;
        /// <summary>
        /// Registry path under the current user that holds the last selected search group and the
        /// maximum result count.
        /// </summary>
        string defaultSearchOptionsRegKey = @"Software\RalbeTec\ILLiad\Z3950Settings";
        /// <summary>
        /// Number of servers of the current search that have not yet reported completion.
        /// </summary>
        int activeSearchCount;
        /// <summary>
        /// Records received so far from each server for the current search, used in the group
        /// caption of the results grid.
        /// </summary>
        Dictionary<Server, int> displayedResultsCount;
        /// <summary>
        /// Total hits that each server reported for the current search; a server only shows the
        /// "Displaying x out of y" caption once it has an entry here.
        /// </summary>
        Dictionary<Server, int> totalAvailableResultsCount;
        /// <summary>
        /// Exceptions from the current search, keyed by server; null when no error has occurred.
        /// </summary>
        Dictionary<Server, Exception> errorList;
        /// <summary>
        /// Identifier that tags the searches of the current request; results carrying any other
        /// identifier are discarded.
        /// </summary>
        private Guid searchIdentifier;
        /// <summary>
        /// Creates a new instance of the Z39.50 search form and defines control property values.
        /// </summary>
        public FormZ3950Search()
        {
            // The creation of each form instance is logged at info level.
            log.Info("Creating Z39.50 Search Form.");
            InitializeComponent();
            // Ribbon animations are turned off through the shared form utility once the controls
            // exist.
            FormUtility.DisableRibbonAnimations(ribbon);

            // Populate the holdings grid so we can get the type of class
            gridControlHoldings.DataSource = typeof(List<Holding>);
            // Search results reach the grid through this binding source; search_ProgressChanged
            // adds records to it and the request change clears it.
            bindingSourceRecords.DataSource = searchResultsCollection;

            // The form fills the container that hosts it.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Whether the staff user may write to the current transaction; it controls whether the
        /// copy action can be enabled.
        /// </summary>
        private bool permissionEnabled = true;

        #region Events

        /// <summary>
        /// Keeps the custom search box in step with the filter builder, so the box shows the
        /// current criteria string; setting the box also runs barEditItemCustom_EditValueChanged,
        /// which enables or disables the custom search button.
        /// </summary>
        private void filterControlCustomSearch_FilterChanged(object sender, FilterChangedEventArgs e)
        {
            // BeginUpdate and EndUpdate bracket the change to the repository item that drives the
            // custom box.
            repositoryItemMRUEditCustom.BeginUpdate();
            // The custom search text box only shows the criteria string built in the popup, so it
            // is updated inside BeginUpdate/EndUpdate to refresh the editor once.
            barEditItemCustom.EditValue = filterControlCustomSearch.FilterString;
            repositoryItemMRUEditCustom.EndUpdate();
        }

        /// <summary>
        /// Runs as the form closes, cancelling the current request's searches and saving the
        /// registry settings.
        /// </summary>
        private void FormZ3950Search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Searches are cancelled before settings are saved so no further results arrive while
            // the form is closing.
            CancelSearches(searchIdentifier);
            // Writes the selected group's number and the maximum result text to the key that
            // LoadPersistedSettings reads on the next load.
            SavePersistentSettings();
        }

        /// <summary>
        /// Load prepares everything a search needs, in the order identifier, stored settings, group
        /// menu, count dictionaries.
        /// </summary>
        private void FormZ3950Search_Load(object sender, EventArgs e)
        {
            // Each form instance starts with its own search identifier, which tags every
            // asynchronous search so that late results can be matched to the search that asked for
            // them.
            this.searchIdentifier = Guid.NewGuid();
            // Reads the stored group number into defaultServer and may replace the maximum result
            // value in the options combo box.
            LoadPersistedSettings();

            // The menu is built after the settings are loaded because it uses the stored group
            // number to choose which item to select.
            BuildSearchesMenu();
            // The count dictionaries are created on Load, so PerformSearch and the grid caption
            // can only run after the form has loaded.
            this.displayedResultsCount = new Dictionary<Server, int>();
            // Both count dictionaries are cleared, not recreated, at the start of each search in
            // PerformSearch.
            this.totalAvailableResultsCount = new Dictionary<Server, int>();
        }

        /// <summary>
        /// Raised when a different request is shown; resets the search state, refills the citation
        /// and the search boxes, rechecks write permission, and then either runs the default search
        /// or clears every result view.
        /// </summary>
        private void FormZ3950Search_CurrentRequestChanged(object sender, EventArgs e)
        {
            // The same lock is taken in server_SearchCompleted, so swapping the identifier and
            // resetting the counter cannot interleave with the check that returns the controls to
            // idle.
            lock (this)
            {
                // Pending searches are cancelled under the old identifier before a new one is
                // issued, so any record or completion still in flight for the previous request
                // fails the identifier match and is dropped.
                CancelSearches(this.searchIdentifier);
                // The reset happens only for a non-null request; clearing the request leaves the
                // counter and identifier as they were.
                if (currentRequest != null)
                {
                    // A fresh identifier is issued only when there is a request; with no request
                    // the old identifier stays, but results are still rejected because the
                    // handlers also require a current request.
                    this.searchIdentifier = Guid.NewGuid();
                    // No search runs under the new identifier yet; the default search below
                    // counts its own.
                    this.activeSearchCount = 0;
                    // Controls are re-enabled even if a previous search was still running, because
                    // its results now carry a stale identifier and are dropped.
                    SetUiStateIdle();
                }
            }

            //Select the first tab when a new request is chosen
            xtraTabControlZSearch.SelectedTabPageIndex = 0;
            // The inner detail tabs are reset too, which puts the MARC page, the first inner page,
            // back in front.
            xtraTabControlRecordDetails.SelectedTabPageIndex = 0;

            // With no request or transaction this empties the citation browser instead of building
            // a page.
            InitializeRequestCitation();

            // The search boxes are filled before any search runs, since the default search reads
            // its query from them.
            InitializeSearchCriteria();

            // See if we need to rebuild the servers.
            if (currentSearchGroupCollectionNvtgc != Configuration.Settings.Site)
            {
                // Because a group is normally already selected here, the rebuild presses only the
                // item whose Id matches the stored default and makes that group the selected one.
                BuildSearchesMenu();
            }

            if (currentRequest != null && currentRequest.Transaction != null)
            {
                // Write permission is checked for the staff user held in the global settings.
                var user = GlobalSettings.StaffUser;
                // Process types not listed below keep NoAccess, which the permission check is
                // expected to reject.
                var permission = ClientPermission.NoAccess;
                // Example: a Lending transaction is checked against LendingWorkflow, and an
                // Article transaction against DocDelWorkflow.
                switch (currentRequest.Transaction.ProcessType)
                {
                    case ProcessType.Borrowing:
                        permission = ClientPermission.BorrowingWorkflow;
                        break;
                    case ProcessType.Lending:
                        permission = ClientPermission.LendingWorkflow;
                        break;
                    case ProcessType.Article:
                        permission = ClientPermission.DocDelWorkflow; 
                        break;
                }
                // The permission is only recalculated when there is a transaction; with no
                // transaction the value from the previous request stays.
                this.permissionEnabled = user.CheckPermission(permission);
                log.DebugFormat("Write Permission to Transaction {0} for {1}: {2}", currentRequest.Transaction.TransactionNumber, user.Username, this.permissionEnabled);
            }

            // Perform the search if appropriate.
            if (currentRequest != null && currentRequest.Transaction != null && currentRequest.Transaction.TransactionStatus != "Request Added Through Client")
            {
                // Transactions whose status is "Request Added Through Client" are not searched
                // automatically and fall to the branch below instead.
                PerformDefaultSearch();
            }
            else
            {
                // Results, holdings, MARC view, status text and record text are emptied so nothing
                // from the previous request stays on screen.
                bindingSourceRecords.Clear();
                gridControlHoldings.DataSource = null;
                gridControlMarcView.DataSource = null;
                barStaticItemZSearchStatus.Caption = string.Empty;
                memoEditTextView.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each search button maps to one SearchType; PerformSearch reads the matching box, and the
        /// buttons are only enabled when that box has text and a group is selected.
        /// </summary>
        private void barButtonItemSearchAuthor_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.Author);
        }

        private void barButtonItemSearchCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.Custom);
        }

        private void barButtonItemSearchKeyword_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.Keyword);
        }

        private void barButtonItemSearchStandardNum_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.StandardNumber);
        }

        private void barButtonItemSearchSystemNum_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.SystemNumber);
        }

        private void barButtonItemSearchTitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            PerformSearch(SearchType.Title);
        }

        /// <summary>
        /// Stop is only visible while searching, as SetUiStateSearching shows it and SetUiStateIdle
        /// hides it.
        /// </summary>
        private void barButtonItemStopSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends a cancel under the current identifier to every server of the selected group;
            // any completion reported afterwards goes through server_SearchCompleted as usual.
            CancelSearches(this.searchIdentifier);
        }

        /// <summary>
        /// Double-clicking a result row switches to the Record Detail tab, which already shows the
        /// record focused by the click.
        /// </summary>
        private void gridViewMainList_DoubleClick(object sender, EventArgs e)
        {
            // The cast reads the click position from the event arguments, which carry mouse data
            // for this grid event.
            var args = (MouseEventArgs)e;
            // Hit info maps the grid-relative click position to the grid element under it.
            GridHitInfo info = gridViewSearchResults.CalcHitInfo(args.Location);
            // Any hit on a row, its cells or its indicator opens the detail tab for the record
            // that the click focused.
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator)
            {
                // Changing the outer tab also runs xtraTabControlZSearch_SelectedPageChanged,
                // which moves focus into the detail view.
                xtraTabControlZSearch.SelectedTabPage = xtraTabPageZRecordDetail;
            }
        }

        /// <summary>
        /// Handles the two buttons of the custom search box: the one captioned "Build..." and the
        /// combo button.
        /// </summary>
        private void repositoryItemMRUEditCustom_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The "Build..." button opens the filter builder loaded from the current text; the
            // other button shows the recent-values list.
            if (e.Button.Caption == "Build...")
            {
                // The current custom text is parsed back into criteria so the builder opens
                // showing the filter already in the box.
                filterControlCustomSearch.FilterCriteria = CriteriaOperator.Parse((string)barEditItemCustom.EditValue);
                // The sender is the editor instance inside the ribbon item, whose bounds place the
                // popup.
                MRUEdit edit = (MRUEdit)sender;
                // The popup is placed under the edit box with its left edge lined up with the box,
                // converted to screen coordinates through the parent control.
                Point location = new Point(edit.Bounds.Right - edit.Width, edit.Bounds.Bottom);
                popupControlContainerCustomSearch.ShowPopup(edit.Parent.PointToScreen(location));
            }
            else
            {
                ((MRUEdit)sender).ShowPopup();
            }
        }

        /// <summary>
        /// Attached to every group item by BuildSearchesMenu.
        /// </summary>
        private void SelectZSearchServer_ItemClicked(object sender, ItemClickEventArgs e)
        {
            // Each menu item carries its SearchGroup in Tag; choosing one resets the buttons for
            // the new group and runs that group's default search at once.
            selectedSearchGroup = (SearchGroup)e.Item.Tag;
            barSubItemServers.Caption = selectedSearchGroup.Name;
            // SetUiStateIdle re-evaluates every search button against the newly chosen group.
            SetUiStateIdle();

            // Perform the search.
            PerformDefaultSearch();
        }

        /// <summary>
        /// Clears both the filter builder and the custom box; the empty box then disables the
        /// custom search button through its change handler.
        /// </summary>
        private void simpleButtonClearCustom_Click(object sender, EventArgs e)
        {
            // An empty filter string leaves the builder with no criteria.
            filterControlCustomSearch.FilterString = string.Empty;
            repositoryItemMRUEditCustom.BeginUpdate();
            barEditItemCustom.EditValue = string.Empty;
            repositoryItemMRUEditCustom.EndUpdate();
        }

        /// <summary>
        /// The close button only hides the popup; criteria already built stay in the custom box.
        /// </summary>
        private void simpleButtonCloseCustomSearch_Click(object sender, EventArgs e)
        {
            popupControlContainerCustomSearch.HidePopup();
        }

        private void simpleButtonSearchCustom_Click(object sender, EventArgs e)
        {
            // Applying only closes the popup; the criteria reached the custom box through
            // FilterChanged, and the search itself runs from the custom search button.
            popupControlContainerCustomSearch.HidePopup();
        }

        /// <summary>
        /// Runs whenever the title box changes, including when InitializeSearchCriteria fills it
        /// from the request.
        /// </summary>
        private void barEditItemTitle_EditValueChanged(object sender, EventArgs e)
        {
            // A search button is only enabled with a non-empty value and a selected search group;
            // the same rule is applied for every search field here and in SetUiStateIdle.
            barButtonItemSearchTitle.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemTitle.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// Runs for edits in the title editor.
        /// </summary>
        private void repositoryItemMRUEditTitle_EditValueChanged(object sender, EventArgs e)
        {
            // The value typed in the inner editor is copied to the bar item, which is where
            // PerformSearch reads it.
            barEditItemTitle.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in the title editor acts as a click on the title search button.
        /// </summary>
        private void repositoryItemMRUEditTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter only starts a search when the matching button is enabled, so an empty
            // field or a missing group does nothing.
            if (e.KeyCode == Keys.Return && this.barButtonItemSearchTitle.Enabled)
            {
                // PerformClick raises the button's ItemClick, which runs the title search.
                this.barButtonItemSearchTitle.PerformClick();
            }
        }

        /// <summary>
        /// Same enabling rule as the title box, applied to the author search button.
        /// </summary>
        private void barEditItemAuthor_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemSearchAuthor.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemAuthor.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// Author edits are copied to the bar item, the value that author searches read.
        /// </summary>
        private void repositoryItemMRUEditAuthor_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemAuthor.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in the author editor runs the author search through its button.
        /// </summary>
        private void repositoryItemMRUEditAuthor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.barButtonItemSearchAuthor.Enabled)
            {
                this.barButtonItemSearchAuthor.PerformClick();
            }
        }

        /// <summary>
        /// Same enabling rule, applied to the keyword search button.
        /// </summary>
        private void barEditItemKeyword_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemSearchKeyword.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemKeyword.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// Keyword edits are copied to the bar item, where the keyword search reads them.
        /// </summary>
        private void repositoryItemMRUEditKeyword_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemKeyword.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in the keyword editor runs the keyword search through its button.
        /// </summary>
        private void repositoryItemMRUEditKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.barButtonItemSearchKeyword.Enabled)
            {
                this.barButtonItemSearchKeyword.PerformClick();
            }
        }

        /// <summary>
        /// Same enabling rule, applied to the system number search button.
        /// </summary>
        private void barEditItemSystemNumber_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemSearchSystemNum.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemSystemNumber.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// System number edits are copied to the bar item that PerformSearch reads.
        /// </summary>
        private void repositoryItemMRUEditSystemNum_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemSystemNumber.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in the system number editor runs that search through its button.
        /// </summary>
        private void repositoryItemMRUEditSystemNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.barButtonItemSearchSystemNum.Enabled)
            {
                this.barButtonItemSearchSystemNum.PerformClick();
            }
        }

        /// <summary>
        /// Same enabling rule, applied to the standard number search button.
        /// </summary>
        private void barEditItemStandardNumber_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemSearchStandardNum.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemStandardNumber.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// Standard number edits are copied to the bar item that PerformSearch reads.
        /// </summary>
        private void repositoryItemMRUEditStandardNum_EditValueChanged(object sender, EventArgs e)
        {
            barEditItemStandardNumber.EditValue = ((BaseEdit)sender).EditValue;
        }

        /// <summary>
        /// Enter in the standard number editor runs that search through its button.
        /// </summary>
        private void repositoryItemMRUEditStandardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.barButtonItemSearchStandardNum.Enabled)
            {
                this.barButtonItemSearchStandardNum.PerformClick();
            }
        }

        /// <summary>
        /// The custom box hides its text editor, so its value only changes through the filter
        /// builder popup and the clear button.
        /// </summary>
        private void barEditItemCustom_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemSearchCustom.Enabled = (
                !string.IsNullOrEmpty((string)barEditItemCustom.EditValue)
                && this.selectedSearchGroup != null);
        }

        /// <summary>
        /// Builds the display text of the server column, which the results grid groups by.
        /// </summary>
        private void gridViewMainList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The grid is grouped by server, and the group row text comes from this column, so the
            // server name is extended with its displayed and available counts.
            if (e.Column == colServer)
            {
                // Each record row's server value is the Server object that returned it.
                Server server = (Server)e.Value;
                var sb = new StringBuilder();
                // The caption starts with the server's own text form, which is all that is shown
                // before its completion arrives.
                sb.Append(server.ToString());
                if (this.totalAvailableResultsCount.ContainsKey(server))
                {
                    // Example: a server that sent 25 records out of 140 hits shows "Displaying 25
                    // out of 140 results available".
                    sb.AppendFormat(" - Displaying {0} out of {1} results available", this.displayedResultsCount[server], this.totalAvailableResultsCount[server]);
                }
                // Any other column keeps the grid's default text.
                e.DisplayText = sb.ToString();
            }
        }

        /// <summary>
        /// Fills the MARC table, text view and holdings grid for the record now focused in the
        /// results grid.
        /// </summary>
        private void gridViewMainList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no valid focused row, for example after the results are cleared, every detail
            // view is emptied.
            if (!gridViewSearchResults.IsValidRowHandle(e.FocusedRowHandle))
            {
                gridControlMarcView.DataSource = null;
                gridControlHoldings.DataSource = null;
                memoEditTextView.Text = string.Empty;
                return;
            }

            // The focused row is a Record that search_ProgressChanged added to the binding source.
            var record = (Record)gridViewSearchResults.GetRow(e.FocusedRowHandle);
            // The MARC view is rebuilt as a three-column table of tag, joined indicators and
            // subfield text, replacing the previous record's table.
            var marcRecordTable = new DataTable();
            marcRecordTable.Columns.Add("Tag");
            marcRecordTable.Columns.Add("Identifier");
            marcRecordTable.Columns.Add("Subfields");

            // Control fields have no indicators, so the identifier column is left empty and the
            // value goes in the subfield column.
            foreach (var controlField in record.ControlFields)
                marcRecordTable.Rows.Add(new object[] { controlField.Tag, string.Empty, controlField.Value });

            // Data fields follow the control fields, so control fields are listed first in the
            // MARC view.
            foreach (var dataField in record.DataFields)
            {
                var sb = new StringBuilder();

                foreach (var subfield in dataField.SubFields)
                {
                    // Subfields are joined with a space after each one, so this text keeps a
                    // trailing space.
                    sb.AppendFormat("{0} ", subfield);
                }

                // The two indicators are joined into one value, for example "1" and "0" giving
                // "10".
                marcRecordTable.Rows.Add(new object[] { dataField.Tag, dataField.Indicator1 + dataField.Indicator2, sb.ToString() });
            }

            // Binding the new table replaces the rows shown for the previously focused record.
            gridControlMarcView.DataSource = marcRecordTable;

            if (record.OpacRecord != null)
            {
                // When the record has an OPAC part, its formatted XML follows the record text.
                memoEditTextView.Text = record + Utility.Xml.PrettyPrint(record.OpacRecord);
            }
            else
            {
                // Without an OPAC part the text view shows only the record's text form.
                memoEditTextView.Text = record.ToString();
            }

            // Attempt to display holdings.
            try
            {
                // The holdings grid lists this record's holdings, and its focused row drives the
                // copy action.
                gridControlHoldings.DataSource = record.Holdings;
            }
            catch (Exception x)
            {
                // If reading the holdings throws, the error is logged and the holdings grid keeps
                // whatever it showed before.
                log.ErrorFormat("Error parsing holdings for record returned from {0} ({1}).", x.Message);
                if (log.IsDebugEnabled) { log.Error("Exception:", x); }
            }
        }

        /// <summary>
        /// Supplies values for the unbound identifier and subfield columns of the MARC grid view.
        /// </summary>
        private void gridViewMarcView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // This handler expects each row to be a DataField; it fills the unbound identifier and
            // subfield columns.
            var dataField = (Marc21.DataField)e.Row;
            if (e.Column == gridColumnIdentifier)
            {
                e.Value = dataField.Indicator1 + dataField.Indicator2;
            }
            else if (e.Column == gridColumnSubfields)
            {
                // Each subfield's text form is followed by a space before the final trim.
                StringBuilder sb = new StringBuilder();
                foreach (var subfield in dataField.SubFields)
                {
                    sb.AppendFormat("{0} ", subfield);
                }
                // Unlike the MARC table built on focus, the trailing space is trimmed here.
                e.Value = sb.ToString().TrimEnd();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and displays the citation section based upon information on the selected request.
        /// </summary>
        private void InitializeRequestCitation()
        {
            // With no request or transaction the citation pane is cleared and nothing else is
            // built.
            if (currentRequest == null
                || currentRequest.Transaction == null)
            {
                // Emptying the document clears the citation left from a previous request.
                webBrowserILLiadCitation.DocumentText = string.Empty;
                return;
            }

            // The page text is collected in one builder and handed to the browser at the end.
            var citation = new StringBuilder();

            // The citation is built as a small HTML page for the embedded browser; every value
            // taken from the request is HTML-encoded before it is added.
            citation.AppendLine("<html>");
            // The style block sets a small sans-serif font with no margins, and bold dark blue for
            // title lines.
            citation.AppendLine("<head>");
            citation.AppendLine("<style type=\"text/css\">");
            citation.AppendLine("<!-- ");
            citation.AppendLine("body,td,th {font-family: Arial, Helvetica, sans-serif;font-size: 10pt;margin: 0px;}");
            citation.AppendLine(".title {font-weight: bold; color: #000080;}");
            citation.AppendLine("-->");
            citation.AppendLine("</style>");
            citation.AppendLine("</head>");
            citation.AppendLine("<body>");

            // Only Article and Loan requests add citation fields; any other request type gets only
            // the note section.
            switch (currentRequest.Transaction.RequestType)
            {
                // Article requests show journal title, volume and issue, date and pages, article
                // author and article title, each only when it has non-blank text.
                case RequestType.Article:
                    // Journal title
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalTitle) && currentRequest.Transaction.PhotoJournalTitle.Trim() != string.Empty)
                    {
                        citation.AppendLine("<div class=\"title\">");
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.PhotoJournalTitle.Trim()));
                        citation.AppendLine("</div>");
                    }

                    // Volume/Issue
                    var volumeIssue = string.Empty;
                    // Example: volume "12" with no issue gives just "12".
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalVolume) && currentRequest.Transaction.PhotoJournalVolume.Trim() != string.Empty)
                    {
                        volumeIssue = currentRequest.Transaction.PhotoJournalVolume.Trim();
                    }
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalIssue) && currentRequest.Transaction.PhotoJournalIssue.Trim() != string.Empty)
                    {
                        // Volume and issue are joined with a slash when both are present, for
                        // example "12" and "3" give "12/3"; a single value stands alone.
                        if (string.IsNullOrEmpty(volumeIssue))
                        {
                            volumeIssue = currentRequest.Transaction.PhotoJournalIssue.Trim();
                        }
                        else
                        {
                            volumeIssue = string.Format("{0}/{1}", volumeIssue, currentRequest.Transaction.PhotoJournalIssue.Trim());
                        }
                    }
                    // The combined volume and issue line is added only when at least one part was
                    // present.
                    if (!string.IsNullOrEmpty(volumeIssue))
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(volumeIssue));
                        citation.AppendLine("<br />");
                    }

                    // Date/Pages
                    var dateInclusivePages = string.Empty;
                    // Example: no month and year "2004" with pages "15-20" gives "2004/15-20".
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalMonth) && currentRequest.Transaction.PhotoJournalMonth.Trim() != string.Empty)
                    {
                        dateInclusivePages = currentRequest.Transaction.PhotoJournalMonth.Trim();
                    }
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalYear) && currentRequest.Transaction.PhotoJournalYear.Trim() != string.Empty)
                    {
                        // Month, year and pages are joined in that order with slashes, skipping
                        // missing parts, for example "May", "2004" and "15-20" give
                        // "May/2004/15-20".
                        if (string.IsNullOrEmpty(dateInclusivePages))
                        {
                            dateInclusivePages = currentRequest.Transaction.PhotoJournalYear.Trim();
                        }
                        else
                        {
                            dateInclusivePages = string.Format("{0}/{1}", dateInclusivePages, currentRequest.Transaction.PhotoJournalYear.Trim());
                        }
                    }
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoJournalInclusivePages) && currentRequest.Transaction.PhotoJournalInclusivePages.Trim() != string.Empty)
                    {
                        if (string.IsNullOrEmpty(dateInclusivePages))
                        {
                            dateInclusivePages = currentRequest.Transaction.PhotoJournalInclusivePages.Trim();
                        }
                        else
                        {
                            dateInclusivePages = string.Format("{0}/{1}", dateInclusivePages, currentRequest.Transaction.PhotoJournalInclusivePages.Trim());
                        }
                    }
                    // The date and pages line is added only when at least one of the three parts
                    // was present.
                    if (!string.IsNullOrEmpty(dateInclusivePages))
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(dateInclusivePages));
                        citation.AppendLine("<br />");
                    }

                    // Author
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoArticleAuthor) && currentRequest.Transaction.PhotoArticleAuthor.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.PhotoArticleAuthor.Trim()));
                        citation.AppendLine("<br />");
                    }

                    // Article Title
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.PhotoArticleTitle) && currentRequest.Transaction.PhotoArticleTitle.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.PhotoArticleTitle.Trim()));
                        citation.AppendLine("<br />");
                    }
                    break;
                // Loan requests show title, author, publisher, place, date and edition, each only
                // when it has non-blank text.
                case RequestType.Loan:
                    // Loan title
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanTitle) && currentRequest.Transaction.LoanTitle.Trim() != string.Empty)
                    {
                        // The title is wrapped in the bold title style, like the journal title of
                        // article requests.
                        citation.AppendLine("<div class=\"title\">");
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanTitle.Trim()));
                        citation.AppendLine("</div>");
                    }

                    // Author
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanAuthor) && currentRequest.Transaction.LoanAuthor.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanAuthor.Trim()));
                        citation.AppendLine("<br />");
                    }

                    // Publisher
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanPublisher) && currentRequest.Transaction.LoanPublisher.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanPublisher.Trim()));
                        citation.AppendLine("<br />");
                    }

                    // Place published
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanPlace) && currentRequest.Transaction.LoanPlace.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanPlace.Trim()));
                        citation.AppendLine("<br />");
                    }

                    // Date published
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanDate) && currentRequest.Transaction.LoanDate.Trim() != string.Empty)
                    {
                        citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanDate.Trim()));
                        citation.AppendLine("<br />");
                    }

                    // Edition
                    if (!string.IsNullOrEmpty(currentRequest.Transaction.LoanEdition)
                        && currentRequest.Transaction.LoanEdition.Trim() != string.Empty)
                    {
                        // The alternate edition note is added after the encoded edition text.
                        if (currentRequest.Transaction.AcceptAlternateEdition)
                        {
                            // The fixed note text is joined to the encoded edition with a space.
                            citation.AppendFormat("{0} {1}", WebUtility.HtmlEncode(currentRequest.Transaction.LoanEdition.Trim()), " (will accept alternate edition)");
                            citation.AppendLine("<br />");
                        }
                        else
                        {
                            // Without alternate editions allowed, only the edition text is shown.
                            citation.AppendLine(WebUtility.HtmlEncode(currentRequest.Transaction.LoanEdition.Trim()));
                            citation.AppendLine("<br />");
                        }
                    }
                    break;
            }

            if (currentRequest.Transaction.AcceptNonEnglish
                && currentRequest.Transaction.LoanDate.Trim() != string.Empty)
            {
                citation.AppendLine("Will accept non-English");
                citation.AppendLine("<br />");
            }

            // An empty line only adds a line break to the page source.
            citation.AppendLine(string.Empty);

            // Append any notes on the request
            DataTable notes = currentRequest["Notes"];
            // This builder receives nothing; note text is written straight into the citation.
            var noteText = new StringBuilder();
            // Notes come from the request's Notes table, which may be null or have no rows, in
            // which case no note lines are added.
            if (notes != null && notes.Rows.Count > 0)
            {
                // Add each note with its date, type and author.
                foreach (DataRow note in notes.Rows)
                {
                    // Note text and date are cast directly, so these columns are read as non-null;
                    // type and author use as-casts and become null if missing, which prints as
                    // empty text below.
                    var formatted = (string)(note["Note"]);
                    var date = (DateTime)(note["NoteDate"]);
                    var type = note["NoteType"] as string;
                    var addedBy = note["AddedBy"] as string;
                    if (!string.IsNullOrEmpty(formatted))
                    {
                        // Notes with empty text are skipped along with their date line.
                        citation.AppendLine(WebUtility.HtmlEncode(formatted));
                        citation.AppendLine("<br />");
                        // Example of the second line: "3/4/2012 10:15:00 AM [Staff] (jdoe)", with
                        // the date in the current culture's format.
                        citation.AppendLine(WebUtility.HtmlEncode(string.Format("{0} [{1}] ({2})", date, type, addedBy)));
                        citation.AppendLine("<br />");
                    }
                }
            }

            // The page is closed after the notes, which come last.
            citation.AppendLine("</body>");
            citation.AppendLine("</html>");

            // Setting DocumentText loads the built page into the embedded browser.
            webBrowserILLiadCitation.DocumentText = citation.ToString();
        }

        /// <summary>
        /// Takes the value of the specific search type and executes a search against the configured searches.
        /// </summary>
        /// <param name="searchType">SearchType to execute.</param>
        private void PerformSearch(SearchType searchType)
        {
            // Per-search state is reset before any server is queried; the error list is set to
            // null rather than emptied, and it is only created when a first error is recorded.
            this.errorList = null;
            this.activeSearchCount = 0;
            this.displayedResultsCount.Clear();
            this.totalAvailableResultsCount.Clear();

            bindingSourceRecords.Clear();
            gridControlHoldings.DataSource = null;

            // Controls are disabled before any query is built; every early return below calls
            // SetUiStateIdle to enable them again.
            SetUiStateSearching();

            // The same query text is built separately for each server, because each server has its
            // own search templates and server type.
            foreach (Server server in this.selectedSearchGroup.Servers)
            {
                // The query text is reset for each server, so one server's text is never sent to
                // the next one.
                string searchString = string.Empty;

                try
                {
                    // Any exception while building a query is caught below and ends the whole
                    // search with an error message.
                    switch (searchType)
                    {
                        case SearchType.Title:
                            // These checks on empty input return from the whole method, not only
                            // from this server, and they run inside the first pass of the loop, so
                            // no server is queried.
                            if (string.IsNullOrEmpty((barEditItemTitle.EditValue).ToString()))
                            {
                                log.DebugFormat("Skipping Z39.50 search on Title on due to empty query");
                                SetUiStateIdle();
                                return;
                            }
                            // ReplaceTag builds the query from the server's title template, the
                            // typed title and the server type.
                            searchString = ZSearchQueryConverter.ReplaceTag(server.TitleSearch, (string)barEditItemTitle.EditValue, server.ServerType);
                            break;
                        case SearchType.Author:
                            if (string.IsNullOrEmpty(barEditItemAuthor.EditValue.ToString()))
                            {
                                log.DebugFormat("Skipping Z39.50 search on Author on due to empty query");
                                SetUiStateIdle();
                                return;
                            }
                            // ReplaceTag builds the query from the server's author template, the
                            // typed author and the server type.
                            searchString = ZSearchQueryConverter.ReplaceTag(server.AuthorSearch, (string)barEditItemAuthor.EditValue, server.ServerType);
                            break;
                        case SearchType.Keyword:
                            if (string.IsNullOrEmpty(barEditItemKeyword.EditValue.ToString()))
                            {
                                log.DebugFormat("Skipping Z39.50 search on Keyword on due to empty query");
                                SetUiStateIdle();
                                return;
                            }
                            // Keyword text is turned into criteria first, so prefixes such as
                            // those made by GetKeywordString are read here.
                            CriteriaOperator keywordQuery = ZSearchQueryConverter.ConvertKeywordQueryToCriteriaOperator((string)barEditItemKeyword.EditValue);
                            // A keyword string that does not convert to criteria ends the search
                            // for every server, with no message.
                            if (keywordQuery != null)
                                searchString = ZSearchQueryConverter.ToReversePolishNotation(server, keywordQuery);
                            else
                            {
                                SetUiStateIdle();
                                return;
                            }
                            break;
                        case SearchType.SystemNumber:
                            if (string.IsNullOrEmpty(barEditItemSystemNumber.EditValue.ToString()))
                            {
                                log.DebugFormat("Skipping Z39.50 search on System Number on due to empty query");
                                SetUiStateIdle();
                                return;
                            }
                            // ReplaceTag builds the query from the server's system number
                            // template, the typed value and the server type.
                            searchString = ZSearchQueryConverter.ReplaceTag(server.SystemNumberSearch, (string)barEditItemSystemNumber.EditValue, server.ServerType);
                            break;
                        case SearchType.StandardNumber:
                            // The value is cleaned before validation, but the text the user typed
                            // is what goes into the ISBN or ISSN template.
                            string userStandardNumber = barEditItemStandardNumber.EditValue as string;
                            // The cleaned value is used only for the ISBN and ISSN checks.
                            string cleanedStandardNumber = Isxn.CleanIsxn(userStandardNumber);
                            if (string.IsNullOrEmpty(userStandardNumber))
                            {
                                log.DebugFormat("Skipping Z39.50 search on Standard Number on due to empty query");
                                SetUiStateIdle();
                                return;
                            }
                            // The ISBN check comes first, so a value that passes both checks is
                            // searched as an ISBN.
                            if (Isxn.IsValidIsbn(cleanedStandardNumber))
                            {
                                // Example: a typed ISBN passes the first check and fills the
                                // server's ISBN template with the text as typed, not the cleaned
                                // value.
                                searchString = ZSearchQueryConverter.ReplaceTag(server.IsbnSearch, userStandardNumber, server.ServerType);
                            }
                            else if (Isxn.IsValidIssn(cleanedStandardNumber))
                            {
                                // A value that fails the ISBN check but passes the ISSN check goes
                                // into the server's ISSN template.
                                searchString = ZSearchQueryConverter.ReplaceTag(server.IssnSearch, userStandardNumber, server.ServerType);
                            }
                            else
                            {
                                // When the value is neither an ISBN nor an ISSN, the query text
                                // stays empty and this server is skipped below with only a debug
                                // log entry; the message appears once for every server in the
                                // group.
                                XtraMessageBox.Show(this, "The standard number search value must be in the format of an ISSN or an ISBN.", "Invalid Query Format", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                       case SearchType.Custom:
                            // Custom criteria come from the filter builder and are rendered for
                            // this server; no emptiness check is made before rendering.
                            searchString = ZSearchQueryConverter.ToReversePolishNotation(server, filterControlCustomSearch.FilterCriteria);
                            break;
                    }
                }
                catch (Exception invalidQueryException)
                {
                    // The log shows the query text built so far, which is empty when the
                    // conversion itself threw.
                    log.ErrorFormat("Error parsing search string ({0}) into the proper format ({1}).", searchString, invalidQueryException.Message);
                    if (log.IsDebugEnabled) { log.Error(invalidQueryException); }

                    // Let them know something bad happened.
                    XtraMessageBox.Show(this, "Unable to parse the search string into the proper notation.", "Invalid Search String", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A query that cannot be built stops the whole search, so servers later in the
                    // group are not queried.
                    SetUiStateIdle();
                    return;
                }

                // Set the number of results that we want.  Since we are pulling this from a string combo box
                // and data type isn't used on it, we're going to try to get the integer out, but if we fail it
                // shouldn't cause the server to not be able to return results.
                try
                {
                    // The value is applied to each server before its search starts; if it cannot
                    // be parsed, the server keeps whatever maximum it already had.
                    server.MaximumResults = Int32.Parse((string)barEditComboMaxResults.EditValue);
                }
                catch (Exception) 
                {
                    // A parse failure is logged with the text that could not be parsed, and the
                    // search continues.
                    log.ErrorFormat("Error setting the maximum results to {0}.", (string)barEditComboMaxResults.EditValue); 
                }

                // An empty query is never sent; this covers a Custom search with no criteria and a
                // standard number that failed validation.
                if (!string.IsNullOrEmpty(searchString))
                {
                    // With several servers, the status shows the query built for the last server
                    // started.
                    barStaticItemZSearchStatus.Caption = string.Format("Searching {0}...", searchString);

                    try
                    {
                        // The handler swap is locked on the server object, so it cannot interleave
                        // with other code holding the same lock.
                        lock (server)
                        {
                            // Handlers are removed before being added so that a server searched
                            // again does not raise each event twice; removing a handler that is
                            // not attached has no effect.
                            server.SearchProgressChanged -= search_ProgressChanged;
                            server.SearchCompleted -= server_SearchCompleted;
                            server.SearchProgressChanged += search_ProgressChanged;
                            server.SearchCompleted += server_SearchCompleted;
                        }
                        // The counter goes up before the asynchronous call so that a completion
                        // raised quickly cannot bring it below zero before it is counted.
                        activeSearchCount += 1;
                        log.DebugFormat("Initiating search.  ID: {0}", this.searchIdentifier);
                        // The identifier is passed as user state and comes back in every progress
                        // and completion event, where the handlers compare it with the current
                        // one.
                        server.SearchAsync(searchString, this.searchIdentifier);
                    }
                    catch (Exception x)
                    {
                        // A server that could not start its search gives its count back and keeps
                        // its exception, so the check after the loop can report it if nothing else
                        // is running.
                        activeSearchCount -= 1;
                        // The error list is created lazily, matching the null check in
                        // ReportErrors and in server_SearchCompleted.
                        if (errorList == null)
                        {
                            errorList = new Dictionary<Server, Exception>();
                        }
                        // The exception is kept against its server so ReportErrors can name the
                        // server in its message.
                        errorList.Add(server, x);
                    }
                }
                else
                {
                    // Skipped servers add nothing to the active search count.
                    log.DebugFormat("Skipping search on {0} due to empty query", server.Name);
                }
            }

            // When no server started a search (all queries empty, all failed to start, or no
            // servers in the group), no completion event will arrive to reset the UI, so it is
            // done here.
            if (activeSearchCount < 1)
            {
                this.SetUiStateIdle();
                this.ReportErrors();
            }
        }

        /// <summary>
        /// Performs the default search configured for the selected search group.
        /// </summary>
        public void PerformDefaultSearch()
        {
            // With no search group selected no search runs; a default search type without a case
            // here also runs nothing.
            if (selectedSearchGroup != null)
            {
                // Example: a group whose default is Isxn runs a standard number search using the
                // number filled from the request.
                switch (selectedSearchGroup.DefaultSearch)
                {
                    case DefaultSearchType.ControlNumber:
                        // The ControlNumber default uses the system number box, which
                        // InitializeSearchCriteria fills from the request's ESP number.
                        PerformSearch(SearchType.SystemNumber);
                        break;
                    case DefaultSearchType.Isxn:
                        PerformSearch(SearchType.StandardNumber);
                        break;
                    case DefaultSearchType.Title:
                        PerformSearch(SearchType.Title);
                        break;
                    case DefaultSearchType.Author:
                        PerformSearch(SearchType.Author);
                        break;
                    case DefaultSearchType.Keyword:
                        PerformSearch(SearchType.Keyword);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the list of searches that will be accessed in the toolbar.
        /// </summary>
        private void BuildSearchesMenu()
        {
            // The debug check avoids building the message when debug logging is off.
            if (log.IsDebugEnabled) { log.Debug("Building Z39.50 server menu."); }
            // The menu stays disabled while it is rebuilt and is only enabled at the end if at
            // least one item was added.
            barSubItemServers.Enabled = false;
            // Old items are removed first, so groups are not listed twice after a rebuild.
            barSubItemServers.ItemLinks.Clear();
            // The caption goes back to "Server" until a group is selected below.
            barSubItemServers.Caption = "Server";

            // Get the searches.
            SearchGroups searches = null;
            // One menu item is created per configured group.
            BarButtonItem menuItem = null;
            try
            {
                // Creating SearchGroups loads the configured groups; a failure leaves the menu
                // empty and disabled and shows a status message.
                searches = new SearchGroups();
                // The site is recorded only after the groups loaded, so a failed load is retried
                // on the next request change.
                currentSearchGroupCollectionNvtgc = Configuration.Settings.Site;
            }
            catch (Exception x)
            {
                log.ErrorFormat("Error loading search groups ({0}).", x.Message);
                if (log.IsDebugEnabled) { log.Error("Exception:", x); }
                barStaticItemZSearchStatus.Caption = "Error loading search configuration from the database.";
                return;
            }

            // With no groups configured, the menu stays disabled and the status bar says so.
            if (searches.Count > 0)
            {
                foreach (var search in searches)
                {
                    // Create the menu item.
                    menuItem = new BarButtonItem();
                    // The caption is the group name, also shown on the menu when selected.
                    menuItem.Caption = search.Name;
                    // Check style lets the item show a pressed state for the selected group.
                    menuItem.ButtonStyle = BarButtonStyle.Check;
                    menuItem.Down = false;
                    // The item Id is the group number, which is what is compared with the stored
                    // default and saved on close.
                    menuItem.Id = search.Number;
                    // Tag carries the SearchGroup itself, which SelectZSearchServer_ItemClicked
                    // reads back.
                    menuItem.Tag = search;
                    // All group items share a group index, so the menu acts like radio buttons and
                    // only one item stays pressed.
                    menuItem.GroupIndex = 1;
                    menuItem.ItemClick += SelectZSearchServer_ItemClicked;
                    // Items are added in the order the groups come back from SearchGroups.
                    barSubItemServers.AddItem(menuItem);

                    // Select the default if there is one.
                    if (selectedSearchGroup == null
                        || menuItem.Id == this.defaultServer)
                    {
                        // Example: with no group selected yet and a stored default of 3, the first
                        // item is pressed and selected, then item 3 is pressed and becomes the
                        // selected group; with no item 3 the first group stays selected.
                        menuItem.Down = true;
                        this.selectedSearchGroup = search;
                        barSubItemServers.Caption = search.Name;
                    }
                }
            }
            else
            {
                barStaticItemZSearchStatus.Caption = "No searches configured.";
            }

            // The menu is enabled only if at least one group item was added.
            barSubItemServers.Enabled = barSubItemServers.ItemLinks.Count > 0;
        }

        /// <summary>
        /// Loads all persisted Z39.50 search settings.
        /// </summary>
        private void LoadPersistedSettings()
        {
            // The debug check avoids building the message when debug logging is off.
            if (log.IsDebugEnabled) { log.Debug("Loading persisted Z39.50 search settings."); }
            try
            {
                // The key is opened for writing; when it is missing it is created with no stored
                // group (-1) and a maximum of 25 results.
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(defaultSearchOptionsRegKey, true);
                // A missing key means no settings were ever saved for this user.
                if (key == null)
                {
                    // CreateSubKey makes the key with the default values below, so the next load
                    // finds it.
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(defaultSearchOptionsRegKey);
                    key.SetValue("SelectedSearch", -1);
                    key.SetValue("MaxSearchResults", "25");
                    this.defaultServer = -1;
                }
                else
                {
                    if (key.GetValue("SelectedSearch") != null)
                    {
                        // The stored group number is read back as an int, since it is written as
                        // an int on close.
                        this.defaultServer = (int)key.GetValue("SelectedSearch");
                    }
                    // A missing maximum value leaves the combo box at the value set in
                    // InitializeComponent.
                    if (key.GetValue("MaxSearchResults") != null)
                    {
                        // The stored maximum is shown in the options combo box, from which
                        // PerformSearch parses it for each server.
                        barEditComboMaxResults.EditValue = (string)key.GetValue("MaxSearchResults");
                    }
                }
            }
            catch (Exception e)
            {
                // A registry failure is logged and loading continues with whatever values the
                // fields and combo box already hold.
                log.Error("Error loading persistent z39.50 search settings from registry", e);
            }
        }

        /// <summary>
        /// Reports all errors collected while searching.
        /// </summary>
        private void ReportErrors()
        {
            // Nothing is shown when no error has been recorded.
            if (this.errorList == null || this.errorList.Count < 1)
            {
                return;
            }

            // All failures of a search are gathered into one message box.
            var sb = new StringBuilder();
            // The heading is singular or plural depending on how many servers failed.
            if (this.errorList.Count > 1)
            {
                // The heading ends with an extra line break, leaving a blank line before the list.
                sb.AppendLine("The following errors were encountered while performing the Z39.50 query:\r\n");
            }
            else
            {
                sb.AppendLine("An error was encountered while performing the Z39.50 query:\r\n");
            }

            // Each failing server is logged with its config number and name, and listed once in
            // the message.
            foreach (Server server in errorList.Keys)
            {
                // The full exception is logged only when debug logging is on.
                log.ErrorFormat("Error return from Z39.50 query of server config {0} {1} ({2}).", server.ConfigNumber, server.Name, errorList[server].Message);
                if (log.IsDebugEnabled) { log.Error("Exception:", errorList[server]); }
                // Each failure is listed as its message followed by the server name in brackets.
                sb.AppendLine(string.Format("{0} ({1})\r\n", errorList[server].Message, server.Name));
            }

            // The list is not cleared here; PerformSearch sets it to null when the next search
            // starts.
            XtraMessageBox.Show(this, sb.ToString(), "Errors encountered during query", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Persists all Z39.50 Search configuration settings.
        /// </summary>
        private void SavePersistentSettings()
        {
            // The debug check avoids building the message when debug logging is off.
            if (log.IsDebugEnabled) { log.Debug("Saving persistent z39.50 settings."); }
            try
            {
                // The key is opened for writing, since both values are overwritten.
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(defaultSearchOptionsRegKey, true);
                if (key == null)
                {
                    // A missing key is created before writing, so the first close creates the
                    // settings.
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(defaultSearchOptionsRegKey);
                }
                // Settings are written on close; a failure is logged and the form still closes.
                key.SetValue("SelectedSearch", this.selectedSearchGroup.Number);
                // The maximum is saved as the combo box text, which is how LoadPersistedSettings
                // reads it back.
                key.SetValue("MaxSearchResults", (string)barEditComboMaxResults.EditValue);
            }
            catch (Exception e)
            {
                // A registry failure is logged and the form closes as usual.
                log.Error("Error saving z39.50 persistent settings to registry", e);
            }
        }

        /// <summary>
        /// Displays the user interface with controls enabled so the search can be modified.
        /// </summary>
        private void SetUiStateIdle()
        {
            // The server menu is only usable when there is at least one group to choose.
            barSubItemServers.Enabled = barSubItemServers.ItemLinks.Count > 0;

            // The as-cast treats a value that is not a string as empty, so its button stays
            // disabled.
            barButtonItemSearchTitle.Enabled = (
                !string.IsNullOrEmpty(barEditItemTitle.EditValue as string)
                && this.selectedSearchGroup != null);
            // The boxes themselves are always enabled again; only the buttons depend on their text
            // and the group.
            barEditItemTitle.Enabled = true;

            barButtonItemSearchAuthor.Enabled = (
                !string.IsNullOrEmpty(barEditItemAuthor.EditValue as string)
                && this.selectedSearchGroup != null);
            barEditItemAuthor.Enabled = true;

            barButtonItemSearchKeyword.Enabled = (
                !string.IsNullOrEmpty(barEditItemKeyword.EditValue as string)
                && this.selectedSearchGroup != null);
            barEditItemKeyword.Enabled = true;

            barButtonItemSearchStandardNum.Enabled = (
                !string.IsNullOrEmpty(barEditItemStandardNumber.EditValue as string)
                && this.selectedSearchGroup != null);
            barEditItemStandardNumber.Enabled = true;

            barButtonItemSearchSystemNum.Enabled = (
                !string.IsNullOrEmpty(barEditItemSystemNumber.EditValue as string)
                && this.selectedSearchGroup != null);
            barEditItemSystemNumber.Enabled = true;

            barButtonItemSearchCustom.Enabled = (
                !string.IsNullOrEmpty(barEditItemCustom.EditValue as string)
                && this.selectedSearchGroup != null);
            // The custom box is enabled, although its text can still only change through the
            // popup.
            barEditItemCustom.Enabled = true;

            // The Stop button is only shown while a search is running.
            barButtonItemStopSearch.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Displays the user interface with controls disabled so that the user can't initiate a new search
        /// while the current search is processing.
        /// </summary>
        private void SetUiStateSearching()
        {
            // Every search field and button is disabled while searching, so a new search cannot
            // change the counters of one that is still running.
            barSubItemServers.Enabled = false;
            // Buttons and boxes are disabled in pairs, one pair per search type.
            barButtonItemSearchTitle.Enabled = false;
            barEditItemTitle.Enabled = false;
            barButtonItemSearchAuthor.Enabled = false;
            barEditItemAuthor.Enabled = false;
            barButtonItemSearchKeyword.Enabled = false;
            barEditItemKeyword.Enabled = false;
            barButtonItemSearchStandardNum.Enabled = false;
            barEditItemStandardNumber.Enabled = false;
            barButtonItemSearchSystemNum.Enabled = false;
            barEditItemSystemNumber.Enabled = false;
            barButtonItemSearchCustom.Enabled = false;
            barEditItemCustom.Enabled = false;

            // The Stop button becomes visible so the running searches can be cancelled.
            barButtonItemStopSearch.Visibility = BarItemVisibility.Always;
        }

        #endregion

        #region Event Handers

        /// <summary>
        /// Attached to every server that PerformSearch starts and raised once per finished search,
        /// whether it ended normally, with an error or cancelled.
        /// </summary>
        private void server_SearchCompleted(object sender, SearchCompletedEventArgs e)
        {
            // Every completion is logged with its identifier, including those of stale searches.
            log.DebugFormat("Search Completed.  ID: {0}; Cancelled: {1}", e.UserState, e.Cancelled);
            // Only completions of the current search count down, so late completions of cancelled
            // older searches cannot bring a newer search's counter to zero early.
            if (e.UserState.Equals(this.searchIdentifier))
            {
                this.activeSearchCount -= 1;
            }
            // The sender is the Server whose search finished, used as the key for totals and
            // errors.
            Server server = (Server)sender;
            // Results and errors are only recorded when the completion carries the current search
            // identifier and there is a current request, so a search left over from a previous
            // request cannot put its totals or errors on this one.
            if (currentRequest != null
                && e.UserState.Equals(this.searchIdentifier))
            {
                log.Debug("Completed search matches current ID.  Processing.");
                // An error is checked first, so a completion with an error is recorded only as an
                // error, never as results.
                if (e.Error != null)
                {
                    // The status bar shows the outcome of the latest completion.
                    barStaticItemZSearchStatus.Caption = "Error searching";
                    if (this.errorList == null)
                    {
                        this.errorList = new Dictionary<Server, Exception>();
                    }
                    this.errorList.Add(server, e.Error);
                }
                else if (!e.Cancelled
                    && e.Result != null)
                {
                    // The total recorded here makes the grid caption switch to the "Displaying x
                    // out of y" form for this server.
                    barStaticItemZSearchStatus.Caption = "Search completed";
                    if (this.totalAvailableResultsCount.ContainsKey(server))
                    {
                        // A server may report completion again for a new search, so its total is
                        // overwritten rather than added, which would throw on a duplicate key.
                        this.totalAvailableResultsCount[server] = e.Result.TotalResults;
                    }
                    else
                    {
                        this.totalAvailableResultsCount.Add(server, e.Result.TotalResults);
                    }
                }
                else if (e.Cancelled)
                {
                    // A cancelled completion records no total, so that server's caption keeps only
                    // the server name.
                    barStaticItemZSearchStatus.Caption = "Search cancelled";
                }
            }

            lock (this)
            {
                // The UI only returns to idle once every server started by the last search has
                // reported completion; pending errors are shown once, at that moment.
                if (this.activeSearchCount == 0)
                {
                    // The idle state brings back the search buttons and hides Stop.
                    SetUiStateIdle();
                    if (this.errorList != null)
                    {
                        // Errors from every server of the search are shown together in one
                        // message.
                        this.ReportErrors();
                    }
                }
            }
        }

        /// <summary>
        /// Each progress event carries one record returned by a server.
        /// </summary>
        private void search_ProgressChanged(object sender, SearchProgressChangedEventArgs e)
        {
            // Logged before the identifier check, so records from stale searches also appear in
            // the debug log.
            log.DebugFormat("Progress changed for search with ID {0}.", e.UserState);
            // The sender is the Server that returned the record, used as the key for its count.
            Server server = (Server)sender;
            if (currentRequest != null
                && e.UserState.Equals(this.searchIdentifier))
            {
                log.Debug("Search matches current ID.  Processing progress.");
                if (!this.displayedResultsCount.ContainsKey(server))
                {
                    // The first record seen from a server starts its count at one, and each later
                    // record adds one, so the count always equals the number of rows that server
                    // has put into the grid for this search.
                    this.displayedResultsCount.Add(server, 1);
                }
                else
                {
                    this.displayedResultsCount[server]++;
                }
                // The record joins the binding source, so it appears in the grid under its
                // server's group and its count shows in the group caption.
                bindingSourceRecords.Add(e.Record);
            }
            else
            {
                log.DebugFormat("Search does not match current state.  Is Current Request Null: {0}; Search ID: {1}; Current State ID: {2}", currentRequest == null, e.UserState, this.searchIdentifier);
                // A record tagged with an older search identifier, or one that arrives after the
                // request was cleared, is never shown; the server is asked to stop that older
                // search instead.
                server.SearchAsyncCancel(e.UserState);
            }
        }

        #endregion

        #region Form Inicialization Helpers

        /// <summary>
        /// Fills the title, author, keyword, system number and standard number boxes from the
        /// transaction; the request change runs this before the default search, which reads these
        /// boxes.
        /// </summary>
        private void InitializeSearchCriteria()
        {
            // Initalize the local search variables
            if (currentRequest != null && currentRequest.Transaction != null)
            {
                // Title and author are chosen by request type and then cleaned the same way.
                string title, author;
                if (currentRequest.Transaction.RequestType == RequestType.Article)
                {
                    // Article requests search on the journal title with no author.
                    title = currentRequest.Transaction.PhotoJournalTitle;
                    author = string.Empty;
                }
                else
                {
                    // Loan and other request types use the loan title and loan author.
                    title = currentRequest.Transaction.LoanTitle;
                    author = currentRequest.Transaction.LoanAuthor;
                }

                // Slashes, semicolons, colons, commas, periods, ampersands and question marks are
                // removed before the values are used as queries, for example "History of art: a
                // survey." becomes "History of art a survey".
                title = Regex.Replace(title ?? string.Empty, @"[\\/;:,.&?]", string.Empty);
                // Author text gets the same character removal as the title.
                author = Regex.Replace(author ?? string.Empty, @"[\\/;:,.&?]", string.Empty);

                // The ESP number fills the system number box.
                string esp = currentRequest.Transaction.EspNumber;
                // With no selected group every search button is left disabled here.
                bool searchButtonsAreDisabled = this.selectedSearchGroup == null;

                // Setting each box also runs its change handler, which applies the same button
                // rule.
                barEditItemTitle.EditValue = title;
                // Tag keeps the value taken from the request next to the value the user may edit.
                barEditItemTitle.Tag = barEditItemTitle.EditValue;
                barButtonItemSearchTitle.Enabled = !string.IsNullOrEmpty((string)barEditItemTitle.EditValue) && !searchButtonsAreDisabled;

                barEditItemAuthor.EditValue = author;
                barEditItemAuthor.Tag = barEditItemAuthor.EditValue;
                barButtonItemSearchAuthor.Enabled = !string.IsNullOrEmpty((string)barEditItemAuthor.EditValue) && !searchButtonsAreDisabled;

                // The keyword box is built from the cleaned title and author words.
                barEditItemKeyword.EditValue = GetKeywordString(title, author);
                barEditItemKeyword.Tag = barEditItemKeyword.EditValue;
                barButtonItemSearchKeyword.Enabled = !string.IsNullOrEmpty((string)barEditItemKeyword.EditValue) && !searchButtonsAreDisabled;

                // The ESP number is used unchanged, with no character removal.
                barEditItemSystemNumber.EditValue = esp;
                barEditItemSystemNumber.Tag = barEditItemSystemNumber.EditValue;
                barButtonItemSearchSystemNum.Enabled = !string.IsNullOrEmpty((string)barEditItemSystemNumber.EditValue) && !searchButtonsAreDisabled;

                // The ISxN value goes into the standard number box; PerformSearch decides later
                // whether it is searched as an ISBN or an ISSN.
                barEditItemStandardNumber.EditValue = currentRequest.Transaction.Isxn;
                barEditItemStandardNumber.Tag = barEditItemStandardNumber.EditValue;
                barButtonItemSearchStandardNum.Enabled = !string.IsNullOrEmpty((string)barEditItemStandardNumber.EditValue) && !searchButtonsAreDisabled;
            }
            else
            {
                // With no request the fields are cleared, but the search buttons keep the state
                // they already had.
                barEditItemTitle.EditValue = string.Empty;
                // Custom criteria are not cleared, so they carry over to the next request.
                barEditItemAuthor.EditValue = string.Empty;
                barEditItemKeyword.EditValue = string.Empty;
                barEditItemSystemNumber.EditValue = string.Empty;
                barEditItemStandardNumber.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Builds a keyword query that marks title words with "t:" and author words with "a:",
        /// leaving out a short list of common English words (checked without regard to case).
        /// </summary>
        private string GetKeywordString(string title, string author)
        {
            // Title words come first in the result, followed by author words.
            var keywords = new StringBuilder(string.Empty);

            const char delimiter = ' ';

            // Words are split on single spaces, and empty entries from repeated spaces are
            // dropped.
            var titleWords = title.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            // Each title word is checked against the eight skipped words.
            foreach (var word in titleWords)
            {
                // A word is kept only if it differs from all eight listed words.
                if (string.Compare(word, "a", true) != 0
                    && string.Compare(word, "the", true) != 0
                    && string.Compare(word, "and", true) != 0
                    && string.Compare(word, "or", true) != 0
                    && string.Compare(word, "of", true) != 0
                    && string.Compare(word, "an", true) != 0
                    && string.Compare(word, "in", true) != 0
                    && string.Compare(word, "on", true) != 0)
                {
                    // Each kept word gets a trailing space, trimmed at the end.
                    keywords.AppendFormat("t:{0} ", word);
                }
            }

            // Author names go through the same filter and get the "a:" prefix.
            var authorNames = author.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var name in authorNames)
            {
                if (string.Compare(name, "a", true) != 0
                    && string.Compare(name, "the", true) != 0
                    && string.Compare(name, "and", true) != 0
                    && string.Compare(name, "or", true) != 0
                    && string.Compare(name, "of", true) != 0
                    && string.Compare(name, "an", true) != 0
                    && string.Compare(name, "in", true) != 0
                    && string.Compare(name, "on", true) != 0)
                {
                    // An empty author adds nothing, so the result may hold only title words.
                    keywords.AppendFormat("a:{0} ", name);
                }
            }

            // Example: title "The History of Art" and author "Smith John" give "t:History t:Art
            // a:Smith a:John".
            return keywords.ToString().TrimEnd();
        }

        #endregion

        /// <summary>
        /// Copies the focused holding's call number and location into the transaction, then signals
        /// completion through OnCompleted in every case.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null transaction is only logged; the copy below then runs inside its try block.
            if (currentRequest.Transaction == null)
            {
                log.Error("Attempted to 'Copy Bib Info' to a null transaction object.");
            }
            // Copy the call number and location over to the transaction object
            if (gridViewHoldings.FocusedRowHandle > -1)
            {
                try
                {
                    // The call number is the cell value as text, while the location uses the
                    // display text of two columns.
                    currentRequest.Transaction.CallNumber = gridViewHoldings.GetFocusedRowCellValue("CallNumber").ToString();
                    // The location stored on the transaction is the holding's location and
                    // availability display text joined by a space.
                    currentRequest.Transaction.Location = string.Format("{0} {1}", gridViewHoldings.GetFocusedRowCellDisplayText("Location"), gridViewHoldings.GetFocusedRowCellDisplayText("Availability"));
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error has occurred while attempting to copy bib info into the transaction object ({0}).", ex.Message);
                    if (log.IsDebugEnabled) { log.Error(ex); }
                }
            }

            // Completion is signalled even when no holding is focused or the copy failed.
            this.OnCompleted();
        }

        /// <summary>
        /// Runs whenever the focused holding changes, including when a new holdings list is bound.
        /// </summary>
        private void gridViewHoldings_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Copying needs both write permission to the transaction and a focused holding.
            this.barButtonItemImport.Enabled = this.permissionEnabled && gridViewHoldings.FocusedRowHandle > -1;
        }

        /// <summary>
        /// Double-clicking a holding runs the same copy action as the ribbon button.
        /// </summary>
        private void gridViewHoldings_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens when copying is disabled, for lack of permission or a focused
            // holding.
            if (this.barButtonItemImport.Enabled)
            {
                // The hit test uses the current cursor position, so only a double-click on a cell
                // copies the holding.
                GridHitInfo info = this.gridViewHoldings.CalcHitInfo(this.gridControlHoldings.PointToClient(Cursor.Position));
                // Exactly one selected row is required, so the copied holding is the one clicked.
                if (info.HitTest == GridHitTest.RowCell
                    && this.gridViewHoldings.SelectedRowsCount == 1)
                {
                    // PerformClick raises ItemClick, which runs barButtonItemImport_ItemClick.
                    this.barButtonItemImport.PerformClick();
                }
            }
        }

        /// <summary>
        /// Example: scrolling up with row 10 at the top moves row 7 to the top.
        /// </summary>
        private void gridViewMarcView_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel step moves the MARC grid three rows, and the event is marked handled so
            // the grid does not scroll again.
            this.gridViewMarcView.TopRowIndex += e.Delta > 0 ? -3 : 3;
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Also attached to the inner tab control, so switching between MARC and Text while the
        /// detail tab is shown moves focus as well.
        /// </summary>
        private void xtraTabControlZSearch_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // When the detail tab is shown, focus moves to the view of the chosen inner tab so it
            // can be scrolled with the keyboard at once.
            if (this.xtraTabControlZSearch.SelectedTabPage == this.xtraTabPageZRecordDetail)
            {
                // The MARC page holds the grid; the Text page holds the memo view.
                if (this.xtraTabControlRecordDetails.SelectedTabPage == this.xtraTabPageMARC)
                {
                    this.gridControlMarcView.Focus();
                }
                else if (this.xtraTabControlRecordDetails.SelectedTabPage == this.xtraTabPageRecordText)
                {
                    this.memoEditTextView.Focus();
                }
            }
        }

        /// <summary>
        /// Cancels any pending Z39.50 searches.
        /// </summary>
        private void CancelSearches(Guid id)
        {
            // Cancellation goes to the servers of the currently selected group only.
            if (this.selectedSearchGroup != null)
            {
                // Called on close, on Stop and on request change; the identifier passed decides
                // which searches the servers are asked to stop.
                foreach (var server in this.selectedSearchGroup.Servers)
                {
                    server.SearchAsyncCancel(id);
                }
            }
        }

        /// <summary>
        /// Fills the unbound holdings, availability, location and call number columns of the
        /// results grid for each record row.
        /// </summary>
        private void gridViewSearchResults_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills the unbound holdings columns of the results grid; records without holdings
            // leave every column empty.
            if (e.Row is Record)
            {
                // Rows that are not records leave every unbound column empty.
                var record = e.Row as Record;
                if (record.Holdings == null)
                {
                    log.Debug("Holdings were not found for the record");
                    return;
                }
                // Each call asks for one column of one row, so only the matching branch runs.
                if (e.Column == colHoldings)
                {
                    // Example: a record with three holdings shows 3 here, "See Below" for
                    // availability, and empty location and call number.
                    e.Value = record.Holdings.Count;
                }
                else if (e.Column == colAvailability)
                {
                    // Availability is shown for a single holding, "See Below" for several, and
                    // nothing for none; location and call number are only shown for a single
                    // holding.
                    if (record.Holdings.Count == 1)
                    {
                        // With one holding, its availability, location and call number fill the
                        // row directly.
                        e.Value = record.Holdings[0].Availability;
                    }
                    else if (record.Holdings.Count > 1)
                    {
                        e.Value = "See Below";
                    }
                }
                else if (e.Column == colLocation)
                {
                    if (record.Holdings.Count == 1)
                    {
                        e.Value = record.Holdings[0].Location;
                    }
                }
                else if (e.Column == colCallNumber)
                {
                    if (record.Holdings.Count == 1)
                    {
                        e.Value = record.Holdings[0].CallNumber;
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components the form registers; it is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        /// <summary>
        /// Drop-down of search groups; BuildSearchesMenu fills it with one check item per group.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItemServers;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryZ3950;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDiscovery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950Servers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950Actions;
        /// <summary>
        /// Copy action; starts disabled and is enabled by the holdings focus handler when the user
        /// has write permission.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZ3950Searches;
        private DevExpress.XtraBars.BarEditItem barEditItemTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditTitle;
        private DevExpress.XtraBars.BarEditItem barEditItemAuthor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditAuthor;
        private DevExpress.XtraBars.BarEditItem barEditItemKeyword;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditKeyword;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchTitle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchAuthor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchKeyword;
        private DevExpress.XtraBars.BarEditItem barEditItemSystemNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditSystemNum;
        private DevExpress.XtraBars.BarEditItem barEditItemStandardNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditStandardNum;
        private DevExpress.XtraBars.BarEditItem barEditItemCustom;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEditCustom;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchSystemNum;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchStandardNum;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchCustom;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlZSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZSearching;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZRecordDetail;
        private DevExpress.XtraEditors.GroupControl groupControlILLiadCitation;
        private DevExpress.XtraEditors.MemoEdit memoEditTextView;
        private DevExpress.XtraGrid.GridControl gridControlSearchResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSearchResults;
        private DevExpress.XtraGrid.GridControl gridControlHoldings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHoldings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Filter builder inside the custom popup; its criteria feed the custom search.
        /// </summary>
        private ZSearchFilterControl filterControlCustomSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearCustom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearchCustom;
        private DevExpress.XtraEditors.LabelControl labelControlCustomSearch;
        /// <summary>
        /// Popup holding the filter builder, shown under the custom box by the "Build..." button.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerCustomSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCloseCustomSearch;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRecordDetails;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMARC;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecordText;
        private DevExpress.XtraGrid.GridControl gridControlMarcView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMarcView;
        /// <summary>
        /// Embedded browser that shows the HTML citation built by InitializeRequestCitation.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserILLiadCitation;
        /// <summary>
        /// Source of the results grid; search_ProgressChanged adds records to it and the request
        /// change clears it.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceRecords;
        /// <summary>
        /// Hidden column the results grid groups and sorts by; its display text becomes the group
        /// captions with result counts.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colServer;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthor;
        private DevExpress.XtraGrid.Columns.GridColumn colImprint;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldings;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubfields;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubfields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSufieldCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSubfieldValue;
        private DevExpress.XtraEditors.GroupControl groupControlHoldings;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colCallNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailability;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldingsLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldingsCallNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldingsAvailability;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlSearchingTab;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Status bar text showing the query being sent and the outcome of the latest completion.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemZSearchStatus;
        /// <summary>
        /// Stop button in the status bar, visible only while searching.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemStopSearch;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarSubItem barSubItemOptions;
        /// <summary>
        /// Options combo holding the maximum result count as text, offering choices from 25 to 200.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditComboMaxResults;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own resources after the components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, ribbon item and grid column, and attaches the
        /// handlers used above, such as Load, CurrentRequestChanged, FormClosing and the grid,
        /// ribbon and popup events; the constructor calls it before using any control.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridViewMarcView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubfields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlMarcView = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewSubfields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSufieldCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSubfieldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSubItemServers = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemTitle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditTitle = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditItemAuthor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditAuthor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditItemKeyword = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditKeyword = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barButtonItemSearchTitle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchAuthor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchKeyword = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemSystemNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditSystemNum = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditItemStandardNumber = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditStandardNum = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barEditItemCustom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEditCustom = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.barButtonItemSearchSystemNum = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchStandardNum = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchCustom = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemZSearchStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemStopSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemOptions = new DevExpress.XtraBars.BarSubItem();
            this.barEditComboMaxResults = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPageCategoryZ3950 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageDiscovery = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZ3950Servers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZ3950Actions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZ3950Searches = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControlZSearch = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageZSearching = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlSearchingTab = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlSearchResults = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceRecords = new System.Windows.Forms.BindingSource();
            this.gridViewSearchResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImprint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlILLiadCitation = new DevExpress.XtraEditors.GroupControl();
            this.webBrowserILLiadCitation = new System.Windows.Forms.WebBrowser();
            this.groupControlHoldings = new DevExpress.XtraEditors.GroupControl();
            this.gridControlHoldings = new DevExpress.XtraGrid.GridControl();
            this.gridViewHoldings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHoldingsLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldingsCallNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldingsAvailability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageZRecordDetail = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlRecordDetails = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMARC = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecordText = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditTextView = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonClearCustom = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSearchCustom = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCustomSearch = new DevExpress.XtraEditors.LabelControl();
            this.filterControlCustomSearch = new ZSearchFilterControl();
            this.popupControlContainerCustomSearch = new DevExpress.XtraBars.PopupControlContainer();
            this.simpleButtonCloseCustomSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubfields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditSystemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditStandardNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlZSearch)).BeginInit();
            this.xtraTabControlZSearch.SuspendLayout();
            this.xtraTabPageZSearching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSearchingTab)).BeginInit();
            this.splitContainerControlSearchingTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlILLiadCitation)).BeginInit();
            this.groupControlILLiadCitation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHoldings)).BeginInit();
            this.groupControlHoldings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldings)).BeginInit();
            this.xtraTabPageZRecordDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRecordDetails)).BeginInit();
            this.xtraTabControlRecordDetails.SuspendLayout();
            this.xtraTabPageMARC.SuspendLayout();
            this.xtraTabPageRecordText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTextView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCustomSearch)).BeginInit();
            this.popupControlContainerCustomSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewMarcView
            // 
            this.gridViewMarcView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewMarcView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTag,
            this.gridColumnIdentifier,
            this.gridColumnSubfields});
            this.gridViewMarcView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMarcView.GridControl = this.gridControlMarcView;
            this.gridViewMarcView.Name = "gridViewMarcView";
            this.gridViewMarcView.OptionsView.ShowColumnHeaders = false;
            this.gridViewMarcView.OptionsView.ShowGroupPanel = false;
            this.gridViewMarcView.OptionsView.ShowIndicator = false;
            this.gridViewMarcView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewMarcView_CustomUnboundColumnData);
            this.gridViewMarcView.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gridViewMarcView_MouseWheel);
            // 
            // gridColumnTag
            // 
            this.gridColumnTag.Caption = "Tag";
            this.gridColumnTag.FieldName = "Tag";
            this.gridColumnTag.Name = "gridColumnTag";
            this.gridColumnTag.OptionsColumn.ReadOnly = true;
            this.gridColumnTag.Visible = true;
            this.gridColumnTag.VisibleIndex = 0;
            this.gridColumnTag.Width = 56;
            // 
            // gridColumnIdentifier
            // 
            this.gridColumnIdentifier.Caption = "Identifier";
            this.gridColumnIdentifier.FieldName = "Identifier";
            this.gridColumnIdentifier.Name = "gridColumnIdentifier";
            this.gridColumnIdentifier.OptionsColumn.ReadOnly = true;
            this.gridColumnIdentifier.Visible = true;
            this.gridColumnIdentifier.VisibleIndex = 1;
            this.gridColumnIdentifier.Width = 43;
            // 
            // gridColumnSubfields
            // 
            this.gridColumnSubfields.Caption = "Subfields";
            this.gridColumnSubfields.FieldName = "Subfields";
            this.gridColumnSubfields.Name = "gridColumnSubfields";
            this.gridColumnSubfields.OptionsColumn.ReadOnly = true;
            this.gridColumnSubfields.Visible = true;
            this.gridColumnSubfields.VisibleIndex = 2;
            this.gridColumnSubfields.Width = 659;
            // 
            // gridControlMarcView
            // 
            this.gridControlMarcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMarcView.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlMarcView.Location = new System.Drawing.Point(0, 0);
            this.gridControlMarcView.MainView = this.gridViewMarcView;
            this.gridControlMarcView.Name = "gridControlMarcView";
            this.gridControlMarcView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControlMarcView.Size = new System.Drawing.Size(964, 480);
            this.gridControlMarcView.TabIndex = 0;
            this.gridControlMarcView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarcView,
            this.gridView2,
            this.gridView1,
            this.gridViewSubfields});
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlMarcView;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControlMarcView;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tag";
            this.gridColumn1.FieldName = "Tag";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 56;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Identifier";
            this.gridColumn2.FieldName = "gridColumnIdentifier";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 43;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Subfields";
            this.gridColumn3.FieldName = "gridColumnSubfields";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 659;
            // 
            // gridViewSubfields
            // 
            this.gridViewSubfields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSufieldCode,
            this.gridColumnSubfieldValue});
            this.gridViewSubfields.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSubfields.GridControl = this.gridControlMarcView;
            this.gridViewSubfields.Name = "gridViewSubfields";
            this.gridViewSubfields.OptionsCustomization.AllowGroup = false;
            this.gridViewSubfields.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSubfields.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewSubfields.OptionsView.ShowColumnHeaders = false;
            this.gridViewSubfields.OptionsView.ShowGroupPanel = false;
            this.gridViewSubfields.OptionsView.ShowIndicator = false;
            // 
            // gridColumnSufieldCode
            // 
            this.gridColumnSufieldCode.Caption = "Code";
            this.gridColumnSufieldCode.DisplayFormat.FormatString = "${0}";
            this.gridColumnSufieldCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnSufieldCode.FieldName = "Code";
            this.gridColumnSufieldCode.Name = "gridColumnSufieldCode";
            this.gridColumnSufieldCode.OptionsColumn.ReadOnly = true;
            this.gridColumnSufieldCode.Visible = true;
            this.gridColumnSufieldCode.VisibleIndex = 0;
            this.gridColumnSufieldCode.Width = 41;
            // 
            // gridColumnSubfieldValue
            // 
            this.gridColumnSubfieldValue.Caption = "Value";
            this.gridColumnSubfieldValue.FieldName = "Value";
            this.gridColumnSubfieldValue.Name = "gridColumnSubfieldValue";
            this.gridColumnSubfieldValue.OptionsColumn.ReadOnly = true;
            this.gridColumnSubfieldValue.Visible = true;
            this.gridColumnSubfieldValue.VisibleIndex = 1;
            this.gridColumnSubfieldValue.Width = 696;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barSubItemServers,
            this.barButtonItemImport,
            this.barEditItemTitle,
            this.barEditItemAuthor,
            this.barEditItemKeyword,
            this.barButtonItemSearchTitle,
            this.barButtonItemSearchAuthor,
            this.barButtonItemSearchKeyword,
            this.barEditItemSystemNumber,
            this.barEditItemStandardNumber,
            this.barEditItemCustom,
            this.barButtonItemSearchSystemNum,
            this.barButtonItemSearchStandardNum,
            this.barButtonItemSearchCustom,
            this.barStaticItemZSearchStatus,
            this.barButtonItemStopSearch,
            this.barSubItemOptions,
            this.barEditComboMaxResults});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 23;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryZ3950});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMRUEditTitle,
            this.repositoryItemMRUEditAuthor,
            this.repositoryItemMRUEditKeyword,
            this.repositoryItemMRUEditSystemNum,
            this.repositoryItemMRUEditStandardNum,
            this.repositoryItemMRUEditCustom,
            this.repositoryItemComboBox1});
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.Size = new System.Drawing.Size(976, 121);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            // 
            // barSubItemServers
            // 
            this.barSubItemServers.Caption = "Server";
            this.barSubItemServers.Glyph = Resources.HD16;
            this.barSubItemServers.Id = 1;
            this.barSubItemServers.LargeGlyph = Resources.HD32;
            this.barSubItemServers.Name = "barSubItemServers";
            toolTipTitleItem1.Text = "Server";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barSubItemServers.SuperTip = superToolTip1;
            // 
            // barButtonItemImport
            // 
            this.barButtonItemImport.Caption = " Copy Info";
            this.barButtonItemImport.Enabled = false;
            this.barButtonItemImport.Glyph = Resources.EditRecord16;
            this.barButtonItemImport.Id = 2;
            this.barButtonItemImport.LargeGlyph = Resources.EditRecord32;
            this.barButtonItemImport.Name = "barButtonItemImport";
            toolTipTitleItem2.Text = "Copy Bibliographic Information";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonItemImport.SuperTip = superToolTip2;
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // barEditItemTitle
            // 
            this.barEditItemTitle.Caption = "Title";
            this.barEditItemTitle.Edit = this.repositoryItemMRUEditTitle;
            this.barEditItemTitle.EditValue = "";
            this.barEditItemTitle.Id = 6;
            this.barEditItemTitle.Name = "barEditItemTitle";
            toolTipTitleItem3.Text = "Title";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.barEditItemTitle.SuperTip = superToolTip3;
            this.barEditItemTitle.Width = 200;
            this.barEditItemTitle.EditValueChanged += new System.EventHandler(this.barEditItemTitle_EditValueChanged);
            // 
            // repositoryItemMRUEditTitle
            // 
            this.repositoryItemMRUEditTitle.AutoHeight = false;
            this.repositoryItemMRUEditTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditTitle.Name = "repositoryItemMRUEditTitle";
            this.repositoryItemMRUEditTitle.EditValueChanged += new System.EventHandler(this.repositoryItemMRUEditTitle_EditValueChanged);
            this.repositoryItemMRUEditTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditTitle_KeyDown);
            // 
            // barEditItemAuthor
            // 
            this.barEditItemAuthor.Caption = "Author";
            this.barEditItemAuthor.Edit = this.repositoryItemMRUEditAuthor;
            this.barEditItemAuthor.EditValue = "";
            this.barEditItemAuthor.Id = 7;
            this.barEditItemAuthor.Name = "barEditItemAuthor";
            toolTipTitleItem4.Text = "Author";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.barEditItemAuthor.SuperTip = superToolTip4;
            this.barEditItemAuthor.Width = 200;
            this.barEditItemAuthor.EditValueChanged += new System.EventHandler(this.barEditItemAuthor_EditValueChanged);
            // 
            // repositoryItemMRUEditAuthor
            // 
            this.repositoryItemMRUEditAuthor.AutoHeight = false;
            this.repositoryItemMRUEditAuthor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditAuthor.Name = "repositoryItemMRUEditAuthor";
            this.repositoryItemMRUEditAuthor.EditValueChanged += new System.EventHandler(this.repositoryItemMRUEditAuthor_EditValueChanged);
            this.repositoryItemMRUEditAuthor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditAuthor_KeyDown);
            // 
            // barEditItemKeyword
            // 
            this.barEditItemKeyword.Caption = "Keyword";
            this.barEditItemKeyword.Edit = this.repositoryItemMRUEditKeyword;
            this.barEditItemKeyword.EditValue = "";
            this.barEditItemKeyword.Id = 8;
            this.barEditItemKeyword.Name = "barEditItemKeyword";
            toolTipTitleItem5.Text = "Keyword";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.barEditItemKeyword.SuperTip = superToolTip5;
            this.barEditItemKeyword.Width = 200;
            this.barEditItemKeyword.EditValueChanged += new System.EventHandler(this.barEditItemKeyword_EditValueChanged);
            // 
            // repositoryItemMRUEditKeyword
            // 
            this.repositoryItemMRUEditKeyword.AutoHeight = false;
            this.repositoryItemMRUEditKeyword.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditKeyword.Name = "repositoryItemMRUEditKeyword";
            this.repositoryItemMRUEditKeyword.EditValueChanged += new System.EventHandler(this.repositoryItemMRUEditKeyword_EditValueChanged);
            this.repositoryItemMRUEditKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditKeyword_KeyDown);
            // 
            // barButtonItemSearchTitle
            // 
            this.barButtonItemSearchTitle.Enabled = false;
            this.barButtonItemSearchTitle.Glyph = Resources.Search16;
            this.barButtonItemSearchTitle.Id = 9;
            this.barButtonItemSearchTitle.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchTitle.Name = "barButtonItemSearchTitle";
            this.barButtonItemSearchTitle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem6.Text = "Search Title";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barButtonItemSearchTitle.SuperTip = superToolTip6;
            this.barButtonItemSearchTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchTitle_ItemClick);
            // 
            // barButtonItemSearchAuthor
            // 
            this.barButtonItemSearchAuthor.Enabled = false;
            this.barButtonItemSearchAuthor.Glyph = Resources.Search16;
            this.barButtonItemSearchAuthor.Id = 10;
            this.barButtonItemSearchAuthor.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchAuthor.Name = "barButtonItemSearchAuthor";
            this.barButtonItemSearchAuthor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem7.Text = "Search Author";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barButtonItemSearchAuthor.SuperTip = superToolTip7;
            this.barButtonItemSearchAuthor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchAuthor_ItemClick);
            // 
            // barButtonItemSearchKeyword
            // 
            this.barButtonItemSearchKeyword.Enabled = false;
            this.barButtonItemSearchKeyword.Glyph = Resources.Search16;
            this.barButtonItemSearchKeyword.Id = 11;
            this.barButtonItemSearchKeyword.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchKeyword.Name = "barButtonItemSearchKeyword";
            this.barButtonItemSearchKeyword.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem8.Text = "Search Keyword";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barButtonItemSearchKeyword.SuperTip = superToolTip8;
            this.barButtonItemSearchKeyword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchKeyword_ItemClick);
            // 
            // barEditItemSystemNumber
            // 
            this.barEditItemSystemNumber.Caption = "System Number";
            this.barEditItemSystemNumber.Edit = this.repositoryItemMRUEditSystemNum;
            this.barEditItemSystemNumber.EditValue = "";
            this.barEditItemSystemNumber.Id = 12;
            this.barEditItemSystemNumber.Name = "barEditItemSystemNumber";
            toolTipTitleItem9.Text = "System Number";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barEditItemSystemNumber.SuperTip = superToolTip9;
            this.barEditItemSystemNumber.Width = 200;
            this.barEditItemSystemNumber.EditValueChanged += new System.EventHandler(this.barEditItemSystemNumber_EditValueChanged);
            // 
            // repositoryItemMRUEditSystemNum
            // 
            this.repositoryItemMRUEditSystemNum.AutoHeight = false;
            this.repositoryItemMRUEditSystemNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditSystemNum.Name = "repositoryItemMRUEditSystemNum";
            this.repositoryItemMRUEditSystemNum.EditValueChanged += new System.EventHandler(this.repositoryItemMRUEditSystemNum_EditValueChanged);
            this.repositoryItemMRUEditSystemNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditSystemNum_KeyDown);
            // 
            // barEditItemStandardNumber
            // 
            this.barEditItemStandardNumber.Caption = "Standard Number";
            this.barEditItemStandardNumber.Edit = this.repositoryItemMRUEditStandardNum;
            this.barEditItemStandardNumber.EditValue = "";
            this.barEditItemStandardNumber.Id = 13;
            this.barEditItemStandardNumber.Name = "barEditItemStandardNumber";
            toolTipTitleItem10.Text = "Standard Number";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barEditItemStandardNumber.SuperTip = superToolTip10;
            this.barEditItemStandardNumber.Width = 200;
            this.barEditItemStandardNumber.EditValueChanged += new System.EventHandler(this.barEditItemStandardNumber_EditValueChanged);
            // 
            // repositoryItemMRUEditStandardNum
            // 
            this.repositoryItemMRUEditStandardNum.AutoHeight = false;
            this.repositoryItemMRUEditStandardNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditStandardNum.Name = "repositoryItemMRUEditStandardNum";
            this.repositoryItemMRUEditStandardNum.EditValueChanged += new System.EventHandler(this.repositoryItemMRUEditStandardNum_EditValueChanged);
            this.repositoryItemMRUEditStandardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMRUEditStandardNum_KeyDown);
            // 
            // barEditItemCustom
            // 
            this.barEditItemCustom.Caption = "Custom";
            this.barEditItemCustom.Edit = this.repositoryItemMRUEditCustom;
            this.barEditItemCustom.Id = 14;
            this.barEditItemCustom.Name = "barEditItemCustom";
            toolTipTitleItem11.Text = "Custom";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.barEditItemCustom.SuperTip = superToolTip11;
            this.barEditItemCustom.Width = 200;
            this.barEditItemCustom.EditValueChanged += new System.EventHandler(this.barEditItemCustom_EditValueChanged);
            // 
            // repositoryItemMRUEditCustom
            // 
            this.repositoryItemMRUEditCustom.AutoHeight = false;
            this.repositoryItemMRUEditCustom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Build...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEditCustom.Name = "repositoryItemMRUEditCustom";
            this.repositoryItemMRUEditCustom.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemMRUEditCustom.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemMRUEditCustom_ButtonPressed);
            // 
            // barButtonItemSearchSystemNum
            // 
            this.barButtonItemSearchSystemNum.Enabled = false;
            this.barButtonItemSearchSystemNum.Glyph = Resources.Search16;
            this.barButtonItemSearchSystemNum.Id = 15;
            this.barButtonItemSearchSystemNum.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchSystemNum.Name = "barButtonItemSearchSystemNum";
            this.barButtonItemSearchSystemNum.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem12.Text = "Search System Number";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.barButtonItemSearchSystemNum.SuperTip = superToolTip12;
            this.barButtonItemSearchSystemNum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchSystemNum_ItemClick);
            // 
            // barButtonItemSearchStandardNum
            // 
            this.barButtonItemSearchStandardNum.Enabled = false;
            this.barButtonItemSearchStandardNum.Glyph = Resources.Search16;
            this.barButtonItemSearchStandardNum.Id = 16;
            this.barButtonItemSearchStandardNum.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchStandardNum.Name = "barButtonItemSearchStandardNum";
            this.barButtonItemSearchStandardNum.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem13.Text = "Search Standard Number";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.barButtonItemSearchStandardNum.SuperTip = superToolTip13;
            this.barButtonItemSearchStandardNum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchStandardNum_ItemClick);
            // 
            // barButtonItemSearchCustom
            // 
            this.barButtonItemSearchCustom.Enabled = false;
            this.barButtonItemSearchCustom.Glyph = Resources.Search16;
            this.barButtonItemSearchCustom.Id = 17;
            this.barButtonItemSearchCustom.LargeGlyph = Resources.Search32;
            this.barButtonItemSearchCustom.Name = "barButtonItemSearchCustom";
            this.barButtonItemSearchCustom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem14.Text = "Custom Search";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.barButtonItemSearchCustom.SuperTip = superToolTip14;
            this.barButtonItemSearchCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchCustom_ItemClick);
            // 
            // barStaticItemZSearchStatus
            // 
            this.barStaticItemZSearchStatus.Id = 19;
            this.barStaticItemZSearchStatus.Name = "barStaticItemZSearchStatus";
            this.barStaticItemZSearchStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemStopSearch
            // 
            this.barButtonItemStopSearch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemStopSearch.Caption = "Stop";
            this.barButtonItemStopSearch.Id = 20;
            this.barButtonItemStopSearch.Name = "barButtonItemStopSearch";
            this.barButtonItemStopSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemStopSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStopSearch_ItemClick);
            // 
            // barSubItemOptions
            // 
            this.barSubItemOptions.Caption = "Options";
            this.barSubItemOptions.Glyph = Resources.Confg16;
            this.barSubItemOptions.Id = 21;
            this.barSubItemOptions.LargeGlyph = Resources.Confg32;
            this.barSubItemOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditComboMaxResults)});
            this.barSubItemOptions.Name = "barSubItemOptions";
            toolTipTitleItem15.Text = "Options";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.barSubItemOptions.SuperTip = superToolTip15;
            // 
            // barEditComboMaxResults
            // 
            this.barEditComboMaxResults.Caption = "Maximum Number of Results";
            this.barEditComboMaxResults.Edit = this.repositoryItemComboBox1;
            this.barEditComboMaxResults.EditValue = "25";
            this.barEditComboMaxResults.Id = 22;
            this.barEditComboMaxResults.Name = "barEditComboMaxResults";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100",
            "200"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonPageCategoryZ3950
            // 
            this.ribbonPageCategoryZ3950.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategoryZ3950.Name = "ribbonPageCategoryZ3950";
            this.ribbonPageCategoryZ3950.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageDiscovery});
            this.ribbonPageCategoryZ3950.Text = "Z39.50";
            // 
            // ribbonPageDiscovery
            // 
            this.ribbonPageDiscovery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZ3950Servers,
            this.ribbonPageGroupZ3950Actions,
            this.ribbonPageGroupZ3950Searches});
            this.ribbonPageDiscovery.KeyTip = "D";
            this.ribbonPageDiscovery.Name = "ribbonPageDiscovery";
            this.ribbonPageDiscovery.Text = "Discovery";
            // 
            // ribbonPageGroupZ3950Servers
            // 
            this.ribbonPageGroupZ3950Servers.ItemLinks.Add(this.barSubItemServers, "SE");
            this.ribbonPageGroupZ3950Servers.KeyTip = "Z";
            this.ribbonPageGroupZ3950Servers.Name = "ribbonPageGroupZ3950Servers";
            this.ribbonPageGroupZ3950Servers.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950Servers.Text = "Z39.50";
            // 
            // ribbonPageGroupZ3950Actions
            // 
            this.ribbonPageGroupZ3950Actions.ItemLinks.Add(this.barButtonItemImport, "CO");
            this.ribbonPageGroupZ3950Actions.KeyTip = "AC";
            this.ribbonPageGroupZ3950Actions.Name = "ribbonPageGroupZ3950Actions";
            this.ribbonPageGroupZ3950Actions.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950Actions.Text = "Action";
            // 
            // ribbonPageGroupZ3950Searches
            // 
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barSubItemOptions, "O");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemTitle, true, "TI");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemAuthor, "AU");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemKeyword, "KW");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchTitle, "TS");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchAuthor, "IS");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchKeyword, "KS");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemSystemNumber, true, "SY");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemStandardNumber, "ST");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barEditItemCustom, "CU");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchSystemNum, "SS");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchStandardNum, "NS");
            this.ribbonPageGroupZ3950Searches.ItemLinks.Add(this.barButtonItemSearchCustom, "CS");
            this.ribbonPageGroupZ3950Searches.KeyTip = "SA";
            this.ribbonPageGroupZ3950Searches.Name = "ribbonPageGroupZ3950Searches";
            this.ribbonPageGroupZ3950Searches.ShowCaptionButton = false;
            this.ribbonPageGroupZ3950Searches.Text = "Searches";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItemZSearchStatus);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItemStopSearch);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 657);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(976, 27);
            // 
            // xtraTabControlZSearch
            // 
            this.xtraTabControlZSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlZSearch.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlZSearch.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlZSearch.Name = "xtraTabControlZSearch";
            this.xtraTabControlZSearch.SelectedTabPage = this.xtraTabPageZSearching;
            this.xtraTabControlZSearch.Size = new System.Drawing.Size(976, 536);
            this.xtraTabControlZSearch.TabIndex = 1;
            this.xtraTabControlZSearch.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageZSearching,
            this.xtraTabPageZRecordDetail});
            this.xtraTabControlZSearch.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlZSearch_SelectedPageChanged);
            // 
            // xtraTabPageZSearching
            // 
            this.xtraTabPageZSearching.Controls.Add(this.splitContainerControlSearchingTab);
            this.xtraTabPageZSearching.Name = "xtraTabPageZSearching";
            this.xtraTabPageZSearching.Size = new System.Drawing.Size(970, 508);
            this.xtraTabPageZSearching.Text = "Searching";
            // 
            // splitContainerControlSearchingTab
            // 
            this.splitContainerControlSearchingTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlSearchingTab.Horizontal = false;
            this.splitContainerControlSearchingTab.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlSearchingTab.Name = "splitContainerControlSearchingTab";
            this.splitContainerControlSearchingTab.Panel1.Controls.Add(this.gridControlSearchResults);
            this.splitContainerControlSearchingTab.Panel1.Text = "Panel1";
            this.splitContainerControlSearchingTab.Panel2.Controls.Add(this.groupControlILLiadCitation);
            this.splitContainerControlSearchingTab.Panel2.Controls.Add(this.groupControlHoldings);
            this.splitContainerControlSearchingTab.Panel2.Text = "Panel2";
            this.splitContainerControlSearchingTab.Size = new System.Drawing.Size(970, 508);
            this.splitContainerControlSearchingTab.SplitterPosition = 340;
            this.splitContainerControlSearchingTab.TabIndex = 40;
            this.splitContainerControlSearchingTab.Text = "splitContainerControl1";
            // 
            // gridControlSearchResults
            // 
            this.gridControlSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSearchResults.DataSource = this.bindingSourceRecords;
            this.gridControlSearchResults.Location = new System.Drawing.Point(3, 2);
            this.gridControlSearchResults.MainView = this.gridViewSearchResults;
            this.gridControlSearchResults.Name = "gridControlSearchResults";
            this.gridControlSearchResults.ShowOnlyPredefinedDetails = true;
            this.gridControlSearchResults.Size = new System.Drawing.Size(964, 334);
            this.gridControlSearchResults.TabIndex = 0;
            this.gridControlSearchResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSearchResults});
            // 
            // gridViewSearchResults
            // 
            this.gridViewSearchResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServer,
            this.colTitle,
            this.colAuthor,
            this.colImprint,
            this.colRecordNumber,
            this.colLocation,
            this.colCallNumber,
            this.colAvailability,
            this.colHoldings});
            this.gridViewSearchResults.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSearchResults.GridControl = this.gridControlSearchResults;
            this.gridViewSearchResults.GroupCount = 1;
            this.gridViewSearchResults.GroupFormat = "{1} {2}";
            this.gridViewSearchResults.Name = "gridViewSearchResults";
            this.gridViewSearchResults.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewSearchResults.OptionsBehavior.Editable = false;
            this.gridViewSearchResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSearchResults.OptionsView.ColumnAutoWidth = false;
            this.gridViewSearchResults.OptionsView.ShowGroupPanel = false;
            this.gridViewSearchResults.OptionsView.ShowIndicator = false;
            this.gridViewSearchResults.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colServer, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSearchResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMainList_FocusedRowChanged);
            this.gridViewSearchResults.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSearchResults_CustomUnboundColumnData);
            this.gridViewSearchResults.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMainList_CustomColumnDisplayText);
            this.gridViewSearchResults.DoubleClick += new System.EventHandler(this.gridViewMainList_DoubleClick);
            // 
            // colServer
            // 
            this.colServer.Caption = "Server";
            this.colServer.FieldName = "Server";
            this.colServer.Name = "colServer";
            this.colServer.OptionsColumn.ReadOnly = true;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 152;
            // 
            // colAuthor
            // 
            this.colAuthor.Caption = "Author";
            this.colAuthor.FieldName = "Author";
            this.colAuthor.Name = "colAuthor";
            this.colAuthor.OptionsColumn.ReadOnly = true;
            this.colAuthor.Visible = true;
            this.colAuthor.VisibleIndex = 2;
            this.colAuthor.Width = 172;
            // 
            // colImprint
            // 
            this.colImprint.Caption = "Imprint";
            this.colImprint.FieldName = "Imprint";
            this.colImprint.Name = "colImprint";
            this.colImprint.OptionsColumn.ReadOnly = true;
            this.colImprint.Visible = true;
            this.colImprint.VisibleIndex = 3;
            this.colImprint.Width = 166;
            // 
            // colRecordNumber
            // 
            this.colRecordNumber.Caption = "Record Number";
            this.colRecordNumber.FieldName = "ControlNumber";
            this.colRecordNumber.Name = "colRecordNumber";
            this.colRecordNumber.OptionsColumn.ReadOnly = true;
            this.colRecordNumber.Visible = true;
            this.colRecordNumber.VisibleIndex = 0;
            this.colRecordNumber.Width = 96;
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Location";
            this.colLocation.FieldName = "colLocation";
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsColumn.ReadOnly = true;
            this.colLocation.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 4;
            this.colLocation.Width = 90;
            // 
            // colCallNumber
            // 
            this.colCallNumber.Caption = "Call Number";
            this.colCallNumber.FieldName = "colCallNumber";
            this.colCallNumber.Name = "colCallNumber";
            this.colCallNumber.OptionsColumn.ReadOnly = true;
            this.colCallNumber.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCallNumber.Visible = true;
            this.colCallNumber.VisibleIndex = 5;
            this.colCallNumber.Width = 98;
            // 
            // colAvailability
            // 
            this.colAvailability.Caption = "Availability";
            this.colAvailability.FieldName = "colAvailability";
            this.colAvailability.Name = "colAvailability";
            this.colAvailability.OptionsColumn.ReadOnly = true;
            this.colAvailability.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAvailability.Visible = true;
            this.colAvailability.VisibleIndex = 6;
            this.colAvailability.Width = 91;
            // 
            // colHoldings
            // 
            this.colHoldings.Caption = "Holdings";
            this.colHoldings.FieldName = "colHoldings";
            this.colHoldings.Name = "colHoldings";
            this.colHoldings.OptionsColumn.ReadOnly = true;
            this.colHoldings.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colHoldings.Visible = true;
            this.colHoldings.VisibleIndex = 7;
            // 
            // groupControlILLiadCitation
            // 
            this.groupControlILLiadCitation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlILLiadCitation.Controls.Add(this.webBrowserILLiadCitation);
            this.groupControlILLiadCitation.Location = new System.Drawing.Point(3, 4);
            this.groupControlILLiadCitation.Name = "groupControlILLiadCitation";
            this.groupControlILLiadCitation.Size = new System.Drawing.Size(425, 157);
            this.groupControlILLiadCitation.TabIndex = 38;
            this.groupControlILLiadCitation.Text = "ILLiad Citation";
            // 
            // webBrowserILLiadCitation
            // 
            this.webBrowserILLiadCitation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserILLiadCitation.Location = new System.Drawing.Point(2, 21);
            this.webBrowserILLiadCitation.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserILLiadCitation.Name = "webBrowserILLiadCitation";
            this.webBrowserILLiadCitation.Size = new System.Drawing.Size(421, 134);
            this.webBrowserILLiadCitation.TabIndex = 0;
            // 
            // groupControlHoldings
            // 
            this.groupControlHoldings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlHoldings.Controls.Add(this.gridControlHoldings);
            this.groupControlHoldings.Location = new System.Drawing.Point(433, 4);
            this.groupControlHoldings.Name = "groupControlHoldings";
            this.groupControlHoldings.Size = new System.Drawing.Size(534, 157);
            this.groupControlHoldings.TabIndex = 39;
            this.groupControlHoldings.Text = "Holdings";
            // 
            // gridControlHoldings
            // 
            this.gridControlHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHoldings.Location = new System.Drawing.Point(2, 21);
            this.gridControlHoldings.MainView = this.gridViewHoldings;
            this.gridControlHoldings.Name = "gridControlHoldings";
            this.gridControlHoldings.Size = new System.Drawing.Size(530, 134);
            this.gridControlHoldings.TabIndex = 39;
            this.gridControlHoldings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHoldings});
            // 
            // gridViewHoldings
            // 
            this.gridViewHoldings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewHoldings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHoldingsLocation,
            this.colHoldingsCallNumber,
            this.colHoldingsAvailability});
            this.gridViewHoldings.GridControl = this.gridControlHoldings;
            this.gridViewHoldings.Name = "gridViewHoldings";
            this.gridViewHoldings.OptionsBehavior.Editable = false;
            this.gridViewHoldings.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewHoldings.OptionsView.ShowGroupPanel = false;
            this.gridViewHoldings.OptionsView.ShowIndicator = false;
            this.gridViewHoldings.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewHoldings_FocusedRowChanged);
            this.gridViewHoldings.DoubleClick += new System.EventHandler(this.gridViewHoldings_DoubleClick);
            // 
            // colHoldingsLocation
            // 
            this.colHoldingsLocation.Caption = "Location";
            this.colHoldingsLocation.FieldName = "Location";
            this.colHoldingsLocation.Name = "colHoldingsLocation";
            this.colHoldingsLocation.OptionsColumn.ReadOnly = true;
            this.colHoldingsLocation.Visible = true;
            this.colHoldingsLocation.VisibleIndex = 0;
            this.colHoldingsLocation.Width = 173;
            // 
            // colHoldingsCallNumber
            // 
            this.colHoldingsCallNumber.Caption = "Call Number";
            this.colHoldingsCallNumber.FieldName = "CallNumber";
            this.colHoldingsCallNumber.Name = "colHoldingsCallNumber";
            this.colHoldingsCallNumber.OptionsColumn.ReadOnly = true;
            this.colHoldingsCallNumber.Visible = true;
            this.colHoldingsCallNumber.VisibleIndex = 1;
            this.colHoldingsCallNumber.Width = 179;
            // 
            // colHoldingsAvailability
            // 
            this.colHoldingsAvailability.Caption = "Availability";
            this.colHoldingsAvailability.FieldName = "Availability";
            this.colHoldingsAvailability.Name = "colHoldingsAvailability";
            this.colHoldingsAvailability.OptionsColumn.ReadOnly = true;
            this.colHoldingsAvailability.Visible = true;
            this.colHoldingsAvailability.VisibleIndex = 2;
            this.colHoldingsAvailability.Width = 175;
            // 
            // xtraTabPageZRecordDetail
            // 
            this.xtraTabPageZRecordDetail.AutoScroll = true;
            this.xtraTabPageZRecordDetail.Controls.Add(this.xtraTabControlRecordDetails);
            this.xtraTabPageZRecordDetail.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageZRecordDetail.Name = "xtraTabPageZRecordDetail";
            this.xtraTabPageZRecordDetail.Size = new System.Drawing.Size(970, 508);
            this.xtraTabPageZRecordDetail.Text = "Record Detail";
            // 
            // xtraTabControlRecordDetails
            // 
            this.xtraTabControlRecordDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlRecordDetails.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlRecordDetails.Name = "xtraTabControlRecordDetails";
            this.xtraTabControlRecordDetails.SelectedTabPage = this.xtraTabPageMARC;
            this.xtraTabControlRecordDetails.Size = new System.Drawing.Size(970, 508);
            this.xtraTabControlRecordDetails.TabIndex = 0;
            this.xtraTabControlRecordDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMARC,
            this.xtraTabPageRecordText});
            this.xtraTabControlRecordDetails.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlZSearch_SelectedPageChanged);
            // 
            // xtraTabPageMARC
            // 
            this.xtraTabPageMARC.Controls.Add(this.gridControlMarcView);
            this.xtraTabPageMARC.Name = "xtraTabPageMARC";
            this.xtraTabPageMARC.Size = new System.Drawing.Size(964, 480);
            this.xtraTabPageMARC.Text = "MARC";
            // 
            // xtraTabPageRecordText
            // 
            this.xtraTabPageRecordText.Controls.Add(this.memoEditTextView);
            this.xtraTabPageRecordText.Name = "xtraTabPageRecordText";
            this.xtraTabPageRecordText.Size = new System.Drawing.Size(964, 480);
            this.xtraTabPageRecordText.Text = "Text";
            // 
            // memoEditTextView
            // 
            this.memoEditTextView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditTextView.Location = new System.Drawing.Point(0, 0);
            this.memoEditTextView.Name = "memoEditTextView";
            this.memoEditTextView.Properties.AcceptsReturn = false;
            this.memoEditTextView.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditTextView.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditTextView.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditTextView.Properties.Appearance.Options.UseFont = true;
            this.memoEditTextView.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditTextView.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditTextView.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.memoEditTextView.Properties.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditTextView.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.memoEditTextView.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditTextView.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEditTextView.Properties.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditTextView.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditTextView.Properties.ReadOnly = true;
            this.memoEditTextView.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditTextView.Size = new System.Drawing.Size(964, 480);
            this.memoEditTextView.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.xtraTabControlZSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 121);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(976, 536);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButtonClearCustom
            // 
            this.simpleButtonClearCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonClearCustom.Location = new System.Drawing.Point(241, 181);
            this.simpleButtonClearCustom.Name = "simpleButtonClearCustom";
            this.simpleButtonClearCustom.Size = new System.Drawing.Size(156, 23);
            this.simpleButtonClearCustom.TabIndex = 3;
            this.simpleButtonClearCustom.Text = "Clear Custom";
            this.simpleButtonClearCustom.Click += new System.EventHandler(this.simpleButtonClearCustom_Click);
            // 
            // simpleButtonSearchCustom
            // 
            this.simpleButtonSearchCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSearchCustom.Location = new System.Drawing.Point(35, 181);
            this.simpleButtonSearchCustom.Name = "simpleButtonSearchCustom";
            this.simpleButtonSearchCustom.Size = new System.Drawing.Size(164, 23);
            this.simpleButtonSearchCustom.TabIndex = 2;
            this.simpleButtonSearchCustom.Text = "Apply Custom";
            this.simpleButtonSearchCustom.Click += new System.EventHandler(this.simpleButtonSearchCustom_Click);
            // 
            // labelControlCustomSearch
            // 
            this.labelControlCustomSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelControlCustomSearch.Location = new System.Drawing.Point(168, 2);
            this.labelControlCustomSearch.Name = "labelControlCustomSearch";
            this.labelControlCustomSearch.Size = new System.Drawing.Size(94, 17);
            this.labelControlCustomSearch.TabIndex = 1;
            this.labelControlCustomSearch.Text = "Custom Search";
            // 
            // filterControlCustomSearch
            // 
            this.filterControlCustomSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterControlCustomSearch.Location = new System.Drawing.Point(5, 21);
            this.filterControlCustomSearch.Name = "filterControlCustomSearch";
            this.filterControlCustomSearch.Size = new System.Drawing.Size(421, 156);
            this.filterControlCustomSearch.TabIndex = 0;
            this.filterControlCustomSearch.Text = "filterControl1";
            this.filterControlCustomSearch.FilterChanged += new DevExpress.XtraEditors.FilterChangedEventHandler(this.filterControlCustomSearch_FilterChanged);
            // 
            // popupControlContainerCustomSearch
            // 
            this.popupControlContainerCustomSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerCustomSearch.CloseOnOuterMouseClick = false;
            this.popupControlContainerCustomSearch.Controls.Add(this.simpleButtonCloseCustomSearch);
            this.popupControlContainerCustomSearch.Controls.Add(this.filterControlCustomSearch);
            this.popupControlContainerCustomSearch.Controls.Add(this.simpleButtonClearCustom);
            this.popupControlContainerCustomSearch.Controls.Add(this.labelControlCustomSearch);
            this.popupControlContainerCustomSearch.Controls.Add(this.simpleButtonSearchCustom);
            this.popupControlContainerCustomSearch.Location = new System.Drawing.Point(469, 120);
            this.popupControlContainerCustomSearch.Name = "popupControlContainerCustomSearch";
            this.popupControlContainerCustomSearch.Ribbon = this.ribbon;
            this.popupControlContainerCustomSearch.Size = new System.Drawing.Size(431, 209);
            this.popupControlContainerCustomSearch.TabIndex = 1;
            this.popupControlContainerCustomSearch.Visible = false;
            // 
            // simpleButtonCloseCustomSearch
            // 
            this.simpleButtonCloseCustomSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch);
            this.simpleButtonCloseCustomSearch.Appearance.Options.UseFont = true;
            this.simpleButtonCloseCustomSearch.Location = new System.Drawing.Point(407, 2);
            this.simpleButtonCloseCustomSearch.Name = "simpleButtonCloseCustomSearch";
            this.simpleButtonCloseCustomSearch.Size = new System.Drawing.Size(18, 17);
            this.simpleButtonCloseCustomSearch.TabIndex = 4;
            this.simpleButtonCloseCustomSearch.Text = "X";
            this.simpleButtonCloseCustomSearch.Click += new System.EventHandler(this.simpleButtonCloseCustomSearch_Click);
            // 
            // FormZ3950Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(976, 684);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.popupControlContainerCustomSearch);
            this.Name = "FormZ3950Search";
            this.Text = "Z39.50";
            this.CurrentRequestChanged += new System.EventHandler(this.FormZ3950Search_CurrentRequestChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormZ3950Search_FormClosing);
            this.Load += new System.EventHandler(this.FormZ3950Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarcView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarcView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubfields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditSystemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditStandardNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEditCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlZSearch)).EndInit();
            this.xtraTabControlZSearch.ResumeLayout(false);
            this.xtraTabPageZSearching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSearchingTab)).EndInit();
            this.splitContainerControlSearchingTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlILLiadCitation)).EndInit();
            this.groupControlILLiadCitation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHoldings)).EndInit();
            this.groupControlHoldings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldings)).EndInit();
            this.xtraTabPageZRecordDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRecordDetails)).EndInit();
            this.xtraTabControlRecordDetails.ResumeLayout(false);
            this.xtraTabPageMARC.ResumeLayout(false);
            this.xtraTabPageRecordText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTextView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCustomSearch)).EndInit();
            this.popupControlContainerCustomSearch.ResumeLayout(false);
            this.popupControlContainerCustomSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
